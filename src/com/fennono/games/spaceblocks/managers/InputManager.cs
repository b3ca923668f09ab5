/*
 * Turns mouse, touch and controller input into camera pan and zoom, and into placing and selecting
 * rooms. The constructor registers stage listeners that feed a primary pointer (_touch0, polled
 * from the mouse position), a second finger (_touch1) and a touch counter. update runs once per
 * frame with a time step and acts by mode: move drags the build manager's pending room across the
 * grid, pan turns pointer motion into speeds and pinch zoom, and idle lets those speeds decay
 * before they are applied to the render manager. Clicks, touches and controller buttons dispatch
 * InputEvent MOVE, BUILD, ROTATE and MENU, or change the build manager's selection. setGUI must be
 * called before mouse-down or wheel events arrive, because those handlers read the GUI's menu
 * flag.
 */
using System;
namespace com.fennono.games.spaceblocks.managers{
	/// <summary>
	/// Dispatches InputEvent instances to its listeners and reads and writes pan and zoom on the
	/// RenderManager it is given.
	/// </summary>
	public class InputManager : global::psm.events.EventDispatcher{
		/// <summary>
		/// Points the class's own input event names at the mouse event constants, so a listener
		/// that uses TOUCH_DOWN_EVENT and the others receives the mouse event names.
		/// </summary>
		static InputManager(){
			global::com.fennono.games.spaceblocks.managers.InputManager.CLICK_EVENT = global::psm.events.MouseEvent.CLICK;
			global::com.fennono.games.spaceblocks.managers.InputManager.TOUCH_DOWN_EVENT = global::psm.events.MouseEvent.MOUSE_DOWN;
			global::com.fennono.games.spaceblocks.managers.InputManager.TOUCH_UP_EVENT = global::psm.events.MouseEvent.MOUSE_UP;
			global::com.fennono.games.spaceblocks.managers.InputManager.TOUCH_MOVE_EVENT = global::psm.events.MouseEvent.MOUSE_MOVE;
		}
		
		/// <summary>
		/// Runs only the base setup. The fields keep their defaults and no stage listeners are
		/// registered; __hx_createEmpty uses this form.
		/// </summary>
		public    InputManager(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY){
		}
		
		/// <summary>
		/// All field setup happens in the static initializer below, so this constructor and any
		/// dynamic construction path follow the same steps.
		/// </summary>
		public    InputManager(global::com.fennono.games.spaceblocks.managers.BuildManager build, global::com.fennono.games.spaceblocks.managers.RenderManager render) : base(global::haxe.lang.EmptyObject.EMPTY){
			global::com.fennono.games.spaceblocks.managers.InputManager.__hx_ctor_com_fennono_games_spaceblocks_managers_InputManager(this, build, render);
		}
		
