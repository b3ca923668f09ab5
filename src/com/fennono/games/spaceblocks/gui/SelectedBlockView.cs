/*
 * Shows the build controls for a room being placed or selected: cancel/remove, confirm, rotate and
 * prioritize buttons, plus a right-aligned, colored description. The constructor subscribes to the
 * build manager's update event and to touch-down on the room type picker. Each build update picks
 * the cancel label, sets which buttons are visible, then refreshes the description. The
 * description's text and color come from the room's entrance cell type, or its first ordered cell
 * when it has no entrance, and otherwise from the picker's type. handleResize lays out the
 * controls and records the description's home position, which setAvoidBar tweens away from and
 * back to.
 */
using System;
using haxe.lang;
using com.fennono.games.spaceblocks.events;
using com.fennono.games.spaceblocks.grid;
using com.fennono.games.spaceblocks.gui.elements;
using com.fennono.games.spaceblocks.managers;
using motion;
using motion.easing;
using psm.text;
using psm.events;
namespace com.fennono.games.spaceblocks.gui {
	public class SelectedBlockView : global::com.fennono.games.spaceblocks.gui.GUIBase {
		
		static SelectedBlockView() {
			global::com.fennono.games.spaceblocks.gui.SelectedBlockView.CROSS_W = 18;
			global::com.fennono.games.spaceblocks.gui.SelectedBlockView.CROSS_H = 4;
		}
		
		
		/// <summary>
		/// Makes an instance without running the setup body; __hx_createEmpty uses it so fields can
		/// be filled in afterwards.
		/// </summary>
		public SelectedBlockView(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		/// <summary>
		/// Delegates to the static setup method, so the same setup can also run on an instance that
		/// was made empty.
		/// </summary>
		public SelectedBlockView(global::com.fennono.games.spaceblocks.managers.BuildManager build, global::com.fennono.games.spaceblocks.gui.RoomTypePicker roomPicker) : base(global::haxe.lang.EmptyObject.EMPTY) {
			global::com.fennono.games.spaceblocks.gui.SelectedBlockView.__hx_ctor_com_fennono_games_spaceblocks_gui_SelectedBlockView(this, build, roomPicker);
		}
		
		
		public static void __hx_ctor_com_fennono_games_spaceblocks_gui_SelectedBlockView(global::com.fennono.games.spaceblocks.gui.SelectedBlockView me, global::com.fennono.games.spaceblocks.managers.BuildManager build, global::com.fennono.games.spaceblocks.gui.RoomTypePicker roomPicker) {
			// Base setup runs first so the display object is ready before the buttons and text
			// field are added as children.
			global::com.fennono.games.spaceblocks.gui.GUIBase.__hx_ctor_com_fennono_games_spaceblocks_gui_GUIBase(me);
			me._build = build;
			me._roomPicker = roomPicker;
			// Every build update recomputes button visibility and the description; the same name
			// and hash appear in __hx_getField and __hx_invokeField, which route calls back to the
			// method.
			me._build.addEventListener(global::com.fennono.games.spaceblocks.events.BuildEvent.UPDATE, new global::haxe.lang.Closure(me, "handleBuildUpdate", 1434734863));
			// A touch-down on the picker only refreshes the description, so a picked type is shown
			// while the pointer stays in the picker's menu; button states are left alone.
			me._roomPicker.addEventListener(global::com.fennono.games.spaceblocks.managers.InputManager.TOUCH_DOWN_EVENT, new global::haxe.lang.Closure(me, "handleRoomTypePick", 934434238));
			// The initial "cancel" label is replaced by handleBuildUpdate whenever it computes a
			// non-empty state.
			me._cancel = new global::com.fennono.games.spaceblocks.gui.elements.TextButton("cancel", 13837605, new global::haxe.lang.Null<int>(20, true), "cross", new global::haxe.lang.Null<int>(0, true), new global::haxe.lang.Null<int>(1, true), new global::haxe.lang.Null<double>(7, true), new global::haxe.lang.Null<double>(17, true));
			me._cancel.addEventListener(global::com.fennono.games.spaceblocks.managers.InputManager.CLICK_EVENT, new global::haxe.lang.Closure(me, "handleClickCancel", 1698900250));
			me.addChild(me._cancel);
			me._confirm = new global::com.fennono.games.spaceblocks.gui.elements.TextButton("build room", 1366272, new global::haxe.lang.Null<int>(20, true), "checkmark", new global::haxe.lang.Null<int>(0, true), new global::haxe.lang.Null<int>(0, true), new global::haxe.lang.Null<double>(4, true), new global::haxe.lang.Null<double>(13, true));
			me._confirm.addEventListener(global::com.fennono.games.spaceblocks.managers.InputManager.CLICK_EVENT, new global::haxe.lang.Closure(me, "handleClickConfirm", 1350471008));
			me.addChild(me._confirm);
			me._rotate = new global::com.fennono.games.spaceblocks.gui.elements.TextButton("rotate room", 13753053, new global::haxe.lang.Null<int>(20, true), "rotate", new global::haxe.lang.Null<int>(0, true), new global::haxe.lang.Null<int>(0, true), new global::haxe.lang.Null<double>(4, true), new global::haxe.lang.Null<double>(13, true));
			me._rotate.addEventListener(global::com.fennono.games.spaceblocks.managers.InputManager.CLICK_EVENT, new global::haxe.lang.Closure(me, "handleClickRotate", 2016379387));
			me.addChild(me._rotate);
			me._priority = new global::com.fennono.games.spaceblocks.gui.elements.TextButton("prioritize", 14070349, new global::haxe.lang.Null<int>(20, true), "priority", new global::haxe.lang.Null<int>(0, true), new global::haxe.lang.Null<int>(2, true), new global::haxe.lang.Null<double>(-7, true), default(global::haxe.lang.Null<double>));
			me._priority.addEventListener(global::com.fennono.games.spaceblocks.managers.InputManager.CLICK_EVENT, new global::haxe.lang.Closure(me, "handleClickPriority", 927719172));
			me.addChild(me._priority);
			// Width is STAGE_W - 157 - 20, matching the x of 157 that alignDescription sets, which
			// leaves 20 on the right; with STAGE_W 960 the field is 783 wide and spans 157 to 940.
			me._description = global::com.fennono.games.spaceblocks.gui.FontSettings.getDefaultTextField(new global::haxe.lang.Null<int>(20, true), new global::haxe.lang.Null<int>(0, true), new global::haxe.lang.Null<double>(((double) ((global::com.fennono.games.spaceblocks.Settings.STAGE_W - 157) - 20) ), true));
			global::com.fennono.games.spaceblocks.gui.FontSettings.setAlign(me._description, "right");
			// The text field takes no pointer input, so touches on it do not reach the text field
			// itself.
			me._description.mouseEnabled = false;
			me.addChild(me._description);
			// Zero means no color has been applied yet, so the first description with any nonzero
			// color builds a text format; a cell color of exactly 0 would match and keep the
			// default format.
			me._lastDescriptionColor = 0;
		}
		
		
		public static object __hx_createEmpty() {
			return new global::com.fennono.games.spaceblocks.gui.SelectedBlockView(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public static object __hx_create(global::Array arr) {
			return new global::com.fennono.games.spaceblocks.gui.SelectedBlockView(((global::com.fennono.games.spaceblocks.managers.BuildManager) (arr[0]) ), ((global::com.fennono.games.spaceblocks.gui.RoomTypePicker) (arr[1]) ));
		}
		
		
		public static int CROSS_W;
		
		public static int CROSS_H;
		
		public global::com.fennono.games.spaceblocks.managers.BuildManager _build;
		
		public global::psm.text.TextField _description;
		
		public global::com.fennono.games.spaceblocks.gui.elements.TextButton _cancel;
		
		public global::com.fennono.games.spaceblocks.gui.elements.TextButton _confirm;
		
		public global::com.fennono.games.spaceblocks.gui.elements.TextButton _rotate;
		
		public global::com.fennono.games.spaceblocks.gui.elements.TextButton _priority;
		
		public global::com.fennono.games.spaceblocks.gui.RoomTypePicker _roomPicker;
		
		/// <summary>
		/// Color last put into the description's default format; updateDescription compares against
		/// it so the format is only rebuilt when the color changes.
		/// </summary>
		public int _lastDescriptionColor;
		
		/// <summary>
		/// Resting position of the description, captured in handleResize after the small-screen
		/// offset; setAvoidBar tweens relative to it.
		/// </summary>
		public double _descriptionHomeY;
		
		
		public override void handleResize() {
			this._cancel.set_x(20);
			this._cancel.set_y(154);
			if (global::com.fennono.games.spaceblocks.Settings.SCREEN_SMALL) {
				// Small screens lift cancel by 20, from 154 to 134.
				global::com.fennono.games.spaceblocks.gui.elements.TextButton cancelButton = this._cancel;
				cancelButton.set_y(( cancelButton.y - 20 ));
			}
			// Small screens push the lower-right buttons down 15; with STAGE_H 540, confirm sits
			// at 352 normally and 367 on a small screen.
			int o = ( global::com.fennono.games.spaceblocks.Settings.SCREEN_SMALL ? 15 : 0 );
			this._confirm.set_x(( global::com.fennono.games.spaceblocks.Settings.STAGE_W - 122 ));
			this._confirm.set_y(( ( global::com.fennono.games.spaceblocks.Settings.STAGE_H - 188 ) + o ));
			this._rotate.set_x(( global::com.fennono.games.spaceblocks.Settings.STAGE_W - 129 ));
			this._rotate.set_y(( ( global::com.fennono.games.spaceblocks.Settings.STAGE_H - 148 ) + o ));
			this._priority.set_x(( global::com.fennono.games.spaceblocks.Settings.STAGE_W - 93 ));
			this._priority.set_y(( ( global::com.fennono.games.spaceblocks.Settings.STAGE_H - 148 ) + o ));
			// Description sits at 110, or 85 on small screens.
			this._description.set_y(( 110 - ( global::com.fennono.games.spaceblocks.Settings.SCREEN_SMALL ? 25 : 0 ) ));
			// Must be read after the line above and before setAvoidBar, which tweens back to this
			// value.
			this._descriptionHomeY = ((double) (this._description.y) );
			this.alignDescription();
			// Resets to the non-avoiding layout, with the usual 1.5 s delay on the return tween.
			this.setAvoidBar(false);
			base.handleResize();
		}
		
		
		/// <summary>
		/// Chooses a cell type by precedence: picker type while the pointer is in its menu, then
		/// the room being placed, then the selected room, each later one overriding the earlier.
		/// </summary>
		public virtual void updateDescription() {
			global::com.fennono.games.spaceblocks.grid.Room room = null;
			global::com.fennono.games.spaceblocks.grid.CellType cellType = global::com.fennono.games.spaceblocks.grid.CellType._null;
			if ((( this._roomPicker.roomType != default(global::com.fennono.games.spaceblocks.grid.CellType) ) && this._roomPicker.pointerInMenu )) {
				cellType = this._roomPicker.roomType;
			}
			if ((this._build.room != null)) {
				room = this._build.room;
			}
			if ((this._build.get_selected() != null)) {
				room = this._build.get_selected();
			}
			if ((room != null)) {
				// Uses the entrance cell's type, or the first ordered cell's type when there is no
				// entrance; this relies on cellsOrdered having at least one entry.
				cellType = ( ( room.entrance != null ) ? ( room.entrance.type ) : ( ((global::com.fennono.games.spaceblocks.grid.Cell) (room.cellsOrdered[0]) ).type ) );
			}
			if ((cellType == global::com.fennono.games.spaceblocks.grid.CellType._null)) {
				// Clearing the text leaves the last color and alignment in place; they are reused
				// for the next description.
				this._description.set_text("");
			}
			else {
				int newColor = global::com.fennono.games.spaceblocks.Settings.getCellColor(cellType);
				// One particular cell color is swapped for another in the description only; the
				// value returned by getCellColor is not changed.
				if ((newColor == 8480091)) {
					newColor = 13022123;
				}
				if ((this._lastDescriptionColor != newColor)) {
					this._lastDescriptionColor = newColor;
					// A fresh format is built from the new color, then right alignment is set
					// again on top of it so the text stays right-aligned.
					global::psm.text.TextFormat tf = global::com.fennono.games.spaceblocks.gui.FontSettings.getDefaultTextFormat(20, this._lastDescriptionColor);
					this._description.set_defaultTextFormat(tf);
					global::com.fennono.games.spaceblocks.gui.FontSettings.setAlign(this._description, "right");
				}
				string descriptionText = global::com.fennono.games.spaceblocks.Settings.getRoomDescription(cellType);
				// Module info is appended on a new line only for a real room; a type shown from
				// the picker has no room, so it gets the bare description.
				if (( ( room != null ) && ( room.module != null ) )) {
					descriptionText = global::haxe.lang.Runtime.concat(descriptionText, global::haxe.lang.Runtime.concat("\n", room.module.get_info()));
				}
				// The text is assigned only when it differs, so repeated updates with the same
				// room do not reset it each time.
				if ((!string.Equals(this._description.text, descriptionText))) {
					this._description.set_text(descriptionText);
				}
				// Puts x back at 157 after any text change, matching the width computed in the
				// constructor.
				this.alignDescription();
			}
		}
		
		
		public virtual void alignDescription() {
			this._description.set_x(157);
		}
		
		
		/// <summary>
		/// true moves content out of the way and false moves it back; small screens move the
		/// description, other screens move the cancel button.
		/// </summary>
		public virtual void setAvoidBar(bool value) {
			if (global::com.fennono.games.spaceblocks.Settings.SCREEN_SMALL) {
				if (value) {
					// Tweens the description to _descriptionHomeY + 35, for example 85 + 35 = 120
					// on a small screen; the true argument lets this tween overwrite one already
					// running on the same object.
					global::motion.Actuate.tween(this._description, 0.5, new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{121}), new global::Array<double>(new double[]{( this._descriptionHomeY + 35 )})), true).ease(global::motion.easing.Quad.get_easeInOut());
				}
				else {
					// The return to _descriptionHomeY waits 1.5 s before starting, so a quick
					// true/false sequence keeps the content moved for a moment.
					global::motion.Actuate.tween(this._description, 0.5, new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{121}), new global::Array<double>(new double[]{this._descriptionHomeY})), true).ease(global::motion.easing.Quad.get_easeInOut()).delay(1.5);
				}
			}
			else {
				if (value) {
					// Moves cancel to 219, 65 below the 154 it is given in handleResize.
					global::motion.Actuate.tween(this._cancel, 0.5, new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{121}), new global::Array<double>(new double[]{219})), true).ease(global::motion.easing.Quad.get_easeInOut());
				}
				else {
					// Returns cancel to 154, its normal-screen resting value, after a 1.5 s delay.
					global::motion.Actuate.tween(this._cancel, 0.5, new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{121}), new global::Array<double>(new double[]{154})), true).ease(global::motion.easing.Quad.get_easeInOut()).delay(1.5);
				}
			}
		}
		
		
		/// <summary>
		/// Picks the cancel label: "cancel" while placing, "disassemble" for own finished rooms,
		/// "cancel (no cost) " for other rooms; it stays empty with no selection or a monolith, and
		/// an empty label hides the button.
		/// </summary>
		public virtual void handleBuildUpdate(global::com.fennono.games.spaceblocks.events.BuildEvent e) {
			string state = "";
			if ((this._build.room != null)) {
				state = "cancel";
			}
			else {
				if ((this._build.get_selected() == null)) {
					state = "";
				}
				else {
					// A progress of 1 or more counts as fully built.
					bool isBuilt = ( this._build.get_selected().constructionProgress >= 1 );
					bool isOwn = false;
					bool isRemovable = false;
					if (isBuilt) {
						// A room with no entrance counts as the station's own, as in the type check below.
						isOwn = ( ( this._build.get_selected().entrance == null ) || !this._build.get_selected().entrance.enemy );
						if (isOwn) {
							global::com.fennono.games.spaceblocks.grid.CellType et = global::com.fennono.games.spaceblocks.grid.CellType._null;
							global::com.fennono.games.spaceblocks.grid.Room r = this._build.get_selected();
							et = ( ( r.entrance != null ) ? ( r.entrance.type ) : ( ((global::com.fennono.games.spaceblocks.grid.Cell) (r.cellsOrdered[0]) ).type ) );
							// A monolith is never offered for disassembly.
							isRemovable = ( et != global::com.fennono.games.spaceblocks.grid.CellType.monolith );
						}
					}
					if (( ( isBuilt && isOwn ) && isRemovable )) {
						// Builds the label from a fixed rounded 75, giving "disassemble room
						// (returns 75% of value) ".
						state = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("disassemble room (returns ", global::haxe.lang.Runtime.toString(((object) (global::Math.round(75)) ))), "% of value) ");
					}
					else {
						// Rooms that are unfinished or enemy-owned get a no-cost cancel label, but
						// a monolith is excluded, so its state stays empty.
						global::com.fennono.games.spaceblocks.grid.CellType et = global::com.fennono.games.spaceblocks.grid.CellType._null;
						global::com.fennono.games.spaceblocks.grid.Room r = this._build.get_selected();
						et = ( ( r.entrance != null ) ? ( r.entrance.type ) : ( ((global::com.fennono.games.spaceblocks.grid.Cell) (r.cellsOrdered[0]) ).type ) );
						if ((!(et == global::com.fennono.games.spaceblocks.grid.CellType.monolith))) {
							state = "cancel (no cost) ";
						}
					}
				}
			}
			// An empty state keeps the previous label text, but the cancel button is hidden below,
			// so that text is not shown.
			if ((!string.Equals(state, ""))) {
				if ((!string.Equals(state, this._cancel.get_text()))) {
					this._cancel.set_text(state);
				}
			}
			// Prioritize appears only for a selected room with priority 0 that is not finished and
			// whose doorstep is constructed; once prioritize raises the priority, the next update
			// hides it.
			this._priority.setVisible(( ( ( ( this._build.get_selected() != null ) && ( this._build.get_selected().constructionPriority == 0 ) ) && ( !( this._build.get_selected().constructionProgress >= 1 ) ) ) && this._build.get_selected().doorstep.constructed ));
			this._cancel.setVisible(( ! ( string.Equals(state, "") ) ));
			// Confirm follows the build manager's canBuild flag, so handleClickConfirm only runs
			// while building is allowed.
			this._confirm.setVisible(this._build.get_canBuild());
			// Rotate is shown only while a room is being placed.
			this._rotate.setVisible(this._build.room != null);
			// The description is refreshed last, so it reflects the same build state as the
			// buttons.
			this.updateDescription();
		}
		
		
		/// <summary>
		/// Uses the same precedence as handleBuildUpdate: a room being placed is cancelled,
		/// otherwise the selected room is removed; both the no-cost and the disassemble labels lead
		/// to removeRoom.
		/// </summary>
		public virtual void handleClickCancel(global::psm.events.Event e) {
			if ((this._build.room != null)) {
				this._build.cancelRoom();
			}
			else {
				if ((this._build.get_selected() != null)) {
					this._build.removeRoom();
				}
			}
		}
		
		
		public virtual void handleClickConfirm(global::psm.events.Event e) {
			// No checks here; the button is visible only when get_canBuild is true at the last
			// update.
			this._build.buildRoom();
		}
		
		
		public virtual void handleClickRotate(global::psm.events.Event e) {
			this._build.rotateRoom();
		}
		
		
		public virtual void handleRoomTypePick(global::psm.events.Event e) {
			// Only the description changes, so the picker's type is shown while the pointer is in
			// its menu, without touching the buttons.
			this.updateDescription();
		}
		
		
		public virtual void handleClickPriority(global::psm.events.Event e) {
			// The selected room is passed as it is; the button is shown only while a selected room
			// qualifies.
			this._build.prioritize(this._build.get_selected());
		}
		
		
		/// <summary>
		/// Sets a numeric field by name hash; hashes not matched here fall through to GUIBase.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			switch (hash) {
				case 731600157:
				{
					this._descriptionHomeY = value;
					return value;
				}
				
				
				case 1887322908:
				{
					// The double value is truncated to an int, so 12.9 is stored as 12.
					this._lastDescriptionColor = ((int) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Sets any field of this class by name hash, casting the value to the field's type;
		/// unknown hashes go to the base class.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			switch (hash) {
				case 731600157:
				{
					this._descriptionHomeY = global::haxe.lang.Runtime.toDouble(value);
					return value;
				}
				
				
				case 1887322908:
				{
					this._lastDescriptionColor = ((int) (global::haxe.lang.Runtime.toInt(value)) );
					return value;
				}
				
				
				case 524562728:
				{
					this._roomPicker = ((global::com.fennono.games.spaceblocks.gui.RoomTypePicker) (value) );
					return value;
				}
				
				
				case 47477443:
				{
					this._priority = ((global::com.fennono.games.spaceblocks.gui.elements.TextButton) (value) );
					return value;
				}
				
				
				case 966219770:
				{
					this._rotate = ((global::com.fennono.games.spaceblocks.gui.elements.TextButton) (value) );
					return value;
				}
				
				
				case 1240594049:
				{
					this._confirm = ((global::com.fennono.games.spaceblocks.gui.elements.TextButton) (value) );
					return value;
				}
				
				
				case 648740633:
				{
					this._cancel = ((global::com.fennono.games.spaceblocks.gui.elements.TextButton) (value) );
					return value;
				}
				
				
				case 1160165117:
				{
					this._description = ((global::psm.text.TextField) (value) );
					return value;
				}
				
				
				case 919741039:
				{
					this._build = ((global::com.fennono.games.spaceblocks.managers.BuildManager) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Fields are returned by value and methods as closures bound to this instance with the
		/// same name and hash; unknown hashes go to the base class.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 1132901747:
				{
					return new global::haxe.lang.Closure(this, "updateDescription", 1132901747);
				}
				
				
				case 1082222135:
				{
					return new global::haxe.lang.Closure(this, "alignDescription", 1082222135);
				}
				
				
				case 1453817788:
				{
					return new global::haxe.lang.Closure(this, "handleResize", 1453817788);
				}
				
				
				case 731600157:
				{
					return this._descriptionHomeY;
				}
				
				
				case 1887322908:
				{
					return this._lastDescriptionColor;
				}
				
				
				case 524562728:
				{
					return this._roomPicker;
				}
				
				
				case 47477443:
				{
					return this._priority;
				}
				
				
				case 966219770:
				{
					return this._rotate;
				}
				
				
				case 1240594049:
				{
					return this._confirm;
				}
				
				
				case 648740633:
				{
					return this._cancel;
				}
				
				
				case 1160165117:
				{
					return this._description;
				}
				
				
				case 919741039:
				{
					return this._build;
				}
				
				
				case 543062624:
				{
					return new global::haxe.lang.Closure(this, "setAvoidBar", 543062624);
				}
				
				
				case 1434734863:
				{
					return new global::haxe.lang.Closure(this, "handleBuildUpdate", 1434734863);
				}
				
				
				case 1698900250:
				{
					return new global::haxe.lang.Closure(this, "handleClickCancel", 1698900250);
				}
				
				
				case 1350471008:
				{
					return new global::haxe.lang.Closure(this, "handleClickConfirm", 1350471008);
				}
				
				
				case 2016379387:
				{
					return new global::haxe.lang.Closure(this, "handleClickRotate", 2016379387);
				}
				
				
				case 934434238:
				{
					return new global::haxe.lang.Closure(this, "handleRoomTypePick", 934434238);
				}
				
				
				case 927719172:
				{
					return new global::haxe.lang.Closure(this, "handleClickPriority", 927719172);
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Reads the two numeric fields as doubles; _lastDescriptionColor is widened from int.
		/// </summary>
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			switch (hash) {
				case 731600157:
				{
					return this._descriptionHomeY;
				}
				
				
				case 1887322908:
				{
					return ((double) (this._lastDescriptionColor) );
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Calls a method by name hash, taking its arguments in order from dynargs; handleResize is
		/// sent through Runtime.slowCallField instead of a direct call.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::Array dynargs) {
			switch (hash) {
				case 1132901747:
				{
					this.updateDescription();
					break;
				}
				
				
				case 1453817788:
				{
					return global::haxe.lang.Runtime.slowCallField(this, field, dynargs);
				}
				
				
				case 927719172:
				{
					this.handleClickPriority(((global::psm.events.Event) (dynargs[0]) ));
					break;
				}
				
				
				case 934434238:
				{
					this.handleRoomTypePick(((global::psm.events.Event) (dynargs[0]) ));
					break;
				}
				
				
				case 2016379387:
				{
					this.handleClickRotate(((global::psm.events.Event) (dynargs[0]) ));
					break;
				}
				
				
				case 1350471008:
				{
					this.handleClickConfirm(((global::psm.events.Event) (dynargs[0]) ));
					break;
				}
				
				
				case 1698900250:
				{
					this.handleClickCancel(((global::psm.events.Event) (dynargs[0]) ));
					break;
				}
				
				
				case 1434734863:
				{
					this.handleBuildUpdate(((global::com.fennono.games.spaceblocks.events.BuildEvent) (dynargs[0]) ));
					break;
				}
				
				
				case 543062624:
				{
					this.setAvoidBar(((bool) (dynargs[0]) ));
					break;
				}
				
				
				case 1082222135:
				{
					this.alignDescription();
					break;
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			// The methods dispatched with break return no value, so the caller gets null.
			return default(object);
		}
		
		
		/// <summary>
		/// Adds this class's field names first, then lets the base class add its own.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("_descriptionHomeY");
			baseArr.push("_lastDescriptionColor");
			baseArr.push("_roomPicker");
			baseArr.push("_priority");
			baseArr.push("_rotate");
			baseArr.push("_confirm");
			baseArr.push("_cancel");
			baseArr.push("_description");
			baseArr.push("_build");
			base.__hx_getFields(baseArr);
		}
		
	}
}
