// Stand-in for the Haxe C# standard library (Reflect, Type): written from this project's callers.
public static class Reflect {
	public static object @field(object o, string f) {
		global::haxe.lang.IHxObject h = o as global::haxe.lang.IHxObject;
		return h != null ? h.__hx_getField(f, global::haxe.lang.FieldLookup.hash(f), false, false, false) : global::haxe.lang.Runtime.getField(o, f, 0, false);
	}

	public static object getProperty(object o, string f) {
		return global::haxe.lang.Runtime.getField(o, f, global::haxe.lang.FieldLookup.hash(f), false);
	}

	public static void setField(object o, string f, object v) {
		global::haxe.lang.IHxObject h = o as global::haxe.lang.IHxObject;
		if (h != null) h.__hx_setField(f, global::haxe.lang.FieldLookup.hash(f), v, false);
		else global::haxe.lang.Runtime.setField(o, f, 0, v);
	}

	public static bool hasField(object o, string f) {
		global::haxe.lang.IHxObject h = o as global::haxe.lang.IHxObject;
		object v;
		return h != null ? h.__hx_getField(f, global::haxe.lang.FieldLookup.hash(f), false, true, false) != global::haxe.lang.Runtime.undefined : global::haxe.lang.Runtime.clrGet(o, f, true, out v);
	}

	public static global::Array<object> fields(object o) {
		global::Array<object> a = new global::Array<object>();
		global::haxe.lang.IHxObject h = o as global::haxe.lang.IHxObject;
		if (h != null) h.__hx_getFields(a);
		return a;
	}
}


public static class Type {
	public static int enumIndex(object e) {
		return System.Convert.ToInt32(e);
	}

	public static bool enumEq<T>(T a, T b) {
		return object.Equals(a, b);
	}

	public static T createEnumIndex<T>(System.Type e, int index, global::Array @params) {
		return (T) System.Enum.ToObject(e, index);
	}

	public static global::Array<T> allEnums<T>(System.Type e) {
		System.Array v = System.Enum.GetValues(e);
		T[] r = new T[v.Length];
		for (int i = 0; i < r.Length; i++) r[i] = (T) v.GetValue(i);
		return new global::Array<T>(r);
	}

	public static global::Array<object> getEnumConstructs(System.Type e) {
		return new global::Array<object>(System.Array.ConvertAll<string, object>(System.Enum.GetNames(e), s => s));
	}

	public static System.Type getClass<T>(T o) {
		return o == null ? null : o.GetType();
	}

	public static string getClassName(System.Type c) {
		string n = c.FullName;
		return n.StartsWith("haxe.root.") ? n.Substring(10) : n;
	}

	public static System.Type resolveClass(string name) {
		foreach (System.Reflection.Assembly a in System.AppDomain.CurrentDomain.GetAssemblies()) {
			System.Type t = a.GetType(name);
			if (t != null) return t;
		}
		return null;
	}

	public static T createEmptyInstance<T>(System.Type c) {
		System.Reflection.MethodInfo m = c.GetMethod("__hx_createEmpty", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static);
		// Hand-written classes (Room, Core, MonolithRoom) have none: made without a constructor too.
		return (T) (m != null ? m.Invoke(null, null) : System.Runtime.CompilerServices.RuntimeHelpers.GetUninitializedObject(c));
	}
}
