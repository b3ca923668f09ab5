/*
 * Persists and restores a game's state through one static SaveData store, plays sound effects and
 * music, and holds per-task worker lists. SaveManager is started with init, given the four game
 * managers through setObjects, and then writes every field on save; the final "objects" field is
 * stringified and written on a thread-pool thread, and handleSaveCompleted runs any save that was
 * queued meanwhile. load, loadSettings and loadMissions read the same store back into the managers
 * and Settings. SoundManager builds a map from each Sfx name to a shuffled list of clip names and
 * a volume, and rotates that list on each play. MinionTasks is a small record of a task type, an
 * availability flag and two lists, with field access by name hash.
 */
using com.fennono.games.spaceblocks.grid;
using com.fennono.utils;
using haxe.ds;
using haxe.lang;
using psm.events;
using System;
using System.Threading;

namespace com.fennono.games.spaceblocks.managers{
	/// <summary>
	/// All state and behaviour is static; instances carry nothing, and the constructors exist only
	/// for the runtime's create hooks at the end of the class.
	/// </summary>
	public class SaveManager : HxObject {
		/// <summary>
		/// Skips all initialization; used by __hx_createEmpty.
		/// </summary>
		public SaveManager( EmptyObject empty ){
		}


		public SaveManager(){
			global::com.fennono.games.spaceblocks.managers.SaveManager.__hx_ctor_com_fennono_games_spaceblocks_managers_SaveManager(this);
		}


		public static void __hx_ctor_com_fennono_games_spaceblocks_managers_SaveManager(global::com.fennono.games.spaceblocks.managers.SaveManager __temp_me166){
		}


		/// <summary>
		/// Key-value store shared by every save and load method; it is created and filled from
		/// storage in init, so any other call made before init has no store to use.
		/// </summary>
		public static global::com.fennono.utils.SaveData data;

		/// <summary>
		/// Set when save is called while a write is still running; handleSaveCompleted clears it
		/// and runs one more save.
		/// </summary>
		public static bool saveIsQueued;

		/// <summary>
		/// True from the start of a full save until the background job calls handleSaveCompleted;
		/// while it is set, save only queues.
		/// </summary>
		public static bool saveInProgress;

		/// <summary>
		/// The four manager references are filled by setObjects; save serializes them, and load and
		/// loadMissions call reset or deserialize on them.
		/// </summary>
		public static global::com.fennono.games.spaceblocks.managers.EnemyManager enemies;

		public static global::com.fennono.games.spaceblocks.managers.TutorialManager tutorial;

		public static global::com.fennono.games.spaceblocks.managers.MissionManager missions;

		public static global::com.fennono.games.spaceblocks.managers.BuildManager build;

		/// <summary>
		/// Must run before any other member, since it creates data; the stored values are read at
		/// once, so hasSave and the load methods can be used right after.
		/// </summary>
		public static void init( global::psm.display.Stage stage ){
			// Both deactivation and close of the stage trigger a save, so state is written
			// whenever the app goes to the background or shuts down.
			stage.addEventListener(global::psm.events.Event.DEACTIVATE, new global::haxe.lang.Closure(typeof(global::com.fennono.games.spaceblocks.managers.SaveManager), global::haxe.lang.Runtime.toString("handleDeactivate"), 197658108));
			stage.addEventListener(global::psm.events.Event.CLOSE, new global::haxe.lang.Closure(typeof(global::com.fennono.games.spaceblocks.managers.SaveManager), global::haxe.lang.Runtime.toString("handleDeactivate"), 197658108));
			global::com.fennono.games.spaceblocks.managers.SaveManager.data = new global::com.fennono.utils.SaveData();
			global::com.fennono.games.spaceblocks.managers.SaveManager.data.load();
		}


		/// <summary>
		/// Must be called before save or load; save checks only build for null, so passing build
		/// with any other argument null makes the later serialize calls fail.
		/// </summary>
		public static void setObjects( global::com.fennono.games.spaceblocks.managers.BuildManager build, global::com.fennono.games.spaceblocks.managers.EnemyManager enemies, global::com.fennono.games.spaceblocks.managers.TutorialManager tutorial, global::com.fennono.games.spaceblocks.managers.MissionManager missions ){
			global::com.fennono.games.spaceblocks.managers.SaveManager.build = build;
			global::com.fennono.games.spaceblocks.managers.SaveManager.enemies = enemies;
			global::com.fennono.games.spaceblocks.managers.SaveManager.tutorial = tutorial;
			global::com.fennono.games.spaceblocks.managers.SaveManager.missions = missions;
		}


		/// <summary>
		/// Forwards to save, so autosaves go through the same in-progress, queue and 500 ms checks.
		/// </summary>
		public static void handleAutosave( global::psm.events.Event e ){
			global::com.fennono.games.spaceblocks.managers.SaveManager.save();
		}


		/// <summary>
		/// Registered by init for both deactivate and close events.
		/// </summary>
		public static void handleDeactivate( global::psm.events.Event e ){
			global::com.fennono.games.spaceblocks.managers.SaveManager.save();
		}


		/// <summary>
		/// True only when the stored "version" parses to 11 and the stored station is not the text
		/// "NULL"; a missing or unparsable version, or any exception while reading, gives false.
		/// </summary>
		public static bool hasSave(){
			bool a = true;
			try {
				// Std.parseInt returns a nullable int, so a missing or non-numeric version
				// compares unequal to 11 and marks the save absent.
				if (!global::haxe.lang.Runtime.eq(global::Std.parseInt(global::com.fennono.games.spaceblocks.managers.SaveManager.data.get("version", default(global::haxe.lang.Null<bool>))).toDynamic(), ((object) (11) ))) {
					a = false;
				}
				else if (string.Equals(global::com.fennono.games.spaceblocks.managers.SaveManager.data.get("station", default(global::haxe.lang.Null<bool>)), "NULL")) {
					a = false;
				}
			}
			catch (global::System.Exception __temp_catchallException27) {
				object __temp_catchall28 = __temp_catchallException27;
				if ( __temp_catchall28 is HaxeException ) {
					__temp_catchall28 = ((global::haxe.lang.HaxeException) (__temp_catchallException27) ).obj;
				}
				object e = __temp_catchall28;
				// Any failure while reading is treated the same as no save.
				a = false;
			}
			return a;
		}


