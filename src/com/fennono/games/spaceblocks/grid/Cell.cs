/*
 * Models one square of a block: its position, a CellType, four side flags for links and four for
 * potential doors, and several state flags. A Grid places each cell and writes its x and y through
 * Grid.set. rotate turns the side flags a quarter step so they stay in line with the positions
 * that Grid.rotate moves. _serialize and deserialize convert to and from a haxe.lang.DynamicObject
 * that pairs field names with fixed hashes. The __hx_ methods give the Haxe runtime reflective
 * get, set and call access keyed by those same hashes.
 */
using System;

namespace com.fennono.games.spaceblocks.grid{
	using Serializable = com.fennono.games.spaceblocks.Serializable;
	using CellPos = com.fennono.games.spaceblocks.managers.CellPos;
	public class Cell : Serializable {
		/// <summary>
		/// Fixes the side indexes 0 to 3 for links and potentialDoors. clone, rotate, the
		/// has-methods and serialization index those arrays with the literal numbers, so these
		/// values must keep this order for code using N, E, S and W to agree with them.
		/// </summary>
		static Cell() {
			unchecked {
				global::com.fennono.games.spaceblocks.grid.Cell.N = 0;
				global::com.fennono.games.spaceblocks.grid.Cell.E = 1;
				global::com.fennono.games.spaceblocks.grid.Cell.S = 2;
				global::com.fennono.games.spaceblocks.grid.Cell.W = 3;
			}
		}
		
		
		/// <summary>
		/// Allocation-only constructor used by __hx_createEmpty. It skips the setup in
		/// __hx_ctor_..., so links and potentialDoors stay null and all flags stay false until
		/// deserialize fills them.
		/// </summary>
		public Cell(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}
		
		/// <summary>
		/// Normal constructor. It hands off to the static setup so the EmptyObject path can leave
		/// that setup out.
		/// </summary>
		public Cell(global::com.fennono.games.spaceblocks.grid.CellType type) {
			unchecked {
				global::com.fennono.games.spaceblocks.grid.Cell.__hx_ctor_com_fennono_games_spaceblocks_grid_Cell(this, type);
			}
		}
		
		
		/// <summary>
		/// Prepares a fresh cell: each side array gets four false entries in N, E, S, W order,
		/// renderable and walkable start true, and spawnProgress starts at -1. x and y stay 0 until
		/// a Grid's set writes them.
		/// </summary>
		public static void __hx_ctor_com_fennono_games_spaceblocks_grid_Cell(global::com.fennono.games.spaceblocks.grid.Cell self, global::com.fennono.games.spaceblocks.grid.CellType type) {
			unchecked {
				self.serializecomplex = true;
				self.type = type;
				global::com.fennono.games.spaceblocks.grid.Cell linkTarget = self;
				bool[] linkFlags = new bool[4];
				linkTarget.links = new global::Array<bool>(((bool[]) (linkFlags) ));
				global::com.fennono.games.spaceblocks.grid.Cell doorTarget = self;
				bool[] doorFlags = new bool[4];
				doorTarget.potentialDoors = new global::Array<bool>(((bool[]) (doorFlags) ));
				self.renderable = true;
				self.walkable = true;
				self.spawnProgress = -1;
			}
		}
		
		
		public static object __hx_createEmpty() {
			unchecked {
				return new global::com.fennono.games.spaceblocks.grid.Cell(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
			}
		}
		
		
		/// <summary>
		/// Reflective factory: treats arr[0] as the CellType and ignores any further entries.
		/// </summary>
		public static object __hx_create(global::Array arr) {
			unchecked {
				return new global::com.fennono.games.spaceblocks.grid.Cell(((global::com.fennono.games.spaceblocks.grid.CellType) (arr[0]) ));
			}
		}
		
		
		/// <summary>
		/// Position in the owning grid's local coordinates. Grid.set overwrites it each time the
		/// cell is placed, including inside Grid.rotate and Grid.merge.
		/// </summary>
		public int x;
		
		public int y;
		
		public global::com.fennono.games.spaceblocks.grid.CellType type;
		
		/// <summary>
		/// One flag per side, indexed N, E, S, W. clone, rotate and hasLinks read and write exactly
		/// indexes 0 to 3.
		/// </summary>
		public global::Array<bool> links;
		
		public global::Array<bool> potentialDoors;
		
		public bool constructed;
		
		public bool enemy;
		
		public bool isEntrance;
		
		public bool renderable;
		
		public bool walkable;
		
