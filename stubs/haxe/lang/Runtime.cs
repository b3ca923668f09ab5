// Stand-in for the Haxe C# runtime (Runtime, StringExt): written from this project's callers.
using BF = System.Reflection.BindingFlags;
namespace haxe.lang {
	public static class Runtime {
		public static readonly object undefined = new object();

		internal static int len(global::Array a) {
			return a == null ? 0 : (int) a.__hx_getField_f("length", 520590566, false, false);
		}

		static System.Type typeOf(object o, out object target, out BF flags) {
			System.Type t = o as System.Type;
			target = t == null ? o : null;
			flags = BF.Public | BF.NonPublic | BF.FlattenHierarchy | (t == null ? BF.Instance : BF.Static);
			return t ?? o.GetType();
		}

		internal static bool clrGet(object o, string f, bool methods, out object v) {
			v = null;
			if (o == null) return false;
			if (o is string && f == "length") {
				v = ((string) o).Length;
				return true;
			}
			object tg;
			BF fl;
			System.Type t = typeOf(o, out tg, out fl);
			System.Reflection.FieldInfo fi = t.GetField(f, fl);
			if (fi != null) {
				v = fi.GetValue(tg);
				return true;
			}
			System.Reflection.PropertyInfo pi = t.GetProperty(f, fl);
			if (pi != null && pi.CanRead && pi.GetIndexParameters().Length == 0) {
				v = pi.GetValue(tg);
				return true;
			}
			if (!methods || t.GetMember(f, System.Reflection.MemberTypes.Method, fl).Length == 0) return false;
			v = new global::haxe.lang.Closure(o, f, global::haxe.lang.FieldLookup.hash(f));
			return true;
		}

		internal static bool clrSet(object o, string f, object v) {
			object tg;
			BF fl;
			System.Type t = typeOf(o, out tg, out fl);
			System.Reflection.FieldInfo fi = t.GetField(f, fl);
			if (fi != null) {
				fi.SetValue(tg, convert(v, fi.FieldType));
				return true;
			}
			System.Reflection.PropertyInfo pi = t.GetProperty(f, fl);
			if (pi == null || !pi.CanWrite) return false;
			pi.SetValue(tg, convert(v, pi.PropertyType));
			return true;
		}

		internal static object convert(object v, System.Type t) {
			if (t == typeof(object) || t.IsInstanceOfType(v)) return v;
			if (v == null || v == undefined) return t.IsValueType ? System.Activator.CreateInstance(t) : null;
			if (t.IsEnum) return System.Enum.ToObject(t, toInt(v));
			if (t == typeof(int)) return toInt(v);
			if (t == typeof(double)) return toDouble(v);
			if (t == typeof(bool)) return toBool(v);
			if (t.IsPrimitive) return System.Convert.ChangeType(toDouble(v), t, System.Globalization.CultureInfo.InvariantCulture);
			if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(global::haxe.lang.Null<>)) return System.Activator.CreateInstance(t, convert(v, t.GetGenericArguments()[0]), true);
			if (v is global::Array && t.IsGenericType && t.GetGenericTypeDefinition() == typeof(global::Array<>)) return typeof(global::Array).GetMethod("Array_cast").MakeGenericMethod(t.GetGenericArguments()).Invoke(v, null);
			return v;
		}

		public static object getField(object o, string f, int hash, bool throwErrors) {
			global::haxe.lang.IHxObject h = o as global::haxe.lang.IHxObject;
			if (h != null) return h.__hx_getField(f, hash, throwErrors, false, true);
			object v;
			if (clrGet(o, f, true, out v) || !throwErrors) return v;
			throw new global::haxe.lang.HaxeException("Field not found: " + f);
		}

		public static double getField_f(object o, string f, int hash, bool throwErrors) {
			global::haxe.lang.IHxObject h = o as global::haxe.lang.IHxObject;
			return h != null ? h.__hx_getField_f(f, hash, throwErrors, true) : toDouble(getField(o, f, hash, throwErrors));
		}

		public static object setField(object o, string f, int hash, object v) {
			global::haxe.lang.IHxObject h = o as global::haxe.lang.IHxObject;
			if (h != null) return h.__hx_setField(f, hash, v, true);
			if (!clrSet(o, f, v)) throw new global::haxe.lang.HaxeException("Cannot set field " + f);
			return v;
		}

		public static double setField_f(object o, string f, int hash, double v) {
			global::haxe.lang.IHxObject h = o as global::haxe.lang.IHxObject;
			if (h != null) return h.__hx_setField_f(f, hash, v, true);
			setField(o, f, hash, v);
			return v;
		}