		/// <summary>
		/// Runs a full save only when all checks pass: setObjects was called, no write is running,
		/// and no valid save is younger than 500 ms. The main-thread part writes every field except
		/// "objects"; the background SaveJob adds that field, flushes the store and calls
		/// handleSaveCompleted.
		/// </summary>
		public static void save(){
			// DateTime ticks are 100 ns units, so dividing by 10000 gives milliseconds; for
			// example 2500000 ticks give 250.0.
			double time = ((double) (DateTime.Now.Ticks) / 10000 );
			// Without build there is nothing to serialize, so the call only logs and returns
			// without saving or queuing.
			if (global::com.fennono.games.spaceblocks.managers.SaveManager.build == null) {
				global::haxe.Log.trace.__hx_invoke2_o(0.0, 0, "No data to save, run setObjects() first!", new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{302979532, 1547539107, 1648581351}), new global::Array<object>(new object[]{"save", "com.fennono.games.spaceblocks.managers.SaveManager", "SaveManager.hx"}), new global::Array<int>(new int[]{1981972957}), new global::Array<double>(new double[]{91.0})));
			}
			else if (global::com.fennono.games.spaceblocks.managers.SaveManager.saveInProgress) {
				global::haxe.Log.trace.__hx_invoke2_o(0.0, 0, "New save requested while saving in progress, queuing save", new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{302979532, 1547539107, 1648581351}), new global::Array<object>(new object[]{"save", "com.fennono.games.spaceblocks.managers.SaveManager", "SaveManager.hx"}), new global::Array<int>(new int[]{1981972957}), new global::Array<double>(new double[]{96.0})));
				// Only one pending save is remembered; any number of calls during a write collapse
				// into a single later save.
				global::com.fennono.games.spaceblocks.managers.SaveManager.saveIsQueued = true;
			}
			else if (( global::com.fennono.games.spaceblocks.managers.SaveManager.hasSave() && (( time - global::Std.parseFloat(global::com.fennono.games.spaceblocks.managers.SaveManager.data.get("timestamp", default(global::haxe.lang.Null<bool>)))) < 500) )) {
				// Example: a stored timestamp of 1000000.0 and a current time of 1000300.0 differ
				// by 300, which is below 500, so this call is dropped. Unlike the in-progress
				// case, nothing is queued, so this request is simply lost.
				global::haxe.Log.trace.__hx_invoke2_o(0.0, 0, "already saved less than 500ms seconds ago, bailing", new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{302979532, 1547539107, 1648581351}), new global::Array<object>(new object[]{"save", "com.fennono.games.spaceblocks.managers.SaveManager", "SaveManager.hx"}), new global::Array<int>(new int[]{1981972957}), new global::Array<double>(new double[]{103.0})));
			}
			else {
				// Set before any work so that a save triggered during this one is queued rather
				// than run concurrently.
				global::com.fennono.games.spaceblocks.managers.SaveManager.saveInProgress = true;
				// Clears the Serializer before the station, enemy and mission serialize calls, so
				// the object array collected by serializeObjects below belongs to this save only.
				global::com.fennono.games.spaceblocks.Serializer.reset();
				// The station's serialize result is stored as text; load parses it back as an
				// integer and passes it to Deserializer.fetch to find the station among the
				// restored objects.
				global::com.fennono.games.spaceblocks.managers.SaveManager.data.set("station", global::haxe.lang.Runtime.toString(((global::com.fennono.games.spaceblocks.grid.Station) (global::com.fennono.games.spaceblocks.managers.SaveManager.build.station) ).serialize()), default(global::haxe.lang.Null<bool>));
				// This is the value the 500 ms check in later saves compares against; it is the
				// start time of the save, not its completion time.
				global::com.fennono.games.spaceblocks.managers.SaveManager.data.set("timestamp", global::Std.@string(((object) (time) )), default(global::haxe.lang.Null<bool>));
				// Must match the 11 that hasSave requires, and loadMissions treats stored versions
				// of 10 or lower as the old missions layout.
				global::com.fennono.games.spaceblocks.managers.SaveManager.data.set("version", "11", default(global::haxe.lang.Null<bool>));
				// Enemy and mission data are stored as JSON text; load and loadMissions parse them
				// back with Json.parse.
				global::com.fennono.games.spaceblocks.managers.SaveManager.data.set("enemies", global::haxe.Json.stringify(((object) (((global::com.fennono.games.spaceblocks.managers.EnemyManager) (global::com.fennono.games.spaceblocks.managers.SaveManager.enemies) ).serialize()) ), null), default(global::haxe.lang.Null<bool>));
				global::com.fennono.games.spaceblocks.managers.SaveManager.data.set("missions", global::haxe.Json.stringify(((object) (((global::com.fennono.games.spaceblocks.managers.MissionManager) (global::com.fennono.games.spaceblocks.managers.SaveManager.missions) ).serialize()) ), null), default(global::haxe.lang.Null<bool>));
				// The tutorial's time and rotation count are stored as separate text fields; load
				// parses them with parseFloat and parseInt.
				global::com.fennono.games.spaceblocks.managers.SaveManager.data.set("tutorial_time", global::Std.@string(((object) (((global::com.fennono.games.spaceblocks.managers.TutorialManager) (global::com.fennono.games.spaceblocks.managers.SaveManager.tutorial) ).time) )), default(global::haxe.lang.Null<bool>));
				global::com.fennono.games.spaceblocks.managers.SaveManager.data.set("tutorial_rotations", global::Std.@string(((object) (((global::com.fennono.games.spaceblocks.managers.TutorialManager) (global::com.fennono.games.spaceblocks.managers.SaveManager.tutorial) ).rotationCount) )), default(global::haxe.lang.Null<bool>));
				// Booleans are written with Std.string, giving "true" or "false"; loadSettings
				// reads each back by comparing against "true".
				global::com.fennono.games.spaceblocks.managers.SaveManager.data.set("tutorial_enabled", global::Std.@string(((object) (global::com.fennono.games.spaceblocks.Settings.TUTORIAL_ENABLED) )), default(global::haxe.lang.Null<bool>));
				global::com.fennono.games.spaceblocks.managers.SaveManager.data.set("music_enabled", global::Std.@string(((object) (global::com.fennono.games.spaceblocks.Settings.MUSIC_ENABLED) )), default(global::haxe.lang.Null<bool>));
				global::com.fennono.games.spaceblocks.managers.SaveManager.data.set("colorblind_enabled", global::Std.@string(((object) (global::com.fennono.games.spaceblocks.Settings.COLORBLIND_ENABLED) )), default(global::haxe.lang.Null<bool>));
				global::com.fennono.games.spaceblocks.managers.SaveManager.data.set("achievements_enabled", global::Std.@string(((object) (global::com.fennono.games.spaceblocks.Settings.ACHIEVEMENTS_ENABLED) )), default(global::haxe.lang.Null<bool>));
				global::com.fennono.games.spaceblocks.managers.SaveManager.data.set("fullscreen_enabled", global::Std.@string(((object) (global::com.fennono.games.spaceblocks.Settings.FULLSCREEN_ENABLED) )), default(global::haxe.lang.Null<bool>));
				global::com.fennono.games.spaceblocks.managers.SaveManager.data.set("force_screen_scaling", global::Std.@string(((object) (global::com.fennono.games.spaceblocks.Settings.FORCE_SCREEN_SCALING) )), default(global::haxe.lang.Null<bool>));
				global::com.fennono.games.spaceblocks.managers.SaveManager.data.set("game_mode", global::Std.@string(((object) (global::com.fennono.games.spaceblocks.Settings.GAME_MODE) )), default(global::haxe.lang.Null<bool>));
				// Called after every serialize call above, so the objects gathered during those
				// calls are all included in the array.
				global::Array objects = global::com.fennono.games.spaceblocks.Serializer.serializeObjects();
				// The array is handed to a SaveJob on a thread-pool thread; JSON encoding of the
				// objects, the flush and the completion handler all run there, and save returns
				// without waiting.
				global::System.Threading.ThreadPool.QueueUserWorkItem(new global::System.Threading.WaitCallback(new global::com.fennono.games.spaceblocks.managers.SaveManager.SaveJob(objects).run));
			}
		}


		public static void threadStart( bool placeholder ){
		}


		public static void threadEnd( bool placeholder ){
		}


		/// <summary>
		/// Called from SaveJob.run on the background thread once the store has been flushed.
		/// </summary>
		public static void handleSaveCompleted(){
			// Cleared first, so the queued save below passes the in-progress check instead of
			// queuing itself again.
			global::com.fennono.games.spaceblocks.managers.SaveManager.saveInProgress = false;
			if (global::com.fennono.games.spaceblocks.managers.SaveManager.saveIsQueued) {
				global::haxe.Log.trace.__hx_invoke2_o(0.0, 0, "Save completed with save queued.", new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{302979532, 1547539107, 1648581351}), new global::Array<object>(new object[]{"handleSaveCompleted", "com.fennono.games.spaceblocks.managers.SaveManager", "SaveManager.hx"}), new global::Array<int>(new int[]{1981972957}), new global::Array<double>(new double[]{167.0})));
				global::com.fennono.games.spaceblocks.managers.SaveManager.saveIsQueued = false;
				// The queued save still goes through the 500 ms check against the timestamp just
				// written, so if the previous save finished within 500 ms of starting, this one
				// bails and is dropped.
				global::com.fennono.games.spaceblocks.managers.SaveManager.save();
			}
			else {
				global::haxe.Log.trace.__hx_invoke2_o(0.0, 0, "Save completed, no further save queued", new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{302979532, 1547539107, 1648581351}), new global::Array<object>(new object[]{"handleSaveCompleted", "com.fennono.games.spaceblocks.managers.SaveManager", "SaveManager.hx"}), new global::Array<int>(new int[]{1981972957}), new global::Array<double>(new double[]{171.0})));
			}
			// Runs after any queued save has already collected its object array, so it does not
			// empty the data that save is about to write.
			global::com.fennono.games.spaceblocks.Serializer.reset();
		}


		/// <summary>
		/// Restores the five boolean settings and FORCE_SCREEN_SCALING from the store; GAME_MODE is
		/// restored by load instead.
		/// </summary>
		public static void loadSettings(){
			global::haxe.Log.trace.__hx_invoke2_o(0.0, 0, "Loading settings...", new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{302979532, 1547539107, 1648581351}), new global::Array<object>(new object[]{"loadSettings", "com.fennono.games.spaceblocks.managers.SaveManager", "SaveManager.hx"}), new global::Array<int>(new int[]{1981972957}), new global::Array<double>(new double[]{178.0})));
			try {
				// A "force_screen_scaling" value that does not parse as a number is taken to mean
				// no settings were ever saved, and all settings are left unchanged.
				if (global::Math.isNaN(global::Std.parseFloat(global::com.fennono.games.spaceblocks.managers.SaveManager.data.get("force_screen_scaling", default(global::haxe.lang.Null<bool>))))) {
					global::haxe.Log.trace.__hx_invoke2_o(0.0, 0, "No settings to load!", new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{302979532, 1547539107, 1648581351}), new global::Array<object>(new object[]{"loadSettings", "com.fennono.games.spaceblocks.managers.SaveManager", "SaveManager.hx"}), new global::Array<int>(new int[]{1981972957}), new global::Array<double>(new double[]{181.0})));
				}
				else {
					// Only the exact text "true" turns a setting on; any other stored value,
					// including a missing one, turns it off.
					global::com.fennono.games.spaceblocks.Settings.TUTORIAL_ENABLED = string.Equals(global::com.fennono.games.spaceblocks.managers.SaveManager.data.get("tutorial_enabled", default(global::haxe.lang.Null<bool>)), "true");
					global::com.fennono.games.spaceblocks.Settings.MUSIC_ENABLED = string.Equals(global::com.fennono.games.spaceblocks.managers.SaveManager.data.get("music_enabled", default(global::haxe.lang.Null<bool>)), "true");
					global::com.fennono.games.spaceblocks.Settings.COLORBLIND_ENABLED = string.Equals(global::com.fennono.games.spaceblocks.managers.SaveManager.data.get("colorblind_enabled", default(global::haxe.lang.Null<bool>)), "true");
					global::com.fennono.games.spaceblocks.Settings.ACHIEVEMENTS_ENABLED = string.Equals(global::com.fennono.games.spaceblocks.managers.SaveManager.data.get("achievements_enabled", default(global::haxe.lang.Null<bool>)), "true");
					global::com.fennono.games.spaceblocks.Settings.FULLSCREEN_ENABLED = string.Equals(global::com.fennono.games.spaceblocks.managers.SaveManager.data.get("fullscreen_enabled", default(global::haxe.lang.Null<bool>)), "true");
					// Read last, after the NaN check above has confirmed it parses.
					global::com.fennono.games.spaceblocks.Settings.FORCE_SCREEN_SCALING = global::Std.parseFloat(global::com.fennono.games.spaceblocks.managers.SaveManager.data.get("force_screen_scaling", default(global::haxe.lang.Null<bool>)));
				}
			}
			catch (global::System.Exception __temp_catchallException29) {
				object __temp_catchall30 = __temp_catchallException29;
				if ( __temp_catchall30 is HaxeException ) {
					__temp_catchall30 = ((global::haxe.lang.HaxeException) (__temp_catchallException29) ).obj;
				}
				object e = __temp_catchall30;
				global::haxe.Log.trace.__hx_invoke2_o(0.0, 0, "Failed to load settings", new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{302979532, 1547539107, 1648581351}), new global::Array<object>(new object[]{"loadSettings", "com.fennono.games.spaceblocks.managers.SaveManager", "SaveManager.hx"}), new global::Array<int>(new int[]{1981972957}), new global::Array<double>(new double[]{191.0})));
			}
		}


		/// <summary>
		/// Rebuilds the mission state from the "missions" JSON, converting the layout used by saves
		/// of version 10 or lower before handing it to MissionManager.deserialize.
		/// </summary>
		public static void loadMissions(){
			// Parsed outside the try block, so the version is logged even when the mission data
			// later fails to parse.
			global::haxe.lang.Null<int> versionNumber = global::Std.parseInt(global::com.fennono.games.spaceblocks.managers.SaveManager.data.get("version", default(global::haxe.lang.Null<bool>)));
			global::haxe.Log.trace.__hx_invoke2_o(0.0, 0, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("loadMissions, saved version: ", global::haxe.lang.Runtime.toString(((object) (versionNumber.value) ))), " game version: "), global::haxe.lang.Runtime.toString(((object) (11) ))), new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{302979532, 1547539107, 1648581351}), new global::Array<object>(new object[]{"loadMissions", "com.fennono.games.spaceblocks.managers.SaveManager", "SaveManager.hx"}), new global::Array<int>(new int[]{1981972957}), new global::Array<double>(new double[]{198.0})));
			try {
				object saveData = global::haxe.Json.parse(global::com.fennono.games.spaceblocks.managers.SaveManager.data.get("missions", default(global::haxe.lang.Null<bool>)));
				// Saves of version 10 or lower store "missions" as an array whose entries 0, 1 and
				// 2 are compared against "1".
				if (versionNumber.value <= 10) {
					// started is true if any of the three entries is "1"; for example entries "0",
					// "1", "0" give true.
					bool started = (string.Equals(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(saveData, "missions", 1621328551, true), "__get", 1915412854, ((global::Array) (new global::Array<object>(new object[]{0})) ))), "1") || (string.Equals(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(saveData, "missions", 1621328551, true), "__get", 1915412854, ((global::Array) (new global::Array<object>(new object[]{1})) ))), "1") || string.Equals(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(saveData, "missions", 1621328551, true), "__get", 1915412854, ((global::Array) (new global::Array<object>(new object[]{2})) ))), "1")));
					object newMissions = null;
					bool job_visited = string.Equals(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(saveData, "missions", 1621328551, true), "__get", 1915412854, ((global::Array) (new global::Array<object>(new object[]{0})) ))), "1");
					bool references_visited = string.Equals(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(saveData, "missions", 1621328551, true), "__get", 1915412854, ((global::Array) (new global::Array<object>(new object[]{1})) ))), "1");
					bool job_complete = string.Equals(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(global::haxe.lang.Runtime.getField(saveData, "missions", 1621328551, true), "__get", 1915412854, ((global::Array) (new global::Array<object>(new object[]{2})) ))), "1");
					// Builds an object holding four flags: entries 0, 1 and 2 supply three of them
					// and started supplies the fourth. The result is wrapped under a single
					// "missions" field so it has the same shape as the current layout.
					newMissions = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{316377669, 399155641, 864087621, 2078236917}), new global::Array<object>(new object[]{references_visited, job_visited, started, job_complete}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
					saveData = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{1621328551}), new global::Array<object>(new object[]{newMissions}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
					global::haxe.Log.trace.__hx_invoke2_o(0.0, 0, "Converted missions from 2.x.x save", new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{302979532, 1547539107, 1648581351}), new global::Array<object>(new object[]{"loadMissions", "com.fennono.games.spaceblocks.managers.SaveManager", "SaveManager.hx"}), new global::Array<int>(new int[]{1981972957}), new global::Array<double>(new double[]{213.0})));
				}
				// Current-format data arrives here unchanged; converted data replaces it first.
				global::com.fennono.games.spaceblocks.managers.SaveManager.missions.deserialize(saveData);
			}
			catch (global::System.Exception __temp_catchallException31) {
				object __temp_catchall32 = __temp_catchallException31;
				if ( __temp_catchall32 is HaxeException ) {
					__temp_catchall32 = ((global::haxe.lang.HaxeException) (__temp_catchallException31) ).obj;
				}
				object e = __temp_catchall32;
				// Any parse or conversion failure is only logged, and the missions are left as
				// they were.
				global::haxe.Log.trace.__hx_invoke2_o(0.0, 0, "Failed to load missions", new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{302979532, 1547539107, 1648581351}), new global::Array<object>(new object[]{"loadMissions", "com.fennono.games.spaceblocks.managers.SaveManager", "SaveManager.hx"}), new global::Array<int>(new int[]{1981972957}), new global::Array<double>(new double[]{218.0})));
			}
		}


		/// <summary>
		/// Restores the game mode, then the object graph, station, enemies and tutorial. Returns
		/// false if any of these second-stage steps throws, true otherwise; a failed game mode
		/// alone still allows true.
		/// </summary>
		public static bool load(){
			global::haxe.Log.trace.__hx_invoke2_o(0.0, 0, "Loading...", new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{302979532, 1547539107, 1648581351}), new global::Array<object>(new object[]{"load", "com.fennono.games.spaceblocks.managers.SaveManager", "SaveManager.hx"}), new global::Array<int>(new int[]{1981972957}), new global::Array<double>(new double[]{223.0})));
			try {
				// A missing or non-numeric "game_mode" is caught below and becomes mode 0.
				global::com.fennono.games.spaceblocks.Settings.GAME_MODE = global::Std.parseInt(global::com.fennono.games.spaceblocks.managers.SaveManager.data.get("game_mode", default(global::haxe.lang.Null<bool>))).value;
			}
			catch (global::System.Exception __temp_catchallException33) {
				object __temp_catchall34 = __temp_catchallException33;
				if ( __temp_catchall34 is HaxeException ) {
					__temp_catchall34 = ((global::haxe.lang.HaxeException) (__temp_catchallException33) ).obj;
				}
				object e = __temp_catchall34;
				// Mode 0 is also the value startMusic maps to the "normal" track.
				global::com.fennono.games.spaceblocks.Settings.GAME_MODE = 0;
				global::haxe.Log.trace.__hx_invoke2_o(0.0, 0, "Failed to load game type", new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{302979532, 1547539107, 1648581351}), new global::Array<object>(new object[]{"load", "com.fennono.games.spaceblocks.managers.SaveManager", "SaveManager.hx"}), new global::Array<int>(new int[]{1981972957}), new global::Array<double>(new double[]{229.0})));
			}
			try {
				// Must run before fetch, since fetch looks up the station among the objects
				// rebuilt here.
				global::com.fennono.games.spaceblocks.Deserializer.deserializeObjects(((global::Array) (global::haxe.Json.parse(global::com.fennono.games.spaceblocks.managers.SaveManager.data.get("objects", default(global::haxe.lang.Null<bool>)))) ));
				// The stored "station" value is the integer that save took from Station.serialize.
				global::com.fennono.games.spaceblocks.grid.Station station = ((global::com.fennono.games.spaceblocks.grid.Station) (global::com.fennono.games.spaceblocks.Deserializer.fetch(global::Std.parseInt(global::com.fennono.games.spaceblocks.managers.SaveManager.data.get("station", default(global::haxe.lang.Null<bool>))).value)) );
				// The managers are reset in this order: build, then enemies, then tutorial; a
				// failure in any one stops the rest and returns false.
				global::com.fennono.games.spaceblocks.managers.SaveManager.build.reset(station);
				global::com.fennono.games.spaceblocks.managers.SaveManager.enemies.reset(global::haxe.Json.parse(global::com.fennono.games.spaceblocks.managers.SaveManager.data.get("enemies", default(global::haxe.lang.Null<bool>))));
				// The tutorial time is passed as a nullable double and the rotation count as a
				// nullable int parsed from their stored text.
				global::com.fennono.games.spaceblocks.managers.SaveManager.tutorial.reset(new global::haxe.lang.Null<double>(global::Std.parseFloat(global::com.fennono.games.spaceblocks.managers.SaveManager.data.get("tutorial_time", default(global::haxe.lang.Null<bool>))), true), global::Std.parseInt(global::com.fennono.games.spaceblocks.managers.SaveManager.data.get("tutorial_rotations", default(global::haxe.lang.Null<bool>))));
			}
			catch (global::System.Exception __temp_catchallException35) {
				object __temp_catchall36 = __temp_catchallException35;
				if ( __temp_catchall36 is HaxeException ) {
					__temp_catchall36 = ((global::haxe.lang.HaxeException) (__temp_catchallException35) ).obj;
				}
				object e = __temp_catchall36;
				global::haxe.Log.trace.__hx_invoke2_o(0.0, 0, "Failed to load station", new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{302979532, 1547539107, 1648581351}), new global::Array<object>(new object[]{"load", "com.fennono.games.spaceblocks.managers.SaveManager", "SaveManager.hx"}), new global::Array<int>(new int[]{1981972957}), new global::Array<double>(new double[]{240.0})));
				// Managers reset before the failing step keep their new state; there is no
				// rollback.
				return false;
			}
			return true;
		}


		/// <summary>
		/// Creates an instance without running the constructor body.
		/// </summary>
		public static object __hx_createEmpty(){
			return new global::com.fennono.games.spaceblocks.managers.SaveManager(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}


		/// <summary>
		/// The argument array is ignored, since the constructor takes no arguments.
		/// </summary>
		public static object __hx_create(global::Array arr){
			return new global::com.fennono.games.spaceblocks.managers.SaveManager();
		}


		/// <summary>
		/// Carries the object array from save to the background thread so the final write happens
		/// off the caller's thread.
		/// </summary>
		private sealed class SaveJob {
			public SaveJob( global::Array objects ){
				this.objects = objects;
			}
			
			
			/// <summary>
			/// The parameter required by WaitCallback is ignored. The "objects" field is set and
			/// the store is flushed before handleSaveCompleted, so a queued save never starts until
			/// this write is done.
			/// </summary>
			public void run( object s ){
				global::com.fennono.games.spaceblocks.managers.SaveManager.data.set("objects", global::haxe.Json.stringify(((object) (this.objects) ), null), default(global::haxe.lang.Null<bool>));
				global::com.fennono.games.spaceblocks.managers.SaveManager.data.save();
				global::com.fennono.games.spaceblocks.managers.SaveManager.handleSaveCompleted();
			}
			
			
			/// <summary>
			/// Set once by the constructor and read only by run.
			/// </summary>
			public global::Array objects;
			
		}

		
	}
}




