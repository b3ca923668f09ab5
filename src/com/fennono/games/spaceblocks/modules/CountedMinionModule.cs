/*
 * Keeps minionCount equal to the number of station minions whose task's home room is this room.
 * The count is refreshed whenever progress is added. During update it is refreshed only while
 * progress is above zero and only after the _checkCooldown countdown has run out, at most once per
 * two units of delta. Subclasses change which minions count by overriding testMinion. Only the
 * cooldown is added to the serialized record and the dynamic accessors, while minionCount itself
 * lives in the base.
 */
using System;
using com.fennono.games.spaceblocks.grid;
using com.fennono.games.spaceblocks.actors;
using haxe.lang;
namespace com.fennono.games.spaceblocks.modules
{
	public class CountedMinionModule : global::com.fennono.games.spaceblocks.modules.ModuleBase
	{
		
		public CountedMinionModule(com.fennono.games.spaceblocks.grid.Room room, Resource produces) : base(global::haxe.lang.EmptyObject.EMPTY) {
			global::com.fennono.games.spaceblocks.modules.CountedMinionModule.__hx_ctor_com_fennono_games_spaceblocks_modules_CountedMinionModule(this, room, produces);
		}
		
		
		/// <summary>
		/// With the cooldown at 0, the first update only drives it negative, so the first timed
		/// recount happens on the following update.
		/// </summary>
		public static void __hx_ctor_com_fennono_games_spaceblocks_modules_CountedMinionModule(com.fennono.games.spaceblocks.modules.CountedMinionModule __temp_me177, com.fennono.games.spaceblocks.grid.Room room, Resource produces) {
			global::com.fennono.games.spaceblocks.modules.ModuleBase.__hx_ctor_com_fennono_games_spaceblocks_modules_ModuleBase(__temp_me177, room, produces);
			__temp_me177._checkCooldown = ((double) (0) );
		}
		
		
		public static new object __hx_createEmpty() {
			return new global::com.fennono.games.spaceblocks.modules.CountedMinionModule(global::haxe.lang.EmptyObject.EMPTY);
		}
		
		
		public static new object __hx_create(global::Array arr) {
			return new global::com.fennono.games.spaceblocks.modules.CountedMinionModule(((global::com.fennono.games.spaceblocks.grid.Room) (arr[0]) ), ((Resource) (arr[1]) ));
		}
		
		
		public CountedMinionModule(global::haxe.lang.EmptyObject empty) : base(empty) {
		}
		
		
		/// <summary>
		/// The base progress step runs first, so completions are already reflected in _progress
		/// before the check. The countdown is decremented after the check, so a recount that resets
		/// it to 2 still loses this frame's delta.
		/// </summary>
		public override void update(double delta) {
			base.update(delta);
			if (( ( this._progress > 0 ) && ( this._checkCooldown < 0 ) )) {
				this.countMinions();
			}
			
			this._checkCooldown -= delta;
			// A NaN delta would leave the cooldown NaN, and NaN < 0 is false, so timed recounts
			// would stop for good; resetting to 0 avoids that.
			if (global::System.Double.IsNaN(this._checkCooldown)) {
				this._checkCooldown = ((double) (0) );
			}
			
		}
		
		
		/// <summary>
		/// Recounts after every external push, including one the base ignored because canProgress
		/// was false.
		/// </summary>
		public override void addProgress(double value) {
			base.addProgress(value);
			this.countMinions();
		}
		
		
		/// <summary>
		/// Scans the whole station minion list; an empty list yields 0. The cooldown restarts at 2
		/// whether or not any minion matched.
		/// </summary>
		public virtual void countMinions() {
			this.minionCount = 0;
			int minionIndex = 0;
			global::Array<object> minions = this._room.station.minions;
			while (( minionIndex < minions.length )) {
				global::com.fennono.games.spaceblocks.actors.Minion minion = ((global::com.fennono.games.spaceblocks.actors.Minion) (minions[minionIndex]) );
				 ++ minionIndex;
				if (( ! (this.testMinion(minion)) )) {
					continue;
				}
				
				this.minionCount++;
			}
			
			this._checkCooldown = ((double) (2) );
		}
		
		
		/// <summary>
		/// Compares references, and reads minion.task with no null check, so it assumes every
		/// minion has a task.
		/// </summary>
		public virtual bool testMinion(com.fennono.games.spaceblocks.actors.Minion minion) {
			return ( ((object) (minion.task.homeRoom) ) == ((object) (this._room) ) );
		}
		
		
		/// <summary>
		/// Time left before update may recount; a negative value means a recount is due.
		/// </summary>
		public double _checkCooldown;
		
		
		/// <summary>
		/// Adds the cooldown as a single number entry to the base record, with no object entries.
		/// </summary>
		public override object _serialize() {
			global::com.fennono.games.spaceblocks.modules.CountedMinionModule _gthis = this;
			global::Array<int> objectHashes = new global::Array<int>(new int[]{});
			
			global::Array<object> objectValues = new global::Array<object>(new object[]{});
			
			global::Array<int> numberHashes = new global::Array<int>(new int[]{1643948179});
			
			return _gthis.serializeMerge(base._serialize(), new global::haxe.lang.DynamicObject(objectHashes, objectValues, numberHashes, new global::Array<double>(new double[]{this._checkCooldown})));
		}
		
		
		/// <summary>
		/// Numeric setter for the cooldown; other hashes go to the base.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			switch (hash) {
				case 542021844:
				{
					this._checkCooldown = ((double) (value) );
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
				case 542021844:
				{
					this._checkCooldown = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Exposes this class's overridden methods as bound closures and the cooldown as a value.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 1351932321:
				{
					return new global::haxe.lang.Closure(this, "_serialize", 1351932321);
				}
				
				
				case 1811089768:
				{
					return new global::haxe.lang.Closure(this, "testMinion", 1811089768);
				}
				
				
				case 1465184046:
				{
					return new global::haxe.lang.Closure(this, "countMinions", 1465184046);
				}
				
				
				case 931606254:
				{
					return new global::haxe.lang.Closure(this, "addProgress", 931606254);
				}
				
				
				case 117802505:
				{
					return new global::haxe.lang.Closure(this, "update", 117802505);
				}
				
				
				case 542021844:
				{
					return this._checkCooldown;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			switch (hash) {
				case 542021844:
				{
					return this._checkCooldown;
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// testMinion takes its minion from the first argument, and countMinions yields null. The
		/// other overrides go through the slow reflective call.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::Array dynargs) {
			switch (hash) {
				case 117802505:
				case 931606254:
				case 1351932321:
				{
					return global::haxe.lang.Runtime.slowCallField(this, field, dynargs);
				}
				
				
				case 1811089768:
				{
					return this.testMinion(((global::com.fennono.games.spaceblocks.actors.Minion) (dynargs[0]) ));
				}
				
				
				case 1465184046:
				{
					this.countMinions();
					break;
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			return null;
		}
		
		
		/// <summary>
		/// Adds the cooldown name before the base's names.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("_checkCooldown");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
	}

}
