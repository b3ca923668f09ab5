/*
 * Holds the game's tunable values as public static fields and turns CellType, TaskType, Upgrade,
 * MissionType and Resource values into display names, descriptions, colors and room prices. A
 * static constructor gives the fields their starting values before the class is first used.
 * Because the fields are not readonly, other code may overwrite them later, and the lookup methods
 * read the current values on each call. Each lookup switches on the integer value of its argument
 * and falls back to a default for unlisted values. getMissionDescription also calls
 * getGameModeName to tag its texts with a mode name.
 */
using System;
using com.fennono.games.spaceblocks.grid;
using com.fennono.games.spaceblocks.tasks;
using haxe.lang;

namespace com.fennono.games.spaceblocks{
	/// <summary>
	/// Inherits HxObject; every field is static, so all instances share the same values and an
	/// instance carries no state of its own.
	/// </summary>
	public class Settings : HxObject
	{
		public    static int STAGE_W;
		
		public    static int STAGE_H;
		
		public    static bool SCREEN_SMALL;
		
		public    static double SCREEN_SCALING;
		
		public    static double ZOOM_DEFAULT;
		
		public    static double ZOOM_MIN;
		
		public    static double ZOOM_MAX;
		
		public    static bool TUTORIAL_ENABLED;
		
		public    static bool MUSIC_ENABLED;
		
		public    static bool COLORBLIND_ENABLED;
		
		public    static bool FULLSCREEN_ENABLED;
		
		public    static bool ACHIEVEMENTS_ENABLED;
		
		public    static double FORCE_SCREEN_SCALING;
		
		public    static int GAME_MODE;
		
		public    static int SAVE_VERSION;
		
		public    static bool COMPRESS_SAVE;
		
		public    static string BUILD_VERSION;
		
		public    static string BUILD_TIMESTAMP;
		
		public    static string BUILD_EDITION;
		
		public    static double DEFAULT_GAME_SPEED;
		
		public    static double SOUND_MUSIC_FADEIN_DURATION;
		
		public    static double SOUND_MUSIC_FADEOUT_DURATION;
		
		public    static int AUTOSAVE_FREQUENCY;
		
		public    static int GUI_TOP_END;
		
		public    static int GUI_BOTTOM_HEIGHT;
		
		public    static int OFFSCREEN_ENEMY_PAD;
		
		public    static int CELL_SIZE;
		
		public    static int GRID_SIZE;
		
		public    static int CELL_LINK_W;
		
		public    static int CELL_LINK_H;
		
		public    static int CELL_OUTLINE_W;
		
		public    static int CELL_OUTLINE_H;
		
		public    static int CELL_UNCONSTRUCTED_W;
		
		public    static int CELL_UNCONSTRUCTED_H;
		
		public    static int CELL_UNCONSTRUCTED_O;
		
		public    static int CELL_DOOR_W;
		
		public    static int CELL_DOOR_H;
		
		public    static int DOOR_MARKER_INNER_SIZE;
		
		public    static int DOOR_MARKER_OUTER_SIZE;
		
		public    static int COLOR_ROOM_BARRACK;
		
		public    static int COLOR_ROOM_HARVESTER;
		
		public    static int COLOR_ROOM_REACTOR;
		
		public    static int COLOR_ROOM_GARDEN;
		
		public    static int COLOR_ROOM_KITCHEN;
		
		public    static int COLOR_ROOM_WEAPON;
		
		public    static int COLOR_ROOM_CORE;
		
		public    static int COLOR_FLOOR;
		
		public    static int COLOR_BACKGROUND;
		
		public    static int COLOR_DOOR;
		
		public    static int COLOR_OUTLINE;
		
		public    static int COLOR_OVERLAP;
		
		public    static int COLOR_MATERIAL;
		
		public    static int COLOR_ENERGY;
		
		public    static int COLOR_RAW_FOOD;
		
		public    static int COLOR_FOOD;
		
		public    static int COLOR_ENEMY;
		
		public    static int COLOR_ENEMY_LASER;
		
		public    static int COLOR_WEAPON_LASER;
		
		public    static int COLOR_PRIORITY;
		
		public    static int COLOR_BRIGHT_FLOOR;
		
		public    static int CLICK_TIME_THRESHOLD;
		
		public    static double CLICK_DISTANCE_THRESHOLD;
		
		public    static double CLICK_BLOCK_DISTANCE_THRESHOLD;
		
		public    static double DRAG_BLOCK_DISTANCE_THRESHOLD;
		
		public    static double HARVESTER_SPEED;
		
		public    static double REACTOR_SPEED;
		
		public    static double GARDEN_SPEED;
		
		public    static double KITCHEN_SPEED;
		
		public    static double BARRACK_SPEED;
		
		public    static double WEAPON_SPEED;
		
		public    static double RESEARCH_SPEED;
		
		public    static double HARVESTER_CONSUME_MULTIPLIER;
		
		public    static double MINION_MOVE_SPEED;
		
		public    static bool MINION_BOOST_ENABLE;
		
		public    static int MINION_BOOST_MIN_DIST;
		
		public    static int MINION_BOOST_AMOUNT;
		
		public    static double MINION_BOOST_FALLOFF;
		
		public    static double MINION_BOOST_COOLDOWN_MIN;
		
		public    static double MINION_BOOST_COOLDOWN_MAX;
		
		public    static double MINION_MOVE_SPEED_VARIANCE;
		
		public    static double MINION_TASK_UPDATE_FREQ;
		
		public    static double MINION_HEAL_SPEED;
		
		public    static int MAX_FOOD;
		
		public    static int MAX_RAWFOOD;
		
		public    static int MAX_ENERGY;
		
		public    static int MAX_MATERIAL;
		
		public    static int START_ENERGY;
		