namespace com.fennono.games.spaceblocks.managers{
	/// <summary>
	/// Like SaveManager, everything here is static; init must run before any play, stop or music
	/// call, since those read effects and volumes.
	/// </summary>
	public class SoundManager : HxObject {
		public SoundManager( EmptyObject empty ){
		}


		public SoundManager(){
			global::com.fennono.games.spaceblocks.managers.SoundManager.__hx_ctor_com_fennono_games_spaceblocks_managers_SoundManager(this);
		}


		public static void __hx_ctor_com_fennono_games_spaceblocks_managers_SoundManager(global::com.fennono.games.spaceblocks.managers.SoundManager __temp_me169){
		}


		/// <summary>
		/// Maps each Sfx name to an object holding a "sounds" list of clip names and a "volume"
		/// number; filled by reload.
		/// </summary>
		public static global::haxe.ds.StringMap<object> effects;

		/// <summary>
		/// Source of per-sound, per-track and multisound-count values; it doubles as the flag that
		/// init has already run.
		/// </summary>
		public static global::com.fennono.utils.SoundSettingsLoader volumes;

		/// <summary>
		/// The flyer_ambience volume read in init; setAmbienceLevel scales it.
		/// </summary>
		public static double enemyAmbienceBaseLevel;

		/// <summary>
		/// Runs only once, because volumes is non-null after the first call. reload must run before
		/// the base level is read, since it calls volumes.reload first.
		/// </summary>
		public static void init(){
			if (!(( global::com.fennono.games.spaceblocks.managers.SoundManager.volumes == null ))) {
				return;
			}
			global::com.fennono.games.spaceblocks.managers.SoundManager.volumes = new global::com.fennono.utils.SoundSettingsLoader();
			global::com.fennono.games.spaceblocks.managers.SoundManager.effects = new global::haxe.ds.StringMap<object>();
			global::com.fennono.games.spaceblocks.managers.SoundManager.reload();
			global::com.fennono.games.spaceblocks.managers.SoundManager.enemyAmbienceBaseLevel = ((double) (global::com.fennono.games.spaceblocks.managers.SoundManager.volumes.getValue(global::Std.@string(((object) (global::com.fennono.games.spaceblocks.Sfx.flyer_ambience) )))) );
		}


