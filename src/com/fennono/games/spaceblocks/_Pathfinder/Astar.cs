/*
 * Finds a path between two grid cells with an A*-style search over moves to the four neighbouring
 * cells. findPath resets the per-search state on each call, then repeatedly pops the cheapest node
 * from the open list and records it as closed. It then either builds the path through getPath or
 * expands the node's neighbours. isWalkable decides which moves are allowed from the cells' flags
 * and per-direction links. addNode creates each new node with its costs and inserts it through
 * VectorHelper.add, which keeps the open list ordered. Because this state lives in fields, an
 * instance runs one search at a time.
 */
using System;
using haxe.lang;
namespace com.fennono.games.spaceblocks._Pathfinder{
	public class Astar : haxe.lang.HxObject {
		/// <summary>
		/// COST_ORTHOGONAL is set to 10 here, the same step cost findPath passes to addNode as a
		/// literal.
		/// </summary>
		static Astar() {
			global::com.fennono.games.spaceblocks._Pathfinder.Astar.COST_ORTHOGONAL = ((double) (10) );
		}
		
		
		public Astar(global::haxe.lang.EmptyObject empty) {
		}
		
		
		public Astar(global::com.fennono.games.spaceblocks.grid.Grid map) {
			global::com.fennono.games.spaceblocks._Pathfinder.Astar.__hx_ctor_com_fennono_games_spaceblocks__Pathfinder_Astar(this, map);
		}
		
		
		public static void __hx_ctor_com_fennono_games_spaceblocks__Pathfinder_Astar(global::com.fennono.games.spaceblocks._Pathfinder.Astar __temp_me32, global::com.fennono.games.spaceblocks.grid.Grid map) {
			__temp_me32._map = map;
		}
		
		
		public static double COST_ORTHOGONAL;
		
		public static object __hx_createEmpty() {
			return new global::com.fennono.games.spaceblocks._Pathfinder.Astar(global::haxe.lang.EmptyObject.EMPTY);
		}
		
		
		public static object __hx_create(global::Array arr) {
			return new global::com.fennono.games.spaceblocks._Pathfinder.Astar(((global::com.fennono.games.spaceblocks.grid.Grid) (arr[0]) ));
		}
		
		
		public global::com.fennono.games.spaceblocks.grid.Grid _map;
		
		public global::com.fennono.games.spaceblocks._Pathfinder.Node _startNode;
		
		public global::com.fennono.games.spaceblocks._Pathfinder.Node _targetNode;
		
		public global::List<object> _path;
		
		/// <summary>
		/// Open nodes sorted by descending FCost, so pop() takes the cheapest one from the end;
		/// VectorHelper.add keeps that order.
		/// </summary>
		public global::Array<object> _openList;
		
		/// <summary>
		/// Nodes already expanded, keyed by their "x-y" name; addNode skips any cell found here.
		/// </summary>
		public global::haxe.ds.StringMap<object> _closedList;
		
		public bool _pathFound;
		
