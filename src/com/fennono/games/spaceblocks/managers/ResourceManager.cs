/*
 * Tallies the station's energy, material, food and raw food from the rooms held by the given build
 * manager, and answers whether those totals cover a room's price. The constructor stores the build
 * manager and runs update at once, so the totals are valid from creation. update rebuilds every
 * total from zero and then raises a CHANGE event for listeners. getNumResources and canAfford only
 * read the cached totals, so they reflect the station as of the last update call. The __hx_
 * overrides expose the same fields and methods by name hash for dynamic access.
 */
using System;

namespace com.fennono.games.spaceblocks.managers {
	public class ResourceManager : global::psm.events.EventDispatcher {
		/// <summary>
		/// Creates an instance with no setup: _build stays null and the totals stay zero until they
		/// are set through __hx_setField.
		/// </summary>
		public ResourceManager(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		public ResourceManager(global::com.fennono.games.spaceblocks.managers.BuildManager build) : base(global::haxe.lang.EmptyObject.EMPTY) {
			global::com.fennono.games.spaceblocks.managers.ResourceManager.__hx_ctor_com_fennono_games_spaceblocks_managers_ResourceManager(this, build);
		}
		
		
		/// <summary>
		/// The dispatcher base is set up first so that the CHANGE event raised by update has a
		/// working dispatcher. _build must be assigned before update, because update reads
		/// _build.station.rooms.
		/// </summary>
		public static void __hx_ctor_com_fennono_games_spaceblocks_managers_ResourceManager(global::com.fennono.games.spaceblocks.managers.ResourceManager __temp_me164, global::com.fennono.games.spaceblocks.managers.BuildManager build) {
			global::psm.events.EventDispatcher.__hx_ctor_psm_events_EventDispatcher(__temp_me164);
			__temp_me164._build = build;
			__temp_me164.update();
		}
		
		
		public static object __hx_createEmpty() {
			return new global::com.fennono.games.spaceblocks.managers.ResourceManager(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		/// <summary>
		/// The build manager is taken from arr[0].
		/// </summary>
		public static object __hx_create(global::Array arr) {
			return new global::com.fennono.games.spaceblocks.managers.ResourceManager(((global::com.fennono.games.spaceblocks.managers.BuildManager) (arr[0]) ));
		}
		
		
		/// <summary>
		/// The totals are overwritten by each update call, so a direct write lasts only until the
		/// next recompute.
		/// </summary>
		public int energy;
		
		public int material;
		
		public int food;
		
		public int rawfood;
		
		public global::com.fennono.games.spaceblocks.managers.BuildManager _build;
		
		/// <summary>
		/// Zeroes the four totals, then sums the inventories of finished rooms into them. Each
		/// resource index is the same number getNumResources switches on: 1 material, 2 energy, 3
		/// raw food, 4 food.
		/// </summary>
		public virtual void update() {
			this.energy = default(int);
			this.material = default(int);
			this.food = default(int);
			this.rawfood = default(int);
			int _g = 0;
			// The room list is read on every call, so rooms added or removed since the last update
			// are counted correctly.
			global::Array<object> _g1 = this._build.station.rooms;
			while (((int) (_g) ) < _g1.length) {
				global::com.fennono.games.spaceblocks.grid.Room room = ((global::com.fennono.games.spaceblocks.grid.Room) (_g1[((int) (_g) )]) );
				_g = ((int) (((int) (_g) + 1) ) );
				// Rooms still under construction add nothing. For example, a room at progress 0.5
				// is skipped, while one at 1 is counted.
				if ((room.constructionProgress < 1)) {
					continue;
				}
				
				this.energy += ((int) (room.inventory.resources[2]) );
				this.food += ((int) (room.inventory.resources[4]) );
				this.rawfood += ((int) (room.inventory.resources[3]) );
				// The room's type comes from its entrance cell, or from its first ordered cell if
				// it has no entrance. A weapon room has already added its energy, food and raw
				// food above, and only its material is left out.
				if (((room.entrance != null) ? room.entrance.type : ((global::com.fennono.games.spaceblocks.grid.Cell) (room.cellsOrdered[0]) ).type) == global::com.fennono.games.spaceblocks.grid.CellType.weapon) {
					continue;
				}
				
				this.material += ((int) (room.inventory.resources[1]) );
			}
			
			// The event fires after every recompute, even when no total changed.
			this.dispatchEvent(new global::psm.events.Event(global::haxe.lang.Runtime.toString(global::psm.events.Event.CHANGE)));
		}
		
		
		/// <summary>
		/// Returns -1 for any resource code other than 1 to 4.
		/// </summary>
		public virtual int getNumResources(global::com.fennono.games.spaceblocks.Resource type) {
			switch (((int) (global::haxe.lang.Runtime.toInt(((object) (type) ))) )) {
				case 1:
				{
					return this.material;
				}
				
				
				case 2:
				{
					return this.energy;
				}
				
				
				case 4:
				{
					return this.food;
				}
				
				
				case 3:
				{
					return this.rawfood;
				}
				
				
				default:
				{
					return -1;
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Checks only energy, material and food against the price from Settings.getRoomPrice; raw
		/// food is not compared. It returns false at the first shortfall. For example, with energy
		/// 5 and a price of 8 energy, it stops at the first check.
		/// </summary>
		public virtual bool canAfford(global::com.fennono.games.spaceblocks.grid.CellType roomType) {
			object roomPrice = global::com.fennono.games.spaceblocks.Settings.getRoomPrice(roomType);
			if (global::haxe.lang.Runtime.compare(this.energy, ((int) (global::haxe.lang.Runtime.getField_f(((object) (roomPrice) ), "energy", 2067310792, true)) )) < 0) {
				return false;
			}
			
			if (global::haxe.lang.Runtime.compare(this.material, ((int) (global::haxe.lang.Runtime.getField_f(((object) (roomPrice) ), "material", 1889885351, true)) )) < 0) {
				return false;
			}
			
			if (global::haxe.lang.Runtime.compare(this.food, ((int) (global::haxe.lang.Runtime.getField_f(((object) (roomPrice) ), "food", 1136680606, true)) )) < 0) {
				return false;
			}
			
			return true;
		}
		
		
		/// <summary>
		/// Each case matches the hash paired with one total. The double is truncated by the int
		/// cast, so 3.7 is stored as 3.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			switch (hash) {
				case 362563718:
				{
					this.rawfood = ((int) (value) );
					return value;
				}
				
				
				case 1136680606:
				{
					this.food = ((int) (value) );
					return value;
				}
				
				
				case 1889885351:
				{
					this.material = ((int) (value) );
					return value;
				}
				
				
				case 2067310792:
				{
					this.energy = ((int) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Unlike the double setter, this one also accepts _build, and it converts values with
		/// Runtime.toInt.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			switch (hash) {
				case 919741039:
				{
					this._build = ((global::com.fennono.games.spaceblocks.managers.BuildManager) (value) );
					return value;
				}
				
				
				case 362563718:
				{
					this.rawfood = global::haxe.lang.Runtime.toInt(value);
					return value;
				}
				
				
				case 1136680606:
				{
					this.food = global::haxe.lang.Runtime.toInt(value);
					return value;
				}
				
				
				case 1889885351:
				{
					this.material = global::haxe.lang.Runtime.toInt(value);
					return value;
				}
				
				
				case 2067310792:
				{
					this.energy = global::haxe.lang.Runtime.toInt(value);
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Method names return a Closure bound to this instance. Field names return the current
		/// value, and any other hash falls through to the base class.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 428073168:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("canAfford"), 428073168);
				}
				
				
				case 67843701:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("getNumResources"), 67843701);
				}
				
				
				case 117802505:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("update"), 117802505);
				}
				
				
				case 919741039:
				{
					return this._build;
				}
				
				
				case 362563718:
				{
					return this.rawfood;
				}
				
				
				case 1136680606:
				{
					return this.food;
				}
				
				
				case 1889885351:
				{
					return this.material;
				}
				
				
				case 2067310792:
				{
					return this.energy;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			switch (hash) {
				case 362563718:
				{
					return this.rawfood;
				}
				
				
				case 1136680606:
				{
					return this.food;
				}
				
				
				case 1889885351:
				{
					return this.material;
				}
				
				
				case 2067310792:
				{
					return this.energy;
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// The void method update runs and then yields null through the default(object) at the end.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::Array dynargs) {
			switch (hash) {
				case 428073168:
				{
					return this.canAfford(((global::com.fennono.games.spaceblocks.grid.CellType) (dynargs[0]) ));
				}
				
				
				case 67843701:
				{
					return this.getNumResources(((global::com.fennono.games.spaceblocks.Resource) (dynargs[0]) ));
				}
				
				
				case 117802505:
				{
					this.update();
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
		/// Adds this class's field names before the base class adds its own.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("_build");
			baseArr.push("rawfood");
			baseArr.push("food");
			baseArr.push("material");
			baseArr.push("energy");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
	}
}
