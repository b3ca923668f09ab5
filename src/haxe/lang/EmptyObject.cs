/*
 * Single-member marker enum; passing EMPTY selects the constructors that skip setup.
 */
namespace haxe {
	namespace lang {
		public enum EmptyObject : int {
			EMPTY,
		}


	}
}
