/*
 * Input modes: _null is 0 and the default, move is 1, pan is 2.
 */
namespace com {
	namespace fennono {
		namespace games {
			namespace spaceblocks {
				namespace managers {
					public enum InputMode : int {
						_null,
						move,
						pan,
					}


				}
			}
		}
	}
}
