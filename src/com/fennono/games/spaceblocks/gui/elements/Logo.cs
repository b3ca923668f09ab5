/*
 * Draws a logo from two textures placed side by side and keeps it centered on the stage on each
 * resize. It starts fully transparent. Each animated show resets it to transparent, and the logo
 * sound plays on the first animated show only.
 */
using System;
using haxe.lang;
namespace com.fennono.games.spaceblocks.gui.elements{
	public class Logo : com.fennono.games.spaceblocks.gui.GUIBase{
		public Logo(haxe.lang.EmptyObject empty): base(haxe.lang.EmptyObject.EMPTY){
		}
		
		
		public Logo(): base(haxe.lang.EmptyObject.EMPTY){
			global::com.fennono.games.spaceblocks.gui.elements.Logo.__hx_ctor_com_fennono_games_spaceblocks_gui_elements_Logo(this);
		}
		
		
		public static    void __hx_ctor_com_fennono_games_spaceblocks_gui_elements_Logo(global::com.fennono.games.spaceblocks.gui.elements.Logo __temp_me123){
			global::com.fennono.games.spaceblocks.gui.GUIBase.__hx_ctor_com_fennono_games_spaceblocks_gui_GUIBase(__temp_me123);
			// Stays true until the first animated show plays the sound.
			__temp_me123._firstShow = true;
			__temp_me123.renderer.drawTexturedRectFixedSize("menu-logo-rymd", 0.0, 0.0);
			// The second texture starts 269 units to the right of the first.
			__temp_me123.renderer.drawTexturedRectFixedSize("menu-logo-kapsel", 269.0, 0.0);
			// Starts transparent, so nothing shows before the first show call.
			__temp_me123.set_alpha(0);
		}
		
		
		public static new object __hx_createEmpty(){
			return new global::com.fennono.games.spaceblocks.gui.elements.Logo(haxe.lang.EmptyObject.EMPTY);
		}
		
		
		public static new object __hx_create(Array arr){
			return new global::com.fennono.games.spaceblocks.gui.elements.Logo();
		}
		
		
		public  bool _firstShow;
		
		public override   void handleResize(){
			base.handleResize();
			// Example: with STAGE_W 1024, x = 512 - 315 + 15 = 212.
			this.set_x(( ( ((double) (global::com.fennono.games.spaceblocks.Settings.STAGE_W) ) / 2.0 ) - 315.0 ) + 15.0);
			// Example: with STAGE_H 768, y = 384 - 52.5 - 40 = 291.5.
			this.set_y(( ( ((double) (global::com.fennono.games.spaceblocks.Settings.STAGE_H) ) / 2.0 ) - 52.5 ) - 40.0);
		}
		
		
		public override   void show(global::haxe.lang.Null<bool> instant){
			global::haxe.lang.Null<bool> nullableBool = default(global::haxe.lang.Null<bool>);
			// A null argument counts as false, so show() without an argument is animated.
			bool isInstant = ! (global::haxe.lang.Runtime.eq(instant.toDynamic(), nullableBool.toDynamic())) && instant.value;
			if (! (isInstant)) {
				// Resets to transparent before every animated show, so each one fades in from
				// zero.
				this.set_alpha(0);
			}
			
			// An instant show neither plays the sound nor clears _firstShow, so the sound waits
			// for the first animated show.
			if (! (isInstant) && this._firstShow) {
				global::com.fennono.games.spaceblocks.managers.SoundManager.play(global::com.fennono.games.spaceblocks.Sfx.logo_sound, default(global::haxe.lang.Null<double>), default(global::haxe.lang.Null<double>));
				this._firstShow = false;
			}
			
			base.show(new global::haxe.lang.Null<bool>(isInstant, true));
		}
		
		
		public override   object __hx_setField(string field, int hash, object @value, bool handleProperties){
			int fieldHash = hash;
			// Only one field is settable here; a value that is not a bool makes the cast throw.
			if (fieldHash == 1589890318) {
				this._firstShow = ((bool) (@value) );
				return @value;
			}
			else 
			{
				return base.__hx_setField(field, hash, @value, handleProperties);
			}
			
		}
		
		
		public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties){
			switch (hash){
				case 1280496893:
				{
					return new Closure(this, "show", 1280496893);
				}
				
				
				case 1453817788:
				{
					return new Closure(this, "handleResize", 1453817788);
				}
				
				
				case 1589890318:
				{
					return this._firstShow;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		public override   void __hx_getFields(Array<object> baseArr){
			baseArr.push("_firstShow");
			base.__hx_getFields(baseArr);
		}
		
		
	}
	
	
}
