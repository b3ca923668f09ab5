/*
 * Grid cell kinds; _null is 0 and so the default, followed by eleven kinds up to monolith at 11.
 */
namespace com {
	namespace fennono {
		namespace games {
			namespace spaceblocks {
				namespace grid {
					public enum CellType : int {
						_null,
						weapon,
						barrack,
						harvester,
						reactor,
						garden,
						kitchen,
						floor,
						core,
						resourceMaterial,
						enemy,
						monolith,
					}


				}
			}
		}
	}
}
