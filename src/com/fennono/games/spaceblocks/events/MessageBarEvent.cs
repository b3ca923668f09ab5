/*
 * Event subclass with two type strings, one for showing a message bar and one for hiding it.
 */
using System;
using haxe.lang;
using psm.events;

namespace com.fennono.games.spaceblocks.events {
	public class MessageBarEvent : Event {
		public static string SHOW;
		public static string HIDE;
		static MessageBarEvent() {
			global::com.fennono.games.spaceblocks.events.MessageBarEvent.SHOW = "messagebarevent_show";
			global::com.fennono.games.spaceblocks.events.MessageBarEvent.HIDE = "messagebarevent_hide";
		}
		public MessageBarEvent(EmptyObject empty) : base(EmptyObject.EMPTY) {
		}
		/// <summary>
		/// The base constructor receives EMPTY, so the only initialisation is the type set by the
		/// helper chain.
		/// </summary>
		public MessageBarEvent(string type) : base(EmptyObject.EMPTY) {
			global::com.fennono.games.spaceblocks.events.MessageBarEvent.__hx_ctor_com_fennono_games_spaceblocks_events_MessageBarEvent(this, type);
		}
		public static void __hx_ctor_com_fennono_games_spaceblocks_events_MessageBarEvent(MessageBarEvent __temp_me65, string type) {
			global::psm.events.Event.__hx_ctor_psm_events_Event(__temp_me65, type);
		}
		public static object __hx_createEmpty() {
			return new MessageBarEvent(EmptyObject.EMPTY);
		}
		public static object __hx_create(global::Array arr) {
			return new MessageBarEvent(global::haxe.lang.Runtime.toString(arr[0]));
		}
	}
}
