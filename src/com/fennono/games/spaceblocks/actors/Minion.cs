/*
 * Runs a grid-bound worker actor that follows a task. On each update it lets its task act, heals
 * slowly, keeps or trims its path depending on whether the task's target still matches, asks the
 * station's pathfinder for a new path when it has none, and slides along the path one cell at a
 * time, with an occasional eased speed boost. The task, station and current cell are shared state;
 * reaching the end of a path hands control back to the task through arriveAtHome, arriveAtSource
 * or recalculate. setTask, reset and cancelPath each clear or trim the path in their own way, and
 * _serialize/deserialize save and restore position, cargo and references. The rest routes
 * haxe.lang dynamic field access to these fields and methods.
 */
using System;
using haxe.lang;
namespace com.fennono.games.spaceblocks.actors {
	public class Minion : global::com.fennono.games.spaceblocks.actors.Actor {
		/// <summary>
		/// Skips all setup and leaves every field at its default; __hx_createEmpty uses this form.
		/// </summary>
		public Minion(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
			unchecked {
			}
			#line default
		}
		
		
		public Minion(global::com.fennono.games.spaceblocks.grid.Station station, global::com.fennono.games.spaceblocks.grid.Cell cell) : base(global::haxe.lang.EmptyObject.EMPTY) {
			unchecked {
				global::com.fennono.games.spaceblocks.actors.Minion.__hx_ctor_com_fennono_games_spaceblocks_actors_Minion(this, station, cell);
			}
			#line default
		}
		
		
		public static void __hx_ctor_com_fennono_games_spaceblocks_actors_Minion(global::com.fennono.games.spaceblocks.actors.Minion __temp_me56, global::com.fennono.games.spaceblocks.grid.Station station, global::com.fennono.games.spaceblocks.grid.Cell cell) {
			unchecked {
				#line 33 "Minion.hx"
				global::com.fennono.games.spaceblocks.actors.Actor.__hx_ctor_com_fennono_games_spaceblocks_actors_Actor(__temp_me56, default(global::haxe.lang.Null<double>));
				#line 34 "Minion.hx"
				__temp_me56.station = station;
				#line 35 "Minion.hx"
				__temp_me56.currentCell = cell;
				#line 36 "Minion.hx"
				__temp_me56.carrying = global::com.fennono.games.spaceblocks.Resource.empty;
				#line 37 "Minion.hx"
				__temp_me56._progress = 0.0;
				#line 38 "Minion.hx"
				__temp_me56.age = 0.0;
				#line 39 "Minion.hx"
				// NextDouble gives [0, 1), so times 0.3 minus 0.15 puts the offset in [-0.15,
				// 0.15); for example 0.5 gives 0.
				__temp_me56._offsetX = ( global::Math.rand.NextDouble() * 0.3 - 0.15 );
				#line 40 "Minion.hx"
				__temp_me56._offsetY = ( global::Math.rand.NextDouble() * 0.3 - 0.15 );
				#line 41 "Minion.hx"
				// The null argument starts a random cooldown without granting a boost.
				__temp_me56.resetBoostCooldown(default(global::haxe.lang.Null<bool>));
				#line 43 "Minion.hx"
				// Speed multiplier in [0.9, 1.1); for example NextDouble 0.25 gives 0.9 + 0.05 =
				// 0.95.
				__temp_me56._speed = ( 0.9 + ( global::Math.rand.NextDouble() * 0.1 * 2.0 ) );
				#line 46 "Minion.hx"
				// The task must exist before reset below, because reset calls task.recalculate().
				__temp_me56.task = new global::com.fennono.games.spaceblocks.tasks.IdleTask(((global::com.fennono.games.spaceblocks.actors.Minion) (__temp_me56) ), station);
				#line 47 "Minion.hx"
				__temp_me56.shooter = new global::com.fennono.games.spaceblocks.actors.Shooter(((double) (0.2) ), ((double) (0.2) ), ((double) (0.1) ), ((double) (0.5) ), ((double) (global::com.fennono.games.spaceblocks.Settings.WEAPON_RANGE) ), ((global::com.fennono.games.spaceblocks.Sfx) (global::com.fennono.games.spaceblocks.Sfx.minion_fire) ));
				#line 49 "Minion.hx"
				// Places x and y at the cell plus the offsets, clears the path and disarms.
				__temp_me56.reset(cell);
			}
			#line default
		}
		
		
		public static new object __hx_createEmpty() {
			unchecked {
				#line 8 "Minion.hx"
				return new global::com.fennono.games.spaceblocks.actors.Minion(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
			}
			#line default
		}
		
		
		public static new object __hx_create(global::Array arr) {
			unchecked {
				#line 8 "Minion.hx"
				return new global::com.fennono.games.spaceblocks.actors.Minion(((global::com.fennono.games.spaceblocks.grid.Station) (arr[0]) ), ((global::com.fennono.games.spaceblocks.grid.Cell) (arr[1]) ));
			}
			#line default
		}
		
		
		public virtual void update(double delta) {
			unchecked {
				#line 59 "Minion.hx"
				this.age += delta;
				#line 62 "Minion.hx"
				// The flag passed to the task is true when the minion has no path left, which is
				// when update does not move it.
				this.task.update(delta, new global::haxe.lang.Null<bool>(( ( this._path == null ) || ( ! (( this._path.length > 0 )) ) ), true));
				#line 64 "Minion.hx"
				if (this.get_isAlive()) {
					#line 65 "Minion.hx"
					// Passive healing of 0.05 per unit of delta, only while alive; for example
					// delta 0.5 heals 0.025.
					this.heal(( 0.05 * delta ));
				}
				#line 68 "Minion.hx"
				// keepPath ends false in two cases. The first is that the task has no target while
				// a path is in progress. The second is that the target differs from the path's
				// last node and the path has more than one node. A one-node path is kept even if
				// it leads elsewhere, so the current step finishes first.
				bool keepPath;
				#line 68 "Minion.hx"
				if (( ( ( this.task.targetCell != default(object) ) || ( this._path == default(object) ) ) || ( this._path.length <= 0 ) )) {
					#line 68 "Minion.hx"
					if (( ( ( ( ( this.task.targetCell != default(object) ) && ( this._path != default(object) ) ) && ( this._path.length > 0 ) ) && ( this._path.length > 1 ) ) && ( ( this.task.targetCell.x != ((int) (global::haxe.lang.Runtime.getField_f(this._path.last().toDynamic(), "x", 120, true)) ) ) || ( this.task.targetCell.y != ((int) (global::haxe.lang.Runtime.getField_f(this._path.last().toDynamic(), "y", 121, true)) ) ) ) )) {
						#line 68 "Minion.hx"
						keepPath = false;
					}
					else {
						#line 68 "Minion.hx"
						keepPath = true;
					}
				}
				else {
					#line 68 "Minion.hx"
					keepPath = false;
				}
				#line 68 "Minion.hx"
				if ( ! (keepPath) ) {
					#line 70 "Minion.hx"
					// This trims rather than clears: the head node is kept, so the minion
					// completes the step it is in instead of jumping back to currentCell.
					this.cancelPath();
				}
				#line 74 "Minion.hx"
				// A new path is requested only once the old one is fully used up, so after a trim
				// the kept node is walked first. Pathing starts from currentCell, the cell last
				// fully reached.
				if (( ( ( this._path == default(object) ) || ( this._path.length <= 0 ) ) && ( this.task.targetCell != default(object) ) )) {
					#line 75 "Minion.hx"
					this._path = this.station.pathfinder.pathfind(this.currentCell, this.task.targetCell);
				}
				else {
					#line 77 "Minion.hx"
					if (( ( this._path != default(object) ) && ( this._path.length > 0 ) )) {
						#line 78 "Minion.hx"
						if (global::com.fennono.games.spaceblocks.Settings.MINION_BOOST_ENABLE) {
							#line 79 "Minion.hx"
							// The cooldown counts down only while boosting is enabled in Settings.
							this._boostCooldown -= delta;
						}
						#line 82 "Minion.hx"
						// A boost needs a path longer than MINION_BOOST_MIN_DIST nodes and an
						// expired cooldown. resetBoostCooldown(true) then sets _boost to 1 and
						// draws a new random cooldown.
						if (( ( this._path.length > global::com.fennono.games.spaceblocks.Settings.MINION_BOOST_MIN_DIST ) && ( this._boostCooldown <= 0.0 ) )) {
							#line 83 "Minion.hx"
							this.resetBoostCooldown(new global::haxe.lang.Null<bool>(true, true));
							#line 84 "Minion.hx"
							global::com.fennono.games.spaceblocks.managers.SoundManager.playPositional(global::com.fennono.games.spaceblocks.Sfx.minion_boost, this);
						}
						#line 88 "Minion.hx"
						if (( this._boost > 0.0 )) {
							#line 89 "Minion.hx"
							// Extra progress eases with the remaining boost. At _boost 1 the ease
							// gives 1, so the full MINION_BOOST_AMOUNT applies per unit of delta;
							// at 0.5 it gives 0.5, and at 0.25 it gives 0.125.
							this._progress += ( ( this.quadEaseInOut(( this._boost / 1.0 )) * global::com.fennono.games.spaceblocks.Settings.MINION_BOOST_AMOUNT ) * delta );
							#line 90 "Minion.hx"
							// _boost may end slightly below zero, which simply skips this branch
							// on the next update.
							this._boost -= ( global::com.fennono.games.spaceblocks.Settings.MINION_BOOST_FALLOFF * delta );
							#line 91 "Minion.hx"
							global::com.fennono.games.spaceblocks.managers.ParticleManager.boostPuff(global::com.fennono.games.spaceblocks.managers.ParticleType.minionSpawn, this.x, this.y);
						}
						#line 94 "Minion.hx"
						// Normal movement: progress grows by the minion's speed times the global
						// move speed, scaled by delta.
						this._progress += ( ( this._speed * global::com.fennono.games.spaceblocks.Settings.MINION_MOVE_SPEED ) * delta );
						#line 95 "Minion.hx"
						// Position interpolates from currentCell toward the head node, clamped at
						// 1 so it stops on the node. For example, going from x 3 to 4 with
						// progress 0.4 gives 3.4 plus offsetX.
						this.x = ( ( this.currentCell.x + ( ( ((int) (global::haxe.lang.Runtime.getField_f(this._path.first().toDynamic(), "x", 120, true)) ) - this.currentCell.x ) * global::System.Math.Min(this._progress, 1.0) ) ) + this._offsetX );
						#line 96 "Minion.hx"
						this.y = ( ( this.currentCell.y + ( ( ((int) (global::haxe.lang.Runtime.getField_f(this._path.first().toDynamic(), "y", 121, true)) ) - this.currentCell.y ) * global::System.Math.Min(this._progress, 1.0) ) ) + this._offsetY );
						#line 99 "Minion.hx"
						// Each whole unit of progress consumes one node and carries the remainder
						// over; for example 1.2 pops one node and leaves 0.2. A large delta can
						// step through several cells in one update.
						while (( this._progress > 1.0 )) {
							#line 100 "Minion.hx"
							this._progress--;
							#line 101 "Minion.hx"
							// pop takes the head node, the one the interpolation above was heading
							// for, and that node becomes currentCell.
							object nextPos = this._path.pop().toDynamic();
							#line 102 "Minion.hx"
							this.currentCell = this.station.@get(((int) (global::haxe.lang.Runtime.getField_f(nextPos, "x", 120, true)) ), ((int) (global::haxe.lang.Runtime.getField_f(nextPos, "y", 121, true)) ));
							#line 104 "Minion.hx"
							if (( this.currentCell == default(object) )) {
								#line 105 "Minion.hx"
								// If the node does not map to a cell in the station, the minion
								// warps to the core entrance, and reset drops the path.
								this.reset(this.station.core.entrance);
								#line 106 "Minion.hx"
								break;
							}
							#line 108 "Minion.hx"
							if (( ( this._path == default(object) ) || ( this._path.length <= 0 ) )) {
								#line 109 "Minion.hx"
								// The path is used up, so the final node has been reached and the
								// task is told which room the minion is in.
								this.arriveAtRoom();
								#line 110 "Minion.hx"
								break;
							}
						}
					}
				}
			}
			#line default
		}
		
		
		/// <summary>
		/// Draws a new cooldown uniformly in [MINION_BOOST_COOLDOWN_MIN,
		/// MINION_BOOST_COOLDOWN_MAX). Only a non-null true giveBoost sets _boost to 1; null or
		/// false leaves _boost as it was.
		/// </summary>
		public virtual void resetBoostCooldown(global::haxe.lang.Null<bool> giveBoost) {
			unchecked {
				#line 115 "Minion.hx"
				object d = giveBoost.toDynamic();
				#line 115 "Minion.hx"
				bool a;
				#line 115 "Minion.hx"
				global::haxe.lang.Null<bool> b = default(global::haxe.lang.Null<bool>);
				#line 115 "Minion.hx"
				// The null comparison comes first and && short-circuits, so giveBoost.value is
				// read only when a value is present.
				a = ( ( ! (global::haxe.lang.Runtime.eq(d, b.toDynamic())) ) && giveBoost.value );
				#line 117 "Minion.hx"
				this._boostCooldown = ( global::com.fennono.games.spaceblocks.Settings.MINION_BOOST_COOLDOWN_MIN + ( global::Math.rand.NextDouble() * ( global::com.fennono.games.spaceblocks.Settings.MINION_BOOST_COOLDOWN_MAX - global::com.fennono.games.spaceblocks.Settings.MINION_BOOST_COOLDOWN_MIN ) ) );
				#line 118 "Minion.hx"
				if (a) {
					#line 118 "Minion.hx"
					this._boost = 1.0;
				}
			}
			#line default
		}
		
		
		/// <summary>
		/// Order matters here. returnCarriedResource reads the old task's sourceRoom, so it must
		/// run before the task is replaced. cancelPath keeps only the head node, so the current
		/// step finishes before any path for the new task.
		/// </summary>
		public virtual void setTask(global::com.fennono.games.spaceblocks.tasks.BaseTask newTask) {
			unchecked {
				#line 122 "Minion.hx"
				this.cancelPath();
				#line 123 "Minion.hx"
				this.returnCarriedResource();
				#line 124 "Minion.hx"
				this.armed = false;
				#line 125 "Minion.hx"
				// The shooter can be null, as it is for InstaBuilder.
				if (( this.shooter != default(object) )) {
					#line 126 "Minion.hx"
					this.shooter.reset();
				}
				#line 128 "Minion.hx"
				this.task = newTask;
			}
			#line default
		}
		
		
		/// <summary>
		/// Drops the whole path rather than trimming it, optionally warps, disarms and asks the
		/// task to recalculate. With a null warpTo, currentCell and the position stay as they are,
		/// and the next update pathfinds from currentCell if the task has a target.
		/// </summary>
		public virtual void reset(global::com.fennono.games.spaceblocks.grid.Cell warpTo) {
			unchecked {
				#line 131 "Minion.hx"
				this._path = default(global::List<object>);
				#line 133 "Minion.hx"
				if (( warpTo != null )) {
					#line 134 "Minion.hx"
					this.currentCell = warpTo;
					#line 135 "Minion.hx"
					this.x = ( this.currentCell.x + this._offsetX );
					#line 136 "Minion.hx"
					this.y = ( this.currentCell.y + this._offsetY );
				}
				#line 139 "Minion.hx"
				this.armed = false;
				#line 141 "Minion.hx"
				this.task.recalculate();
			}
			#line default
		}
		
		
		/// <summary>
		/// Moves the resource only when the source has it; otherwise carrying keeps its old value.
		/// </summary>
		public virtual void pickUp(global::com.fennono.games.spaceblocks.Resource type, global::com.fennono.games.spaceblocks.Inventory sourceInventory) {
			unchecked {
				#line 145 "Minion.hx"
				if (sourceInventory.has(type)) {
					#line 146 "Minion.hx"
					// The amount removed is whatever Inventory.remove uses for a null count.
					sourceInventory.remove(type, default(global::haxe.lang.Null<int>));
					#line 147 "Minion.hx"
					this.carrying = type;
				}
			}
			#line default
		}
		
		
		/// <summary>
		/// Adds the carried resource to the target and sets carrying to Resource.empty. Callers
		/// such as returnCarriedResource choose the target by capacity; this method makes no such
		/// check.
		/// </summary>
		public virtual void dropOff(global::com.fennono.games.spaceblocks.Inventory targetInventory) {
			unchecked {
				#line 151 "Minion.hx"
				targetInventory.add(this.carrying, default(global::haxe.lang.Null<int>));
				#line 152 "Minion.hx"
				this.carrying = global::com.fennono.games.spaceblocks.Resource.empty;
			}
			#line default
		}
		
		
		/// <summary>
		/// Starts a fresh cooldown without a boost, then shortens any path to its head node; a null
		/// or empty path is left alone. _boost is not cleared, so a boost in progress keeps
		/// decaying.
		/// </summary>
		public virtual void cancelPath() {
			unchecked {
				#line 155 "Minion.hx"
				this.resetBoostCooldown(default(global::haxe.lang.Null<bool>));
				#line 157 "Minion.hx"
				if (( ( this._path != default(object) ) && ( this._path.length > 0 ) )) {
					#line 157 "Minion.hx"
					object s = this._path.first().toDynamic();
					#line 158 "Minion.hx"
					this._path.clear();
					#line 159 "Minion.hx"
					this._path.@add(s);
				}
			}
			#line default
		}
		
		
		/// <summary>
		/// Compares the room under currentCell with the task's home room first, then with its
		/// source room, so when both are the same room arriveAtHome wins. Any other room, or a cell
		/// outside all rooms, makes the task recalculate.
		/// </summary>
		public virtual void arriveAtRoom() {
			unchecked {
				#line 164 "Minion.hx"
				global::com.fennono.games.spaceblocks.grid.Room room = this.station.getRoom(this.currentCell.x, this.currentCell.y);
				#line 166 "Minion.hx"
				if (( ( room != default(object) ) && ( ((object) (room) ) == ((object) (this.task.homeRoom) ) ) )) {
					#line 167 "Minion.hx"
					this.task.arriveAtHome();
				}
				else {
					#line 168 "Minion.hx"
					if (( ( room != default(object) ) && ( ((object) (room) ) == ((object) (this.task.sourceRoom) ) ) )) {
						#line 169 "Minion.hx"
						this.task.arriveAtSource();
					}
					else {
						#line 171 "Minion.hx"
						this.task.recalculate();
					}
				}
				#line 174 "Minion.hx"
				// Every arrival starts a fresh cooldown without a boost.
				this.resetBoostCooldown(default(global::haxe.lang.Null<bool>));
			}
			#line default
		}
		
		
		/// <summary>
		/// Uses the same test as update: true only for a non-null path with at least one node,
		/// including a path trimmed to its head node by cancelPath.
		/// </summary>
		public bool get_hasPath() {
			unchecked {
				#line 177 "Minion.hx"
				return ( ( this._path != default(object) ) && ( this._path.length > 0 ) );
			}
			#line default
		}
		
		
		/// <summary>
		/// Stores the new offsets and re-places the minion at its current cell through reset. That
		/// also drops the path and makes the task recalculate.
		/// </summary>
		public virtual void setOffset(double x, double y) {
			unchecked {
				#line 181 "Minion.hx"
				this._offsetX = x;
				#line 182 "Minion.hx"
				this._offsetY = y;
				#line 183 "Minion.hx"
				this.reset(this.currentCell);
			}
			#line default
		}
		
		
		/// <summary>
		/// Does nothing when carrying is Resource.empty. Otherwise the cargo goes to the current
		/// task's source room if it exists and has room, else to the station core's inventory with
		/// no room check.
		/// </summary>
		public virtual void returnCarriedResource() {
			unchecked {
				#line 187 "Minion.hx"
				if (( this.carrying != global::com.fennono.games.spaceblocks.Resource.empty )) {
					#line 188 "Minion.hx"
					if (( ( this.task.sourceRoom != default(object) ) && this.task.sourceRoom.inventory.hasRoom(this.carrying) )) {
						#line 189 "Minion.hx"
						this.dropOff(this.task.sourceRoom.inventory);
					}
					else {
						#line 191 "Minion.hx"
						this.dropOff(this.station.core.inventory);
					}
				}
			}
			#line default
		}
		
		
		public virtual void playDeathSound() {
			unchecked {
				#line 195 "Minion.hx"
				global::com.fennono.games.spaceblocks.managers.SoundManager.playPositional(global::com.fennono.games.spaceblocks.Sfx.minion_die, this);
			}
			#line default
		}
		
		
		public virtual void playSpawnSound() {
			unchecked {
				#line 198 "Minion.hx"
				global::com.fennono.games.spaceblocks.managers.SoundManager.playPositional(global::com.fennono.games.spaceblocks.Sfx.minion_spawn, this);
			}
			#line default
		}
		
		
		/// <summary>
		/// Merges the Actor data from base._serialize with this minion's own record. The station,
		/// task and cell are stored as whatever their serialize returns, which deserialize reads
		/// back as integers for Deserializer.fetch. _path, _boost and _boostCooldown are not saved.
		/// </summary>
		public override object _serialize() {
			unchecked {
				#line 201 "Minion.hx"
				object save = base._serialize();
				#line 202 "Minion.hx"
				object savedMinion = null;
				#line 204 "Minion.hx"
				object cellSave = this.currentCell.serialize();
				#line 205 "Minion.hx"
				// The resource is stored as its enum index and restored with Deserializer.getEnum.
				int carryingSave = global::com.fennono.games.spaceblocks.Serializer.serializeEnum(((object) (this.carrying) ));
				#line 206 "Minion.hx"
				object taskSave = this.task.serialize();
				#line 207 "Minion.hx"
				object stationSave = this.station.serialize();
				#line 208 "Minion.hx"
				// A missing shooter is written as -1.
				int shooterSave = ( ( this.shooter != default(object) ) ? Runtime.toInt(this.shooter.serialize()) : -1 );
				#line 210 "Minion.hx"
				// These keys match the names deserialize reads: station, task and currentCell as
				// objects, then speed, progress, offsetX, offsetY, carrying and shooter as
				// numbers.
				savedMinion = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{912606836, 1291239237, 2051996283}), new global::Array<object>(new object[]{stationSave, taskSave, cellSave}), new global::Array<int>(new int[]{23697287, 103479213, 1466239333, 1466239334, 1758216935, 1987268620}), new global::Array<double>(new double[]{((double) (this._speed) ), ((double) (this._progress) ), ((double) (this._offsetX) ), ((double) (this._offsetY) ), ((double) (carryingSave) ), ((double) (shooterSave) )}));
				#line 222 "Minion.hx"
				return serializeMerge(save, savedMinion);
			}
			#line default
		}
		
		
		public override void deserialize(object data) {
			unchecked {
				#line 226 "Minion.hx"
				// Base fields come first, then the references are looked up with
				// Deserializer.fetch from the stored integers.
				base.deserialize(((object) (data) ));
				#line 228 "Minion.hx"
				this.currentCell = ((global::com.fennono.games.spaceblocks.grid.Cell) (global::com.fennono.games.spaceblocks.Deserializer.fetch(Runtime.toInt(Runtime.getField(data, "currentCell", 2051996283, true)))) );
				#line 229 "Minion.hx"
				this.carrying = ((global::com.fennono.games.spaceblocks.Resource) (global::com.fennono.games.spaceblocks.Deserializer.getEnum(typeof(global::com.fennono.games.spaceblocks.Resource), Runtime.toInt(Runtime.getField(data, "carrying", 1758216935, true)))) );
				#line 230 "Minion.hx"
				this.task = ((global::com.fennono.games.spaceblocks.tasks.BaseTask) (global::com.fennono.games.spaceblocks.Deserializer.fetch(Runtime.toInt(Runtime.getField(data, "task", 1291239237, true)))) );
				#line 231 "Minion.hx"
				this.station = ((global::com.fennono.games.spaceblocks.grid.Station) (global::com.fennono.games.spaceblocks.Deserializer.fetch(Runtime.toInt(Runtime.getField(data, "station", 912606836, true)))) );
				#line 232 "Minion.hx"
				this._progress = ((double) (Runtime.toDouble(Runtime.getField(data, "progress", 103479213, true))) );
				#line 233 "Minion.hx"
				this._offsetX = ((double) (Runtime.toDouble(Runtime.getField(data, "offsetX", 1466239333, true))) );
				#line 234 "Minion.hx"
				this._offsetY = ((double) (Runtime.toDouble(Runtime.getField(data, "offsetY", 1466239334, true))) );
				#line 235 "Minion.hx"
				this._speed = ((double) (Runtime.toDouble(Runtime.getField(data, "speed", 23697287, true))) );
				#line 236 "Minion.hx"
				this.shooter = ((global::com.fennono.games.spaceblocks.actors.Shooter) (global::com.fennono.games.spaceblocks.Deserializer.fetch(Runtime.toInt(Runtime.getField(data, "shooter", 1987268620, true)))) );
				#line 241 "Minion.hx"
				// _path and _boost are left untouched, and the boost cooldown is drawn afresh
				// rather than restored.
				this.resetBoostCooldown(default(global::haxe.lang.Null<bool>));
			}
			#line default
		}
		
		
		/// <summary>
		/// Subclasses may override this; InstaBuilder returns false.
		/// </summary>
		public virtual bool get_controllable() {
			unchecked {
				#line 50 "com/fennono/games/spaceblocks/actors/Minion.hx"
				return true;
			}
			#line default
		}
		
		
		/// <summary>
		/// Quadratic ease-in-out over [0, 1]: the first half follows 0.5·v² on the doubled input,
		/// and the second half mirrors it. For example 0.25 gives 0.125, 0.5 gives 0.5, 0.75 gives
		/// 0.875 and 1 gives 1.
		/// </summary>
		public virtual double quadEaseInOut(double value) {
			unchecked {
				#line 221 "com/fennono/games/spaceblocks/actors/Minion.hx"
				// The doubling happens inside the condition, so both branches use the doubled
				// value.
				if (( ( value = ( value * 2.0 ) ) < 1.0 )) {
					#line 221 "com/fennono/games/spaceblocks/actors/Minion.hx"
					return ( ( 0.5 * value ) * value );
				}
				else {
					#line 221 "com/fennono/games/spaceblocks/actors/Minion.hx"
					return ( -0.5 * ( ( ( value - 1.0 ) * ( value - 3.0 ) ) - 1.0 ) );
				}
			}
			#line default
		}
		
		
		/// <summary>
		/// Unboxed setter for the six double fields; every other hash goes to Actor.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			unchecked {
				#line 8 "Minion.hx"
				switch (hash) {
					case 853503588:
					{
						#line 8 "Minion.hx"
						this._boost = ((double) (value) );
						#line 8 "Minion.hx"
						return value;
					}
					
					
					case 287138535:
					{
						#line 8 "Minion.hx"
						this._offsetY = ((double) (value) );
						#line 8 "Minion.hx"
						return value;
					}
					
					
					case 287138534:
					{
						#line 8 "Minion.hx"
						this._offsetX = ((double) (value) );
						#line 8 "Minion.hx"
						return value;
					}
					
					
					case 513702447:
					{
						#line 8 "Minion.hx"
						this._boostCooldown = ((double) (value) );
						#line 8 "Minion.hx"
						return value;
					}
					
					
					case 2102451912:
					{
						#line 8 "Minion.hx"
						this._speed = ((double) (value) );
						#line 8 "Minion.hx"
						return value;
					}
					
					
					case 1304489740:
					{
						#line 8 "Minion.hx"
						this._progress = ((double) (value) );
						#line 8 "Minion.hx"
						return value;
					}
					
					
					default:
					{
						#line 8 "Minion.hx"
						return base.__hx_setField_f(field, hash, value, handleProperties);
					}
					
				}
				#line 8 "Minion.hx"
			}
			#line default
		}
		
		
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			unchecked {
				#line 8 "Minion.hx"
				switch (hash) {
					case 912606836:
					{
						#line 8 "Minion.hx"
						this.station = ((global::com.fennono.games.spaceblocks.grid.Station) (value) );
						#line 8 "Minion.hx"
						return value;
					}
					
					
					case 1291239237:
					{
						#line 8 "Minion.hx"
						this.task = ((global::com.fennono.games.spaceblocks.tasks.BaseTask) (value) );
						#line 8 "Minion.hx"
						return value;
					}
					
					
					case 2051996283:
					{
						#line 8 "Minion.hx"
						this.currentCell = ((global::com.fennono.games.spaceblocks.grid.Cell) (value) );
						#line 8 "Minion.hx"
						return value;
					}
					
					
					case 853503588:
					{
						#line 8 "Minion.hx"
						this._boost = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
						#line 8 "Minion.hx"
						return value;
					}
					
					
					case 287138535:
					{
						#line 8 "Minion.hx"
						this._offsetY = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
						#line 8 "Minion.hx"
						return value;
					}
					
					
					case 287138534:
					{
						#line 8 "Minion.hx"
						this._offsetX = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
						#line 8 "Minion.hx"
						return value;
					}
					
					
					case 513702447:
					{
						#line 8 "Minion.hx"
						this._boostCooldown = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
						#line 8 "Minion.hx"
						return value;
					}
					
					
					case 2102451912:
					{
						#line 8 "Minion.hx"
						this._speed = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
						#line 8 "Minion.hx"
						return value;
					}
					
					
					case 1304489740:
					{
						#line 8 "Minion.hx"
						this._progress = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
						#line 8 "Minion.hx"
						return value;
					}
					
					
					case 2103640452:
					{
						#line 8 "Minion.hx"
						this._path = ((global::List<object>) (global::List<object>.__hx_cast<object>(((global::List) (value) ))) );
						#line 8 "Minion.hx"
						return value;
					}
					
					
					case 1758216935:
					{
						#line 8 "Minion.hx"
						this.carrying = ((global::com.fennono.games.spaceblocks.Resource) (value) );
						#line 8 "Minion.hx"
						return value;
					}
					
					
					case 1987268620:
					{
						#line 8 "Minion.hx"
						this.shooter = ((global::com.fennono.games.spaceblocks.actors.Shooter) (value) );
						#line 8 "Minion.hx"
						return value;
					}
					
					
					default:
					{
						#line 8 "Minion.hx"
						return base.__hx_setField(field, hash, value, handleProperties);
					}
					
				}
				#line 8 "Minion.hx"
			}
			#line default
		}
		
		
		/// <summary>
		/// Data fields return their current values and methods return a Closure bound to this
		/// instance. The two property cases call their getter and return the result instead of a
		/// closure.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				#line 8 "Minion.hx"
				switch (hash) {
					case 912606836:
					{
						#line 8 "Minion.hx"
						return this.station;
					}
					
					
					case 529557046:
					{
						#line 8 "Minion.hx"
						return new global::haxe.lang.Closure(this, "get_hasPath", 529557046);
					}
					
					
					case 909118501:
					{
						#line 8 "Minion.hx"
						return new global::haxe.lang.Closure(this, "arriveAtRoom", 909118501);
					}
					
					
					case 960250943:
					{
						#line 8 "Minion.hx"
						return new global::haxe.lang.Closure(this, "cancelPath", 960250943);
					}
					
					
					case 114301568:
					{
						#line 8 "Minion.hx"
						return new global::haxe.lang.Closure(this, "dropOff", 114301568);
					}
					
					
					case 429262367:
					{
						#line 8 "Minion.hx"
						return this.get_hasPath();
					}
					
					
					case 691375679:
					{
						#line 8 "Minion.hx"
						return new global::haxe.lang.Closure(this, "deserialize", 691375679);
					}
					
					
					case 1291239237:
					{
						#line 8 "Minion.hx"
						return this.task;
					}
					
					
					case 2127359388:
					{
						#line 8 "Minion.hx"
						return new global::haxe.lang.Closure(this, "pickUp", 2127359388);
					}
					
					
					case 1351932321:
					{
						#line 8 "Minion.hx"
						return new global::haxe.lang.Closure(this, "_serialize", 1351932321);
					}
					
					
					case 1724402127:
					{
						#line 8 "Minion.hx"
						return new global::haxe.lang.Closure(this, "reset", 1724402127);
					}
					
					
					case 1072106709:
					{
						#line 8 "Minion.hx"
						return new global::haxe.lang.Closure(this, "setOffset", 1072106709);
					}
					
					
					case 310050823:
					{
						#line 8 "Minion.hx"
						return new global::haxe.lang.Closure(this, "setTask", 310050823);
					}
					
					
					case 2069977759:
					{
						#line 8 "Minion.hx"
						return new global::haxe.lang.Closure(this, "resetBoostCooldown", 2069977759);
					}
					
					
					case 559568777:
					{
						#line 8 "Minion.hx"
						return this.get_controllable();
					}
					
					
					case 637092882:
					{
						#line 8 "Minion.hx"
						return new global::haxe.lang.Closure(this, "get_controllable", 637092882);
					}
					
					
					case 811758868:
					{
						#line 8 "Minion.hx"
						return new global::haxe.lang.Closure(this, "quadEaseInOut", 811758868);
					}
					
					
					case 117802505:
					{
						#line 8 "Minion.hx"
						return new global::haxe.lang.Closure(this, "update", 117802505);
					}
					
					
					case 1084203528:
					{
						#line 8 "Minion.hx"
						return new global::haxe.lang.Closure(this, "returnCarriedResource", 1084203528);
					}
					
					
					case 491295656:
					{
						#line 8 "Minion.hx"
						return new global::haxe.lang.Closure(this, "playSpawnSound", 491295656);
					}
					
					
					case 1705475087:
					{
						#line 8 "Minion.hx"
						return new global::haxe.lang.Closure(this, "playDeathSound", 1705475087);
					}
					
					
					case 1758216935:
					{
						#line 8 "Minion.hx"
						return this.carrying;
					}
					
					
					case 1987268620:
					{
						#line 8 "Minion.hx"
						return this.shooter;
					}
					
					
					case 2103640452:
					{
						#line 8 "Minion.hx"
						return this._path;
					}
					
					
					case 853503588:
					{
						#line 8 "Minion.hx"
						return this._boost;
					}
					
					
					case 287138535:
					{
						#line 8 "Minion.hx"
						return this._offsetY;
					}
					
					
					case 287138534:
					{
						#line 8 "Minion.hx"
						return this._offsetX;
					}
					
					
					case 513702447:
					{
						#line 8 "Minion.hx"
						return this._boostCooldown;
					}
					
					
					case 2102451912:
					{
						#line 8 "Minion.hx"
						return this._speed;
					}
					
					
					case 1304489740:
					{
						#line 8 "Minion.hx"
						return this._progress;
					}
					
					
					case 2051996283:
					{
						#line 8 "Minion.hx"
						return this.currentCell;
					}
					
					
					default:
					{
						#line 8 "Minion.hx"
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				#line 8 "Minion.hx"
			}
			#line default
		}
		
		
		/// <summary>
		/// Unboxed read of the six double fields; other hashes go to Actor.
		/// </summary>
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			unchecked {
				#line 8 "Minion.hx"
				switch (hash) {
					case 853503588:
					{
						#line 8 "Minion.hx"
						return this._boost;
					}
					
					
					case 287138535:
					{
						#line 8 "Minion.hx"
						return this._offsetY;
					}
					
					
					case 287138534:
					{
						#line 8 "Minion.hx"
						return this._offsetX;
					}
					
					
					case 513702447:
					{
						#line 8 "Minion.hx"
						return this._boostCooldown;
					}
					
					
					case 2102451912:
					{
						#line 8 "Minion.hx"
						return this._speed;
					}
					
					
					case 1304489740:
					{
						#line 8 "Minion.hx"
						return this._progress;
					}
					
					
					default:
					{
						#line 8 "Minion.hx"
						return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
					}
					
				}
				#line 8 "Minion.hx"
			}
			#line default
		}
		
		
		/// <summary>
		/// Calls the method for the hash with arguments unpacked from dynargs. Void methods break
		/// and fall through to return null, while get_hasPath, quadEaseInOut and get_controllable
		/// return their results. Calls use virtual dispatch, so an override such as
		/// InstaBuilder.setTask is what runs.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::Array dynargs) {
			unchecked {
				#line 8 "Minion.hx"
				switch (hash) {
					case 1084203528:
					{
						#line 8 "Minion.hx"
						this.returnCarriedResource();
						#line 8 "Minion.hx"
						break;
					}
					
					
					case 117802505:
					{
						#line 8 "Minion.hx"
						this.update(global::haxe.lang.Runtime.toDouble(dynargs[0]));
						#line 8 "Minion.hx"
						break;
					}
					
					
					case 2069977759:
					{
						#line 8 "Minion.hx"
						// A null argument becomes a null Null<bool>, which resetBoostCooldown
						// treats as no boost.
						this.resetBoostCooldown(global::haxe.lang.Null<object>.ofDynamic<bool>(dynargs[0]));
						#line 8 "Minion.hx"
						break;
					}
					
					
					case 310050823:
					{
						#line 8 "Minion.hx"
						this.setTask(((global::com.fennono.games.spaceblocks.tasks.BaseTask) (dynargs[0]) ));
						#line 8 "Minion.hx"
						break;
					}
					
					
					case 1724402127:
					{
						#line 8 "Minion.hx"
						this.reset(((global::com.fennono.games.spaceblocks.grid.Cell) (dynargs[0]) ));
						#line 8 "Minion.hx"
						break;
					}
					
					
					case 2127359388:
					{
						#line 8 "Minion.hx"
						this.pickUp(((global::com.fennono.games.spaceblocks.Resource) (dynargs[0]) ), ((global::com.fennono.games.spaceblocks.Inventory) (dynargs[1]) ));
						#line 8 "Minion.hx"
						break;
					}
					
					
					case 114301568:
					{
						#line 8 "Minion.hx"
						this.dropOff(((global::com.fennono.games.spaceblocks.Inventory) (dynargs[0]) ));
						#line 8 "Minion.hx"
						break;
					}
					
					
					case 960250943:
					{
						#line 8 "Minion.hx"
						this.cancelPath();
						#line 8 "Minion.hx"
						break;
					}
					
					
					case 529557046:
					{
						#line 8 "Minion.hx"
						return this.get_hasPath();
					}
					
					
					case 909118501:
					{
						#line 8 "Minion.hx"
						this.arriveAtRoom();
						#line 8 "Minion.hx"
						break;
					}
					
					
					case 1072106709:
					{
						#line 8 "Minion.hx"
						this.setOffset(global::haxe.lang.Runtime.toDouble(dynargs[0]), global::haxe.lang.Runtime.toDouble(dynargs[1]));
						#line 8 "Minion.hx"
						break;
					}
					
					
					case 811758868:
					{
						#line 8 "Minion.hx"
						return this.quadEaseInOut(global::haxe.lang.Runtime.toDouble(dynargs[0]));
					}
					
					
					case 637092882:
					{
						#line 8 "Minion.hx"
						return this.get_controllable();
					}
					
					
					case 691375679:
					case 1351932321:
					{
						#line 8 "Minion.hx"
						// deserialize and _serialize have no direct call here and are resolved
						// through Runtime.slowCallField.
						return global::haxe.lang.Runtime.slowCallField(this, field, dynargs);
					}
					
					
					case 491295656:
					{
						#line 8 "Minion.hx"
						this.playSpawnSound();
						#line 8 "Minion.hx"
						break;
					}
					
					
					case 1705475087:
					{
						#line 8 "Minion.hx"
						this.playDeathSound();
						#line 8 "Minion.hx"
						break;
					}
					
					
					default:
					{
						#line 8 "Minion.hx"
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
				}
				#line 8 "Minion.hx"
				return default(object);
			}
			#line default
		}
		
		
		/// <summary>
		/// Appends this class's field and property names, then lets Actor append its own.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			unchecked {
				#line 8 "Minion.hx"
				baseArr.push("controllable");
				#line 8 "Minion.hx"
				baseArr.push("shooter");
				#line 8 "Minion.hx"
				baseArr.push("hasPath");
				#line 8 "Minion.hx"
				baseArr.push("_boost");
				#line 8 "Minion.hx"
				baseArr.push("_boostCooldown");
				#line 8 "Minion.hx"
				baseArr.push("_speed");
				#line 8 "Minion.hx"
				baseArr.push("_offsetY");
				#line 8 "Minion.hx"
				baseArr.push("_offsetX");
				#line 8 "Minion.hx"
				baseArr.push("_progress");
				#line 8 "Minion.hx"
				baseArr.push("_path");
				#line 8 "Minion.hx"
				baseArr.push("station");
				#line 8 "Minion.hx"
				baseArr.push("task");
				#line 8 "Minion.hx"
				baseArr.push("carrying");
				#line 8 "Minion.hx"
				baseArr.push("currentCell");
				#line 8 "Minion.hx"
				base.__hx_getFields(baseArr);
			}
			#line default
		}
		
		/// <summary>
		/// Cell last fully reached: movement interpolates from here toward the path's head node,
		/// and pathfinding starts here.
		/// </summary>
		public global::com.fennono.games.spaceblocks.grid.Cell currentCell;
		
		/// <summary>
		/// Resource held; Resource.empty means nothing is carried.
		/// </summary>
		public global::com.fennono.games.spaceblocks.Resource carrying;
		
		/// <summary>
		/// Must be non-null for update, reset, arriveAtRoom and returnCarriedResource, which all
		/// read it.
		/// </summary>
		public global::com.fennono.games.spaceblocks.tasks.BaseTask task;
		
		public global::com.fennono.games.spaceblocks.grid.Station station;
		
		/// <summary>
		/// Nodes are dynamic objects with x and y. The head is the next cell to enter, and the last
		/// node is the destination compared with task.targetCell. Null and empty both mean no path.
		/// </summary>
		public global::List<object> _path;
		
		/// <summary>
		/// Fraction of the step from currentCell to the head node; update consumes values above 1
		/// one node at a time.
		/// </summary>
		public double _progress;
		
		/// <summary>
		/// Horizontal jitter in [-0.15, 0.15) added to the cell's x whenever the position is set.
		/// </summary>
		public double _offsetX;
		
		/// <summary>
		/// Vertical jitter in [-0.15, 0.15) added to the cell's y whenever the position is set.
		/// </summary>
		public double _offsetY;
		
		/// <summary>
		/// Speed multiplier: [0.9, 1.1) for a Minion and doubled for InstaBuilder; saved and
		/// restored.
		/// </summary>
		public double _speed;
		
		/// <summary>
		/// Time left before a boost may start, in units of delta; it counts down only when
		/// MINION_BOOST_ENABLE is set.
		/// </summary>
		public double _boostCooldown;
		
		/// <summary>
		/// Boost strength: set to 1 when a boost starts and lowered by MINION_BOOST_FALLOFF per
		/// unit of delta; it applies only while above 0.
		/// </summary>
		public double _boost;
		
		/// <summary>
		/// Null for InstaBuilder, and serialized as -1 when null.
		/// </summary>
		public global::com.fennono.games.spaceblocks.actors.Shooter shooter;
	}
}
