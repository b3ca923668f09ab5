/*
 * Runs a minion's weapon-station job: the constructor disarms the minion, scoreHomeRoom picks the
 * nearest built weapon room with a free slot, and arriving there arms the minion. Each update
 * drives the minion's shooter with its position and armed state and scans station enemies when the
 * shooter is ready. It also heals the minion over time while it is armed and alive. Every arrival
 * tops the home module's progress up to 1 and sends the minion to a random cell of the same room.
 */
using System;
using haxe.lang;
namespace com.fennono.games.spaceblocks.tasks{
	public class WeaponTask : global::com.fennono.games.spaceblocks.tasks.BaseTask {
		public WeaponTask(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		public WeaponTask(global::com.fennono.games.spaceblocks.actors.Minion minion, global::com.fennono.games.spaceblocks.grid.Station station) : base(global::haxe.lang.EmptyObject.EMPTY) {
			global::com.fennono.games.spaceblocks.tasks.WeaponTask.__hx_ctor_com_fennono_games_spaceblocks_tasks_WeaponTask(this, minion, station);
		}
		
		
		public static void __hx_ctor_com_fennono_games_spaceblocks_tasks_WeaponTask(global::com.fennono.games.spaceblocks.tasks.WeaponTask __temp_me211, global::com.fennono.games.spaceblocks.actors.Minion minion, global::com.fennono.games.spaceblocks.grid.Station station) {
			global::com.fennono.games.spaceblocks.tasks.BaseTask.__hx_ctor_com_fennono_games_spaceblocks_tasks_BaseTask(__temp_me211, global::com.fennono.games.spaceblocks.tasks.TaskType.weapons, minion, station);
			// Minions start unarmed; arriveAtHome arms them and plays the pickup sound on that
			// change.
			minion.armed = false;
		}
		
		
		public static new object __hx_createEmpty() {
			return new global::com.fennono.games.spaceblocks.tasks.WeaponTask(global::haxe.lang.EmptyObject.EMPTY);
		}
		
		
		public static new object __hx_create(global::Array arr) {
			return new global::com.fennono.games.spaceblocks.tasks.WeaponTask(((global::com.fennono.games.spaceblocks.actors.Minion) (arr[0]) ), ((global::com.fennono.games.spaceblocks.grid.Station) (arr[1]) ));
		}
		
		
		public override void update(double delta, global::haxe.lang.Null<bool> force) {
			// A null force becomes false, otherwise its value is kept and passed on as non-null.
			object d = force.toDynamic();
			bool a;
			global::haxe.lang.Null<bool> b;
			b = default(global::haxe.lang.Null<bool>);
			b = b;
			a = ! (global::haxe.lang.Runtime.eq(d, b.toDynamic())) && force.value;
			base.update(delta, ((global::haxe.lang.Null<bool>) (new global::haxe.lang.Null<bool>(a, true)) ));
			// The shooter is updated after the base task each frame and is given the minion's
			// position, the frame delta and the armed flag.
			this.minion.shooter.update(this.minion.x, this.minion.y, delta, ((global::haxe.lang.Null<bool>) (new global::haxe.lang.Null<bool>(this.minion.armed, true)) ));
			if (this.minion.shooter.get_readyToScan()) {
				this.minion.shooter.scan(this.station.enemies);
			}
			
			// Heals 0.05 per unit of delta, so a delta of 2 restores 0.1.
			if ((this.minion.armed && this.minion.get_isAlive())) {
				this.minion.heal((0.05 * delta));
			}
			
		}
		
		
		/// <summary>
		/// Rejects (-1) rooms that are not fully built, are not of weapon type, or are already home
		/// to WEAPON_MAX_MINIONS other minions. The minion itself is not counted.
		/// </summary>
		public override double scoreHomeRoom(global::com.fennono.games.spaceblocks.grid.Room room) {
			if (( ! ((room.constructionProgress >= 1d)) )) {
				return -1d;
			}
			
			if (( ! (((room.entrance != null) ? room.entrance.type : ((global::com.fennono.games.spaceblocks.grid.Cell) (room.cellsOrdered[0]) ).type) == global::com.fennono.games.spaceblocks.grid.CellType.weapon) )) {
				return -1d;
			}
			
			int a = 0;
			{
				int _g = 0;
				global::Array<object> _g1 = this.station.minions;
				while ((_g < _g1.length)) {
					global::com.fennono.games.spaceblocks.actors.Minion m = ( (( global::com.fennono.games.spaceblocks.actors.Minion) (_g1[_g]) ));
						_g++;
					if (((this.minion != m) && ((m.task.homeRoom == room)))) {
						a++;
					}
					
				}
				
			}
			
			if (( ! ((a < global::com.fennono.games.spaceblocks.Settings.WEAPON_MAX_MINIONS)) )) {
				return -1d;
			}
			
			// Occupancy does not affect this score: it is 1 minus the distance as a fraction of
			// maxDistance, so a room at a quarter of maxDistance scores 0.75.
			return ((double) ((1d - (this.station.pathfinder.measure(this.minion.currentCell, room.entrance) / this.station.pathfinder.maxDistance))) );
		}
		
		
		/// <summary>
		/// Only the home room is a valid source, so the minion keeps moving inside that room.
		/// </summary>
		public override double scoreSourceRoom(global::com.fennono.games.spaceblocks.grid.Room room) {
			if (( ! ((room == this.homeRoom)) )) {
				return -1d;
			}
			
			return 1d;
		}
		
		
		public override void arriveAtSource() {
			base.arriveAtSource();
			this.targetCell = this.homeRoom.getRandomCell();
			// Adding 1 - progress sets the module to full; at progress 0.4 this adds 0.6.
			this.homeRoom.module.addProgress((1d - this.homeRoom.module.get_progress()));
		}
		
		
		public override void arriveAtHome() {
			base.arriveAtHome();
			// The sound plays only on the change from unarmed to armed, not on every later
			// arrival.
			if ((this.minion.armed == false)) {
				global::com.fennono.games.spaceblocks.managers.SoundManager.playPositional(global::com.fennono.games.spaceblocks.Sfx.minion_pickup_weapon, this.minion);
			}
			
			this.minion.armed = true;
			this.targetCell = this.homeRoom.getRandomCell();
			this.homeRoom.module.addProgress((1d - this.homeRoom.module.get_progress()));
		}
		
		
		/// <summary>
		/// Reflection getter that exposes the overridden methods as bound closures; other hashes go
		/// to the base task.
		/// </summary>
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 798222377:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("arriveAtHome"), 798222377);
				}
				
				
				case 364766565:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("arriveAtSource"), 364766565);
				}
				
				
				case 2118739592:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("scoreSourceRoom"), 2118739592);
				}
				
				
				case 238924108:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("scoreHomeRoom"), 238924108);
				}
				
				
				case 117802505:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("update"), 117802505);
				}
				
				
				default:
				{
					return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
	}
}
