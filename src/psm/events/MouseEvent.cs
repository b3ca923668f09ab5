using System;

namespace psm.events {
	/// <summary>
	/// Pointer event. The Stage fills stageX, stageY and target (null for the bare stage) and sets
	/// currentTarget to each receiver while the event bubbles up.
	/// </summary>
	public class MouseEvent : global::psm.events.Event {
		public static string CLICK = "click";
		public static string MOUSE_DOWN = "mouseDown";
		public static string MOUSE_UP = "mouseUp";
		public static string MOUSE_MOVE = "mouseMove";
		public static string MOUSE_WHEEL = "mouseWheel";

		public MouseEvent(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}


		public MouseEvent(string type) : base(global::haxe.lang.EmptyObject.EMPTY) {
			global::psm.events.MouseEvent.__hx_ctor_psm_events_MouseEvent(this, type);
		}


		public static void __hx_ctor_psm_events_MouseEvent(global::psm.events.MouseEvent __temp_me2, string type) {
			global::psm.events.Event.__hx_ctor_psm_events_Event(__temp_me2, type);
		}


		public double stageX;

		public double stageY;

		public int delta;

		public object currentTarget;
	}
}
