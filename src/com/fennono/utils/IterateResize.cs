/*
 * Walks a display tree and calls handleResize on every GUIBase below the given node, parents
 * before their children; the starting node itself is never resized.
 */
using System;
using haxe.lang;
namespace com.fennono.utils{
	public class IterateResize : haxe.lang.HxObject {
		
		public IterateResize(haxe.lang.EmptyObject empty) {
		}
		
		
		public IterateResize() {
			global::com.fennono.utils.IterateResize.__hx_ctor_com_fennono_utils_IterateResize(this);
		}
		
		
		public static void __hx_ctor_com_fennono_utils_IterateResize(global::com.fennono.utils.IterateResize __temp_me254){
		}
		
		
		public static void iterate(global::psm.display.Sprite node){
			unchecked {
				{
					int i = 0;
					// The child count is read once, so children added during the walk are not
					// visited.
					int count = node.get_numChildren();
					while (( i < count )) {
						int index = i++;
						global::psm.display.Sprite n = node.getChildAt(index);
						if (( ((object) (n) ) is global::com.fennono.games.spaceblocks.gui.GUIBase )) {
							((global::com.fennono.games.spaceblocks.gui.GUIBase) (((object) (n) )) ).handleResize();
						}
						// The type test above already fails for null; this guard only protects the
						// recursive call.
						if (( n != null )) {
							global::com.fennono.utils.IterateResize.iterate(n);
						}
					}
				}
			}
		}
		
		
		public static new object __hx_createEmpty() {
			return new global::com.fennono.utils.IterateResize(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public static new object __hx_create(global::Array arr) {
			return new global::com.fennono.utils.IterateResize();
		}
		
		
	}
}