		public    static int START_MATERIAL;
		
		public    static int START_FOOD;
		
		public    static int START_MINIONS;
		
		public    static int MINIONS_PER_BARRACK;
		
		public    static int MINION_FOOD_COST;
		
		public    static double WEAPON_SCAN_DELAY;
		
		public    static double WEAPON_RANGE;
		
		public    static double WEAPON_RELOAD_DURATION;
		
		public    static double WEAPON_SHOOT_DURATION;
		
		public    static double WEAPON_DAMAGE;
		
		public    static int WEAPON_MAX_MINIONS;
		
		public    static int RESEARCH_MAX_MINIONS;
		
		public    static double ENEMY_SCAN_DELAY;
		
		public    static double ENEMY_RANGE;
		
		public    static double ENEMY_WORM_MOVE_SPEED;
		
		public    static double ENEMY_WORM_MOVE_SPEED_VARIANCE;
		
		public    static double ENEMY_WORM_RELOAD_DURATION;
		
		public    static double ENEMY_WORM_SHOOT_DURATION;
		
		public    static double ENEMY_WORM_DAMAGE;
		
		public    static double ENEMY_WORM_ALTITUDE;
		
		public    static double ENEMY_PYRAMID_MOVE_SPEED;
		
		public    static double ENEMY_PYRAMID_MOVE_SPEED_VARIANCE;
		
		public    static double ENEMY_PYRAMID_DAMAGE;
		
		public    static double ENEMY_PYRAMID_ALTITUDE;
		
		public    static double ENEMY_PYRAMID_RANGE;
		
		public    static double ENEMY_SCOUT_MOVE_SPEED;
		
		public    static double ENEMY_SCOUT_MOVE_SPEED_VARIANCE;
		
		public    static double ENEMY_SCOUT_RELOAD_DURATION;
		
		public    static double ENEMY_SCOUT_SHOOT_DURATION;
		
		public    static double ENEMY_SCOUT_DAMAGE;
		
		public    static double ENEMY_SCOUT_ALTITUDE;
		
		public    static double TASK_REACTOR_BOOST;
		
		public    static double TASK_WEAPON_BOOST;
		
		public    static double TASK_RESEARCH_BOOST;
		
		public    static double SELL_ROOM_RETURN_RATIO;
		
		public    static double ROOM_ACTIVITY_DECREASE;
		
		public    static double ROOM_ACTIVITY_MAX;
		
		public    static double ROOM_ACTIVITY_ADD_HOME;
		
		public    static double ROOM_ACTIVITY_ADD_SOURCE;
		
		public    static double ENEMY_SPAWN_DELAY;
		
		public    static double ENEMY_SPAWN_DELAY_UPGRADE;
		
		public    static double HARVESTER_CONSUME_MULTIPLIER_UPGRADE;
		
		public    static double MINION_MOVE_SPEED_UPGRADE;
		
		public    static double WEAPON_RANGE_UPGRADE;
		
		public    static double HARVESTER_SPEED_UPGRADE;
		
		public    static int INSTANT_CREW_COUNT;
		
		public    static int INSTABUILDER_COUNT;
		
		public    static double HASTE_GAME_SPEED;
		
		public    static double SPAWN_WARNING_TIME;
		
		public    static double SPAWN_SOUND_DELAY;
		
		public    static int SPAWN_AT_ROOM_COUNT;
		
		public    static double MAX_PAN;
		
		public    static double MAX_SCROLL_SPEED;
		
		public    static int MISSION_WAVES_TO_SURVIVE;
		
		public    static int MISSION_TIME_TO_RESEARCH;
		
		public    static int MISSION_TIME_TO_RESEARCH_PLUS;
		
		public    static int MISSION_MATERIAL_TO_EXTRACT;
		
		public    static int MISSION_WAVES_TO_SURVIVE_NO_BARRACKS;
		
		public    static int TUTORIAL_ROOM_HIGHLIGHT_FADEIN;
		
		public    static int PATHFINDER_DISTANCE_CACHE_EXPIRY;
		
		public    static int PATHFINDER_DISTANCE_CACHE_PURGE_SIZE;
		
		public    static int PATHFINDER_DISTANCE_CACHE_PURGE_DELAY;
		
