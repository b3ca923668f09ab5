/*
 * Ten mission kinds numbered from 0 in declaration order; researchAnyMonolith is value 0, so an
 * unset MissionType field reads as it.
 */
namespace com {
	namespace fennono {
		namespace games {
			namespace spaceblocks {
				public enum MissionType : int {
					researchAnyMonolith,
					researchAllMonoliths,
					lastManyWaves,
					researchAllMonolithsFast,
					researchAllMonolithsPlus,
					lastManyWavesPlus,
					researchAllMonolithsFastPlus,
					lastManyWavesNoUpgrade,
					extractManyResources,
					lastManyWavesNoBarracks,
				}


			}
		}
	}
}
