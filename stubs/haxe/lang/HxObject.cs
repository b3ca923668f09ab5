// Stand-in for the Haxe C# runtime (haxe.lang core types): written from this project's callers.
namespace haxe.lang {
	public interface IGenericObject {
	}


	public class HxObject : global::haxe.lang.IHxObject {
		public virtual bool __hx_deleteField(string field, int hash) {
			return false;
		}

		public virtual object __hx_lookupField(string field, int hash, bool throwErrors, bool isCheck) {
			object v;
			// The stub falls back to CLR reflection on this object's fields, properties and
			// methods. In the Haxe runtime, generated classes answer by hash, and the base lookup
			// does not reflect.
			if (global::haxe.lang.Runtime.clrGet(this, field, true, out v)) return v;
			if (isCheck) return global::haxe.lang.Runtime.undefined;
			if (throwErrors) throw new global::haxe.lang.HaxeException("Field not found: " + field);
			return null;
		}

		public virtual double __hx_lookupField_f(string field, int hash, bool throwErrors) {
			return global::haxe.lang.Runtime.toDouble(this.__hx_lookupField(field, hash, throwErrors, false));
		}

		public virtual object __hx_lookupSetField(string field, int hash, object value) {
			if (!global::haxe.lang.Runtime.clrSet(this, field, value)) throw new global::haxe.lang.HaxeException("Cannot set field " + field);
			return value;
		}

		public virtual double __hx_lookupSetField_f(string field, int hash, double value) {
			this.__hx_lookupSetField(field, hash, value);
			return value;
		}

		public virtual double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			this.__hx_setField(field, hash, value, handleProperties);
			return value;
		}

		public virtual object __hx_setField(string field, int hash, object value, bool handleProperties) {
			return this.__hx_lookupSetField(field, hash, value);
		}

		public virtual object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			return this.__hx_lookupField(field, hash, throwErrors, isCheck);
		}

		public virtual double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			return global::haxe.lang.Runtime.toDouble(this.__hx_getField(field, hash, throwErrors, false, handleProperties));
		}

		public virtual object __hx_invokeField(string field, int hash, global::Array dynargs) {
			return global::haxe.lang.Runtime.slowCallField(this, field, dynargs);
		}

		public virtual void __hx_getFields(global::Array<object> baseArr) {
		}
	}


	public class HaxeException : System.Exception {
		public object obj;

		public HaxeException(object obj) : base(global::Std.@string(obj)) {
			this.obj = obj;
		}
	}


	public struct Null<T> {
		public T value;
		public bool hasValue;

		public Null(T value, bool hasValue) {
			this.value = value;
			this.hasValue = hasValue;
		}

		public object toDynamic() {
			return this.hasValue ? (object) this.value : null;
		}

		public static global::haxe.lang.Null<D> ofDynamic<D>(object o) {
			return o == null ? default(global::haxe.lang.Null<D>) : new global::haxe.lang.Null<D>(global::haxe.lang.Runtime.genericCast<D>(o), true);
		}
	}


	public class HxIterator<T> : global::haxe.lang.HxObject, global::haxe.lang.Iterator<T> {
		System.Func<bool> h;
		System.Func<T> n;

		public HxIterator(System.Func<bool> h, System.Func<T> n) {
			this.h = h;
			this.n = n;
		}

		public bool hasNext() {
			return this.h();
		}

		public T next() {
			return this.n();
		}

		public object haxe_lang_Iterator_cast<T1>() {
			System.Func<T> n = this.n;
			return this is global::haxe.lang.Iterator<T1> ? this : new global::haxe.lang.HxIterator<T1>(this.h, () => global::haxe.lang.Runtime.genericCast<T1>(n()));
		}

		public override object __hx_invokeField(string field, int hash, global::Array dynargs) {
			if (hash == 407283053) return this.hasNext();
			if (hash == 1224901875) return this.next();
			return base.__hx_invokeField(field, hash, dynargs);
		}
	}
}
