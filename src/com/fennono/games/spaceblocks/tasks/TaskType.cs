/*
 * Task kinds: idle is 0 and the default, then five job types through research at 5.
 */
namespace com {
	namespace fennono {
		namespace games {
			namespace spaceblocks {
				namespace tasks {
					public enum TaskType : int {
						idle,
						reactor,
						supply,
						construction,
						weapons,
						research,
					}


				}
			}
		}
	}
}