		/// <summary>
		/// Does nothing when music is disabled; call again after enabling music to start it.
		/// </summary>
		public static void startMusic(){
			if (!(global::com.fennono.games.spaceblocks.Settings.MUSIC_ENABLED)) {
				return;
			}
			string track = "normal";
			{
				// Game modes 0, 1 and 2 pick the "normal", "plus" and "zen" tracks; any other
				// value keeps the default "normal".
				switch (global::com.fennono.games.spaceblocks.Settings.GAME_MODE) {
					case 0:
					{
						track = "normal";
						break;
					}
					
					
					case 1:
					{
						track = "plus";
						break;
					}
					
					
					case 2:
					{
						track = "zen";
						break;
					}
					
					
				}
				
			}
			// The track name is also the key for its volume in the loader.
			global::com.fennono.games.spaceblocks.managers.SoundPlayer.playMusic(track, global::com.fennono.games.spaceblocks.managers.SoundManager.volumes.getValue(track));
		}


		public static void stopMusic(){
			global::com.fennono.games.spaceblocks.managers.SoundPlayer.stopMusic();
		}


		/// <summary>
		/// The level is a multiplier on the base level; for example a base of 0.6 and a level of
		/// 0.5 send 0.3 to the player.
		/// </summary>
		public static void setAmbienceLevel( double level ){
			global::com.fennono.games.spaceblocks.managers.SoundPlayer.setAmbienceLevel(level * global::com.fennono.games.spaceblocks.managers.SoundManager.enemyAmbienceBaseLevel);
		}


