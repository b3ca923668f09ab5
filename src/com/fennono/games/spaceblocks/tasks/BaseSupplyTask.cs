/*
 * Moves one resource at a time from a finished source room into a home room that has space for it.
 * The `resources` list works as a rotating queue: index 0 is the resource being worked on,
 * `nextTargetResource` moves it to the back, and subclasses fill the list in `initResources`.
 * `recalculate` picks a home and then a source with `findRoom`, cycling through the resources
 * until a pair is found, and sets `targetCell`. `update` reruns it when the home or source stops
 * being usable, and the arrival handlers pick up at the source and drop off at home. `_homeType`
 * and `_sourceType` narrow which rooms may be sources; they are the only state this class
 * serializes.
 */
using System;

namespace com.fennono.games.spaceblocks.tasks {
	public class BaseSupplyTask : BaseTask {
		
		/// <summary>
		/// Leaves every field unset. `__hx_createEmpty` uses this constructor, and `deserialize`
		/// later restores the state and calls `initResources`.
		/// </summary>
		public BaseSupplyTask(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		public BaseSupplyTask(global::com.fennono.games.spaceblocks.tasks.TaskType type, global::com.fennono.games.spaceblocks.actors.Minion minion, global::com.fennono.games.spaceblocks.grid.Station station) : base(haxe.lang.EmptyObject.EMPTY) {
			global::com.fennono.games.spaceblocks.tasks.BaseSupplyTask.__hx_ctor_com_fennono_games_spaceblocks_tasks_BaseSupplyTask(this, type, minion, station);
		}
		
		
		/// <summary>
		/// `initResources` runs before the base task constructor, so `resources` is already filled
		/// by the time the base setup runs. Here `initResources` does nothing, so a subclass must
		/// override it to fill `resources`.
		/// </summary>
		public static void __hx_ctor_com_fennono_games_spaceblocks_tasks_BaseSupplyTask(global::com.fennono.games.spaceblocks.tasks.BaseSupplyTask __temp_me202, global::com.fennono.games.spaceblocks.tasks.TaskType type, global::com.fennono.games.spaceblocks.actors.Minion minion, global::com.fennono.games.spaceblocks.grid.Station station) {
			__temp_me202.initResources();
			global::com.fennono.games.spaceblocks.tasks.BaseTask.__hx_ctor_com_fennono_games_spaceblocks_tasks_BaseTask(__temp_me202, type, minion, station);
		}
		
		
		public static object __hx_createEmpty() {
			return new global::com.fennono.games.spaceblocks.tasks.BaseSupplyTask(haxe.lang.EmptyObject.EMPTY);
		}
		
		
		/// <summary>
		/// The arguments are read by position: task type, minion, then station.
		/// </summary>
		public static object __hx_create(global::Array arr) {
			return new global::com.fennono.games.spaceblocks.tasks.BaseSupplyTask(((global::com.fennono.games.spaceblocks.tasks.TaskType) (arr[0]) ), ((global::com.fennono.games.spaceblocks.actors.Minion) (arr[1])), ((global::com.fennono.games.spaceblocks.grid.Station) (arr[2])));
		}
		
		
		/// <summary>
		/// A source room whose type equals this value is rejected in `scoreSourceRoom`.
		/// </summary>
		public global::com.fennono.games.spaceblocks.grid.CellType _homeType;
		
		/// <summary>
		/// When this is not `CellType._null`, only rooms of this type can be sources.
		/// </summary>
		public global::com.fennono.games.spaceblocks.grid.CellType _sourceType;
		
		/// <summary>
		/// Rotating queue of candidate resources; element 0 is the current target, used for pickup,
		/// for capacity checks and for source checks.
		/// </summary>
		public global::Array<global::com.fennono.games.spaceblocks.Resource> resources;
		
		/// <summary>
		/// Rooms rejected by `isValidHome` score -1. Any other room scores 3 minus its normalized
		/// path distance from the minion, minus the room's activity. Example: distance 20 with
		/// maxDistance 40 and activity 0.5 gives 3 - 0.5 - 0.5 = 2.0.
		/// </summary>
		public override double scoreHomeRoom(global::com.fennono.games.spaceblocks.grid.Room room) {
			if (!( this.isValidHome(room) )) {
				return -1.0;
			}
			
			return (3.0 - ((this.station.pathfinder.measure(this.minion.currentCell, room.entrance)) / this.station.pathfinder.maxDistance)) - room.activity;
		}
		
		
		public override double scoreSourceRoom(global::com.fennono.games.spaceblocks.grid.Room room) {
			// A room's type comes from its entrance cell, or from its first ordered cell when it
			// has no entrance; every type check below uses the same rule.
			global::com.fennono.games.spaceblocks.grid.CellType homeRoomCellType = ( (global::com.fennono.games.spaceblocks.grid.CellType) (((this.homeRoom.entrance != null) ? ( (global::com.fennono.games.spaceblocks.grid.CellType) (this.homeRoom.entrance.type) ) : ( (global::com.fennono.games.spaceblocks.grid.CellType) (((global::com.fennono.games.spaceblocks.grid.Cell) (this.homeRoom.cellsOrdered[0]) ).type) ))) );
			if (((room.entrance != null) ? ( (global::com.fennono.games.spaceblocks.grid.CellType) (room.entrance.type) ) : ( (global::com.fennono.games.spaceblocks.grid.CellType) (((global::com.fennono.games.spaceblocks.grid.Cell) (room.cellsOrdered[0]) ).type) )) == homeRoomCellType) {
				return -1.0;
			}
			
			// Only finished rooms may supply resources.
			if (!( room.constructionProgress >= 1.0 )) {
				return -1.0;
			}
			
			if (this._sourceType != global::com.fennono.games.spaceblocks.grid.CellType._null) {
				if (((room.entrance != null) ? ( (global::com.fennono.games.spaceblocks.grid.CellType) (room.entrance.type) ) : ( (global::com.fennono.games.spaceblocks.grid.CellType) (((global::com.fennono.games.spaceblocks.grid.Cell) (room.cellsOrdered[0]) ).type) )) != this._sourceType) {
					return -1.0;
				}
				
			}
			
			if (((room.entrance != null) ? ( (global::com.fennono.games.spaceblocks.grid.CellType) (room.entrance.type) ) : ( (global::com.fennono.games.spaceblocks.grid.CellType) (((global::com.fennono.games.spaceblocks.grid.Cell) (room.cellsOrdered[0]) ).type) )) == this._homeType) {
				return -1.0;
			}
			
			// The source must hold the current target resource, `resources[0]`.
			if (!( room.inventory.has(this.resources[0]) )) {
				return -1.0;
			}
			
			// Distance here runs from the home entrance, not from the minion. Example: 10 steps
			// with maxDistance 40 gives 3 - 0.25 = 2.75.
			return 3.0 - ((this.station.pathfinder.measure(this.homeRoom.entrance, room.entrance)) / this.station.pathfinder.maxDistance);
		}
		
		
		public override void recalculate() {
			// Both are cleared first, so they stay null whenever no home and source pair is found
			// below.
			this.sourceRoom = null;
			this.targetCell = null;
			// When the minion is carrying something, the queue is rotated until the carried
			// resource is at the front. There are at most `resources.length` rotations, so a
			// resource missing from the list leaves the queue in its starting order.
			if ((this.minion.carrying != global::com.fennono.games.spaceblocks.Resource.empty) && (this.minion.carrying != global::com.fennono.games.spaceblocks.Resource._null)) {
				int i = 0;
				while (( i++ < this.resources.length ) && ( this.resources[0] != this.minion.carrying )) {
					this.nextTargetResource();
				}
				
			}
			
			bool foundRoom = false;
			// With empty hands and a usable current home, the queue is rotated, at most once per
			// entry, toward a resource the home can still take.
			if (( ( this.homeRoom != null ) && ( this.isValidHome(this.homeRoom) ) ) && ( ( this.minion.carrying == global::com.fennono.games.spaceblocks.Resource.empty ) || ( this.minion.carrying == global::com.fennono.games.spaceblocks.Resource._null ) )) {
				int i = 0;
				while (( i++ < this.resources.length ) && ( ! (this.homeRoom.inventory.hasRoom(this.resources[0])) )) {
					this.nextTargetResource();
				}
				
			}
			
			// Each resource gets at most one attempt. Each attempt looks for a home, then a
			// source, and rotates the queue on failure, so the resource at the front after the
			// loop is the one the pair was found for.
			int tries = 0;
			while (( ( tries++ < this.resources.length ) && ( ! (foundRoom) ) )) {
				this.homeRoom = this.findRoom(true);
				if (this.homeRoom != null) {
					foundRoom = this.findSourceRoom();
				}
				
				// A carried load that cannot be delivered is handed back through the minion before
				// the next resource is tried.
				if (( ( ! (foundRoom) ) && ( this.minion.carrying != global::com.fennono.games.spaceblocks.Resource.empty ) ) && ( this.minion.carrying != global::com.fennono.games.spaceblocks.Resource._null )) {
					this.minion.returnCarriedResource();
				}
				
				if (foundRoom) {
					break;
				}
				
				this.nextTargetResource();
			}
			
			// On failure `homeRoom` keeps whatever the last `findRoom(true)` returned, which may
			// be null.
			if ( ! (foundRoom) ) {
				return;
			}
			
			// When the minion is already carrying, it heads straight home; otherwise it goes to
			// the source first.
			if ( ( this.minion.carrying != global::com.fennono.games.spaceblocks.Resource.empty ) && ( this.minion.carrying != global::com.fennono.games.spaceblocks.Resource._null ) ) {
				this.targetCell = this.homeRoom.entrance;
			}
			else {
				this.targetCell = this.sourceRoom.entrance;
				global::com.fennono.games.spaceblocks.grid.CellType scratch = ( (global::com.fennono.games.spaceblocks.grid.CellType) (((this.sourceRoom.entrance != null) ? ( (global::com.fennono.games.spaceblocks.grid.CellType) (this.sourceRoom.entrance.type) ) : ( (global::com.fennono.games.spaceblocks.grid.CellType) (((global::com.fennono.games.spaceblocks.grid.Cell) (this.sourceRoom.cellsOrdered[0]) ).type) ))) );
				// For a core source, each resource is collected at a fixed ordered cell: food at
				// index 1, energy at 2 and material at 3. Any other resource keeps the entrance.
				if (scratch == global::com.fennono.games.spaceblocks.grid.CellType.core) {
					if (this.resources[0] == global::com.fennono.games.spaceblocks.Resource.food) {
						this.targetCell = ( (global::com.fennono.games.spaceblocks.grid.Cell) (this.sourceRoom.cellsOrdered[1]) );
					}
					
					if (this.resources[0] == global::com.fennono.games.spaceblocks.Resource.energy) {
						this.targetCell = ( (global::com.fennono.games.spaceblocks.grid.Cell) (this.sourceRoom.cellsOrdered[2]) );
					}
					
					if (this.resources[0] == global::com.fennono.games.spaceblocks.Resource.material) {
						this.targetCell = ( (global::com.fennono.games.spaceblocks.grid.Cell) (this.sourceRoom.cellsOrdered[3]) );
					}
					
				}
				
			}
			
			// Reached only after a pair was found.
			this.addRoomActivity();
		}
		
		
		public override void update(double delta, global::haxe.lang.Null<bool> force) {
			// A null `force` becomes false before it is passed to the base update.
			object scratch = force.toDynamic();
			bool force1 = false;
			bool forceValue;
			if ( ! (global::haxe.lang.Runtime.eq(scratch, default(global::haxe.lang.Null<bool>).toDynamic())) ) {
				forceValue = force.value;
			}
			else {
				forceValue = false;
			}
			
			force1 = forceValue;
			base.update(delta, new haxe.lang.Null<bool>(force1, true));
			// Replans when the home is no longer valid, or when it cannot take the carried
			// resource.
			if (( this.homeRoom != null ) && ( ( ! (this.isValidHome(this.homeRoom)) ) || ( ( this.minion.carrying != global::com.fennono.games.spaceblocks.Resource.empty ) && ( this.minion.carrying != global::com.fennono.games.spaceblocks.Resource._null ) && ( ! (this.homeRoom.inventory.hasRoom(this.minion.carrying)) ) ) )) {
				this.recalculate();
			}
			else {
				// With empty hands, replans when the chosen source no longer holds the target
				// resource.
				if (( ( ( this.minion.carrying == global::com.fennono.games.spaceblocks.Resource.empty ) || ( this.minion.carrying == global::com.fennono.games.spaceblocks.Resource._null ) ) && ( this.sourceRoom != null ) ) && ( ! (this.sourceRoom.inventory.has(this.resources[0])) )) {
					this.recalculate();
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Takes `resources[0]` from the source inventory into the minion, then plays the pickup
		/// sound at the minion's position.
		/// </summary>
		public override void arriveAtSource() {
			this.minion.pickUp(this.resources[0], this.sourceRoom.inventory);
			global::com.fennono.games.spaceblocks.managers.SoundManager.playPositional(global::com.fennono.games.spaceblocks.Sfx.minion_resource_pickup, this.minion);
			base.arriveAtSource();
		}
		
		
		/// <summary>
		/// Drops the load into the home inventory, then recalculates so the minion starts its next
		/// trip straight away.
		/// </summary>
		public override void arriveAtHome() {
			this.minion.dropOff(this.homeRoom.inventory);
			base.arriveAtHome();
			global::com.fennono.games.spaceblocks.managers.SoundManager.playPositional(global::com.fennono.games.spaceblocks.Sfx.minion_resource_drop, this.minion);
			this.recalculate();
		}
		
		
		public bool hasRoomForCarriedResource(global::com.fennono.games.spaceblocks.grid.Room room) {
			return room.inventory.hasRoom(this.minion.carrying);
		}
		
		
		/// <summary>
		/// Both `Resource.empty` and `Resource._null` count as not carrying, the same test this
		/// class writes inline elsewhere.
		/// </summary>
		public bool isCarrying() {
			return ( ( this.minion.carrying != global::com.fennono.games.spaceblocks.Resource.empty ) && ( ! (this.minion.carrying == global::com.fennono.games.spaceblocks.Resource._null) ) );
		}
		
		
		/// <summary>
		/// Moves the front element to the back. Example: [energy, material, food] becomes
		/// [material, food, energy].
		/// </summary>
		public virtual void nextTargetResource() {
			global::com.fennono.games.spaceblocks.Resource value = this.resources.shift().@value;
			this.resources.push(value);
		}
		
		
		/// <summary>
		/// A home must be finished and have space for the current target resource.
		/// </summary>
		public virtual bool isValidHome(global::com.fennono.games.spaceblocks.grid.Room room) {
			if (room.constructionProgress >= 1.0) {
				return room.inventory.hasRoom(this.resources[0]);
			}
			
			return false;
		}
		
		
		/// <summary>
		/// A carried load needs no source, so this returns true at once. Otherwise it stores
		/// `findRoom(false)` in `sourceRoom` and reports whether one was found.
		/// </summary>
		public virtual bool findSourceRoom() {
			if (( ( this.minion.carrying == global::com.fennono.games.spaceblocks.Resource.empty ) || ( this.minion.carrying == global::com.fennono.games.spaceblocks.Resource._null ) )) {
				this.sourceRoom = this.findRoom(false);
				if (this.sourceRoom != null) {
					return true;
				}
				
			}
			else {
				return true;
			}
			
			return false;
		}
		
		
		/// <summary>
		/// Hook for subclasses to fill `resources`; it is called from the constructor and after
		/// deserializing.
		/// </summary>
		public virtual void initResources() {
		}
		
		
		/// <summary>
		/// Adds the enum indices of `_homeType` and `_sourceType`, under the hashes that
		/// `deserialize` reads as homeType and sourceType, to the base data. `resources` is not
		/// saved.
		/// </summary>
		public override object _serialize() {
			object baseData = base._serialize();
			object data = default(object);
			int homeTypeIndex = global::com.fennono.games.spaceblocks.Serializer.serializeEnum(((object) (this._homeType) ));
			int sourceTypeIndex = global::com.fennono.games.spaceblocks.Serializer.serializeEnum(((object) (this._sourceType) ));
			global::Array<int> tempArray = new global::Array<int>(new int[]{});
			global::Array<object> tempArray1 = new global::Array<object>(new object[]{});
			global::Array<int> tempArray2 = new global::Array<int>(new int[]{948823161, 1970067765});
			data = ((object) (new global::haxe.lang.DynamicObject(tempArray, tempArray1, tempArray2, new global::Array<double>(new double[]{((double) (homeTypeIndex) ), ((double) (sourceTypeIndex) )}))) );
			return base.serializeMerge(baseData, data);
		}
		
		
		/// <summary>
		/// Base state is restored first, then the two types. `initResources` then rebuilds the
		/// resource queue rather than loading it.
		/// </summary>
		public override void deserialize(object data) {
			base.deserialize(data);
			this._homeType = ( (global::com.fennono.games.spaceblocks.grid.CellType) (global::com.fennono.games.spaceblocks.Deserializer.getEnum(typeof(global::com.fennono.games.spaceblocks.grid.CellType), ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(data, "homeType", 948823161, true))) ))) );
			this._sourceType = ( (global::com.fennono.games.spaceblocks.grid.CellType) (global::com.fennono.games.spaceblocks.Deserializer.getEnum(typeof(global::com.fennono.games.spaceblocks.grid.CellType), ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(data, "sourceType", 1970067765, true))) ))) );
			this.initResources();
		}
		
		
		/// <summary>
		/// Dynamic writes are matched by field hash for this class's three fields; any other hash
		/// goes to the base.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			switch (hash) {
				case 967890917:
				{
					this.resources = ((global::Array<global::com.fennono.games.spaceblocks.Resource>) (global::Array<object>.__hx_cast<global::com.fennono.games.spaceblocks.Resource>(((global::Array) (value) ))) );
					return value;
				}
				
				
				case 1207346772:
				{
					this._sourceType = ((global::com.fennono.games.spaceblocks.grid.CellType) (value));
					return value;
				}
				
				
				case 2350040:
				{
					this._homeType = ((global::com.fennono.games.spaceblocks.grid.CellType) (value));
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Method hashes return bound closures and field hashes return the field values; anything
		/// unmatched is passed to the base.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 691375679:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "deserialize", 691375679)) );
				}
				
				
				case 1351932321:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "_serialize", 1351932321)) );
				}
				
				
				case 883989173:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "initResources", 883989173)) );
				}
				
				
				case 787057199:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "findSourceRoom", 787057199)) );
				}
				
				
				case 275337201:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "isValidHome", 275337201)) );
				}
				
				
				case 1079771538:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "nextTargetResource", 1079771538)) );
				}
				
				
				case 1669027057:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "isCarrying", 1669027057)) );
				}
				
				
				case 564234180:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "hasRoomForCarriedResource", 564234180)) );
				}
				
				
				case 798222377:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "arriveAtHome", 798222377)) );
				}
				
				
				case 364766565:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "arriveAtSource", 364766565)) );
				}
				
				
				case 117802505:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "update", 117802505)) );
				}
				
				
				case 1171759955:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "recalculate", 1171759955)) );
				}
				
				
				case 2118739592:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "scoreSourceRoom", 2118739592)) );
				}
				
				
				case 238924108:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "scoreHomeRoom", 238924108)) );
				}
				
				
				case 967890917:
				{
					return this.resources;
				}
				
				
				case 1207346772:
				{
					return this._sourceType;
				}
				
				
				case 2350040:
				{
					return this._homeType;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Some methods are called directly with cast arguments, others through `slowCallField`.
		/// The void methods break out and return null.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::Array dynargs) {
			switch (hash) {
				case 117802505:
				{
					return ((object) (global::haxe.lang.Runtime.slowCallField(this, field, dynargs)) );
				}
				
				
				case 238924108:
				{
					return ((object) (global::haxe.lang.Runtime.slowCallField(this, field, dynargs)) );
				}
				
				
				case 275337201:
				{
					return ((bool) (this.isValidHome(((global::com.fennono.games.spaceblocks.grid.Room) (dynargs[0])))) );
				}
				
				
				case 364766565:
				{
					return ((object) (global::haxe.lang.Runtime.slowCallField(this, field, dynargs)) );
				}
				
				
				case 564234180:
				{
					return ((bool) (this.hasRoomForCarriedResource(((global::com.fennono.games.spaceblocks.grid.Room) (dynargs[0])))) );
				}
				
				
				case 691375679:
				{
					return ((object) (global::haxe.lang.Runtime.slowCallField(this, field, dynargs)) );
				}
				
				
				case 787057199:
				{
					return ((bool) (this.findSourceRoom()) );
				}
				
				
				case 798222377:
				{
					return ((object) (global::haxe.lang.Runtime.slowCallField(this, field, dynargs)) );
				}
				
				
				case 883989173:
				{
					this.initResources();
					break;
				}
				
				
				case 1079771538:
				{
					this.nextTargetResource();
					break;
				}
				
				
				case 1171759955:
				{
					return ((object) (global::haxe.lang.Runtime.slowCallField(this, field, dynargs)) );
				}
				
				
				case 1351932321:
				{
					return ((object) (global::haxe.lang.Runtime.slowCallField(this, field, dynargs)) );
				}
				
				
				case 1669027057:
				{
					return ((bool) (this.isCarrying()) );
				}
				
				
				case 2118739592:
				{
					return ((object) (global::haxe.lang.Runtime.slowCallField(this, field, dynargs)) );
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			return null;
		}
		
		
		/// <summary>
		/// Lists this class's field names, then appends the base class's names.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("resources");
			baseArr.push("_sourceType");
			baseArr.push("_homeType");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
	}
}
