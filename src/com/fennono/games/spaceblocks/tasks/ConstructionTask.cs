/*
 * Supplies energy, material and food to rooms that are still being built. The resource queue is
 * shuffled when it is created and again before every recalculation, so the resource tried first
 * changes from trip to trip. A home must be unfinished with a built doorstep, and home scoring
 * adds bonuses for nearness, staying with the current room, priority, progress and, on small
 * stations, certain room types. A source is any finished room holding the target resource, scored
 * by distance from the minion. On arrival a load the room can no longer use is handed back instead
 * of dropped.
 */
using System;

namespace com.fennono.games.spaceblocks.tasks {
	public class ConstructionTask : global::com.fennono.games.spaceblocks.tasks.BaseSupplyTask {
		
		public ConstructionTask(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		public ConstructionTask(global::com.fennono.games.spaceblocks.actors.Minion minion, global::com.fennono.games.spaceblocks.grid.Station station) : base(haxe.lang.EmptyObject.EMPTY) {
			global::com.fennono.games.spaceblocks.tasks.ConstructionTask.__hx_ctor_com_fennono_games_spaceblocks_tasks_ConstructionTask(this, minion, station);
		}
		
		
		public static void __hx_ctor_com_fennono_games_spaceblocks_tasks_ConstructionTask(global::com.fennono.games.spaceblocks.tasks.ConstructionTask __temp_me203, global::com.fennono.games.spaceblocks.actors.Minion minion, global::com.fennono.games.spaceblocks.grid.Station station) {
			global::com.fennono.games.spaceblocks.tasks.BaseSupplyTask.__hx_ctor_com_fennono_games_spaceblocks_tasks_BaseSupplyTask(__temp_me203, global::com.fennono.games.spaceblocks.tasks.TaskType.construction, minion, station);
		}
		
		
		/// <summary>
		/// Reads the field of the price object that matches the resource. Any other resource value
		/// yields 0.
		/// </summary>
		public static int getNumRequiredResource(global::com.fennono.games.spaceblocks.Resource type, object price) {
			switch (type) {
				case global::com.fennono.games.spaceblocks.Resource.material:
				{
					return ((int) (global::haxe.lang.Runtime.getField_f(price, "material", 1889885351, true)) );
				}
				
				
				case global::com.fennono.games.spaceblocks.Resource.energy:
				{
					return ((int) (global::haxe.lang.Runtime.getField_f(price, "energy", 2067310792, true)) );
				}
				
				
				case global::com.fennono.games.spaceblocks.Resource.food:
				{
					return ((int) (global::haxe.lang.Runtime.getField_f(price, "food", 1136680606, true)) );
				}
				
				
				default:
				{
					return 0;
				}
				
			}
			
		}
		
		
		public static object __hx_createEmpty() {
			return new global::com.fennono.games.spaceblocks.tasks.ConstructionTask(haxe.lang.EmptyObject.EMPTY);
		}
		
		
		public static object __hx_create(global::Array arr) {
			return new global::com.fennono.games.spaceblocks.tasks.ConstructionTask(((global::com.fennono.games.spaceblocks.actors.Minion) (arr[0])), ((global::com.fennono.games.spaceblocks.grid.Station) (arr[1])));
		}
		
		
		/// <summary>
		/// Builds the three building resources and shuffles them, so the first target is random.
		/// </summary>
		public override void initResources() {
			this.@resources = new global::Array<global::com.fennono.games.spaceblocks.Resource>(new global::com.fennono.games.spaceblocks.Resource[]{global::com.fennono.games.spaceblocks.Resource.energy, global::com.fennono.games.spaceblocks.Resource.material, global::com.fennono.games.spaceblocks.Resource.food});
			global::com.fennono.utils.ArrayTools.shuffle<global::com.fennono.games.spaceblocks.Resource>(this.resources);
		}
		
		
		/// <summary>
		/// Scores candidate homes; -1 rejects a room.
		/// </summary>
		public override double scoreHomeRoom(global::com.fennono.games.spaceblocks.grid.Room room) {
			if (!( this.isValidHome(room) )) {
				return -1.0;
			}
			
			// This check is needed here because this class's `isValidHome` does not test capacity.
			if (!( room.inventory.hasRoom(this.resources[0]) )) {
				return -1.0;
			}
			
			// Example: distance 20 with maxDistance 40 gives 2.5. Progress 0.4 adds 0.2 and a
			// harvester on a small station adds 6, so with zero priority and activity the score is
			// 8.7.
			double score = (3.0 - ((this.station.pathfinder.measure(this.minion.currentCell, room.entrance)) / this.station.pathfinder.maxDistance));
			// A small bonus that favours keeping the current home over an equal rival.
			score += ( ( (object) (room) == (object) (this.homeRoom) ) ? 0.1 : 0.0 );
			score += room.constructionPriority;
			score += ( room.constructionProgress * 0.5 );
			// While the station has fewer than 7 rooms, harvesters and reactors get +6 and
			// kitchens and gardens +4. Any other type except barracks gets +2, and barracks get
			// nothing.
			if (this.station.get_roomCount() < 7) {
				if ((((room.entrance != null) ? ( (global::com.fennono.games.spaceblocks.grid.CellType) (room.entrance.type) ) : ( (global::com.fennono.games.spaceblocks.grid.CellType) (((global::com.fennono.games.spaceblocks.grid.Cell) (room.cellsOrdered[0]) ).type) )) == global::com.fennono.games.spaceblocks.grid.CellType.harvester) || (((room.entrance != null) ? ( (global::com.fennono.games.spaceblocks.grid.CellType) (room.entrance.type) ) : ( (global::com.fennono.games.spaceblocks.grid.CellType) (((global::com.fennono.games.spaceblocks.grid.Cell) (room.cellsOrdered[0]) ).type) )) == global::com.fennono.games.spaceblocks.grid.CellType.reactor)) {
					score += 6.0;
				}
				else if ((((room.entrance != null) ? ( (global::com.fennono.games.spaceblocks.grid.CellType) (room.entrance.type) ) : ( (global::com.fennono.games.spaceblocks.grid.CellType) (((global::com.fennono.games.spaceblocks.grid.Cell) (room.cellsOrdered[0]) ).type) )) == global::com.fennono.games.spaceblocks.grid.CellType.kitchen) || (((room.entrance != null) ? ( (global::com.fennono.games.spaceblocks.grid.CellType) (room.entrance.type) ) : ( (global::com.fennono.games.spaceblocks.grid.CellType) (((global::com.fennono.games.spaceblocks.grid.Cell) (room.cellsOrdered[0]) ).type) )) == global::com.fennono.games.spaceblocks.grid.CellType.garden)) {
					score += 4.0;
				}
				else if (!(((room.entrance != null) ? ( (global::com.fennono.games.spaceblocks.grid.CellType) (room.entrance.type) ) : ( (global::com.fennono.games.spaceblocks.grid.CellType) (((global::com.fennono.games.spaceblocks.grid.Cell) (room.cellsOrdered[0]) ).type) )) == global::com.fennono.games.spaceblocks.grid.CellType.barrack)) {
					score += 2.0;
				}
				
			}
			
			score -= room.activity;
			return score;
		}
		
		
		/// <summary>
		/// Only unfinished rooms qualify, and only once their doorstep is constructed; finished
		/// rooms are never homes here.
		/// </summary>
		public override bool isValidHome(global::com.fennono.games.spaceblocks.grid.Room room) {
			if (( ! (room.constructionProgress >= 1.0) )) {
				return room.doorstep.constructed;
			}
			
			return false;
		}
		
		
		/// <summary>
		/// Unlike the base version, this ignores the room-type rules and measures distance from the
		/// minion, with a lower ceiling of 2.
		/// </summary>
		public override double scoreSourceRoom(global::com.fennono.games.spaceblocks.grid.Room room) {
			if (!( room.constructionProgress >= 1.0 )) {
				return -1.0;
			}
			
			if (!( room.inventory.@has(this.resources[0]) )) {
				return -1.0;
			}
			
			return 2.0 - ((this.station.pathfinder.measure(this.minion.currentCell, room.entrance)) / this.station.pathfinder.maxDistance);
		}
		
		
		public override void arriveAtHome() {
			// A room finished or filled during the trip cannot take the load, so the minion hands
			// it back instead.
			if (( this.homeRoom.constructionProgress >= 1.0 ) || ( ! (this.homeRoom.inventory.hasRoom(this.minion.carrying)) )) {
				this.minion.returnCarriedResource();
			}
			else {
				this.minion.dropOff(this.homeRoom.inventory);
			}
			
			// The inherited arrival handling runs next, followed by a fresh recalculation.
			base.arriveAtHome();
			this.recalculate();
		}
		
		
		public override void recalculate() {
			// Shuffling before the base pass randomizes which resource is tried first; the base
			// then rotates any carried resource to the front.
			global::com.fennono.utils.ArrayTools.shuffle<global::com.fennono.games.spaceblocks.Resource>(this.resources);
			base.recalculate();
		}
		
		
		/// <summary>
		/// Reports complete when there is no home, when the home is finished, or when it has no
		/// space left for any of energy, food or material.
		/// </summary>
		public virtual bool isConstructionComplete() {
			if (this.homeRoom == null) {
				return true;
			}
			
			if (this.homeRoom.constructionProgress >= 1.0) {
				return true;
			}
			
			if (( ( ! (this.homeRoom.inventory.hasRoom(global::com.fennono.games.spaceblocks.Resource.energy)) ) && ( ! (this.homeRoom.inventory.hasRoom(global::com.fennono.games.spaceblocks.Resource.food)) ) )) {
				return ! (this.homeRoom.inventory.hasRoom(global::com.fennono.games.spaceblocks.Resource.material));
			}
			
			return false;
		}
		
		
		public virtual bool hasNeededResource(global::com.fennono.games.spaceblocks.Resource resource, global::com.fennono.games.spaceblocks.grid.Room room) {
			// The home's stored amounts are indexed by the resource's enum index. Example: a price
			// of 5 material with 3 stored gives true when `room` holds material.
			return ( room.inventory.has(resource) && ( this.homeRoom.inventory.resources[global::Type.enumIndex(((object) (resource) ))] < global::com.fennono.games.spaceblocks.tasks.ConstructionTask.getNumRequiredResource(resource, this.homeRoom.price) ) );
		}
		
		
		/// <summary>
		/// Maps this class's method hashes to bound closures; other hashes go to the base.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 1719607581:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "hasNeededResource", 1719607581)) );
				}
				
				
				case 462703860:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "isConstructionComplete", 462703860)) );
				}
				
				
				case 1171759955:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "recalculate", 1171759955)) );
				}
				
				
				case 798222377:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "arriveAtHome", 798222377)) );
				}
				
				
				case 2118739592:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "scoreSourceRoom", 2118739592)) );
				}
				
				
				case 275337201:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "isValidHome", 275337201)) );
				}
				
				
				case 238924108:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "scoreHomeRoom", 238924108)) );
				}
				
				
				case 883989173:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "initResources", 883989173)) );
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// `isConstructionComplete` and `hasNeededResource` are called directly; the other
		/// overridden methods are called through `slowCallField`.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::Array dynargs) {
			switch (hash) {
				case 238924108:
				{
					return ((object) (global::haxe.lang.Runtime.slowCallField(this, field, dynargs)) );
				}
				
				
				case 275337201:
				{
					return ((object) (global::haxe.lang.Runtime.slowCallField(this, field, dynargs)) );
				}
				
				
				case 462703860:
				{
					return ((bool) (this.isConstructionComplete()) );
				}
				
				
				case 798222377:
				{
					return ((object) (global::haxe.lang.Runtime.slowCallField(this, field, dynargs)) );
				}
				
				
				case 883989173:
				{
					return ((object) (global::haxe.lang.Runtime.slowCallField(this, field, dynargs)) );
				}
				
				
				case 1171759955:
				{
					return ((object) (global::haxe.lang.Runtime.slowCallField(this, field, dynargs)) );
				}
				
				
				case 1719607581:
				{
					return ((bool) (this.hasNeededResource(((global::com.fennono.games.spaceblocks.Resource) (dynargs[0])), ((global::com.fennono.games.spaceblocks.grid.Room) (dynargs[1])))) );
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
			
		}
		
		
	}
}
