/*
 * Builds the bottom panel of task slots and lets the player drag or tap between slots to move a
 * minion from one task to another. The constructor creates one option sprite per entry in
 * TaskManager.taskTypes. handleResize lays the options out horizontally using the static MARGIN_L
 * and ITEM_SIZE, and getTaskIndex maps a pointer x back to a slot index with the same formula. A
 * press records _dragStart, stage-level move and up listeners track _dragLast, and release calls
 * assignTask, which asks the TaskManager for a new task instance and then calls its update.
 * TaskManager CHANGE events trigger handleChange, which redraws the minions in each slot and
 * slides each slot's label between two heights depending on availability.
 */
using System;

namespace com.fennono.games.spaceblocks.gui {
	/// <summary>
	/// Slot index i throughout this class means the same position in TaskManager.taskTypes,
	/// _options and _tasks.get_tasks(); updateDescription and render index these lists in parallel.
	/// </summary>
	public class TaskPicker : global::com.fennono.games.spaceblocks.gui.GUIBase {
		/// <summary>
		/// Does no setup at all; __hx_createEmpty uses it to get an instance whose fields are
		/// filled in later.
		/// </summary>
		public TaskPicker(global::haxe.lang.EmptyObject empty) : base(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) )) {
		}
		
		
		public TaskPicker(global::com.fennono.games.spaceblocks.managers.TaskManager tasks) : base(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) )) {
			global::com.fennono.games.spaceblocks.gui.TaskPicker.__hx_ctor_com_fennono_games_spaceblocks_gui_TaskPicker(this, tasks);
		}
		
		
		/// <summary>
		/// Listens to the manager before building options, so every option exists by the time
		/// handleChange can index _options. Drag indices start at -1, meaning no slot.
		/// </summary>
		public static void __hx_ctor_com_fennono_games_spaceblocks_gui_TaskPicker(global::com.fennono.games.spaceblocks.gui.TaskPicker __temp_me116, global::com.fennono.games.spaceblocks.managers.TaskManager tasks) {
			global::com.fennono.games.spaceblocks.gui.GUIBase.__hx_ctor_com_fennono_games_spaceblocks_gui_GUIBase(__temp_me116);
			__temp_me116._tasks = tasks;
			__temp_me116._tasks.addEventListener(global::psm.events.Event.CHANGE, new global::haxe.lang.Closure(((object) (__temp_me116) ), global::haxe.lang.Runtime.toString("handleChange"), ((int) (94287672) )));
			__temp_me116._options = new global::Array<object>(new object[]{});
			// a and num advance together, so each option lands at _options[k] for taskTypes[k].
			int a = ((int) (0) );
			int num = 0;
			global::Array<global::com.fennono.games.spaceblocks.tasks.TaskType> _g = global::com.fennono.games.spaceblocks.managers.TaskManager.taskTypes;
			while (( num < _g.length )) {
				global::com.fennono.games.spaceblocks.tasks.TaskType task = _g[num];
				num++;
				global::com.fennono.games.spaceblocks.Renderable option = new global::com.fennono.games.spaceblocks.Renderable();
				((global::Array<object>) (__temp_me116._options) )[a] = ((object) (option) );
				__temp_me116.addChild(((global::psm.display.Sprite) (option) ));
				// Only y is fixed here; x stays unset until handleResize places the option at
				// MARGIN_L + ITEM_SIZE * k.
				option.set_y(((double) (((int) (0) )) ));
				// The label takes the task's colour. handleChange assumes this label is child 0 of
				// its option and tweens it.
				global::psm.text.TextField textField = global::com.fennono.games.spaceblocks.gui.FontSettings.getDefaultTextField(new global::haxe.lang.Null<int>(20, true), new global::haxe.lang.Null<int>(global::com.fennono.games.spaceblocks.Settings.getTaskColor(task), true), new global::haxe.lang.Null<double>(150.0, true));
				textField.set_y(((double) (((int) (45) )) ));
				textField.set_text(global::haxe.lang.Runtime.concat(global::com.fennono.games.spaceblocks.Settings.getTaskName(task), " "));
				option.addChild(((global::psm.display.Sprite) (textField) ));
				// mouseChildren is false so a press on the label counts as a press on the option;
				// the panel's own MOUSE_DOWN handler resolves the slot from the pointer x anyway.
				option.buttonMode = true;
				option.mouseChildren = false;
				a++;
			}
			__temp_me116._dragStart = ((int) (-1) );
			__temp_me116._dragLast = ((int) (-1) );
			// The description line sits 20 above the panel's origin. It is not mouse-enabled, so
			// it does not take presses meant for the panel.
			__temp_me116._description = global::com.fennono.games.spaceblocks.gui.FontSettings.getDefaultTextField(new global::haxe.lang.Null<int>(20, true), new global::haxe.lang.Null<int>(((int) (0) ), true), new global::haxe.lang.Null<double>(850.0, true));
			__temp_me116._description.set_text("");
			__temp_me116._description.set_x(22.0);
			__temp_me116._description.set_y(-20.0);
			__temp_me116._description.mouseEnabled = false;
			__temp_me116.addChild(((global::psm.display.Sprite) (__temp_me116._description) ));
			// Only the press is caught on the panel; handleMouseDown adds the move and up
			// listeners on the stage.
			__temp_me116.addEventListener(global::psm.events.MouseEvent.MOUSE_DOWN, new global::haxe.lang.Closure(((object) (__temp_me116) ), global::haxe.lang.Runtime.toString("handleMouseDown"), ((int) (1026447455) )));
		}
		
		
		/// <summary>
		/// The swipe y is 55 below the shown panel y from getShowValues, STAGE_H - 112. Small
		/// screens add the same 15 to both.
		/// </summary>
		public static double getSwipeY() {
			if (global::com.fennono.games.spaceblocks.Settings.SCREEN_SMALL) {
				return ( ( global::com.fennono.games.spaceblocks.Settings.STAGE_H - ((int) (57) ) ) + ((int) (15) ) );
			}
			return ((double) (( global::com.fennono.games.spaceblocks.Settings.STAGE_H - ((int) (57) ) )) );
		}
		
		
		/// <summary>
		/// X position of a task's slot: MARGIN_L + ITEM_SIZE * index. For example, index 2 with ITEM_SIZE
		/// 140 gives 315. If the task is not in taskTypes, the loop runs to the end and the index
		/// equals taskTypes.length, one slot past the last.
		/// </summary>
		public static double getSwipeX(global::com.fennono.games.spaceblocks.tasks.TaskType task) {
			int a = ((int) (0) );
			int num = 0;
			global::Array<global::com.fennono.games.spaceblocks.tasks.TaskType> _g = global::com.fennono.games.spaceblocks.managers.TaskManager.taskTypes;
			while (( num < _g.length )) {
				global::com.fennono.games.spaceblocks.tasks.TaskType t = _g[num];
				num++;
				if ((t == task)) {
					break;
				}
				a++;
			}
			return ((double) (( ( (int)(global::com.fennono.games.spaceblocks.gui.TaskPicker.MARGIN_L) ) + ( ( global::com.fennono.games.spaceblocks.gui.TaskPicker.ITEM_SIZE * a ) ) )) );
		}
		
		
		/// <summary>
		/// Pairs with the EmptyObject constructor: the result has no TaskManager, options or
		/// listeners.
		/// </summary>
		public static object __hx_createEmpty() {
			return new global::com.fennono.games.spaceblocks.gui.TaskPicker(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		/// <summary>
		/// arr[0] must hold the TaskManager; it goes to the full constructor.
		/// </summary>
		public static object __hx_create(global::Array arr) {
			return new global::com.fennono.games.spaceblocks.gui.TaskPicker(((global::com.fennono.games.spaceblocks.managers.TaskManager) (arr[0]) ));
		}
		
		
		/// <summary>
		/// Right-hand space kept free of slots. handleResize raises it to 200 on small screens, and
		/// it keeps that value for later resizes.
		/// </summary>
		public static int MARGIN_R;
		
		/// <summary>
		/// Width of one slot. handleResize recomputes it, and since it is static, getSwipeX and
		/// every instance see the new width.
		/// </summary>
		public static int ITEM_SIZE;
		
		/// <summary>
		/// Declared as double, but every use truncates it to int first.
		/// </summary>
		public static double MARGIN_L;
		
		/// <summary>
		/// Equal to the 45 that handleChange uses for an available task's label y.
		/// </summary>
		public static int Y_VISIBLE;
		
		/// <summary>
		/// Equal to the 115 that handleChange uses for an unavailable task's label y.
		/// </summary>
		public static int Y_HIDDEN;
		
		/// <summary>
		/// render uses a literal 10 for the horizontal minion step, not this field.
		/// </summary>
		public static int MINION_SPACING_X;
		
		/// <summary>
		/// Vertical step between minion rows in render; each row also shifts left by the same
		/// amount.
		/// </summary>
		public static int MINION_SPACING_Y;
		
		static TaskPicker() {
			global::com.fennono.games.spaceblocks.gui.TaskPicker.MARGIN_R = ((int) (130) );
			global::com.fennono.games.spaceblocks.gui.TaskPicker.ITEM_SIZE = ((int) (140) );
			global::com.fennono.games.spaceblocks.gui.TaskPicker.MARGIN_L = ((double) (35) );
			global::com.fennono.games.spaceblocks.gui.TaskPicker.Y_VISIBLE = ((int) (45) );
			global::com.fennono.games.spaceblocks.gui.TaskPicker.Y_HIDDEN = ((int) (115) );
			global::com.fennono.games.spaceblocks.gui.TaskPicker.MINION_SPACING_X = ((int) (10) );
			global::com.fennono.games.spaceblocks.gui.TaskPicker.MINION_SPACING_Y = ((int) (13) );
		}
		
		
		public new global::com.fennono.games.spaceblocks.managers.TaskManager _tasks;
		
		/// <summary>
		/// Slot where the current press began, or -1 when there is no press or no minion could be
		/// taken from that slot.
		/// </summary>
		public new int _dragStart;
		
		/// <summary>
		/// Slot currently under the pointer during a drag, or -1; updateDescription and render read
		/// it.
		/// </summary>
		public new int _dragLast;
		
		/// <summary>
		/// Source slot of the last assignTask call that got past its cancel guard. A quick tap on a
		/// slot reuses it as the source.
		/// </summary>
		public new int _lastSource;
		
		/// <summary>
		/// getTimer value at the last press, used to tell a tap from a drag.
		/// </summary>
		public new int _mouseDown;
		
		public new global::psm.text.TextField _description;
		
		/// <summary>
		/// One Renderable per task type, in taskTypes order.
		/// </summary>
		public new global::Array<object> _options;
		
		/// <summary>
		/// The slot width splits whatever is left after both margins evenly. Example: STAGE_W 1005
		/// with 6 task types gives (1005 - 35 - 130) / 6 = 140.
		/// </summary>
		public override void handleResize() {
			global::com.fennono.games.spaceblocks.gui.TaskPicker.ITEM_SIZE = global::Std.@int((( ( ( double ) (( global::com.fennono.games.spaceblocks.Settings.STAGE_W - ( (int)(global::com.fennono.games.spaceblocks.gui.TaskPicker.MARGIN_L) ) )) - ( ( (int)(global::com.fennono.games.spaceblocks.gui.TaskPicker.MARGIN_R) ) ) ) / global::com.fennono.games.spaceblocks.managers.TaskManager.taskTypes.length )));
			// On small screens the width is recomputed as (STAGE_W - 35 + 40) / count, which
			// ignores MARGIN_R. MARGIN_R is only set to 200 afterwards, so the polygon below
			// already uses 200.
			if (global::com.fennono.games.spaceblocks.Settings.SCREEN_SMALL) {
				global::com.fennono.games.spaceblocks.gui.TaskPicker.ITEM_SIZE = global::Std.@int((( ( ( double ) (( global::com.fennono.games.spaceblocks.Settings.STAGE_W - ( (int)(global::com.fennono.games.spaceblocks.gui.TaskPicker.MARGIN_L) ) )) + ((int) (40) ) ) / global::com.fennono.games.spaceblocks.managers.TaskManager.taskTypes.length )));
				global::com.fennono.games.spaceblocks.gui.TaskPicker.MARGIN_R = ((int) (200) );
			}
			// Redraws the translucent panel strip and the slanted tab above its right end, then
			// places each option at MARGIN_L + ITEM_SIZE * index, the same formula getTaskIndex
			// inverts.
			this.renderer.clearGraphics();
			this.renderer.drawFilledRect(((int) (0) ), ((double) (0.6) ), ((double) (0) ), ((double) (38) ), global::com.fennono.games.spaceblocks.Settings.STAGE_W, ((double) (112) ));
			this.renderer.drawPolygon(((int) (0) ), ((double) (0.6) ), new global::Array<double>(new double[]{global::com.fennono.games.spaceblocks.Settings.STAGE_W - ( ( (int)(global::com.fennono.games.spaceblocks.gui.TaskPicker.MARGIN_R) ) ) + ((int) (38) ), 0.0, global::com.fennono.games.spaceblocks.Settings.STAGE_W, 0.0, global::com.fennono.games.spaceblocks.Settings.STAGE_W - ( ( (int)(global::com.fennono.games.spaceblocks.gui.TaskPicker.MARGIN_R) ) ), ((double) (38) ), global::com.fennono.games.spaceblocks.Settings.STAGE_W, ((double) (38) )}));
			int i = ((int) (0) );
			int num = this._options.length;
			while (( i < num )) {
				int _g = i++;
				((global::com.fennono.games.spaceblocks.Renderable) (this._options[_g]) ).set_x(((double) (( ( (int)(global::com.fennono.games.spaceblocks.gui.TaskPicker.MARGIN_L) ) + ( ( global::com.fennono.games.spaceblocks.gui.TaskPicker.ITEM_SIZE * _g ) ) )) ));
			}
			// The click box covers the full stage width and GUI_BOTTOM_HEIGHT.
			this.setClickBox(((double) (0) ), ((double) (0) ), ((double) (global::com.fennono.games.spaceblocks.Settings.STAGE_W) ), ((double) (global::com.fennono.games.spaceblocks.Settings.GUI_BOTTOM_HEIGHT) ));
			base.handleResize();
		}
		
		
		/// <summary>
		/// Shows the hovered slot's description in the task's colour if that task is available.
		/// Otherwise it shows a fixed-colour notice. The text stays empty when no slot is hovered.
		/// </summary>
		public virtual void updateDescription() {
			this._description.set_text("");
			if (( this._dragLast == -1 )) {
				return;
			}
			global::com.fennono.games.spaceblocks.tasks.TaskType task = global::com.fennono.games.spaceblocks.managers.TaskManager.taskTypes[this._dragLast];
			if (((bool) (((global::com.fennono.games.spaceblocks.managers._TaskManager.MinionTasks) (this._tasks.get_tasks()[this._dragLast]) ).available) )) {
				this._description.set_defaultTextFormat(global::com.fennono.games.spaceblocks.gui.FontSettings.getDefaultTextFormat(((int) (20) ), ((int) (global::com.fennono.games.spaceblocks.Settings.getTaskColor(task)) )));
				this._description.set_text(global::com.fennono.games.spaceblocks.Settings.getTaskDescription(task));
			}
			else {
				this._description.set_defaultTextFormat(global::com.fennono.games.spaceblocks.gui.FontSettings.getDefaultTextFormat(((int) (20) ), ((int) (13753053) )));
				this._description.set_text("(task currently unavailable)");
			}
		}
		
		
		/// <summary>
		/// Stage listeners keep the move and up events arriving after the pointer leaves the panel.
		/// Pointer x is divided by SCREEN_SCALING into panel units before the slot lookup.
		/// </summary>
		public virtual void handleMouseDown(global::psm.events.MouseEvent e) {
			this.get_stage().addEventListener(global::psm.events.MouseEvent.MOUSE_UP, new global::haxe.lang.Closure(((object) (this) ), global::haxe.lang.Runtime.toString("handleMouseUp"), ((int) (1491590424) )));
			this.get_stage().addEventListener(global::psm.events.MouseEvent.MOUSE_MOVE, new global::haxe.lang.Closure(((object) (this) ), global::haxe.lang.Runtime.toString("handleMouseMove"), ((int) (1126253326) )));
			double mouseX = this.get_stage().get_mouseX();
			mouseX /= ((double) (global::com.fennono.games.spaceblocks.Settings.SCREEN_SCALING) );
			this._mouseDown = global::psm.Lib.getTimer();
			this._dragStart = ((int) (this.getTaskIndex(mouseX)) );
			// A press on a slot with no minion to take, or outside any slot, plays the cancel
			// sound and leaves _dragStart at -1. A later release then assigns nothing.
			if (( this.getMinion(this._dragStart) == null )) {
				global::com.fennono.games.spaceblocks.managers.SoundManager.play(global::com.fennono.games.spaceblocks.Sfx.minion_task_cancel, default(global::haxe.lang.Null<double>), default(global::haxe.lang.Null<double>));
				this._dragStart = ((int) (-1) );
			}
			// Starting _dragLast at the press slot highlights it in render and shows its
			// description straight away.
			this._dragLast = this._dragStart;
			this.updateDescription();
			this.render();
		}
		
		
		public virtual void handleMouseMove(global::psm.events.MouseEvent e) {
			double mouseX = this.get_stage().get_mouseX();
			double mouseY = this.get_stage().get_mouseY();
			mouseX /= ((double) (global::com.fennono.games.spaceblocks.Settings.SCREEN_SCALING) );
			mouseY /= ((double) (global::com.fennono.games.spaceblocks.Settings.SCREEN_SCALING) );
			int task = ((int) (this.getTaskIndex(mouseX)) );
			// A pointer above the panel's top edge (y above the panel's own y) counts as no slot.
			// Dragging upward off the panel is therefore a way to cancel.
			if (( mouseY < this.y )) {
				task = ((int) (-1) );
			}
			// The toggle sound and redraw happen only when the hovered slot actually changes.
			if (( task == this._dragLast )) {
				return;
			}
			global::com.fennono.games.spaceblocks.managers.SoundManager.play(global::com.fennono.games.spaceblocks.Sfx.minion_task_toggle, default(global::haxe.lang.Null<double>), default(global::haxe.lang.Null<double>));
			this._dragLast = task;
			this.updateDescription();
			this.render();
		}
		
		
		/// <summary>
		/// Removes the stage listeners added on press. It assigns only when both the press slot and
		/// the release slot are valid.
		/// </summary>
		public virtual void handleMouseUp(global::psm.events.MouseEvent e) {
			double mouseX = this.get_stage().get_mouseX();
			double mouseY = this.get_stage().get_mouseY();
			mouseX /= ((double) (global::com.fennono.games.spaceblocks.Settings.SCREEN_SCALING) );
			mouseY /= ((double) (global::com.fennono.games.spaceblocks.Settings.SCREEN_SCALING) );
			int task = ((int) (this.getTaskIndex(mouseX)) );
			if (( mouseY < this.y )) {
				task = ((int) (-1) );
			}
			this.get_stage().removeEventListener(global::psm.events.MouseEvent.MOUSE_UP, new global::haxe.lang.Closure(((object) (this) ), global::haxe.lang.Runtime.toString("handleMouseUp"), ((int) (1491590424) )));
			this.get_stage().removeEventListener(global::psm.events.MouseEvent.MOUSE_MOVE, new global::haxe.lang.Closure(((object) (this) ), global::haxe.lang.Runtime.toString("handleMouseMove"), ((int) (1126253326) )));
			if (( ( this._dragStart != -1 ) && ( task != -1 ) )) {
				// A release within 150 getTimer units of the press is a tap. A tap on the press
				// slot repeats the last move from _lastSource into that slot. A tap on a different
				// slot, or any slower release, moves from _dragStart.
				if (( ( global::psm.Lib.getTimer() - this._mouseDown ) < 150 )) {
					if (( this._dragStart == task )) {
						this.assignTask(this._lastSource, task);
					}
					else {
						this.assignTask(this._dragStart, task);
					}
				}
				else {
					this.assignTask(this._dragStart, task);
				}
			}
			// Resets both drag indices so updateDescription clears the text and render removes the
			// highlights.
			this._dragStart = ((int) (-1) );
			this._dragLast = ((int) (-1) );
			this.updateDescription();
			this.render();
		}
		
		
		/// <summary>
		/// Picks which minion leaves slot index. An idle minion from inactive comes first.
		/// Otherwise the first active minion that is free wins, meaning not armed for the weapons
		/// task or carrying Resource.empty for other tasks. If every active minion is busy, the
		/// loop ends on the last one. Example: active [armed weapons minion, unarmed weapons
		/// minion] returns the second. Returns null for an index outside get_tasks() or an empty
		/// slot.
		/// </summary>
		public virtual global::com.fennono.games.spaceblocks.actors.Minion getMinion(int index) {
			if (( index < 0 )) {
				return default(global::com.fennono.games.spaceblocks.actors.Minion);
			}
			if (( index > ( this._tasks.get_tasks().length - 1 ) )) {
				return default(global::com.fennono.games.spaceblocks.actors.Minion);
			}
			if ((((global::com.fennono.games.spaceblocks.managers._TaskManager.MinionTasks) (this._tasks.get_tasks()[index]) ).inactive.length > 0)) {
				return ((global::com.fennono.games.spaceblocks.actors.Minion) (((global::com.fennono.games.spaceblocks.managers._TaskManager.MinionTasks) (this._tasks.get_tasks()[index]) ).inactive[0]) );
			}
			if ((((global::com.fennono.games.spaceblocks.managers._TaskManager.MinionTasks) (this._tasks.get_tasks()[index]) ).active.length == 0)) {
				return default(global::com.fennono.games.spaceblocks.actors.Minion);
			}
			global::com.fennono.games.spaceblocks.actors.Minion minion = default(global::com.fennono.games.spaceblocks.actors.Minion);
			int num = 0;
			global::Array<object> _g = ((global::com.fennono.games.spaceblocks.managers._TaskManager.MinionTasks) (this._tasks.get_tasks()[index]) ).active;
			while (( num < _g.length )) {
				global::com.fennono.games.spaceblocks.actors.Minion _m = ((global::com.fennono.games.spaceblocks.actors.Minion) (_g[num++]) );
				minion = _m;
				if ((_m.task.type == global::com.fennono.games.spaceblocks.tasks.TaskType.weapons)) {
					if (!(_m.armed)) {
						break;
					}
				}
				else {
					if ((_m.carrying == Resource.empty)) {
						break;
					}
				}
			}
			return minion;
		}
		
		
		/// <summary>
		/// Cancels with a sound when either index is -1 or both are equal. Otherwise it records
		/// from as _lastSource, even if the move fails below.
		/// </summary>
		public virtual void assignTask(int from, int to) {
			if (( ( ( to == -1 ) || ( from == -1 ) ) || ( to == from ) )) {
				global::com.fennono.games.spaceblocks.managers.SoundManager.play(global::com.fennono.games.spaceblocks.Sfx.minion_task_cancel, default(global::haxe.lang.Null<double>), default(global::haxe.lang.Null<double>));
				return;
			}
			this._lastSource = from;
			global::com.fennono.games.spaceblocks.tasks.TaskType task = global::com.fennono.games.spaceblocks.managers.TaskManager.taskTypes[to];
			global::com.fennono.games.spaceblocks.actors.Minion minion = this.getMinion(from);
			// A drop on the idle task type only plays the cancel sound and reassigns nothing.
			if (global::Type.enumEq<global::com.fennono.games.spaceblocks.tasks.TaskType>(task, global::com.fennono.games.spaceblocks.tasks.TaskType.idle)) {
				global::com.fennono.games.spaceblocks.managers.SoundManager.play(global::com.fennono.games.spaceblocks.Sfx.minion_task_cancel, default(global::haxe.lang.Null<double>), default(global::haxe.lang.Null<double>));
			}
			else {
				// Moves the minion only if the target task is available and the source had a
				// minion. The manager's update runs after setTask.
				if (( ((bool) (((global::com.fennono.games.spaceblocks.managers._TaskManager.MinionTasks) (this._tasks.get_tasks()[to]) ).available) ) && ( minion != default(com.fennono.games.spaceblocks.actors.Minion) ) )) {
					minion.setTask(this._tasks.getTaskInstance(task, minion));
					this._tasks.update();
					global::com.fennono.games.spaceblocks.managers.SoundManager.play(global::com.fennono.games.spaceblocks.Sfx.minion_task_assign, default(global::haxe.lang.Null<double>), default(global::haxe.lang.Null<double>));
				}
				else {
					global::com.fennono.games.spaceblocks.managers.SoundManager.play(global::com.fennono.games.spaceblocks.Sfx.minion_task_cancel, default(global::haxe.lang.Null<double>), default(global::haxe.lang.Null<double>));
				}
			}
		}
		
		
		/// <summary>
		/// Anything left of MARGIN_L maps to slot 0. Otherwise it returns the first n with MARGIN_L
		/// + ITEM_SIZE*n &lt; x &lt; MARGIN_L + ITEM_SIZE*(n+1). Example with 35 and 140: x = 200
		/// fails n = 0 (35..175) and matches n = 1 (175..315). An x exactly on a boundary, or past
		/// the last slot, gives -1, and so does an empty taskTypes.
		/// </summary>
		public virtual int getTaskIndex(double mouseX) {
			int res = ((int) (-1) );
			int i = ((int) (0) );
			int _g = global::com.fennono.games.spaceblocks.managers.TaskManager.taskTypes.length;
			while (( i < _g )) {
				int n = i++;
				// MARGIN_L is truncated to an int here and in the slot test below.
				if (( mouseX < ( (int)(global::com.fennono.games.spaceblocks.gui.TaskPicker.MARGIN_L) ) )) {
					res = ((int) (0) );
					break;
				}
				if (( ( mouseX > ( ( (int)(global::com.fennono.games.spaceblocks.gui.TaskPicker.MARGIN_L) ) + ( ( global::com.fennono.games.spaceblocks.gui.TaskPicker.ITEM_SIZE * n ) ) ) ) && ( mouseX < ( ( (int)(global::com.fennono.games.spaceblocks.gui.TaskPicker.MARGIN_L) ) + ( ( global::com.fennono.games.spaceblocks.gui.TaskPicker.ITEM_SIZE * ( n + 1 ) ) ) ) ) )) {
					res = ((int) (n) );
					break;
				}
			}
			return ((int) (res) );
		}
		
		
		/// <summary>
		/// Redraws first, then checks each slot's label against its target height: 45 when the task
		/// is available, 115 when not.
		/// </summary>
		public virtual void handleChange(global::psm.events.Event e) {
			this.render();
			int i = ((int) (0) );
			int num = 0;
			global::Array<object> _g = this._tasks.get_tasks();
			while (( num < _g.length )) {
				global::com.fennono.games.spaceblocks.managers._TaskManager.MinionTasks task = ((global::com.fennono.games.spaceblocks.managers._TaskManager.MinionTasks) (_g[num++]) );
				double y = ((double) (( task.available ? 45 : 115 )) );
				global::com.fennono.games.spaceblocks.Renderable option = ((global::com.fennono.games.spaceblocks.Renderable) (this._options[i]) );
				global::psm.display.Sprite text = option.getChildAt(((int) (0) ));
				// The label is tweened over 0.6 seconds with a quadratic ease-out, and only when
				// it is not already at the target. This keeps repeated CHANGE events from
				// restarting finished tweens.
				if (( text.y != y )) {
					double time = ((double) (0.6) );
					global::Array<int> properties = new global::Array<int>(new int[]{});
					global::Array<object> properties1 = new global::Array<object>(new object[]{});
					global::Array<int> fields_hashes = new global::Array<int>(new int[]{120, 121});
					global::motion.Actuate.tween(text, time, new global::haxe.lang.DynamicObject(((global::Array<int>) (properties) ), ((global::Array<object>) (properties1) ), ((global::Array<int>) (fields_hashes) ), new global::Array<double>(new double[]{( -y ) + 45, y})), null).ease(global::motion.easing.Quad.get_easeOut());
				}
				i++;
			}
		}
		
		
		/// <summary>
		/// Minions per row is (ITEM_SIZE - 45) / 10 truncated, with a minimum of 3. ITEM_SIZE 140
		/// gives 9.5, so 9.
		/// </summary>
		public virtual void render() {
			int id = ((int) (0) );
			int itemsPerRow = global::Std.@int((( ( ( double ) (( global::com.fennono.games.spaceblocks.gui.TaskPicker.ITEM_SIZE - ((int) (45) ) )) / ((double) (((int) (10) )) ) ) )));
			if (( itemsPerRow < 3 )) {
				itemsPerRow = ((int) (3) );
			}
			int i = ((int) (0) );
			global::Array<object> _g = this._tasks.get_tasks();
			while (( i < _g.length )) {
				global::com.fennono.games.spaceblocks.managers._TaskManager.MinionTasks task = ((global::com.fennono.games.spaceblocks.managers._TaskManager.MinionTasks) (_g[i++]) );
				((global::com.fennono.games.spaceblocks.Renderable) (this._options[id]) ).renderer.clearGraphics();
				int renderedCount = ((int) (-1) );
				// The pressed slot and the hovered slot both get a slanted highlight, stronger
				// (0.3) for an available task than for an unavailable one (0.1).
				if (( ( this._dragStart == id ) || ( this._dragLast == id ) )) {
					int color = ((int) (global::com.fennono.games.spaceblocks.Settings.getTaskColor(task.task)) );
					double alpha = ((double) (( task.available ? 0.3 : 0.1 )) );
					((global::com.fennono.games.spaceblocks.Renderable) (this._options[id]) ).renderer.drawPolygon(((int) (color) ), ((double) (alpha) ), new global::Array<double>(new double[]{0.0, 37.0, global::com.fennono.games.spaceblocks.gui.TaskPicker.ITEM_SIZE, 37.0, -75.0, 112.0, global::com.fennono.games.spaceblocks.gui.TaskPicker.ITEM_SIZE - 75, 112.0}));
				}
				// Inactive minions are drawn first, then active ones, sharing one counter that
				// starts at -1, so the first minion is number 0. Minion k sits at x = -5 + (k %
				// perRow)*10 - row*13 and y = 75 + row*13. Example: k = 10 with 9 per row gives
				// row 1, x = -8, y = 88.
				int minionIndex = ((int) (0) );
				global::Array<object> _g1 = task.inactive;
				while (( minionIndex < _g1.length )) {
					global::com.fennono.games.spaceblocks.actors.Minion minion = ((global::com.fennono.games.spaceblocks.actors.Minion) (_g1[minionIndex++]) );
					global::com.fennono.games.spaceblocks.Renderable item = ((global::com.fennono.games.spaceblocks.Renderable) (this._options[id]) );
					renderedCount++;
					int row = ((int) (global::System.Math.Floor(((double) (renderedCount) ) / itemsPerRow)) );
					global::com.fennono.games.spaceblocks.renderers.ItemRenderer.renderMinion(item, minion, ( -5 ) + ( renderedCount % itemsPerRow ) * 10 - row * global::com.fennono.games.spaceblocks.gui.TaskPicker.MINION_SPACING_Y, 75 + row * global::com.fennono.games.spaceblocks.gui.TaskPicker.MINION_SPACING_Y, new global::haxe.lang.Null<bool>(false, true));
				}
				int minionIndex1 = ((int) (0) );
				global::Array<object> _g2 =  task.active ;
				while (( minionIndex1 < _g2.length )) {
					global::com.fennono.games.spaceblocks.actors.Minion minion = ((global::com.fennono.games.spaceblocks.actors.Minion) (_g2[minionIndex1++]) );
					global::com.fennono.games.spaceblocks.Renderable item1 = ((global::com.fennono.games.spaceblocks.Renderable) (this._options[id]) );
					renderedCount++;
					int row = ((int) (global::System.Math.Floor(((double) (renderedCount) ) / itemsPerRow)) );
					global::com.fennono.games.spaceblocks.renderers.ItemRenderer.renderMinion(item1, minion, ( -5 ) + ( renderedCount % itemsPerRow ) * 10 - row * global::com.fennono.games.spaceblocks.gui.TaskPicker.MINION_SPACING_Y, 75 + row * global::com.fennono.games.spaceblocks.gui.TaskPicker.MINION_SPACING_Y, new global::haxe.lang.Null<bool>(false, true));
				}
				id++;
			}
		}
		
		
		/// <summary>
		/// Hiding moves the panel by the stage height, STAGE_H.
		/// </summary>
		public override object getHideValues() {
			return new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{121}), new global::Array<double>(new double[]{global::com.fennono.games.spaceblocks.Settings.STAGE_H}));
		}
		
		
		/// <summary>
		/// Shown position is 112 above the stage bottom, plus 15 on small screens.
		/// </summary>
		public override object getShowValues() {
			if (global::com.fennono.games.spaceblocks.Settings.SCREEN_SMALL) {
				return new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{121}), new global::Array<double>(new double[]{( ( global::com.fennono.games.spaceblocks.Settings.STAGE_H - ((int) (112) ) ) + ((int) (15) ) )}));
			}
			return new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{121}), new global::Array<double>(new double[]{( global::com.fennono.games.spaceblocks.Settings.STAGE_H - ((int) (112) ) )}));
		}
		
		
		/// <summary>
		/// Numeric reflective setter covering only the four int fields, by hash. Other names fall
		/// through to GUIBase. Values are truncated to int.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			switch (hash) {
				case 1248144616:
				{
					this._mouseDown = ((int) (value) );
					return value;
				}
				
				
				case 1335255280:
				{
					this._lastSource = ((int) (value) );
					return value;
				}
				
				
				case 1833133001:
				{
					this._dragLast = ((int) (value) );
					return value;
				}
				
				
				case 1107517327:
				{
					this._dragStart = ((int) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// Reflective setter by name hash. The hashes match those in __hx_getField, and _options is
		/// cast back to Array&lt;object&gt;.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			switch (hash) {
				case 431394015:
				{
					this._options = ((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (value) ))) );
					return value;
				}
				
				
				case 1160165117:
				{
					this._description = ((global::psm.text.TextField) (value) );
					return value;
				}
				
				
				case 1248144616:
				{
					this._mouseDown = global::haxe.lang.Runtime.toInt(value);
					return value;
				}
				
				
				case 1335255280:
				{
					this._lastSource = global::haxe.lang.Runtime.toInt(value);
					return value;
				}
				
				
				case 1833133001:
				{
					this._dragLast = global::haxe.lang.Runtime.toInt(value);
					return value;
				}
				
				
				case 1107517327:
				{
					this._dragStart = global::haxe.lang.Runtime.toInt(value);
					return value;
				}
				
				
				case 114812111:
				{
					this._tasks = ((global::com.fennono.games.spaceblocks.managers.TaskManager) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// Reflective getter. Method hashes return bound Closures, the same kind the constructor
		/// registers as listeners. Field hashes return the field values.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 362677493:
				{
					return new global::haxe.lang.Closure(((object) (this) ), global::haxe.lang.Runtime.toString("getShowValues"), ((int) (362677493) ));
				}
				
				
				case 1135543930:
				{
					return new global::haxe.lang.Closure(((object) (this) ), global::haxe.lang.Runtime.toString("getHideValues"), ((int) (1135543930) ));
				}
				
				
				case 86600534:
				{
					return new global::haxe.lang.Closure(((object) (this) ), global::haxe.lang.Runtime.toString("render"), ((int) (86600534) ));
				}
				
				
				case 94287672:
				{
					return new global::haxe.lang.Closure(((object) (this) ), global::haxe.lang.Runtime.toString("handleChange"), ((int) (94287672) ));
				}
				
				
				case 409824791:
				{
					return new global::haxe.lang.Closure(((object) (this) ), global::haxe.lang.Runtime.toString("getTaskIndex"), ((int) (409824791) ));
				}
				
				
				case 457602324:
				{
					return new global::haxe.lang.Closure(((object) (this) ), global::haxe.lang.Runtime.toString("assignTask"), ((int) (457602324) ));
				}
				
				
				case 1330990252:
				{
					return new global::haxe.lang.Closure(((object) (this) ), global::haxe.lang.Runtime.toString("getMinion"), ((int) (1330990252) ));
				}
				
				
				case 1491590424:
				{
					return new global::haxe.lang.Closure(((object) (this) ), global::haxe.lang.Runtime.toString("handleMouseUp"), ((int) (1491590424) ));
				}
				
				
				case 1126253326:
				{
					return new global::haxe.lang.Closure(((object) (this) ), global::haxe.lang.Runtime.toString("handleMouseMove"), ((int) (1126253326) ));
				}
				
				
				case 1026447455:
				{
					return new global::haxe.lang.Closure(((object) (this) ), global::haxe.lang.Runtime.toString("handleMouseDown"), ((int) (1026447455) ));
				}
				
				
				case 1132901747:
				{
					return new global::haxe.lang.Closure(((object) (this) ), global::haxe.lang.Runtime.toString("updateDescription"), ((int) (1132901747) ));
				}
				
				
				case 1453817788:
				{
					return new global::haxe.lang.Closure(((object) (this) ), global::haxe.lang.Runtime.toString("handleResize"), ((int) (1453817788) ));
				}
				
				
				case 431394015:
				{
					return this._options;
				}
				
				
				case 1160165117:
				{
					return this._description;
				}
				
				
				case 1248144616:
				{
					return this._mouseDown;
				}
				
				
				case 1335255280:
				{
					return this._lastSource;
				}
				
				
				case 1833133001:
				{
					return this._dragLast;
				}
				
				
				case 1107517327:
				{
					return this._dragStart;
				}
				
				
				case 114812111:
				{
					return this._tasks;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
		
		
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			switch (hash) {
				case 1248144616:
				{
					return ((double) (this._mouseDown) );
				}
				
				
				case 1335255280:
				{
					return ((double) (this._lastSource) );
				}
				
				
				case 1833133001:
				{
					return ((double) (this._dragLast) );
				}
				
				
				case 1107517327:
				{
					return ((double) (this._dragStart) );
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// Reflective invoke by hash. The show, hide and resize overrides go through slowCallField.
		/// Void methods fall out of the switch and return null.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::Array dynargs) {
			switch (hash) {
				case 362677493:
				case 1135543930:
				case 1453817788:
				{
					return global::haxe.lang.Runtime.slowCallField(this, field, dynargs);
				}
				
				
				case 86600534:
				{
					this.render();
					break;
				}
				
				
				case 94287672:
				{
					this.handleChange(((global::psm.events.Event) (dynargs[0]) ));
					break;
				}
				
				
				case 409824791:
				{
					return ((object) (this.getTaskIndex(((double) (global::haxe.lang.Runtime.toDouble(dynargs[0])) ))) );
				}
				
				
				case 457602324:
				{
					this.assignTask(global::haxe.lang.Runtime.toInt(dynargs[0]), global::haxe.lang.Runtime.toInt(dynargs[1]));
					break;
				}
				
				
				case 1330990252:
				{
					return ((object) (this.getMinion(global::haxe.lang.Runtime.toInt(dynargs[0]))) );
				}
				
				
				case 1491590424:
				{
					this.handleMouseUp(((global::psm.events.MouseEvent) (dynargs[0]) ));
					break;
				}
				
				
				case 1126253326:
				{
					this.handleMouseMove(((global::psm.events.MouseEvent) (dynargs[0]) ));
					break;
				}
				
				
				case 1026447455:
				{
					this.handleMouseDown(((global::psm.events.MouseEvent) (dynargs[0]) ));
					break;
				}
				
				
				case 1132901747:
				{
					this.updateDescription();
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
		/// Lists this class's reflective field names, then appends the base class's.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("_options");
			baseArr.push("_description");
			baseArr.push("_mouseDown");
			baseArr.push("_lastSource");
			baseArr.push("_dragLast");
			baseArr.push("_dragStart");
			baseArr.push("_tasks");
			base.__hx_getFields(baseArr);
		}
		
		
	}
}
