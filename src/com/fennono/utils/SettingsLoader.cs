/*
 * Reads key/value settings text and hands each pair to setValue, which this base class leaves
 * empty for subclasses to fill. The constructor stores the url and calls reload at once, so a
 * subclass's setValue override already receives every pair during construction. reload does not
 * open the url; it only checks the url's name and parses one of two embedded texts copied from
 * Resources in the static constructor. The remaining overrides expose _url and the three methods
 * to runtime lookups by hash.
 */
using System;


using psm.events;

using StringTools = haxe.lang.StringExt;

namespace com.fennono.utils {
	public class SettingsLoader : psm.events.EventDispatcher {
		/// <summary>
		/// Embedded texts chosen by reload: this one for urls containing "sounds.cfg", _values_cfg
		/// for urls containing "values.cfg".
		/// </summary>
		public static string _sounds_cfg;
		public static string _values_cfg;
		public string _url;
		static SettingsLoader() {
			_sounds_cfg = global::com.fennono.games.spaceblocks.Resources.sounds;
			_values_cfg = global::com.fennono.games.spaceblocks.Resources.values;
		}


		public SettingsLoader(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) {
		}


		public SettingsLoader(string url) : base(haxe.lang.EmptyObject.EMPTY) {
			unchecked {
				global::com.fennono.utils.SettingsLoader.__hx_ctor_com_fennono_utils_SettingsLoader(this, url);
			}
		}


		public static void __hx_ctor_com_fennono_utils_SettingsLoader(global::com.fennono.utils.SettingsLoader __temp_me15, string url) {
			unchecked {
				global::psm.events.EventDispatcher.__hx_ctor_psm_events_EventDispatcher(__temp_me15);
				__temp_me15._url = url;
				__temp_me15.reload();
			}
		}


		public static new object __hx_createEmpty() {
			unchecked {
				return new global::com.fennono.utils.SettingsLoader(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
			}
		}


		public static new object __hx_create(global::Array arr) {
			unchecked {
				return new global::com.fennono.utils.SettingsLoader(((string) (global::haxe.lang.Runtime.toString(arr[0])) ));
			}
		}


		/// <summary>
		/// The "sounds.cfg" check comes first, so a url containing both names loads the sounds
		/// text. A url with neither name only traces an error and sets nothing.
		/// </summary>
		public virtual void reload() {
			unchecked {
				{
					string f = this._url;
					string g = "sounds.cfg";
					global::haxe.lang.Null<int> a = default(global::haxe.lang.Null<int>);
					if (!(global::haxe.lang.StringExt.indexOf(f, g, a) == -1)) {
						this.parse(global::com.fennono.utils.SettingsLoader._sounds_cfg);
					}
					else {
						string h = this._url;
						string i = "values.cfg";
						a = default(global::haxe.lang.Null<int>);
						if (!(global::haxe.lang.StringExt.indexOf(h, i, a) == -1)) {
							this.parse(global::com.fennono.utils.SettingsLoader._values_cfg);
						}
						else {
							global::haxe.lang.Function k = global::haxe.Log.trace;
							double l = 0;
							double m = 0;
							string n = "Error: Loading unknown config file";
							global::Array<int> o = new global::Array<int>(new int[]{302979532, 1547539107, 1648581351});
							global::Array<object> p = new global::Array<object>(new object[]{"reload", "com.fennono.utils.SettingsLoader", "SettingsLoader.hx"});
							global::Array<int> q = new global::Array<int>(new int[]{1981972957});
							k.__hx_invoke2_o(l, m, n, new global::haxe.lang.DynamicObject(o, p, q, new global::Array<double>(new double[]{28})));
						}
					}
				}
			}
		}


		/// <summary>
		/// Empty here; parse calls it for every matched line, so subclasses override it to store
		/// the values.
		/// </summary>
		public virtual void setValue(string name, object value) {
			unchecked {
			}
		}


		/// <summary>
		/// With the multiline flag, each match is one line of the form key, whitespace, value, with
		/// an optional trailing # comment; the loop then continues on the text to the right of the
		/// match. For "speed 2.5 # fast" it calls setValue("speed", "2.5"). A line starting with #
		/// gives no pair, since the key must be word characters from the line start.
		/// </summary>
		public virtual void parse(string data) {
			unchecked {
				for (global::EReg a = new global::EReg(global::haxe.lang.Runtime.toString("^(?<!#)(\\w+)\\s+(.*?)\\s*(#.*)?$"), global::haxe.lang.Runtime.toString("m")); a.match(data); data = a.matchedRight()) {
					this.setValue(a.matched(1), a.matched(2));
				}
			}
		}


		/// <summary>
		/// Only _url is writable through this hook; other names are handled by EventDispatcher.
		/// </summary>
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
			unchecked {
				int a = hash;
				if (a == 1059352688) {
					this._url = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				else {
					return base.__hx_setField(@field, hash, value, handleProperties);
				}
			}
		}


		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1029017651:
					{
						return new global::haxe.lang.Closure(this, "parse", 1029017651);
					}

					case 1072490607:
					{
						return new global::haxe.lang.Closure(this, "setValue", 1072490607);
					}

					case 64967513:
					{
						return new global::haxe.lang.Closure(this, "reload", 64967513);
					}

					case 1059352688:
					{
						return this._url;
					}

					default:
					{
						return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
					}

				}

			}
		}


		/// <summary>
		/// Dispatches dynamic calls to parse, setValue or reload, converting their arguments from
		/// dynargs; these calls return null, and any other name goes to the base class.
		/// </summary>
		public override object __hx_invokeField(string @field, int hash, global::Array dynargs) {
			unchecked {
				switch (hash) {
					case 1029017651:
					{
						this.parse(global::haxe.lang.Runtime.toString(dynargs[0]));
						break;
					}

					case 1072490607:
					{
						this.setValue(global::haxe.lang.Runtime.toString(dynargs[0]), ((object) (dynargs[1]) ));
						break;
					}

					case 64967513:
					{
						this.reload();
						break;
					}

					default:
					{
						return base.__hx_invokeField(@field, hash, dynargs);
					}

				}

				return default(object);
			}
		}


		/// <summary>
		/// Adds _url before the base class adds its own field names.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			unchecked {
				baseArr.push("_url");
				{
					base.__hx_getFields(baseArr);
				}

			}
		}


	}
}
