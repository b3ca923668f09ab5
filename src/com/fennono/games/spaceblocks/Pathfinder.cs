/*
 * Answers path queries between grid cells by handing the search to one Astar instance built over
 * the grid given at construction. measure returns the path length between two cells and caches it
 * in a string-keyed map with a timestamp, so repeated queries within 30000 timer units skip the
 * search. The cache counter, last-purge time and maxDistance are shared by measure and purge, and
 * measure calls purge once the count passes 256. pathfind runs the search without the cache and
 * converts the resulting nodes to plain x/y objects. The remaining overrides expose fields and
 * methods to the Haxe runtime's dynamic access by name hash.
 */
using System;
using haxe.lang;
namespace com.fennono.games.spaceblocks{
	public class Pathfinder : haxe.lang.HxObject {
		/// <summary>
		/// Leaves every field unset; __hx_createEmpty uses it when the runtime needs an instance
		/// without running the constructor body.
		/// </summary>
		public Pathfinder(global::haxe.lang.EmptyObject empty) {
		}
		
		
		public Pathfinder(global::com.fennono.games.spaceblocks.grid.Grid grid) {
			global::com.fennono.games.spaceblocks.Pathfinder.__hx_ctor_com_fennono_games_spaceblocks_Pathfinder(this, grid);
		}
		
		
		/// <summary>
		/// The Astar shares this same grid reference. maxDistance starts at 1 rather than 0, and
		/// both counters start at zero, so the first purge's 10000-unit gap check compares against
		/// timer zero.
		/// </summary>
		public static void __hx_ctor_com_fennono_games_spaceblocks_Pathfinder(global::com.fennono.games.spaceblocks.Pathfinder __temp_me31, global::com.fennono.games.spaceblocks.grid.Grid grid) {
			__temp_me31._grid = grid;
			__temp_me31._astar = new global::com.fennono.games.spaceblocks._Pathfinder.Astar(__temp_me31._grid);
			__temp_me31._distanceCache = new global::haxe.ds.StringMap<object>();
			__temp_me31.maxDistance = ((double) (1) );
			__temp_me31._cacheSize = 0;
			__temp_me31._lastPurge = 0;
		}
		
		public global::com.fennono.games.spaceblocks.grid.Grid _grid;
		
		public global::com.fennono.games.spaceblocks._Pathfinder.Astar _astar;
		
		/// <summary>
		/// Maps a hash() key to a dynamic object with numeric timestamp and value fields; value is
		/// the path length, or -1 when no path exists.
		/// </summary>
		public global::haxe.ds.StringMap<object> _distanceCache;
		
		/// <summary>
		/// Number of keys counted in _distanceCache; measure increments it only for new keys, and
		/// purge recounts it from the surviving entries.
		/// </summary>
		public int _cacheSize;
		
		/// <summary>
		/// Timer reading at the last purge, used to keep purges at least 10000 units apart.
		/// </summary>
		public int _lastPurge;
		
		/// <summary>
		/// Largest distance value among cached entries; it only grows in measure and is rebuilt
		/// from the survivors in purge.
		/// </summary>
		public double maxDistance;
		
