/*
 * Three minion kinds; none has value 0, so it is the default.
 */
namespace com {
	namespace fennono {
		namespace games {
			namespace spaceblocks {
				public enum MinionType : int {
					none,
					normal,
					instabuilder,
				}


			}
		}
	}
}
