/*
 * Construction variant that finishes a room in one visit. Homes are chosen as in
 * `ConstructionTask`, except that floor rooms are refused. The only allowed source is the home
 * room itself, so the trip goes straight to the building. On arrival the room's construction is
 * completed and the minion takes damage equal to twice its current hp.
 */
using System;

namespace com.fennono.games.spaceblocks.tasks {
	public class InstantConstructionTask : global::com.fennono.games.spaceblocks.tasks.ConstructionTask {
		
		public InstantConstructionTask(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		public InstantConstructionTask(global::com.fennono.games.spaceblocks.actors.Minion minion, global::com.fennono.games.spaceblocks.grid.Station station) : base(haxe.lang.EmptyObject.EMPTY) {
			global::com.fennono.games.spaceblocks.tasks.InstantConstructionTask.__hx_ctor_com_fennono_games_spaceblocks_tasks_InstantConstructionTask(this, minion, station);
		}
		
		
		public static void __hx_ctor_com_fennono_games_spaceblocks_tasks_InstantConstructionTask(global::com.fennono.games.spaceblocks.tasks.InstantConstructionTask __temp_me205, global::com.fennono.games.spaceblocks.actors.Minion minion, global::com.fennono.games.spaceblocks.grid.Station station) {
			global::com.fennono.games.spaceblocks.tasks.ConstructionTask.__hx_ctor_com_fennono_games_spaceblocks_tasks_ConstructionTask(__temp_me205, minion, station);
		}
		
		
		public static object __hx_createEmpty() {
			return new global::com.fennono.games.spaceblocks.tasks.InstantConstructionTask(haxe.lang.EmptyObject.EMPTY);
		}
		
		
		public static object __hx_create(global::Array arr) {
			return new global::com.fennono.games.spaceblocks.tasks.InstantConstructionTask(((global::com.fennono.games.spaceblocks.actors.Minion) (arr[0])), ((global::com.fennono.games.spaceblocks.grid.Station) (arr[1])));
		}
		
		
		/// <summary>
		/// Floor rooms are rejected before the normal construction scoring runs.
		/// </summary>
		public override double scoreHomeRoom(global::com.fennono.games.spaceblocks.grid.Room room) {
			if (global::Type.enumEq<global::com.fennono.games.spaceblocks.grid.CellType>(((room.entrance != null) ? ( (global::com.fennono.games.spaceblocks.grid.CellType) (room.entrance.type) ) : ( (global::com.fennono.games.spaceblocks.grid.CellType) (((global::com.fennono.games.spaceblocks.grid.Cell) (room.cellsOrdered[0]) ).type) )), global::com.fennono.games.spaceblocks.grid.CellType.floor)) {
				return -1.0;
			}
			
			return base.scoreHomeRoom(room);
		}
		
		
		/// <summary>
		/// Only the home room scores, so the home and the source are the same room.
		/// </summary>
		public override double scoreSourceRoom(global::com.fennono.games.spaceblocks.grid.Room room) {
			if (( (object) (room) != (object) (this.homeRoom) )) {
				return -1.0;
			}
			
			return 1.0;
		}
		
		
		public override void arriveAtHome() {
			// The home may be null, so construction is completed only when one is set.
			if (this.homeRoom != null) {
				this.homeRoom.completeConstruction();
			}
			
			// Damage equal to twice current hp; for example, hp 10 gives 20.
			this.minion.takeDamage(( this.minion.hp * 2.0 ));
		}
		
		
		/// <summary>
		/// Adds closures for the three overridden methods; other hashes go to the base.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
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