		/// <summary>
		/// Runs once, before the first access to any Settings member, and assigns the fields top to
		/// bottom. The order matters wherever one field is computed from another, as with the CELL_
		/// sizes.
		/// </summary>
		static Settings()
		{
			global::com.fennono.games.spaceblocks.Settings.STAGE_W = 1280;
			global::com.fennono.games.spaceblocks.Settings.STAGE_H = 720;
			global::com.fennono.games.spaceblocks.Settings.SCREEN_SMALL = false;
			global::com.fennono.games.spaceblocks.Settings.SCREEN_SCALING = 1;
			// ZOOM_DEFAULT of 2 lies between ZOOM_MIN 0.5 and ZOOM_MAX 4.
			global::com.fennono.games.spaceblocks.Settings.ZOOM_DEFAULT = 2;
			global::com.fennono.games.spaceblocks.Settings.ZOOM_MIN = 0.5;
			global::com.fennono.games.spaceblocks.Settings.ZOOM_MAX = 4;
			global::com.fennono.games.spaceblocks.Settings.TUTORIAL_ENABLED = true;
			global::com.fennono.games.spaceblocks.Settings.MUSIC_ENABLED = true;
			global::com.fennono.games.spaceblocks.Settings.COLORBLIND_ENABLED = false;
			global::com.fennono.games.spaceblocks.Settings.FULLSCREEN_ENABLED = true;
			global::com.fennono.games.spaceblocks.Settings.ACHIEVEMENTS_ENABLED = true;
			global::com.fennono.games.spaceblocks.Settings.FORCE_SCREEN_SCALING = 0;
			global::com.fennono.games.spaceblocks.Settings.GAME_MODE = 0;
			global::com.fennono.games.spaceblocks.Settings.SAVE_VERSION = 11;
			global::com.fennono.games.spaceblocks.Settings.COMPRESS_SAVE = false;
			global::com.fennono.games.spaceblocks.Settings.BUILD_VERSION = "";
			global::com.fennono.games.spaceblocks.Settings.BUILD_TIMESTAMP = "";
			global::com.fennono.games.spaceblocks.Settings.BUILD_EDITION = "";
			// About 1/60. getFastForwardSpeed multiplies it by 10, and HASTE_GAME_SPEED's 0.025 is
			// 1.5 times this value.
			global::com.fennono.games.spaceblocks.Settings.DEFAULT_GAME_SPEED = 0.0166666666666666664;
			global::com.fennono.games.spaceblocks.Settings.SOUND_MUSIC_FADEIN_DURATION = 2;
			global::com.fennono.games.spaceblocks.Settings.SOUND_MUSIC_FADEOUT_DURATION = 2;
			// 60000 * 3 evaluates to 180000.
			global::com.fennono.games.spaceblocks.Settings.AUTOSAVE_FREQUENCY = 60000 * 3;
			global::com.fennono.games.spaceblocks.Settings.GUI_TOP_END = 96;
			global::com.fennono.games.spaceblocks.Settings.GUI_BOTTOM_HEIGHT = 112;
			global::com.fennono.games.spaceblocks.Settings.OFFSCREEN_ENEMY_PAD = 30;
			global::com.fennono.games.spaceblocks.Settings.CELL_SIZE = 45;
			global::com.fennono.games.spaceblocks.Settings.GRID_SIZE = 50;
			// CELL_SIZE must already be assigned above this line. A static int read before
			// assignment is 0, so moving these lines earlier would give CELL_LINK_W 0 and
			// CELL_OUTLINE_W 9.
			global::com.fennono.games.spaceblocks.Settings.CELL_LINK_W = global::com.fennono.games.spaceblocks.Settings.CELL_SIZE;
			global::com.fennono.games.spaceblocks.Settings.CELL_LINK_H = 4;
			// With the default CELL_SIZE this is 45 + 4 + 5 = 54.
			global::com.fennono.games.spaceblocks.Settings.CELL_OUTLINE_W = global::com.fennono.games.spaceblocks.Settings.CELL_SIZE + 4 + 5;
			// Depends on CELL_LINK_H being set just above: 4 - 1 = 3.
			global::com.fennono.games.spaceblocks.Settings.CELL_OUTLINE_H = global::com.fennono.games.spaceblocks.Settings.CELL_LINK_H - 1;
			global::com.fennono.games.spaceblocks.Settings.CELL_UNCONSTRUCTED_W = 36;
			global::com.fennono.games.spaceblocks.Settings.CELL_UNCONSTRUCTED_H = 3;
			global::com.fennono.games.spaceblocks.Settings.CELL_UNCONSTRUCTED_O = -5;
			global::com.fennono.games.spaceblocks.Settings.CELL_DOOR_W = 40;
			// Also derived from CELL_LINK_H: 4 + 1 = 5.
			global::com.fennono.games.spaceblocks.Settings.CELL_DOOR_H = global::com.fennono.games.spaceblocks.Settings.CELL_LINK_H + 1;
			global::com.fennono.games.spaceblocks.Settings.DOOR_MARKER_INNER_SIZE = 16;
			global::com.fennono.games.spaceblocks.Settings.DOOR_MARKER_OUTER_SIZE = 28;
			// Colors are stored as plain ints. getCellColor, getTaskColor and getResourceColor
			// return several of these fields directly, so editing one here also changes those
			// lookups.
			global::com.fennono.games.spaceblocks.Settings.COLOR_ROOM_BARRACK = 13855525;
			global::com.fennono.games.spaceblocks.Settings.COLOR_ROOM_HARVESTER = 11883395;
			global::com.fennono.games.spaceblocks.Settings.COLOR_ROOM_REACTOR = 5155232;
			global::com.fennono.games.spaceblocks.Settings.COLOR_ROOM_GARDEN = 8169518;
			global::com.fennono.games.spaceblocks.Settings.COLOR_ROOM_KITCHEN = 14721308;
			global::com.fennono.games.spaceblocks.Settings.COLOR_ROOM_WEAPON = 2913972;
			global::com.fennono.games.spaceblocks.Settings.COLOR_ROOM_CORE = 4407874;
			global::com.fennono.games.spaceblocks.Settings.COLOR_FLOOR = 8480091;
			global::com.fennono.games.spaceblocks.Settings.COLOR_BACKGROUND = 921879;
			global::com.fennono.games.spaceblocks.Settings.COLOR_DOOR = 12042178;
			global::com.fennono.games.spaceblocks.Settings.COLOR_OUTLINE = 13753053;
			global::com.fennono.games.spaceblocks.Settings.COLOR_OVERLAP = 13837605;
			global::com.fennono.games.spaceblocks.Settings.COLOR_MATERIAL = 9519718;
			global::com.fennono.games.spaceblocks.Settings.COLOR_ENERGY = 5882549;
			global::com.fennono.games.spaceblocks.Settings.COLOR_RAW_FOOD = 8383774;
			global::com.fennono.games.spaceblocks.Settings.COLOR_FOOD = 15575070;
			global::com.fennono.games.spaceblocks.Settings.COLOR_ENEMY = 13704220;
			global::com.fennono.games.spaceblocks.Settings.COLOR_ENEMY_LASER = 7929856;
			global::com.fennono.games.spaceblocks.Settings.COLOR_WEAPON_LASER = 9751029;
			global::com.fennono.games.spaceblocks.Settings.COLOR_PRIORITY = 14070349;
			global::com.fennono.games.spaceblocks.Settings.COLOR_BRIGHT_FLOOR = 13022123;
			global::com.fennono.games.spaceblocks.Settings.CLICK_TIME_THRESHOLD = 150;
			global::com.fennono.games.spaceblocks.Settings.CLICK_DISTANCE_THRESHOLD = 5.0;
			global::com.fennono.games.spaceblocks.Settings.CLICK_BLOCK_DISTANCE_THRESHOLD = 1.2;
			global::com.fennono.games.spaceblocks.Settings.DRAG_BLOCK_DISTANCE_THRESHOLD = 2.2;
			global::com.fennono.games.spaceblocks.Settings.HARVESTER_SPEED = 0.04;
			global::com.fennono.games.spaceblocks.Settings.REACTOR_SPEED = 0.025;
			global::com.fennono.games.spaceblocks.Settings.GARDEN_SPEED = 0.05;
			global::com.fennono.games.spaceblocks.Settings.KITCHEN_SPEED = 0.1;
			global::com.fennono.games.spaceblocks.Settings.BARRACK_SPEED = 0.25;
			// The only negative rate among the room speeds; RESEARCH_SPEED below is 0.
			global::com.fennono.games.spaceblocks.Settings.WEAPON_SPEED = -0.3;
			global::com.fennono.games.spaceblocks.Settings.RESEARCH_SPEED = 0;
			global::com.fennono.games.spaceblocks.Settings.HARVESTER_CONSUME_MULTIPLIER = 1;
			global::com.fennono.games.spaceblocks.Settings.MINION_MOVE_SPEED = 1;
			global::com.fennono.games.spaceblocks.Settings.MINION_BOOST_ENABLE = false;
			global::com.fennono.games.spaceblocks.Settings.MINION_BOOST_MIN_DIST = 5;
			global::com.fennono.games.spaceblocks.Settings.MINION_BOOST_AMOUNT = 20;
			global::com.fennono.games.spaceblocks.Settings.MINION_BOOST_FALLOFF = 6.5;
			global::com.fennono.games.spaceblocks.Settings.MINION_BOOST_COOLDOWN_MIN = 2;
			global::com.fennono.games.spaceblocks.Settings.MINION_BOOST_COOLDOWN_MAX = 3;
			global::com.fennono.games.spaceblocks.Settings.MINION_MOVE_SPEED_VARIANCE = 0.1;
			global::com.fennono.games.spaceblocks.Settings.MINION_TASK_UPDATE_FREQ = 2;
			global::com.fennono.games.spaceblocks.Settings.MINION_HEAL_SPEED = 0.05;
			// The four MAX_ values all start at 4, below the START_ amounts of 15, 10 and 8 that
			// follow.
			global::com.fennono.games.spaceblocks.Settings.MAX_FOOD = 4;
			global::com.fennono.games.spaceblocks.Settings.MAX_RAWFOOD = 4;
			global::com.fennono.games.spaceblocks.Settings.MAX_ENERGY = 4;
			global::com.fennono.games.spaceblocks.Settings.MAX_MATERIAL = 4;
			global::com.fennono.games.spaceblocks.Settings.START_ENERGY = 15;
			global::com.fennono.games.spaceblocks.Settings.START_MATERIAL = 10;
			global::com.fennono.games.spaceblocks.Settings.START_FOOD = 8;
			global::com.fennono.games.spaceblocks.Settings.START_MINIONS = 2;
			// getRoomDescription's text for quarters says "two additional minions" as a literal
			// and does not read this field.
			global::com.fennono.games.spaceblocks.Settings.MINIONS_PER_BARRACK = 2;
			global::com.fennono.games.spaceblocks.Settings.MINION_FOOD_COST = 2;
			global::com.fennono.games.spaceblocks.Settings.WEAPON_SCAN_DELAY = 0.5;
			global::com.fennono.games.spaceblocks.Settings.WEAPON_RANGE = 3;
			global::com.fennono.games.spaceblocks.Settings.WEAPON_RELOAD_DURATION = 0.1;
			global::com.fennono.games.spaceblocks.Settings.WEAPON_SHOOT_DURATION = 0.2;
			global::com.fennono.games.spaceblocks.Settings.WEAPON_DAMAGE = 0.2;
			global::com.fennono.games.spaceblocks.Settings.WEAPON_MAX_MINIONS = 2;
			global::com.fennono.games.spaceblocks.Settings.RESEARCH_MAX_MINIONS = 3;
			global::com.fennono.games.spaceblocks.Settings.ENEMY_SCAN_DELAY = 1;
			global::com.fennono.games.spaceblocks.Settings.ENEMY_RANGE = 3;
			global::com.fennono.games.spaceblocks.Settings.ENEMY_WORM_MOVE_SPEED = 2;
			global::com.fennono.games.spaceblocks.Settings.ENEMY_WORM_MOVE_SPEED_VARIANCE = 1;
			global::com.fennono.games.spaceblocks.Settings.ENEMY_WORM_RELOAD_DURATION = 0.6;
			global::com.fennono.games.spaceblocks.Settings.ENEMY_WORM_SHOOT_DURATION = 0.2;
			global::com.fennono.games.spaceblocks.Settings.ENEMY_WORM_DAMAGE = 0.25;
			global::com.fennono.games.spaceblocks.Settings.ENEMY_WORM_ALTITUDE = 60;
			global::com.fennono.games.spaceblocks.Settings.ENEMY_PYRAMID_MOVE_SPEED = 1.7;
			global::com.fennono.games.spaceblocks.Settings.ENEMY_PYRAMID_MOVE_SPEED_VARIANCE = 0.1;
			global::com.fennono.games.spaceblocks.Settings.ENEMY_PYRAMID_DAMAGE = 0;
			global::com.fennono.games.spaceblocks.Settings.ENEMY_PYRAMID_ALTITUDE = 60;
			global::com.fennono.games.spaceblocks.Settings.ENEMY_PYRAMID_RANGE = 0.3;
			global::com.fennono.games.spaceblocks.Settings.ENEMY_SCOUT_MOVE_SPEED = 2;
			global::com.fennono.games.spaceblocks.Settings.ENEMY_SCOUT_MOVE_SPEED_VARIANCE = 0.2;
			global::com.fennono.games.spaceblocks.Settings.ENEMY_SCOUT_RELOAD_DURATION = 1.5;
			global::com.fennono.games.spaceblocks.Settings.ENEMY_SCOUT_SHOOT_DURATION = 0.05;
			global::com.fennono.games.spaceblocks.Settings.ENEMY_SCOUT_DAMAGE = 0;
			global::com.fennono.games.spaceblocks.Settings.ENEMY_SCOUT_ALTITUDE = 60;
			global::com.fennono.games.spaceblocks.Settings.TASK_REACTOR_BOOST = 0.2;
			global::com.fennono.games.spaceblocks.Settings.TASK_WEAPON_BOOST = 1;
			global::com.fennono.games.spaceblocks.Settings.TASK_RESEARCH_BOOST = 0.0056;
			global::com.fennono.games.spaceblocks.Settings.SELL_ROOM_RETURN_RATIO = 0.75;
			global::com.fennono.games.spaceblocks.Settings.ROOM_ACTIVITY_DECREASE = 0.05;
			global::com.fennono.games.spaceblocks.Settings.ROOM_ACTIVITY_MAX = 0.3;
			global::com.fennono.games.spaceblocks.Settings.ROOM_ACTIVITY_ADD_HOME = 0.06;
			global::com.fennono.games.spaceblocks.Settings.ROOM_ACTIVITY_ADD_SOURCE = 0.0075;
			// 60 * 4 = 240; the upgrade value adds 30 for 270.
			global::com.fennono.games.spaceblocks.Settings.ENEMY_SPAWN_DELAY = 60 * 4;
			global::com.fennono.games.spaceblocks.Settings.ENEMY_SPAWN_DELAY_UPGRADE = (60 * 4) + 30;
			global::com.fennono.games.spaceblocks.Settings.HARVESTER_CONSUME_MULTIPLIER_UPGRADE = 0.8;
			global::com.fennono.games.spaceblocks.Settings.MINION_MOVE_SPEED_UPGRADE = 1.1;
			// 3.3 is 1.1 times WEAPON_RANGE's 3, the same ratio as MINION_MOVE_SPEED_UPGRADE 1.1
			// over MINION_MOVE_SPEED 1.
			global::com.fennono.games.spaceblocks.Settings.WEAPON_RANGE_UPGRADE = 3.3;
			// 0.020 is half of HARVESTER_SPEED's 0.04.
			global::com.fennono.games.spaceblocks.Settings.HARVESTER_SPEED_UPGRADE = 0.020;
			// getUpgradeDescription inserts INSTANT_CREW_COUNT and INSTABUILDER_COUNT into its
			// texts when it is called.
			global::com.fennono.games.spaceblocks.Settings.INSTANT_CREW_COUNT = 6;
			global::com.fennono.games.spaceblocks.Settings.INSTABUILDER_COUNT = 4;
			global::com.fennono.games.spaceblocks.Settings.HASTE_GAME_SPEED = 0.025;
			global::com.fennono.games.spaceblocks.Settings.SPAWN_WARNING_TIME = 20;
			global::com.fennono.games.spaceblocks.Settings.SPAWN_SOUND_DELAY = 0.35;
			global::com.fennono.games.spaceblocks.Settings.SPAWN_AT_ROOM_COUNT = 6;
			global::com.fennono.games.spaceblocks.Settings.MAX_PAN = 1100;
			global::com.fennono.games.spaceblocks.Settings.MAX_SCROLL_SPEED = 10;
			// The mission targets from here down to MISSION_WAVES_TO_SURVIVE_NO_BARRACKS are
			// inserted into getMissionDescription's texts when it runs.
			global::com.fennono.games.spaceblocks.Settings.MISSION_WAVES_TO_SURVIVE = 28;
			// 60 * 45 = 2700 and 60 * 32 = 1920. getMissionDescription divides each by 60 and
			// prints 45 and 32.
			global::com.fennono.games.spaceblocks.Settings.MISSION_TIME_TO_RESEARCH = 60 * 45;
			global::com.fennono.games.spaceblocks.Settings.MISSION_TIME_TO_RESEARCH_PLUS = 60 * 32;
			global::com.fennono.games.spaceblocks.Settings.MISSION_MATERIAL_TO_EXTRACT = 140;
			global::com.fennono.games.spaceblocks.Settings.MISSION_WAVES_TO_SURVIVE_NO_BARRACKS = 10;
			global::com.fennono.games.spaceblocks.Settings.TUTORIAL_ROOM_HIGHLIGHT_FADEIN = 1;
			// 1000 * 30 = 30000; the purge delay two lines below is 1000 * 10 = 10000.
			global::com.fennono.games.spaceblocks.Settings.PATHFINDER_DISTANCE_CACHE_EXPIRY = 1000 * 30;
			global::com.fennono.games.spaceblocks.Settings.PATHFINDER_DISTANCE_CACHE_PURGE_SIZE = 256;
			global::com.fennono.games.spaceblocks.Settings.PATHFINDER_DISTANCE_CACHE_PURGE_DELAY = 1000 * 10;
		}

