/*
 * Task that keeps a minion doing nothing. `recalculate` clears the home, source and target, so the
 * minion has nowhere to walk, and `get_active` always reports the task as active.
 */
using System;

namespace com.fennono.games.spaceblocks.tasks {
	public class IdleTask : global::com.fennono.games.spaceblocks.tasks.BaseTask {
		
		public IdleTask(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		public IdleTask(global::com.fennono.games.spaceblocks.actors.Minion minion, global::com.fennono.games.spaceblocks.grid.Station station) : base(haxe.lang.EmptyObject.EMPTY) {
			global::com.fennono.games.spaceblocks.tasks.IdleTask.__hx_ctor_com_fennono_games_spaceblocks_tasks_IdleTask(this, minion, station);
		}
		
		
		public static void __hx_ctor_com_fennono_games_spaceblocks_tasks_IdleTask(global::com.fennono.games.spaceblocks.tasks.IdleTask __temp_me204, global::com.fennono.games.spaceblocks.actors.Minion minion, global::com.fennono.games.spaceblocks.grid.Station station) {
			global::com.fennono.games.spaceblocks.tasks.BaseTask.__hx_ctor_com_fennono_games_spaceblocks_tasks_BaseTask(__temp_me204, global::com.fennono.games.spaceblocks.tasks.TaskType.idle, minion, station);
		}
		
		
		public static object __hx_createEmpty() {
			return new global::com.fennono.games.spaceblocks.tasks.IdleTask(haxe.lang.EmptyObject.EMPTY);
		}
		
		
		public static object __hx_create(global::Array arr) {
			return new global::com.fennono.games.spaceblocks.tasks.IdleTask(((global::com.fennono.games.spaceblocks.actors.Minion) (arr[0])), ((global::com.fennono.games.spaceblocks.grid.Station) (arr[1])));
		}
		
		
		/// <summary>
		/// Clearing all three leaves no destination, whatever rooms were set before.
		/// </summary>
		public override void recalculate() {
			this.homeRoom = null;
			this.sourceRoom = null;
			this.targetCell = null;
		}
		
		
		/// <summary>
		/// Always true, so the idle task counts as active whatever state its rooms are in.
		/// </summary>
		public override bool get_active() {
			return true;
		}
		
		
		/// <summary>
		/// Adds closures for `get_active` and `recalculate`; other hashes go to the base.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 114143631:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "get_active", 114143631)) );
				}
				
				
				case 1171759955:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "recalculate", 1171759955)) );
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
	}
}
