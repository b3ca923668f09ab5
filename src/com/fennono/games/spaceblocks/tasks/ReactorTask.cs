/*
 * Sends a minion to work in an active reactor. A home must be a finished reactor room whose module
 * is active, and the score prefers close rooms, lower energy fullness and less activity. The only
 * source allowed is the home room itself. Each arrival adds 0.2 progress to the module and sends
 * the minion to a random cell in the home room. Once the room has no space left for energy, the
 * task recalculates.
 */
using System;

namespace com.fennono.games.spaceblocks.tasks {
	public class ReactorTask : global::com.fennono.games.spaceblocks.tasks.BaseTask {
		
		public ReactorTask(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		public ReactorTask(global::com.fennono.games.spaceblocks.actors.Minion minion, global::com.fennono.games.spaceblocks.grid.Station station) : base(haxe.lang.EmptyObject.EMPTY) {
			global::com.fennono.games.spaceblocks.tasks.ReactorTask.__hx_ctor_com_fennono_games_spaceblocks_tasks_ReactorTask(this, minion, station);
		}
		
		
		public static void __hx_ctor_com_fennono_games_spaceblocks_tasks_ReactorTask(global::com.fennono.games.spaceblocks.tasks.ReactorTask __temp_me206, global::com.fennono.games.spaceblocks.actors.Minion minion, global::com.fennono.games.spaceblocks.grid.Station station) {
			global::com.fennono.games.spaceblocks.tasks.BaseTask.__hx_ctor_com_fennono_games_spaceblocks_tasks_BaseTask(__temp_me206, global::com.fennono.games.spaceblocks.tasks.TaskType.reactor, minion, station);
		}
		
		
		public static object __hx_createEmpty() {
			return new global::com.fennono.games.spaceblocks.tasks.ReactorTask(haxe.lang.EmptyObject.EMPTY);
		}
		
		
		public static object __hx_create(global::Array arr) {
			return new global::com.fennono.games.spaceblocks.tasks.ReactorTask(((global::com.fennono.games.spaceblocks.actors.Minion) (arr[0])), ((global::com.fennono.games.spaceblocks.grid.Station) (arr[1])));
		}
		
		
		/// <summary>
		/// Rejects unfinished rooms, non-reactor rooms and rooms whose module is inactive.
		/// </summary>
		public override double scoreHomeRoom(global::com.fennono.games.spaceblocks.grid.Room room) {
			if (!( room.constructionProgress >= 1.0 )) {
				return -1.0;
			}
			
			if (!(((room.entrance != null) ? ( (global::com.fennono.games.spaceblocks.grid.CellType) (room.entrance.type) ) : ( (global::com.fennono.games.spaceblocks.grid.CellType) (((global::com.fennono.games.spaceblocks.grid.Cell) (room.cellsOrdered[0]) ).type) )) == global::com.fennono.games.spaceblocks.grid.CellType.reactor)) {
				return -1.0;
			}
			
			if ( ! (room.module.get_active()) ) {
				return -1.0;
			}
			
			// Example: normalized distance 0.25, energy fullness 0.5 and activity 0 give 4 - 0.25
			// - 0.5 - 0 = 3.25.
			return (((4.0 - ((this.station.pathfinder.measure(this.minion.currentCell, room.entrance)) / this.station.pathfinder.maxDistance)) - room.inventory.fullness(global::com.fennono.games.spaceblocks.Resource.energy)) - room.activity);
		}
		
		
		/// <summary>
		/// Only the home room scores, so the home and the source are the same reactor room.
		/// </summary>
		public override double scoreSourceRoom(global::com.fennono.games.spaceblocks.grid.Room room) {
			if (( (object) (room) != (object) (this.homeRoom) )) {
				return -1.0;
			}
			
			return 1.0;
		}
		
		
		public override void arriveAtHome() {
			this.homeRoom.module.addProgress(0.2);
			base.arriveAtHome();
			// Set after the base arrival so this random cell is the one left in place, keeping the
			// minion moving inside the room.
			this.targetCell = this.homeRoom.getRandomCell();
			// Once the room has no space for more energy, it recalculates to look for another
			// reactor.
			if (( ! (this.homeRoom.inventory.hasRoom(global::com.fennono.games.spaceblocks.Resource.energy)) )) {
				this.recalculate();
			}
			
		}
		
		
		public override void arriveAtSource() {
			// Progress is added to the source room's module, then the minion is sent to a random
			// cell in the home room.
			this.sourceRoom.module.addProgress(0.2);
			base.arriveAtSource();
			this.targetCell = this.homeRoom.getRandomCell();
			if (( ! (this.homeRoom.inventory.hasRoom(global::com.fennono.games.spaceblocks.Resource.energy)) )) {
				this.recalculate();
			}
			
		}
		
		
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 364766565:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "arriveAtSource", 364766565)) );
				}
				
				
				case 798222377:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "arriveAtHome", 798222377)) );
				}
				
				
				case 2118739592:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "scoreSourceRoom", 2118739592)) );
				}
				
				
				case 238924108:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "scoreHomeRoom", 238924108)) );
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
	}
}
