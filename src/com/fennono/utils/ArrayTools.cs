/*
 * Provides an in-place Fisher–Yates shuffle for Haxe arrays; the class itself holds no state.
 */
using System;
using haxe.lang;
namespace com.fennono.utils{
	public class ArrayTools : haxe.lang.HxObject {
		
		public ArrayTools(haxe.lang.EmptyObject empty) {
		}
		
		
		public ArrayTools() {
			global::com.fennono.utils.ArrayTools.__hx_ctor_com_fennono_utils_ArrayTools(this);
		}
		
		
		public static void __hx_ctor_com_fennono_utils_ArrayTools(global::com.fennono.utils.ArrayTools __temp_me251){
		}
		
		
		/// <summary>
		/// Walks i down from the last index and swaps arr[i] with a random j in 0..i drawn by
		/// Std.random(i + 1). For length 3 that draws j in 0..2, then in 0..1. Arrays of length 0
		/// or 1 are left unchanged.
		/// </summary>
		public static void shuffle<T_c>(global::Array<T_c> arr){
			unchecked {
				int i = arr.length;
				while (( i > 1 )) {
					 -- i;
					int j = global::Std.random(( i + 1 ));
					T_c temp = arr[i];
					arr[i] = arr[j];
					arr[j] = temp;
				}
			}
		}
		
		
		public static new object __hx_createEmpty() {
			return new global::com.fennono.utils.ArrayTools(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public static new object __hx_create(global::Array arr) {
			return new global::com.fennono.utils.ArrayTools();
		}
		
		
	}
}
