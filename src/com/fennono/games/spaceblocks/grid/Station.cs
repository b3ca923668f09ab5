/*
 * Holds a player's station as one Grid: its rooms, minions, enemies, core, upgrade flags and
 * spawner, and advances them every frame. add merges a room's cells into this grid, sets the cell
 * links it is given and initialises the room, while remove undoes that work. remove clears links
 * on both sides, resets affected minions, refunds the core, then cascades to unfinished rooms left
 * without a doorstep. update ticks rooms, minions, enemies and then the spawner, and recounts live
 * controllable minions. Two dirty flags are cleared by invalidate and set by validate; deserialize
 * rebuilds the pathfinder and replays unlocked upgrades from saved flags.
 */
using System;
using com.fennono.games.spaceblocks.actors;
using com.fennono.games.spaceblocks.managers;
using com.fennono.utils;
using haxe.ds;
using haxe.lang;

namespace com.fennono.games.spaceblocks.grid
{
	/// <summary>
	/// A Grid subclass whose own cells are the union of every room merged in by add, so
	/// station-level get/set see all rooms at once.
	/// </summary>
	public class Station : global::com.fennono.games.spaceblocks.grid.Grid
	{
		/// <summary>
		/// Builds an instance without running the initialiser; __hx_createEmpty uses this so a
		/// caller can fill the fields afterwards.
		/// </summary>
		public Station(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		/// <summary>
		/// Normal construction: the base is built empty, then the static initialiser below does the
		/// real set-up.
		/// </summary>
		public Station() : base(global::haxe.lang.EmptyObject.EMPTY)
		{
			global::com.fennono.games.spaceblocks.grid.Station.__hx_ctor_com_fennono_games_spaceblocks_grid_Station(this);
		}
		
		
		public static void __hx_ctor_com_fennono_games_spaceblocks_grid_Station(global::com.fennono.games.spaceblocks.grid.Station __temp_me73)
		{
			// The Grid initialiser runs first, then the two counters below are reset on top of
			// whatever it left.
			global::com.fennono.games.spaceblocks.grid.Grid.__hx_ctor_com_fennono_games_spaceblocks_grid_Grid(__temp_me73);
			__temp_me73.hasBuiltBarracks = false;
			__temp_me73.materialsExtracted = 0;
		}
		
		
		public static new object __hx_createEmpty()
		{
			return new global::com.fennono.games.spaceblocks.grid.Station(global::haxe.lang.EmptyObject.EMPTY);
		}
		
		
		/// <summary>
		/// The argument array is ignored; the result is the same as the parameterless constructor.
		/// </summary>
		public static new object __hx_create(global::Array arr)
		{
			return new global::com.fennono.games.spaceblocks.grid.Station();
		}
		
		
		/// <summary>
		/// Rebuilt for this grid by clear and by deserialize, so it always refers to the station's
		/// current cells.
		/// </summary>
		public global::com.fennono.games.spaceblocks.Pathfinder pathfinder;
		
		/// <summary>
		/// Room objects in insertion order; getRoom searches them in this order and update ticks
		/// them in it.
		/// </summary>
		public global::Array<object> rooms;
		
		/// <summary>
		/// Minion objects; update walks it from the end so that removing a dead minion does not
		/// skip the next one.
		/// </summary>
		public global::Array<object> minions;
		
		public global::Array<object> enemies;
		
		/// <summary>
		/// Set by setCore and by deserialize; remove sends refunds to its inventory and sends
		/// displaced minions to its entrance, and get_alive reads its age.
		/// </summary>
		public global::com.fennono.games.spaceblocks.grid.Core core;
		
		/// <summary>
		/// Cleared by any invalidate call and set by validate(false).
		/// </summary>
		public bool validVisual;
		
		/// <summary>
		/// Cleared only by invalidate(true) and set only by validate(true), so visual-only changes
		/// leave it untouched.
		/// </summary>
		public bool validLogical;
		
		/// <summary>
		/// Room count captured by postCreate; get_roomCount subtracts it so rooms present at
		/// creation are not counted.
		/// </summary>
		public int baseRoomCount;
		
		/// <summary>
		/// Result of GridManager.findWeaponCells for this station, recomputed by
		/// refreshWeaponRangeCells.
		/// </summary>
		public global::haxe.ds.StringMap<object> weaponRangeCells;
		
		/// <summary>
		/// One flag per Upgrade constant, indexed by the enum index; clear fills it with false and
		/// unlockUpgrade sets entries to true.
		/// </summary>
		public global::Array<bool> upgrades;
		
		public global::com.fennono.games.spaceblocks.Spawner spawner;
		
		/// <summary>
		/// Count of living controllable minions, rebuilt from zero in every update and incremented
		/// early by addMinion.
		/// </summary>
		public int numMinions;
		
		/// <summary>
		/// Reset to 0 by the initialiser and by clear; otherwise it is only written through
		/// deserialize and dynamic field access.
		/// </summary>
		public int materialsExtracted;
		
		/// <summary>
		/// Set by handleConstructionComplete once a finished room's entrance cell (or first cell)
		/// has the barrack type.
		/// </summary>
		public bool hasBuiltBarracks;
		
		/// <summary>
		/// Advances one frame: rooms first, then minions, then enemies, then the spawner, so the
		/// spawner sees the removals made in this same call.
		/// </summary>
		public virtual void update(double delta)
		{
			{
				int _g = 0;
				global::Array<object> _g1 = this.rooms;
				while (( _g < _g1.length ))
				{
					global::com.fennono.games.spaceblocks.grid.Room room = ((global::com.fennono.games.spaceblocks.grid.Room) (_g1[_g]) );
					_g++;
					room.update(delta);
				}
			}
			
			// Recounted from zero below; only minions still alive and controllable after their own
			// update add to it.
			this.numMinions = 0;
			int _g11 = this.minions.length;
			// Counting down from the length lets remove shift later elements without the loop
			// skipping any of them.
			while (( (_g11--) > 0 ))
			{
				global::com.fennono.games.spaceblocks.actors.Minion minion = ((global::com.fennono.games.spaceblocks.actors.Minion) (this.minions[_g11]) );
				minion.update(delta);
				if ( ! (minion.get_isAlive()) )
				{
					// The minion is removed before the sound, shake and particles are played at
					// its last x, y, z position.
					this.minions.remove(((object) (minion) ));
					minion.playDeathSound();
					global::com.fennono.utils.Shaker.shakeDuration(5);
					global::com.fennono.games.spaceblocks.managers.ParticleManager.add(global::com.fennono.games.spaceblocks.managers.ParticleType.minionExplosion, ((double) (minion.x) ), ((double) (minion.y) ), ((double) (minion.z) ), ((double) (0) ), ((double) (0) ), ((double) (0) ), ((double) (0) ), 0.6);
				}
				else
				{
					if ( minion.get_controllable() )
					{
						this.numMinions++;
					}
				}
			}
			
			int _g2 = this.enemies.length;
			while (( (_g2--) > 0 ))
			{
				global::com.fennono.games.spaceblocks.actors.Enemy enemy = ((global::com.fennono.games.spaceblocks.actors.Enemy) (this.enemies[_g2]) );
				enemy.update(delta);
				// Each enemy scans the station after moving, so it sees the positions from this
				// frame's update.
				enemy.scan(this);
				if ( ! (enemy.get_isAlive()) )
				{
					this.enemies.remove(((object) (enemy) ));
					global::com.fennono.games.spaceblocks.managers.SoundManager.playPositional(global::com.fennono.games.spaceblocks.Sfx.flyer_die, enemy);
					global::com.fennono.utils.Shaker.shakeDuration(5);
					global::com.fennono.games.spaceblocks.managers.ParticleManager.add(global::com.fennono.games.spaceblocks.managers.ParticleType.enemyExplosion, ((double) (enemy.x) ), ((double) (enemy.y) ), ((double) (enemy.z) ), ((double) (0) ), ((double) (0) ), ((double) (0) ), ((double) (0) ), 0.6);
				}
			}
			
			this.spawner.update(delta);
		}
		
		
		/// <summary>
		/// Registers the core as a room. A random core cell serves as the entrance, there is no
		/// doorstep (the default CellPos gives a null doorstep cell in add), and the link map is
		/// empty.
		/// </summary>
		public virtual void setCore(global::com.fennono.games.spaceblocks.grid.Core core)
		{
			this.core = core;
			global::com.fennono.games.spaceblocks.grid.Cell c = core.getRandomCell();
			this.add(core, new global::com.fennono.games.spaceblocks.managers.CellPos(((int) (c.x) ), ((int) (c.y) )), default(global::com.fennono.games.spaceblocks.managers.CellPos), new global::haxe.ds.StringMap<object>());
		}
		
		
		/// <summary>
		/// Merges the room's cells into this grid, then marks each link on both cells it joins. The
		/// room is appended to rooms and initialised with its resolved entrance and doorstep cells,
		/// and both validity flags are cleared.
		/// </summary>
		public virtual void add(global::com.fennono.games.spaceblocks.grid.Room room, global::com.fennono.games.spaceblocks.managers.CellPos entrance, global::com.fennono.games.spaceblocks.managers.CellPos doorstep, global::haxe.ds.StringMap<object> links)
		{
			{
				// The merge must happen first, because the link loop below looks up both cells
				// through this station's get.
				this.merge(( (global::com.fennono.games.spaceblocks.grid.Grid) (room) ));
				global::haxe.lang.Function func = null;
				global::Array<object> _e = new global::Array<object>(new object[]{links});
				// The helper class returns the iterator of the links map, which walks its values;
				// each value is read dynamically as one, two and direction.
				func = new global::com.fennono.games.spaceblocks.grid.Station_add_32__Fun(((global::Array<object>) (global::Array<object>.__hx_cast<object>(_e)) ));
				object _g_value = func.__hx_invoke0_o();
				while (((bool) (global::haxe.lang.Runtime.callField(_g_value, "hasNext", 407283053, default(global::Array))) ))
				{
					object link = global::haxe.lang.Runtime.callField(_g_value, "next", 1224901875, default(global::Array));
					global::com.fennono.games.spaceblocks.grid.Cell one = ((global::com.fennono.games.spaceblocks.grid.Cell) (global::haxe.lang.Runtime.getField(link, "one", 5544550, true)) );
					global::com.fennono.games.spaceblocks.grid.Cell two = ((global::com.fennono.games.spaceblocks.grid.Cell) (global::haxe.lang.Runtime.getField(link, "two", 5795212, true)) );
					int direction = ((int) (global::haxe.lang.Runtime.getField_f(link, "direction", 272654911, true)) );
					// Direction indices follow remove: 0 is y-1, 1 is x+1, 2 is y+1, 3 is x-1, so
					// cell one opens toward cell two.
					this.get(one.x, one.y).links[direction] = true;
					// The opposite side is (direction + 2) % 4; for example direction 1 (x+1)
					// marks direction 3 (x-1) on cell two, and direction 3 marks 1.
					this.get(two.x, two.y).links[( ( direction + 2 ) % 4 )] = true;
				}
				
				this.rooms.push(((object) (room) ));
				// A default CellPos means the room has no entrance, so room.init receives a null
				// cell rather than a lookup.
				global::com.fennono.games.spaceblocks.grid.Cell entranceCell = ( (entrance != default(global::com.fennono.games.spaceblocks.managers.CellPos)) ? (this.get(entrance.x, entrance.y)) : default(global::com.fennono.games.spaceblocks.grid.Cell) );
				global::com.fennono.games.spaceblocks.grid.Cell doorstepCell = ( (doorstep != default(global::com.fennono.games.spaceblocks.managers.CellPos)) ? (this.get(doorstep.x, doorstep.y)) : default(global::com.fennono.games.spaceblocks.grid.Cell) );
				room.init(this, entranceCell, doorstepCell);
				this.invalidate(true);
			}
		}
		
		
		/// <summary>
		/// numMinions is raised at once so get_alive counts the new minion before the next update
		/// recount.
		/// </summary>
		public virtual void addMinion(global::com.fennono.games.spaceblocks.actors.Minion minion)
		{
			this.numMinions++;
			this.minions.push(((object) (minion) ));
			global::com.fennono.games.spaceblocks.managers.ParticleManager.risingRain(global::com.fennono.games.spaceblocks.managers.ParticleType.minionSpawn, ((double) (minion.x) ), ((double) (minion.y) ));
			minion.playSpawnSound();
		}
		
		
		/// <summary>
		/// Enemies added here are updated, scanned and culled by update on the next frame.
		/// </summary>
		public virtual void addEnemy(global::com.fennono.games.spaceblocks.actors.Enemy enemy)
		{
			this.enemies.push(((object) (enemy) ));
		}
		
		
		/// <summary>
		/// Resets the base grid and rebuilds every station collection. The pathfinder and spawner
		/// are recreated around this instance, and the counters return to zero.
		/// </summary>
		public override void clear()
		{
			base.clear();
			this.numMinions = 0;
			this.pathfinder = new global::com.fennono.games.spaceblocks.Pathfinder(((global::com.fennono.games.spaceblocks.grid.Grid) (this) ));
			this.rooms = new global::Array<object>(new object[]{});
			this.minions = new global::Array<object>(new object[]{});
			this.enemies = new global::Array<object>(new object[]{});
			// Filled below with one false per Upgrade constant, so the length matches the enum and
			// Type.enumIndex can index it directly.
			this.upgrades = new global::Array<bool>(new bool[]{});
			{
				int _g = 0;
				global::Array<global::com.fennono.games.spaceblocks.Upgrade> _g1 = global::Type.allEnums<global::com.fennono.games.spaceblocks.Upgrade>(typeof(global::com.fennono.games.spaceblocks.Upgrade));
				while (( _g < _g1.length ))
				{
					global::com.fennono.games.spaceblocks.Upgrade u = _g1[_g];
					_g++;
					this.upgrades.push(false);
				}
				
			}
			
			this.materialsExtracted = 0;
			this.hasBuiltBarracks = false;
			this.spawner = new global::com.fennono.games.spaceblocks.Spawner(this);
		}
		
		
		/// <summary>
		/// Returns the first room in rooms whose own grid has a cell at (x, y), or null when no
		/// room covers that position.
		/// </summary>
		public virtual global::com.fennono.games.spaceblocks.grid.Room getRoom(int x, int y)
		{
			{
				int _g = 0;
				global::Array<object> _g1 = this.rooms;
				while (( _g < _g1.length ))
				{
					global::com.fennono.games.spaceblocks.grid.Room room = ((global::com.fennono.games.spaceblocks.grid.Room) (_g1[_g]) );
					_g++;
					if (( room.get(x, y) != default(object) ))
					{
						return room;
					}
				}
				
			}
			
			return default(global::com.fennono.games.spaceblocks.grid.Room);
		}
		
		
		/// <summary>
		/// invalidate(false) marks only the visuals dirty; invalidate(true) marks both visuals and
		/// paths dirty.
		/// </summary>
		public virtual void invalidate(bool invalidatePaths)
		{
			this.validVisual = false;
			if (invalidatePaths)
			{
				this.validLogical = false;
			}
		}
		
		
		/// <summary>
		/// Sets one flag per call: true sets validLogical only and false sets validVisual only, so
		/// marking both as valid takes two calls.
		/// </summary>
		public virtual void validate(bool validatedPaths)
		{
			if (validatedPaths)
			{
				this.validLogical = true;
			}
			else
			{
				this.validVisual = true;
			}
		}
		
		
		/// <summary>
		/// Takes a room out of the station. It clears links, empties the room's cells in this grid,
		/// resets affected minions and returns resources to the core. It then removes one
		/// unfinished room whose doorstep cell is now empty; that call repeats the scan, so
		/// removals cascade.
		/// </summary>
		public virtual void remove(global::com.fennono.games.spaceblocks.grid.Room room)
		{
			this.rooms.remove(((object) (room) ));
			{
				int _g = 0;
				// First pass: for each open link, the matching link on the neighbour is closed, so
				// no remaining cell points into the removed room.
				global::Array<object> _g1 = room.cellsOrdered;
				while (( _g < _g1.length ))
				{
					global::com.fennono.games.spaceblocks.grid.Cell cell = ((global::com.fennono.games.spaceblocks.grid.Cell) (_g1[_g]) );
					_g++;
					global::com.fennono.games.spaceblocks.grid.Cell other = default(global::com.fennono.games.spaceblocks.grid.Cell);
					if (cell.links[0])
					{
						// Direction 0 points to y-1; the neighbour's opposite link is index 2.
						if (( other = this.get(cell.x, ( ((int) (( (double) (cell.y) - (double) (1) )) )) ) ) != default(object))
						{
							other.links[2] = false;
						}
						else
						{
							// No neighbour exists where a link points, so the coordinates are
							// traced instead of being written.
							global::haxe.Log.trace.__hx_invoke2_o(default(double), default(double), ( (( "linking to emtpy cell at " + global::haxe.lang.Runtime.toString(cell.x) )) + "," ) + global::haxe.lang.Runtime.toString(( ((int) (( (double) (cell.y) - (double) (1) )) )) ), new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{302979532, 1547539107, 1648581351}), new global::Array<object>(new object[]{"remove", "com.fennono.games.spaceblocks.grid.Station", "Station.hx"}), new global::Array<int>(new int[]{1981972957}), new global::Array<double>(new double[]{((double) (166) )})));
						}
					}
					if (cell.links[1])
					{
						// Direction 1 points to x+1; the neighbour's opposite link is index 3.
						if (( other = this.get(( ((int) (( (double) (cell.x) + (double) (1) )) )), cell.y) ) != default(object))
						{
							other.links[3] = false;
						}
						else
						{
							global::haxe.Log.trace.__hx_invoke2_o(default(double), default(double), ( (( "linking to emtpy cell at " + global::haxe.lang.Runtime.toString(( ((int) (( (double) (cell.x) + (double) (1) )) )) ) )) + "," ) + global::haxe.lang.Runtime.toString(cell.y), new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{302979532, 1547539107, 1648581351}), new global::Array<object>(new object[]{"remove", "com.fennono.games.spaceblocks.grid.Station", "Station.hx"}), new global::Array<int>(new int[]{1981972957}), new global::Array<double>(new double[]{((double) (167) )})));
						}
					}
					if (cell.links[2])
					{
						// Direction 2 points to y+1; the neighbour's opposite link is index 0.
						if (( other = this.get(cell.x, ( ((int) (( (double) (cell.y) + (double) (1) )) )) ) ) != default(object))
						{
							other.links[0] = false;
						}
						else
						{
							global::haxe.Log.trace.__hx_invoke2_o(default(double), default(double), ( (( "linking to emtpy cell at " + global::haxe.lang.Runtime.toString(cell.x) )) + "," ) + global::haxe.lang.Runtime.toString(( ((int) (( (double) (cell.y) + (double) (1) )) )) ), new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{302979532, 1547539107, 1648581351}), new global::Array<object>(new object[]{"remove", "com.fennono.games.spaceblocks.grid.Station", "Station.hx"}), new global::Array<int>(new int[]{1981972957}), new global::Array<double>(new double[]{((double) (168) )})));
						}
					}
					if (cell.links[3])
					{
						// Direction 3 points to x-1; the neighbour's opposite link is index 1.
						if (( other = this.get(( ((int) (( (double) (cell.x) - (double) (1) )) )), cell.y) ) != default(object))
						{
							other.links[1] = false;
						}
						else
						{
							global::haxe.Log.trace.__hx_invoke2_o(default(double), default(double), ( (( "linking to emtpy cell at " + global::haxe.lang.Runtime.toString(( ((int) (( (double) (cell.x) - (double) (1) )) )) ) )) + "," ) + global::haxe.lang.Runtime.toString(cell.y), new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{302979532, 1547539107, 1648581351}), new global::Array<object>(new object[]{"remove", "com.fennono.games.spaceblocks.grid.Station", "Station.hx"}), new global::Array<int>(new int[]{1981972957}), new global::Array<double>(new double[]{((double) (169) )})));
						}
					}
					// The removed cell's own links are cleared as well, since the room object
					// keeps these cells after removal.
					cell.links[0] = false;
					cell.links[1] = false;
					cell.links[2] = false;
					cell.links[3] = false;
				}
				
			}
			
			{
				int _g2 = 0;
				global::Array<object> _g3 = room.cellsOrdered;
				while (( _g2 < _g3.length ))
				{
					global::com.fennono.games.spaceblocks.grid.Cell cell1 = ((global::com.fennono.games.spaceblocks.grid.Cell) (_g3[_g2]) );
					_g2++;
					// Second pass, after all links are cleared: the positions are emptied so get
					// returns null there, which the doorstep check at the end relies on.
					this.set(cell1.x, cell1.y, default(global::com.fennono.games.spaceblocks.grid.Cell), default(global::haxe.lang.Null<bool>));
				}
				
			}
			
			{
				int _g4 = 0;
				global::Array<object> _g11 = room.cellsOrdered;
				while (( _g4 < _g11.length ))
				{
					global::com.fennono.games.spaceblocks.grid.Cell cell2 = ((global::com.fennono.games.spaceblocks.grid.Cell) (_g11[_g4]) );
					_g4++;
					{
						int _g5 = 0;
						global::Array<object> _g21 = this.minions;
						while (( _g5 < _g21.length ))
						{
							global::com.fennono.games.spaceblocks.actors.Minion minion = ((global::com.fennono.games.spaceblocks.actors.Minion) (_g21[_g5]) );
							_g5++;
							if (( minion.currentCell == cell2 ))
							{
								// A minion standing on a removed cell is reset to the core's
								// entrance cell.
								minion.reset(this.core.entrance);
							}
						}
						
					}
					
				}
				
			}
			
			{
				int _g6 = 0;
				global::Array<object> _g12 = this.minions;
				while (( _g6 < _g12.length ))
				{
					global::com.fennono.games.spaceblocks.actors.Minion minion1 = ((global::com.fennono.games.spaceblocks.actors.Minion) (_g12[_g6]) );
					_g6++;
					// A minion whose task draws from or returns to this room is reset with no
					// cell, separate from the position check above.
					if (( ( minion1.task.sourceRoom == room ) || ( minion1.task.homeRoom == room ) ))
					{
						minion1.reset(default(global::com.fennono.games.spaceblocks.grid.Cell));
					}
				}
				
			}
			
			// Any raw food is removed from the room's inventory before the transfer, so it never
			// reaches the core.
			if (( ((int) (room.inventory.resources[((int) (global::com.fennono.games.spaceblocks.Resource.rawfood) )]) ) > 0 ))
			{
				room.inventory.remove(global::com.fennono.games.spaceblocks.Resource.rawfood, new global::haxe.lang.Null<int>(((int) (room.inventory.resources[((int) (global::com.fennono.games.spaceblocks.Resource.rawfood) )]) ), true));
			}
			
			// The remaining inventory goes to the core whether or not the room was finished.
			room.inventory.transfer(this.core.inventory);
			// Only a finished room returns part of its price; an unfinished one plays the cancel
			// sound and returns nothing beyond its inventory.
			if (( room.constructionProgress >= 1 ))
			{
				// Each refund is floor(price × 0.75); for example an energy price of 10 gives
				// floor(7.5) = 7, and a price of 1 gives 0, which is skipped.
				int energyReturn = ( (int) (global::System.Math.Floor(( ((double) (((int) (global::haxe.lang.Runtime.getField_f(room.price, "energy", 2067310792, true)) )) ) * 0.75 ))) );
				if (( energyReturn > 0 ))
				{
					this.core.inventory.add(global::com.fennono.games.spaceblocks.Resource.energy, new global::haxe.lang.Null<int>(energyReturn, true));
				}
				
				int foodReturn = ( (int) (global::System.Math.Floor(( ((double) (((int) (global::haxe.lang.Runtime.getField_f(room.price, "food", 1136680606, true)) )) ) * 0.75 ))) );
				if (( foodReturn > 0 ))
				{
					this.core.inventory.add(global::com.fennono.games.spaceblocks.Resource.food, new global::haxe.lang.Null<int>(foodReturn, true));
				}
				
				int materialReturn = ( (int) (global::System.Math.Floor(( ((double) (((int) (global::haxe.lang.Runtime.getField_f(room.price, "material", 1889885351, true)) )) ) * 0.75 ))) );
				if (( materialReturn > 0 ))
				{
					this.core.inventory.add(global::com.fennono.games.spaceblocks.Resource.material, new global::haxe.lang.Null<int>(materialReturn, true));
				}
				
				global::com.fennono.games.spaceblocks.managers.SoundManager.play(global::com.fennono.games.spaceblocks.Sfx.room_sell, default(global::haxe.lang.Null<double>), default(global::haxe.lang.Null<double>));
			}
			else
			{
				global::com.fennono.games.spaceblocks.managers.SoundManager.play(global::com.fennono.games.spaceblocks.Sfx.room_build_cancel, default(global::haxe.lang.Null<double>), default(global::haxe.lang.Null<double>));
			}
			
			{
				int _g7 = 0;
				global::Array<object> _g13 = this.rooms;
				while (( _g7 < _g13.length ))
				{
					global::com.fennono.games.spaceblocks.grid.Room room1 = ((global::com.fennono.games.spaceblocks.grid.Room) (_g13[_g7]) );
					_g7++;
					// An unfinished room whose doorstep cell was emptied can no longer be reached.
					// After one removal the loop stops, because the recursive call has changed
					// rooms and rescans it itself.
					if (( ( room1.constructionProgress < 1 ) && ( this.get(room1.doorstep.x, room1.doorstep.y) == default(object) ) ))
					{
						this.remove(room1);
						break;
					}
				}
				
			}
			
			// Runs after any cascaded removals, clearing both the visual and the path flags.
			this.invalidate(true);
		}
		
		
		/// <summary>
		/// Applies one upgrade by its enum index. Most cases overwrite a static Settings value, so
		/// the effect is global. Two cases spawn minions from the monolith only when one is passed
		/// in. The upgrade's flag is set in every case.
		/// </summary>
		public virtual void unlockUpgrade(global::com.fennono.games.spaceblocks.Upgrade upgrade, global::com.fennono.games.spaceblocks.grid.MonolithRoom monolith)
		{
			switch (global::haxe.lang.Runtime.toInt(upgrade))
			{
				case 0:
				{
					global::com.fennono.games.spaceblocks.Settings.WEAPON_RANGE = 3.3;
					break;
				}
				
				
				case 1:
				{
					global::com.fennono.games.spaceblocks.Settings.MINION_MOVE_SPEED = 1.1;
					break;
				}
				
				
				case 2:
				{
					global::com.fennono.games.spaceblocks.Settings.HARVESTER_CONSUME_MULTIPLIER = 0.8;
					break;
				}
				
				
				// This case sets the same multiplier as case 2 and also a harvester speed; if both
				// are unlocked, the later call's values are the ones kept.
				case 6:
				{
					global::com.fennono.games.spaceblocks.Settings.HARVESTER_CONSUME_MULTIPLIER = 0;
					global::com.fennono.games.spaceblocks.Settings.HARVESTER_SPEED = 0.02;
					break;
				}
				
				
				case 3:
				{
					global::com.fennono.games.spaceblocks.Settings.ENEMY_SPAWN_DELAY = 270;
					break;
				}
				
				
				case 5:
				{
					global::com.fennono.games.spaceblocks.Settings.MINION_BOOST_ENABLE = true;
					break;
				}
				
				
				case 7:
				{
					// deserialize replays unlocked upgrades with a null monolith, so reloading a
					// save does not spawn these minions again.
					if (( monolith != default(object) ))
					{
						// The closure calls the spawner's method by name, so that method's name
						// and parameters must match what addMinionsForUpgrade passes.
						this.addMinionsForUpgrade(monolith, 6, ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this.spawner) ), global::haxe.lang.Runtime.toString("spawnMinion"), 1849078801)) ));
					}
					
					break;
				}
				
				
				case 4:
				{
					if (( monolith != default(object) ))
					{
						this.addMinionsForUpgrade(monolith, 4, ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this.spawner) ), global::haxe.lang.Runtime.toString("spawnInstabuilder"), 353397115)) ));
					}
					
					break;
				}
				
				
			}
			
			// Index matches the layout built in clear, with one slot per Upgrade constant.
			this.upgrades[global::Type.enumIndex(upgrade)] = true;
		}
		
		
		/// <summary>
		/// Calls func count times, each time with a growing delay and a random cell of the
		/// monolith.
		/// </summary>
		public virtual void addMinionsForUpgrade(global::com.fennono.games.spaceblocks.grid.MonolithRoom monolith, int count, global::haxe.lang.Function func)
		{
			// The gap grows by 0.2 + 0.4 × (1 - i/6). For example, i=0 adds 0.6 to give 1.6, i=1
			// adds about 0.533 to give about 2.133, and i=2 adds about 0.467 to give about 2.6.
			// The divisor 6 is fixed, so the gaps for a count of 4 follow the same curve.
			double delay = 1;
			{
				int _g = 0;
				while (( _g < count ))
				{
					int i = _g++;
					func.__hx_invoke2_o(0, delay = ( delay + ( 0.2 + ( 0.4 * ( 1 - ( ((double) (i) ) / (double) (6) ) ) ) ) ), ((object) (monolith.getRandomCell()) ), ((object) (haxe.lang.Runtime.undefined) ));
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Runs when a room finishes building. It takes ownership of enemy cells it links to,
		/// records whether the room is a barrack and clears both validity flags.
		/// </summary>
		public virtual void handleConstructionComplete(global::com.fennono.games.spaceblocks.grid.Room room)
		{
			global::com.fennono.games.spaceblocks.grid.Cell other = default(global::com.fennono.games.spaceblocks.grid.Cell);
			{
				int _g = 0;
				global::Array<object> _g1 = room.cellsOrdered;
				while (( _g < _g1.length ))
				{
					global::com.fennono.games.spaceblocks.grid.Cell cell = ((global::com.fennono.games.spaceblocks.grid.Cell) (_g1[_g]) );
					_g++;
					{
						int _g2 = 0;
						while (( _g2 < 4 ))
						{
							int direction = _g2++;
							// Only linked sides are checked, so an enemy cell that merely touches
							// the room is not taken.
							if ( ! (((bool) (cell.links[direction]) )) )
							{
								continue;
							}
							
							// The neighbour is found using the offset GridManager.directions holds
							// for this direction index.
							other = this.get(( ((int) (( (double) (cell.x) + (double) (((global::com.fennono.games.spaceblocks.managers.CellPos) (global::com.fennono.games.spaceblocks.managers.GridManager.directions[direction]) ).x) )) )), ( ((int) (( (double) (cell.y) + (double) (((global::com.fennono.games.spaceblocks.managers.CellPos) (global::com.fennono.games.spaceblocks.managers.GridManager.directions[direction]) ).y) )) )));
							if (( ( other != default(object) ) && other.enemy ))
							{
								global::com.fennono.games.spaceblocks.managers.GridManager.takeOwnership(this, other);
							}
						}
						
					}
					
				}
				
			}
			
			// The room type is read from the entrance cell, or from the first ordered cell when
			// the room has no entrance.
			if (( ( room.entrance != default(object) ) ? (room.entrance.type) : (((global::com.fennono.games.spaceblocks.grid.Cell) (room.cellsOrdered[0]) ).type) ) == global::com.fennono.games.spaceblocks.grid.CellType.barrack )
			{
				this.hasBuiltBarracks = true;
			}
			
			this.invalidate(true);
		}
		
		
		/// <summary>
		/// Must run after the starting rooms are added: it fixes baseRoomCount as the current count
		/// before finishing the core's set-up.
		/// </summary>
		public virtual void postCreate()
		{
			this.baseRoomCount = this.rooms.length;
			this.core.postCreate();
		}
		
		
		public virtual void refreshWeaponRangeCells()
		{
			this.weaponRangeCells = global::com.fennono.games.spaceblocks.managers.GridManager.findWeaponCells(this, default(global::Array<object>));
		}
		
		
		/// <summary>
		/// True while there is no core, or the core's age is below 5, or at least one controllable
		/// minion lives. With a core aged 10 and no minions, it returns false.
		/// </summary>
		public virtual bool get_alive()
		{
			return ! ((( (this.core != default(object)) && ( ! ((( this.core.age < 5 ))) ) )) ) || ( ((int) (this.numMinions) ) > 0 );
		}
		
		
		/// <summary>
		/// Rooms added after postCreate; for example 7 rooms with a base of 3 gives 4.
		/// </summary>
		public virtual int get_roomCount()
		{
			return ( ((int) (this.rooms.length) ) - ((int) (this.baseRoomCount) ) );
		}
		
		
		/// <summary>
		/// Builds the base grid data, then merges in lists of rooms, minions and enemies plus the
		/// core, upgrades, spawner and counters. The lists go through Serializer.serializeList, the
		/// core and spawner serialize themselves, and the two integers are stored as numbers.
		/// </summary>
		public override object _serialize()
		{
			object data = base._serialize();
			object station = null;
			object roomRefs = global::com.fennono.games.spaceblocks.Serializer.serializeList(this.rooms);
			object minionRefs = global::com.fennono.games.spaceblocks.Serializer.serializeList(this.minions);
			object enemyRefs = global::com.fennono.games.spaceblocks.Serializer.serializeList(this.enemies);
			object coreRef = this.core.serialize();
			object upgradesRef = global::com.fennono.games.spaceblocks.Serializer.serializeBoolArray(this.upgrades);
			object spawnerRef = this.spawner.serialize();
			station = ((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{519519080, 1103412575, 1273775165, 1393453222, 1683236717, 1749832791, 1835100664}), new global::Array<object>(new object[]{spawnerRef, coreRef, minionRefs, enemyRefs, this.hasBuiltBarracks, upgradesRef, roomRefs}), new global::Array<int>(new int[]{616737876, 922530403}), new global::Array<double>(new double[]{this.materialsExtracted, ( (double) (this.baseRoomCount) )}))) );
			return this.serializeMerge(data, station);
		}
		
		
		/// <summary>
		/// Restores from data written by _serialize. After the base grid, it fills the room, minion
		/// and enemy lists and fetches the core and spawner by id. It then replays each saved
		/// upgrade, marks both flags invalid and rebuilds weapon range cells and the pathfinder.
		/// </summary>
		public override void deserialize(object data)
		{
			base.deserialize(data);
			global::com.fennono.games.spaceblocks.Deserializer.deserializeList(this.rooms, ((global::Array) (global::haxe.lang.Runtime.getField(data, "rooms", 1835100664, true)) ));
			global::com.fennono.games.spaceblocks.Deserializer.deserializeList(this.minions, ((global::Array) (global::haxe.lang.Runtime.getField(data, "minions", 1273775165, true)) ));
			global::com.fennono.games.spaceblocks.Deserializer.deserializeList(this.enemies, ((global::Array) (global::haxe.lang.Runtime.getField(data, "enemies", 1393453222, true)) ));
			this.core = ((global::com.fennono.games.spaceblocks.grid.Core) (global::com.fennono.games.spaceblocks.Deserializer.fetch(( (int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(data, "core", 1103412575, true))) )) ));
			this.baseRoomCount = ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(data, "baseRoomCount", 922530403, true))) );
			this.materialsExtracted = ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(data, "materialsExtracted", 616737876, true))) );
			this.hasBuiltBarracks = ((bool) (global::haxe.lang.Runtime.getField(data, "hasBuiltBarracks", 1683236717, true)) );
			// A fresh array is filled from the saved flags, so only upgrades saved as true are
			// replayed below.
			this.upgrades = new global::Array<bool>(new bool[]{});
			global::com.fennono.games.spaceblocks.Deserializer.deserializeBoolArray(this.upgrades, ((global::Array) (global::haxe.lang.Runtime.getField(data, "upgrades", 1749832791, true)) ));
			{
				int _g = 0;
				int _g1 = this.upgrades.length;
				while (( _g < _g1 ))
				{
					int i = _g++;
					if (this.upgrades[i])
					{
						// A null monolith makes unlockUpgrade restore only the Settings changes
						// and the flag, without spawning minions.
						this.unlockUpgrade(global::Type.createEnumIndex<global::com.fennono.games.spaceblocks.Upgrade>(typeof(global::com.fennono.games.spaceblocks.Upgrade), i, null), default(global::com.fennono.games.spaceblocks.grid.MonolithRoom));
					}
				}
				
			}
			
			this.spawner = ((global::com.fennono.games.spaceblocks.Spawner) (global::com.fennono.games.spaceblocks.Deserializer.fetch(( (int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(data, "spawner", 519519080, true))) )) ));
			this.validVisual = false;
			this.validLogical = false;
			this.refreshWeaponRangeCells();
			// update rebuilds numMinions from the minion list, so this value lasts only until the
			// next update; get_alive reads it in the meantime.
			this.numMinions = 5;
			this.pathfinder = new global::com.fennono.games.spaceblocks.Pathfinder(((global::com.fennono.games.spaceblocks.grid.Grid) (this) ));
		}
		
		
		/// <summary>
		/// Dynamic numeric write: each hash matches the name of an int field, the double is
		/// truncated to int, and unknown hashes go to Grid.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties)
		{
			switch (hash)
			{
				case 616737876:
				{
					this.materialsExtracted = ((int) (value) );
					return value;
				}
				
				
				case 2081194647:
				{
					this.numMinions = ((int) (value) );
					return value;
				}
				
				
				case 922530403:
				{
					this.baseRoomCount = ((int) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Dynamic write of any stored field by hash; arrays and maps are cast to their typed
		/// forms. The computed roomCount and alive have no case and fall through to Grid.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 1683236717:
				{
					this.hasBuiltBarracks = ((bool) (value) );
					return value;
				}
				
				
				case 616737876:
				{
					this.materialsExtracted = ((int) (global::haxe.lang.Runtime.toInt(value)) );
					return value;
				}
				
				
				case 2081194647:
				{
					this.numMinions = ((int) (global::haxe.lang.Runtime.toInt(value)) );
					return value;
				}
				
				
				case 519519080:
				{
					this.spawner = ((global::com.fennono.games.spaceblocks.Spawner) (value) );
					return value;
				}
				
				
				case 1749832791:
				{
					this.upgrades = ((global::Array<bool>) (global::Array<object>.__hx_cast<bool>(((global::Array) (value) ))) );
					return value;
				}
				
				
				case 356216720:
				{
					this.weaponRangeCells = ((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (value) ))) );
					return value;
				}
				
				
				case 922530403:
				{
					this.baseRoomCount = ((int) (global::haxe.lang.Runtime.toInt(value)) );
					return value;
				}
				
				
				case 1822116909:
				{
					this.validLogical = ((bool) (value) );
					return value;
				}
				
				
				case 415822044:
				{
					this.validVisual = ((bool) (value) );
					return value;
				}
				
				
				case 1103412575:
				{
					this.core = ((global::com.fennono.games.spaceblocks.grid.Core) (value) );
					return value;
				}
				
				
				case 1393453222:
				{
					this.enemies = ((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (value) ))) );
					return value;
				}
				
				
				case 1273775165:
				{
					this.minions = ((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (value) ))) );
					return value;
				}
				
				
				case 1835100664:
				{
					this.rooms = ((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (value) ))) );
					return value;
				}
				
				
				case 1679595595:
				{
					this.pathfinder = ((global::com.fennono.games.spaceblocks.Pathfinder) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Dynamic read by hash: method names return a closure bound to this instance, fields
		/// return their value, and roomCount and alive call their getters each time.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 691375679:
				{
					return new global::haxe.lang.Closure(this, "deserialize", hash);
				}
				
				
				case 1351932321:
				{
					return new global::haxe.lang.Closure(this, "_serialize", hash);
				}
				
				
				case 2013894795:
				{
					return new global::haxe.lang.Closure(this, "get_roomCount", hash);
				}
				
				
				case 1698349092:
				{
					return new global::haxe.lang.Closure(this, "get_alive", hash);
				}
				
				
				case 267242379:
				{
					return new global::haxe.lang.Closure(this, "refreshWeaponRangeCells", hash);
				}
				
				
				case 1363666812:
				{
					return new global::haxe.lang.Closure(this, "postCreate", hash);
				}
				
				
				case 434440114:
				{
					return new global::haxe.lang.Closure(this, "handleConstructionComplete", hash);
				}
				
				
				case 2117674959:
				{
					return new global::haxe.lang.Closure(this, "addMinionsForUpgrade", hash);
				}
				
				
				case 189651512:
				{
					return new global::haxe.lang.Closure(this, "unlockUpgrade", hash);
				}
				
				
				case 76061764:
				{
					return new global::haxe.lang.Closure(this, "remove", hash);
				}
				
				
				case 82038934:
				{
					return new global::haxe.lang.Closure(this, "validate", hash);
				}
				
				
				case 120199547:
				{
					return new global::haxe.lang.Closure(this, "invalidate", hash);
				}
				
				
				case 506568145:
				{
					return new global::haxe.lang.Closure(this, "getRoom", hash);
				}
				
				
				case 1213952397:
				{
					return new global::haxe.lang.Closure(this, "clear", hash);
				}
				
				
				case 1775777895:
				{
					return new global::haxe.lang.Closure(this, "addEnemy", hash);
				}
				
				
				case 186841207:
				{
					return new global::haxe.lang.Closure(this, "addMinion", hash);
				}
				
				
				case 4846113:
				{
					return new global::haxe.lang.Closure(this, "add", hash);
				}
				
				
				case 122224161:
				{
					return new global::haxe.lang.Closure(this, "setCore", hash);
				}
				
				
				case 117802505:
				{
					return new global::haxe.lang.Closure(this, "update", hash);
				}
				
				
				case 1683236717:
				{
					return this.hasBuiltBarracks;
				}
				
				
				case 616737876:
				{
					return this.materialsExtracted;
				}
				
				
				case 2081194647:
				{
					return this.numMinions;
				}
				
				
				case 519519080:
				{
					return this.spawner;
				}
				
				
				case 1749832791:
				{
					return this.upgrades;
				}
				
				
				case 356216720:
				{
					return this.weaponRangeCells;
				}
				
				
				case 916833460:
				{
					return this.get_roomCount();
				}
				
				
				case 922530403:
				{
					return this.baseRoomCount;
				}
				
				
				case 563176397:
				{
					return this.get_alive();
				}
				
				
				case 1822116909:
				{
					return this.validLogical;
				}
				
				
				case 415822044:
				{
					return this.validVisual;
				}
				
				
				case 1103412575:
				{
					return this.core;
				}
				
				
				case 1393453222:
				{
					return this.enemies;
				}
				
				
				case 1273775165:
				{
					return this.minions;
				}
				
				
				case 1835100664:
				{
					return this.rooms;
				}
				
				
				case 1679595595:
				{
					return this.pathfinder;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Numeric read for the integer fields and roomCount, converted to double; other hashes go
		/// to Grid.
		/// </summary>
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
		{
			switch (hash)
			{
				case 616737876:
				{
					return ((double) (this.materialsExtracted) );
				}
				
				
				case 2081194647:
				{
					return ( (double) (this.numMinions) );
				}
				
				
				case 916833460:
				{
					return ((double) (this.get_roomCount()) );
				}
				
				
				case 922530403:
				{
					return ( (double) (this.baseRoomCount) );
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Dynamic call by hash, converting each entry of dynargs to the parameter type. Methods
		/// without a result break out and return null.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::Array dynargs)
		{
			switch (hash)
			{
				case 691375679:
				case 1213952397:
				case 1351932321:
				{
					// deserialize, clear and _serialize are dispatched by name through the
					// runtime's slow path instead of a direct typed call.
					return global::haxe.lang.Runtime.slowCallField(this, field, dynargs);
				}
				
				
				case 2013894795:
				{
					return this.get_roomCount();
				}
				
				
				case 1698349092:
				{
					return this.get_alive();
				}
				
				
				case 267242379:
				{
					this.refreshWeaponRangeCells();
					break;
				}
				
				
				case 1363666812:
				{
					this.postCreate();
					break;
				}
				
				
				case 434440114:
				{
					this.handleConstructionComplete(((global::com.fennono.games.spaceblocks.grid.Room) (dynargs[0]) ));
					break;
				}
				
				
				case 2117674959:
				{
					this.addMinionsForUpgrade(((global::com.fennono.games.spaceblocks.grid.MonolithRoom) (dynargs[0]) ), global::haxe.lang.Runtime.toInt(dynargs[1]), ((global::haxe.lang.Function) (dynargs[2]) ));
					break;
				}
				
				
				case 189651512:
				{
					this.unlockUpgrade(((global::com.fennono.games.spaceblocks.Upgrade) (dynargs[0]) ), ((global::com.fennono.games.spaceblocks.grid.MonolithRoom) (dynargs[1]) ));
					break;
				}
				
				
				case 76061764:
				{
					this.remove(((global::com.fennono.games.spaceblocks.grid.Room) (dynargs[0]) ));
					break;
				}
				
				
				case 82038934:
				{
					this.validate(((bool) (dynargs[0]) ));
					break;
				}
				
				
				case 120199547:
				{
					this.invalidate(((bool) (dynargs[0]) ));
					break;
				}
				
				
				case 506568145:
				{
					return this.getRoom(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ), ((int) (global::haxe.lang.Runtime.toInt(dynargs[1])) ));
				}
				
				
				case 1775777895:
				{
					this.addEnemy(((global::com.fennono.games.spaceblocks.actors.Enemy) (dynargs[0]) ));
					break;
				}
				
				
				case 186841207:
				{
					this.addMinion(((global::com.fennono.games.spaceblocks.actors.Minion) (dynargs[0]) ));
					break;
				}
				
				
				case 4846113:
				{
					this.add(((global::com.fennono.games.spaceblocks.grid.Room) (dynargs[0]) ), ((global::com.fennono.games.spaceblocks.managers.CellPos) (dynargs[1]) ), ((global::com.fennono.games.spaceblocks.managers.CellPos) (dynargs[2]) ), ((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (dynargs[3]) ))) ));
					break;
				}
				
				
				case 122224161:
				{
					this.setCore(((global::com.fennono.games.spaceblocks.grid.Core) (dynargs[0]) ));
					break;
				}
				
				
				case 117802505:
				{
					this.update(global::haxe.lang.Runtime.toDouble(dynargs[0]));
					break;
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			// Reached only by cases that break, meaning methods without a return value.
			return default(object);
		}
		
		
		/// <summary>
		/// Lists this class's field names, including the computed roomCount and alive, before
		/// appending the base class names.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr)
		{
			baseArr.push("hasBuiltBarracks");
			baseArr.push("materialsExtracted");
			baseArr.push("numMinions");
			baseArr.push("spawner");
			baseArr.push("upgrades");
			baseArr.push("weaponRangeCells");
			baseArr.push("roomCount");
			baseArr.push("baseRoomCount");
			baseArr.push("alive");
			baseArr.push("validLogical");
			baseArr.push("validVisual");
			baseArr.push("core");
			baseArr.push("enemies");
			baseArr.push("minions");
			baseArr.push("rooms");
			baseArr.push("pathfinder");
			base.__hx_getFields(baseArr);
		}
	}
}


namespace com.fennono.games.spaceblocks.grid
{
	/// <summary>
	/// A zero-argument function that holds the links map in a one-element array and returns that
	/// map's iterator when invoked; add calls it once to walk the links.
	/// </summary>
	public class Station_add_32__Fun : global::haxe.lang.Function
	{
		public Station_add_32__Fun(global::Array<object> _e) : base(0, 0)
		{
			this._e = _e;
		}
		
		
		public override object __hx_invoke0_o()
		{
			// The stored element is cast back to a StringMap before iterator() is called, so _e[0]
			// must hold the map passed to add.
			return ((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (this._e[0]) ))) ).iterator();
		}
		
		
		public global::Array<object> _e;
	}
}
