/*
 * Tutorial overlay that holds a TutorialManager reference and shows a MessageBar with a
 * TutorialSwipe element above it. The constructor builds both children and disables mouse input on
 * the view and its children. The remaining members read and write the three fields by name hash
 * for reflective access.
 */
using System;

namespace com.fennono.games.spaceblocks.gui {
	public class TutorialView : global::com.fennono.games.spaceblocks.gui.GUIBase {
		public TutorialView(global::haxe.lang.EmptyObject empty) : base(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) )) {
		}
		
		
		public TutorialView(global::com.fennono.games.spaceblocks.managers.TutorialManager tutorial) : base(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) )) {
			global::com.fennono.games.spaceblocks.gui.TutorialView.__hx_ctor_com_fennono_games_spaceblocks_gui_TutorialView(this, tutorial);
		}
		
		
		/// <summary>
		/// Runs the GUIBase setup, stores the manager, then adds the bar before the swipe. Both
		/// mouse flags are turned off so the view takes no presses.
		/// </summary>
		public static void __hx_ctor_com_fennono_games_spaceblocks_gui_TutorialView(global::com.fennono.games.spaceblocks.gui.TutorialView __temp_me117, global::com.fennono.games.spaceblocks.managers.TutorialManager tutorial) {
			global::com.fennono.games.spaceblocks.gui.GUIBase.__hx_ctor_com_fennono_games_spaceblocks_gui_GUIBase(__temp_me117);
			__temp_me117.tutorial = tutorial;
			__temp_me117.bar = new global::com.fennono.games.spaceblocks.gui.MessageBar();
			__temp_me117.addChild(((global::psm.display.Sprite) (__temp_me117.bar) ));
			__temp_me117.mouseChildren = false;
			__temp_me117.mouseEnabled = false;
			__temp_me117.swipe = new global::com.fennono.games.spaceblocks.gui.elements.TutorialSwipe();
			__temp_me117.addChild(((global::psm.display.Sprite) (__temp_me117.swipe) ));
		}
		
		
		/// <summary>
		/// Gives an instance with no manager and no children; its fields are set later.
		/// </summary>
		public static object __hx_createEmpty() {
			return new global::com.fennono.games.spaceblocks.gui.TutorialView(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		/// <summary>
		/// arr[0] must be the TutorialManager passed to the full constructor.
		/// </summary>
		public static object __hx_create(global::Array arr) {
			return new global::com.fennono.games.spaceblocks.gui.TutorialView(((global::com.fennono.games.spaceblocks.managers.TutorialManager) (arr[0]) ));
		}
		
		
		public new global::com.fennono.games.spaceblocks.managers.TutorialManager tutorial;
		
		public new global::com.fennono.games.spaceblocks.gui.MessageBar bar;
		
		public new global::com.fennono.games.spaceblocks.gui.elements.TutorialSwipe swipe;
		
		/// <summary>
		/// Reflective setter for swipe, bar and tutorial by hash; other names go to GUIBase.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			switch (hash) {
				case 101525626:
				{
					this.swipe = ((global::com.fennono.games.spaceblocks.gui.elements.TutorialSwipe) (value) );
					return value;
				}
				
				
				case 4895187:
				{
					this.bar = ((global::com.fennono.games.spaceblocks.gui.MessageBar) (value) );
					return value;
				}
				
				
				case 45453214:
				{
					this.tutorial = ((global::com.fennono.games.spaceblocks.managers.TutorialManager) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// Reflective getter matching the setter's hashes; unknown names fall back to GUIBase.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 101525626:
				{
					return this.swipe;
				}
				
				
				case 4895187:
				{
					return this.bar;
				}
				
				
				case 45453214:
				{
					return this.tutorial;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// Pushes this class's three field names before the base class adds its own.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("swipe");
			baseArr.push("bar");
			baseArr.push("tutorial");
			base.__hx_getFields(baseArr);
		}
		
		
	}
}
