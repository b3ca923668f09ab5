/*
 * Static touch settings: the static constructor sets supportsTouchEvents to true, and inputMode
 * starts at the default value 0, which is TOUCH_POINT, the only MultitouchInputMode member.
 * Instances carry no state of their own.
 */
using System;
namespace psm {
	namespace ui {
		public class Multitouch : global::haxe.lang.HxObject {
			static Multitouch() {
				global::psm.ui.Multitouch.supportsTouchEvents = true;
			}


			public Multitouch(global::haxe.lang.EmptyObject empty) {
			}


			public Multitouch() {
				global::psm.ui.Multitouch.__hx_ctor_psm_ui_Multitouch(this);
			}


			public static void __hx_ctor_psm_ui_Multitouch(global::psm.ui.Multitouch __temp_me335){
			}


			public static object __hx_createEmpty(){
				return new global::psm.ui.Multitouch(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
			}


			public static object __hx_create(global::Array arr){
				return new global::psm.ui.Multitouch();
			}


			public static bool supportsTouchEvents;

			/// <summary>
			/// Never assigned in this class, so it reads TOUCH_POINT until other code sets it.
			/// </summary>
			public static global::psm.ui.MultitouchInputMode inputMode;


		}


	}
}
