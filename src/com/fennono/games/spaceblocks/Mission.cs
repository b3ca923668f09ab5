/*
 * Holds one mission: its MissionType, a list of requirements, a level number and two completion
 * flags. checkCompleted reports whether every requirement currently passes but sets no flag;
 * callers record success with setCompletedThisRound or setCompletedPreviously. reset clears only
 * the per-round flag, while setUncompleted clears both. The __hx_ members expose these fields and
 * methods to the Haxe runtime by name hash.
 */
using System;
using haxe.lang;

namespace com.fennono.games.spaceblocks{
	public class Mission : haxe.lang.HxObject {
		public Mission(haxe.lang.EmptyObject empty) {
		}
		
		
		public Mission(global::com.fennono.games.spaceblocks.MissionType type, global::Array<object> toComplete, global::haxe.lang.Null<int> level) {
			global::com.fennono.games.spaceblocks.Mission.__hx_ctor_com_fennono_games_spaceblocks_Mission(this, type, toComplete, level);
		}
		
		
		/// <summary>
		/// Both flags start false and a null level becomes 0. The list is stored as passed and its
		/// elements are cast to Requirement only when checkCompleted runs, so an element of the
		/// wrong type fails there rather than here.
		/// </summary>
		public static void __hx_ctor_com_fennono_games_spaceblocks_Mission(global::com.fennono.games.spaceblocks.Mission __temp_me30, global::com.fennono.games.spaceblocks.MissionType type, global::Array<object> toComplete, global::haxe.lang.Null<int> level) {
			__temp_me30.completedPreviously = false;
			__temp_me30.completedThisRound = false;
			__temp_me30.level = 0;
			object levelDynamic = level.toDynamic();
			int l = ( global::haxe.lang.Runtime.eq(levelDynamic, default(global::haxe.lang.Null<int>).toDynamic()) ? (0) : ((level).value) );
			__temp_me30.type = type;
			__temp_me30.requirements = toComplete;
			__temp_me30.level = l;
		}
		
		
		public static new object __hx_createEmpty() {
			return new global::com.fennono.games.spaceblocks.Mission(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		/// <summary>
		/// Expects the runtime argument array to hold the type, the requirement list and an
		/// optional level, in that order.
		/// </summary>
		public static new object __hx_create(global::Array arr) {
			return new global::com.fennono.games.spaceblocks.Mission(((global::com.fennono.games.spaceblocks.MissionType) (arr[0]) ), ((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (arr[1]) ))) ), global::haxe.lang.Null<object>.ofDynamic<int>(arr[2]));
		}
		
		
		public global::com.fennono.games.spaceblocks.MissionType type;
		
		/// <summary>
		/// Every element must be a Requirement, because checkCompleted casts each one.
		/// </summary>
		public global::Array<object> requirements;
		
		public int level;
		
		/// <summary>
		/// Set by setCompletedThisRound and cleared by both reset and setUncompleted.
		/// </summary>
		public bool completedThisRound;
		
		/// <summary>
		/// Set by setCompletedPreviously; of this class's methods, only setUncompleted clears it.
		/// </summary>
		public bool completedPreviously;
		
		/// <summary>
		/// Tests requirements in list order and returns false at the first failing test, so later
		/// requirements are not evaluated. An empty list counts as completed.
		/// </summary>
		public virtual bool checkCompleted() {
			int index = 0;
			global::Array<object> list = this.requirements;
			while (( index < list.length )) {
				global::com.fennono.games.spaceblocks.tutorial.requirements.Requirement requirement = ((global::com.fennono.games.spaceblocks.tutorial.requirements.Requirement) (list[index]) );
				 ++ index;
				if (!(requirement.test())) {
					return false;
				}
				
			}
			
			return true;
		}
		
		
		/// <summary>
		/// Writes a trace line naming the mission type, then sets the persistent flag, even if it
		/// is already true.
		/// </summary>
		public virtual void setCompletedPreviously() {
			global::haxe.Log.trace.__hx_invoke2_o(default(double), default(double), "mission: " + global::Std.@string(((object) (this.type) )) + " set as completed ", new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{302979532, 1547539107, 1648581351}), new global::Array<object>(new object[]{"setCompletedPreviously", "com.fennono.games.spaceblocks.Mission", "Mission.hx"}), new global::Array<int>(new int[]{1981972957}), new global::Array<double>(new double[]{30})));
			this.completedPreviously = true;
		}
		
		
		public virtual void setCompletedThisRound() {
			this.completedThisRound = true;
		}
		
		
		public virtual void reset() {
			this.completedThisRound = false;
		}
		
		
		/// <summary>
		/// Clears both flags, unlike reset, which leaves completedPreviously alone.
		/// </summary>
		public virtual void setUncompleted() {
			this.completedPreviously = false;
			this.completedThisRound = false;
		}
		
		
		/// <summary>
		/// Float-typed write path for level, truncated with an int cast.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			switch (hash) {
				case 1919096196:
				{
					this.level = ((int) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Object writes by hash. The two flags are unboxed with a direct bool cast, requirements
		/// is cast to Array&lt;object&gt;, and level goes through Runtime.toInt.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			switch (hash) {
				case 1161478661:
				{
					this.completedThisRound = ((bool) (value) );
					return value;
				}
				
				
				case 1245826960:
				{
					this.requirements = ((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (value) ))) );
					return value;
				}
				
				
				case 1292432058:
				{
					this.type = ((global::com.fennono.games.spaceblocks.MissionType) (value) );
					return value;
				}
				
				
				case 1419966447:
				{
					this.completedPreviously = ((bool) (value) );
					return value;
				}
				
				
				case 1919096196:
				{
					this.level = global::haxe.lang.Runtime.toInt(value);
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Reads by hash return a field value, or a Closure for one of the five methods.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 904892323:
				{
					return new global::haxe.lang.Closure(this, "checkCompleted", 904892323);
				}
				
				
				case 1161478661:
				{
					return this.completedThisRound;
				}
				
				
				case 1245826960:
				{
					return this.requirements;
				}
				
				
				case 1292432058:
				{
					return this.type;
				}
				
				
				case 1419966447:
				{
					return this.completedPreviously;
				}
				
				
				case 1617289581:
				{
					return new global::haxe.lang.Closure(this, "setCompletedPreviously", 1617289581);
				}
				
				
				case 1724402127:
				{
					return new global::haxe.lang.Closure(this, "reset", 1724402127);
				}
				
				
				case 1919096196:
				{
					return this.level;
				}
				
				
				case 2019430983:
				{
					return new global::haxe.lang.Closure(this, "setCompletedThisRound", 2019430983);
				}
				
				
				case 2090689424:
				{
					return new global::haxe.lang.Closure(this, "setUncompleted", 2090689424);
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			switch (hash) {
				case 1919096196:
				{
					return ((double) (this.level) );
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Only checkCompleted returns a value here. The four void methods break out and fall to
		/// the null return below.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::Array dynargs) {
			switch (hash) {
				case 904892323:
				{
					return this.checkCompleted();
				}
				
				
				case 1617289581:
				{
					this.setCompletedPreviously();
					break;
				}
				
				
				case 1724402127:
				{
					this.reset();
					break;
				}
				
				
				case 2019430983:
				{
					this.setCompletedThisRound();
					break;
				}
				
				
				case 2090689424:
				{
					this.setUncompleted();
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
		/// Adds this class's field names for runtime reflection, then the base class's.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("completedPreviously");
			baseArr.push("completedThisRound");
			baseArr.push("level");
			baseArr.push("requirements");
			baseArr.push("type");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
	}
}
