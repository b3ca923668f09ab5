/*
 * Three enemy kinds; scout is 0 and default, then worm and pyramid.
 */
namespace com {
	namespace fennono {
		namespace games {
			namespace spaceblocks {
				namespace actors {
					public enum EnemyType : int {
						scout,
						worm,
						pyramid,
					}


				}
			}
		}
	}
}
