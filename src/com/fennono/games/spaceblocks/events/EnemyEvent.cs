/*
 * Event subclass whose type is one of two strings, one for the start of a wave and one for its
 * completion; both use the gameevent_ prefix also seen in GameEvent.
 */
using System;
using haxe.lang;
using psm.events;

namespace com.fennono.games.spaceblocks.events {
	public class EnemyEvent : Event {
		public static string WAVE_START;
		public static string WAVE_COMPLETE;
		static EnemyEvent() {
			global::com.fennono.games.spaceblocks.events.EnemyEvent.WAVE_START = "gameevent_wave_start";
			global::com.fennono.games.spaceblocks.events.EnemyEvent.WAVE_COMPLETE = "gameevent_wave_complete";
		}
		public EnemyEvent(EmptyObject empty) : base(EmptyObject.EMPTY) {
		}
		/// <summary>
		/// The base is built empty, and then the helper chain ends in Event's helper, which assigns
		/// type.
		/// </summary>
		public EnemyEvent(string type) : base(EmptyObject.EMPTY) {
			global::com.fennono.games.spaceblocks.events.EnemyEvent.__hx_ctor_com_fennono_games_spaceblocks_events_EnemyEvent(this, type);
		}
		public static void __hx_ctor_com_fennono_games_spaceblocks_events_EnemyEvent(EnemyEvent __temp_me62, string type) {
			global::psm.events.Event.__hx_ctor_psm_events_Event(__temp_me62, type);
		}
		public static object __hx_createEmpty() {
			return new EnemyEvent(EmptyObject.EMPTY);
		}
		public static object __hx_create(global::Array arr) {
			return new EnemyEvent(global::haxe.lang.Runtime.toString(arr[0]));
		}
	}
}