		/// <summary>
		/// Has an empty body; __hx_createEmpty uses it to get an instance without going through
		/// __hx_ctor.
		/// </summary>
		public Settings(EmptyObject empty)
		{
		}

		/// <summary>
		/// Calls the static __hx_ctor method, whose body is empty, so the new instance sets
		/// nothing.
		/// </summary>
		public Settings() {
			global::com.fennono.games.spaceblocks.Settings.__hx_ctor_com_fennono_games_spaceblocks_Settings(this);
		}

		/// <summary>
		/// Empty, since Settings declares no instance fields to initialise.
		/// </summary>
		public static void __hx_ctor_com_fennono_games_spaceblocks_Settings(global::com.fennono.games.spaceblocks.Settings __temp_me39)
		{
		}

		/// <summary>
		/// Maps CellType 1 through 7 to lower-case room names. Any other value returns "unknown",
		/// including 8, 10 and 11, which getCellColor and getRoomDescription do handle.
		/// </summary>
		public static   string getRoomName(global::com.fennono.games.spaceblocks.grid.CellType type)
		{
			{
				// Switches on the enum's underlying int, so every case label here and in the other
				// lookups must stay in step with the enum's numbering.
				switch (((int) (type)))
				{
					case 2:
					{
						return "quarters";
					}
					
					
					case 1:
					{
						return "weapons";
					}
					
					
					case 5:
					{
						return "gardens";
					}
					
					
					case 4:
					{
						return "reactor";
					}
					
					
					case 3:
					{
						return "extractor";
					}
					
					
					case 6:
					{
						return "kitchen";
					}
					
					
					case 7:
					{
						return "corridor";
					}
					
					
					default:
					{
						return "unknown";
					}
					
				}
				
			}
			
		}


