/*
 * Keeps a queue of room shape codes and builds floor rooms from them for the player to place.
 * reset starts the list, optionally puts shape 3 first, and tops it up to at least four entries
 * with random shapes. getRoom builds the head shape without removing it, and next drops the head
 * and refills. returnRoom puts an unfinished room's shape back near the front and removes repeated
 * shapes. The shapes list is the only state, and the constructor calls reset(true), so the list is
 * never empty after construction.
 */
using System;

namespace com.fennono.games.spaceblocks.managers {
	public class RoomQueue : global::haxe.lang.HxObject {
		/// <summary>
		/// These constants are set once when the class is first used.
		/// </summary>
		static RoomQueue() {
			global::com.fennono.games.spaceblocks.managers.RoomQueue.LIST_SIZE = 4;
			global::com.fennono.games.spaceblocks.managers.RoomQueue.RETRY_LIMIT = 6;
		}
		
		
		/// <summary>
		/// This constructor leaves shapes null, so reset has to run before any other method.
		/// </summary>
		public RoomQueue(global::haxe.lang.EmptyObject empty) {
		}
		
		
		public RoomQueue() {
			global::com.fennono.games.spaceblocks.managers.RoomQueue.__hx_ctor_com_fennono_games_spaceblocks_managers_RoomQueue(this);
		}
		
		
		public static void __hx_ctor_com_fennono_games_spaceblocks_managers_RoomQueue(global::com.fennono.games.spaceblocks.managers.RoomQueue __temp_me165) {
			__temp_me165.reset(true);
		}
		
		
		public static object __hx_createEmpty() {
			return new global::com.fennono.games.spaceblocks.managers.RoomQueue(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public static object __hx_create(global::Array arr) {
			return new global::com.fennono.games.spaceblocks.managers.RoomQueue();
		}
		
		
		public static int LIST_SIZE;
		
		public static int RETRY_LIMIT;
		
		/// <summary>
		/// Shape codes run from 0 to 6, with the head at index 0.
		/// </summary>
		public global::Array<int> shapes;
		
		/// <summary>
		/// Starts from an empty list. A new station begins with shape 3 and may draw shape 6 during
		/// the refill. Otherwise shape 6 is excluded from this refill.
		/// </summary>
		public virtual void reset(bool isNewStation) {
			this.shapes = new global::Array<int>(new int[]{});
			if (isNewStation) {
				this.shapes.push(((int) (3) ));
			}
			
			this.refill(isNewStation);
		}
		
		
		/// <summary>
		/// The head stays queued, so two calls give two separate Room objects of the same shape. It
		/// relies on shapes being non-empty.
		/// </summary>
		public virtual global::com.fennono.games.spaceblocks.grid.Room getRoom() {
			return ((global::com.fennono.games.spaceblocks.grid.Room) (this.getRoomShape(this.shapes[0])) );
		}
		
		
		/// <summary>
		/// Lays four floor cells at the coordinate pairs listed for the shape, then links and
		/// centres the room. Shape 5 is four cells in one column, and shape 6 is a 2x2 block. A
		/// code outside 0 to 6 matches no case and yields a room with no cells set.
		/// </summary>
		public virtual global::com.fennono.games.spaceblocks.grid.Room getRoomShape(int shape) {
			global::com.fennono.games.spaceblocks.grid.CellType type = global::com.fennono.games.spaceblocks.grid.CellType.floor;
			global::com.fennono.games.spaceblocks.grid.Room room = new global::com.fennono.games.spaceblocks.grid.Room(type, shape);
			switch (((int) (shape) )) {
				case 0:
				{
					room.@set(1, 0, new global::com.fennono.games.spaceblocks.grid.Cell(type), default(global::haxe.lang.Null<bool>));
					room.@set(0, 1, new global::com.fennono.games.spaceblocks.grid.Cell(type), default(global::haxe.lang.Null<bool>));
					room.@set(1, 1, new global::com.fennono.games.spaceblocks.grid.Cell(type), default(global::haxe.lang.Null<bool>));
					room.@set(1, 2, new global::com.fennono.games.spaceblocks.grid.Cell(type), default(global::haxe.lang.Null<bool>));
					break;
				}
				
				
				case 1:
				{
					room.@set(0, 0, new global::com.fennono.games.spaceblocks.grid.Cell(type), default(global::haxe.lang.Null<bool>));
					room.@set(0, 1, new global::com.fennono.games.spaceblocks.grid.Cell(type), default(global::haxe.lang.Null<bool>));
					room.@set(0, 2, new global::com.fennono.games.spaceblocks.grid.Cell(type), default(global::haxe.lang.Null<bool>));
					room.@set(1, 2, new global::com.fennono.games.spaceblocks.grid.Cell(type), default(global::haxe.lang.Null<bool>));
					break;
				}
				
				
				case 2:
				{
					room.@set(1, 0, new global::com.fennono.games.spaceblocks.grid.Cell(type), default(global::haxe.lang.Null<bool>));
					room.@set(1, 1, new global::com.fennono.games.spaceblocks.grid.Cell(type), default(global::haxe.lang.Null<bool>));
					room.@set(1, 2, new global::com.fennono.games.spaceblocks.grid.Cell(type), default(global::haxe.lang.Null<bool>));
					room.@set(0, 2, new global::com.fennono.games.spaceblocks.grid.Cell(type), default(global::haxe.lang.Null<bool>));
					break;
				}
				
				
				case 3:
				{
					room.@set(0, 0, new global::com.fennono.games.spaceblocks.grid.Cell(type), default(global::haxe.lang.Null<bool>));
					room.@set(0, 1, new global::com.fennono.games.spaceblocks.grid.Cell(type), default(global::haxe.lang.Null<bool>));
					room.@set(1, 1, new global::com.fennono.games.spaceblocks.grid.Cell(type), default(global::haxe.lang.Null<bool>));
					room.@set(1, 2, new global::com.fennono.games.spaceblocks.grid.Cell(type), default(global::haxe.lang.Null<bool>));
					break;
				}
				
				
				case 4:
				{
					room.@set(1, 0, new global::com.fennono.games.spaceblocks.grid.Cell(type), default(global::haxe.lang.Null<bool>));
					room.@set(1, 1, new global::com.fennono.games.spaceblocks.grid.Cell(type), default(global::haxe.lang.Null<bool>));
					room.@set(0, 1, new global::com.fennono.games.spaceblocks.grid.Cell(type), default(global::haxe.lang.Null<bool>));
					room.@set(0, 2, new global::com.fennono.games.spaceblocks.grid.Cell(type), default(global::haxe.lang.Null<bool>));
					break;
				}
				
				
				case 5:
				{
					room.@set(0, 0, new global::com.fennono.games.spaceblocks.grid.Cell(type), default(global::haxe.lang.Null<bool>));
					room.@set(0, 1, new global::com.fennono.games.spaceblocks.grid.Cell(type), default(global::haxe.lang.Null<bool>));
					room.@set(0, 2, new global::com.fennono.games.spaceblocks.grid.Cell(type), default(global::haxe.lang.Null<bool>));
					room.@set(0, 3, new global::com.fennono.games.spaceblocks.grid.Cell(type), default(global::haxe.lang.Null<bool>));
					break;
				}
				
				
				case 6:
				{
					room.@set(0, 0, new global::com.fennono.games.spaceblocks.grid.Cell(type), default(global::haxe.lang.Null<bool>));
					room.@set(1, 0, new global::com.fennono.games.spaceblocks.grid.Cell(type), default(global::haxe.lang.Null<bool>));
					room.@set(0, 1, new global::com.fennono.games.spaceblocks.grid.Cell(type), default(global::haxe.lang.Null<bool>));
					room.@set(1, 1, new global::com.fennono.games.spaceblocks.grid.Cell(type), default(global::haxe.lang.Null<bool>));
					break;
				}
				
			}
			
			// These calls run on the finished cell layout, after the switch has placed every cell.
			global::com.fennono.games.spaceblocks.managers.GridManager.mergeAndMarkDoors(room);
			global::com.fennono.games.spaceblocks.managers.GridManager.makeLinks(room, room, new global::haxe.lang.Null<bool>(false, true));
			room.calcCenter();
			return room;
		}
		
		
		/// <summary>
		/// After the head is removed, the refill may draw shape 6.
		/// </summary>
		public virtual void next() {
			this.shapes.shift();
			this.refill(true);
		}
		
		
		/// <summary>
		/// Only a room whose constructionProgress is below 1 has its shape requeued. In every case
		/// the list is then cut to at most eight entries.
		/// </summary>
		public virtual void returnRoom(global::com.fennono.games.spaceblocks.grid.Room room) {
			if ((room.constructionProgress < 1)) {
				// The shape is placed third in line, then any later copy of a shape is removed so
				// the earliest one is kept. Example: with [3,1,5,2], returning shape 5 gives
				// [3,1,5,5,2], and the copy at index 3 is removed to leave [3,1,5,2].
				this.shapes.insert(2, ((int) (room.shape) ));
				int _g1 = 0;
				int _g = this.shapes.length;
				while (_g1 < _g) {
					int i = _g1++;
					int j = this.shapes.length;
					// j scans from the end down to i+1, so removing an entry never shifts an index
					// that has not been checked yet.
					while ((--j > i)) {
						if ((this.shapes[i] == this.shapes[j])) {
							this.shapes.splice(j, 1);
						}
						
					}
					
				}
				
			}
			
			// Entries are popped from the tail, so the shapes nearest the front are kept.
			while ((((double) (this.shapes.length) )) > 8) {
				this.shapes.pop();
			}
			
		}
		
		
		/// <summary>
		/// Each _refill call pushes exactly one shape, so the loop ends once the list holds four. A
		/// list that already holds four or more is left as it is.
		/// </summary>
		public virtual void refill(bool allowSquare) {
			while ((((double) (this.shapes.length) )) < 4) {
				this._refill(allowSquare);
			}
			
		}
		
		
		/// <summary>
		/// Draws a random shape and tries again when the draw is already queued.
		/// </summary>
		public virtual void _refill(bool allowSquare) {
			int shape = -1;
			bool tooSimiliar = false;
			int times = 0;
			// tooSimiliar is set true at the start of each try and set back to false when the
			// drawn shape is already in the list. The loop therefore keeps drawing while draws
			// repeat, for up to six tries. The last draw is pushed even if it is still a repeat.
			while (((!tooSimiliar) && times < 6)) {
				tooSimiliar = true;
				times++;
				// With allowSquare the range is 0 to 6, otherwise 0 to 5. For example, NextDouble
				// 0.9 gives floor(6.3) = 6 when squares are allowed, and floor(5.4) = 5 when they
				// are not.
				shape = ((int) (global::System.Math.Floor((global::Math.rand.NextDouble() * ((allowSquare ? 7 : 6))))) );
				{
					int _g = 0;
					global::Array<int> _g1 = this.shapes;
					while (_g < _g1.length) {
						int previousShape = _g1[_g];
						_g++;
						if (previousShape == shape) {
							tooSimiliar = false;
						}
						
					}
					
				}
				
			}
			
			this.shapes.push(shape);
		}
		
		
		/// <summary>
		/// The incoming value is cast element-wise to an int array before it replaces shapes.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			switch (hash) {
				case 489282098:
				{
					this.shapes = ((global::Array<int>) (global::Array<object>.__hx_cast<int>(((global::Array) (value) ))) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Method names return a bound Closure, and shapes returns the live list itself.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 1851431253:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("_refill"), 1851431253);
				}
				
				
				case 2145617846:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("refill"), 2145617846);
				}
				
				
				case 1742591723:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("returnRoom"), 1742591723);
				}
				
				
				case 1224901875:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("next"), 1224901875);
				}
				
				
				case 2008416144:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("getRoomShape"), 2008416144);
				}
				
				
				case 506568145:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("getRoom"), 506568145);
				}
				
				
				case 1724402127:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("reset"), 1724402127);
				}
				
				
				case 489282098:
				{
					return this.shapes;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Void methods fall through to the final return, so they yield null.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::Array dynargs) {
			switch (hash) {
				case 1851431253:
				{
					this._refill(((bool) (dynargs[0]) ));
					break;
				}
				
				
				case 2145617846:
				{
					this.refill(((bool) (dynargs[0]) ));
					break;
				}
				
				
				case 1742591723:
				{
					this.returnRoom(((global::com.fennono.games.spaceblocks.grid.Room) (dynargs[0]) ));
					break;
				}
				
				
				case 1224901875:
				{
					this.next();
					break;
				}
				
				
				case 2008416144:
				{
					return this.getRoomShape(global::haxe.lang.Runtime.toInt(dynargs[0]));
				}
				
				
				case 506568145:
				{
					return this.getRoom();
				}
				
				
				case 1724402127:
				{
					this.reset(((bool) (dynargs[0]) ));
					break;
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			return default(object);
		}
		
		
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("shapes");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
	}
}
