/*
 * Holds a block shape as a list of Cell objects in local coordinates, plus an offset that places
 * those coordinates in a shared space, and tracks bounds, a center and a diagonal size derived
 * from the cells. set adds and removes cells, get finds them with a backward linear search, and
 * getUsingGridSpace and setUsingGridSpace compare or move cells between grids by translating
 * through both grids' offsets. clone, merge, rotate and deserialize end by calling calcBounds and
 * then calcCenter, because calcCenter reads the bounds and rotate reads the center. Serialization
 * keeps only the cells and the offsets; the rest is recomputed on load.
 */
using System;

namespace com.fennono.games.spaceblocks.grid{
	using Serializable = com.fennono.games.spaceblocks.Serializable;
	public class Grid : Serializable {
		/// <summary>
		/// Allocation-only constructor used by __hx_createEmpty. cellsOrdered stays null until
		/// deserialize, which calls clear before filling it.
		/// </summary>
		public Grid(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}
		
		public Grid() {
			unchecked {
				global::com.fennono.games.spaceblocks.grid.Grid.__hx_ctor_com_fennono_games_spaceblocks_grid_Grid(this);
			}
		}
		
		
		/// <summary>
		/// Starts with an empty cell list. The bounds keep their default 0 until calcBounds runs,
		/// so set on a fresh grid widens them from 0. Example: set at (3,4) on a new grid leaves
		/// minX at 0 and maxX at 3 until calcBounds makes both 3.
		/// </summary>
		public static void __hx_ctor_com_fennono_games_spaceblocks_grid_Grid(global::com.fennono.games.spaceblocks.grid.Grid self) {
			unchecked {
				self.serializecomplex = true;
				self.clear();
			}
		}
		
		
		public static object __hx_createEmpty() {
			unchecked {
				return new global::com.fennono.games.spaceblocks.grid.Grid(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
			}
		}
		
		
		public static object __hx_create(global::Array arr) {
			unchecked {
				return new global::com.fennono.games.spaceblocks.grid.Grid();
			}
		}
		
		
		/// <summary>
		/// Cells in insertion order. set pushes to the end unless asked to unshift, and get scans
		/// from the end, so when two entries share a position the later one is returned.
		/// </summary>
		public global::Array<object> cellsOrdered;
		
		/// <summary>
		/// Added to a cell's local x, with offsetY added to y, to give its position in the shared
		/// space used by getUsingGridSpace, setUsingGridSpace and merge.
		/// </summary>
		public int offsetX;
		
		public int offsetY;
		
		/// <summary>
		/// Bounds of the cell coordinates. calcBounds sets them exactly, set with a cell only
		/// widens them, and set with null recomputes them.
		/// </summary>
		public int minX;
		
		public int minY;
		
		public int maxX;
		
		public int maxY;
		
		/// <summary>
		/// Middle of the bounding box in cell units. Only calcCenter and the reflective setters
		/// write it, and rotate reads it as the old center.
		/// </summary>
		public double avgCenterX;
		
		public double avgCenterY;
		
		/// <summary>
		/// Length of the bounding-box diagonal, sqrt(width² + height²). Only calcBounds and the
		/// reflective setters write it; for width 3 and height 4 it is 5.
		/// </summary>
		public double maxDistance;
		