		public static object callField(object o, string f, int hash, global::Array args) {
			global::haxe.lang.IHxObject h = o as global::haxe.lang.IHxObject;
			return h != null ? h.__hx_invokeField(f, hash, args) : slowCallField(o, f, args);
		}

		public static object slowCallField(object o, string f, global::Array args) {
			if (o == null) throw new global::haxe.lang.HaxeException("Cannot call " + f + " on null");
			int n = len(args);
			object tg;
			BF fl;
			System.Type t = typeOf(o, out tg, out fl);
			System.Reflection.MethodInfo best = null;
			foreach (System.Reflection.MethodInfo m in t.GetMethods(fl)) {
				int c = m.GetParameters().Length;
				if (m.Name == f && !m.IsGenericMethodDefinition && c >= n && (best == null || c < best.GetParameters().Length)) best = m;
			}
			if (best == null) {
				object v;
				global::haxe.lang.Function fn = (clrGet(o, f, false, out v) ? v : null) as global::haxe.lang.Function;
				if (fn == null) throw new global::haxe.lang.HaxeException("Cannot call field " + f);
				return fn.__hx_invokeDynamic(args);
			}
			System.Reflection.ParameterInfo[] ps = best.GetParameters();
			object[] a = new object[ps.Length];
			for (int i = 0; i < a.Length; i++) a[i] = convert(i < n ? args[i] : null, ps[i].ParameterType);
			return best.Invoke(tg, BF.DoNotWrapExceptions, null, a, null);
		}

		internal static bool isNum(object o) {
			if (o == null || o is System.Enum) return false;
			System.TypeCode c = System.Type.GetTypeCode(o.GetType());
			return c >= System.TypeCode.SByte && c <= System.TypeCode.Decimal;
		}

		public static bool eq(object a, object b) {
			if (a == b) return true;
			if (a == null || b == null) return false;
			bool na = isNum(a), nb = isNum(b);
			if (na && nb) return toDouble(a) == toDouble(b);
			// A number and a string compare equal when their Std.string forms match, so 1 and "1"
			// give true. The Haxe runtime's eq returns false when only one side is a string.
			if ((na && b is string) || (nb && a is string)) return global::Std.@string(a) == global::Std.@string(b);
			return (a is string || a is System.ValueType || a is global::haxe.lang.Closure) && a.Equals(b);
		}

		public static bool refEq(object a, object b) {
			return a == b || (isNum(a) && isNum(b) && toDouble(a) == toDouble(b));
		}

		public static int compare(object a, object b) {
			if (isNum(a) && isNum(b)) {
				double x = toDouble(a), y = toDouble(b);
				return x < y ? -1 : (x > y ? 1 : 0);
			}
			if (a is string) return string.CompareOrdinal((string) a, (string) b);
			return ((System.IComparable) a).CompareTo(b);
		}

		public static string concat(string a, string b) {
			return (a ?? "null") + (b ?? "null");
		}

		public static string toString(object o) {
			return o == null ? null : (o as string ?? global::Std.@string(o));
		}

		public static double toDouble(object o) {
			if (o == null) return 0.0;
			if (o is double) return (double) o;
			if (o is int) return (int) o;
			return System.Convert.ToDouble(o, System.Globalization.CultureInfo.InvariantCulture);
		}

		public static int toInt(object o) {
			if (o == null) return 0;
			if (o is int) return (int) o;
			if (o is System.Enum) return System.Convert.ToInt32(o);
			return (int) toDouble(o);
		}

		public static bool toBool(object o) {
			return o is bool ? (bool) o : (o != null && toDouble(o) != 0);
		}

		public static object boxDouble(double d) {
			return d;
		}

		public static T genericCast<T>(object o) {
			if (o is T) return (T) o;
			return (T) convert(o, typeof(T));
		}
	}


	public static class StringExt {
		public static string charAt(string me, int index) {
			return index < 0 || index >= me.Length ? "" : me.Substring(index, 1);
		}

		public static int indexOf(string me, string str, global::haxe.lang.Null<int> startIndex) {
			int s = startIndex.hasValue ? startIndex.value : 0;
			if (s < 0) s = System.Math.Max(0, me.Length + s);
			return s > me.Length ? -1 : me.IndexOf(str, s, System.StringComparison.Ordinal);
		}

		public static string substr(string me, int pos, global::haxe.lang.Null<int> len) {
			int n = me.Length;
			if (pos < 0) pos = System.Math.Max(0, n + pos);
			if (pos > n) return "";
			int l = len.hasValue ? len.value : n;
			if (l < 0) l = System.Math.Max(0, n + l - pos);
			return me.Substring(pos, System.Math.Min(l, n - pos));
		}
	}
}
