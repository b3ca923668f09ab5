// Stand-in for the Haxe C# runtime (Function, Closure): written from this project's callers.
namespace haxe.lang {
	public class Function : global::haxe.lang.HxObject {
		int arity;

		public Function(int arity, int type) {
			this.arity = arity;
		}

		static object arg(double f, object d) {
			return d == global::haxe.lang.Runtime.undefined ? (object) f : d;
		}

		public virtual object __hx_invoke0_o() {
			return this.__hx_invokeDynamic(new global::Array<object>(new object[]{}));
		}

		public virtual object __hx_invoke1_o(double f1, object d1) {
			return this.__hx_invokeDynamic(new global::Array<object>(new object[]{arg(f1, d1)}));
		}

		public virtual object __hx_invoke2_o(double f1, double f2, object d1, object d2) {
			return this.__hx_invokeDynamic(new global::Array<object>(new object[]{arg(f1, d1), arg(f2, d2)}));
		}

		public virtual object __hx_invokeDynamic(global::Array args) {
			switch (this.arity >= 0 ? this.arity : global::haxe.lang.Runtime.len(args)) {
				case 0: return this.__hx_invoke0_o();
				case 1: return this.__hx_invoke1_o(0, args[0]);
				// Calls with three or more arguments land here and lose everything past the
				// second. The Haxe runtime passes them all on.
				default: return this.__hx_invoke2_o(0, 0, args[0], args[1]);
			}
		}
	}


	public class Closure : global::haxe.lang.Function {
		public object target;
		public string field;
		public int hash;

		public Closure(object target, string field, int hash) : base(-1, 0) {
			this.target = target;
			this.field = field;
			this.hash = hash;
		}

		public override object __hx_invokeDynamic(global::Array args) {
			return global::haxe.lang.Runtime.callField(this.target, this.field, this.hash, args);
		}

		public override bool Equals(object o) {
			global::haxe.lang.Closure c = o as global::haxe.lang.Closure;
			return c != null && object.Equals(c.target, this.target) && c.field == this.field;
		}

		public override int GetHashCode() {
			return (this.target == null ? 0 : this.target.GetHashCode()) ^ this.field.GetHashCode();
		}
	}
}
