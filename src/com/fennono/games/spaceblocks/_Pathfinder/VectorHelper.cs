/*
 * Provides the insertion helper that keeps the A* open list sorted, with the cheapest node at the
 * end.
 */
using System;
using haxe.lang;
namespace com.fennono.games.spaceblocks._Pathfinder{
	public class VectorHelper : haxe.lang.HxObject {
		public VectorHelper(global::haxe.lang.EmptyObject empty) {
		}
		
		
		public VectorHelper() {
			global::com.fennono.games.spaceblocks._Pathfinder.VectorHelper.__hx_ctor_com_fennono_games_spaceblocks__Pathfinder_VectorHelper(this);
		}
		
		
		public static void __hx_ctor_com_fennono_games_spaceblocks__Pathfinder_VectorHelper(global::com.fennono.games.spaceblocks._Pathfinder.VectorHelper __temp_me37) {
		}
		
		
		/// <summary>
		/// Scans from the end for the last node whose FCost is not lower than the new one and
		/// inserts just after it, or at index 0 if there is none, keeping the array in descending
		/// FCost. For example, adding FCost 30 to [50, 30, 20] gives [50, 30, 30, 20] with the new
		/// node at index 2, so among equal costs the newest node is popped first.
		/// </summary>
		public static void @add(global::Array<object> v, global::com.fennono.games.spaceblocks._Pathfinder.Node node) {
			unchecked {
				int index = 0;
				int fCost = node.FCost;
				{
					int i = v.length;
					while (( --i >= 0 )) {
						global::com.fennono.games.spaceblocks._Pathfinder.Node c = ((global::com.fennono.games.spaceblocks._Pathfinder.Node) (v[i]) );
						if (!( ( c.FCost < fCost ) )) {
							index = ( i - (( - (1) )) );
							break;
						}
					}
				}
				v.insert(index, ((object) (node) ));
			}
		}
		
		
		public static object __hx_createEmpty() {
			return new global::com.fennono.games.spaceblocks._Pathfinder.VectorHelper(global::haxe.lang.EmptyObject.EMPTY);
		}
		
		
		public static object __hx_create(global::Array arr) {
			return new global::com.fennono.games.spaceblocks._Pathfinder.VectorHelper();
		}
		
	}
}
