// Stand-in for the Haxe C# standard library (List<T>): written from this project's callers.
public class List<T> : global::haxe.lang.HxObject, global::List {
	class Node {
		public T v;
		public Node n;
	}

	Node h;
	Node q;
	public int length;

	public List() {
	}

	public void @add(T x) {
		Node c = new Node { v = x };
		if (this.h == null) this.h = c;
		else this.q.n = c;
		this.q = c;
		this.length++;
	}

	public void push(T x) {
		this.h = new Node { v = x, n = this.h };
		if (this.q == null) this.q = this.h;
		this.length++;
	}

	public global::haxe.lang.Null<T> first() {
		return this.h == null ? default(global::haxe.lang.Null<T>) : new global::haxe.lang.Null<T>(this.h.v, true);
	}

	public global::haxe.lang.Null<T> last() {
		return this.q == null ? default(global::haxe.lang.Null<T>) : new global::haxe.lang.Null<T>(this.q.v, true);
	}

	public global::haxe.lang.Null<T> pop() {
		if (this.h == null) return default(global::haxe.lang.Null<T>);
		T x = this.h.v;
		this.h = this.h.n;
		if (this.h == null) this.q = null;
		this.length--;
		return new global::haxe.lang.Null<T>(x, true);
	}

	public bool @remove(T x) {
		for (Node p = null, c = this.h; c != null; p = c, c = c.n) {
			if (!System.Collections.Generic.EqualityComparer<T>.Default.Equals(c.v, x)) continue;
			if (p == null) this.h = c.n;
			else p.n = c.n;
			if (this.q == c) this.q = p;
			this.length--;
			return true;
		}
		return false;
	}

	public void clear() {
		this.h = this.q = null;
		this.length = 0;
	}

	public object iterator() {
		Node c = this.h;
		return new global::haxe.lang.HxIterator<T>(() => c != null, () => {
			T x = c.v;
			c = c.n;
			return x;
		});
	}

	public static global::List<T1> __hx_cast<T1>(global::List me) {
		return me == null ? null : (me as global::List<T1> ?? (global::List<T1>) me.List_cast<T1>());
	}

	public object List_cast<T1>() {
		if (this is global::List<T1>) return this;
		global::List<T1> r = new global::List<T1>();
		for (Node c = this.h; c != null; c = c.n) r.@add(global::haxe.lang.Runtime.genericCast<T1>(c.v));
		return r;
	}

	public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
		return hash == 520590566 ? this.length : base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
	}

	public override object __hx_invokeField(string field, int hash, global::Array dynargs) {
		if (hash == 328878574) return this.iterator();
		if (hash == 1247875546) {
			this.push(global::haxe.lang.Runtime.genericCast<T>(dynargs[0]));
			return null;
		}
		return base.__hx_invokeField(field, hash, dynargs);
	}
}