		/// <summary>
		/// Stored in a static field on PositionalSound, so it applies to every later positional
		/// sound.
		/// </summary>
		public static void setRenderManager( global::com.fennono.games.spaceblocks.managers.RenderManager r ){
			global::com.fennono.utils.PositionalSound.render = r;
		}


		/// <summary>
		/// Uses the actor's x and y as grid coordinates.
		/// </summary>
		public static void playPositional( global::com.fennono.games.spaceblocks.Sfx sfx, global::com.fennono.games.spaceblocks.actors.Actor actor ){
			global::com.fennono.games.spaceblocks.managers.SoundManager.playAtGridPos(sfx, actor.x, actor.y);
		}


		/// <summary>
		/// PositionalSound.getPosition turns the grid position into a volume and a pan, which are
		/// passed to play as its optional arguments.
		/// </summary>
		public static void playAtGridPos( global::com.fennono.games.spaceblocks.Sfx sfx, double x, double y ){
			global::com.fennono.utils.SoundPosition pos = global::com.fennono.utils.PositionalSound.getPosition(x, y);
			global::com.fennono.games.spaceblocks.managers.SoundManager.play(sfx, new global::haxe.lang.Null<double>(pos.volume, true), new global::haxe.lang.Null<double>(pos.pan, true));
		}