		/// <summary>
		/// Set to -1 by the constructor; clone does not copy it.
		/// </summary>
		public double spawnProgress;
		
		public static int N;
		
		public static int E;
		
		public static int S;
		
		public static int W;
		
		/// <summary>
		/// Copies value fields into a new cell that has its own side arrays, so changing the
		/// clone's flags never changes this cell. walkable and spawnProgress are not copied, so the
		/// clone keeps the constructor values true and -1.
		/// </summary>
		public virtual global::com.fennono.games.spaceblocks.grid.Cell clone() {
			unchecked {
				global::com.fennono.games.spaceblocks.grid.Cell cell = new global::com.fennono.games.spaceblocks.grid.Cell(this.type);
				cell.x = this.x;
				cell.y = this.y;
				cell.type = this.type;
				cell.constructed = this.constructed;
				cell.enemy = this.enemy;
				cell.isEntrance = this.isEntrance;
				cell.renderable = this.renderable;
				cell.links[0] = this.links[0];
				cell.links[1] = this.links[1];
				cell.links[2] = this.links[2];
				cell.links[3] = this.links[3];
				cell.potentialDoors[0] = this.potentialDoors[0];
				cell.potentialDoors[1] = this.potentialDoors[1];
				cell.potentialDoors[2] = this.potentialDoors[2];
				cell.potentialDoors[3] = this.potentialDoors[3];
				return cell;
			}
		}
		
		
		/// <summary>
		/// Moves each side flag one index up with wrap-around: N (0) goes to E (1), E to S, S to W,
		/// and W back to N. Example: links with only N true end with only E true. Grid.rotate calls
		/// this on each cell after moving it, so the flags turn together with the position.
		/// </summary>
		public virtual void rotate() {
			unchecked {
				bool oldN = this.links[0];
				this.links[0] = this.links[3];
				this.links[3] = this.links[2];
				this.links[2] = this.links[1];
				this.links[1] = oldN;
				bool oldpN = this.potentialDoors[0];
				this.potentialDoors[0] = this.potentialDoors[3];
				this.potentialDoors[3] = this.potentialDoors[2];
				this.potentialDoors[2] = this.potentialDoors[1];
				this.potentialDoors[1] = oldpN;
			}
		}
		
		
		/// <summary>
		/// True when at least one of the four link flags is set. A new cell, with all four false,
		/// gives false.
		/// </summary>
		public virtual bool hasLinks() {
			unchecked {
				return ( ( ( this.links[0] == true ) || this.links[1] == true ) || this.links[2] == true ) || this.links[3] == true;
			}
		}
		
		
		/// <summary>
		/// Same test as hasLinks, applied to the four potentialDoors flags.
		/// </summary>
		public virtual bool hasPotentialDoors() {
			unchecked {
				return ( ( ( this.potentialDoors[0] == true ) || this.potentialDoors[1] == true ) || this.potentialDoors[2] == true ) || this.potentialDoors[3] == true;
			}
		}
		
		
		/// <summary>
		/// Formats the position as "x,y", for example "3,-1". ToString at the end forwards here, so
		/// .NET string conversion gives the same text.
		/// </summary>
		public virtual string toString() {
			unchecked {
				return ( global::haxe.lang.Runtime.toString(this.x) + "," ) + global::haxe.lang.Runtime.toString(this.y);
			}
		}
		
		
		/// <summary>
		/// Builds a new CellPos on every call from the current x and y.
		/// </summary>
		public virtual global::com.fennono.games.spaceblocks.managers.CellPos getPosition() {
			unchecked {
				return new global::com.fennono.games.spaceblocks.managers.CellPos(this.x, this.y);
			}
		}
		
		
		/// <summary>
		/// Builds the saved form. The boolean fields and both side arrays go in the object part. x,
		/// y, the int from Serializer.serializeEnum for type, and spawnProgress go in the numeric
		/// part. Each entry is keyed by the hash that deserialize pairs with its name.
		/// </summary>
		public override object _serialize() {
			unchecked {
				int type = global::com.fennono.games.spaceblocks.Serializer.serializeEnum(((object) (this.type) ));
				global::Array<int> links = global::com.fennono.games.spaceblocks.Serializer.serializeBoolArray(this.links);
				global::Array<int> potentialDoors = global::com.fennono.games.spaceblocks.Serializer.serializeBoolArray(this.potentialDoors);
				// The hashes in each list are in ascending order, and each value sits at the same
				// position as its hash. A new field must be inserted into both lists at matching
				// positions.
				global::Array<int> fields = new global::Array<int>(new int[]{398795830, 419200135, 794074240, 1659405091, 1887113800, 1922644976, 1963057977});
				global::Array<object> values = new global::Array<object>(new object[]{this.constructed, ((object) (potentialDoors) ), this.isEntrance, this.walkable, this.enemy, this.renderable, ((object) (links) )});
				return new global::haxe.lang.DynamicObject(fields, values, new global::Array<int>(new int[]{120, 121, 1292432058, 1404339464}), new global::Array<double>(new double[]{((double) (this.x) ), ((double) (this.y) ), ((double) (type) ), ((double) (this.spawnProgress) )}));
			}
		}
		
		
		/// <summary>
		/// Restores each field by its name and hash. Both side arrays are rebuilt with four false
		/// entries before Deserializer.deserializeBoolArray fills them, so this also works on a
		/// cell from the EmptyObject path, where both arrays were null.
		/// </summary>
		public override void deserialize(object data) {
			unchecked {
				this.x = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(data, "x", 120, true));
				this.y = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(data, "y", 121, true));
				// type comes back through Deserializer.getEnum from the int that serializeEnum
				// stored, so both sides must map CellType values the same way.
				this.type = ((global::com.fennono.games.spaceblocks.grid.CellType) (global::com.fennono.games.spaceblocks.Deserializer.getEnum(typeof(global::com.fennono.games.spaceblocks.grid.CellType), global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(data, "type", 1292432058, true)))) );
				this.constructed = ((bool) (global::haxe.lang.Runtime.getField(data, "constructed", 398795830, true)) );
				this.enemy = ((bool) (global::haxe.lang.Runtime.getField(data, "enemy", 1887113800, true)) );
				this.isEntrance = ((bool) (global::haxe.lang.Runtime.getField(data, "isEntrance", 794074240, true)) );
				this.renderable = ((bool) (global::haxe.lang.Runtime.getField(data, "renderable", 1922644976, true)) );
				this.walkable = ((bool) (global::haxe.lang.Runtime.getField(data, "walkable", 1659405091, true)) );
				this.spawnProgress = ((double) (global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(data, "spawnProgress", 1404339464, true))) );
				global::com.fennono.games.spaceblocks.grid.Cell linkTarget = this;
				bool[] linkFlags = new bool[4];
				linkTarget.links = new global::Array<bool>(((bool[]) (linkFlags) ));
				global::com.fennono.games.spaceblocks.Deserializer.deserializeBoolArray(this.links, ((global::Array) (global::haxe.lang.Runtime.getField(data, "links", 1963057977, true)) ));
				global::com.fennono.games.spaceblocks.grid.Cell doorTarget = this;
				bool[] doorFlags = new bool[4];
				doorTarget.potentialDoors = new global::Array<bool>(((bool[]) (doorFlags) ));
				global::com.fennono.games.spaceblocks.Deserializer.deserializeBoolArray(this.potentialDoors, ((global::Array) (global::haxe.lang.Runtime.getField(data, "potentialDoors", 419200135, true)) ));
			}
		}
		
		
		/// <summary>
		/// Reflective numeric setter that handles only spawnProgress, y and x. The int cast
		/// truncates the double for x and y, so 2.7 becomes 2. Other names go to the base class.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1404339464:
					{
						this.spawnProgress = ((double) (value) );
						return value;
					}
					
					
					case 121:
					{
						this.y = ((int) (value) );
						return value;
					}
					
					
					case 120:
					{
						this.x = ((int) (value) );
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField_f(field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1404339464:
					{
						this.spawnProgress = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
						return value;
					}
					
					
					case 1659405091:
					{
						this.walkable = ((bool) (value) );
						return value;
					}
					
					
					case 1922644976:
					{
						this.renderable = ((bool) (value) );
						return value;
					}
					
					
					case 1887113800:
					{
						this.enemy = ((bool) (value) );
						return value;
					}
					
					
					case 794074240:
					{
						this.isEntrance = ((bool) (value) );
						return value;
					}
					
					
					case 398795830:
					{
						this.constructed = ((bool) (value) );
						return value;
					}
					
					
					case 419200135:
					{
						this.potentialDoors = ((global::Array<bool>) (global::Array<object>.__hx_cast<bool>(((global::Array) (value) ))) );
						return value;
					}
					
					
					case 1963057977:
					{
						this.links = ((global::Array<bool>) (global::Array<object>.__hx_cast<bool>(((global::Array) (value) ))) );
						return value;
					}
					
					
					case 1292432058:
					{
						this.type = ((global::com.fennono.games.spaceblocks.grid.CellType) (value) );
						return value;
					}
					
					
					case 121:
					{
						this.y = global::haxe.lang.Runtime.toInt(value);
						return value;
					}
					
					
					case 120:
					{
						this.x = global::haxe.lang.Runtime.toInt(value);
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
		/// Reflective getter. Fields return their current value. Method names return a
		/// haxe.lang.Closure bound to this cell. Unmatched hashes go to the base class.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1351932321:
					{
						return new global::haxe.lang.Closure(this, ((string) ("_serialize") ), 1351932321);
					}
					
					
					case 691375679:
					{
						return new global::haxe.lang.Closure(this, ((string) ("deserialize") ), 691375679);
					}
					
					
					case 1404339464:
					{
						return this.spawnProgress;
					}
					
					
					case 1894671199:
					{
						return new global::haxe.lang.Closure(this, ((string) ("getPosition") ), 1894671199);
					}
					
					
					case 1554495873:
					{
						return new global::haxe.lang.Closure(this, ((string) ("hasPotentialDoors") ), 1554495873);
					}
					
					
					case 22687103:
					{
						return new global::haxe.lang.Closure(this, ((string) ("hasLinks") ), 22687103);
					}
					
					
					case 1659405091:
					{
						return this.walkable;
					}
					
					
					case 1922644976:
					{
						return this.renderable;
					}
					
					
					case 1887113800:
					{
						return this.enemy;
					}
					
					
					case 794074240:
					{
						return this.isEntrance;
					}
					
					
					case 1214452573:
					{
						return new global::haxe.lang.Closure(this, ((string) ("clone") ), 1214452573);
					}
					
					
					case 1260406363:
					{
						return new global::haxe.lang.Closure(this, ((string) ("rotate") ), 1260406363);
					}
					
					
					case 398795830:
					{
						return this.constructed;
					}
					
					
					case 419200135:
					{
						return this.potentialDoors;
					}
					
					
					case 946786476:
					{
						return new global::haxe.lang.Closure(this, ((string) ("toString") ), 946786476);
					}
					
					
					case 1963057977:
					{
						return this.links;
					}
					
					
					case 1292432058:
					{
						return this.type;
					}
					
					
					case 121:
					{
						return this.y;
					}
					
					
					case 120:
					{
						return this.x;
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Numeric counterpart of __hx_getField for spawnProgress, y and x; x and y are widened to
		/// double.
		/// </summary>
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1404339464:
					{
						return this.spawnProgress;
					}
					
					
					case 121:
					{
						return ((double) (this.y) );
					}
					
					
					case 120:
					{
						return ((double) (this.x) );
					}
					
					
					default:
					{
						return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Dispatches calls by hash. _serialize and deserialize go through Runtime.slowCallField.
		/// rotate has no result, so it falls out of the switch and returns null.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::Array dynargs) {
			unchecked {
				switch (hash) {
					case 691375679:
					case 1351932321:
					{
						return global::haxe.lang.Runtime.slowCallField(this, field, dynargs);
					}
					
					
					case 1894671199:
					{
						return this.getPosition();
					}
					
					
					case 22687103:
					{
						return this.hasLinks();
					}
					
					
					case 1554495873:
					{
						return this.hasPotentialDoors();
					}
					
					
					case 1214452573:
					{
						return this.clone();
					}
					
					
					case 1260406363:
					{
						this.rotate();
						break;
					}
					
					
					case 946786476:
					{
						return this.toString();
					}
					
					
					default:
					{
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
				}
				
				return default(object);
			}
		}
		
		
		/// <summary>
		/// Adds this class's stored field names in front of the base class's; method names are not
		/// listed.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			unchecked {
				baseArr.push("spawnProgress");
				baseArr.push("walkable");
				baseArr.push("renderable");
				baseArr.push("isEntrance");
				baseArr.push("enemy");
				baseArr.push("constructed");
				baseArr.push("potentialDoors");
				baseArr.push("links");
				baseArr.push("type");
				baseArr.push("y");
				baseArr.push("x");
				base.__hx_getFields(baseArr);
			}
		}
		
		
		/// <summary>
		/// .NET override, so formatting and debugger display show "x,y".
		/// </summary>
		public override string ToString() {
			return this.toString();
		}
		
	}
}
