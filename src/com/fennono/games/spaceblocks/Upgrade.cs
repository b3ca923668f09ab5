/*
 * Eight upgrade kinds, valued 0 (weaponRange) through 7 (instantCrew) in declaration order.
 */
namespace com {
	namespace fennono {
		namespace games {
			namespace spaceblocks {
				public enum Upgrade : int {
					weaponRange,
					minionSpeed,
					betterHarvesters,
					delaySpawn,
					instabuilders,
					minionBoost,
					infiniteMaterials,
					instantCrew,
				}


			}
		}
	}
}
