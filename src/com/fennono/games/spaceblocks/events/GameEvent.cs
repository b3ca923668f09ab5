/*
 * Event subclass carrying game-flow type strings: three ways to start a new game, plus returning
 * to the menu and resuming.
 */
using System;
using haxe.lang;
using psm.events;

namespace com.fennono.games.spaceblocks.events {
	public class GameEvent : Event {
		public static string NEW_GAME;
		public static string NEW_GAME_PLUS;
		public static string NEW_GAME_ZEN;
		public static string MENU;
		public static string RESUME_GAME;
		static GameEvent() {
			global::com.fennono.games.spaceblocks.events.GameEvent.NEW_GAME = "gameevent_new_game";
			global::com.fennono.games.spaceblocks.events.GameEvent.NEW_GAME_PLUS = "gameevent_new_game_plus";
			global::com.fennono.games.spaceblocks.events.GameEvent.NEW_GAME_ZEN = "gameevent_new_game_zen";
			global::com.fennono.games.spaceblocks.events.GameEvent.MENU = "gameevent_menu";
			global::com.fennono.games.spaceblocks.events.GameEvent.RESUME_GAME = "gameevent_resume_game";
		}
		public GameEvent(EmptyObject empty) : base(EmptyObject.EMPTY) {
		}
		/// <summary>
		/// The base constructor receives EMPTY, so type is assigned only once, by
		/// __hx_ctor_psm_events_Event at the end of the helper chain.
		/// </summary>
		public GameEvent(string type) : base(EmptyObject.EMPTY) {
			global::com.fennono.games.spaceblocks.events.GameEvent.__hx_ctor_com_fennono_games_spaceblocks_events_GameEvent(this, type);
		}
		public static void __hx_ctor_com_fennono_games_spaceblocks_events_GameEvent(GameEvent __temp_me63, string type) {
			global::psm.events.Event.__hx_ctor_psm_events_Event(__temp_me63, type);
		}
		public static object __hx_createEmpty() {
			return new GameEvent(EmptyObject.EMPTY);
		}
		/// <summary>
		/// Builds from reflection arguments; only the first array element is read, as the type
		/// string.
		/// </summary>
		public static object __hx_create(global::Array arr) {
			return new GameEvent(global::haxe.lang.Runtime.toString(arr[0]));
		}
	}
}
