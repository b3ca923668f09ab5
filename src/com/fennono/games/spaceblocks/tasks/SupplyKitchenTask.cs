/*
 * Supplies food in two modes chosen by the first entry of resources: in rawfood mode the home must
 * be a kitchen room, and in food mode it must be a fully built barrack room. scoreHomeRoom applies
 * these filters and a bonus before handing over to the base supply task's scoring. recalculate
 * rotates the list so food is first again before the base recalculation runs.
 */
using System;
using haxe.lang;
namespace com.fennono.games.spaceblocks.tasks{
	public class SupplyKitchenTask : global::com.fennono.games.spaceblocks.tasks.BaseSupplyTask {
		public SupplyKitchenTask(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		public SupplyKitchenTask(global::com.fennono.games.spaceblocks.actors.Minion minion, global::com.fennono.games.spaceblocks.grid.Station station) : base(global::haxe.lang.EmptyObject.EMPTY) {
			global::com.fennono.games.spaceblocks.tasks.SupplyKitchenTask.__hx_ctor_com_fennono_games_spaceblocks_tasks_SupplyKitchenTask(this, minion, station);
		}
		
		
		public static void __hx_ctor_com_fennono_games_spaceblocks_tasks_SupplyKitchenTask(global::com.fennono.games.spaceblocks.tasks.SupplyKitchenTask __temp_me209, global::com.fennono.games.spaceblocks.actors.Minion minion, global::com.fennono.games.spaceblocks.grid.Station station) {
			global::com.fennono.games.spaceblocks.tasks.BaseSupplyTask.__hx_ctor_com_fennono_games_spaceblocks_tasks_BaseSupplyTask(__temp_me209, global::com.fennono.games.spaceblocks.tasks.TaskType.supply, minion, station);
		}
		
		
		public static new object __hx_createEmpty() {
			return new global::com.fennono.games.spaceblocks.tasks.SupplyKitchenTask(global::haxe.lang.EmptyObject.EMPTY);
		}
		
		
		public static new object __hx_create(global::Array arr) {
			return new global::com.fennono.games.spaceblocks.tasks.SupplyKitchenTask(((global::com.fennono.games.spaceblocks.actors.Minion) (arr[0]) ), ((global::com.fennono.games.spaceblocks.grid.Station) (arr[1]) ));
		}
		
		
		/// <summary>
		/// Order matters: resources[0] selects the mode in scoreHomeRoom, and recalculate depends
		/// on food being in the list.
		/// </summary>
		public override void initResources() {
			this.resources = new global::Array<Resource>(new Resource[]{Resource.food, Resource.rawfood});
		}
		
		
		public override double scoreHomeRoom(global::com.fennono.games.spaceblocks.grid.Room room) {
			double a = ((double) (0) );
			// A room's type is taken from its entrance cell, or from its first ordered cell when
			// it has no entrance.
			if (( ( this.resources[0] == Resource.rawfood ) && ( ! (((room.entrance != null) ? room.entrance.type : ((global::com.fennono.games.spaceblocks.grid.Cell) (room.cellsOrdered[0]) ).type) == global::com.fennono.games.spaceblocks.grid.CellType.kitchen) ) )) {
				return ((double) (-1) );
			}
			
			if (this.resources[0] == Resource.food) {
				if (( ! (((room.entrance != null) ? room.entrance.type : ((global::com.fennono.games.spaceblocks.grid.Cell) (room.cellsOrdered[0]) ).type) == global::com.fennono.games.spaceblocks.grid.CellType.barrack) )) {
					return ((double) (-1) );
				}
				
				if (( ! ((room.constructionProgress >= 1d)) )) {
					return -1d;
				}
				
				// Adds 0.3 to the base score when the room's inventory slot 4 holds exactly 1, so
				// such a barrack outranks an otherwise equal one.
				if ((room.inventory.resources[((int) (4) )] == 1)) {
					a += 0.3;
				}
				
			}
			
			// Rooms that pass get the base supply score; the bonus stays 0 in rawfood mode.
			return (base.scoreHomeRoom(room) + a);
		}
		
		
		/// <summary>
		/// Clears the home room and rotates resources until food is first, so [rawfood, food]
		/// becomes [food, rawfood] after one shift and push. The loop ends only if food is in the
		/// list, which initResources provides.
		/// </summary>
		public override void recalculate() {
			this.homeRoom = null;
			while ( ! (this.resources[0] == Resource.food)) {
				this.resources.push(this.resources.shift().value);
			}
			
			base.recalculate();
		}
		
		
		/// <summary>
		/// Reflection getter that returns bound closures for the three overridden methods and
		/// passes other hashes to the base.
		/// </summary>
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 883989173:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("initResources"), 883989173);
				}
				
				
				case 238924108:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("scoreHomeRoom"), 238924108);
				}
				
				
				case 1171759955:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("recalculate"), 1171759955);
				}
				
				
				default:
				{
					return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
	}
}
