// Stand-in for the Haxe C# standard library (Array<T>): written from this project's callers.
public class Array<T> : global::haxe.lang.HxObject, global::Array {
	public T[] __a;
	public int length;

	public Array(T[] native) {
		this.__a = native;
		this.length = native.Length;
	}

	public Array() : this(new T[0]) {
	}

	void grow(int n) {
		if (n > this.__a.Length) System.Array.Resize(ref this.__a, System.Math.Max(n, this.__a.Length * 2));
	}

	public T this[int i] {
		get { return (uint) i < (uint) this.length ? this.__a[i] : default(T); }
		set {
			if (i >= this.length) {
				this.grow(i + 1);
				this.length = i + 1;
			}
			this.__a[i] = value;
		}
	}

	object global::Array.this[int i] {
		get { return this[i]; }
		set { this[i] = global::haxe.lang.Runtime.genericCast<T>(value); }
	}

	public int push(T x) {
		this.grow(this.length + 1);
		this.__a[this.length++] = x;
		return this.length;
	}

	public global::haxe.lang.Null<T> pop() {
		if (this.length == 0) return default(global::haxe.lang.Null<T>);
		T x = this.__a[--this.length];
		this.__a[this.length] = default(T);
		return new global::haxe.lang.Null<T>(x, true);
	}

	public global::haxe.lang.Null<T> shift() {
		if (this.length == 0) return default(global::haxe.lang.Null<T>);
		T x = this.__a[0];
		this.splice(0, 1);
		return new global::haxe.lang.Null<T>(x, true);
	}

	public void unshift(T x) {
		this.insert(0, x);
	}

	public void insert(int pos, T x) {
		if (pos < 0) pos = System.Math.Max(0, this.length + pos);
		if (pos > this.length) pos = this.length;
		this.grow(this.length + 1);
		System.Array.Copy(this.__a, pos, this.__a, pos + 1, this.length - pos);
		this.__a[pos] = x;
		this.length++;
	}

	public bool remove(T x) {
		int i = System.Array.IndexOf(this.__a, x, 0, this.length);
		if (i < 0) return false;
		this.splice(i, 1);
		return true;
	}

	public global::Array<T> splice(int pos, int len) {
		if (pos < 0) pos = System.Math.Max(0, this.length + pos);
		if (pos > this.length) pos = this.length;
		len = System.Math.Max(0, System.Math.Min(len, this.length - pos));
		T[] r = new T[len];
		System.Array.Copy(this.__a, pos, r, 0, len);
		System.Array.Copy(this.__a, pos + len, this.__a, pos, this.length - pos - len);
		this.length -= len;
		System.Array.Clear(this.__a, this.length, len);
		return new global::Array<T>(r);
	}

	public global::Array<T> copy() {
		T[] r = new T[this.length];
		System.Array.Copy(this.__a, r, this.length);
		return new global::Array<T>(r);
	}

	public object iterator() {
		int i = 0;
		return new global::haxe.lang.HxIterator<T>(() => i < this.length, () => this[i++]);
	}

	public static global::Array<T1> __hx_cast<T1>(global::Array me) {
		return me == null ? null : (me as global::Array<T1> ?? (global::Array<T1>) me.Array_cast<T1>());
	}

	public object Array_cast<T1>() {
		if (this is global::Array<T1>) return this;
		T1[] r = new T1[this.length];
		for (int i = 0; i < r.Length; i++) r[i] = global::haxe.lang.Runtime.genericCast<T1>(this.__a[i]);
		return new global::Array<T1>(r);
	}

	public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
		switch (hash) {
			case 520590566: return this.length;
			case 1247875546: case 1915412854: case 328878574: case 5594513: case 2082663554: return new global::haxe.lang.Closure(this, field, hash);
			default: return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
		}
	}

	public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
		return hash == 520590566 ? this.length : base.__hx_getField_f(field, hash, throwErrors, handleProperties);
	}

	public override object __hx_invokeField(string field, int hash, global::Array dynargs) {
		switch (hash) {
			case 1247875546: return this.push(global::haxe.lang.Runtime.genericCast<T>(dynargs[0]));
			case 1915412854: return this[global::haxe.lang.Runtime.toInt(dynargs[0])];
			case 328878574: return this.iterator();
			case 5594513: return this.pop().toDynamic();
			case 2082663554: return this.shift().toDynamic();
			default: return base.__hx_invokeField(field, hash, dynargs);
		}
	}

	public override string ToString() {
		string[] s = new string[this.length];
		for (int i = 0; i < s.Length; i++) s[i] = global::Std.@string(this.__a[i]);
		return "[" + string.Join(",", s) + "]";
	}
}