		/// <summary>
		/// Names TaskType 0 through 5, and anything else returns "unknown". getTaskColor and
		/// getTaskDescription use the same numbering.
		/// </summary>
		public static   string getTaskName(global::com.fennono.games.spaceblocks.tasks.TaskType type)
		{
			{
				switch (((int) (type)))
				{
					case 0:
					{
						return "idle";
					}
					
					
					case 1:
					{
						return "engineering";
					}
					
					
					case 2:
					{
						return "food service";
					}
					
					
					case 4:
					{
						return "defense";
					}
					
					
					case 3:
					{
						return "construction";
					}
					
					
					case 5:
					{
						return "research";
					}
					
					
					default:
					{
						return "unknown";
					}
					
				}
				
			}
			
		}


		/// <summary>
		/// Cases 1, 2 and 4 return room color fields, so they follow edits to COLOR_ROOM_REACTOR,
		/// COLOR_ROOM_KITCHEN and COLOR_ROOM_WEAPON. Cases 0, 3 and 5 return literals and do not.
		/// </summary>
		public static   int getTaskColor(global::com.fennono.games.spaceblocks.tasks.TaskType type)
		{
			{
				switch (((int) (type)))
				{
					case 0:
					{
						return 12437925;
					}
					
					
					case 2:
					{
						return global::com.fennono.games.spaceblocks.Settings.COLOR_ROOM_KITCHEN;
					}
					
					
					case 1:
					{
						return global::com.fennono.games.spaceblocks.Settings.COLOR_ROOM_REACTOR;
					}
					
					
					case 4:
					{
						return global::com.fennono.games.spaceblocks.Settings.COLOR_ROOM_WEAPON;
					}
					
					
					case 3:
					{
						return 12560283;
					}
					
					
					case 5:
					{
						// The static constructor gives COLOR_OUTLINE this same number, but it is
						// written here as a literal, so editing COLOR_OUTLINE leaves this result
						// unchanged.
						return 13753053;
					}
					
					
					default:
					{
						// An unlisted task type gets 0.
						return 0;
					}
					
				}
				
			}
			
		}


