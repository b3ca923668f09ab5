// Stand-in for the tween library's easing equations (motion.easing.Quad and Back): written from this project's callers.
namespace motion.easing {
	public class Quad {
		internal sealed class Fn : global::haxe.lang.HxObject, global::motion.easing.IEasing {
			public Fn(global::System.Func<double, double> f) { this.f = f; }
			readonly global::System.Func<double, double> f;
			public double calculate(double k) { return this.f(k); }
			public double ease(double t, double b, double c, double d) { return c * this.f(t / d) + b; }
		}

		static readonly global::motion.easing.IEasing _easeIn = new Fn(k => k * k);
		static readonly global::motion.easing.IEasing _easeOut = new Fn(k => -k * (k - 2));
		static readonly global::motion.easing.IEasing _easeInOut = new Fn(k => k < 0.5 ? 2 * k * k : -2 * (k - 1) * (k - 1) + 1);

		public static global::motion.easing.IEasing get_easeIn() { return _easeIn; }
		public static global::motion.easing.IEasing get_easeOut() { return _easeOut; }
		public static global::motion.easing.IEasing get_easeInOut() { return _easeInOut; }
	}

	public class Back {
		static readonly global::motion.easing.IEasing _easeIn = new Quad.Fn(k => k * k * (2.70158 * k - 1.70158));

		public static global::motion.easing.IEasing get_easeIn() { return _easeIn; }
	}
}
