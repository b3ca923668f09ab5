/*
 * Keeps a list of ten missions built in the constructor, checks them for completion every so
 * often, reports achievements and scores, and saves which missions have ever been completed. The
 * constructor builds each mission with its requirement list and then calls reset, which hands the
 * shared managers to every requirement. setGUI must run before a completion is announced. update
 * counts down a cooldown and calls check, which handles at most one newly completed mission per
 * pass and handles the station's death once. _serialize and deserialize carry only the
 * completed-previously flag, keyed by the mission type's string form, and getCompletedLevel works
 * out the highest fully completed level from those flags.
 */
using System;
using haxe.lang;
namespace com.fennono.games.spaceblocks.managers{
	/// <summary>
	/// Serializable subclass: _serialize and deserialize below decide what of this state outlives a
	/// session, and that is only mission completion history.
	/// </summary>
	public class MissionManager : global::com.fennono.games.spaceblocks.Serializable{
		/// <summary>
		/// Reflection path: every field stays unset, so missions is null and no requirement is
		/// initialised until fields are assigned, for example through __hx_setField.
		/// </summary>
		public MissionManager(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY){
		}
		
		
		/// <summary>
		/// All setup lives in the static constructor body below; this overload only passes on its
		/// five managers.
		/// </summary>
		public MissionManager(global::com.fennono.games.spaceblocks.managers.BuildManager build, global::com.fennono.games.spaceblocks.managers.InputManager input, global::com.fennono.games.spaceblocks.managers.TaskManager tasks, global::com.fennono.games.spaceblocks.managers.ResourceManager resources, global::com.fennono.games.spaceblocks.managers.EnemyManager enemies){
			global::com.fennono.games.spaceblocks.managers.MissionManager.__hx_ctor_com_fennono_games_spaceblocks_managers_MissionManager(this, build, input, tasks, resources, enemies);
		}
		
		
		/// <summary>
		/// Stores the five managers before building missions, because reset at the end passes them
		/// to every requirement's init; calling reset earlier would hand the requirements null
		/// managers. Missions are appended in a fixed order, and that order decides which mission
		/// check reports first and which mission getFirstIncomplete returns.
		/// </summary>
		public static void __hx_ctor_com_fennono_games_spaceblocks_managers_MissionManager(global::com.fennono.games.spaceblocks.managers.MissionManager __temp_me158, global::com.fennono.games.spaceblocks.managers.BuildManager build, global::com.fennono.games.spaceblocks.managers.InputManager input, global::com.fennono.games.spaceblocks.managers.TaskManager tasks, global::com.fennono.games.spaceblocks.managers.ResourceManager resources, global::com.fennono.games.spaceblocks.managers.EnemyManager enemies){
			#line 32 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
			__temp_me158._build = build;
			#line 33 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
			__temp_me158._input = input;
			#line 34 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
			__temp_me158._tasks = tasks;
			#line 35 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
			__temp_me158._resources = resources;
			#line 36 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
			__temp_me158._enemies = enemies;
			#line 38 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
			// reset sets this again at the end; the explicit value matters only in the stretch
			// before reset runs.
			__temp_me158._deathHandled = false;
			#line 40 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
			// A Haxe List keeps insertion order, so the mission built with type value 0 is visited
			// first by every loop over missions in this class.
			__temp_me158.missions = new global::List<object>();
			#line 49 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
			global::List<object> _g = __temp_me158.missions;
			int _g1 = ((int) (0) );
			#line 49 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
			// Type value 0 is the only mission built with the default third argument; every other
			// mission passes an explicit 1 or 2, and check and getCompletedLevel branch on
			// m.level.
			_g.@add(new global::com.fennono.games.spaceblocks.Mission(((global::com.fennono.games.spaceblocks.MissionType) (_g1) ), ((global::Array<object>) (new global::Array<object>(new object[]{new global::com.fennono.games.spaceblocks.tutorial.requirements.GameMode(((int) (2) ), ((global::haxe.lang.Null<bool>) (new global::haxe.lang.Null<bool>(((bool) (true) ), true)) )), new global::com.fennono.games.spaceblocks.tutorial.requirements.UnlockAnyUpgrade(((bool) (false) ))})) ), ((global::haxe.lang.Null<int>) (default(global::haxe.lang.Null<int>)) )));
			#line 50 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
			global::List<object> _g2 = __temp_me158.missions;
			int _g3 = ((int) (1) );
			#line 51 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
			// These four UnlockUpgrade requirements come back in the mission with type value 3,
			// which adds a StationAge requirement on top.
			_g2.@add(new global::com.fennono.games.spaceblocks.Mission(((global::com.fennono.games.spaceblocks.MissionType) (_g3) ), ((global::Array<object>) (new global::Array<object>(new object[]{new global::com.fennono.games.spaceblocks.tutorial.requirements.GameMode(((int) (2) ), ((global::haxe.lang.Null<bool>) (new global::haxe.lang.Null<bool>(((bool) (true) ), true)) )), new global::com.fennono.games.spaceblocks.tutorial.requirements.UnlockUpgrade(global::com.fennono.games.spaceblocks.Upgrade.betterHarvesters, ((bool) (false) )), new global::com.fennono.games.spaceblocks.tutorial.requirements.UnlockUpgrade(global::com.fennono.games.spaceblocks.Upgrade.delaySpawn, ((bool) (false) )), new global::com.fennono.games.spaceblocks.tutorial.requirements.UnlockUpgrade(global::com.fennono.games.spaceblocks.Upgrade.minionSpeed, ((bool) (false) )), new global::com.fennono.games.spaceblocks.tutorial.requirements.UnlockUpgrade(global::com.fennono.games.spaceblocks.Upgrade.weaponRange, ((bool) (false) ))})) ), ((global::haxe.lang.Null<int>) (new global::haxe.lang.Null<int>(((int) (1) ), true)) )));
			#line 58 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
			global::List<object> _g4 = __temp_me158.missions;
			int _g5 = ((int) (2) );
			#line 59 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
			// Type values 2 and 5 carry the same EnemyWave(27, false, true) requirement. They
			// differ in the GameMode argument (0 here, 1 there) and in the third constructor
			// argument (1 here, 2 there).
			_g4.@add(new global::com.fennono.games.spaceblocks.Mission(((global::com.fennono.games.spaceblocks.MissionType) (_g5) ), ((global::Array<object>) (new global::Array<object>(new object[]{new global::com.fennono.games.spaceblocks.tutorial.requirements.GameMode(((int) (0) ), ((global::haxe.lang.Null<bool>) (default(global::haxe.lang.Null<bool>)) )), new global::com.fennono.games.spaceblocks.tutorial.requirements.EnemyWave(((int) (27) ), ((global::haxe.lang.Null<bool>) (new global::haxe.lang.Null<bool>(((bool) (false) ), true)) ), ((global::haxe.lang.Null<bool>) (new global::haxe.lang.Null<bool>(((bool) (true) ), true)) ))})) ), ((global::haxe.lang.Null<int>) (new global::haxe.lang.Null<int>(((int) (1) ), true)) )));
			#line 65 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
			global::List<object> _g6 = __temp_me158.missions;
			int _g7 = ((int) (3) );
			#line 66 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
			// Same requirements as type value 1, plus StationAge(2700, true).
			_g6.@add(new global::com.fennono.games.spaceblocks.Mission(((global::com.fennono.games.spaceblocks.MissionType) (_g7) ), ((global::Array<object>) (new global::Array<object>(new object[]{new global::com.fennono.games.spaceblocks.tutorial.requirements.GameMode(((int) (2) ), ((global::haxe.lang.Null<bool>) (new global::haxe.lang.Null<bool>(((bool) (true) ), true)) )), new global::com.fennono.games.spaceblocks.tutorial.requirements.UnlockUpgrade(global::com.fennono.games.spaceblocks.Upgrade.betterHarvesters, ((bool) (false) )), new global::com.fennono.games.spaceblocks.tutorial.requirements.UnlockUpgrade(global::com.fennono.games.spaceblocks.Upgrade.delaySpawn, ((bool) (false) )), new global::com.fennono.games.spaceblocks.tutorial.requirements.UnlockUpgrade(global::com.fennono.games.spaceblocks.Upgrade.minionSpeed, ((bool) (false) )), new global::com.fennono.games.spaceblocks.tutorial.requirements.UnlockUpgrade(global::com.fennono.games.spaceblocks.Upgrade.weaponRange, ((bool) (false) )), new global::com.fennono.games.spaceblocks.tutorial.requirements.StationAge(((double) (2700) ), ((global::haxe.lang.Null<bool>) (new global::haxe.lang.Null<bool>(((bool) (true) ), true)) ))})) ), ((global::haxe.lang.Null<int>) (new global::haxe.lang.Null<int>(((int) (1) ), true)) )));
			#line 74 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
			global::List<object> _g8 = __temp_me158.missions;
			int _g9 = ((int) (4) );
			#line 75 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
			// First mission built with third argument 2; its four UnlockUpgrade requirements are
			// used again for type value 6.
			_g8.@add(new global::com.fennono.games.spaceblocks.Mission(((global::com.fennono.games.spaceblocks.MissionType) (_g9) ), ((global::Array<object>) (new global::Array<object>(new object[]{new global::com.fennono.games.spaceblocks.tutorial.requirements.GameMode(((int) (2) ), ((global::haxe.lang.Null<bool>) (new global::haxe.lang.Null<bool>(((bool) (true) ), true)) )), new global::com.fennono.games.spaceblocks.tutorial.requirements.UnlockUpgrade(global::com.fennono.games.spaceblocks.Upgrade.instabuilders, ((bool) (false) )), new global::com.fennono.games.spaceblocks.tutorial.requirements.UnlockUpgrade(global::com.fennono.games.spaceblocks.Upgrade.minionBoost, ((bool) (false) )), new global::com.fennono.games.spaceblocks.tutorial.requirements.UnlockUpgrade(global::com.fennono.games.spaceblocks.Upgrade.infiniteMaterials, ((bool) (false) )), new global::com.fennono.games.spaceblocks.tutorial.requirements.UnlockUpgrade(global::com.fennono.games.spaceblocks.Upgrade.instantCrew, ((bool) (false) ))})) ), ((global::haxe.lang.Null<int>) (new global::haxe.lang.Null<int>(((int) (2) ), true)) )));
			#line 82 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
			global::List<object> _g10 = __temp_me158.missions;
			int _g11 = ((int) (5) );
			#line 83 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
			// Counterpart of type value 2: the same EnemyWave requirement under GameMode 1 instead
			// of 0.
			_g10.@add(new global::com.fennono.games.spaceblocks.Mission(((global::com.fennono.games.spaceblocks.MissionType) (_g11) ), ((global::Array<object>) (new global::Array<object>(new object[]{new global::com.fennono.games.spaceblocks.tutorial.requirements.GameMode(((int) (1) ), ((global::haxe.lang.Null<bool>) (default(global::haxe.lang.Null<bool>)) )), new global::com.fennono.games.spaceblocks.tutorial.requirements.EnemyWave(((int) (27) ), ((global::haxe.lang.Null<bool>) (new global::haxe.lang.Null<bool>(((bool) (false) ), true)) ), ((global::haxe.lang.Null<bool>) (new global::haxe.lang.Null<bool>(((bool) (true) ), true)) ))})) ), ((global::haxe.lang.Null<int>) (new global::haxe.lang.Null<int>(((int) (2) ), true)) )));
			#line 90 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
			global::List<object> _g12 = __temp_me158.missions;
			int _g13 = ((int) (6) );
			#line 91 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
			// Requirements of type value 4 plus StationAge(1920, true), in the same way that type
			// value 3 extends type value 1 with a different age.
			_g12.@add(new global::com.fennono.games.spaceblocks.Mission(((global::com.fennono.games.spaceblocks.MissionType) (_g13) ), ((global::Array<object>) (new global::Array<object>(new object[]{new global::com.fennono.games.spaceblocks.tutorial.requirements.GameMode(((int) (2) ), ((global::haxe.lang.Null<bool>) (new global::haxe.lang.Null<bool>(((bool) (true) ), true)) )), new global::com.fennono.games.spaceblocks.tutorial.requirements.UnlockUpgrade(global::com.fennono.games.spaceblocks.Upgrade.instabuilders, ((bool) (false) )), new global::com.fennono.games.spaceblocks.tutorial.requirements.UnlockUpgrade(global::com.fennono.games.spaceblocks.Upgrade.minionBoost, ((bool) (false) )), new global::com.fennono.games.spaceblocks.tutorial.requirements.UnlockUpgrade(global::com.fennono.games.spaceblocks.Upgrade.infiniteMaterials, ((bool) (false) )), new global::com.fennono.games.spaceblocks.tutorial.requirements.UnlockUpgrade(global::com.fennono.games.spaceblocks.Upgrade.instantCrew, ((bool) (false) )), new global::com.fennono.games.spaceblocks.tutorial.requirements.StationAge(((double) (1920) ), ((global::haxe.lang.Null<bool>) (new global::haxe.lang.Null<bool>(((bool) (true) ), true)) ))})) ), ((global::haxe.lang.Null<int>) (new global::haxe.lang.Null<int>(((int) (2) ), true)) )));
			#line 100 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
			global::List<object> _g14 = __temp_me158.missions;
			int _g15 = ((int) (7) );
			#line 101 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
			// Pairs NoUpgrades with the same EnemyWave(27, false, true) used by type values 2 and
			// 5, but under GameMode 2.
			_g14.@add(new global::com.fennono.games.spaceblocks.Mission(((global::com.fennono.games.spaceblocks.MissionType) (_g15) ), ((global::Array<object>) (new global::Array<object>(new object[]{new global::com.fennono.games.spaceblocks.tutorial.requirements.GameMode(((int) (2) ), ((global::haxe.lang.Null<bool>) (new global::haxe.lang.Null<bool>(((bool) (true) ), true)) )), new global::com.fennono.games.spaceblocks.tutorial.requirements.NoUpgrades(), new global::com.fennono.games.spaceblocks.tutorial.requirements.EnemyWave(((int) (27) ), ((global::haxe.lang.Null<bool>) (new global::haxe.lang.Null<bool>(((bool) (false) ), true)) ), ((global::haxe.lang.Null<bool>) (new global::haxe.lang.Null<bool>(((bool) (true) ), true)) ))})) ), ((global::haxe.lang.Null<int>) (new global::haxe.lang.Null<int>(((int) (2) ), true)) )));
			#line 108 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
			global::List<object> _g16 = __temp_me158.missions;
			int _g17 = ((int) (8) );
			#line 109 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
			// The only mission that uses MaterialsExtracted; 140 goes straight to the requirement
			// as its count.
			_g16.@add(new global::com.fennono.games.spaceblocks.Mission(((global::com.fennono.games.spaceblocks.MissionType) (_g17) ), ((global::Array<object>) (new global::Array<object>(new object[]{new global::com.fennono.games.spaceblocks.tutorial.requirements.GameMode(((int) (2) ), ((global::haxe.lang.Null<bool>) (new global::haxe.lang.Null<bool>(((bool) (true) ), true)) )), new global::com.fennono.games.spaceblocks.tutorial.requirements.MaterialsExtracted(((int) (140) ), ((bool) (false) ))})) ), ((global::haxe.lang.Null<int>) (new global::haxe.lang.Null<int>(((int) (2) ), true)) )));
			#line 115 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
			global::List<object> _g18 = __temp_me158.missions;
			int _g19 = ((int) (9) );
			#line 116 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
			// The only EnemyWave requirement built with 9 instead of 27, combined here with
			// NoBarracks.
			_g18.@add(new global::com.fennono.games.spaceblocks.Mission(((global::com.fennono.games.spaceblocks.MissionType) (_g19) ), ((global::Array<object>) (new global::Array<object>(new object[]{new global::com.fennono.games.spaceblocks.tutorial.requirements.GameMode(((int) (2) ), ((global::haxe.lang.Null<bool>) (new global::haxe.lang.Null<bool>(((bool) (true) ), true)) )), new global::com.fennono.games.spaceblocks.tutorial.requirements.NoBarracks(), new global::com.fennono.games.spaceblocks.tutorial.requirements.EnemyWave(((int) (9) ), ((global::haxe.lang.Null<bool>) (new global::haxe.lang.Null<bool>(((bool) (false) ), true)) ), ((global::haxe.lang.Null<bool>) (new global::haxe.lang.Null<bool>(((bool) (true) ), true)) ))})) ), ((global::haxe.lang.Null<int>) (new global::haxe.lang.Null<int>(((int) (2) ), true)) )));
			#line 125 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
			// Must stay after the missions are added: reset walks them and calls init on every
			// requirement with the stored managers, and it also sets the cooldown, first-check and
			// death flags for the first round.
			__temp_me158.reset();
		}
		
		
		/// <summary>
		/// Returns an uninitialised instance through the EmptyObject constructor; its fields stay
		/// unset until they are assigned one by one.
		/// </summary>
		public static object __hx_createEmpty(){
			#line 11 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
			return new global::com.fennono.games.spaceblocks.managers.MissionManager(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		/// <summary>
		/// Reflective construction takes the managers in constructor order: build, input, tasks,
		/// resources, enemies. Elements of the wrong type fail at the casts.
		/// </summary>
		public static object __hx_create(global::Array arr){
			#line 11 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
			return new global::com.fennono.games.spaceblocks.managers.MissionManager(((global::com.fennono.games.spaceblocks.managers.BuildManager) (arr[0]) ), ((global::com.fennono.games.spaceblocks.managers.InputManager) (arr[1]) ), ((global::com.fennono.games.spaceblocks.managers.TaskManager) (arr[2]) ), ((global::com.fennono.games.spaceblocks.managers.ResourceManager) (arr[3]) ), ((global::com.fennono.games.spaceblocks.managers.EnemyManager) (arr[4]) ));
		}
		
		
		/// <summary>
		/// Mission objects in creation order. Saving and loading identify them by type string
		/// rather than by position, so reordering the list does not invalidate saved data.
		/// </summary>
		public global::List<object> missions;
		
		public global::com.fennono.games.spaceblocks.managers.TaskManager _tasks;
		
		public global::com.fennono.games.spaceblocks.managers.ResourceManager _resources;
		
		public global::com.fennono.games.spaceblocks.managers.BuildManager _build;
		
		public global::com.fennono.games.spaceblocks.managers.InputManager _input;
		
		public global::com.fennono.games.spaceblocks.managers.EnemyManager _enemies;
		
		/// <summary>
		/// The constructor does not set this. check dereferences it when it announces a completion,
		/// so setGUI must run before the first such announcement; deserialize and setAllUncompleted
		/// skip their GUI refresh while it is null.
		/// </summary>
		public global::com.fennono.games.spaceblocks.managers.GUIManager _gui;
		
		/// <summary>
		/// Counts down by update's delta, and a check runs once it drops below zero. reset sets it
		/// to 3, each timed check restarts it at 6, and a reported completion sets it to 0 so that
		/// the next update checks again straight away.
		/// </summary>
		public double _checkCooldown;
		
		/// <summary>
		/// True from reset until a check pass ends without reporting a new completion. While it is
		/// true, missions completed in an earlier session are marked for this round without any
		/// announcement, and a dead station is not scored.
		/// </summary>
		public bool _firstCheck;
		
		/// <summary>
		/// Latches once the station is seen dead, so handleDeath runs at most once between resets.
		/// </summary>
		public bool _deathHandled;
		
		/// <summary>
		/// Example with a delta of 1.5 per call after reset: the cooldown goes 3, 1.5, 0, -1.5, so
		/// the first check runs on the third call. A cooldown of exactly 0 does not trigger a
		/// check, because the test is strictly below zero.
		/// </summary>
		public virtual void update(double delta){
			#line 152 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
			this._checkCooldown -= delta;
			#line 154 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
			if (( this._checkCooldown < 0 )) {
				#line 156 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
				// Restarted before check is called, because check may overwrite it with 0 after a
				// completion; the reverse order would lose that fast retry.
				this._checkCooldown = 6;
				#line 157 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
				this.check();
			}
		}
		
		
		/// <summary>
		/// Scans missions in list order and stops at the first one that newly completes, so two
		/// missions satisfied at the same moment are reported on consecutive checks. The death
		/// check and the clearing of _firstCheck run only when the loop ends without that early
		/// return.
		/// </summary>
		public virtual void check(){
			object __temp_iterator161 = this.missions.iterator();
			#line 168 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
			while (((bool) (global::haxe.lang.Runtime.callField(__temp_iterator161, "hasNext", 407283053, default(global::Array))) )) {
				#line 168 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
				global::com.fennono.games.spaceblocks.Mission m = ((global::com.fennono.games.spaceblocks.Mission) (global::haxe.lang.Runtime.callField(__temp_iterator161, "next", 1224901875, default(global::Array))) );
				#line 170 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
				// Missions already counted this round are skipped, so checkCompleted is not
				// evaluated again once it has passed.
				if ( ! (m.completedThisRound) ) {
					#line 170 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
					if ( m.checkCompleted() ) {
						#line 171 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
						// The log line includes both flags that pick the branch below, which shows
						// whether a completion was silent or announced.
						global::haxe.Log.trace.__hx_invoke2_o(default(double), default(double), "completed " + global::com.fennono.games.spaceblocks.Settings.getMissionDescription(m.type) + " - previously completed: " + global::Std.@string(m.completedPreviously) + " first check: " + global::Std.@string(this._firstCheck), new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{302979532, 1547539107, 1648581351}), new global::Array<object>(new object[]{"check", "com.fennono.games.spaceblocks.managers.MissionManager", "MissionManager.hx"}), new global::Array<int>(new int[]{1981972957}), new global::Array<double>(new double[]{132})));
						#line 183 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
						// On the first pass after reset, a mission completed in an earlier session
						// is only marked for this round. No achievement, GUI message or early
						// return follows, so the loop goes on to the next mission.
						if (( this._firstCheck && m.completedPreviously )) {
							#line 185 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
							m.setCompletedThisRound();
						}
						else {
							#line 189 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
							// levelBefore judges every mission by its saved flag, while levelAfter
							// skips m and so treats it as done. If all level-0 missions are done
							// and m is the last open level-1 mission, levelBefore is 0 and
							// levelAfter is 1, so levelCompleted is true.
							int levelBefore = this.getCompletedLevel(default(global::com.fennono.games.spaceblocks.Mission));
							#line 190 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
							// Both calls must come before setCompletedPreviously below; after it,
							// m would count as completed in both calls and the two levels would
							// always match.
							int levelAfter = this.getCompletedLevel(m);
							#line 191 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
							bool levelCompleted = ( levelAfter > levelBefore );
							#line 193 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
							// A level-0 mission never yields a level-completed message, even when
							// it finishes level 0.
							if (( m.level == 0 )) {
								#line 194 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
								levelCompleted = false;
							}
							#line 196 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
							// Outside the first pass, completing a mission again never reports a
							// level as newly completed.
							if (m.completedPreviously) {
								#line 197 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
								levelCompleted = false;
							}
							#line 199 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
							// Reported on every completion that reaches this branch, including
							// repeats in later rounds; the identifier is the mission type's string
							// form.
							global::com.fennono.games.spaceblocks.managers.GameCenter.reportAchievement(global::Std.@string(m.type));
							#line 201 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
							// Only these two mission types also post a score, namely the station
							// core's age rounded to an integer.
							if (( global::Type.enumEq<global::com.fennono.games.spaceblocks.MissionType>(m.type, MissionType.researchAllMonoliths) || global::Type.enumEq<global::com.fennono.games.spaceblocks.MissionType>(m.type, MissionType.researchAllMonolithsPlus) )) {
								#line 202 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
								global::com.fennono.games.spaceblocks.managers.GameCenter.reportScore(global::Std.@string(m.type), global::Math.round(this._build.station.core.age), ((global::haxe.lang.Null<bool>) (new global::haxe.lang.Null<bool>(((bool) (true) ), true)) ));
							}
							#line 204 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
							// The GUI is told unless the mission's level is 0 or lower and it was
							// completed before. A first completion at level 0, or any completion
							// above level 0, runs completeMission.
							if (( ( m.level > 0 ) || ! (m.completedPreviously) )) {
								#line 205 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
								this._gui.completeMission(m, levelCompleted);
							}
							#line 208 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
							// Both flags are set only after the level comparison above;
							// completedPreviously is the flag that _serialize saves.
							m.setCompletedThisRound();
							#line 209 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
							m.setCompletedPreviously();
							#line 210 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
							// With the cooldown at 0, the next update with a positive delta runs
							// check again, so other pending completions are handled on the frames
							// that follow.
							this._checkCooldown = 0;
							#line 211 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
							// Returning here leaves _firstCheck as it is and skips the death check
							// for this pass.
							return;
						}
					}
				}
			}
			#line 216 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
			// The dead-station branch runs once. _deathHandled latches even on the first pass,
			// where handleDeath is skipped, so a station already dead on the first pass after
			// reset is never scored.
			if ( ! (this._deathHandled) ) {
				#line 216 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
				if ( ! (this._build.station.get_alive()) ) {
					#line 218 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
					if ( ! (this._firstCheck) ) {
						#line 219 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
						this.handleDeath();
					}
					#line 221 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
					this._deathHandled = true;
				}
			}
			#line 224 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
			// Cleared only when the loop found no new completion, so after a first-pass return
			// above, the next pass still applies first-pass handling.
			this._firstCheck = false;
		}
		
		
		/// <summary>
		/// Posts the last completed wave plus one as a score, under the wave mission type that
		/// matches the current game mode. Only modes 0 and 1 are handled; in any other mode the
		/// method logs and reports nothing.
		/// </summary>
		public virtual void handleDeath(){
			#line 178 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
			global::haxe.Log.trace.__hx_invoke2_o(default(double), default(double), "handleDeath", new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{302979532, 1547539107, 1648581351}), new global::Array<object>(new object[]{"handleDeath", "com.fennono.games.spaceblocks.managers.MissionManager", "MissionManager.hx"}), new global::Array<int>(new int[]{1981972957}), new global::Array<double>(new double[]{181})));
			#line 186 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
			switch (global::com.fennono.games.spaceblocks.Settings.GAME_MODE) {
				case 0:
				{
					#line 187 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
					// If get_completedWave returns 11, the reported value is 12; mode 1 below uses
					// the same arithmetic under a different type.
					global::com.fennono.games.spaceblocks.managers.GameCenter.reportScore(global::Std.@string(MissionType.lastManyWaves), ( this._enemies.get_completedWave() + 1 ), default(global::haxe.lang.Null<bool>));
					break;
				}
				
				
				case 1:
				{
					#line 188 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
					global::com.fennono.games.spaceblocks.managers.GameCenter.reportScore(global::Std.@string(MissionType.lastManyWavesPlus), ( this._enemies.get_completedWave() + 1 ), default(global::haxe.lang.Null<bool>));
					break;
				}
				
				
			}
			
		}
		
		
		/// <summary>
		/// True when every mission at the given level is marked completed this round. A level with
		/// no missions also returns true, because the loop never finds a mission that fails the
		/// test. Unlike getCompletedLevel, this reads the per-round flag, not the saved one.
		/// </summary>
		public virtual bool getMissionLevelCompleted(int level){
			object __temp_iterator162 = this.missions.iterator();
			#line 232 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
			while (((bool) (global::haxe.lang.Runtime.callField(__temp_iterator162, "hasNext", 407283053, default(global::Array))) )) {
				#line 232 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
				global::com.fennono.games.spaceblocks.Mission m = ((global::com.fennono.games.spaceblocks.Mission) (global::haxe.lang.Runtime.callField(__temp_iterator162, "next", 1224901875, default(global::Array))) );
				#line 234 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
				if (( ( m.level == level ) && ! (m.completedThisRound) )) {
					#line 235 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
					return false;
				}
			}
			#line 239 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
			return true;
		}
		
		
		/// <summary>
		/// Linear search in list order: returns the first mission whose type compares equal with
		/// ==, or null when none does.
		/// </summary>
		public virtual global::com.fennono.games.spaceblocks.Mission getMission(global::com.fennono.games.spaceblocks.MissionType type){
			object __temp_iterator163 = this.missions.iterator();
			#line 243 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
			while (((bool) (global::haxe.lang.Runtime.callField(__temp_iterator163, "hasNext", 407283053, default(global::Array))) )) {
				#line 243 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
				global::com.fennono.games.spaceblocks.Mission m = ((global::com.fennono.games.spaceblocks.Mission) (global::haxe.lang.Runtime.callField(__temp_iterator163, "next", 1224901875, default(global::Array))) );
				#line 245 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
				if (( m.type == type )) {
					#line 246 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
					return m;
				}
			}
			#line 250 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
			return default(global::com.fennono.games.spaceblocks.Mission);
		}
		
		
		/// <summary>
		/// Starts a round: the first check comes after 3 units of delta, first-pass handling is on
		/// and death is unhandled. Each mission is reset, and each of its requirements is
		/// initialised again with the shared managers, with the first two init arguments passed as
		/// null.
		/// </summary>
		public virtual void reset(){
			#line 257 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
			this._checkCooldown = 3;
			#line 258 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
			this._firstCheck = true;
			#line 259 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
			this._deathHandled = false;
			#line 261 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
			object __temp_iterator165 = this.missions.iterator();
			#line 261 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
			while (((bool) (global::haxe.lang.Runtime.callField(__temp_iterator165, "hasNext", 407283053, default(global::Array))) )) {
				#line 261 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
				global::com.fennono.games.spaceblocks.Mission m1 = ((global::com.fennono.games.spaceblocks.Mission) (global::haxe.lang.Runtime.callField(__temp_iterator165, "next", 1224901875, default(global::Array))) );
				#line 262 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
				// Mission.reset runs before its requirements are initialised again, so requirement
				// init sees the mission in its reset state.
				m1.reset();
				#line 264 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
				{
					#line 264 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
					global::Array<object> _g = ((global::Array<object>) (m1.requirements) );
					#line 264 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
					int _g1 = ((int) (0) );
					#line 264 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
					while (( _g1 < _g.length )) {
						#line 264 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
						global::com.fennono.games.spaceblocks.tutorial.requirements.Requirement r = ((global::com.fennono.games.spaceblocks.tutorial.requirements.Requirement) (_g[_g1]) );
						#line 264 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
						++ _g1;
						#line 266 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
						// Requirements receive the managers here rather than at construction, so a
						// manager field replaced later reaches them only through another reset.
						r.init(null, null, this._build, this._input, this._tasks, this._resources, this._enemies);
					}
				}
			}
		}
		
		
		/// <summary>
		/// Stores the GUI used by check, deserialize and setAllUncompleted; apart from reflection,
		/// this is the only place _gui is assigned.
		/// </summary>
		public virtual void setGUI(global::com.fennono.games.spaceblocks.managers.GUIManager gui){
			#line 272 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
			this._gui = gui;
		}
		
		
		/// <summary>
		/// Saves only completion history: an entry with value 1 for each mission whose
		/// completedPreviously flag is set, keyed by the type string, while missions never
		/// completed are left out. The map is wrapped in an object under the field missions, the
		/// same field name deserialize reads.
		/// </summary>
		public override object _serialize(){
			global::haxe.ds.StringMap<int> missionData = new global::haxe.ds.StringMap<int>();
			#line 279 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
			object __temp_iterator166 = this.missions.iterator();
			#line 280 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
			while (((bool) (global::haxe.lang.Runtime.callField(__temp_iterator166, "hasNext", 407283053, default(global::Array))) )) {
				#line 280 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
				global::com.fennono.games.spaceblocks.Mission m = ((global::com.fennono.games.spaceblocks.Mission) (global::haxe.lang.Runtime.callField(__temp_iterator166, "next", 1224901875, default(global::Array))) );
				#line 281 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
				// Per-round flags, the cooldown and the manager references are not saved.
				if (m.completedPreviously) {
					#line 282 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
					missionData.@set(global::Std.@string(m.type), 1);
				}
			}
			#line 285 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
			return new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{1621328551}), new global::Array<object>(new object[]{missionData}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
		}
		
		
		/// <summary>
		/// Calls reset first, which also initialises requirements again and restarts the round
		/// state, then restores completedPreviously from the saved data. Only the presence of a
		/// type's key is checked, so the stored value is ignored. A mission with no entry keeps
		/// whatever flag it has after reset.
		/// </summary>
		public override void deserialize(object data){
			#line 289 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
			this.reset();
			#line 291 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
			object missionData = ((object) (global::haxe.lang.Runtime.getField(data, "missions", 1621328551, true)) );
			#line 296 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
			object __temp_iterator167 = this.missions.iterator();
			#line 296 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
			while (((bool) (global::haxe.lang.Runtime.callField(__temp_iterator167, "hasNext", 407283053, default(global::Array))) )) {
				#line 296 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
				global::com.fennono.games.spaceblocks.Mission m = ((global::com.fennono.games.spaceblocks.Mission) (global::haxe.lang.Runtime.callField(__temp_iterator167, "next", 1224901875, default(global::Array))) );
				#line 297 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
				// A match can only set the flag; nothing in this loop clears it.
				if (global::Reflect.hasField(missionData, global::Std.@string(m.type))) {
					#line 298 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
					m.setCompletedPreviously();
				}
			}
			#line 301 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
			// The GUI list is refreshed only if setGUI has already run.
			if (( this._gui != null )) {
				#line 302 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
				this._gui.updateMissionList();
			}
		}
		
		
		/// <summary>
		/// Runs setUncompleted on every mission, then refreshes the GUI list when a GUI is set.
		/// </summary>
		public virtual void setAllUncompleted(){
			object __temp_iterator168 = this.missions.iterator();
			#line 309 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
			while (((bool) (global::haxe.lang.Runtime.callField(__temp_iterator168, "hasNext", 407283053, default(global::Array))) )) {
				#line 309 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
				global::com.fennono.games.spaceblocks.Mission m = ((global::com.fennono.games.spaceblocks.Mission) (global::haxe.lang.Runtime.callField(__temp_iterator168, "next", 1224901875, default(global::Array))) );
				#line 311 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
				m.setUncompleted();
			}
			#line 315 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
			if (( this._gui != null )) {
				#line 316 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
				this._gui.updateMissionList();
			}
		}
		
		
		/// <summary>
		/// Returns the highest level L such that every mission at levels 0 through L has
		/// completedPreviously set, with ignore treated as completed; -1 means level 0 is still
		/// open. Levels are scanned upward from 0, and a level with no missions ends the scan.
		/// Example: levels 0 and 1 complete with one level-2 mission open gives 1; if level 2 is
		/// also complete and no level-3 mission exists, the result is 2.
		/// </summary>
		public virtual int getCompletedLevel(global::com.fennono.games.spaceblocks.Mission ignore){
			#line 320 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
			int level = 0;
			#line 322 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
			int count = 0;
			#line 324 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
			while (( level < 1000 )) {
				#line 326 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
				// count restarts for each level so that a level with no missions can be told apart
				// from a completed one.
				count = 0;
				#line 328 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
				object __temp_iterator169 = this.missions.iterator();
				#line 328 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
				while (((bool) (global::haxe.lang.Runtime.callField(__temp_iterator169, "hasNext", 407283053, default(global::Array))) )) {
					#line 328 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
					global::com.fennono.games.spaceblocks.Mission m = ((global::com.fennono.games.spaceblocks.Mission) (global::haxe.lang.Runtime.callField(__temp_iterator169, "next", 1224901875, default(global::Array))) );
					#line 330 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
					if (( m.level == level )) {
						#line 332 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
						count++;
						#line 334 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
						// ignore has already been added to count, so a level whose only mission is
						// ignore counts as present and completed.
						if ( object.ReferenceEquals(m, ignore) ) {
							#line 335 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
							continue;
						}
						#line 337 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
						if ( ! (m.completedPreviously) ) {
							#line 338 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
							// The first open mission at this level caps the answer at the level
							// below it.
							return level - 1;
						}
					}
				}
				#line 343 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
				// No mission has this level, and every lower level was complete, so the level
				// before it is the answer.
				if (( count == 0 )) {
					#line 344 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
					return level - 1;
				}
				#line 346 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
				++ level;
			}
			#line 349 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
			// Reached only if all 1000 levels from 0 through 999 have missions and are complete.
			return -1;
		}
		
		
		/// <summary>
		/// Returns the first mission in list order that is not ignore and has no saved completion,
		/// or null when every other mission is completed. Uses the saved flag, not the per-round
		/// one.
		/// </summary>
		public virtual global::com.fennono.games.spaceblocks.Mission getFirstIncomplete(global::com.fennono.games.spaceblocks.Mission ignore){
			object __temp_iterator170 = this.missions.iterator();
			#line 353 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
			while (((bool) (global::haxe.lang.Runtime.callField(__temp_iterator170, "hasNext", 407283053, default(global::Array))) )) {
				#line 353 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
				global::com.fennono.games.spaceblocks.Mission m = ((global::com.fennono.games.spaceblocks.Mission) (global::haxe.lang.Runtime.callField(__temp_iterator170, "next", 1224901875, default(global::Array))) );
				#line 355 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
				if (( ! (object.ReferenceEquals(m, ignore)) && ! (m.completedPreviously) )) {
					#line 356 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
					return m;
				}
			}
			#line 360 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
			return default(global::com.fennono.games.spaceblocks.Mission);
		}
		
		
		/// <summary>
		/// Reflective float write: _checkCooldown is the only float field here, and every other
		/// hash goes to the base class.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties){
			#line 11 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
			switch (hash) {
				case 542021844:
				{
					#line 11 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
					this._checkCooldown = ((double) (value) );
					#line 11 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
					return value;
				}
				
				
				default:
				{
					#line 11 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Reflective write dispatched on the field-name hash. Each case casts the value to the
		/// field's type, so a value of the wrong type throws at the cast; unknown hashes go to the
		/// base class.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties){
			#line 11 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
			switch (hash) {
				case 708176327:
				{
					#line 11 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
					this._deathHandled = ((bool) (value) );
					#line 11 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
					return value;
				}
				
				
				case 1444851607:
				{
					#line 11 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
					this._firstCheck = ((bool) (value) );
					#line 11 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
					return value;
				}
				
				
				case 542021844:
				{
					#line 11 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
					this._checkCooldown = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					#line 11 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
					return value;
				}
				
				
				case 1058657148:
				{
					#line 11 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
					this._gui = ((global::com.fennono.games.spaceblocks.managers.GUIManager) (value) );
					#line 11 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
					return value;
				}
				
				
				case 214352423:
				{
					#line 11 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
					this._enemies = ((global::com.fennono.games.spaceblocks.managers.EnemyManager) (value) );
					#line 11 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
					return value;
				}
				
				
				case 973409099:
				{
					#line 11 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
					this._input = ((global::com.fennono.games.spaceblocks.managers.InputManager) (value) );
					#line 11 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
					return value;
				}
				
				
				case 919741039:
				{
					#line 11 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
					this._build = ((global::com.fennono.games.spaceblocks.managers.BuildManager) (value) );
					#line 11 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
					return value;
				}
				
				
				case 357782438:
				{
					#line 11 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
					this._resources = ((global::com.fennono.games.spaceblocks.managers.ResourceManager) (value) );
					#line 11 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
					return value;
				}
				
				
				case 114812111:
				{
					#line 11 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
					this._tasks = ((global::com.fennono.games.spaceblocks.managers.TaskManager) (value) );
					#line 11 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
					return value;
				}
				
				
				case 1621328551:
				{
					#line 11 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
					this.missions = ((global::List<object>) (global::List<object>.__hx_cast<object>(((global::List) (value) ))) );
					#line 11 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
					return value;
				}
				
				
				default:
				{
					#line 11 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Reflective read: method names return a Closure bound to this instance, field names
		/// return the current value, and anything else is looked up in the base class.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties){
			#line 11 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
			switch (hash) {
				case 1583120888:
				{
					#line 11 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
					return new global::haxe.lang.Closure(this, "getFirstIncomplete", 1583120888);
				}
				
				
				case 108993327:
				{
					#line 11 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
					return new global::haxe.lang.Closure(this, "getCompletedLevel", 108993327);
				}
				
				
				case 1016532915:
				{
					#line 11 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
					return new global::haxe.lang.Closure(this, "setAllUncompleted", 1016532915);
				}
				
				
				case 691375679:
				{
					#line 11 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
					return new global::haxe.lang.Closure(this, "deserialize", 691375679);
				}
				
				
				case 1351932321:
				{
					#line 11 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
					return new global::haxe.lang.Closure(this, "_serialize", 1351932321);
				}
				
				
				case 1868955641:
				{
					#line 11 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
					return new global::haxe.lang.Closure(this, "setGUI", 1868955641);
				}
				
				
				case 1724402127:
				{
					#line 11 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
					return new global::haxe.lang.Closure(this, "reset", 1724402127);
				}
				
				
				case 48645718:
				{
					#line 11 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
					return new global::haxe.lang.Closure(this, "getMission", 48645718);
				}
				
				
				case 1786093661:
				{
					#line 11 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
					return new global::haxe.lang.Closure(this, "getMissionLevelCompleted", 1786093661);
				}
				
				
				case 157825644:
				{
					#line 11 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
					return new global::haxe.lang.Closure(this, "handleDeath", 157825644);
				}
				
				
				case 1169594568:
				{
					#line 11 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
					return new global::haxe.lang.Closure(this, "check", 1169594568);
				}
				
				
				case 117802505:
				{
					#line 11 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
					return new global::haxe.lang.Closure(this, "update", 117802505);
				}
				
				
				case 708176327:
				{
					#line 11 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
					return this._deathHandled;
				}
				
				
				case 1444851607:
				{
					#line 11 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
					return this._firstCheck;
				}
				
				
				case 542021844:
				{
					#line 11 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
					return this._checkCooldown;
				}
				
				
				case 1058657148:
				{
					#line 11 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
					return this._gui;
				}
				
				
				case 214352423:
				{
					#line 11 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
					return this._enemies;
				}
				
				
				case 973409099:
				{
					#line 11 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
					return this._input;
				}
				
				
				case 919741039:
				{
					#line 11 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
					return this._build;
				}
				
				
				case 357782438:
				{
					#line 11 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
					return this._resources;
				}
				
				
				case 114812111:
				{
					#line 11 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
					return this._tasks;
				}
				
				
				case 1621328551:
				{
					#line 11 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
					return this.missions;
				}
				
				
				default:
				{
					#line 11 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Float read for _checkCooldown that returns the double directly; other fields go to the
		/// base class.
		/// </summary>
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties){
			#line 11 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
			switch (hash) {
				case 542021844:
				{
					#line 11 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
					return this._checkCooldown;
				}
				
				
				default:
				{
					#line 11 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Reflective call: typed methods receive their arguments cast from dynargs in order, and
		/// void methods break out to return null after the switch.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::Array dynargs){
			#line 11 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
			switch (hash) {
				case 1583120888:
				{
					#line 11 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
					return this.getFirstIncomplete(((global::com.fennono.games.spaceblocks.Mission) (dynargs[0]) ));
				}
				
				
				case 108993327:
				{
					#line 11 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
					return this.getCompletedLevel(((global::com.fennono.games.spaceblocks.Mission) (dynargs[0]) ));
				}
				
				
				case 1016532915:
				{
					#line 11 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
					this.setAllUncompleted();
					#line 11 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
					break;
				}
				
				
				// deserialize and _serialize are not called directly here; both go through
				// Runtime.slowCallField with the field name as given.
				case 691375679:
				case 1351932321:
				{
					#line 11 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
					return ((object) (global::haxe.lang.Runtime.slowCallField(this, field, dynargs)) );
				}
				
				
				case 1868955641:
				{
					#line 11 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
					this.setGUI(((global::com.fennono.games.spaceblocks.managers.GUIManager) (dynargs[0]) ));
					#line 11 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
					break;
				}
				
				
				case 1724402127:
				{
					#line 11 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
					this.reset();
					#line 11 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
					break;
				}
				
				
				case 48645718:
				{
					#line 11 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
					return this.getMission(((global::com.fennono.games.spaceblocks.MissionType) (dynargs[0]) ));
				}
				
				
				case 1786093661:
				{
					#line 11 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
					return this.getMissionLevelCompleted(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ));
				}
				
				
				case 157825644:
				{
					#line 11 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
					this.handleDeath();
					#line 11 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
					break;
				}
				
				
				case 1169594568:
				{
					#line 11 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
					this.check();
					#line 11 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
					break;
				}
				
				
				case 117802505:
				{
					#line 11 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
					this.update(((double) (global::haxe.lang.Runtime.toDouble(dynargs[0])) ));
					#line 11 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
					break;
				}
				
				
				default:
				{
					#line 11 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			#line 11 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
			return default(object);
		}
		
		
		/// <summary>
		/// Appends this class's field names before the base class adds its own; methods are not
		/// listed.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr){
			#line 11 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
			baseArr.push("_deathHandled");
			#line 11 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
			baseArr.push("_firstCheck");
			#line 11 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
			baseArr.push("_checkCooldown");
			#line 11 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
			baseArr.push("_gui");
			#line 11 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
			baseArr.push("_enemies");
			#line 11 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
			baseArr.push("_input");
			#line 11 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
			baseArr.push("_build");
			#line 11 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
			baseArr.push("_resources");
			#line 11 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
			baseArr.push("_tasks");
			#line 11 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
			baseArr.push("missions");
			#line 11 "src/com/fennono/games/spaceblocks/managers/MissionManager.hx"
			base.__hx_getFields(baseArr);
		}
		
	}
}
