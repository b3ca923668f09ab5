/*
 * Base behaviour for a minion task that shuttles between a home room and a source room on a
 * station. Construction and every recalculation pick the best-scoring rooms, point targetCell at
 * the source's task cell when there is one (otherwise at the home's), and add activity to both
 * rooms. update counts down recalcCooldown and recalculates when it expires, if the task has no
 * target or the update is forced. arriveAtHome and arriveAtSource swap the target between the two
 * rooms. The score methods here always return -1, so without overrides of scoreHomeRoom and
 * scoreSourceRoom no room is ever found.
 */
using System;
using com.fennono.games.spaceblocks.grid;
namespace com.fennono.games.spaceblocks.tasks {
	using Station = com.fennono.games.spaceblocks.grid.Station;
	using Minion = com.fennono.games.spaceblocks.actors.Minion;
	using Room = com.fennono.games.spaceblocks.grid.Room;
	using Cell = com.fennono.games.spaceblocks.grid.Cell;
	
	public class BaseTask : Serializable {
		/// <summary>
		/// Builds an instance without running the initialisation below, leaving every field unset.
		/// </summary>
		public BaseTask(haxe.lang.EmptyObject empty) : base(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) )) {
			unchecked {
			}
		}
		
		
		public BaseTask(global::com.fennono.games.spaceblocks.tasks.TaskType type, global::com.fennono.games.spaceblocks.actors.Minion minion, global::com.fennono.games.spaceblocks.grid.Station station) {
			unchecked {
				global::com.fennono.games.spaceblocks.tasks.BaseTask.__hx_ctor_com_fennono_games_spaceblocks_tasks_BaseTask(this, type, minion, station);
			}
		}
		
		
		/// <summary>
		/// Sets the fields and immediately runs recalculate, so rooms and targetCell are chosen at
		/// construction. recalculate and the score methods are virtual, so any overrides run here
		/// too, seeing only the fields set so far.
		/// </summary>
		public static void __hx_ctor_com_fennono_games_spaceblocks_tasks_BaseTask(global::com.fennono.games.spaceblocks.tasks.BaseTask __temp_me200, global::com.fennono.games.spaceblocks.tasks.TaskType type, global::com.fennono.games.spaceblocks.actors.Minion minion, global::com.fennono.games.spaceblocks.grid.Station station) {
			unchecked {
				__temp_me200.serializecomplex = true;
				__temp_me200.type = type;
				__temp_me200.minion = minion;
				__temp_me200.station = station;
				// The first recalculation window is 2 time units; later windows are jittered in
				// update.
				__temp_me200.recalcCooldown = ((double) (2) );
				__temp_me200.recalculate();
			}
		}
		
		
		public global::com.fennono.games.spaceblocks.grid.Station station;
		
		public global::com.fennono.games.spaceblocks.tasks.TaskType type;
		
		public global::com.fennono.games.spaceblocks.actors.Minion minion;
		
		/// <summary>
		/// Room the task returns to, chosen by scoreHomeRoom; null when no room scores 0 or more.
		/// </summary>
		public global::com.fennono.games.spaceblocks.grid.Room homeRoom;
		
		/// <summary>
		/// Room the task fetches from, chosen by scoreSourceRoom; it is only searched after a home
		/// room has been found.
		/// </summary>
		public global::com.fennono.games.spaceblocks.grid.Room sourceRoom;
		
		/// <summary>
		/// Where the minion is headed; null means the task is inactive, as get_active shows.
		/// </summary>
		public global::com.fennono.games.spaceblocks.grid.Cell targetCell;
		
		/// <summary>
		/// Time left until the next recalculation check, in the same units as update's delta.
		/// </summary>
		public double recalcCooldown;
		
		public bool inHomeRoom;
		
		public static object __hx_createEmpty() {
			unchecked {
				return new global::com.fennono.games.spaceblocks.tasks.BaseTask(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
			}
		}
		
		
		/// <summary>
		/// Reflection factory; arr must hold the type, minion and station, in that order.
		/// </summary>
		public static object __hx_create(global::Array arr) {
			unchecked {
				return new global::com.fennono.games.spaceblocks.tasks.BaseTask(((global::com.fennono.games.spaceblocks.tasks.TaskType) (arr[0]) ), ((global::com.fennono.games.spaceblocks.actors.Minion) (arr[1]) ), ((global::com.fennono.games.spaceblocks.grid.Station) (arr[2]) ));
			}
		}
		
		
		/// <summary>
		/// Counts the cooldown down by delta. When it drops below zero, the task recalculates only
		/// if it has no target or force is true, and then the cooldown restarts either way. An
		/// active task that is not forced therefore keeps its current rooms.
		/// </summary>
		public virtual void update(double delta, global::haxe.lang.Null<bool> force) {
			unchecked {
				// force is nullable, and both a null value and an explicit false count as false.
				object d = force.toDynamic();
				bool force1 = false;
				{
					global::haxe.lang.Null<bool> b = default(global::haxe.lang.Null<bool>);
					force1 = ( !global::haxe.lang.Runtime.eq(d, b.toDynamic()) && ((bool) (force.value) ) );
				}
				
				this.recalcCooldown -= delta;
				if (this.recalcCooldown < ((double) (0) )) {
					if (( (  ! (this.get_active()) ) || force1 )) {
						this.recalculate();
					}
					
					// The new cooldown is 2 scaled by a random factor between 0.9 and 1.1, giving
					// 1.8 to 2.2. The jitter keeps tasks created together from rechecking on the
					// same update.
					this.recalcCooldown = ( ((double) (2) ) * ( ( ((double) (0.9) ) + ((( global::Math.rand.NextDouble() )) * ((double) (0.2) )) ) ) );
				}
				
			}
		}
		
		
		/// <summary>
		/// Scores every station room with the home or source scorer and returns the highest. Rooms
		/// scoring below 0 are never chosen, ties keep the earlier room because the comparison is
		/// strict, and the result is null when no room scores 0 or more. For scores -1, 0.4, 0.7
		/// and 0.7, the third room wins.
		/// </summary>
		public virtual global::com.fennono.games.spaceblocks.grid.Room findRoom(bool findHomeRoom) {
			unchecked {
				double score = ((double) (0) );
				double scoreBest = global::System.Double.NegativeInfinity;
				global::com.fennono.games.spaceblocks.grid.Room roomBest = default(global::com.fennono.games.spaceblocks.grid.Room);
				int index = 0;
				{
					global::Array<object> array = this.station.rooms;
					while (( index < array.length )) {
						global::com.fennono.games.spaceblocks.grid.Room room = ((global::com.fennono.games.spaceblocks.grid.Room) (array[index]) );
						index++;
						if (findHomeRoom) {
							score = this.scoreHomeRoom(room);
						}
						else {
							score = this.scoreSourceRoom(room);
						}
						
						if (( score >= ((double) (0) ) && score > scoreBest )) {
							scoreBest = score;
							roomBest = room;
						}
					}
				}
				
				return roomBest;
			}
		}
		
		
		/// <summary>
		/// Base scorer: -1 rejects every room, so findRoom returns null unless this is overridden.
		/// </summary>
		public virtual double scoreHomeRoom(global::com.fennono.games.spaceblocks.grid.Room room) {
			unchecked {
				return ((double) (-1) );
			}
		}
		
		
		/// <summary>
		/// Same as scoreHomeRoom, for the source search.
		/// </summary>
		public virtual double scoreSourceRoom(global::com.fennono.games.spaceblocks.grid.Room room) {
			unchecked {
				return ((double) (-1) );
			}
		}
		
		
		/// <summary>
		/// Clears the target, then looks for a home room. If one is found, the target is the home's
		/// task cell, replaced by the source's task cell when a source room exists too, so the
		/// minion heads to the source first. Activity is added afterwards for whichever rooms are
		/// set.
		/// </summary>
		public virtual void recalculate() {
			unchecked {
				this.targetCell = default(global::com.fennono.games.spaceblocks.grid.Cell);
				this.homeRoom = this.findRoom(true);
				if (( this.homeRoom != default(global::com.fennono.games.spaceblocks.grid.Room) )) {
					this.targetCell = this.homeRoom.getTaskCell();
					this.sourceRoom = this.findRoom(false);
					if (( this.sourceRoom != default(global::com.fennono.games.spaceblocks.grid.Room) )) {
						this.targetCell = this.sourceRoom.getTaskCell();
					}
					
				}
				
				this.addRoomActivity();
			}
		}
		
		
		/// <summary>
		/// Adds a small amount of activity to each room that is set: 0.06 to the home and 0.0075 to
		/// the source, eight times less. It runs on every recalculate, including the one in the
		/// constructor.
		/// </summary>
		public virtual void addRoomActivity() {
			unchecked {
				if (( this.homeRoom != default(global::com.fennono.games.spaceblocks.grid.Room) )) {
					this.homeRoom.addActivity(((double) (0.06) ));
				}
				
				if (( this.sourceRoom != default(global::com.fennono.games.spaceblocks.grid.Room) )) {
					this.sourceRoom.addActivity(((double) (0.0075) ));
				}
				
			}
		}
		
		
		/// <summary>
		/// On reaching home the minion is sent back to the source. With no source room the target
		/// becomes null, the task turns inactive, and the next expired cooldown in update
		/// recalculates.
		/// </summary>
		public virtual void arriveAtHome() {
			unchecked {
				this.targetCell = ( ( this.sourceRoom != default(global::com.fennono.games.spaceblocks.grid.Room) ) ? this.sourceRoom.getTaskCell() : default(global::com.fennono.games.spaceblocks.grid.Cell) );
			}
		}
		
		
		/// <summary>
		/// Mirror of arriveAtHome: from the source, the minion heads to the home room's task cell.
		/// </summary>
		public virtual void arriveAtSource() {
			unchecked {
				this.targetCell = ( ( this.homeRoom != default(global::com.fennono.games.spaceblocks.grid.Room) ) ? this.homeRoom.getTaskCell() : default(global::com.fennono.games.spaceblocks.grid.Cell) );
			}
		}
		
		
		/// <summary>
		/// Divides the path length from the station's pathfinder by its maxDistance, giving a
		/// fraction; a path of 30 with maxDistance 120 scores 0.25.
		/// </summary>
		public double scoreDistance(global::com.fennono.games.spaceblocks.grid.Cell from, global::com.fennono.games.spaceblocks.grid.Cell to) {
			unchecked {
				return ( ( ((double) (this.station.pathfinder.measure(from, to)) ) / ((double) (this.station.pathfinder.maxDistance) ) ) );
			}
		}
		
		
		/// <summary>
		/// A task is active exactly while it has a target cell.
		/// </summary>
		public virtual bool get_active() {
			unchecked {
				return ( this.targetCell != default(global::com.fennono.games.spaceblocks.grid.Cell) );
			}
		}
		
		
		/// <summary>
		/// Saves the station and minion as their serialized values and the type as its enum code.
		/// Rooms and the target cell are saved as their serialized integer ids, with -1 for null.
		/// The result groups named values into objects (inHomeRoom, station, minion) and numbers
		/// (targetCell, homeRoom, type, sourceRoom, recalcCooldown), each paired with its name's
		/// hash.
		/// </summary>
		public override object _serialize() {
			unchecked {
				object _hx_serialize = this.station.serialize();
				int cType = Serializer.serializeEnum(this.type);
				object cMinion = this.minion.serialize();
				int cHomeRoom = ( ( this.homeRoom != default(global::com.fennono.games.spaceblocks.grid.Room) ) ? global::haxe.lang.Runtime.toInt(this.homeRoom.serialize()) : -1 );
				int cSourceRoom = ( ( this.sourceRoom != default(global::com.fennono.games.spaceblocks.grid.Room) ) ? global::haxe.lang.Runtime.toInt(this.sourceRoom.serialize()) : -1 );
				int cTargetCell = ( ( this.targetCell != default(global::com.fennono.games.spaceblocks.grid.Cell) ) ? global::haxe.lang.Runtime.toInt(this.targetCell.serialize()) : -1 );
				// Each hash array is in ascending order and lines up entry by entry with its value
				// array, so a new field must go into both at the matching position.
				return new haxe.lang.DynamicObject(new global::Array<int>(new int[]{321643743, 912606836, 1392427894}), new global::Array<object>(new object[]{this.inHomeRoom, _hx_serialize, cMinion}), new global::Array<int>(new int[]{468565395, 926146522, 1292432058, 1947391126, 2106122643}), new global::Array<double>(new double[]{((double) (cTargetCell) ), ((double) (cHomeRoom) ), ((double) (cType) ), ((double) (cSourceRoom) ), ((double) (this.recalcCooldown) )}));
			}
		}
		
		
		/// <summary>
		/// Restores every saved field by name. Station, minion, rooms and target cell are looked up
		/// through Deserializer.fetch from their stored ids, and a -1 saved for a null reference is
		/// passed to fetch unchanged. recalculate is not called, so the restored target and
		/// cooldown stand.
		/// </summary>
		public override void deserialize(object data) {
			unchecked {
				this.station = ((global::com.fennono.games.spaceblocks.grid.Station) (Deserializer.fetch(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(data, "station", 912606836, true)))) );
				this.type = ((global::com.fennono.games.spaceblocks.tasks.TaskType) (Deserializer.getEnum(typeof(global::com.fennono.games.spaceblocks.tasks.TaskType), global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(data, "type", 1292432058, true)))) );
				this.minion = ((global::com.fennono.games.spaceblocks.actors.Minion) (Deserializer.fetch(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(data, "minion", 1392427894, true)))) );
				this.homeRoom = ((global::com.fennono.games.spaceblocks.grid.Room) (Deserializer.fetch(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(data, "homeRoom", 926146522, true)))) );
				this.sourceRoom = ((global::com.fennono.games.spaceblocks.grid.Room) (Deserializer.fetch(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(data, "sourceRoom", 1947391126, true)))) );
				this.targetCell = ((global::com.fennono.games.spaceblocks.grid.Cell) (Deserializer.fetch(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(data, "targetCell", 468565395, true)))) );
				this.recalcCooldown = ((double) (global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(data, "recalcCooldown", 2106122643, true))) );
				this.inHomeRoom = ((bool) (global::haxe.lang.Runtime.getField(data, "inHomeRoom", 321643743, true)) );
			}
		}
		
		
		/// <summary>
		/// Reflection setter for the one numeric field; other names go to the base class.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 2106122643:
					{
						this.recalcCooldown = ((double) (value) );
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField_f(field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Reflection setter chosen by field-name hash; values are cast directly, and only
		/// recalcCooldown goes through a numeric conversion.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 321643743:
					{
						this.inHomeRoom = ((bool) (value) );
						return value;
					}
					
					
					case 2106122643:
					{
						this.recalcCooldown = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
						return value;
					}
					
					
					case 468565395:
					{
						this.targetCell = ((global::com.fennono.games.spaceblocks.grid.Cell) (value) );
						return value;
					}
					
					
					case 1947391126:
					{
						this.sourceRoom = ((global::com.fennono.games.spaceblocks.grid.Room) (value) );
						return value;
					}
					
					
					case 926146522:
					{
						this.homeRoom = ((global::com.fennono.games.spaceblocks.grid.Room) (value) );
						return value;
					}
					
					
					case 1392427894:
					{
						this.minion = ((global::com.fennono.games.spaceblocks.actors.Minion) (value) );
						return value;
					}
					
					
					case 1292432058:
					{
						this.type = ((global::com.fennono.games.spaceblocks.tasks.TaskType) (value) );
						return value;
					}
					
					
					case 912606836:
					{
						this.station = ((global::com.fennono.games.spaceblocks.grid.Station) (value) );
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField(field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Reflection getter: method names return closures bound to this task, field names return
		/// values, and the name active (hash 373703110) is computed through get_active.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 691375679:
					{
						return new haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("deserialize"), 691375679);
					}
					
					
					case 1351932321:
					{
						return new haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("_serialize"), 1351932321);
					}
					
					
					case 114143631:
					{
						return new haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("get_active"), 114143631);
					}
					
					
					case 1124295847:
					{
						return new haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("scoreDistance"), 1124295847);
					}
					
					
					case 364766565:
					{
						return new haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("arriveAtSource"), 364766565);
					}
					
					
					case 798222377:
					{
						return new haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("arriveAtHome"), 798222377);
					}
					
					
					case 511071947:
					{
						return new haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("addRoomActivity"), 511071947);
					}
					
					
					case 1171759955:
					{
						return new haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("recalculate"), 1171759955);
					}
					
					
					case 2118739592:
					{
						return new haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("scoreSourceRoom"), 2118739592);
					}
					
					
					case 238924108:
					{
						return new haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("scoreHomeRoom"), 238924108);
					}
					
					
					case 507706100:
					{
						return new haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("findRoom"), 507706100);
					}
					
					
					case 117802505:
					{
						return new haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("update"), 117802505);
					}
					
					
					case 321643743:
					{
						return this.inHomeRoom;
					}
					
					
					case 2106122643:
					{
						return ((double) (this.recalcCooldown) );
					}
					
					
					case 373703110:
					{
						return this.get_active();
					}
					
					
					case 468565395:
					{
						return this.targetCell;
					}
					
					
					case 1947391126:
					{
						return this.sourceRoom;
					}
					
					
					case 926146522:
					{
						return this.homeRoom;
					}
					
					
					case 1392427894:
					{
						return this.minion;
					}
					
					
					case 1292432058:
					{
						return this.type;
					}
					
					
					case 912606836:
					{
						return this.station;
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 2106122643:
					{
						return ((double) (this.recalcCooldown) );
					}
					
					
					default:
					{
						return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Reflection call chosen by method hash. deserialize and _serialize go through the slower
		/// generic call, and methods without a result return null.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::Array dynargs) {
			unchecked {
				switch (hash) {
					case 691375679:
					case 1351932321:
					{
						return global::haxe.lang.Runtime.slowCallField(this, field, dynargs);
					}
					
					
					case 114143631:
					{
						return this.get_active();
					}
					
					
					case 1124295847:
					{
						return this.scoreDistance(((global::com.fennono.games.spaceblocks.grid.Cell) (dynargs[0]) ), ((global::com.fennono.games.spaceblocks.grid.Cell) (dynargs[1]) ));
					}
					
					
					case 364766565:
					{
						this.arriveAtSource();
						break;
					}
					
					
					case 798222377:
					{
						this.arriveAtHome();
						break;
					}
					
					
					case 511071947:
					{
						this.addRoomActivity();
						break;
					}
					
					
					case 1171759955:
					{
						this.recalculate();
						break;
					}
					
					
					case 2118739592:
					{
						return this.scoreSourceRoom(((global::com.fennono.games.spaceblocks.grid.Room) (dynargs[0]) ));
					}
					
					
					case 238924108:
					{
						return this.scoreHomeRoom(((global::com.fennono.games.spaceblocks.grid.Room) (dynargs[0]) ));
					}
					
					
					case 507706100:
					{
						return this.findRoom(((bool) (dynargs[0]) ));
					}
					
					
					case 117802505:
					{
						// The second argument is converted to a nullable bool, so a missing or
						// null force counts as false in update.
						this.update(((double) (global::haxe.lang.Runtime.toDouble(dynargs[0])) ), global::haxe.lang.Null<object>.ofDynamic<bool>(dynargs[1]));
						break;
					}
					
					
					default:
					{
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
				}
				
				return null;
			}
		}
		
		
		/// <summary>
		/// Lists the names that reflection exposes, including the computed active, before the base
		/// class's names.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			unchecked {
				baseArr.push("inHomeRoom");
				baseArr.push("recalcCooldown");
				baseArr.push("active");
				baseArr.push("targetCell");
				baseArr.push("sourceRoom");
				baseArr.push("homeRoom");
				baseArr.push("minion");
				baseArr.push("type");
				baseArr.push("station");
				base.__hx_getFields(baseArr);
			}
		}
		
		
	}
}
