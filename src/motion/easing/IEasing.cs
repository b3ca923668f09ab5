/*
 * Easing contract: calculate maps progress k; ease takes time, start, change and duration.
 */
namespace motion {
	namespace easing {
		public interface IEasing : global::haxe.lang.IHxObject {
			double calculate(double k);

			double ease(double t, double b, double c, double d);

		}


	}
}
