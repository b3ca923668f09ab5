// Stand-in for the Haxe standard library (haxe.Json): written from this project's callers.
namespace haxe {
	public static class Json {
		static readonly System.Text.RegularExpressions.Regex number = new System.Text.RegularExpressions.Regex("\\G-?[0-9]+(\\.[0-9]+)?([eE][+-]?[0-9]+)?");

		public static object parse(string text) {
			int i = 0;
			object v = value(text, ref i);
			ws(text, ref i);
			if (i < text.Length) fail(text, i);
			return v;
		}

		static void fail(string s, int i) {
			throw new global::haxe.lang.HaxeException("Invalid JSON at " + i);
		}

		static void ws(string s, ref int i) {
			while (i < s.Length && char.IsWhiteSpace(s[i])) i++;
		}

		static void expect(string s, ref int i, char c) {
			ws(s, ref i);
			if (i >= s.Length || s[i] != c) fail(s, i);
			i++;
		}

		static object value(string s, ref int i) {
			ws(s, ref i);
			if (i >= s.Length) fail(s, i);
			char c = s[i];
			if (c == '{') {
				global::haxe.lang.DynamicObject o = new global::haxe.lang.DynamicObject();
				i++;
				ws(s, ref i);
				if (i < s.Length && s[i] == '}') {
					i++;
					return o;
				}
				while (true) {
					ws(s, ref i);
					if (i >= s.Length || s[i] != '"') fail(s, i);
					string k = str(s, ref i);
					expect(s, ref i, ':');
					o.__hx_setField(k, global::haxe.lang.FieldLookup.hash(k), value(s, ref i), false);
					ws(s, ref i);
					if (i < s.Length && s[i] == ',') i++;
					else {
						expect(s, ref i, '}');
						return o;
					}
				}
			}
			if (c == '[') {
				global::Array<object> a = new global::Array<object>();
				i++;
				ws(s, ref i);
				if (i < s.Length && s[i] == ']') {
					i++;
					return a;
				}
				while (true) {
					a.push(value(s, ref i));
					ws(s, ref i);
					if (i < s.Length && s[i] == ',') i++;
					else {
						expect(s, ref i, ']');
						return a;
					}
				}
			}
			if (c == '"') return str(s, ref i);
			foreach (string w in new string[]{"true", "false", "null"}) {
				if (string.CompareOrdinal(s, i, w, 0, w.Length) == 0) {
					i += w.Length;
					return w == "null" ? null : (object) (w == "true");
				}
			}
			System.Text.RegularExpressions.Match m = number.Match(s, i);
			if (!m.Success) fail(s, i);
			i += m.Length;
			int n;
			if (!m.Groups[1].Success && !m.Groups[2].Success && int.TryParse(m.Value, System.Globalization.NumberStyles.AllowLeadingSign, System.Globalization.CultureInfo.InvariantCulture, out n)) return n;
			return double.Parse(m.Value, System.Globalization.CultureInfo.InvariantCulture);
		}

		static string str(string s, ref int i) {
			System.Text.StringBuilder b = new System.Text.StringBuilder();
			i++;
			while (true) {
				if (i >= s.Length) fail(s, i);
				char c = s[i++];
				if (c == '"') return b.ToString();
				if (c != '\\') {
					b.Append(c);
					continue;
				}
				if (i >= s.Length) fail(s, i);
				c = s[i++];
				switch (c) {
					case 'n': b.Append('\n'); break;
					case 'r': b.Append('\r'); break;
					case 't': b.Append('\t'); break;
					case 'b': b.Append('\b'); break;
					case 'f': b.Append('\f'); break;
					case 'u':
						if (i + 4 > s.Length) fail(s, i);
						b.Append((char) System.Convert.ToInt32(s.Substring(i, 4), 16));
						i += 4;
						break;
					default: b.Append(c); break;
				}
			}
		}

		public static string stringify(object value, object replacer) {
			System.Text.StringBuilder b = new System.Text.StringBuilder();
			write(b, value);
			return b.ToString();
		}

		static void write(System.Text.StringBuilder b, object v) {
			if (v == null || v == global::haxe.lang.Runtime.undefined) {
				b.Append("null");
			}
			else if (v is string) {
				quote(b, (string) v);
			}
			else if (v is bool || global::haxe.lang.Runtime.isNum(v)) {
				double d = global::haxe.lang.Runtime.toDouble(v);
				b.Append(double.IsNaN(d) || double.IsInfinity(d) ? "null" : global::Std.@string(v));
			}
			else if (v is System.Enum) {
				b.Append(global::Type.enumIndex(v));
			}
			else if (v is global::Array || v is global::List) {
				b.Append('[');
				if (v is global::Array) {
					int n = global::haxe.lang.Runtime.len((global::Array) v);
					for (int i = 0; i < n; i++) {
						if (i > 0) b.Append(',');
						write(b, ((global::Array) v)[i]);
					}
				}
				else {
					object it = global::haxe.lang.Runtime.callField(v, "iterator", 328878574, null);
					for (bool first = true; global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(it, "hasNext", 407283053, null)); first = false) {
						if (!first) b.Append(',');
						write(b, global::haxe.lang.Runtime.callField(it, "next", 1224901875, null));
					}
				}
				b.Append(']');
			}
			else if (v is global::haxe.ds.StringMap) {
				// As Haxe's printer does: an object with one field per key.
				b.Append('{');
				bool first = true;
				foreach (System.Collections.DictionaryEntry e in (System.Collections.IEnumerable) v) {
					if (!first) b.Append(',');
					first = false;
					quote(b, (string) e.Key);
					b.Append(':');
					write(b, e.Value);
				}
				b.Append('}');
			}
			else if (v is global::haxe.lang.IHxObject) {
				global::haxe.lang.IHxObject h = (global::haxe.lang.IHxObject) v;
				global::Array<object> f = new global::Array<object>();
				h.__hx_getFields(f);
				b.Append('{');
				bool first = true;
				for (int i = 0; i < f.length; i++) {
					string k = (string) f[i];
					object x = h.__hx_getField(k, global::haxe.lang.FieldLookup.hash(k), false, false, false);
					if (x is global::haxe.lang.Function) continue;
					if (!first) b.Append(',');
					first = false;
					quote(b, k);
					b.Append(':');
					write(b, x);
				}
				b.Append('}');
			}
			else {
				quote(b, v.ToString());
			}
		}

		static void quote(System.Text.StringBuilder b, string s) {
			b.Append('"');
			foreach (char c in s) {
				switch (c) {
					case '"': b.Append("\\\""); break;
					case '\\': b.Append("\\\\"); break;
					case '\n': b.Append("\\n"); break;
					case '\r': b.Append("\\r"); break;
					case '\t': b.Append("\\t"); break;
					default:
						if (c < ' ') b.Append("\\u").Append(((int) c).ToString("x4"));
						else b.Append(c);
						break;
				}
			}
			b.Append('"');
		}
	}
}