		/// <summary>
		/// Can be called again to refresh volumes and rebuild effects. For every Sfx constructor
		/// name it reads a "multisound_" count and builds the list of clip names.
		/// </summary>
		public static void reload(){
			global::com.fennono.games.spaceblocks.managers.SoundManager.volumes.reload();
			int _g = 0;
			// Sfx constructor names are read at run time, so adding a constructor to Sfx adds an
			// entry here without further changes.
			global::Array<object> __temp_array_index0 = global::Type.getEnumConstructs(typeof(global::com.fennono.games.spaceblocks.Sfx));
			while (( _g < ((global::Array<object>) (__temp_array_index0) ).length )) {
				string sfx = global::haxe.lang.Runtime.toString(((global::Array<object>) (__temp_array_index0) )[_g]);
				++_g;
				global::Array<object> multiSoundEntries = new global::Array<object>(new object[]{});
				// The count is truncated to an int; a missing count yields no variants, so the
				// bare name is used below.
				int multiSound = ((int) (global::com.fennono.games.spaceblocks.managers.SoundManager.volumes.getValue(global::Std.@string(global::haxe.lang.Runtime.concat("multisound_", sfx.ToString())))) );
				// Example: a count of 3 for a sound "hit" gives "hit1", "hit2" and "hit3"; a count
				// of 0 or 1 gives just "hit".
				if ((multiSound > 1)) {
					int _g1 = 0;
					while (( _g1 < multiSound )) {
						int i = _g1++;
						multiSoundEntries.push(global::haxe.lang.Runtime.concat(sfx.ToString(), global::haxe.lang.Runtime.toString(((object) (( i + 1 )) ))));
					}
					
				}
				else {
					multiSoundEntries.push(global::Std.@string(((object) (sfx) )));
				}
				{
					int _g11 = 0;
					while (( _g11 < multiSoundEntries.length )) {
						string i1 = global::haxe.lang.Runtime.toString(multiSoundEntries[_g11]);
						++_g11;
						// Every clip name is preloaded before the list is shuffled and stored.
						global::com.fennono.games.spaceblocks.managers.SoundPlayer.preload(i1);
					}
					
				}
				// Shuffled once here, so the first clip played is random; play keeps rotating the
				// list after that.
				global::com.fennono.utils.ArrayTools.shuffle<object>(((global::Array<object>) (multiSoundEntries) ));
				double vol = global::com.fennono.games.spaceblocks.managers.SoundManager.volumes.getValue(global::Std.@string(((object) (sfx) )));
				// Replaces any earlier entry for the same name, so a reload discards the old
				// rotation order.
				global::com.fennono.games.spaceblocks.managers.SoundManager.effects.set(global::Std.@string(((object) (sfx) )), new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{841918660}), new global::Array<object>(new object[]{multiSoundEntries}), new global::Array<int>(new int[]{1599285722}), new global::Array<double>(new double[]{vol})));
			}
		}


		/// <summary>
		/// Plays the clip at the front of the effect's list, then moves that clip to a random later
		/// slot so it is not repeated next time when two or more clips exist.
		/// </summary>
		public static void play( global::com.fennono.games.spaceblocks.Sfx sfx, global::haxe.lang.Null<double> volume, global::haxe.lang.Null<double> pan ){
			double panf;
			// A missing pan means centre (0), and a missing volume means full (1) before the
			// effect's own volume is applied.
			panf = ( (( global::haxe.lang.Runtime.eq(pan.toDynamic(), default(global::haxe.lang.Null<double>).toDynamic()) )) ? (((double) (0) )) : (((double) (pan.value) )) );
			double volumef;
			volumef = ( (( global::haxe.lang.Runtime.eq(volume.toDynamic(), default(global::haxe.lang.Null<double>).toDynamic()) )) ? (((double) (1) )) : (((double) (volume.value) )) );
			// An Sfx with no entry, for example one played before init, is silently ignored.
			object effect = global::com.fennono.games.spaceblocks.managers.SoundManager.effects.get(global::Std.@string(((object) (sfx) ))).toDynamic();
			if (( global::haxe.lang.Runtime.refEq(((object) (effect) ), ((object) (null) )) )) {
				return;
			}
			// Final volume is the requested volume times the effect's stored volume; for example
			// 0.5 times 0.8 gives 0.4.
			global::com.fennono.games.spaceblocks.managers.SoundPlayer.play(global::haxe.lang.Runtime.toString(((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (global::haxe.lang.Runtime.getField(effect, "sounds", 841918660, true)) ))) )[0]), ( ((double) (volumef) * global::haxe.lang.Runtime.getField_f(effect, "volume", 1599285722, true) ) ), panf);
			((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (global::haxe.lang.Runtime.getField(effect, "sounds", 841918660, true)) ))) ).insert(( 1 + ((int) (global::System.Math.Floor(( global::Math.rand.NextDouble() * ( ((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (global::haxe.lang.Runtime.getField(effect, "sounds", 841918660, true)) ))) ).length - 1 ) ))) ) ), global::haxe.lang.Runtime.toString(((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (global::haxe.lang.Runtime.getField(effect, "sounds", 841918660, true)) ))) ).shift().value));
		}


		/// <summary>
		/// Stops the clip whose name is now at the front of the list; after play has rotated the
		/// list, this may be a different clip than the one that just played.
		/// </summary>
		public static void stop( global::com.fennono.games.spaceblocks.Sfx sfx ){
			object effect = global::com.fennono.games.spaceblocks.managers.SoundManager.effects.get(global::Std.@string(((object) (sfx) ))).toDynamic();
			if (( global::haxe.lang.Runtime.refEq(((object) (effect) ), ((object) (null) )) )) {
				return;
			}
			global::com.fennono.games.spaceblocks.managers.SoundPlayer.stop(global::haxe.lang.Runtime.toString(((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (global::haxe.lang.Runtime.getField(effect, "sounds", 841918660, true)) ))) )[0]));
		}


		public static object __hx_createEmpty(){
			return new global::com.fennono.games.spaceblocks.managers.SoundManager(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}


		public static object __hx_create(global::Array arr){
			return new global::com.fennono.games.spaceblocks.managers.SoundManager();
		}

		
	}
}


