/*
 * Represents one grid position in the A* search. A node holds its coordinates, an "x-y" name used
 * as the key for closed-list lookups and target matching, the node it was reached from, and its G,
 * H and F costs. The constructor defaults every missing argument to 0, and Astar fills in HCost
 * and FCost after construction. The override methods give the runtime dynamic read and write
 * access to these fields by name hash.
 */
using System;
using haxe.lang;
namespace com.fennono.games.spaceblocks._Pathfinder{
	public class Node : haxe.lang.HxObject {
		/// <summary>
		/// Skips all initialisation, leaving fields at their C# defaults; __hx_createEmpty uses it.
		/// </summary>
		public Node(global::haxe.lang.EmptyObject empty) {
		}
		
		
		public Node(global::haxe.lang.Null<int> x, global::haxe.lang.Null<int> y, global::com.fennono.games.spaceblocks._Pathfinder.Node parent, global::haxe.lang.Null<int> GCost) {
			unchecked {
				global::com.fennono.games.spaceblocks._Pathfinder.Node.__hx_ctor_com_fennono_games_spaceblocks__Pathfinder_Node(this, x, y, parent, GCost);
			}
		}
		
		
		/// <summary>
		/// Null arguments become 0, so a node built with only coordinates starts with GCost 0, as a
		/// search start needs. The name joins x and y with a hyphen, so (4,2) gives "4-2" and
		/// (4,-2) gives "4--2"; it must match the keys Astar builds in addNode.
		/// </summary>
		public static void __hx_ctor_com_fennono_games_spaceblocks__Pathfinder_Node(global::com.fennono.games.spaceblocks._Pathfinder.Node __temp_me36, global::haxe.lang.Null<int> x, global::haxe.lang.Null<int> y, global::com.fennono.games.spaceblocks._Pathfinder.Node parent, global::haxe.lang.Null<int> GCost) {
			unchecked {
				int gCost;
				if (global::haxe.lang.Runtime.eq(GCost.toDynamic(), default(global::haxe.lang.Null<int>).toDynamic())) {
					gCost = 0;
				}
				else {
					gCost = GCost.value;
				}
				int y1;
				if (global::haxe.lang.Runtime.eq(y.toDynamic(), default(global::haxe.lang.Null<int>).toDynamic())) {
					y1 = 0;
				}
				else {
					y1 = y.value;
				}
				int x1;
				if (global::haxe.lang.Runtime.eq(x.toDynamic(), default(global::haxe.lang.Null<int>).toDynamic())) {
					x1 = 0;
				}
				else {
					x1 = x.value;
				}
				__temp_me36.x = x1;
				__temp_me36.y = y1;
				__temp_me36.name = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.toString(((object) (x1) )), ((string) ("-") )), global::haxe.lang.Runtime.toString(((object) (y1) )));
				__temp_me36.parent = parent;
				__temp_me36.GCost = gCost;
			}
		}
		
		
		public static object __hx_createEmpty() {
			return new global::com.fennono.games.spaceblocks._Pathfinder.Node(global::haxe.lang.EmptyObject.EMPTY);
		}
		
		
		/// <summary>
		/// Runtime factory that reads x, y, parent and GCost from array slots 0 to 3, in that
		/// order.
		/// </summary>
		public static object __hx_create(global::Array arr) {
			return new global::com.fennono.games.spaceblocks._Pathfinder.Node(global::haxe.lang.Null<object>.ofDynamic<int>(arr[0]), global::haxe.lang.Null<object>.ofDynamic<int>(arr[1]), ((global::com.fennono.games.spaceblocks._Pathfinder.Node) (arr[2]) ), global::haxe.lang.Null<object>.ofDynamic<int>(arr[3]));
		}
		
		
		public int x;
		
		public int y;
		
		/// <summary>
		/// Set once in the constructor; assigning x or y afterwards does not update it, so lookups
		/// by name would then disagree with the coordinates.
		/// </summary>
		public string name;
		
		/// <summary>
		/// Floor of GCost plus HCost, assigned by addNode; the open list is ordered by this value.
		/// </summary>
		public int FCost;
		
		/// <summary>
		/// Accumulated step cost from the start node; 0 for nodes created without a cost.
		/// </summary>
		public int GCost;
		
		/// <summary>
		/// Estimate of the remaining distance to the target, assigned by addNode; it stays 0 for
		/// nodes built elsewhere.
		/// </summary>
		public double HCost;
		
		/// <summary>
		/// Null for the start and target nodes that callers build; getPath stops walking back at
		/// the first node whose parent is null.
		/// </summary>
		public global::com.fennono.games.spaceblocks._Pathfinder.Node parent;
		
		/// <summary>
		/// Numeric writes by name hash; int fields take the truncated double.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 120:
					{
						this.x = ((int) (value) );
						return value;
					}
					
					
					case 236001844:
					{
						this.GCost = ((int) (value) );
						return value;
					}
					
					
					case 561491637:
					{
						this.HCost = ((double) (value) );
						return value;
					}
					
					
					case 2057995699:
					{
						this.FCost = ((int) (value) );
						return value;
					}
					
					
					case 121:
					{
						this.y = ((int) (value) );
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
					case 1836975402:
					{
						this.parent = ((global::com.fennono.games.spaceblocks._Pathfinder.Node) (((object) (value) )) );
						return value;
					}
					
					
					case 1224700491:
					{
						this.name = global::haxe.lang.Runtime.toString(value);
						return value;
					}
					
					
					case 120:
					{
						this.x = ((int) (global::haxe.lang.Runtime.toInt(value)) );
						return value;
					}
					
					
					case 121:
					{
						this.y = ((int) (global::haxe.lang.Runtime.toInt(value)) );
						return value;
					}
					
					
					case 236001844:
					{
						this.GCost = ((int) (global::haxe.lang.Runtime.toInt(value)) );
						return value;
					}
					
					
					case 561491637:
					{
						this.HCost = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
						return value;
					}
					
					
					case 2057995699:
					{
						this.FCost = ((int) (global::haxe.lang.Runtime.toInt(value)) );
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
		/// Reads any field by name hash, boxing numbers.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 120:
					{
						return this.x;
					}
					
					
					case 121:
					{
						return this.y;
					}
					
					
					case 236001844:
					{
						return this.GCost;
					}
					
					
					case 561491637:
					{
						return this.HCost;
					}
					
					
					case 2057995699:
					{
						return this.FCost;
					}
					
					
					case 1224700491:
					{
						return this.name;
					}
					
					
					case 1836975402:
					{
						return this.parent;
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Numeric reads, widening int fields to double.
		/// </summary>
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 120:
					{
						return ((double) (this.x) );
					}
					
					
					case 236001844:
					{
						return ((double) (this.GCost) );
					}
					
					
					case 561491637:
					{
						return this.HCost;
					}
					
					
					case 2057995699:
					{
						return ((double) (this.FCost) );
					}
					
					
					case 121:
					{
						return ((double) (this.y) );
					}
					
					
					default:
					{
						return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Lists instance field names, then the base class's.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("parent");
			baseArr.push("HCost");
			baseArr.push("GCost");
			baseArr.push("FCost");
			baseArr.push("name");
			baseArr.push("y");
			baseArr.push("x");
			{
				base.__hx_getFields(baseArr);
			}
		}
		
	}
}