		/// <summary>
		/// Deep copy: each cell is cloned and placed at the same local position in a new grid with
		/// the same offset. Bounds and center are then recomputed, because set alone would leave
		/// minX and minY at 0. Cell.clone's rules apply, so walkable and spawnProgress return to
		/// their defaults in the copy.
		/// </summary>
		public virtual global::com.fennono.games.spaceblocks.grid.Grid clone() {
			unchecked {
				global::com.fennono.games.spaceblocks.grid.Grid grid = new global::com.fennono.games.spaceblocks.grid.Grid();
				grid.offsetX = this.offsetX;
				grid.offsetY = this.offsetY;
				{
					int i = 0;
					global::Array<object> cells = this.cellsOrdered;
					while (( i < cells.length )) {
						global::com.fennono.games.spaceblocks.grid.Cell cell = ((global::com.fennono.games.spaceblocks.grid.Cell) (cells[i]) );
						 ++ i;
						grid.@set(cell.x, cell.y, ((global::com.fennono.games.spaceblocks.grid.Cell) (cell.clone()) ), default(global::haxe.lang.Null<bool>));
					}
					
				}
				
				grid.calcBounds();
				grid.calcCenter();
				return grid;
			}
		}
		
		
		/// <summary>
		/// Replaces the list with a new empty array and leaves bounds, center and offset as they
		/// were; callers recompute those when they need them.
		/// </summary>
		public virtual void clear() {
			unchecked {
				this.cellsOrdered = new global::Array<object>();
			}
		}
		
		
		/// <summary>
		/// True when some cell of other, translated through both offsets, lands on a position where
		/// this grid has a cell. Each check is a linear get, so the cost grows with the product of
		/// both cell counts. An empty other gives false.
		/// </summary>
		public virtual bool isOverlapping(global::com.fennono.games.spaceblocks.grid.Grid other) {
			unchecked {
				{
					int i = 0;
					global::Array<object> cells = other.cellsOrdered;
					while (( i < cells.length )) {
						global::com.fennono.games.spaceblocks.grid.Cell cell = ((global::com.fennono.games.spaceblocks.grid.Cell) (cells[i]) );
						 ++ i;
						global::com.fennono.games.spaceblocks.grid.Cell o = this.getUsingGridSpace(other, cell.x, cell.y);
						if (( o != default(global::com.fennono.games.spaceblocks.grid.Cell) )) {
							if (( cell != default(global::com.fennono.games.spaceblocks.grid.Cell) )) {
								return true;
							}
							
						}
						
					}
					
				}
				
				return false;
			}
		}
		
		
		/// <summary>
		/// True when some cell of other, translated into this grid, has a cell here directly above,
		/// below, left or right of it. Diagonals don't count, and the cell's own position is not
		/// tested. Example: with equal offsets, other's cell at (2,2) and this grid's cell at (2,3)
		/// give true, while a cell only at (3,3) gives false.
		/// </summary>
		public virtual bool isAdjacent(global::com.fennono.games.spaceblocks.grid.Grid other) {
			unchecked {
				{
					int i = 0;
					global::Array<object> cells = other.cellsOrdered;
					while (( i < cells.length )) {
						global::com.fennono.games.spaceblocks.grid.Cell cell = ((global::com.fennono.games.spaceblocks.grid.Cell) (cells[i]) );
						 ++ i;
						if (( cell == default(global::com.fennono.games.spaceblocks.grid.Cell) )) {
							continue;
						}
						
						if (( this.getUsingGridSpace(other, cell.x, cell.y - 1) != default(global::com.fennono.games.spaceblocks.grid.Cell) )) {
							return true;
						}
						
						if (( this.getUsingGridSpace(other, cell.x, cell.y + 1) != default(global::com.fennono.games.spaceblocks.grid.Cell) )) {
							return true;
						}
						
						if (( this.getUsingGridSpace(other, cell.x - 1, cell.y) != default(global::com.fennono.games.spaceblocks.grid.Cell) )) {
							return true;
						}
						
						if (( this.getUsingGridSpace(other, cell.x + 1, cell.y) != default(global::com.fennono.games.spaceblocks.grid.Cell) )) {
							return true;
						}
						
					}
					
				}
				
				return false;
			}
		}
		
		
		/// <summary>
		/// Moves each cell of other into this grid at the same shared-space position. other keeps
		/// the same Cell objects, now in this grid's coordinates, and both grids' bounds and
		/// centers are recomputed.
		/// </summary>
		public virtual void merge(global::com.fennono.games.spaceblocks.grid.Grid other) {
			unchecked {
				// The loop runs over a copy taken before clear, so it never walks the list that
				// clear and other.set are rebuilding.
				global::Array<object> oldCells = other.cellsOrdered.copy();
				other.clear();
				{
					int i = 0;
					global::Array<object> cells = oldCells;
					while (( i < cells.length )) {
						global::com.fennono.games.spaceblocks.grid.Cell cell = ((global::com.fennono.games.spaceblocks.grid.Cell) (cells[i]) );
						 ++ i;
						// setUsingGridSpace rewrites cell.x and cell.y into this grid's
						// coordinates, so other.set on the next line reuses the converted values.
						// Since other then takes this grid's offset, both grids put the cell at
						// the same shared position. Example: this.offsetX 2, other.offsetX 5,
						// cell.x 1 gives shared x 6 and new local x 1 + 5 − 2 = 4, and 4 + 2 is 6
						// in both grids.
						this.setUsingGridSpace(other, cell.x, cell.y, cell);
						other.@set(cell.x, cell.y, cell, default(global::haxe.lang.Null<bool>));
					}
					
				}
				
				// Must come after the loop, because setUsingGridSpace reads other's old offset for
				// each cell.
				other.offsetX = this.offsetX;
				other.offsetY = this.offsetY;
				other.calcBounds();
				other.calcCenter();
				this.calcBounds();
				this.calcCenter();
			}
		}
		
		
		/// <summary>
		/// Turns the shape a quarter step. A cell at (x, y) moves to (oldMaxY − y, x), and
		/// Cell.rotate turns its side flags the same way: a north flag becomes east, just as the
		/// row at y = 0 becomes the column x = oldMaxY. avgCenterX and avgCenterY must be current
		/// before the call, because the offset correction uses them as the old center.
		/// </summary>
		public virtual void rotate() {
			unchecked {
				// The old list is kept in a local. clear assigns a new array, so the loop reads
				// the original while set fills the new one.
				global::Array<object> oldCells = this.cellsOrdered;
				double x = this.avgCenterX;
				double y = this.avgCenterY;
				int oldMaxY = this.maxY;
				this.clear();
				{
					int i = 0;
					global::Array<object> cells = oldCells;
					while (( i < cells.length )) {
						global::com.fennono.games.spaceblocks.grid.Cell cell = ((global::com.fennono.games.spaceblocks.grid.Cell) (cells[i]) );
						 ++ i;
						// Cells keep their object identity; only their position and flags change.
						this.@set(( oldMaxY - cell.y ), cell.x, cell, default(global::haxe.lang.Null<bool>));
						cell.rotate();
					}
					
				}
				
				this.calcBounds();
				this.calcCenter();
				// Shifts the offset by the rounded difference between the old and new centers, so
				// the shape stays about where it was in shared space. Example: cells
				// (0,0),(1,0),(2,0) with center (1,0) become (0,0),(0,1),(0,2) with center (0,1).
				// offsetX grows by 1 and offsetY drops by 1, so the middle cell stays at offset +
				// (1,0).
				this.offsetX = ( ( this.offsetX - ( global::Math.round(this.avgCenterX) ) ) + ( global::Math.round(x) ) );
				this.offsetY = ( ( this.offsetY - ( global::Math.round(this.avgCenterY) ) ) + ( global::Math.round(y) ) );
			}
		}
		
		
		/// <summary>
		/// Linear search from the last entry back; returns null when no cell sits at (x, y). If set
		/// has added a second entry at a taken position, the most recently pushed one is found.
		/// </summary>
		public virtual global::com.fennono.games.spaceblocks.grid.Cell @get(int x, int y) {
			unchecked {
				int i = this.cellsOrdered.length;
				while (( --i >= 0 )) {
					if (( ( ((global::com.fennono.games.spaceblocks.grid.Cell) (this.cellsOrdered[i]) ).x == x ) && ( ((global::com.fennono.games.spaceblocks.grid.Cell) (this.cellsOrdered[i]) ).y == y )) ) {
						return ((global::com.fennono.games.spaceblocks.grid.Cell) (this.cellsOrdered[i]) );
					}
					
				}
				
				return default(global::com.fennono.games.spaceblocks.grid.Cell);
			}
		}
		
		
		/// <summary>
		/// Reads this grid at the point that (x, y) in other's coordinates maps to: x +
		/// other.offsetX − this.offsetX, and the same for y. Example: other.offsetX 3, this.offsetX
		/// 1 and x 2 give local x 4.
		/// </summary>
		public virtual global::com.fennono.games.spaceblocks.grid.Cell getUsingGridSpace(global::com.fennono.games.spaceblocks.grid.Grid other, int x, int y) {
			unchecked {
				return this.@get(( ( x + other.offsetX ) - this.offsetX ), ( ( y + other.offsetY ) - this.offsetY ));
			}
		}
		
		
		/// <summary>
		/// Same translation as getUsingGridSpace, then set, which rewrites the cell's x and y to
		/// this grid's coordinates.
		/// </summary>
		public virtual void setUsingGridSpace(global::com.fennono.games.spaceblocks.grid.Grid other, int x, int y, global::com.fennono.games.spaceblocks.grid.Cell cell) {
			unchecked {
				this.@set(( ( x + other.offsetX ) - this.offsetX ), ( ( y + other.offsetY ) - this.offsetY ), cell, default(global::haxe.lang.Null<bool>));
			}
		}
		
		
		/// <summary>
		/// Adds cell at (x, y), or removes the cell found there when cell is null. A null
		/// unshiftInsteadOfPush counts as false, so the cell is pushed.
		/// </summary>
		public virtual void @set(int x, int y, global::com.fennono.games.spaceblocks.grid.Cell cell, global::haxe.lang.Null<bool> unshiftInsteadOfPush) {
			unchecked {
				object unshiftDynamic = unshiftInsteadOfPush.toDynamic();
				bool unshift = ( ( ! (global::haxe.lang.Runtime.eq(unshiftDynamic, default(global::haxe.lang.Null<bool>).toDynamic())) ) && unshiftInsteadOfPush.value );
				if (( cell != default(global::com.fennono.games.spaceblocks.grid.Cell) )) {
					// Placing a cell on an occupied position only logs through haxe.Log.trace. The
					// new cell is still added, so both entries stay in cellsOrdered.
					if (( this.@get(x, y) != default(global::com.fennono.games.spaceblocks.grid.Cell) )) {
						global::haxe.lang.Function traceFn = global::haxe.Log.trace;
						double firstNumber = ((double) (0) );
						double secondNumber = ((double) (0) );
						string message = ((string) ((( (( "overwriting cell at " + global::haxe.lang.Runtime.toString(x) )) + "," )) + global::haxe.lang.Runtime.toString(y)) );
						global::Array<int> infoFields = new global::Array<int>(new int[]{302979532, 1547539107, 1648581351});
						global::Array<object> infoValues = new global::Array<object>(new object[]{"set", "com.fennono.games.spaceblocks.grid.Grid", "Grid.hx"});
						global::Array<int> infoNumberFields = new global::Array<int>(new int[]{1981972957});
						global::Array<double> infoNumbers = new global::Array<double>(new double[]{((double) (150) )});
						traceFn.__hx_invoke2_o(firstNumber, secondNumber, message, new global::haxe.lang.DynamicObject(infoFields, infoValues, infoNumberFields, infoNumbers));
					}
					
					// Unshifted cells go to the front, where get's backward scan reaches them
					// last.
					if (unshift) {
						this.cellsOrdered.unshift(((object) (cell) ));
					}
					 else {
						this.cellsOrdered.push(((object) (cell) ));
					}
					
					// Writes the position into the cell, so a cell moved into this grid takes this
					// grid's coordinates.
					cell.x = x;
					cell.y = y;
					// These checks only widen the bounds. They never shrink them and don't update
					// the center or maxDistance, so callers run calcBounds and calcCenter when
					// they need exact values.
					if (( x > this.maxX )) {
						this.maxX = x;
					}
					
					if (( x < this.minX )) {
						this.minX = x;
					}
					
					if (( y > this.maxY )) {
						this.maxY = y;
					}
					
					if (( y < this.minY )) {
						this.minY = y;
					}
					
				}
				 else {
					// Removing at an empty position logs a trace, then still passes the null
					// result of get to remove.
					if (( this.@get(x, y) == default(global::com.fennono.games.spaceblocks.grid.Cell) )) {
						global::haxe.lang.Function traceFn = global::haxe.Log.trace;
						double firstNumber = ((double) (0) );
						double secondNumber = ((double) (0) );
						string message = ((string) ((( (( "removing cell that does not exist at " + global::haxe.lang.Runtime.toString(x) )) + "," )) + global::haxe.lang.Runtime.toString(y)) );
						global::Array<int> infoFields = new global::Array<int>(new int[]{302979532, 1547539107, 1648581351});
						global::Array<object> infoValues = new global::Array<object>(new object[]{"set", "com.fennono.games.spaceblocks.grid.Grid", "Grid.hx"});
						global::Array<int> infoNumberFields = new global::Array<int>(new int[]{1981972957});
						global::Array<double> infoNumbers = new global::Array<double>(new double[]{((double) (172) )});
						traceFn.__hx_invoke2_o(firstNumber, secondNumber, message, new global::haxe.lang.DynamicObject(infoFields, infoValues, infoNumberFields, infoNumbers));
					}
					
					// get runs again here, so with duplicate entries only the most recent one at
					// (x, y) is removed. The bounds are recomputed afterwards, but the center is
					// not.
					this.cellsOrdered.remove(((object) (this.@get(x, y)) ));
					this.calcBounds();
				}
				
			}
		}
		
		
		/// <summary>
		/// Center of the bounding box: minX + width/2 − 0.5, and the same for y. Example: minX 0
		/// and maxX 2 give width 3 and center 1.0, the middle cell; maxX 3 gives width 4 and center
		/// 1.5, between two cells. calcBounds must run first.
		/// </summary>
		public virtual void calcCenter() {
			unchecked {
				this.avgCenterX = ( ( this.minX + ( ( ( ( this.get_width() / 2.0 ) - 0.0 ) ) ) ) - 0.5 );
				this.avgCenterY = ( ( this.minY + ( ( ( this.get_height() / 2.0 ) - 0.0 ) ) ) - 0.5 );
			}
		}
		
		
		/// <summary>
		/// Rescans all cells for exact bounds, starting from sentinels of ±10000, then sets
		/// maxDistance from width and height. On an empty grid the sentinels remain, so width and
		/// height come out as −19999.
		/// </summary>
		public virtual void calcBounds() {
			unchecked {
				this.maxX = -10000;
				this.minX = 10000;
				this.maxY = -10000;
				this.minY = 10000;
				{
					int i = 0;
					global::Array<object> cells = this.cellsOrdered;
					while (( i < cells.length )) {
						global::com.fennono.games.spaceblocks.grid.Cell cell = ((global::com.fennono.games.spaceblocks.grid.Cell) (cells[i]) );
						 ++ i;
						if (( cell.x > this.maxX )) {
							this.maxX = cell.x;
						}
						
						if (( cell.x < this.minX )) {
							this.minX = cell.x;
						}
						
						if (( cell.y > this.maxY )) {
							this.maxY = cell.y;
						}
						
						if (( cell.y < this.minY )) {
							this.minY = cell.y;
						}
						
					}
					
				}
				
				this.maxDistance = ((double) (global::System.Math.Sqrt((( ( this.get_width() * this.get_width() ) + ( this.get_height() * this.get_height() ) )))) );
			}
		}
		
		
		/// <summary>
		/// Takes a random fraction times numCells and floors it to pick a list index.
		/// </summary>
		public virtual global::com.fennono.games.spaceblocks.grid.Cell getRandomCell() {
			unchecked {
				return ((global::com.fennono.games.spaceblocks.grid.Cell) (this.cellsOrdered[((int) (System.Math.Floor(((double) (global::Math.rand.NextDouble()) ) * this.get_numCells()))) ]) );
			}
		}
		
		
		/// <summary>
		/// Counts columns inclusively: minX 1 and maxX 3 give 3. get_height does the same for rows.
		/// </summary>
		public virtual int get_width() {
			unchecked {
				return ( ( this.maxX - this.minX ) + 1 );
			}
		}
		
		
		public virtual int get_height() {
			unchecked {
				return ( ( this.maxY - this.minY ) + 1 );
			}
		}
		
		
		public virtual int get_numCells() {
			unchecked {
				return this.cellsOrdered.length;
			}
		}
		
		
		/// <summary>
		/// Saves only the cell list and the two offsets; bounds, center and maxDistance are derived
		/// again on load.
		/// </summary>
		public override object _serialize() {
			unchecked {
				global::Array cells = global::com.fennono.games.spaceblocks.Serializer.serializeList(this.cellsOrdered);
				global::Array<int> fields = new global::Array<int>(new int[]{1136675985});
				global::Array<object> values = new global::Array<object>(new object[]{((object) (cells) )});
				return new global::haxe.lang.DynamicObject(fields, values, new global::Array<int>(new int[]{1466239333, 1466239334}), new global::Array<double>(new double[]{((double) (this.offsetX) ), ((double) (this.offsetY) )}));
			}
		}
		
		
		/// <summary>
		/// clear comes first because deserializeList fills the array it is given, and a grid from
		/// the EmptyObject path has no array yet. Bounds and center are then recomputed for the
		/// loaded cells.
		/// </summary>
		public override void deserialize(object data) {
			unchecked {
				this.clear();
				global::com.fennono.games.spaceblocks.Deserializer.deserializeList(this.cellsOrdered, ((global::Array) (global::haxe.lang.Runtime.getField(data, "cells", 1136675985, true)) ));
				this.offsetX = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(data, "offsetX", 1466239333, true));
				this.offsetY = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(data, "offsetY", 1466239334, true));
				this.calcBounds();
				this.calcCenter();
			}
		}
		
		
		/// <summary>
		/// Reflective numeric setter. Bounds, center and maxDistance written here stay as given
		/// until the next calcBounds or calcCenter.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1214008966:
					{
						this.minX = ((int) (value) );
						return value;
					}
					
					
					case 1214008967:
					{
						this.minY = ((int) (value) );
						return value;
					}
					
					
					case 1213613364:
					{
						this.maxX = ((int) (value) );
						return value;
					}
					
					
					case 1213613365:
					{
						this.maxY = ((int) (value) );
						return value;
					}
					
					
					case 33610033:
					{
						this.avgCenterX = ((double) (value) );
						return value;
					}
					
					
					case 33610034:
					{
						this.avgCenterY = ((double) (value) );
						return value;
					}
					
					
					case 1466239333:
					{
						this.offsetX = ((int) (value) );
						return value;
					}
					
					
					case 1466239334:
					{
						this.offsetY = ((int) (value) );
						return value;
					}
					
					
					case 1639947769:
					{
						this.maxDistance = ((double) (value) );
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
		/// Reflective setter. Replacing cellsOrdered here does not recompute bounds or center.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1214008966:
					{
						this.minX = global::haxe.lang.Runtime.toInt(value);
						return value;
					}
					
					
					case 1214008967:
					{
						this.minY = global::haxe.lang.Runtime.toInt(value);
						return value;
					}
					
					
					case 1213613364:
					{
						this.maxX = global::haxe.lang.Runtime.toInt(value);
						return value;
					}
					
					
					case 1213613365:
					{
						this.maxY = global::haxe.lang.Runtime.toInt(value);
						return value;
					}
					
					
					case 33610033:
					{
						this.avgCenterX = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
						return value;
					}
					
					
					case 33610034:
					{
						this.avgCenterY = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
						return value;
					}
					
					
					case 1466239333:
					{
						this.offsetX = global::haxe.lang.Runtime.toInt(value);
						return value;
					}
					
					
					case 1466239334:
					{
						this.offsetY = global::haxe.lang.Runtime.toInt(value);
						return value;
					}
					
					
					case 1639947769:
					{
						this.maxDistance = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
						return value;
					}
					
					
					case 1420691420:
					{
						this.cellsOrdered = ((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (value) ))) );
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
		/// Reflective getter. Besides stored fields, it answers width, height and numCells by
		/// calling their getters, and method names by a haxe.lang.Closure bound to this grid.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1214008966:
					{
						return this.minX;
					}
					
					
					case 1214008967:
					{
						return this.minY;
					}
					
					
					case 1213613364:
					{
						return this.maxX;
					}
					
					
					case 1213613365:
					{
						return this.maxY;
					}
					
					
					case 33610033:
					{
						return this.avgCenterX;
					}
					
					
					case 33610034:
					{
						return this.avgCenterY;
					}
					
					
					case 1351932321:
					{
						return new global::haxe.lang.Closure(this, ((string) ("_serialize") ), 1351932321);
					}
					
					
					case 691375679:
					{
						return new global::haxe.lang.Closure(this, ((string) ("deserialize") ), 691375679);
					}
					
					
					case 38537191:
					{
						return this.get_height();
					}
					
					
					case 1926461360:
					{
						return new global::haxe.lang.Closure(this, ((string) ("get_height") ), 1926461360);
					}
					
					
					case 235672157:
					{
						return new global::haxe.lang.Closure(this, ((string) ("get_width") ), 235672157);
					}
					
					
					case 1247983110:
					{
						return this.get_width();
					}
					
					
					case 13656171:
					{
						return this.get_numCells();
					}
					
					
					case 904533108:
					{
						return new global::haxe.lang.Closure(this, ((string) ("get_numCells") ), 904533108);
					}
					
					
					case 1466239334:
					{
						return this.offsetY;
					}
					
					
					case 1466239333:
					{
						return this.offsetX;
					}
					
					
					case 5144726:
					{
						return new global::haxe.lang.Closure(this, ((string) ("get") ), 5144726);
					}
					
					
					case 5741474:
					{
						return new global::haxe.lang.Closure(this, ((string) ("set") ), 5741474);
					}
					
					
					case 237775218:
					{
						return new global::haxe.lang.Closure(this, ((string) ("getUsingGridSpace") ), 237775218);
					}
					
					
					case 832176510:
					{
						return new global::haxe.lang.Closure(this, ((string) ("setUsingGridSpace") ), 832176510);
					}
					
					
					case 1639947769:
					{
						return this.maxDistance;
					}
					
					
					case 235178363:
					{
						return new global::haxe.lang.Closure(this, ((string) ("getRandomCell") ), 235178363);
					}
					
					
					case 453783786:
					{
						return new global::haxe.lang.Closure(this, ((string) ("calcBounds") ), 453783786);
					}
					
					
					case 986304586:
					{
						return new global::haxe.lang.Closure(this, ((string) ("calcCenter") ), 986304586);
					}
					
					
					case 96903864:
					{
						return new global::haxe.lang.Closure(this, ((string) ("merge") ), 96903864);
					}
					
					
					case 1654545100:
					{
						return new global::haxe.lang.Closure(this, ((string) ("isAdjacent") ), 1654545100);
					}
					
					
					case 1484936623:
					{
						return new global::haxe.lang.Closure(this, ((string) ("isOverlapping") ), 1484936623);
					}
					
					
					case 1213952397:
					{
						return new global::haxe.lang.Closure(this, ((string) ("clear") ), 1213952397);
					}
					
					
					case 1214452573:
					{
						return new global::haxe.lang.Closure(this, ((string) ("clone") ), 1214452573);
					}
					
					
					case 1260406363:
					{
						return new global::haxe.lang.Closure(this, ((string) ("rotate") ), 1260406363);
					}
					
					
					case 1420691420:
					{
						return this.cellsOrdered;
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Numeric counterpart of __hx_getField. Integer fields and the width, height and numCells
		/// getters are widened to double.
		/// </summary>
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1214008966:
					{
						return ((double) (this.minX) );
					}
					
					
					case 1214008967:
					{
						return ((double) (this.minY) );
					}
					
					
					case 1213613364:
					{
						return ((double) (this.maxX) );
					}
					
					
					case 1213613365:
					{
						return ((double) (this.maxY) );
					}
					
					
					case 33610033:
					{
						return this.avgCenterX;
					}
					
					
					case 33610034:
					{
						return this.avgCenterY;
					}
					
					
					case 1247983110:
					{
						return ((double) (this.get_width()) );
					}
					
					
					case 38537191:
					{
						return ((double) (this.get_height()) );
					}
					
					
					case 1466239333:
					{
						return ((double) (this.offsetX) );
					}
					
					
					case 1466239334:
					{
						return ((double) (this.offsetY) );
					}
					
					
					case 1639947769:
					{
						return this.maxDistance;
					}
					
					
					case 13656171:
					{
						return ((double) (this.get_numCells()) );
					}
					
					
					default:
					{
						return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Dispatches calls by hash. Methods without a result break out and return null. set gets
		/// its optional flag through Null.ofDynamic, so a null fourth argument counts as false.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::Array dynargs) {
			unchecked {
				switch (hash) {
					case 691375679:
					case 1351932321:
					{
						return global::haxe.lang.Runtime.slowCallField(this, field, dynargs);
					}
					
					
					case 904533108:
					{
						return this.get_numCells();
					}
					
					
					case 1926461360:
					{
						return this.get_height();
					}
					
					
					case 235672157:
					{
						return this.get_width();
					}
					
					
					case 235178363:
					{
						return this.getRandomCell();
					}
					
					
					case 453783786:
					{
						this.calcBounds();
						break;
					}
					
					
					case 986304586:
					{
						this.calcCenter();
						break;
					}
					
					
					case 5144726:
					{
						return this.@get(global::haxe.lang.Runtime.toInt(dynargs[0]), global::haxe.lang.Runtime.toInt(dynargs[1]));
					}
					
					
					case 5741474:
					{
						this.@set(global::haxe.lang.Runtime.toInt(dynargs[0]), global::haxe.lang.Runtime.toInt(dynargs[1]), ((global::com.fennono.games.spaceblocks.grid.Cell) (dynargs[2]) ), global::haxe.lang.Null<object>.ofDynamic<bool>(dynargs[3]));
						break;
					}
					
					
					case 237775218:
					{
						return this.getUsingGridSpace(((global::com.fennono.games.spaceblocks.grid.Grid) (dynargs[0]) ), global::haxe.lang.Runtime.toInt(dynargs[1]), global::haxe.lang.Runtime.toInt(dynargs[2]));
					}
					
					
					case 832176510:
					{
						this.setUsingGridSpace(((global::com.fennono.games.spaceblocks.grid.Grid) (dynargs[0]) ), global::haxe.lang.Runtime.toInt(dynargs[1]), global::haxe.lang.Runtime.toInt(dynargs[2]), ((global::com.fennono.games.spaceblocks.grid.Cell) (dynargs[3]) ));
						break;
					}
					
					
					case 1654545100:
					{
						return this.isAdjacent(((global::com.fennono.games.spaceblocks.grid.Grid) (dynargs[0]) ));
					}
					
					
					case 1484936623:
					{
						return this.isOverlapping(((global::com.fennono.games.spaceblocks.grid.Grid) (dynargs[0]) ));
					}
					
					
					case 1213952397:
					{
						this.clear();
						break;
					}
					
					
					case 1214452573:
					{
						return this.clone();
					}
					
					
					case 96903864:
					{
						this.merge(((global::com.fennono.games.spaceblocks.grid.Grid) (dynargs[0]) ));
						break;
					}
					
					
					case 1260406363:
					{
						this.rotate();
						break;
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
		/// Besides the stored fields, lists width, height and numCells, which are computed by
		/// getters rather than stored.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			unchecked {
				baseArr.push("maxDistance");
				baseArr.push("height");
				baseArr.push("width");
				baseArr.push("avgCenterY");
				baseArr.push("avgCenterX");
				baseArr.push("maxY");
				baseArr.push("maxX");
				baseArr.push("minY");
				baseArr.push("minX");
				baseArr.push("numCells");
				baseArr.push("offsetY");
				baseArr.push("offsetX");
				baseArr.push("cellsOrdered");
				base.__hx_getFields(baseArr);
			}
		}
		
	}
}
