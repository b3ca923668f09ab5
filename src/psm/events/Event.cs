/*
 * Base event class holding a type string, an untyped target and some common type constants.
 * Subclasses pass EMPTY to its empty constructor and then call __hx_ctor_psm_events_Event to set
 * type. The reflection overrides expose target and type by name hash and pass any other name on to
 * the base object.
 */
using System;
using haxe.lang;

namespace psm.events {
	public class Event : HxObject {
		public static string RESIZE;
		public static string CHANGE;
		public static string DEACTIVATE;
		public static string CLOSE;
		public static string MOUSE_LEAVE;
		/// <summary>
		/// Untyped so that any object can be attached; in this class only reflection sets it.
		/// </summary>
		public object target;
		public string type;
		static Event() {
			global::psm.events.Event.RESIZE = "resize";
			global::psm.events.Event.CHANGE = "change";
			global::psm.events.Event.DEACTIVATE = "deactivate";
			global::psm.events.Event.CLOSE = "close";
			global::psm.events.Event.MOUSE_LEAVE = "mouse_leave";
		}
		/// <summary>
		/// Leaves type and target null; subclasses and __hx_createEmpty use it to skip
		/// initialisation.
		/// </summary>
		public Event(EmptyObject empty) {
		}
		public Event(string inType) {
			global::psm.events.Event.__hx_ctor_psm_events_Event(this, inType);
		}
		/// <summary>
		/// Static so that a subclass built with EMPTY can run it on itself to set type.
		/// </summary>
		public static void __hx_ctor_psm_events_Event(Event __temp_me60, string inType) {
			__temp_me60.type = inType;
		}
		public static object __hx_createEmpty() {
			return new Event(EmptyObject.EMPTY);
		}
		public static object __hx_create(global::Array arr) {
			return new Event(global::haxe.lang.Runtime.toString(arr[0]));
		}
		/// <summary>
		/// A numeric value set on target is stored boxed as a double, because target is an object.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			switch (hash) {
				case 116192081:
				{
					this.target = value;
					return value;
				}

				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}

			}

		}

		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			switch (hash) {
				case 116192081:
				{
					this.target = value;
					return value;
				}

				case 1292432058:
				{
					this.type = global::haxe.lang.Runtime.toString(value);
					return value;
				}

				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}

			}

		}

		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 116192081:
				{
					return this.target;
				}

				case 1292432058:
				{
					return this.type;
				}

				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}

			}

		}

		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			switch (hash) {
				case 116192081:
				{
					return global::haxe.lang.Runtime.toDouble(this.target);
				}

				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}

			}

		}

		/// <summary>
		/// Adds this class's two names, then the base class's names.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("type");
			baseArr.push("target");
			base.__hx_getFields(baseArr);
		}

	}
}
