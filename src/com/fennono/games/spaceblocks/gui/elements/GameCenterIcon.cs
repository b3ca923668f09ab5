/*
 * Shows a pair of clickable icons that follow GameCenter status events. The constructor creates
 * two Renderables, draws a rectangle on each, hides both and subscribes handleStatus to five
 * GameCenter event names. It also sends clicks on either icon to handleClick. handleStatus stops
 * any running tween, resets the icons, sets their visibility from GameCenter.get_enabled, plays an
 * error sound on failure and starts a back-and-forth tween while connecting. handleClick opens
 * GameCenter with a flag that tells which icon was clicked. show, getShowValues and getHideValues
 * place the element against the right edge of the stage, scaled by the icon's scale.
 */
using System;
using haxe.lang;
namespace com.fennono.games.spaceblocks.gui.elements{
	public class GameCenterIcon : com.fennono.games.spaceblocks.gui.GUIBase{
		public GameCenterIcon(haxe.lang.EmptyObject empty): base(haxe.lang.EmptyObject.EMPTY){
		}
		
		
		public GameCenterIcon(): base(haxe.lang.EmptyObject.EMPTY){
			global::com.fennono.games.spaceblocks.gui.elements.GameCenterIcon.__hx_ctor_com_fennono_games_spaceblocks_gui_elements_GameCenterIcon(this);
		}
		
		
		/// <summary>
		/// Holds the real construction; the public constructor forwards here.
		/// </summary>
		public static    void __hx_ctor_com_fennono_games_spaceblocks_gui_elements_GameCenterIcon(global::com.fennono.games.spaceblocks.gui.elements.GameCenterIcon __temp_me120){
			global::com.fennono.games.spaceblocks.gui.GUIBase.__hx_ctor_com_fennono_games_spaceblocks_gui_GUIBase(__temp_me120);
			__temp_me120.icon = new global::com.fennono.games.spaceblocks.Renderable();
			__temp_me120.icon2 = new global::com.fennono.games.spaceblocks.Renderable();
			__temp_me120.addChild(__temp_me120.icon);
			// Both rectangles start at -50,-50. icon is 100 by 100, icon2 is 75 wide, and icon2 is
			// added later, so it lies on top of the left 75 units of icon.
			__temp_me120.icon.renderer.drawFilledRect(921879, 0.0, - 50.0, - 50.0, 100.0, 100.0);
			__temp_me120.addChild(__temp_me120.icon2);
			__temp_me120.icon2.renderer.drawFilledRect(921879, 0.0, - 50.0, - 50.0, 75.0, 100.0);
			// Both stay hidden until the first status event sets their visibility.
			__temp_me120.icon.visible = __temp_me120.icon2.visible = false;
			// All five event names use the same handler, and handleStatus tells them apart by
			// e.type.
			global::com.fennono.games.spaceblocks.managers.GameCenter.eventDispatcher.addEventListener("gamecenter_connecting", new haxe.lang.Closure(__temp_me120, "handleStatus", 1411910906));
			global::com.fennono.games.spaceblocks.managers.GameCenter.eventDispatcher.addEventListener("gamecenter_connected", new haxe.lang.Closure(__temp_me120, "handleStatus", 1411910906));
			global::com.fennono.games.spaceblocks.managers.GameCenter.eventDispatcher.addEventListener("gamecenter_disconnected", new haxe.lang.Closure(__temp_me120, "handleStatus", 1411910906));
			global::com.fennono.games.spaceblocks.managers.GameCenter.eventDispatcher.addEventListener("gamecenter_failed", new haxe.lang.Closure(__temp_me120, "handleStatus", 1411910906));
			global::com.fennono.games.spaceblocks.managers.GameCenter.eventDispatcher.addEventListener("gamecenter_toggle", new haxe.lang.Closure(__temp_me120, "handleStatus", 1411910906));
			// Both icons send clicks to one handler, which compares e.target with icon2 to tell
			// them apart.
			__temp_me120.icon.addEventListener(global::com.fennono.games.spaceblocks.managers.InputManager.CLICK_EVENT, new haxe.lang.Closure(__temp_me120, "handleClick", 2057840512));
			__temp_me120.icon2.addEventListener(global::com.fennono.games.spaceblocks.managers.InputManager.CLICK_EVENT, new haxe.lang.Closure(__temp_me120, "handleClick", 2057840512));
		}
		
		
		public static new object __hx_createEmpty(){
			return new global::com.fennono.games.spaceblocks.gui.elements.GameCenterIcon(haxe.lang.EmptyObject.EMPTY);
		}
		
		
		public static new object __hx_create(Array arr){
			return new global::com.fennono.games.spaceblocks.gui.elements.GameCenterIcon();
		}
		
		
		public  com.fennono.games.spaceblocks.Renderable icon;
		
