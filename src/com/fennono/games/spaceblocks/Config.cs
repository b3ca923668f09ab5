/*
 * Loads the values config into the static fields of Settings. The constructor hands the path
 * "assets/values.cfg" to SettingsLoader, whose constructor calls reload and then parse, and parse
 * calls this class's setValue override once for each key/value line. setValue turns each raw text
 * value into a bool, an int or a float and writes it by reflection onto Settings. It traces a
 * warning when the field does not exist or reads back differently. Instances hold no state of
 * their own; all results land in Settings.
 */
using System;


using SettingsLoader = com.fennono.utils.SettingsLoader;

using StringTools = haxe.lang.StringExt;

namespace com.fennono.games.spaceblocks {
	public class Config : com.fennono.utils.SettingsLoader {
		/// <summary>
		/// Skips all initialization, including the config load; __hx_createEmpty uses it.
		/// </summary>
		public Config(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) {
		}


		public Config() : base(haxe.lang.EmptyObject.EMPTY) {
			unchecked {
				global::com.fennono.games.spaceblocks.Config.__hx_ctor_com_fennono_games_spaceblocks_Config(this);
			}
		}


		public static void __hx_ctor_com_fennono_games_spaceblocks_Config(global::com.fennono.games.spaceblocks.Config __temp_me16) {
			unchecked {
				// Passing this path is what makes reload pick the embedded values text, because
				// the path contains "values.cfg".
				global::com.fennono.utils.SettingsLoader.__hx_ctor_com_fennono_utils_SettingsLoader(__temp_me16, "assets/values.cfg");
			}
		}


		public static new object __hx_createEmpty() {
			unchecked {
				return new global::com.fennono.games.spaceblocks.Config(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
			}
		}


		/// <summary>
		/// Ignores arr, as the constructor takes no arguments.
		/// </summary>
		public static new object __hx_create(global::Array arr) {
			unchecked {
				return new global::com.fennono.games.spaceblocks.Config();
			}
		}


		/// <summary>
		/// Cases are checked in this order: unknown field first, then the literal strings "true"
		/// and "false", then numbers. For a number, parseFloat and parseInt of the same text are
		/// compared: "3" gives 3.0 and 3, which match, so the int 3 is stored; "0.5" gives 0.5 and
		/// 0, which differ, so the float is stored.
		/// </summary>
		public override void setValue(string @field, object value) {
			unchecked {
				string a = global::Std.@string(value);
				// A leading dot gets a zero in front, so ".25" is parsed as "0.25".
				if (global::haxe.lang.Runtime.eq(global::haxe.lang.StringExt.charAt(a, 0), ".")) {
					a = global::haxe.lang.Runtime.concat("0", a);
				}
				double b = default(double);
				global::haxe.lang.Null<int> c = default(global::haxe.lang.Null<int>);
				// Only fields that Reflect.hasField finds on Settings are written; any other name
				// is reported and skipped.
				if (!global::Reflect.hasField(typeof(global::com.fennono.games.spaceblocks.Settings), @field)) {
					global::haxe.lang.Function h = global::haxe.Log.trace;
					double i = 0;
					double k = 0;
					string l = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("WARNING: failed to set ", @field), ", not available on target class");
					global::Array<int> m = new global::Array<int>(new int[]{302979532, 1547539107, 1648581351});
					object[] e = new object[3];
					e[0] = "setValue";
					e[1] = "com.fennono.games.spaceblocks.Config";
					e[2] = "Config.hx";
					global::Array<object> n = new global::Array<object>(e);
					int[] f = new int[1];
					f[0] = 1981972957;
					global::Array<int> o = new global::Array<int>(f);
					double[] g = new double[1];
					g[0] = 21;
					h.__hx_invoke2_o(i, k, l, new global::haxe.lang.DynamicObject(m, n, o, new global::Array<double>(g)));
				}
				else if (global::haxe.lang.Runtime.eq(value, "true")) {
					global::Reflect.setField(typeof(global::com.fennono.games.spaceblocks.Settings), @field, ((object) (true) ));
				}
				else {
					if (global::haxe.lang.Runtime.eq(value, "false")) {
						global::Reflect.setField(typeof(global::com.fennono.games.spaceblocks.Settings), @field, ((object) (false) ));
					}
					else {
						b = global::Std.parseFloat(a);
						c = global::Std.parseInt(a);
						if (!global::haxe.lang.Runtime.eq(((object) (b) ), c.toDynamic())) {
							global::Reflect.setField(typeof(global::com.fennono.games.spaceblocks.Settings), @field, ((object) (b) ));
						}
						else {
							global::Reflect.setField(typeof(global::com.fennono.games.spaceblocks.Settings), @field, c.toDynamic());
						}

						// Reads the field back and compares it with the raw value; a mismatch is
						// traced with both the input and the stored value.
						if (!global::haxe.lang.Runtime.eq(global::Reflect.field(typeof(global::com.fennono.games.spaceblocks.Settings), @field), value)) {
							global::haxe.lang.Function p = global::haxe.Log.trace;
							double q = 0;
							double r = 0;
							string s = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("WARNING: failed to set ", @field), " to "), global::Std.@string(value)), " is incorrectly: "), global::Std.@string(global::Reflect.field(typeof(global::com.fennono.games.spaceblocks.Settings), @field)));
							global::Array<int> t = new global::Array<int>(new int[]{302979532, 1547539107, 1648581351});
							object[] e = new object[3];
							e[0] = "setValue";
							e[1] = "com.fennono.games.spaceblocks.Config";
							e[2] = "Config.hx";
							global::Array<object> v = new global::Array<object>(e);
							int[] f = new int[1];
							f[0] = 1981972957;
							global::Array<int> w = new global::Array<int>(f);
							double[] g = new double[1];
							g[0] = 43;
							p.__hx_invoke2_o(q, r, s, new global::haxe.lang.DynamicObject(t, v, w, new global::Array<double>(g)));
						}
					}
				}
			}
		}


		/// <summary>
		/// A lookup by this hash returns a closure bound to this instance's setValue, so dynamic
		/// calls reach the override; every other field is resolved by SettingsLoader.
		/// </summary>
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				int a = hash;
				if (a == 1072490607) {
					return new global::haxe.lang.Closure(this, "setValue", 1072490607);
				}
				else {
					return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
				}
			}
		}


	}
}
