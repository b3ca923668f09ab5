// Stand-in for the Haxe C# standard library (haxe.ds.StringMap<T>): written from this project's callers.
namespace haxe.ds {
	public class StringMap<T> : global::haxe.lang.HxObject, global::haxe.ds.StringMap, System.Collections.IEnumerable {
		System.Collections.Generic.Dictionary<string, T> d = new System.Collections.Generic.Dictionary<string, T>();

		public StringMap() {
		}

		public void @set(string k, T v) {
			this.d[k] = v;
		}

		public global::haxe.lang.Null<T> @get(string k) {
			T v;
			return this.d.TryGetValue(k, out v) ? new global::haxe.lang.Null<T>(v, true) : default(global::haxe.lang.Null<T>);
		}

		public bool exists(string k) {
			return this.d.ContainsKey(k);
		}

		public bool @remove(string k) {
			return this.d.Remove(k);
		}

		public object iterator() {
			return new global::Array<T>(System.Linq.Enumerable.ToArray(this.d.Values)).iterator();
		}

		public object keys() {
			return new global::Array<string>(System.Linq.Enumerable.ToArray(this.d.Keys)).iterator();
		}

		/// <summary>The entries as DictionaryEntry, for haxe.Json.</summary>
		public System.Collections.IEnumerator GetEnumerator() {
			return ((System.Collections.IDictionary) this.d).GetEnumerator();
		}

		public static global::haxe.ds.StringMap<T1> __hx_cast<T1>(global::haxe.ds.StringMap me) {
			return me == null ? null : (me as global::haxe.ds.StringMap<T1> ?? (global::haxe.ds.StringMap<T1>) me.haxe_ds_StringMap_cast<T1>());
		}

		public object haxe_ds_StringMap_cast<T1>() {
			if (this is global::haxe.ds.StringMap<T1>) return this;
			global::haxe.ds.StringMap<T1> r = new global::haxe.ds.StringMap<T1>();
			foreach (System.Collections.Generic.KeyValuePair<string, T> kv in this.d) r.d[kv.Key] = global::haxe.lang.Runtime.genericCast<T1>(kv.Value);
			return r;
		}
	}
}