		/// <summary>
		/// Runs the base dispatcher setup first, then zeroes the speeds, stores both managers and
		/// the current stage, allocates both Touch trackers and the scratch points, and attaches
		/// the input listeners.
		/// </summary>
		public static    void __hx_ctor_com_fennono_games_spaceblocks_managers_InputManager(global::com.fennono.games.spaceblocks.managers.InputManager __temp_me156, global::com.fennono.games.spaceblocks.managers.BuildManager build, global::com.fennono.games.spaceblocks.managers.RenderManager render){
			global::psm.events.EventDispatcher.__hx_ctor_psm_events_EventDispatcher(__temp_me156);
			__temp_me156._zoomSpeed = 0;
			__temp_me156._speedY = 0;
			__temp_me156._speedX = 0;
			// update reads mouseX and mouseY from this stage every frame to drive the primary
			// pointer.
			__temp_me156._stage = global::psm.Lib.current.get_stage();
			__temp_me156._build = build;
			__temp_me156._render = render;
			// Scratch point for grid and screen conversions. update and startDrag also replace it
			// with the value returned by screenToGrid.
			__temp_me156.tmp = new global::psm.geom.Point(default(global::haxe.lang.Null<double>), default(global::haxe.lang.Null<double>));
			__temp_me156._touch0 = new global::com.fennono.games.spaceblocks.managers.Touch();
			__temp_me156._touch1 = new global::com.fennono.games.spaceblocks.managers.Touch();
			__temp_me156._roomDragOffset = new global::psm.geom.Point(default(global::haxe.lang.Null<double>), default(global::haxe.lang.Null<double>));
			__temp_me156._controllerMove = new global::psm.geom.Point(default(global::haxe.lang.Null<double>), default(global::haxe.lang.Null<double>));
			__temp_me156._speedX = __temp_me156._speedY = 0;
			// Touch listeners are added only where the platform reports touch support. Begin and
			// end both go to handleTouch, which tells them apart by event type. Move events only
			// feed the second finger.
			if (global::psm.ui.Multitouch.supportsTouchEvents){
				__temp_me156._stage.addEventListener(global::psm.events.TouchEvent.TOUCH_BEGIN, new global::haxe.lang.Closure(__temp_me156, global::haxe.lang.Runtime.toString("handleTouch"), 1182581495));
				__temp_me156._stage.addEventListener(global::psm.events.TouchEvent.TOUCH_MOVE, new global::haxe.lang.Closure(__temp_me156, global::haxe.lang.Runtime.toString("handleTouchMove"), 1547245992));
				__temp_me156._stage.addEventListener(global::psm.events.TouchEvent.TOUCH_END, new global::haxe.lang.Closure(__temp_me156, global::haxe.lang.Runtime.toString("handleTouch"), 1182581495));
				// TOUCH_POINT mode makes the platform deliver separate touch-point events, which
				// handleTouch and handleTouchMove rely on.
				global::psm.ui.Multitouch.inputMode = global::psm.ui.MultitouchInputMode.TOUCH_POINT;
			}
			
			// Mouse listeners are always registered, so even on touch devices the primary pointer
			// follows the stage mouse position rather than a touch id.
			__temp_me156._stage.addEventListener(global::psm.events.MouseEvent.MOUSE_DOWN, new global::haxe.lang.Closure(__temp_me156, global::haxe.lang.Runtime.toString("handleMouseDown"), 1026447455));
			__temp_me156._stage.addEventListener(global::psm.events.MouseEvent.MOUSE_UP, new global::haxe.lang.Closure(__temp_me156, global::haxe.lang.Runtime.toString("handleMouseUp"), 1491590424));
			// MOUSE_LEAVE goes to the same handler as release, so moving the pointer off the stage
			// ends a drag and can fire a click.
			__temp_me156._stage.addEventListener(global::psm.events.Event.MOUSE_LEAVE, new global::haxe.lang.Closure(__temp_me156, global::haxe.lang.Runtime.toString("handleMouseUp"), 1491590424));
			__temp_me156._stage.addEventListener(global::psm.events.MouseEvent.MOUSE_WHEEL, new global::haxe.lang.Closure(__temp_me156, global::haxe.lang.Runtime.toString("handleMouseWheel"), 927846910));
		}
		
		
		/// <summary>
		/// Only writes a trace message with call-site information. It changes no state.
		/// </summary>
		public static    void init(){
			global::haxe.Log.trace.__hx_invoke2_o(0.0, default(double), "multitouch disabled by defines", new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{302979532, 1547539107, 1648581351}), new global::Array<object>(new object[]{"init", "com.fennono.games.spaceblocks.managers.InputManager", "InputManager.hx"}), new global::Array<int>(new int[]{1981972957}), new global::Array<double>(new double[]{84})));
		}
		
		
		public static   object __hx_createEmpty(){
			return new global::com.fennono.games.spaceblocks.managers.InputManager(global::haxe.lang.EmptyObject.EMPTY);
		}
		
		
		/// <summary>
		/// Expects the BuildManager in arr[0] and the RenderManager in arr[1], matching the
		/// constructor's parameter order.
		/// </summary>
		public static   object __hx_create(global::Array arr){
			return new global::com.fennono.games.spaceblocks.managers.InputManager(((global::com.fennono.games.spaceblocks.managers.BuildManager) (arr[0]) ), ((global::com.fennono.games.spaceblocks.managers.RenderManager) (arr[1]) ));
		}
		
		
		/// <summary>
		/// Assigned by the static constructor to the matching MouseEvent names.
		/// </summary>
		public static string CLICK_EVENT;
		
		public static string TOUCH_DOWN_EVENT;
		
		public static string TOUCH_UP_EVENT;
		
		public static string TOUCH_MOVE_EVENT;
		
		public  global::psm.display.Stage _stage;
		
		public  global::com.fennono.games.spaceblocks.managers.BuildManager _build;
		
		public  global::com.fennono.games.spaceblocks.managers.RenderManager _render;
		
		/// <summary>
		/// Remains null until setGUI runs. handleMouseDown and handleMouseWheel read it without a
		/// null check.
		/// </summary>
		public  global::com.fennono.games.spaceblocks.managers.GUIManager _gui;
		
		/// <summary>
		/// Primary pointer. startDrag activates it with id 0, update moves it to the mouse
		/// position, and handleMouseUp deactivates it.
		/// </summary>
		public  global::com.fennono.games.spaceblocks.managers.Touch _touch0;
		
		/// <summary>
		/// Second finger. It is activated when the touch count reaches two on a begin event, and
		/// only its own move events update it.
		/// </summary>
		public  global::com.fennono.games.spaceblocks.managers.Touch _touch1;
		
		/// <summary>
		/// Finger distance on the previous pinch frame. A value of -1 marks a new pinch, so the
		/// first pinch frame takes the current distance as its baseline and causes no zoom jump.
		/// </summary>
		public  double _zoomLastDist;
		
		public  global::psm.geom.Point _controllerMove;
		
		/// <summary>
		/// Grid-space offset from the room origin to the pointer, captured when the drag starts.
		/// update subtracts it so the room keeps the same position relative to the finger.
		/// </summary>
		public  global::psm.geom.Point _roomDragOffset;
		
		/// <summary>
		/// Pan velocity in screen units per time unit. update rotates it by the view rotation and
		/// divides it by zoom before subtracting it from panX and panY.
		/// </summary>
		public  double _speedX;
		
		public  double _speedY;
		
		/// <summary>
		/// Zoom change per time unit, set from the controller stick in updateInputs and added to
		/// zoom on each update that runs to its end.
		/// </summary>
		public  double _zoomSpeed;
		
		/// <summary>
		/// _null means idle, move means dragging the pending room, and pan means dragging the
		/// camera. update resets it to _null once the primary pointer is up.
		/// </summary>
		public  global::com.fennono.games.spaceblocks.managers.InputMode mode;
		
		/// <summary>
		/// Incremented on each touch begin and decremented on each touch end. A value of two or
		/// more allows a pinch, and three or more counts as fast-forward.
		/// </summary>
		public  int touchCount;
		
		public  global::psm.geom.Point tmp;
		
		public virtual   void setGUI(global::com.fennono.games.spaceblocks.managers.GUIManager gui){
			this._gui = gui;
		}
		
		
		/// <summary>
		/// Stops inertial panning only. _zoomSpeed, mode and the pan position are left as they are.
		/// </summary>
		public virtual   void reset(){
			this._speedX = this._speedY = 0;
		}
		
		
		/// <summary>
		/// A press starts a drag only when the event target is null and no menu is open. Passing
		/// mode _null lets startDrag choose between move and pan.
		/// </summary>
		public virtual   void handleMouseDown(global::psm.events.MouseEvent e){
			if (!haxe.lang.Runtime.eq(e.target, default(object)) || this._gui.get_inMenu()) {
				return;
			}
			
			this.startDrag(global::com.fennono.games.spaceblocks.managers.InputMode._null, default(global::haxe.lang.Null<bool>));
		}
		
		
		/// <summary>
		/// A null moveRoomToMouse counts as false. The primary pointer is activated at the current
		/// mouse position and any leftover pan speed is cleared.
		/// </summary>
		public virtual   void startDrag(global::com.fennono.games.spaceblocks.managers.InputMode mode, global::haxe.lang.Null<bool> moveRoomToMouse){
			bool moveRoom = !haxe.lang.Runtime.eq(moveRoomToMouse.toDynamic(), default(global::haxe.lang.Null<bool>).toDynamic()) && ((bool) (moveRoomToMouse.@value) );
			this._touch0.activate(((double) (this._stage.get_mouseX()) ), ((double) (this._stage.get_mouseY()) ), 0);
			this._speedX = this._speedY = 0;
			if (mode == global::com.fennono.games.spaceblocks.managers.InputMode._null) {
				// Chooses move when a pending room exists and its nearest cell lies within 2.2 /
				// zoom grid units of the pointer. At zoom 2 that threshold is 1.1 cells. Otherwise
				// the drag pans the camera.
				if (this._build.room != default(global::com.fennono.games.spaceblocks.grid.Room) && this.getBlockDistance(((global::com.fennono.games.spaceblocks.grid.Grid) (this._build.room) )) < 2.2 / this._render.get_zoom()) {
					mode = global::com.fennono.games.spaceblocks.managers.InputMode.move;
				}
				 else {
					mode = global::com.fennono.games.spaceblocks.managers.InputMode.pan;
				}
				
			}
			
			if (mode == global::com.fennono.games.spaceblocks.managers.InputMode.move) {
				this.mode = global::com.fennono.games.spaceblocks.managers.InputMode.move;
				this.tmp = this._render.screenToGrid(this._touch0.current, default(global::haxe.lang.Null<bool>));
				// Snaps the room origin to the floored grid cell under the pointer. For example,
				// pointer grid (3.7, -1.2) gives origin (3, -2).
				if (moveRoom) {
					this._build.room.offsetX = ((int) (global::System.Math.Floor(((double) (this.tmp.x) ))) );
					this._build.room.offsetY = ((int) (global::System.Math.Floor(((double) (this.tmp.y) ))) );
				}
				
				((global::psm.geom.Point) (this._roomDragOffset) ).x = ((double) (((double) (this.tmp.x) - this._build.room.offsetX )) );
				((global::psm.geom.Point) (this._roomDragOffset) ).y = ((double) (((double) (this.tmp.y) - this._build.room.offsetY )) );
				// After the snap, the offset is the pointer's fraction within its cell, (0.7, 0.8)
				// in the example. Adding 1 + 1 / zoom (1.5 at zoom 2) makes update place the room
				// origin that many cells below the pointer on both grid axes.
				if (moveRoom) {
					((global::psm.geom.Point) (this._roomDragOffset) ).x = ((double) (((double) (this._roomDragOffset.x) + 1 + 1 / this._render.get_zoom() )) );
					((global::psm.geom.Point) (this._roomDragOffset) ).y = ((double) (((double) (this._roomDragOffset.y) + 1 + 1 / this._render.get_zoom() )) );
				}
				
			}
			 else {
				this.mode = global::com.fennono.games.spaceblocks.managers.InputMode.pan;
			}
			
		}
		
		
		/// <summary>
		/// Per-frame step, with timeDelta scaling every speed. Order matters: the pointers are
		/// refreshed, a frame on which the primary pointer still counts as a click exits early, a
		/// released pointer clears the mode, and only then is the mode's behaviour applied.
		/// </summary>
		public virtual   void update(double timeDelta){
			// The primary pointer is polled from the mouse. The second finger's position comes
			// from handleTouchMove, and updateFull finishes its per-frame update.
			this._touch0.update(((double) (this._stage.get_mouseX()) ), ((double) (this._stage.get_mouseY()) ));
			this._touch1.updateFull();
			// While the primary pointer reports a click, the method returns here. Friction, the
			// pan limit and _zoomSpeed are then skipped for this frame, so a tap does not pan.
			if (this._touch0.get_isClick()) {
				return;
			}
			
			// Once the pointer is released, the mode falls through to the idle branch, and the
			// camera glides on with the last pan speed.
			if (!this._touch0.isDown) {
				this.mode = global::com.fennono.games.spaceblocks.managers.InputMode._null;
			}
			
			if (this.mode == global::com.fennono.games.spaceblocks.managers.InputMode.move) {
				this.tmp = this._render.screenToGrid(this._touch0.current, default(global::haxe.lang.Null<bool>));
				// Rounding pointer minus offset gives the integer origin. For example, pointer x
				// 5.6 with offset 1.2 gives 4.4, which rounds to 4.
				this.tmp.x = ((double) (global::Math.round(((double) (((double) (this.tmp.x) - this._roomDragOffset.x )) ))) );
				this.tmp.y = ((double) (global::Math.round(((double) (((double) (this.tmp.y) - this._roomDragOffset.y )) ))) );
				// Dragging over the top GUI band (above GUI_TOP_END) or within 75 px of the bottom
				// hides the pending room and plays the cancel sound. The early return skips all
				// camera updates for this frame.
				if (this._touch0.current.y < Settings.GUI_TOP_END || this._touch0.current.y > Settings.STAGE_H - 75) {
					if (this._build.room != default(global::com.fennono.games.spaceblocks.grid.Room)) {
						this._build.hideRoom();
						global::com.fennono.games.spaceblocks.managers.SoundManager.play(com.fennono.games.spaceblocks.Sfx.room_place_cancel, default(global::haxe.lang.Null<double>), default(global::haxe.lang.Null<double>));
					}
					
					return;
				}
				
				// Shows the room again in case an earlier frame hid it. moveRoom and the MOVE
				// event fire only when the integer origin changes, so listeners get one event per
				// cell step.
				this._build.showRoom(((global::com.fennono.games.spaceblocks.grid.CellType) (global::com.fennono.games.spaceblocks.grid.CellType._null) ));
				if (((int) (this._build.room.offsetX) ) != ((int) (this.tmp.x) ) || ((int) (this._build.room.offsetY) ) != ((int) (this.tmp.y) )) {
					this._build.moveRoom(((int) (this.tmp.x) ), ((int) (this.tmp.y) ));
					this.dispatchEvent(new global::com.fennono.games.spaceblocks.events.InputEvent(((string) (global::com.fennono.games.spaceblocks.events.InputEvent.MOVE) )));
				}
				
				// The camera stays still while a room is being dragged.
				this._speedX = this._speedY = 0;
			}
			 else if (this.mode == global::com.fennono.games.spaceblocks.managers.InputMode.pan && this.touchCount > 1 && ! this.get_fastForward() && ! this._touch1.get_isClick()) {
				double dist = global::psm.geom.Point.distance(this._touch0.current, this._touch1.current);
				if (this._zoomLastDist < 0) {
					this._zoomLastDist = dist;
				}
				
				global::com.fennono.games.spaceblocks.managers.RenderManager _render = this._render;
				// Zoom grows in proportion to itself. At zoom 1, fingers spreading by 40 px give 1
				// + 40 / 400 = 1.1.
				_render.set_zoom(((double) (_render.get_zoom() + (dist - this._zoomLastDist) / 400 * this._render.get_zoom()) ));
				this._zoomLastDist = dist;
				// Two-finger pan speed is the sum of both deltas divided by 4, which is half their
				// average, per time unit.
				this._speedX = ((double) (((double) (((double) (((double) (this._touch0.delta.x) + this._touch1.delta.x )) ) / 4 )) / timeDelta) );
				this._speedY = ((double) (((double) (((double) (((double) (this._touch0.delta.y) + this._touch1.delta.y )) ) / 4 )) / timeDelta) );
			}
			 else if (this.mode == global::com.fennono.games.spaceblocks.managers.InputMode.pan) {
				// Single-pointer pan speed is half the frame delta per time unit. A 10 px move
				// with timeDelta 1 gives a speed of 5.
				this._speedX = ((double) (((double) (((double) (this._touch0.delta.x) / 2 )) / timeDelta) ) );
				this._speedY = ((double) (((double) (((double) (this._touch0.delta.y) / 2 )) / timeDelta) ) );
			}
			 else {
				// Idle friction removes 10% of the speed per time unit. A speed of 10 with
				// timeDelta 1 becomes 9. Controller scroll from updateInputs is added in this
				// state.
				this._speedX -= ((double) (((double) (((double) (this._speedX * 0.1 )) * timeDelta )) ) );
				this._speedY -= ((double) (((double) (((double) (this._speedY * 0.1 )) * timeDelta )) ) );
			}
			
			// Dead zone: any speed with magnitude below 0.05 is set to zero, which ends the glide
			// instead of letting it creep on.
			if (this._speedX < 0.05 && this._speedX > -0.05) {
				this._speedX = 0;
			}
			
			if (this._speedY < 0.05 && this._speedY > -0.05) {
				this._speedY = 0;
			}
			
			// Elastic bound: a pan distance above 1100 is pulled back by 5% of the excess per time
			// unit. At timeDelta 1, 1300 becomes 1290.
			if (this.get_panDistance() > 1100) {
				this.set_panDistance(((double) (this.get_panDistance() - (((double) (this.get_panDistance() - 1100 )) * 0.05 * timeDelta) ) ));
			}
			
			if (this._speedX != 0 || this._speedY != 0) {
				// The view rotation is converted from degrees to radians. The speed is rotated
				// into pan space and divided by zoom, so the content follows the pointer the same
				// on-screen distance at any zoom.
				double rad = - this._render.rotation / 180 * global::System.Math.PI;
				global::com.fennono.games.spaceblocks.managers.RenderManager _render1 = this._render;
				_render1.panX = ((double) (_render1.panX - (global::System.Math.Sin(((double) (rad) )) * this._speedX + global::System.Math.Cos(((double) (rad) )) * this._speedY) / this._render.get_zoom()) );
				global::com.fennono.games.spaceblocks.managers.RenderManager _render2 = this._render;
				_render2.panY = ((double) (_render2.panY - (global::System.Math.Cos(((double) (rad) )) * this._speedX - global::System.Math.Sin(((double) (rad) )) * this._speedY) / this._render.get_zoom()) );
			}
			
			global::com.fennono.games.spaceblocks.managers.RenderManager _render3 = this._render;
			// Controller zoom is applied in every mode, except on frames that returned early.
			_render3.set_zoom(((double) (_render3.get_zoom() + this._zoomSpeed * timeDelta) ));
			// If panning pushes the pending room's origin more than 100 × zoom pixels outside the
			// stage, the room is cancelled.
			if (this.mode == global::com.fennono.games.spaceblocks.managers.InputMode.pan && this._build.room != default(global::com.fennono.games.spaceblocks.grid.Room)) {
				this.tmp.x = ((double) (this._build.room.offsetX) );
				this.tmp.y = ((double) (this._build.room.offsetY) );
				global::psm.geom.Point sPos = this._render.gridToScreen(this.tmp);
				double waySize = 100 * this._render.get_zoom();
				if (sPos.x < - waySize || sPos.x > Settings.STAGE_W + waySize || sPos.y < - waySize || sPos.y > Settings.STAGE_H + waySize) {
					this._build.cancelRoom();
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Controller input for one frame. rotateR and rotateL both dispatch the same ROTATE event.
		/// select, cancel and moveX are not read here.
		/// </summary>
		public virtual   void updateInputs(double scrollX, double scrollY, double moveX, double moveY, bool rotateR, bool rotateL, bool select, bool cancel, bool menu){
			if (rotateR) {
				this.rotate();
			}
			
			if (rotateL) {
				this.rotate();
			}
			
			if (menu) {
				this.dispatchEvent(new global::com.fennono.games.spaceblocks.events.InputEvent(((string) (global::com.fennono.games.spaceblocks.events.InputEvent.MENU) )));
			}
			
			// During a pointer drag, scroll and zoom input is ignored so it cannot fight the drag.
			// Rotation and the menu are still handled above.
			if (this.mode == global::com.fennono.games.spaceblocks.managers.InputMode.move || this.mode == global::com.fennono.games.spaceblocks.managers.InputMode.pan) {
				return;
			}
			
			// Scroll builds up in the pan speed and is then capped at magnitude 10. For example,
			// speed (12, 16) has magnitude 20 and is scaled to (6, 8).
			this._speedX -= scrollX;
			this._speedY -= scrollY;
			double speed = global::System.Math.Sqrt(((double) (((double) (this._speedX) * this._speedX )) + this._speedY * this._speedY) );
			if (speed > 10) {
				this._speedX /= speed / 10;
				this._speedY /= speed / 10;
			}
			
			// Overwritten, not accumulated, so a centred stick (moveY 0) stops zooming. moveY 1 at
			// zoom 2 gives -0.04 per time unit.
			this._zoomSpeed = - moveY * 0.02 * this._render.get_zoom();
		}
		
		
		/// <summary>
		/// Also handles MOUSE_LEAVE. The pointer is deactivated first, and the click test that
		/// follows applies to the press that just ended.
		/// </summary>
		public virtual   void handleMouseUp(global::psm.events.Event e){
			this._touch0.deactivate();
			if (this._touch0.get_isClick()) {
				this.click();
			}
			
		}
		
		
		/// <summary>
		/// In move mode a click confirms placement through a BUILD event. Otherwise, when no room
		/// is pending, it toggles the selection of the station room under the pointer.
		/// </summary>
		public virtual   void click(){
			if (this.mode == global::com.fennono.games.spaceblocks.managers.InputMode.move) {
				this.dispatchEvent(new global::com.fennono.games.spaceblocks.events.InputEvent(((string) (global::com.fennono.games.spaceblocks.events.InputEvent.BUILD) )));
				return;
			}
			
			if (this._build.room == default(global::com.fennono.games.spaceblocks.grid.Room)) {
				global::com.fennono.games.spaceblocks.grid.Room pSelected = this._build.get_selected();
				global::com.fennono.games.spaceblocks.grid.Room sRoom = this.getNearestRoom(((global::com.fennono.games.spaceblocks.grid.Grid) (this._build.station) ));
				// The room's type comes from its entrance cell, or from its first ordered cell
				// when it has no entrance. Core rooms cannot be selected.
				if (sRoom != default(global::com.fennono.games.spaceblocks.grid.Room) && ((global::com.fennono.games.spaceblocks.grid.Cell) (sRoom.entrance) == default(global::com.fennono.games.spaceblocks.grid.Cell) ? ((global::com.fennono.games.spaceblocks.grid.Cell) (((global::com.fennono.games.spaceblocks.grid.Cell) (sRoom.cellsOrdered[0]) )) ) : ((global::com.fennono.games.spaceblocks.grid.Cell) (sRoom.entrance) )).type == global::com.fennono.games.spaceblocks.grid.CellType.core) {
					sRoom = default(global::com.fennono.games.spaceblocks.grid.Room);
				}
				
				// Floor rooms that have finished construction (progress at least 1) are not
				// selectable. Floor rooms still under construction are.
				if (sRoom != default(global::com.fennono.games.spaceblocks.grid.Room) && ((global::com.fennono.games.spaceblocks.grid.Cell) (sRoom.entrance) == default(global::com.fennono.games.spaceblocks.grid.Cell) ? ((global::com.fennono.games.spaceblocks.grid.Cell) (((global::com.fennono.games.spaceblocks.grid.Cell) (sRoom.cellsOrdered[0]) )) ) : ((global::com.fennono.games.spaceblocks.grid.Cell) (sRoom.entrance) )).type == global::com.fennono.games.spaceblocks.grid.CellType.floor && sRoom.constructionProgress >= 1) {
					sRoom = default(global::com.fennono.games.spaceblocks.grid.Room);
				}
				
				// Clicking the selected room again deselects it. Clicking where no eligible room
				// is found also clears the selection.
				if (! (object.ReferenceEquals(sRoom, pSelected))) {
					this._build.set_selected(((global::com.fennono.games.spaceblocks.grid.Room) (sRoom) ));
				}
				 else {
					this._build.set_selected(((global::com.fennono.games.spaceblocks.grid.Room) (default(global::com.fennono.games.spaceblocks.grid.Room)) ));
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Distance in grid units from the pointer to the grid's nearest cell, or 10000 when the
		/// grid has no non-null cells.
		/// </summary>
		public virtual   double getBlockDistance(global::com.fennono.games.spaceblocks.grid.Grid grid){
			return ((double) (global::haxe.lang.Runtime.getField_f(this.getNearestCellDistance(grid), "distance", 1811518261, true)) );
		}
		
		
		/// <summary>
		/// Returns the station room at the nearest cell only if that cell lies within 1.2 / zoom
		/// grid units of the pointer. At zoom 0.5 the limit is 2.4 cells.
		/// </summary>
		public virtual   global::com.fennono.games.spaceblocks.grid.Room getNearestRoom(global::com.fennono.games.spaceblocks.grid.Grid grid){
			object info = this.getNearestCellDistance(grid);
			if (global::haxe.lang.Runtime.compare(((object) (global::haxe.lang.Runtime.boxDouble(((double) (global::haxe.lang.Runtime.getField_f(info, "distance", 1811518261, true)) )) )), ((object) (global::haxe.lang.Runtime.boxDouble(1.2 / this._render.get_zoom())) )) > 0) {
				return default(global::com.fennono.games.spaceblocks.grid.Room);
			}
			
			if (((global::com.fennono.games.spaceblocks.grid.Cell) (global::haxe.lang.Runtime.getField(info, "cell", 1102913954, true)) ) == default(global::com.fennono.games.spaceblocks.grid.Cell)) {
				return default(global::com.fennono.games.spaceblocks.grid.Room);
			}
			
			// The station lookup uses the cell's own x and y, without the grid offset that was
			// added when measuring distance.
			return this._build.station.getRoom(((global::com.fennono.games.spaceblocks.grid.Cell) (global::haxe.lang.Runtime.getField(info, "cell", 1102913954, true)) ).x, ((global::com.fennono.games.spaceblocks.grid.Cell) (global::haxe.lang.Runtime.getField(info, "cell", 1102913954, true)) ).y);
		}
		
		
		/// <summary>
		/// Linear scan of cellsOrdered that skips null slots. It places each cell at grid offset
		/// plus cell coordinates and compares it with the pointer's grid position. The comparison
		/// is strict, so the first of several equally near cells wins. The result is a dynamic
		/// object with fields cell and distance, and with no cells it holds null and 10000.
		/// </summary>
		public virtual   object getNearestCellDistance(global::com.fennono.games.spaceblocks.grid.Grid grid){
			global::psm.geom.Point tPoint = this._render.screenToGrid(this._touch0.current, default(global::haxe.lang.Null<bool>));
			global::psm.geom.Point sPoint = new global::psm.geom.Point(default(global::haxe.lang.Null<double>), default(global::haxe.lang.Null<double>));
			double distance = 10000;
			double shortest = 10000;
			global::com.fennono.games.spaceblocks.grid.Cell nCell = default(global::com.fennono.games.spaceblocks.grid.Cell);
			{
				int i = 0;
				global::Array<object> cells = grid.cellsOrdered;
				while (i < cells.length){
					global::com.fennono.games.spaceblocks.grid.Cell cell = ((global::com.fennono.games.spaceblocks.grid.Cell) (cells[i]) );
					i = i + 1;
					if (cell == default(global::com.fennono.games.spaceblocks.grid.Cell)) {
						continue;
					}
					
					sPoint.x = ((double) (grid.offsetX + cell.x) );
					sPoint.y = ((double) (grid.offsetY + cell.y) );
					distance = global::psm.geom.Point.distance(sPoint, tPoint);
					if (distance < shortest) {
						shortest = distance;
						nCell = ((global::com.fennono.games.spaceblocks.grid.Cell) (cell) );
					}
					
				}
				
			}
			
			return new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{1102913954}), new global::Array<object>(new object[]{nCell}), new global::Array<int>(new int[]{1811518261}), new global::Array<double>(new double[]{shortest}));
		}
		
		
		/// <summary>
		/// Zooms about the cursor. Each wheel event steps zoom by 5% in the sign of delta, whatever
		/// its size, so zoom 1 becomes 1.05 or 0.95. The grid point that was under the cursor is
		/// then converted back to screen space. Its drift from the cursor, in stage coordinates
		/// divided by SCREEN_SCALING, is rotated and divided by zoom and applied to the pan, which
		/// keeps that point under the cursor.
		/// </summary>
		public virtual   void handleMouseWheel(global::psm.events.MouseEvent e){
			if (this._gui.get_inMenu()) {
				return;
			}
			
			global::psm.geom.Point tPoint = this._render.screenToGrid(new global::psm.geom.Point(new global::haxe.lang.Null<double>(e.stageX, true), new global::haxe.lang.Null<double>(e.stageY, true)), new global::haxe.lang.Null<bool>(true, true));
			global::com.fennono.games.spaceblocks.managers.RenderManager _render = this._render;
			_render.set_zoom(((double) (_render.get_zoom() + ((double) (((e.delta > 0) ? (1) : (- 1)) )) * 0.05 * this._render.get_zoom()) ));
			global::psm.geom.Point sPoint = this._render.gridToScreen(((global::psm.geom.Point) (tPoint.clone()) ));
			double dx = e.stageX / Settings.SCREEN_SCALING - sPoint.x;
			double dy = e.stageY / Settings.SCREEN_SCALING - sPoint.y;
			double rad = - this._render.rotation / 180 * global::System.Math.PI;
			global::com.fennono.games.spaceblocks.managers.RenderManager _render1 = this._render;
			_render1.panX = ((double) (_render1.panX - (global::System.Math.Sin(((double) (rad) )) * dx + global::System.Math.Cos(((double) (rad) )) * dy) / this._render.get_zoom()) );
			global::com.fennono.games.spaceblocks.managers.RenderManager _render2 = this._render;
			_render2.panY = ((double) (_render2.panY - (global::System.Math.Cos(((double) (rad) )) * dx - global::System.Math.Sin(((double) (rad) )) * dy) / this._render.get_zoom()) );
		}
		
		
		/// <summary>
		/// Keeps touchCount in step with touch begins and ends. A second finger landing during a
		/// room drag rotates the room. When a touch ends outside move mode, leaving one finger down
		/// while the second finger had only tapped, a ROTATE is also dispatched.
		/// </summary>
		public virtual   void handleTouch(global::psm.events.TouchEvent e){
			if (e.type == global::psm.events.TouchEvent.TOUCH_BEGIN) {
				this.touchCount++;
				if (this.mode == global::com.fennono.games.spaceblocks.managers.InputMode.move && this.touchCount > 1) {
					this.rotate();
				}
				
			}
			 else {
				this.touchCount--;
				if (this.mode != global::com.fennono.games.spaceblocks.managers.InputMode.move && this.touchCount == 1 && this._touch1.get_isClick()) {
					this.rotate();
				}
				
			}
			
			// Only the begin that brings the count to exactly two starts the second finger, with
			// its own touch id, and resets the pinch baseline. A third finger does not replace it.
			if (this.touchCount == 2 && e.type == global::psm.events.TouchEvent.TOUCH_BEGIN) {
				this._zoomLastDist = -1;
				this._touch1.activate(e.stageX, e.stageY, e.touchPointID);
			}
			
		}
		
		
		/// <summary>
		/// Only the second finger's moves are tracked here. The primary pointer is read from the
		/// mouse position in update.
		/// </summary>
		public virtual   void handleTouchMove(global::psm.events.TouchEvent e){
			if (e.touchPointID == this._touch1.id) {
				this._touch1.updatePartial(e.stageX, e.stageY);
			}
			
		}
		
		
		public virtual   void rotate(){
			this.dispatchEvent(new global::com.fennono.games.spaceblocks.events.InputEvent(((string) (global::com.fennono.games.spaceblocks.events.InputEvent.ROTATE) )));
		}
		
		
		/// <summary>
		/// Euclidean length of the pan offset from the origin.
		/// </summary>
		public virtual   double get_panDistance(){
			return global::System.Math.Sqrt(((double) (((double) (this._render.panX * this._render.panX )) + this._render.panY * this._render.panY) ));
		}
		
		
		/// <summary>
		/// Scales the pan vector to the requested length while keeping its direction. Pan (600,
		/// 800), which has length 1000, set to 500 becomes (300, 400). With a zero pan vector the
		/// ratio is not finite. update calls this only when the distance exceeds 1100.
		/// </summary>
		public virtual   double set_panDistance(double value){
			double l = value / this.get_panDistance();
			this._render.panX = ((double) (this._render.panX * l) );
			this._render.panY = ((double) (this._render.panY * l) );
			return this.get_panDistance();
		}
		
		
		/// <summary>
		/// Three or more touches count as fast-forward, and update then skips pinch handling.
		/// </summary>
		public virtual   bool get_fastForward(){
			return this.touchCount > 2;
		}
		
		
		/// <summary>
		/// Numeric dynamic field setter that matches the hash passed with the field name.
		/// panDistance goes through its setter, which rescales the pan. Unmatched hashes go to the
		/// base class.
		/// </summary>
		public override   double __hx_setField_f(string field, int hash, double value, bool handleProperties){
			switch (hash){
				case 653051314:
				{
					this.set_panDistance(value);
					return value;
				}
				
				
				case 1140074640:
				{
					this.touchCount = ((int) (value) );
					return value;
				}
				
				
				case 1624890165:
				{
					this._zoomSpeed = value;
					return value;
				}
				
				
				case 2022784494:
				{
					this._zoomLastDist = value;
					return value;
				}
				
				
				case 695341201:
				{
					this._speedY = value;
					return value;
				}
				
				
				case 695341200:
				{
					this._speedX = value;
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		public override   object __hx_setField(string field, int hash, object value, bool handleProperties){
			switch (hash){
				case 653051314:
				{
					this.set_panDistance(((double) (global::haxe.lang.Runtime.toDouble(value)) ));
					return value;
				}
				
				
				case 1140074640:
				{
					this.touchCount = ((int) (global::haxe.lang.Runtime.toInt(value)) );
					return value;
				}
				
				
				case 5792983:
				{
					this.tmp = ((global::psm.geom.Point) (value) );
					return value;
				}
				
				
				case 1214305123:
				{
					this.mode = ((global::com.fennono.games.spaceblocks.managers.InputMode) (value) );
					return value;
				}
				
				
				case 1624890165:
				{
					this._zoomSpeed = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					return value;
				}
				
				
				case 2022784494:
				{
					this._zoomLastDist = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					return value;
				}
				
				
				case 420917569:
				{
					this._roomDragOffset = ((global::psm.geom.Point) (value) );
					return value;
				}
				
				
				case 116965681:
				{
					this._touch1 = ((global::com.fennono.games.spaceblocks.managers.Touch) (value) );
					return value;
				}
				
				
				case 116965680:
				{
					this._touch0 = ((global::com.fennono.games.spaceblocks.managers.Touch) (value) );
					return value;
				}
				
				
				case 1929866860:
				{
					this._controllerMove = ((global::psm.geom.Point) (value) );
					return value;
				}
				
				
				case 1058657148:
				{
					this._gui = ((global::com.fennono.games.spaceblocks.managers.GUIManager) (value) );
					return value;
				}
				
				
				case 919741039:
				{
					this._build = ((global::com.fennono.games.spaceblocks.managers.BuildManager) (value) );
					return value;
				}
				
				
				case 1939897589:
				{
					this._render = ((global::com.fennono.games.spaceblocks.managers.RenderManager) (value) );
					return value;
				}
				
				
				case 695341201:
				{
					this._speedY = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					return value;
				}
				
				
				case 695341200:
				{
					this._speedX = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					return value;
				}
				
				
				case 2146611711:
				{
					this._stage = ((global::psm.display.Stage) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Dynamic field getter. It returns stored fields directly, evaluates panDistance and
		/// fastForward, and wraps methods as closures bound to this instance.
		/// </summary>
		public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties){
			switch (hash){
				case 1026447455:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("handleMouseDown"), 1026447455);
				}
				
				
				case 653051314:
				{
					return this.get_panDistance();
				}
				
				
				case 1445055008:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("get_fastForward"), 1445055008);
				}
				
				
				case 1547245992:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("handleTouchMove"), 1547245992);
				}
				
				
				case 117802505:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("update"), 117802505);
				}
				
				
				case 140641068:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("getBlockDistance"), 140641068);
				}
				
				
				case 1140074640:
				{
					return this.touchCount;
				}
				
				
				case 1214151752:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("click"), 1214151752);
				}
				
				
				case 1182581495:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("handleTouch"), 1182581495);
				}
				
				
				case 1214305123:
				{
					return this.mode;
				}
				
				
				case 464612370:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("updateInputs"), 464612370);
				}
				
				
				case 1624890165:
				{
					return this._zoomSpeed;
				}
				
				
				case 1562102143:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("getNearestCellDistance"), 1562102143);
				}
				
				
				case 2022784494:
				{
					return this._zoomLastDist;
				}
				
				
				case 243731619:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("getNearestRoom"), 243731619);
				}
				
				
				case 2070127990:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("startDrag"), 2070127990);
				}
				
				
				case 927846910:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("handleMouseWheel"), 927846910);
				}
				
				
				case 356520585:
				{
					return this.get_fastForward();
				}
				
				
				case 1741585737:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("get_panDistance"), 1741585737);
				}
				
				
				case 1260406363:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("rotate"), 1260406363);
				}
				
				
				case 1671035477:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("set_panDistance"), 1671035477);
				}
				
				
				case 116965680:
				{
					return this._touch0;
				}
				
				
				case 1491590424:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("handleMouseUp"), 1491590424);
				}
				
				
				case 695341200:
				{
					return this._speedX;
				}
				
				
				case 1929866860:
				{
					return this._controllerMove;
				}
				
				
				case 420917569:
				{
					return this._roomDragOffset;
				}
				
				
				case 1939897589:
				{
					return this._render;
				}
				
				
				case 1868955641:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("setGUI"), 1868955641);
				}
				
				
				case 116965681:
				{
					return this._touch1;
				}
				
				
				case 5792983:
				{
					return this.tmp;
				}
				
				
				case 1724402127:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("reset"), 1724402127);
				}
				
				
				case 919741039:
				{
					return this._build;
				}
				
				
				case 1058657148:
				{
					return this._gui;
				}
				
				
				case 695341201:
				{
					return this._speedY;
				}
				
				
				case 2146611711:
				{
					return this._stage;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Numeric dynamic getter. touchCount is widened to double and panDistance is computed on
		/// each read.
		/// </summary>
		public override   double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties){
			switch (hash){
				case 653051314:
				{
					return this.get_panDistance();
				}
				
				
				case 1140074640:
				{
					return ((double) (this.touchCount) );
				}
				
				
				case 1624890165:
				{
					return this._zoomSpeed;
				}
				
				
				case 2022784494:
				{
					return this._zoomLastDist;
				}
				
				
				case 695341201:
				{
					return this._speedY;
				}
				
				
				case 695341200:
				{
					return this._speedX;
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Dynamic method dispatch by hash, unpacking dynargs in parameter order. Methods with no
		/// return value break out and return null after the switch.
		/// </summary>
		public override   object __hx_invokeField(string field, int hash, global::Array dynargs){
			switch (hash){
				case 1260406363:
				{
					this.rotate();
					break;
				}
				
				
				case 1547245992:
				{
					this.handleTouchMove(((global::psm.events.TouchEvent) (dynargs[0]) ));
					break;
				}
				
				
				case 1562102143:
				{
					return this.getNearestCellDistance(((global::com.fennono.games.spaceblocks.grid.Grid) (dynargs[0]) ));
				}
				
				
				case 243731619:
				{
					return this.getNearestRoom(((global::com.fennono.games.spaceblocks.grid.Grid) (dynargs[0]) ));
				}
				
				
				case 1445055008:
				{
					return this.get_fastForward();
				}
				
				
				case 1741585737:
				{
					return this.get_panDistance();
				}
				
				
				case 1491590424:
				{
					this.handleMouseUp(((global::psm.events.Event) (dynargs[0]) ));
					break;
				}
				
				
				case 1671035477:
				{
					return this.set_panDistance(((double) (global::haxe.lang.Runtime.toDouble(dynargs[0])) ));
				}
				
				
				case 1214151752:
				{
					this.click();
					break;
				}
				
				
				case 140641068:
				{
					return this.getBlockDistance(((global::com.fennono.games.spaceblocks.grid.Grid) (dynargs[0]) ));
				}
				
				
				case 1026447455:
				{
					this.handleMouseDown(((global::psm.events.MouseEvent) (dynargs[0]) ));
					break;
				}
				
				
				case 464612370:
				{
					this.updateInputs(((double) (global::haxe.lang.Runtime.toDouble(dynargs[0])) ), ((double) (global::haxe.lang.Runtime.toDouble(dynargs[1])) ), ((double) (global::haxe.lang.Runtime.toDouble(dynargs[2])) ), ((double) (global::haxe.lang.Runtime.toDouble(dynargs[3])) ), ((bool) (dynargs[4]) ), ((bool) (dynargs[5]) ), ((bool) (dynargs[6]) ), ((bool) (dynargs[7]) ), ((bool) (dynargs[8]) ));
					break;
				}
				
				
				case 117802505:
				{
					this.update(((double) (global::haxe.lang.Runtime.toDouble(dynargs[0])) ));
					break;
				}
				
				
				case 2070127990:
				{
					// startDrag's second argument is converted to a nullable bool, so a missing
					// value keeps the false default.
					this.startDrag(((global::com.fennono.games.spaceblocks.managers.InputMode) (dynargs[0]) ), global::haxe.lang.Null<object>.ofDynamic<bool>(dynargs[1]));
					break;
				}
				
				
				case 1182581495:
				{
					this.handleTouch(((global::psm.events.TouchEvent) (dynargs[0]) ));
					break;
				}
				
				
				case 927846910:
				{
					this.handleMouseWheel(((global::psm.events.MouseEvent) (dynargs[0]) ));
					break;
				}
				
				
				case 1724402127:
				{
					this.reset();
					break;
				}
				
				
				case 1868955641:
				{
					this.setGUI(((global::com.fennono.games.spaceblocks.managers.GUIManager) (dynargs[0]) ));
					break;
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			return default(object);
		}
		
		
		/// <summary>
		/// Lists the instance field names, including the computed panDistance and fastForward,
		/// before appending the base class's names.
		/// </summary>
		public override   void __hx_getFields(global::Array<object> baseArr){
			baseArr.push("fastForward");
			baseArr.push("panDistance");
			baseArr.push("tmp");
			baseArr.push("touchCount");
			baseArr.push("mode");
			baseArr.push("_zoomSpeed");
			baseArr.push("_speedY");
			baseArr.push("_speedX");
			baseArr.push("_roomDragOffset");
			baseArr.push("_controllerMove");
			baseArr.push("_zoomLastDist");
			baseArr.push("_touch1");
			baseArr.push("_touch0");
			baseArr.push("_gui");
			baseArr.push("_render");
			baseArr.push("_build");
			baseArr.push("_stage");
			base.__hx_getFields(baseArr);
		}
		
	}
}
