/*
 * Seven resource kinds; _null is 0 and so the default, and empty is last at 6.
 */
namespace com {
	namespace fennono {
		namespace games {
			namespace spaceblocks {
				public enum Resource : int {
					_null,
					material,
					energy,
					rawfood,
					food,
					weapon,
					empty,
				}


			}
		}
	}
}