		/// <summary>
		/// Returns player-facing text for Upgrade 0 through 7. Any other value returns null rather
		/// than an empty string, so a caller that concatenates or measures the result must allow
		/// for null.
		/// </summary>
		public static   string getUpgradeDescription(global::com.fennono.games.spaceblocks.Upgrade upgrade)
		{
			{
				switch (((int) (upgrade)))
				{
					case 0:
					{
						return "increases the range of weapons";
					}
					
					
					case 1:
					{
						return "makes your minions move faster";
					}
					
					
					case 2:
					{
						return "makes your extractors more efficient";
					}
					
					
					case 3:
					{
						return "slows the onslaught of enemies";
					}
					
					
					case 4:
					{
						// Reads INSTABUILDER_COUNT at call time; with the default 4 this gives
						// "lets you instantly construct your next 4 rooms".
						return ("lets you instantly construct your next " + global::com.fennono.games.spaceblocks.Settings.INSTABUILDER_COUNT) + " rooms";
					}
					
					
					case 5:
					{
						return "allows your minions to quickly travel across longer distances";
					}
					
					
					case 6:
					{
						// The embedded newline makes this text span two lines wherever it is
						// shown.
						return "makes any remaining particle fields last forever.\nextraction speed is halved";
					}
					
					
					case 7:
					{
						// With the default INSTANT_CREW_COUNT of 6 this gives "instantly gives you
						// 6 additional minions.".
						return "instantly gives you " + global::com.fennono.games.spaceblocks.Settings.INSTANT_CREW_COUNT + " additional minions.";
					}
					
					
					default:
					{
						return default(string);
					}
					
				}
				
			}
			
		}


