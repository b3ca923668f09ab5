/*
 * Event subclass for player input, with type strings for build, move, rotate and menu actions.
 */
using System;
using haxe.lang;
using psm.events;

namespace com.fennono.games.spaceblocks.events {
	public class InputEvent : Event {
		public static string BUILD;
		public static string MOVE;
		public static string ROTATE;
		public static string MENU;
		static InputEvent() {
			global::com.fennono.games.spaceblocks.events.InputEvent.BUILD = "inputevent_build";
			global::com.fennono.games.spaceblocks.events.InputEvent.MOVE = "inputevent_move";
			global::com.fennono.games.spaceblocks.events.InputEvent.ROTATE = "inputevent_rotate";
			global::com.fennono.games.spaceblocks.events.InputEvent.MENU = "inputevent_menu";
		}
		public InputEvent(EmptyObject empty) : base(EmptyObject.EMPTY) {
		}
		/// <summary>
		/// The base is built empty first; type is then set once through this class's helper, which
		/// calls Event's helper.
		/// </summary>
		public InputEvent(string type) : base(EmptyObject.EMPTY) {
			global::com.fennono.games.spaceblocks.events.InputEvent.__hx_ctor_com_fennono_games_spaceblocks_events_InputEvent(this, type);
		}
		public static void __hx_ctor_com_fennono_games_spaceblocks_events_InputEvent(InputEvent __temp_me64, string type) {
			global::psm.events.Event.__hx_ctor_psm_events_Event(__temp_me64, type);
		}
		public static object __hx_createEmpty() {
			return new InputEvent(EmptyObject.EMPTY);
		}
		/// <summary>
		/// Only arr[0] is read, and it becomes the event's type string.
		/// </summary>
		public static object __hx_create(global::Array arr) {
			return new InputEvent(global::haxe.lang.Runtime.toString(arr[0]));
		}
	}
}