namespace com.fennono.games.spaceblocks.managers._TaskManager{
	/// <summary>
	/// Holds a task type, whether it is available, and separate lists of inactive and active
	/// entries.
	/// </summary>
	public class MinionTasks : HxObject {
		public MinionTasks( EmptyObject empty ){
		}


		/// <summary>
		/// Both lists start empty; only this constructor creates them.
		/// </summary>
		public MinionTasks( global::com.fennono.games.spaceblocks.tasks.TaskType task, bool available ){
			global::com.fennono.games.spaceblocks.managers._TaskManager.MinionTasks.__hx_ctor_com_fennono_games_spaceblocks_managers__TaskManager_MinionTasks(this, task, available);
		}


		/// <summary>
		/// Shared initializer used by the task constructor; the EmptyObject constructor skips it,
		/// leaving task, both lists and available unset.
		/// </summary>
		public static void __hx_ctor_com_fennono_games_spaceblocks_managers__TaskManager_MinionTasks(global::com.fennono.games.spaceblocks.managers._TaskManager.MinionTasks __temp_me170, global::com.fennono.games.spaceblocks.tasks.TaskType task, bool available){
			__temp_me170.task = task;
			__temp_me170.available = available;
			__temp_me170.inactive = new global::Array<object>(new object[]{});
			__temp_me170.active = new global::Array<object>(new object[]{});
		}


