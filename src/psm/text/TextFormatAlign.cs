/*
 * Holds two alignment names as static strings that the static constructor sets to "left" and
 * "right" before any member is used. The fields are writable, so any reassignment is seen by every
 * reader. Instances carry no state; the constructors exist only for dynamic creation.
 */
using System;
namespace psm {
	namespace text {
		public class TextFormatAlign : global::haxe.lang.HxObject {
			static TextFormatAlign() {
				global::psm.text.TextFormatAlign.LEFT = "left";
				global::psm.text.TextFormatAlign.RIGHT = "right";
			}


			public TextFormatAlign(global::haxe.lang.EmptyObject empty) {
			}


			public TextFormatAlign() {
				global::psm.text.TextFormatAlign.__hx_ctor_psm_text_TextFormatAlign(this);
			}


			public static void __hx_ctor_psm_text_TextFormatAlign(global::psm.text.TextFormatAlign __temp_me334){
			}


			public static object __hx_createEmpty(){
				return new global::psm.text.TextFormatAlign(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
			}


			public static object __hx_create(global::Array arr){
				return new global::psm.text.TextFormatAlign();
			}


			public static string LEFT;

			public static string RIGHT;


		}


	}
}
