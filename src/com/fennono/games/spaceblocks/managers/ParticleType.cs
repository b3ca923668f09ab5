/*
 * Particle effect kinds valued 0 to 7; the four resourceSpawn entries follow the Resource order
 * material, energy, rawfood, food.
 */
namespace com {
	namespace fennono {
		namespace games {
			namespace spaceblocks {
				namespace managers {
					public enum ParticleType : int {
						explosion,
						enemyExplosion,
						minionExplosion,
						resourceSpawnMaterial,
						resourceSpawnEnergy,
						resourceSpawnRawfood,
						resourceSpawnFood,
						minionSpawn,
					}


				}
			}
		}
	}
}