		/// <summary>
		/// Returns the path as a list from start to target, or null when the open list runs out
		/// first. The target is recognised by name alone, so only its coordinates matter. addNode
		/// skips both closed and already-open names, so a cell is never added twice and each cell
		/// is expanded at most once.
		/// </summary>
		public virtual global::List<object> findPath(global::com.fennono.games.spaceblocks._Pathfinder.Node startNode, global::com.fennono.games.spaceblocks._Pathfinder.Node targetNode) {
			unchecked {
				this._path = new global::List<object>();
				this._openList = new global::Array<object>();
				this._closedList = new global::haxe.ds.StringMap<object>();
				this._startNode = startNode;
				this._targetNode = targetNode;
				this._openList.push(((object) (this._startNode) ));
				this._pathFound = false;
				while (!( this._pathFound )) {
					// Popping an empty array yields no value, which becomes null here and means no
					// path exists.
					global::com.fennono.games.spaceblocks._Pathfinder.Node node = ((global::com.fennono.games.spaceblocks._Pathfinder.Node) (this._openList.pop().value) );
					if (( node == null )) {
						return default(global::List<object>);
					}
					// Closing the node before expanding it keeps its neighbours from adding it
					// back.
					this._closedList.@set(node.name, ((object) (node) ));
					if (string.Equals(node.name, this._targetNode.name)) {
						this._path = this.getPath(node);
						this._pathFound = true;
					}
					else {
						// Neighbours are tried in the order x+1, x-1, y+1, then y-1, each at step
						// cost 10; this order decides which node is popped first when costs tie.
						if (this.isWalkable(((int) (node.x) ), ((int) (node.y) ), ((int) (( node.x + 1.0 )) ), ((int) (node.y) ))) {
							this.addNode(node, ((int) (( node.x + 1.0 )) ), ((int) (node.y) ), 10);
						}
						if (this.isWalkable(((int) (node.x) ), ((int) (node.y) ), ((int) (( node.x - 1.0 )) ), ((int) (node.y) ))) {
							this.addNode(node, ((int) (( node.x - 1.0 )) ), ((int) (node.y) ), 10);
						}
						if (this.isWalkable(((int) (node.x) ), ((int) (node.y) ), ((int) (node.x) ), ((int) (( node.y + 1.0 )) ))) {
							this.addNode(node, ((int) (node.x) ), ((int) (( node.y + 1.0 )) ), 10);
						}
						if (this.isWalkable(((int) (node.x) ), ((int) (node.y) ), ((int) (node.x) ), ((int) (( node.y - 1.0 )) ))) {
							this.addNode(node, ((int) (node.x) ), ((int) (( node.y - 1.0 )) ), 10);
						}
					}
				}
				return this._path;
			}
		}
		
		
		/// <summary>
		/// Adds an open node for cell (x, y) reached from parentNode, unless that cell is already
		/// closed or already open; an already-open node keeps its first parent and costs.
		/// </summary>
		public virtual void addNode(global::com.fennono.games.spaceblocks._Pathfinder.Node parentNode, int x, int y, int cost) {
			unchecked {
				if (this._closedList.exists(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.toString(((object) (x) )), ((string) ("-") )), global::haxe.lang.Runtime.toString(((object) (y) ))))) {
					return;
				}
				global::com.fennono.games.spaceblocks._Pathfinder.Node existingNode = default(global::com.fennono.games.spaceblocks._Pathfinder.Node);
				string name = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.toString(((object) (x) )), ((string) ("-") )), global::haxe.lang.Runtime.toString(((object) (y) )));
				{
					int _g = 0;
					global::Array<object> _g1 = this._openList;
					while (( _g < _g1.length )) {
						global::com.fennono.games.spaceblocks._Pathfinder.Node node = ((global::com.fennono.games.spaceblocks._Pathfinder.Node) (_g1[_g]) );
						_g = ( _g + 1 );
						if (string.Equals(node.name, name)) {
							existingNode = ((global::com.fennono.games.spaceblocks._Pathfinder.Node) (node) );
						}
					}
				}
				if (( existingNode != null )) {
					return;
				}
				global::com.fennono.games.spaceblocks._Pathfinder.Node node1 = new global::com.fennono.games.spaceblocks._Pathfinder.Node(new global::haxe.lang.Null<int>(x, true), new global::haxe.lang.Null<int>(y, true), parentNode, new global::haxe.lang.Null<int>(cost, true));
				// The heuristic here is the Manhattan distance to the target node. For example, a
				// node at (4,2) with the target at (1,0) gets HCost 3 + 2 =
				// 5.
				node1.HCost = ( global::System.Math.Abs(((double) (( node1.x - this._targetNode.x )) )) + global::System.Math.Abs(((double) (( node1.y - this._targetNode.y )) )) );
				// GCost becomes the step cost plus the parent's GCost; for example, a step of 10
				// from a parent at 20 gives 30.
				node1.GCost -= (( - (parentNode.GCost) ));
				// FCost is the floor of GCost plus HCost; with GCost 30 and the HCost of 5 from
				// the example above, FCost is 35.
				node1.FCost = ((int) (global::System.Math.Floor((( node1.GCost - (( - (node1.HCost) )) )))) );
				// The node is inserted in FCost order rather than pushed, so findPath's pop keeps
				// returning the cheapest node.
				global::com.fennono.games.spaceblocks._Pathfinder.VectorHelper.@add(this._openList, node1);
			}
		}
		
		
		/// <summary>
		/// Allows a one-step move only when four things hold: both cells exist in the map; the
		/// destination is walkable; the destination is constructed or an entrance and is not
		/// resourceMaterial; and the origin has the link for that direction. The link used is
		/// links[0] when y decreases, [1] when x increases, [2] when y increases and [3] when x
		/// decreases. A move to the same cell matches no direction and returns false.
		/// </summary>
		public virtual bool isWalkable(int x1, int y1, int x2, int y2) {
			unchecked {
				global::com.fennono.games.spaceblocks.grid.Cell fromCell = this._map.@get(x1, y1);
				if (( fromCell == null )) {
					return false;
				}
				global::com.fennono.games.spaceblocks.grid.Cell toCell = this._map.@get(x2, y2);
				if (( toCell == null )) {
					return false;
				}
				if (( ( ( ( toCell != null ) && toCell.walkable ) && ( toCell.constructed || toCell.isEntrance ) ) && !( toCell.type == global::com.fennono.games.spaceblocks.grid.CellType.resourceMaterial ) )) {
					if (( ( ( y1 > y2 ) && fromCell.links[0] ) )) {
						return true;
					}
					if (( ( ( x1 < x2 ) && fromCell.links[1] ) )) {
						return true;
					}
					if (( ( ( y1 < y2 ) && fromCell.links[2] ) )) {
						return true;
					}
					if (( ( ( x1 > x2 ) && fromCell.links[3] ) )) {
						return true;
					}
					return false;
				}
				else {
					return false;
				}
			}
		}
		
		
		/// <summary>
		/// True when the cell is null, not walkable, neither constructed nor an entrance, or of
		/// type resourceMaterial; this is the negation of isWalkable's destination test, without
		/// the link check.
		/// </summary>
		public bool notWalkable(global::com.fennono.games.spaceblocks.grid.Cell cell) {
			return ( !( ( ( cell != null ) && cell.walkable ) && ( cell.constructed || cell.isEntrance ) ) || ( cell.type == global::com.fennono.games.spaceblocks.grid.CellType.resourceMaterial ) );
		}
		
		
		/// <summary>
		/// Walks parent links back from the target, pushing each node to the front of the list,
		/// then pushes the stored start node last. The list therefore runs from start to target and
		/// counts both ends. When start and target are the same cell, the loop does not run and the
		/// list holds only the start node.
		/// </summary>
		public virtual global::List<object> getPath(global::com.fennono.games.spaceblocks._Pathfinder.Node node) {
			unchecked {
				global::List<object> path = new global::List<object>();
				while (( node.parent != null )) {
					path.push(((object) (node) ));
					node = ((global::com.fennono.games.spaceblocks._Pathfinder.Node) (node.parent) );
				}
				path.push(((object) (this._startNode) ));
				return path;
			}
		}
		
		
		/// <summary>
		/// Manhattan distance from the search's start node, not the target; for a node at (4,2)
		/// with the start at (1,0), it returns 5.
		/// </summary>
		public double distManhattan(global::com.fennono.games.spaceblocks._Pathfinder.Node node) {
			return ( global::System.Math.Abs(((double) (( node.x - this._startNode.x )) )) + global::System.Math.Abs(((double) (( node.y - this._startNode.y )) )) );
		}
		
		
		/// <summary>
		/// Writes a field by name hash for dynamic access; hashes not listed here go to the base
		/// class.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1570766661:
					{
						this._startNode = ((global::com.fennono.games.spaceblocks._Pathfinder.Node) (((object) (value) )) );
						return value;
					}
					
					
					case 1975808786:
					{
						this._targetNode = ((global::com.fennono.games.spaceblocks._Pathfinder.Node) (((object) (value) )) );
						return value;
					}
					
					
					case 1058951069:
					{
						this._map = ((global::com.fennono.games.spaceblocks.grid.Grid) (((object) (value) )) );
						return value;
					}
					
					
					case 1356596553:
					{
						this._closedList = ((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (value) ))) );
						return value;
					}
					
					
					case 814018727:
					{
						this._openList = ((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (value) ))) );
						return value;
					}
					
					
					case 2103640452:
					{
						this._path = ((global::List<object>) (global::List<object>.__hx_cast<object>(((global::List) (value) ))) );
						return value;
					}
					
					
					case 1442411038:
					{
						this._pathFound = ((bool) (value) );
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
		/// Reads a field by name hash; a method name returns a Closure bound to this instance.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1570766661:
					{
						return this._startNode;
					}
					
					
					case 1975808786:
					{
						return this._targetNode;
					}
					
					
					case 484831870:
					{
						return new global::haxe.lang.Closure(this, "findPath", 484831870);
					}
					
					
					case 1058951069:
					{
						return this._map;
					}
					
					
					case 1356596553:
					{
						return this._closedList;
					}
					
					
					case 814018727:
					{
						return this._openList;
					}
					
					
					case 88558787:
					{
						return new global::haxe.lang.Closure(this, "addNode", 88558787);
					}
					
					
					case 2103640452:
					{
						return this._path;
					}
					
					
					case 1570215213:
					{
						return new global::haxe.lang.Closure(this, "isWalkable", 1570215213);
					}
					
					
					case 1442411038:
					{
						return this._pathFound;
					}
					
					
					case 299492182:
					{
						return new global::haxe.lang.Closure(this, "notWalkable", 299492182);
					}
					
					
					case 483693915:
					{
						return new global::haxe.lang.Closure(this, "getPath", 483693915);
					}
					
					
					case 1968257978:
					{
						return new global::haxe.lang.Closure(this, "distManhattan", 1968257978);
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Invokes a method by name hash, converting numeric arguments with Runtime.toInt; addNode
		/// has no result, so it breaks out and returns null.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::Array dynargs) {
			unchecked {
				switch (hash) {
					case 484831870:
					{
						return this.findPath(((global::com.fennono.games.spaceblocks._Pathfinder.Node) (dynargs[0]) ), ((global::com.fennono.games.spaceblocks._Pathfinder.Node) (dynargs[1]) ));
					}
					
					
					case 88558787:
					{
						this.addNode(((global::com.fennono.games.spaceblocks._Pathfinder.Node) (dynargs[0]) ), ((int) (global::haxe.lang.Runtime.toInt(dynargs[1])) ), ((int) (global::haxe.lang.Runtime.toInt(dynargs[2])) ), ((int) (global::haxe.lang.Runtime.toInt(dynargs[3])) ));
						break;
					}
					
					
					case 1570215213:
					{
						return this.isWalkable(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ), ((int) (global::haxe.lang.Runtime.toInt(dynargs[1])) ), ((int) (global::haxe.lang.Runtime.toInt(dynargs[2])) ), ((int) (global::haxe.lang.Runtime.toInt(dynargs[3])) ));
					}
					
					
					case 299492182:
					{
						return this.notWalkable(((global::com.fennono.games.spaceblocks.grid.Cell) (dynargs[0]) ));
					}
					
					
					case 483693915:
					{
						return this.getPath(((global::com.fennono.games.spaceblocks._Pathfinder.Node) (dynargs[0]) ));
					}
					
					
					case 1968257978:
					{
						return ((double) (this.distManhattan(((global::com.fennono.games.spaceblocks._Pathfinder.Node) (dynargs[0]) ))) );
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
		/// Lists instance field names, then the base class's.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("_pathFound");
			baseArr.push("_closedList");
			baseArr.push("_openList");
			baseArr.push("_path");
			baseArr.push("_targetNode");
			baseArr.push("_startNode");
			baseArr.push("_map");
			{
				base.__hx_getFields(baseArr);
			}
		}
		
	}
}
