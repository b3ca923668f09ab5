using System;

namespace psm {
	/// <summary>
	/// Marker base for objects whose fields tweens may change by name.
	/// </summary>
	public class Tweenable : global::haxe.lang.HxObject {
		public Tweenable(global::haxe.lang.EmptyObject empty) {
		}


		public static void __hx_ctor_psm_Tweenable(global::psm.Tweenable __temp_me3) {
		}
	}
}