		/// <summary>
		/// Builds text for MissionType 0 through 9 from the current mission fields. Mode names come
		/// from getGameModeName with the literals 0 and 1, not from GAME_MODE. Any other value
		/// returns null.
		/// </summary>
		public static   string getMissionDescription(global::com.fennono.games.spaceblocks.MissionType type)
		{
			{
				switch (((int) (type)))
				{
					case 0:
					{
						return "research any monolith";
					}
					
					
					case 1:
					{
						return "research all monoliths (" + global::com.fennono.games.spaceblocks.Settings.getGameModeName(0) + ")";
					}
					
					
					case 2:
					{
						// With the defaults this reads "survive 28 waves (normal)".
						return (("survive " + global::com.fennono.games.spaceblocks.Settings.MISSION_WAVES_TO_SURVIVE) + " waves (") + global::com.fennono.games.spaceblocks.Settings.getGameModeName(0) + ")";
					}
					
					
					case 3:
					{
						// The int is cast to double before dividing, so a time that is not a
						// multiple of 60 keeps its fraction. With the default, 2700 / 60 gives 45,
						// which prints as "45", so the text reads "research all monoliths in less
						// than 45 minutes (normal)".
						return ((("research all monoliths in less than " + (((double) (global::com.fennono.games.spaceblocks.Settings.MISSION_TIME_TO_RESEARCH) / ((double) (60))) + "")) + " minutes (") + global::com.fennono.games.spaceblocks.Settings.getGameModeName(0)) + ")";
					}
					
					
					case 4:
					{
						return "research all monoliths (" + global::com.fennono.games.spaceblocks.Settings.getGameModeName(1) + ")";
					}
					
					
					case 5:
					{
						return (("survive " + global::com.fennono.games.spaceblocks.Settings.MISSION_WAVES_TO_SURVIVE) + " waves (") + global::com.fennono.games.spaceblocks.Settings.getGameModeName(1) + ")";
					}
					
					
					case 6:
					{
						// Same as case 3 but uses MISSION_TIME_TO_RESEARCH_PLUS: 1920 / 60 = 32
						// minutes, tagged "(plus)".
						return ((("research all monoliths in less than " + (((double) (global::com.fennono.games.spaceblocks.Settings.MISSION_TIME_TO_RESEARCH_PLUS) / ((double) (60))) + "")) + " minutes (") + global::com.fennono.games.spaceblocks.Settings.getGameModeName(1)) + ")";
					}
					
					
					case 7:
					{
						return ("survive " + global::com.fennono.games.spaceblocks.Settings.MISSION_WAVES_TO_SURVIVE) + " waves without researching any monoliths";
					}
					
					
					case 8:
					{
						return ("extract more than " + global::com.fennono.games.spaceblocks.Settings.MISSION_MATERIAL_TO_EXTRACT) + " material in one round";
					}
					
					
					case 9:
					{
						// With the default this reads "last more than 10 waves without building
						// quarters".
						return ("last more than " + global::com.fennono.games.spaceblocks.Settings.MISSION_WAVES_TO_SURVIVE_NO_BARRACKS) + " waves without building quarters";
					}
					
					
					default:
					{
						return default(string);
					}
					
				}
				
			}
			
		}


