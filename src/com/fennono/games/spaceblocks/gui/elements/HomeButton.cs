/*
 * A home button that draws a fixed-size "home" texture, takes clicks inside an 85 by 65 box, and
 * animates between its show and hide values under a single hashed key.
 */
using System;
using haxe.lang;
namespace com.fennono.games.spaceblocks.gui.elements{
	public class HomeButton : com.fennono.games.spaceblocks.gui.GUIBase{
		public HomeButton(haxe.lang.EmptyObject empty): base(haxe.lang.EmptyObject.EMPTY){
		}
		
		
		public HomeButton(): base(haxe.lang.EmptyObject.EMPTY){
			global::com.fennono.games.spaceblocks.gui.elements.HomeButton.__hx_ctor_com_fennono_games_spaceblocks_gui_elements_HomeButton(this);
		}
		
		
		public static    void __hx_ctor_com_fennono_games_spaceblocks_gui_elements_HomeButton(global::com.fennono.games.spaceblocks.gui.elements.HomeButton __temp_me121){
			global::com.fennono.games.spaceblocks.gui.GUIBase.__hx_ctor_com_fennono_games_spaceblocks_gui_GUIBase(__temp_me121);
			// The click box is 85 by 65 from the origin, independent of the texture's size.
			__temp_me121.setClickBox(0.0, 0.0, 85.0, 65.0);
			__temp_me121.renderer.drawTexturedRectFixedSize("home", 0.0, 0.0);
			__temp_me121.buttonMode = true;
			// With mouseChildren off, clicks land on the button itself and not on anything inside
			// it.
			__temp_me121.mouseChildren = false;
		}
		
		
		public static new object __hx_createEmpty(){
			return new global::com.fennono.games.spaceblocks.gui.elements.HomeButton(haxe.lang.EmptyObject.EMPTY);
		}
		
		
		public static new object __hx_create(Array arr){
			return new global::com.fennono.games.spaceblocks.gui.elements.HomeButton();
		}
		
		
		public override   object getHideValues(){
			// The hide value is -53 and getShowValues returns 0 under the same key, so hiding
			// moves the button 53 units from its shown place.
			return new haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{120}), new Array<double>(new double[]{- 53.0}));
		}
		
		
		public override   object getShowValues(){
			return new haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{120}), new Array<double>(new double[]{0.0}));
		}
		
		
		/// <summary>
		/// Only the two value methods are exposed here; every other hash goes to the base class.
		/// </summary>
		public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties){
			switch (hash){
				case 362677493:
				{
					return new Closure(this, "getShowValues", 362677493);
				}
				
				
				case 1135543930:
				{
					return new Closure(this, "getHideValues", 1135543930);
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
	}
	
	
}
