using System;
using System.Collections.Generic;

namespace psm.events {
	/// <summary>
	/// Listeners per event type, matched by Closure equality so that a fresh Closure for the same
	/// method removes the listener. The table is created at the first add.
	/// </summary>
	public class EventDispatcher : global::haxe.lang.HxObject {
		public EventDispatcher(global::haxe.lang.EmptyObject empty) {
		}


		public EventDispatcher() {
			global::psm.events.EventDispatcher.__hx_ctor_psm_events_EventDispatcher(this);
		}


		public static void __hx_ctor_psm_events_EventDispatcher(global::psm.events.EventDispatcher __temp_me1) {
		}


		private Dictionary<string, global::System.Collections.Generic.List<global::haxe.lang.Function>> _listeners;

		public virtual void addEventListener(string type, global::haxe.lang.Function listener) {
			if (this._listeners == null) {
				this._listeners = new Dictionary<string, global::System.Collections.Generic.List<global::haxe.lang.Function>>();
			}
			global::System.Collections.Generic.List<global::haxe.lang.Function> list;
			if (!this._listeners.TryGetValue(type, out list)) {
				this._listeners[type] = list = new global::System.Collections.Generic.List<global::haxe.lang.Function>();
			}
			if (!list.Contains(listener)) {
				list.Add(listener);
			}
		}


		public virtual void removeEventListener(string type, global::haxe.lang.Function listener) {
			global::System.Collections.Generic.List<global::haxe.lang.Function> list;
			if (this._listeners != null && this._listeners.TryGetValue(type, out list)) {
				list.Remove(listener);
			}
		}


		/// <summary>
		/// Calls the listeners registered when the dispatch starts, so handlers may add or remove
		/// listeners. event.target is left as the caller set it, null included.
		/// </summary>
		public virtual bool dispatchEvent(global::psm.events.Event @event) {
			global::System.Collections.Generic.List<global::haxe.lang.Function> list;
			if (this._listeners != null && this._listeners.TryGetValue(@event.type, out list) && list.Count > 0) {
				foreach (global::haxe.lang.Function listener in list.ToArray()) {
					listener.__hx_invoke1_o(0.0, @event);
				}
			}
			return true;
		}
	}
}