		/// <summary>
		/// Returns a new DynamicObject on each call, so a caller may change it without affecting
		/// later lookups. Every case passes the same three int keys in the same order with three
		/// double values at matching positions; only the values differ by room.
		/// </summary>
		public static   object getRoomPrice(global::com.fennono.games.spaceblocks.grid.CellType roomType)
		{
			{
				switch (((int) (roomType)))
				{
					case 2:
					{
						// The values are written as sums; type 2 yields 4, 6 and 4.
						return new DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{1136680606, 1889885351, 2067310792}), new Array<double>(new double[]{3 + 1, 5 + 1, 3 + 1}));
					}
					
					
					case 7:
					{
						// Type 7 yields 0, 1 and 1.
						return new DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{1136680606, 1889885351, 2067310792}), new Array<double>(new double[]{0, 1, 1}));
					}
					
					
					case 5:
					{
						// Type 5 yields 1, 1 and 3.
						return new DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{1136680606, 1889885351, 2067310792}), new Array<double>(new double[]{1, 1, 2 + 1}));
					}
					
					
					case 3:
					{
						// Type 3 yields 0, 3 and 2.
						return new DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{1136680606, 1889885351, 2067310792}), new Array<double>(new double[]{0, 2 + 1, 1 + 1}));
					}
					
					
					case 6:
					{
						// Type 6 yields 3, 2 and 3.
						return new DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{1136680606, 1889885351, 2067310792}), new Array<double>(new double[]{2 + 1, 1 + 1, 2 + 1}));
					}
					
					
					case 4:
					{
						// Type 4 yields 0, 2 and 6.
						return new DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{1136680606, 1889885351, 2067310792}), new Array<double>(new double[]{0, 1 + 1, 5 + 1}));
					}
					
					
					case 1:
					{
						// Type 1 yields 2 for each of the three keys.
						return new DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{1136680606, 1889885351, 2067310792}), new Array<double>(new double[]{1 + 1, 1 + 1, 1 + 1}));
					}
					
					
					default:
					{
						// Any type not listed, such as 8 or 11, costs 0 for all three keys.
						return new DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{1136680606, 1889885351, 2067310792}), new Array<double>(new double[]{0, 0, 0}));
					}
					
				}
				
			}
			
		}


		/// <summary>
		/// Covers the types getRoomName names plus 11. Unlisted types return an empty string,
		/// unlike the null from getUpgradeDescription and getMissionDescription.
		/// </summary>
		public static   string getRoomDescription(global::com.fennono.games.spaceblocks.grid.CellType roomType)
		{
			{
				switch (((int) (roomType)))
				{
					case 2:
					{
						return "each quarter houses two additional minions.";
					}
					
					
					case 7:
					{
						return "connects the rooms of your station. cannot be removed once built.";
					}
					
					
					case 5:
					{
						return "grows sludge that needs processing before eating.";
					}
					
					
					case 3:
					{
						return "extracts materials from particle fields.";
					}
					
					
					case 6:
					{
						return "processes sludge from the gardens into edible form.";
					}
					
					
					case 4:
					{
						return "harnesses the power of the sun to produce energy.";
					}
					
					
					case 1:
					{
						return "lets your minions defend against attackers.";
					}
					
					
					case 11:
					{
						return "a monolith left behind by a previous presence.";
					}
					
					
					default:
					{
						return "";
					}
					
				}
				
			}
			
		}


		/// <summary>
		/// There is no case 0, so TaskType 0 falls to the default and returns an empty string,
		/// while getTaskName calls it "idle".
		/// </summary>
		public static   string getTaskDescription(global::com.fennono.games.spaceblocks.tasks.TaskType taskType)
		{
			{
				switch (((int) (taskType)))
				{
					case 1:
					{
						return "increase the production rate of the reactor";
					}
					
					
					case 2:
					{
						return "supply kitchens with sludge and quarters with food";
					}
					
					
					case 4:
					{
						return "man the weapon rooms to defend your station";
					}
					
					
					case 3:
					{
						return "build new rooms and corridors";
					}
					
					
					case 5:
					{
						return "investigate the mysteries of the monoliths";
					}
					
					
					default:
					{
						return "";
					}
					
				}
				
			}
			
		}


		/// <summary>
		/// Most cases return a color field, but 10 and 11 return literals. The literal for 11
		/// equals COLOR_FLOOR's starting value but does not follow later edits to that field.
		/// </summary>
		public static   int getCellColor(global::com.fennono.games.spaceblocks.grid.CellType type)
		{
			{
				switch (((int) (type)))
				{
					case 2:
					{
						return global::com.fennono.games.spaceblocks.Settings.COLOR_ROOM_BARRACK;
					}
					
					
					case 3:
					{
						return global::com.fennono.games.spaceblocks.Settings.COLOR_ROOM_HARVESTER;
					}
					
					
					case 4:
					{
						return global::com.fennono.games.spaceblocks.Settings.COLOR_ROOM_REACTOR;
					}
					
					
					case 5:
					{
						return global::com.fennono.games.spaceblocks.Settings.COLOR_ROOM_GARDEN;
					}
					
					
					case 6:
					{
						return global::com.fennono.games.spaceblocks.Settings.COLOR_ROOM_KITCHEN;
					}
					
					
					case 1:
					{
						return global::com.fennono.games.spaceblocks.Settings.COLOR_ROOM_WEAPON;
					}
					
					
					case 7:
					{
						return global::com.fennono.games.spaceblocks.Settings.COLOR_FLOOR;
					}
					
					
					case 8:
					{
						return global::com.fennono.games.spaceblocks.Settings.COLOR_ROOM_CORE;
					}
					
					
					case 10:
					{
						return 3882563;
					}
					
					
					case 11:
					{
						return 8480091;
					}
					
					
					default:
					{
						// An unlisted type gets a random value: Math.rand.NextDouble() times
						// 16777215, floored and cast to int. Repeated calls for the same type can
						// therefore return different colors.
						return ((int) (global::System.Math.Floor((double)((global::Math.rand.NextDouble() * 1.6777215E7)))));
					}
					
				}
				
			}
			
		}


		/// <summary>
		/// Resource 1 through 4 map to the resource color fields. Any other value returns a literal
		/// equal to COLOR_OUTLINE's starting value.
		/// </summary>
		public static   int getResourceColor(global::com.fennono.games.spaceblocks.Resource type)
		{
			{
				switch (((int) (type)))
				{
					case 1:
					{
						return global::com.fennono.games.spaceblocks.Settings.COLOR_MATERIAL;
					}
					
					
					case 2:
					{
						return global::com.fennono.games.spaceblocks.Settings.COLOR_ENERGY;
					}
					
					
					case 4:
					{
						return global::com.fennono.games.spaceblocks.Settings.COLOR_FOOD;
					}
					
					
					case 3:
					{
						return global::com.fennono.games.spaceblocks.Settings.COLOR_RAW_FOOD;
					}
					
					
					default:
					{
						return 13753053;
					}
					
				}
				
			}
			
		}


		/// <summary>
		/// Takes a plain int rather than an enum. Only 0, 1 and 2 have names; anything else,
		/// including a negative number, returns "unknown". GAME_MODE starts at 0, which names
		/// "normal".
		/// </summary>
		public static   string getGameModeName(int mode)
		{
			{
				switch (mode)
				{
					case 0:
					{
						return "normal";
					}
					
					
					case 1:
					{
						return "plus";
					}
					
					
					case 2:
					{
						return "zen";
					}
					
					
					default:
					{
						return "unknown";
					}
					
				}
				
			}
			
		}


		/// <summary>
		/// Computed on each call, so it follows later changes to DEFAULT_GAME_SPEED. With the
		/// default of about 0.01667 it returns about 0.1667.
		/// </summary>
		public static   double getFastForwardSpeed()
		{
			return global::com.fennono.games.spaceblocks.Settings.DEFAULT_GAME_SPEED * 10;
		}


		/// <summary>
		/// Uses the EmptyObject constructor, which runs no initialisation. The new keyword hides
		/// the HxObject member of the same name.
		/// </summary>
		public static new object __hx_createEmpty()
		{
			return new global::com.fennono.games.spaceblocks.Settings(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}

		/// <summary>
		/// Ignores arr and calls the parameterless constructor.
		/// </summary>
		public static new object __hx_create(global::Array arr)
		{
			return new global::com.fennono.games.spaceblocks.Settings();
		}


	}
}
