// Stand-in for the Haxe C# runtime (DynamicObject): written from this project's callers.
namespace haxe.lang {
	public class DynamicObject : global::haxe.lang.HxObject {
		global::Array<int> hashes;
		global::Array<object> values;
		global::Array<int> numHashes;
		global::Array<double> numValues;

		public DynamicObject() : this(new global::Array<int>(), new global::Array<object>(), new global::Array<int>(), new global::Array<double>()) {
		}

		public DynamicObject(global::Array<int> hashes, global::Array<object> values, global::Array<int> numHashes, global::Array<double> numValues) {
			this.hashes = hashes;
			this.values = values;
			this.numHashes = numHashes;
			this.numValues = numValues;
		}

		static int find(global::Array<int> a, int hash) {
			return System.Array.BinarySearch(a.__a, 0, a.length, hash);
		}

		public override bool __hx_deleteField(string field, int hash) {
			int i = find(this.hashes, hash);
			if (i >= 0) {
				this.hashes.splice(i, 1);
				this.values.splice(i, 1);
				return true;
			}
			i = find(this.numHashes, hash);
			if (i < 0) return false;
			this.numHashes.splice(i, 1);
			this.numValues.splice(i, 1);
			return true;
		}

		public override object __hx_lookupField(string field, int hash, bool throwErrors, bool isCheck) {
			int i = find(this.hashes, hash);
			if (i >= 0) return this.values[i];
			i = find(this.numHashes, hash);
			if (i >= 0) return this.numValues[i];
			return isCheck ? global::haxe.lang.Runtime.undefined : null;
		}

		public override double __hx_lookupField_f(string field, int hash, bool throwErrors) {
			int i = find(this.numHashes, hash);
			if (i >= 0) return this.numValues[i];
			i = find(this.hashes, hash);
			return i >= 0 ? global::haxe.lang.Runtime.toDouble(this.values[i]) : 0.0;
		}

		public override object __hx_lookupSetField(string field, int hash, object value) {
			int i = find(this.numHashes, hash);
			if (i >= 0) {
				this.numHashes.splice(i, 1);
				this.numValues.splice(i, 1);
			}
			i = find(this.hashes, hash);
			if (i >= 0) {
				this.values[i] = value;
			}
			else {
				this.hashes.insert(~i, hash);
				this.values.insert(~i, value);
			}
			return value;
		}

		public override double __hx_lookupSetField_f(string field, int hash, double value) {
			int i = find(this.hashes, hash);
			if (i >= 0) {
				this.hashes.splice(i, 1);
				this.values.splice(i, 1);
			}
			i = find(this.numHashes, hash);
			if (i >= 0) {
				this.numValues[i] = value;
			}
			else {
				this.numHashes.insert(~i, hash);
				this.numValues.insert(~i, value);
			}
			return value;
		}

		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			return this.__hx_lookupField_f(field, hash, throwErrors);
		}

		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			return this.__hx_lookupSetField_f(field, hash, value);
		}

		public override object __hx_invokeField(string field, int hash, global::Array dynargs) {
			global::haxe.lang.Function f = this.__hx_lookupField(field, hash, false, false) as global::haxe.lang.Function;
			if (f == null) throw new global::haxe.lang.HaxeException("Cannot call field " + field);
			return f.__hx_invokeDynamic(dynargs);
		}

		public override void __hx_getFields(global::Array<object> baseArr) {
			for (int i = 0; i < this.hashes.length; i++) baseArr.push(global::haxe.lang.FieldLookup.lookupHash(this.hashes[i]));
			for (int i = 0; i < this.numHashes.length; i++) baseArr.push(global::haxe.lang.FieldLookup.lookupHash(this.numHashes[i]));
		}

		/// <summary>
		/// Lists every field without first calling a "toString" field stored in the object, which
		/// the Haxe runtime's DynamicObject.toString does when one is set.
		/// </summary>
		public override string ToString() {
			global::Array<object> f = new global::Array<object>();
			this.__hx_getFields(f);
			System.Text.StringBuilder b = new System.Text.StringBuilder("{");
			for (int i = 0; i < f.length; i++) {
				string n = (string) f[i];
				b.Append(i == 0 ? " " : ", ").Append(n).Append(" : ").Append(global::Std.@string(this.__hx_lookupField(n, global::haxe.lang.FieldLookup.hash(n), false, false)));
			}
			return b.Append(f.length == 0 ? "}" : " }").ToString();
		}
	}
}