		/// <summary>
		/// Builds the cache key with the smaller-x cell first, so swapping from and to gives the
		/// same key when their x values differ; for example (3,1) to (0,4) and (0,4) to (3,1) both
		/// give "0:4@3:1". When the x values are equal, to is placed first, so the two directions
		/// produce different keys.
		/// </summary>
		public static string hash(global::com.fennono.games.spaceblocks.grid.Cell from, global::com.fennono.games.spaceblocks.grid.Cell to) {
			global::com.fennono.games.spaceblocks.grid.Cell a = ( ( from.x < to.x ) ? (from) : (to) );
			global::com.fennono.games.spaceblocks.grid.Cell b = ( ( ((object) (a) ) == ((object) (from) ) ) ? (to) : (from) );
			return global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.toString(((object) (a.x) )), ((string) (":") )), global::haxe.lang.Runtime.toString(((object) (a.y) ))), ((string) ("@") )), global::haxe.lang.Runtime.toString(((object) (b.x) ))), ((string) (":") )), global::haxe.lang.Runtime.toString(((object) (b.y) )));
		}
		
		
		public static object __hx_createEmpty() {
			return new global::com.fennono.games.spaceblocks.Pathfinder(global::haxe.lang.EmptyObject.EMPTY);
		}
		
		
		/// <summary>
		/// Runtime factory that takes the grid from the first array slot.
		/// </summary>
		public static object __hx_create(global::Array arr) {
			return new global::com.fennono.games.spaceblocks.Pathfinder(((global::com.fennono.games.spaceblocks.grid.Grid) (arr[0]) ));
		}
		
		
		/// <summary>
		/// Returns the number of cells on the path between the two cells, counting both ends, or -1
		/// when the search finds none. A cached value younger than 30000 timer units is returned
		/// without searching. Otherwise the search runs, its result is stored with the current
		/// time, and the cache may be purged. For example, two adjacent cells linked to each other
		/// give a 2-cell path, so 2 is returned and stored; the same cell given twice gives 1.
		/// </summary>
		public virtual double measure(global::com.fennono.games.spaceblocks.grid.Cell from, global::com.fennono.games.spaceblocks.grid.Cell to) {
			unchecked {
				string hash = global::com.fennono.games.spaceblocks.Pathfinder.hash(from, to);
				// A missing key comes back as null, which is what the following branch tests.
				object dist = this._distanceCache.@get(hash).toDynamic();
				if (!( global::haxe.lang.Runtime.refEq(dist, default(object)) )) {
					// A fresh entry is returned as stored, and a cached -1 also counts as a hit.
					if (( ( global::psm.Lib.getTimer() - ((double) (global::haxe.lang.Runtime.getField_f(dist, "timestamp", 634311894, true)) ) ) < 30000.0 )) {
						return ((double) (((int) (global::haxe.lang.Runtime.getField_f(dist, "value", 834174833, true)) )) );
					}
				}
				else {
					// Only a key that was not in the map raises the count; a stale entry is
					// overwritten below under the same key, so it has already been counted.
					this._cacheSize++;
				}
				// Start and target nodes are built with no parent and cost zero; getPath relies on
				// the start node having no parent.
				global::List<object> path = this._astar.findPath(new global::com.fennono.games.spaceblocks._Pathfinder.Node(new global::haxe.lang.Null<int>(from.x, true), new global::haxe.lang.Null<int>(from.y, true), default(global::com.fennono.games.spaceblocks._Pathfinder.Node), default(global::haxe.lang.Null<int>)), new global::com.fennono.games.spaceblocks._Pathfinder.Node(new global::haxe.lang.Null<int>(to.x, true), new global::haxe.lang.Null<int>(to.y, true), default(global::com.fennono.games.spaceblocks._Pathfinder.Node), default(global::haxe.lang.Null<int>)));
				// Read after the search, so the entry's age starts when the result became
				// available.
				int timestamp = global::psm.Lib.getTimer();
				// The entry records this search's time and the path length, or -1 when findPath
				// returned null.
				dist = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{634311894, 834174833}), new global::Array<double>(new double[]{((double) (timestamp) ), ((double) (( ( path != null ) ? (path.length) : (-1) )) )}));
				this._distanceCache.@set(hash, ((object) (dist) ));
				// Purging needs both more than 256 counted entries and at least 10000 timer units
				// since the last purge, so a full cache is not scanned on every call.
				if (( ( this._cacheSize > 256 ) && ( ( global::psm.Lib.getTimer() - this._lastPurge ) > 10000 ) )) {
					this.purge();
				}
				// Keeps maxDistance as the largest value stored since the last purge.
				if (( global::haxe.lang.Runtime.compare(((object) (((int) (global::haxe.lang.Runtime.getField_f(dist, "value", 834174833, true)) )) ), ((object) (this.maxDistance) )) > 0 )) {
					this.maxDistance = ((double) (((int) (global::haxe.lang.Runtime.getField_f(dist, "value", 834174833, true)) )) );
				}
				return ((double) (((int) (global::haxe.lang.Runtime.getField_f(dist, "value", 834174833, true)) )) );
			}
		}
		
		/// <summary>
		/// Drops cache entries older than 30000 timer units and recounts the rest. maxDistance is
		/// reset to 0 and raised again from the surviving values, so it reflects only what remains
		/// cached. The trace messages report the start and the number of entries removed.
		/// </summary>
		public virtual void purge() {
			unchecked {
				global::haxe.Log.trace.__hx_invoke2_o(0.0, 0.0, ((string) ("purging distance cache") ), ((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{302979532, 1547539107, 1648581351}), new global::Array<object>(new object[]{((string) ("purge") ), ((string) ("com.fennono.games.spaceblocks.Pathfinder") ), ((string) ("Pathfinder.hx") )}), new global::Array<int>(new int[]{1981972957}), new global::Array<double>(new double[]{((double) (69) )}))) ));
				int timestamp = global::psm.Lib.getTimer();
				this._lastPurge = timestamp;
				// The old count is kept so the final message can report old count minus survivors;
				// for example 300 counted entries with 120 survivors report 180 removed.
				int deleted = this._cacheSize;
				this.maxDistance = ((double) (0) );
				this._cacheSize = 0;
				{
					object __temp_iterator43 = this._distanceCache.keys();
					while (true) {
						if (!( ((bool) (global::haxe.lang.Runtime.callField(__temp_iterator43, "hasNext", 407283053, default(global::Array))) ) )) {
							break;
						}
						string handle = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(__temp_iterator43, "next", 1224901875, default(global::Array)));
						object dist = this._distanceCache.@get(handle).toDynamic();
						// This cut-off matches the 30000 freshness window in measure, so any entry
						// removed here would have been recomputed on its next lookup anyway.
						if (( ( timestamp - ((double) (global::haxe.lang.Runtime.getField_f(dist, "timestamp", 634311894, true)) ) ) > 30000.0 )) {
							this._distanceCache.@remove(handle);
						}
						else {
							if (( global::haxe.lang.Runtime.compare(((object) (((int) (global::haxe.lang.Runtime.getField_f(dist, "value", 834174833, true)) )) ), ((object) (this.maxDistance) )) > 0 )) {
								this.maxDistance = ((double) (((int) (global::haxe.lang.Runtime.getField_f(dist, "value", 834174833, true)) )) );
							}
							this._cacheSize++;
						}
					}
				}
				global::haxe.Log.trace.__hx_invoke2_o(0.0, 0.0, ((string) (( ( "removed " + ((object) (( deleted - this._cacheSize )) ) ) + " stale entries" )) ), ((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{302979532, 1547539107, 1648581351}), new global::Array<object>(new object[]{((string) ("purge") ), ((string) ("com.fennono.games.spaceblocks.Pathfinder") ), ((string) ("Pathfinder.hx") )}), new global::Array<int>(new int[]{1981972957}), new global::Array<double>(new double[]{((double) (86) )}))) ));
			}
		}
		
		/// <summary>
		/// Runs a search without the cache and returns the path as a list of objects with x and y
		/// fields, ordered from the start cell to the target cell, or null when no path exists.
		/// Unlike measure, it neither reads nor updates the distance cache or maxDistance.
		/// </summary>
		public virtual global::List<object> pathfind(global::com.fennono.games.spaceblocks.grid.Cell from, global::com.fennono.games.spaceblocks.grid.Cell to) {
			unchecked {
				global::List<object> converted = default(global::List<object>);
				global::List<object> path = this._astar.findPath(new global::com.fennono.games.spaceblocks._Pathfinder.Node(new global::haxe.lang.Null<int>(from.x, true), new global::haxe.lang.Null<int>(from.y, true), default(global::com.fennono.games.spaceblocks._Pathfinder.Node), default(global::haxe.lang.Null<int>)), new global::com.fennono.games.spaceblocks._Pathfinder.Node(new global::haxe.lang.Null<int>(to.x, true), new global::haxe.lang.Null<int>(to.y, true), default(global::com.fennono.games.spaceblocks._Pathfinder.Node), default(global::haxe.lang.Null<int>)));
				if (( path != null )) {
					converted = new global::List<object>();
					{
						object __temp_iterator44 = path.iterator();
						while (true) {
							if (!( ((bool) (global::haxe.lang.Runtime.callField(__temp_iterator44, "hasNext", 407283053, default(global::Array))) ) )) {
								break;
							}
							global::com.fennono.games.spaceblocks._Pathfinder.Node cell = ((global::com.fennono.games.spaceblocks._Pathfinder.Node) (global::haxe.lang.Runtime.callField(__temp_iterator44, "next", 1224901875, default(global::Array))) );
							// Each node becomes a dynamic object holding only its coordinates, so
							// callers receive no parent or cost data.
							converted.@add(new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{120, 121}), new global::Array<double>(new double[]{cell.x, cell.y})));
						}
					}
				}
				return converted;
			}
		}
		
		/// <summary>
		/// Writes a field chosen by its name hash for the Haxe runtime's dynamic access; hashes not
		/// listed here go to the base class.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1639947769:
					{
						this.maxDistance = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
						return value;
					}
					
					
					case 1927115702:
					{
						this._lastPurge = ((int) (global::haxe.lang.Runtime.toInt(value)) );
						return value;
					}
					
					
					case 598420452:
					{
						this._cacheSize = ((int) (global::haxe.lang.Runtime.toInt(value)) );
						return value;
					}
					
					
					case 1190110990:
					{
						this._distanceCache = ((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (value) ))) );
						return value;
					}
					
					
					case 572616692:
					{
						this._astar = ((global::com.fennono.games.spaceblocks._Pathfinder.Astar) (((object) (value) )) );
						return value;
					}
					
					
					case 2004677285:
					{
						this._grid = ((global::com.fennono.games.spaceblocks.grid.Grid) (((object) (value) )) );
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
		/// Numeric variant of __hx_setField for the three number fields; the double is truncated
		/// for the int fields.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1639947769:
					{
						this.maxDistance = ((double) (value) );
						return value;
					}
					
					
					case 1927115702:
					{
						this._lastPurge = ((int) (value) );
						return value;
					}
					
					
					case 598420452:
					{
						this._cacheSize = ((int) (value) );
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
		/// Reads a field by name hash; a method name returns a Closure bound to this instance
		/// instead of a value.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1317137502:
					{
						return new global::haxe.lang.Closure(this, "pathfind", 1317137502);
					}
					
					
					case 1250806315:
					{
						return new global::haxe.lang.Closure(this, "purge", 1250806315);
					}
					
					
					case 1021967198:
					{
						return new global::haxe.lang.Closure(this, "measure", 1021967198);
					}
					
					
					case 1639947769:
					{
						return this.maxDistance;
					}
					
					
					case 1927115702:
					{
						return this._lastPurge;
					}
					
					
					case 598420452:
					{
						return this._cacheSize;
					}
					
					
					case 1190110990:
					{
						return this._distanceCache;
					}
					
					
					case 572616692:
					{
						return this._astar;
					}
					
					
					case 2004677285:
					{
						return this._grid;
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Numeric read path; int fields are widened to double.
		/// </summary>
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1639947769:
					{
						return this.maxDistance;
					}
					
					
					case 1927115702:
					{
						return ((double) (this._lastPurge) );
					}
					
					
					case 598420452:
					{
						return ((double) (this._cacheSize) );
					}
					
					
					default:
					{
						return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Calls a method by name hash with arguments taken from dynargs in order; purge has no
		/// result, so it breaks out and returns null.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::Array dynargs) {
			unchecked {
				switch (hash) {
					case 1317137502:
					{
						return this.pathfind(((global::com.fennono.games.spaceblocks.grid.Cell) (dynargs[0]) ), ((global::com.fennono.games.spaceblocks.grid.Cell) (dynargs[1]) ));
					}
					
					
					case 1250806315:
					{
						this.purge();
						break;
					}
					
					
					case 1021967198:
					{
						return ((double) (this.measure(((global::com.fennono.games.spaceblocks.grid.Cell) (dynargs[0]) ), ((global::com.fennono.games.spaceblocks.grid.Cell) (dynargs[1]) ))) );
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
		/// Lists this class's instance field names, then lets the base class add its own.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("maxDistance");
			baseArr.push("_lastPurge");
			baseArr.push("_cacheSize");
			baseArr.push("_distanceCache");
			baseArr.push("_astar");
			baseArr.push("_grid");
			{
				base.__hx_getFields(baseArr);
			}
		}
		
	}
}
