/*
 * Holds the event type strings for building actions: room change and room move, queue advance and
 * queue reset, selection change, and a general update. BuildEvent is a psm Event subclass that
 * carries one of these strings in its type.
 */
using System;
using haxe.lang;
using psm.events;

namespace com.fennono.games.spaceblocks.events {
	public class BuildEvent : Event {
		public static string ROOM_CHANGE;
		public static string QUEUE_NEXT;
		public static string QUEUE_RESET;
		public static string SELECTED_CHANGE;
		public static string ROOM_MOVE;
		public static string UPDATE;
		/// <summary>
		/// The static constructor assigns each string once, before the class is first used;
		/// listeners should compare against these fields rather than retyping the strings.
		/// </summary>
		static BuildEvent() {
			global::com.fennono.games.spaceblocks.events.BuildEvent.ROOM_CHANGE = "buildevent_room_change";
			global::com.fennono.games.spaceblocks.events.BuildEvent.QUEUE_NEXT = "buildevent_queue_change";
			global::com.fennono.games.spaceblocks.events.BuildEvent.QUEUE_RESET = "buildevent_queue_reset";
			global::com.fennono.games.spaceblocks.events.BuildEvent.SELECTED_CHANGE = "buildevent_selected_change";
			global::com.fennono.games.spaceblocks.events.BuildEvent.ROOM_MOVE = "buildevent_room_move";
			global::com.fennono.games.spaceblocks.events.BuildEvent.UPDATE = "buildevent_update";
		}
		public BuildEvent(EmptyObject empty) : base(EmptyObject.EMPTY) {
		}
		/// <summary>
		/// Passes EMPTY to the base so Event's own setup is skipped, then sets type once through
		/// the static helper chain.
		/// </summary>
		public BuildEvent(string type) : base(EmptyObject.EMPTY) {
			global::com.fennono.games.spaceblocks.events.BuildEvent.__hx_ctor_com_fennono_games_spaceblocks_events_BuildEvent(this, type);
		}
		public static void __hx_ctor_com_fennono_games_spaceblocks_events_BuildEvent(BuildEvent __temp_me61, string type) {
			global::psm.events.Event.__hx_ctor_psm_events_Event(__temp_me61, type);
		}
		public static object __hx_createEmpty() {
			return new BuildEvent(EmptyObject.EMPTY);
		}
		public static object __hx_create(global::Array arr) {
			return new BuildEvent(global::haxe.lang.Runtime.toString(arr[0]));
		}
	}
}
