/*
 * Forms a tree of tutorial steps, each with a message, requirements that must all pass before it
 * can become the current step (_toActivate), and requirements that must all pass for it to finish
 * (_toComplete). A parent keeps its children in substeps. update makes the first ready child
 * current, updates it, and removes it when complete before looking for the next child in the same
 * call. init passes every requirement this step and the game managers, recursing through all
 * substeps. Swipe and highlight fields hold hints for other code, and the __hx_ methods expose
 * fields and methods to the haxe runtime's reflection.
 */
using System;
using haxe.lang;
namespace com.fennono.games.spaceblocks.tutorial{
	public class TutorialStep : global::haxe.lang.HxObject {
		public TutorialStep(global::haxe.lang.EmptyObject empty) {
		}
		
		
		/// <summary>
		/// Public constructor that delegates to the static body, which subclasses such as
		/// EndGameStep also call on themselves.
		/// </summary>
		public TutorialStep(string message, global::Array toComplete, global::Array toActivate) {
			global::com.fennono.games.spaceblocks.tutorial.TutorialStep.__hx_ctor_com_fennono_games_spaceblocks_tutorial_TutorialStep(this, message, toComplete, toActivate);
		}
		
		
		/// <summary>
		/// Copies both requirement lists element by element into new arrays, so later changes to
		/// the caller's arrays do not reach this step. A null message becomes the empty string.
		/// </summary>
		public static void __hx_ctor_com_fennono_games_spaceblocks_tutorial_TutorialStep(global::com.fennono.games.spaceblocks.tutorial.TutorialStep __temp_me212, string message, global::Array toComplete, global::Array toActivate) {
			if (object.Equals(message, null)) {
				message = "";
			}
			
			__temp_me212._message = message;
			__temp_me212.substeps = new global::List<object>();
			__temp_me212.age = 0d;
			__temp_me212._toActivate = new global::Array<object>(new object[]{});
			if ((toActivate != null)) {
				int _g = 0;
				// Length is read through Runtime.getField_f because the parameter is the untyped
				// Array.
				while ((_g < ((int) (global::haxe.lang.Runtime.getField_f(toActivate, "length", 520590566, true)) ))) {
					object v = toActivate[_g++];
					__temp_me212._toActivate.push(v);
				}
				
			}
			
			__temp_me212._toComplete = new global::Array<object>(new object[]{});
			if ((toComplete != null)) {
				int _g1 = 0;
				while ((_g1 < ((int) (global::haxe.lang.Runtime.getField_f(toComplete, "length", 520590566, true)) ))) {
					object v1 = toComplete[_g1++];
					__temp_me212._toComplete.push(v1);
				}
				
			}
			
			// With no completion list and a non-empty message, the step completes after a Delay of
			// 1 + 0.1 per character, so a 20-character message gives 3.0. With an empty message
			// and no list, _toComplete stays empty and checkCompleted passes at once.
			if (((toComplete == null) && ( ! (object.Equals(message, "")) ))) {
				__temp_me212._toComplete.push(new global::com.fennono.games.spaceblocks.tutorial.requirements.Delay(((double) ((1d + (message == null ? ((int) (0) ) : ((int) (((string) (message) ).Length) ) * 0.1)) ) ), default(global::haxe.lang.Null<bool>)));
			}
			
		}
		
		
		public static object __hx_createEmpty() {
			return new global::com.fennono.games.spaceblocks.tutorial.TutorialStep(global::haxe.lang.EmptyObject.EMPTY);
		}
		
		
		public static object __hx_create(global::Array arr) {
			return new global::com.fennono.games.spaceblocks.tutorial.TutorialStep(global::haxe.lang.Runtime.toString(arr[0]), ((global::Array) (arr[1]) ), ((global::Array) (arr[2]) ));
		}
		
		
		/// <summary>
		/// Scans substeps in order and makes the first ready one current; when none is ready, the
		/// previous current is kept. A ready substep earlier in the list replaces a current one
		/// that is still running.
		/// </summary>
		public virtual void update() {
			object item = this.substeps.iterator();
			while (((bool) (global::haxe.lang.Runtime.callField(item, "hasNext", 407283053, ((global::Array) (null) ))) )) {
				global::com.fennono.games.spaceblocks.tutorial.TutorialStep step = ( (( global::com.fennono.games.spaceblocks.tutorial.TutorialStep) (global::haxe.lang.Runtime.callField(item, "next", 1224901875, ((global::Array) (null) ))) ));
				if (step.checkReady()) {
					this.current = step;
					break;
				}
				
			}
			
			if ((this.current != null)) {
				// The current child is updated before its completion check, so its own substeps
				// advance first.
				this.current.update();
				if (this.current.checkCompleted()) {
					// A completed child is removed and update recurses, so several
					// already-complete steps can finish within one call. Recursion stops when the
					// next current step is not complete or no child is ready.
					this.substeps.remove(((object) (((global::com.fennono.games.spaceblocks.tutorial.TutorialStep) (this.current) )) ));
					this.current = null;
					this.update();
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Appends a new child built from the same arguments as the constructor. init reaches only
		/// children that are already in substeps when it runs.
		/// </summary>
		public virtual void add(string message, global::Array toComplete, global::Array toActivate) {
			if (object.Equals(message, null)) {
				message = "";
			}
			
			this.substeps.add(((object) (new global::com.fennono.games.spaceblocks.tutorial.TutorialStep(global::haxe.lang.Runtime.toString(message), toComplete, toActivate)) ));
		}
		
		
		/// <summary>
		/// True only when every activation requirement passes. It stops at the first failing one,
		/// and an empty list is always ready.
		/// </summary>
		public virtual bool checkReady() {
			{
				int _g = 0;
				global::Array<object> _g1 = this._toActivate;
				while ((_g < _g1.length)) {
					global::com.fennono.games.spaceblocks.tutorial.requirements.Requirement r = ( (( global::com.fennono.games.spaceblocks.tutorial.requirements.Requirement) (_g1[_g]) ));
						_g++;
					if ( ! (r.test())) {
						return false;
					}
					
				}
				
			}
			
			return true;
		}
		
		
		/// <summary>
		/// Applies the same rule to _toComplete: all must pass, the first failure returns false,
		/// and an empty list counts as complete.
		/// </summary>
		public virtual bool checkCompleted() {
			{
				int _g = 0;
				global::Array<object> _g1 = this._toComplete;
				while ((_g < _g1.length)) {
					global::com.fennono.games.spaceblocks.tutorial.requirements.Requirement r = ( (( global::com.fennono.games.spaceblocks.tutorial.requirements.Requirement) (_g1[_g]) ));
						_g++;
					if ( ! (r.test())) {
						return false;
					}
					
				}
				
			}
			
			return true;
		}
		
		
		/// <summary>
		/// Gives each activation and completion requirement this step plus the managers, then
		/// recurses into every substep with the same managers.
		/// </summary>
		public virtual void init(global::com.fennono.games.spaceblocks.managers.TutorialManager tutorial, global::com.fennono.games.spaceblocks.managers.BuildManager build, global::com.fennono.games.spaceblocks.managers.InputManager input, global::com.fennono.games.spaceblocks.managers.TaskManager tasks, global::com.fennono.games.spaceblocks.managers.ResourceManager resources, global::com.fennono.games.spaceblocks.managers.EnemyManager enemies) {
			{
				int _g = 0;
				global::Array<object> _g1 = this._toActivate;
				while ((_g < _g1.length)) {
					global::com.fennono.games.spaceblocks.tutorial.requirements.Requirement r = ( (( global::com.fennono.games.spaceblocks.tutorial.requirements.Requirement) (_g1[_g]) ));
						_g++;
					r.init(this, tutorial, build, input, tasks, resources, enemies);
				}
				
			}
			
			{
				int _g2 = 0;
				global::Array<object> _g11 = this._toComplete;
				while ((_g2 < _g11.length)) {
					global::com.fennono.games.spaceblocks.tutorial.requirements.Requirement r1 = ( (( global::com.fennono.games.spaceblocks.tutorial.requirements.Requirement) (_g11[_g2]) ));
						_g2++;
					r1.init(this, tutorial, build, input, tasks, resources, enemies);
				}
				
			}
			
			object item = this.substeps.iterator();
			while (((bool) (global::haxe.lang.Runtime.callField(item, "hasNext", 407283053, ((global::Array) (null) ))) )) {
				global::com.fennono.games.spaceblocks.tutorial.TutorialStep step = ( (( global::com.fennono.games.spaceblocks.tutorial.TutorialStep) (global::haxe.lang.Runtime.callField(item, "next", 1224901875, ((global::Array) (null) ))) ));
				step.init(tutorial, build, input, tasks, resources, enemies);
			}
			
		}
		
		
		/// <summary>
		/// Returns the most recently added child, the tail of substeps.
		/// </summary>
		public virtual global::com.fennono.games.spaceblocks.tutorial.TutorialStep get_last() {
			return ( (( global::com.fennono.games.spaceblocks.tutorial.TutorialStep) (this.substeps.last().value) ));
		}
		
		
		public virtual string get_message() {
			return this._message;
		}
		
		
		/// <summary>
		/// Stores a swipe hint from one task type to another; get_hasSwipe reports whether both
		/// ends are set.
		/// </summary>
		public virtual void setSwipe(global::com.fennono.games.spaceblocks.tasks.TaskType from, global::com.fennono.games.spaceblocks.tasks.TaskType to) {
			this.swipeFromTask = from;
			this.swipeToTask = to;
		}
		
		
		public virtual bool get_hasSwipe() {
			// True when swipeFromTask is not the enum's default value and swipeToTask is not idle.
			return ( (( this.swipeFromTask != default(global::com.fennono.games.spaceblocks.tasks.TaskType)) && ( ! ((this.swipeToTask == global::com.fennono.games.spaceblocks.tasks.TaskType.idle)) )) );
		}
		
		
		/// <summary>
		/// Double-typed reflection write; only age is handled here.
		/// </summary>
		public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties) {
			switch (hash) {
				case 4846783:
				{
					this.age = ((double) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(@field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Reflection setter: each known hash writes one field, casting arrays and lists to their
		/// object-typed form and strings through Runtime.toString. Unknown hashes go to the base
		/// object.
		/// </summary>
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
			switch (hash) {
				case 172071535:
				{
					this.highlightRoom = ((global::com.fennono.games.spaceblocks.grid.Room) (value) );
					return value;
				}
				
				
				case 359865545:
				{
					this.highlightRoomType = ((global::com.fennono.games.spaceblocks.grid.CellType) (value) );
					return value;
				}
				
				
				case 1893359226:
				{
					this.swipeToTask = ((global::com.fennono.games.spaceblocks.tasks.TaskType) (value) );
					return value;
				}
				
				
				case 519404649:
				{
					this.swipeFromTask = ((global::com.fennono.games.spaceblocks.tasks.TaskType) (value) );
					return value;
				}
				
				
				case 1405718344:
				{
					this._message = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 1148084851:
				{
					this._toComplete = ((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (value) ))) );
					return value;
				}
				
				
				case 710049133:
				{
					this._toActivate = ((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (value) ))) );
					return value;
				}
				
				
				case 4846783:
				{
					this.age = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					return value;
				}
				
				
				case 1273207865:
				{
					this.current = ((global::com.fennono.games.spaceblocks.tutorial.TutorialStep) (value) );
					return value;
				}
				
				
				case 1711301159:
				{
					this.substeps = ((global::List<object>) (global::List<object>.__hx_cast<object>(((global::List) (value) ))) );
					return value;
				}
				
				
				case 437335495:
				{
					this.message = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(@field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Reflection getter: fields are returned as stored, methods as bound closures, and
		/// get_hasSwipe and get_last are evaluated when read.
		/// </summary>
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 308638400:
				{
					return this.get_hasSwipe();
				}
				
				
				case 172071535:
				{
					return this.highlightRoom;
				}
				
				
				case 359865545:
				{
					return this.highlightRoomType;
				}
				
				
				case 1893359226:
				{
					return this.swipeToTask;
				}
				
				
				case 519404649:
				{
					return this.swipeFromTask;
				}
				
				
				case 537630174:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("get_message"), 537630174);
				}
				
				
				case 1405718344:
				{
					return this._message;
				}
				
				
				case 1197983199:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("get_last"), 1197983199);
				}
				
				
				case 1202522710:
				{
					return this.get_last();
				}
				
				
				case 1148084851:
				{
					return this._toComplete;
				}
				
				
				case 1169898256:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("init"), 1169898256);
				}
				
				
				case 1990894203:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("checkReady"), 1990894203);
				}
				
				
				case 710049133:
				{
					return this._toActivate;
				}
				
				
				case 904892323:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("checkCompleted"), 904892323);
				}
				
				
				case 117802505:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("update"), 117802505);
				}
				
				
				case 4846783:
				{
					return this.age;
				}
				
				
				case 1273207865:
				{
					return this.current;
				}
				
				
				case 4846113:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("add"), 4846113);
				}
				
				
				case 1711301159:
				{
					return this.substeps;
				}
				
				
				// With handleProperties set, the message is read through get_message, which
				// subclasses override; otherwise the raw message field is returned.
				case 437335495:
				{
					if (handleProperties) {
						return this.get_message();
					}
					 else {
						return this.message;
					}
					
				}
				
				
				case 339841400:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("setSwipe"), 339841400);
				}
				
				
				case 1199515337:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("get_hasSwipe"), 1199515337);
				}
				
				
				default:
				{
					return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties) {
			switch (hash) {
				case 4846783:
				{
					return this.age;
				}
				
				
				default:
				{
					return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Calls the named method with arguments cast from dynargs; methods that return nothing
		/// break out, and the call then yields null.
		/// </summary>
		public override object __hx_invokeField(string @field, int hash, global::Array dynargs) {
			switch (hash) {
				case 1169898256:
				{
					this.init(((global::com.fennono.games.spaceblocks.managers.TutorialManager) (dynargs[0]) ), ((global::com.fennono.games.spaceblocks.managers.BuildManager) (dynargs[1]) ), ((global::com.fennono.games.spaceblocks.managers.InputManager) (dynargs[2]) ), ((global::com.fennono.games.spaceblocks.managers.TaskManager) (dynargs[3]) ), ((global::com.fennono.games.spaceblocks.managers.ResourceManager) (dynargs[4]) ), ((global::com.fennono.games.spaceblocks.managers.EnemyManager) (dynargs[5]) ));
					break;
				}
				
				
				case 1990894203:
				{
					return this.checkReady();
				}
				
				
				case 904892323:
				{
					return this.checkCompleted();
				}
				
				
				case 117802505:
				{
					this.update();
					break;
				}
				
				
				case 4846113:
				{
					this.add(global::haxe.lang.Runtime.toString(dynargs[0]), ((global::Array) (dynargs[1]) ), ((global::Array) (dynargs[2]) ));
					break;
				}
				
				
				case 339841400:
				{
					this.setSwipe(((global::com.fennono.games.spaceblocks.tasks.TaskType) (dynargs[0]) ), ((global::com.fennono.games.spaceblocks.tasks.TaskType) (dynargs[1]) ));
					break;
				}
				
				
				case 1199515337:
				{
					return this.get_hasSwipe();
				}
				
				
				case 537630174:
				{
					return this.get_message();
				}
				
				
				case 1197983199:
				{
					return this.get_last();
				}
				
				
				default:
				{
					return base.__hx_invokeField(@field, hash, dynargs);
				}
				
			}
			
			return default(object);
		}
		
		
		/// <summary>
		/// Lists this class's reflectable names, including the computed hasSwipe and last, before
		/// the base object's names.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("hasSwipe");
			baseArr.push("highlightRoom");
			baseArr.push("highlightRoomType");
			baseArr.push("swipeToTask");
			baseArr.push("swipeFromTask");
			baseArr.push("_message");
			baseArr.push("_toComplete");
			baseArr.push("_toActivate");
			baseArr.push("age");
			baseArr.push("current");
			baseArr.push("last");
			baseArr.push("substeps");
			baseArr.push("message");
			base.__hx_getFields(baseArr);
		}
		
		
		/// <summary>
		/// Raw field that reflection returns when properties are not handled; get_message returns
		/// _message instead.
		/// </summary>
		public string message;
		
		/// <summary>
		/// Holds child steps in the order they were added; update removes each one once it
		/// completes.
		/// </summary>
		public global::List<object> substeps;
		
		/// <summary>
		/// The child that update is currently running, or null when none is active.
		/// </summary>
		public global::com.fennono.games.spaceblocks.tutorial.TutorialStep current;
		
		/// <summary>
		/// Starts at 0 in the constructor.
		/// </summary>
		public double age;
		
		/// <summary>
		/// Requirements that must all pass before update can make this step current.
		/// </summary>
		public global::Array<object> _toActivate;
		
		/// <summary>
		/// Requirements that must all pass before update removes this step from its parent.
		/// </summary>
		public global::Array<object> _toComplete;
		
		/// <summary>
		/// Text returned by get_message; the constructor stores the empty string when it receives
		/// null.
		/// </summary>
		public string _message;
		
		/// <summary>
		/// Start and end of the swipe hint set by setSwipe. get_hasSwipe requires the start to
		/// differ from the enum's default and the end not to be idle.
		/// </summary>
		public global::com.fennono.games.spaceblocks.tasks.TaskType swipeFromTask;
		
		public global::com.fennono.games.spaceblocks.tasks.TaskType swipeToTask;
		
		public global::com.fennono.games.spaceblocks.grid.CellType highlightRoomType;
		
		public global::com.fennono.games.spaceblocks.grid.Room highlightRoom;
		
	}
}