		/// <summary>
		/// The task type this record belongs to, given at construction.
		/// </summary>
		public global::com.fennono.games.spaceblocks.tasks.TaskType task;

		public global::Array<object> inactive;

		public global::Array<object> active;

		public bool available;

		public static object __hx_createEmpty(){
			return new global::com.fennono.games.spaceblocks.managers._TaskManager.MinionTasks(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}


		public static object __hx_create(global::Array arr){
			// Expects arr[0] to be a TaskType and arr[1] a bool; a shorter array or other types
			// make the casts fail.
			return new global::com.fennono.games.spaceblocks.managers._TaskManager.MinionTasks(((global::com.fennono.games.spaceblocks.tasks.TaskType) (arr[0]) ), ((bool) (arr[1]) ));
		}


		/// <summary>
		/// Matches the field-name hash against the four own fields and assigns with a cast; array
		/// values are cast into Array&lt;object&gt;. Any other hash goes to the base class.
		/// </summary>
		public override object __hx_setField( string field,  int hash,  object value,  bool handleProperties ){
			switch (hash) {
				case 2005096905:{
					this.available = ((bool) (value) );
					return value;
				}
				
				
				case 373703110:{
					this.active = ((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (value) ))) );
					return value;
				}
				
				
				case 1781536619:{
					this.inactive = ((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (value) ))) );
					return value;
				}
				
				
				case 1291239237:{
					this.task = ((global::com.fennono.games.spaceblocks.tasks.TaskType) (value) );
					return value;
				}
				
				
				default:{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
		}


		/// <summary>
		/// Returns the field matching the hash, or defers to the base class for unknown hashes,
		/// which then handles throwErrors and isCheck.
		/// </summary>
		public override object __hx_getField( string field,  int hash,  bool throwErrors,  bool isCheck,  bool handleProperties ){
			switch (hash) {
				case 2005096905:{
					return this.available;
				}
				
				
				case 373703110:{
					return this.active;
				}
				
				
				case 1781536619:{
					return this.inactive;
				}
				
				
				case 1291239237:{
					return this.task;
				}
				
				
				default:{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}


		/// <summary>
		/// Own field names are added before the base class adds its own, so these four come first
		/// in the list.
		/// </summary>
		public override void __hx_getFields( global::Array<object> baseArr ){
			baseArr.push("available");
			baseArr.push("active");
			baseArr.push("inactive");
			baseArr.push("task");
			{
				base.__hx_getFields(baseArr);
			}
		}

		
	}
}
