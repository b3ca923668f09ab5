/*
 * Builds the tutorial step for the end of a game: it becomes ready when its GameOver requirement
 * passes, and it builds its text when read from the station core's age and the enemy manager's
 * completed wave count. init stores the build and enemy managers after the base step has set up
 * its requirements. get_message reads both managers, so it depends on init having run. The __hx_
 * methods expose the two manager fields and the overridden methods to reflection.
 */
using System;
using haxe.lang;
namespace com.fennono.games.spaceblocks.tutorial{
	public class EndGameStep : global::com.fennono.games.spaceblocks.tutorial.TutorialStep {
		public EndGameStep(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		public EndGameStep() : base(global::haxe.lang.EmptyObject.EMPTY) {
			global::com.fennono.games.spaceblocks.tutorial.EndGameStep.__hx_ctor_com_fennono_games_spaceblocks_tutorial_EndGameStep(this);
		}
		
		
		public static void __hx_ctor_com_fennono_games_spaceblocks_tutorial_EndGameStep(global::com.fennono.games.spaceblocks.tutorial.EndGameStep __temp_me213) {
			global::com.fennono.games.spaceblocks.tutorial.EndGameStep step = ((global::com.fennono.games.spaceblocks.tutorial.EndGameStep) (__temp_me213) );
			// get_message replaces this text. Passing an explicit toComplete list also stops the
			// base constructor from adding its message-length delay.
			string message = "!";
			// Completion rests on a single Delay built with -1, and activation rests on GameOver.
			global::Array<object> toComplete = new global::Array<object>(new object[]{((object) (new global::com.fennono.games.spaceblocks.tutorial.requirements.Delay(-1d, default(global::haxe.lang.Null<bool>))) )});
			global::Array<object> toActivate = new global::Array<object>(new object[]{((object) (new global::com.fennono.games.spaceblocks.tutorial.requirements.GameOver()) )});
			global::com.fennono.games.spaceblocks.tutorial.TutorialStep.__hx_ctor_com_fennono_games_spaceblocks_tutorial_TutorialStep(step, message, toComplete, toActivate);
		}
		
		
		public static new object __hx_createEmpty() {
			return new global::com.fennono.games.spaceblocks.tutorial.EndGameStep(global::haxe.lang.EmptyObject.EMPTY);
		}
		
		
		public static new object __hx_create(global::Array arr) {
			return new global::com.fennono.games.spaceblocks.tutorial.EndGameStep();
		}
		
		
		public override void init(global::com.fennono.games.spaceblocks.managers.TutorialManager tutorial, global::com.fennono.games.spaceblocks.managers.BuildManager build, global::com.fennono.games.spaceblocks.managers.InputManager input, global::com.fennono.games.spaceblocks.managers.TaskManager tasks, global::com.fennono.games.spaceblocks.managers.ResourceManager resources, global::com.fennono.games.spaceblocks.managers.EnemyManager enemies) {
			// Base init runs first, so the requirements and substeps are set up before the
			// managers are kept here.
			base.init(tutorial, build, input, tasks, resources, enemies);
			this.build = build;
			this.enemies = enemies;
		}
		
		
		public override string get_message() {
			// Rounds the core's age divided by 60; an age of 100 gives 1.67, shown as 2.
			int minutes = global::Math.round((this.build.station.core.age / 60d));
			// One is added to the completed wave count, so 0 completed waves reports 1 wave.
			int waves = (this.enemies.get_completedWave() + 1);
			// The singular form is used only for exactly 1. For example, age 100 with 0 completed
			// waves yields game over. you survived for 2 minutes (1 wave).
			return "game over. you survived for " + global::haxe.lang.Runtime.toString(minutes) + " minute" + ( (( minutes == 1 )) ? ("") : ("s") ) + " (" + global::haxe.lang.Runtime.toString(waves) + " wave" + ( (( waves == 1 )) ? ("") : ("s") ) + ").";
		}
		
		
		/// <summary>
		/// Reflection setter for build and enemies; other hashes go to TutorialStep.
		/// </summary>
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
			switch (hash) {
				case 988470062:
				{
					this.build = ((global::com.fennono.games.spaceblocks.managers.BuildManager) (value) );
					return value;
				}
				
				
				case 1393453222:
				{
					this.enemies = ((global::com.fennono.games.spaceblocks.managers.EnemyManager) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(@field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Reflection getter for the two manager fields and the init and get_message closures.
		/// </summary>
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 988470062:
				{
					return this.build;
				}
				
				
				case 1393453222:
				{
					return this.enemies;
				}
				
				
				case 1169898256:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("init"), 1169898256);
				}
				
				
				case 537630174:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("get_message"), 537630174);
				}
				
				
				default:
				{
					return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Lists the two manager fields before the base step's names.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("enemies");
			baseArr.push("build");
			base.__hx_getFields(baseArr);
		}
		
		
		/// <summary>
		/// Set by init; get_message reads the station core's age through it.
		/// </summary>
		public global::com.fennono.games.spaceblocks.managers.BuildManager build;
		
		/// <summary>
		/// Set by init; get_message reads the completed wave count from it.
		/// </summary>
		public global::com.fennono.games.spaceblocks.managers.EnemyManager enemies;
		
	}
}
