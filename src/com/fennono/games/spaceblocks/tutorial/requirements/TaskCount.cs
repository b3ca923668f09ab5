/*
 * Tutorial condition that compares the number of minions assigned to one task type with a
 * threshold. getNumMinions looks up the task manager's per-type entry by the enum index of _task
 * and adds its active and inactive lists. test() then applies an inclusive at-least or at-most
 * comparison, depending on _biggerThan. The constructor helper resolves the nullable flag once.
 * The hash-switched members expose the three fields and both methods to the haxe runtime,
 * including dynamic invocation.
 */
namespace com.fennono.games.spaceblocks.tutorial.requirements {
	public class TaskCount : Requirement {
		public TaskCount(haxe.lang.EmptyObject empty): base(haxe.lang.EmptyObject.EMPTY) {
		}
		
		public TaskCount(global::com.fennono.games.spaceblocks.tasks.TaskType task, int threshold, haxe.lang.Null<bool> biggerThan) {
			global::com.fennono.games.spaceblocks.tutorial.requirements.TaskCount.__hx_ctor_com_fennono_games_spaceblocks_tutorial_requirements_TaskCount(this, task, threshold, biggerThan);
		}
		
		
		/// <summary>
		/// A null biggerThan becomes false, so the default compares as at-most.
		/// </summary>
		public static void __hx_ctor_com_fennono_games_spaceblocks_tutorial_requirements_TaskCount(global::com.fennono.games.spaceblocks.tutorial.requirements.TaskCount __temp_me247, global::com.fennono.games.spaceblocks.tasks.TaskType task, int threshold, haxe.lang.Null<bool> biggerThan) {
			object _hx_tmp;
			bool _hx_tmp1;
			haxe.lang.Null<bool> _hx_local_1 = ((haxe.lang.Null<bool>) (default(haxe.lang.Null<bool>)) );
			_hx_local_1 = _hx_local_1;
			_hx_tmp1 = global::haxe.lang.Runtime.eq(biggerThan.toDynamic(), _hx_local_1.toDynamic());
			if (_hx_tmp1) {
				_hx_tmp = ((object) (false) );
			}
			else {
				_hx_tmp1 = (bool) biggerThan.@value;
				_hx_tmp = ((object) (_hx_tmp1) );
			}
			__temp_me247._task = task;
			__temp_me247._threshold = threshold;
			__temp_me247._biggerThan = global::haxe.lang.Runtime.toBool(_hx_tmp);
		}
		
		
		public static new object __hx_createEmpty() {
			return new global::com.fennono.games.spaceblocks.tutorial.requirements.TaskCount(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public static new object __hx_create(global::Array arr) {
			// Arguments are positional: the task type, the threshold via Runtime.toInt, then the
			// nullable flag.
			return new global::com.fennono.games.spaceblocks.tutorial.requirements.TaskCount(((global::com.fennono.games.spaceblocks.tasks.TaskType) (arr[0]) ), ((int) (global::haxe.lang.Runtime.toInt(arr[1])) ), ((haxe.lang.Null<bool>) (global::haxe.lang.Null<object>.ofDynamic<bool>(arr[2])) ));
		}
		
		
		public global::com.fennono.games.spaceblocks.tasks.TaskType _task;
		
		public int _threshold;
		
		public bool _biggerThan;
		
		/// <summary>
		/// getNumMinions is virtual, so an override changes what test counts. Example: 2 active and
		/// 1 inactive with _threshold 3 give 3, which passes in both modes.
		/// </summary>
		public override bool test() {
			bool _hx_tmp;
			if (this._biggerThan) {
				_hx_tmp = (((int) (this.getNumMinions()) ) >= ((int) (this._threshold) ));
			}
			else {
				_hx_tmp = (((int) (this.getNumMinions()) ) <= ((int) (this._threshold) ));
			}
			return _hx_tmp;
		}
		
		
		/// <summary>
		/// tasks.get_tasks() is indexed by Type.enumIndex(_task), and both the active and inactive
		/// lists count toward the total.
		/// </summary>
		public virtual int getNumMinions() {
			global::com.fennono.games.spaceblocks.managers._TaskManager.MinionTasks minionTask = ((global::com.fennono.games.spaceblocks.managers._TaskManager.MinionTasks) (this.tasks.get_tasks()[global::Type.enumIndex(((object) (this._task) ))]) );
			return minionTask.active.length + minionTask.inactive.length;
		}
		
		
		/// <summary>
		/// Numeric writes to _threshold are truncated by the int cast.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			switch (hash) {
				case 273039212:
				{
					this._threshold = ((int) (value) );
					return value;
				}
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
		}
		
		
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			switch (hash) {
				case 1879913076:
				{
					this._biggerThan = ((bool) (value) );
					return value;
				}
				
				case 273039212:
				{
					this._threshold = ((int) (global::haxe.lang.Runtime.toInt(value)) );
					return value;
				}
				
				case 514852:
				{
					this._task = ((global::com.fennono.games.spaceblocks.tasks.TaskType) (value) );
					return value;
				}
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// Method hashes return closures bound to this instance, and getNumMinions is resolvable
		/// here alongside test.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 1484709581:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("getNumMinions"), 1484709581);
				}
				
				case 1291438162:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("test"), 1291438162);
				}
				
				case 1879913076:
				{
					return this._biggerThan;
				}
				
				case 273039212:
				{
					return this._threshold;
				}
				
				case 514852:
				{
					return this._task;
				}
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
		
		
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			switch (hash) {
				case 273039212:
				{
					return this._threshold;
				}
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// Dynamic calls: getNumMinions is called directly and its int is returned boxed, while
		/// test is routed through Runtime.slowCallField. Other hashes go to Requirement.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::Array dynargs) {
			switch (hash) {
				case 1291438162:
				{
					return global::haxe.lang.Runtime.slowCallField(this, field, dynargs);
				}
				
				case 1484709581:
				{
					return this.getNumMinions();
				}
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
		}
		
		
		/// <summary>
		/// Pushes the three field names ahead of the base class's names.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("_biggerThan");
			baseArr.push("_threshold");
			baseArr.push("_task");
			base.__hx_getFields(baseArr);
		}
		
	}
}
