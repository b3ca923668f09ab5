/*
 * Declares a class with no fields or behaviour: both constructors have empty bodies, and the two
 * static factories only let the Haxe runtime create instances, with or without the constructor
 * chain.
 */
using System;
using haxe.lang;
namespace com.fennono.utils{
	public class Fullscreen : haxe.lang.HxObject {
		
		public Fullscreen(haxe.lang.EmptyObject empty) {
		}
		
		
		public Fullscreen() {
			global::com.fennono.utils.Fullscreen.__hx_ctor_com_fennono_utils_Fullscreen(this);
		}
		
		
		public static void __hx_ctor_com_fennono_utils_Fullscreen(global::com.fennono.utils.Fullscreen __temp_me253){
		}
		
		
		public static new object __hx_createEmpty() {
			return new global::com.fennono.utils.Fullscreen(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public static new object __hx_create(global::Array arr) {
			return new global::com.fennono.utils.Fullscreen();
		}
		
		
	}
}
