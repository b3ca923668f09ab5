// Stand-in for the polygonal library's ParkMiller random generator: written from this project's callers.
namespace de.polygonal.core.math.random {
	public class ParkMiller {
		public ParkMiller(global::haxe.lang.Null<int> seed) {
			long s = (seed.hasValue ? seed.value : 1) % 2147483647L;
			this._seed = s <= 0 ? s + 2147483646L : s;
		}

		long _seed;

		public double randomFloat() {
			this._seed = this._seed * 16807L % 2147483647L;
			return this._seed / 2147483647.0;
		}
	}
}
