/*
 * Sound effect identifiers numbered from 0 (room_move) to 38 (menu_hover) in declaration order,
 * grouped by prefix for rooms, minions, flyers, monoliths and menus. Inserting a member anywhere
 * but the end shifts the integer value of every later member.
 */
namespace com {
	namespace fennono {
		namespace games {
			namespace spaceblocks {
				public enum Sfx : int {
					room_move,
					room_rotate,
					room_type_select,
					room_place,
					room_place_cancel,
					room_place_invalid,
					room_sell,
					room_build_cancel,
					room_build_complete,
					room_select,
					room_prioritize,
					minion_fire,
					minion_die,
					minion_task_toggle,
					minion_task_assign,
					minion_task_cancel,
					minion_spawn,
					minion_resource_pickup,
					minion_resource_drop,
					minion_pickup_weapon,
					minion_boost,
					minion_research,
					flyer_die,
					flyer_fire,
					flyer_spawn,
					flyer_warning,
					flyer_ambience,
					scout_ping,
					monolith_unlock,
					monolith_discover,
					flyer_wave_complete,
					logo_sound,
					ending,
					mission_complete,
					instabuilder_spawn,
					instabuilder_die,
					menu_select,
					menu_error,
					menu_hover,
				}


			}
		}
	}
}