		public  com.fennono.games.spaceblocks.Renderable icon2;
		
		public override   void handleResize(){
			base.handleResize();
			if (global::com.fennono.games.spaceblocks.Settings.SCREEN_SMALL) {
				// Doubles the scale only on small screens; otherwise the scale is left as it was
				// and is not reset to 1.
				this.set_scaleX(this.set_scaleY(2));
			}
			
		}
		
		
		public virtual   void handleStatus(psm.events.Event e){
			// Stops any earlier tween, so the repeating connecting tween ends as soon as any other
			// status arrives.
			global::motion.Actuate.stop(this.icon, default(object), default(global::haxe.lang.Null<bool>), default(global::haxe.lang.Null<bool>));
			global::motion.Actuate.stop(this.icon2, default(object), default(global::haxe.lang.Null<bool>), default(global::haxe.lang.Null<bool>));
			// Puts both icons back at 16, so an icon stopped partway through a tween returns to
			// its resting place.
			this.icon.set_y(this.icon2.set_y(16));
			// Visibility follows GameCenter.get_enabled on every status event, whatever its type.
			this.icon.visible = this.icon2.visible = global::com.fennono.games.spaceblocks.managers.GameCenter.get_enabled();
			// Only failed and connecting get extra handling; the other three event types stop at
			// the reset above.
			switch (e.type){
				case "gamecenter_failed":
				{
					global::com.fennono.games.spaceblocks.managers.SoundManager.play(global::com.fennono.games.spaceblocks.Sfx.menu_error, default(global::haxe.lang.Null<double>), default(global::haxe.lang.Null<double>));
					break;
				}
				
				
				case "gamecenter_connecting":
				{
					// Tweens the hashed key from its reset value to 26 over 0.7 seconds, repeating
					// and reflecting with default arguments so it swings back and forth until the
					// next handleStatus stops it.
					global::motion.Actuate.tween(this.icon, 0.7, new haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{121}), new Array<double>(new double[]{26.0})), default(object)).repeat(default(global::haxe.lang.Null<int>)).reflect(default(global::haxe.lang.Null<bool>)).ease(global::motion.easing.Quad.get_easeInOut());
					global::motion.Actuate.tween(this.icon2, 0.7, new haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{121}), new Array<double>(new double[]{26.0})), default(object)).repeat(default(global::haxe.lang.Null<int>)).reflect(default(global::haxe.lang.Null<bool>)).ease(global::motion.easing.Quad.get_easeInOut());
					break;
				}
				
				
			}
			
		}
		
		
		public virtual   void handleClick(psm.events.MouseEvent e){
			global::com.fennono.games.spaceblocks.managers.SoundManager.play(global::com.fennono.games.spaceblocks.Sfx.menu_select, default(global::haxe.lang.Null<double>), default(global::haxe.lang.Null<double>));
			// Runtime.eq compares the click target with icon2, so a click on icon2 passes true and
			// a click on icon passes false.
			com.fennono.games.spaceblocks.managers.GameCenter.show(new global::haxe.lang.Null<bool>(global::haxe.lang.Runtime.eq(e.target, this.icon2), true));
		}
		
		
		/// <summary>
		/// A null instant counts as false, so show() without an argument animates.
		/// </summary>
		public override   void show(global::haxe.lang.Null<bool> instant){
			global::haxe.lang.Null<bool> nullableBool = default(global::haxe.lang.Null<bool>);
			bool isInstant = ! (global::haxe.lang.Runtime.eq(instant.toDynamic(), nullableBool.toDynamic())) && instant.value;
			// Starts from the same value getHideValues returns; this uses icon's scale, not the
			// scale handleResize sets on this element.
			this.set_x(global::com.fennono.games.spaceblocks.Settings.STAGE_W + ( 20.0 * this.icon.scaleX ));
			this.set_y(20.0 * this.icon.scaleY);
			base.show(new global::haxe.lang.Null<bool>(isInstant, true));
		}
		
		
		public override   object getShowValues(){
			// Example: with STAGE_W 1024 and an icon scale of 1, the shown value is 1004 and the
			// hidden value is 1044.
			return new haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{120}), new Array<double>(new double[]{global::com.fennono.games.spaceblocks.Settings.STAGE_W - ( 20.0 * this.icon.scaleX )}));
		}
		
		
		public override   object getHideValues(){
			return new haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{120}), new Array<double>(new double[]{global::com.fennono.games.spaceblocks.Settings.STAGE_W + ( 20.0 * this.icon.scaleX )}));
		}
		
		
		/// <summary>
		/// Casts the value to Renderable, which throws on any other type.
		/// </summary>
		public override   object __hx_setField(string field, int hash, object @value, bool handleProperties){
			switch (hash){
				case 920101529:
				{
					this.icon2 = ( (( com.fennono.games.spaceblocks.Renderable )@value) );
					return @value;
				}
				
				
				case 1169352569:
				{
					this.icon = ( (( com.fennono.games.spaceblocks.Renderable )@value) );
					return @value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, @value, handleProperties);
				}
				
			}
			
		}
		
		
		public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties){
			switch (hash){
				case 1135543930:
				{
					return new Closure(this, "getHideValues", 1135543930);
				}
				
				
				case 362677493:
				{
					return new Closure(this, "getShowValues", 362677493);
				}
				
				
				case 1280496893:
				{
					return new Closure(this, "show", 1280496893);
				}
				
				
				case 2057840512:
				{
					return new Closure(this, "handleClick", 2057840512);
				}
				
				
				case 1411910906:
				{
					return new Closure(this, "handleStatus", 1411910906);
				}
				
				
				case 1453817788:
				{
					return new Closure(this, "handleResize", 1453817788);
				}
				
				
				case 920101529:
				{
					return this.icon2;
				}
				
				
				case 1169352569:
				{
					return this.icon;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// The hashes of getShowValues, getHideValues, show and handleResize go through
		/// slowCallField; the two handlers are called directly with the first argument cast, and
		/// those cases return null.
		/// </summary>
		public override   object __hx_invokeField(string field, int hash, Array dynargs){
			switch (hash){
				case 362677493:
				case 1135543930:
				case 1280496893:
				case 1453817788:
				{
					return global::haxe.lang.Runtime.slowCallField(this, field, dynargs);
				}
				
				
				case 2057840512:
				{
					this.handleClick(( (( psm.events.MouseEvent )dynargs[0]) ));
					break;
				}
				
				
				case 1411910906:
				{
					this.handleStatus(( (( psm.events.Event )dynargs[0]) ));
					break;
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			return default(object);
		}
		
		
		public override   void __hx_getFields(Array<object> baseArr){
			baseArr.push("icon2");
			baseArr.push("icon");
			base.__hx_getFields(baseArr);
		}
		
		
	}
	
	
}
