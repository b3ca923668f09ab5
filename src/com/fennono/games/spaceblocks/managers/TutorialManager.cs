/*
 * Drives the in-game guidance messages by building a tree of TutorialStep entries and advancing it
 * once per frame. The tree's shape depends on the game mode, the tutorial setting and whether the
 * station already has a non-enemy monolith room. On each update, the deepest current step's
 * message, task swipe hint and room highlight are pushed to the GUI. The constructor stores five
 * managers and subscribes to rotate input, counting each rotation in rotationCount. Calls must
 * come in a fixed order: setGUI, then reset, then update, because reset dereferences _gui and
 * builds steps, and update dereferences both. The overrides at the end let the haxe runtime read,
 * write and call members by hashed name.
 */
using System;

namespace com.fennono.games.spaceblocks.managers{
	/// <summary>
	/// Extends HxObject so that the by-name overrides below can handle this class's own fields
	/// first and pass every other hash on to the base class.
	/// </summary>
	public class TutorialManager : global::haxe.lang.HxObject {
		/// <summary>
		/// Runs no setup at all: no manager is stored and no rotate listener is registered, so
		/// rotationCount only changes through reset or a by-name write. __hx_createEmpty uses this
		/// path.
		/// </summary>
		public TutorialManager(global::haxe.lang.EmptyObject empty) {
		}
		
		
		/// <summary>
		/// All setup lives in the static helper below, which the empty-object constructor never
		/// reaches. None of the five arguments is checked for null here.
		/// </summary>
		public TutorialManager(global::com.fennono.games.spaceblocks.managers.BuildManager build, global::com.fennono.games.spaceblocks.managers.InputManager input, global::com.fennono.games.spaceblocks.managers.TaskManager tasks, global::com.fennono.games.spaceblocks.managers.ResourceManager resources, global::com.fennono.games.spaceblocks.managers.EnemyManager enemies) {
			global::com.fennono.games.spaceblocks.managers.TutorialManager.__hx_ctor_com_fennono_games_spaceblocks_managers_TutorialManager(this, build, input, tasks, resources, enemies);
		}
		
		
		/// <summary>
		/// Stores the managers first and subscribes afterwards, because the subscription reads the
		/// _input field that was just assigned. A null input manager therefore throws here, at
		/// construction time. _gui is not set here; it arrives later through setGUI. _render is
		/// never assigned in this class except through a by-name write.
		/// </summary>
		public static void __hx_ctor_com_fennono_games_spaceblocks_managers_TutorialManager(global::com.fennono.games.spaceblocks.managers.TutorialManager __temp_me174, global::com.fennono.games.spaceblocks.managers.BuildManager build, global::com.fennono.games.spaceblocks.managers.InputManager input, global::com.fennono.games.spaceblocks.managers.TaskManager tasks, global::com.fennono.games.spaceblocks.managers.ResourceManager resources, global::com.fennono.games.spaceblocks.managers.EnemyManager enemies) {
			__temp_me174._build = build;
			__temp_me174._input = input;
			__temp_me174._tasks = tasks;
			__temp_me174._resources = resources;
			__temp_me174._enemies = enemies;
			// The closure names handleInputRotate with the same hash that __hx_getField and
			// __hx_invokeField map to that method. Each ROTATE event therefore ends in
			// handleInputRotate and adds one to rotationCount.
			__temp_me174._input.addEventListener(global::com.fennono.games.spaceblocks.events.InputEvent.ROTATE, new global::haxe.lang.Closure(__temp_me174, global::haxe.lang.Runtime.toString("handleInputRotate"), 1046611773));
		}
		
		
		/// <summary>
		/// Builds an instance without running any construction logic. The result has no managers,
		/// no listener and no step tree, so reset or update would fail on it until fields are
		/// filled by name.
		/// </summary>
		public static new object __hx_createEmpty() {
			return new global::com.fennono.games.spaceblocks.managers.TutorialManager(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		/// <summary>
		/// The array must list the managers in constructor order: build, input, tasks, resources,
		/// enemies. A value of the wrong type at any of the five indexes fails its cast and throws.
		/// </summary>
		public static new object __hx_create(global::Array arr) {
			return new global::com.fennono.games.spaceblocks.managers.TutorialManager(((global::com.fennono.games.spaceblocks.managers.BuildManager) (arr[0]) ), ((global::com.fennono.games.spaceblocks.managers.InputManager) (arr[1]) ), ((global::com.fennono.games.spaceblocks.managers.TaskManager) (arr[2]) ), ((global::com.fennono.games.spaceblocks.managers.ResourceManager) (arr[3]) ), ((global::com.fennono.games.spaceblocks.managers.EnemyManager) (arr[4]) ));
		}
		
		
		/// <summary>
		/// Root of the step tree. createSteps replaces it with a fresh tree on every reset, so the
		/// old tree and any progress through it are dropped.
		/// </summary>
		public global::com.fennono.games.spaceblocks.tutorial.TutorialStep steps;
		
		/// <summary>
		/// Stored at construction and passed on to the step tree through steps.init during each
		/// reset.
		/// </summary>
		public global::com.fennono.games.spaceblocks.managers.TaskManager _tasks;
		
		public global::com.fennono.games.spaceblocks.managers.ResourceManager _resources;
		
		public global::com.fennono.games.spaceblocks.managers.BuildManager _build;
		
		public global::com.fennono.games.spaceblocks.managers.InputManager _input;
		
		public global::com.fennono.games.spaceblocks.managers.EnemyManager _enemies;
		
		/// <summary>
		/// Set only by setGUI or a by-name write. Both reset and update reach through it to the
		/// tutorial bar, the swipe hint and the room-type highlight, so it must be set before
		/// either runs.
		/// </summary>
		public global::com.fennono.games.spaceblocks.managers.GUIManager _gui;
		
		/// <summary>
		/// Never read in this class except by the by-name accessors.
		/// </summary>
		public global::com.fennono.games.spaceblocks.managers.RenderManager _render;
		
		/// <summary>
		/// update copies this from the deepest current step. It keeps its last value during frames
		/// where update returns early because the bar is in transition.
		/// </summary>
		public global::com.fennono.games.spaceblocks.grid.Room highlightRoom;
		
		/// <summary>
		/// Sum of every delta passed to update, including frames where the bar is mid-transition.
		/// update passes it to drawHighlight, and reset restores it from a saved value.
		/// </summary>
		public double time;
		
		/// <summary>
		/// Grows by one per ROTATE event. reset sets it from a saved value, or to 0 when none is
		/// given.
		/// </summary>
		public int rotationCount;
		
		/// <summary>
		/// Must be called before the first reset. reset immediately uses this reference to clear
		/// and hide the tutorial bar.
		/// </summary>
		public virtual void setGUI(global::com.fennono.games.spaceblocks.managers.GUIManager gui) {
			this._gui = gui;
		}
		
		
		/// <summary>
		/// Restores both counters, clears and hides the message bar, then rebuilds and initialises
		/// the step tree. Both arguments are nullable: reset(null, null) gives time 0 and
		/// rotationCount 0, while reset(12.5, 3) keeps those two numbers.
		/// </summary>
		public virtual void reset(global::haxe.lang.Null<double> savedTime, global::haxe.lang.Null<int> savedRotations) {
			global::com.fennono.games.spaceblocks.managers.TutorialManager _gthis = this;
			global::haxe.lang.Null<double> tmp = default(global::haxe.lang.Null<double>);
			global::haxe.lang.Null<double> tmp1 = tmp;
			// Comparing against a default Null<double> tests whether savedTime holds no value at
			// all. A held value of 0.0 still takes the savedTime branch and also gives 0.
			_gthis.time = global::haxe.lang.Runtime.eq(savedTime.toDynamic(), tmp1.toDynamic()) ? ( (double) (0) ) : ( (double) (savedTime.@value) );
			global::com.fennono.games.spaceblocks.managers.TutorialManager _gthis1 = this;
			global::haxe.lang.Null<int> tmp2 = default(global::haxe.lang.Null<int>);
			global::haxe.lang.Null<int> tmp3 = tmp2;
			// Same null test as for time, applied to the rotation count.
			_gthis1.rotationCount = global::haxe.lang.Runtime.eq(savedRotations.toDynamic(), tmp3.toDynamic()) ? ( (int) (0) ) : ( (int) (savedRotations.@value) );
			// Clears the text and hides the bar so nothing from the previous tree stays on screen.
			// update then fills the bar with the new tree's first non-empty message, through its
			// usual hide and show sequence.
			this._gui.tutorial.bar.setMessage("");
			this._gui.tutorial.bar.hide(new global::haxe.lang.Null<bool>(true, true));
			// createSteps must run before init, because init is called on the root that
			// createSteps creates. createSteps also reads _build.station.rooms, so the station
			// must already exist at this point.
			this.createSteps();
			// Gives the new tree this manager plus the five managers stored at construction. _gui
			// and _render are not passed.
			this.steps.init(this, this._build, this._input, this._tasks, this._resources, this._enemies);
		}
		
		
		/// <summary>
		/// Adds the top-level entries in a fixed order. First comes an opening delay, then a
		/// mode-specific greeting or blank delay, then the end-game step and four upgrade notices.
		/// Next come the tutorial's situational warnings and guided sequence, but only when
		/// tutorial is true. Last come a monolith notice, added only when no non-enemy monolith
		/// room exists, and a rotation reminder for the tutorial. Most top-level entries carry an
		/// empty message, and their text sits in substeps added through get_last().
		/// </summary>
		public virtual void createSteps() {
			// The root carries an empty message and null requirement lists; every other entry is
			// added beneath it.
			this.steps = new global::com.fennono.games.spaceblocks.tutorial.TutorialStep(global::haxe.lang.Runtime.toString(""), default(global::Array), default(global::Array));
			// Every mode starts with this blank entry, whose only requirement is Delay(1, true).
			this.steps.add("", new global::Array<object>(new object[]{new global::com.fennono.games.spaceblocks.tutorial.requirements.Delay(1, new global::haxe.lang.Null<bool>(true, true))}), default(global::Array));
			// tutorial is false in new game+ even when TUTORIAL_ENABLED is set. GAME_MODE 2 does
			// not clear it. With the setting on, zen mode still gets everything guarded by the
			// later if (tutorial) checks, but not the welcome entry in this else-if chain.
			bool tutorial = global::com.fennono.games.spaceblocks.Settings.TUTORIAL_ENABLED && ! ((global::com.fennono.games.spaceblocks.Settings.GAME_MODE == 1) );
			// Zen mode gets three requirement-free message entries in place of the welcome.
			if ((global::com.fennono.games.spaceblocks.Settings.GAME_MODE == 2)) {
				this.steps.add("you are playing in zen mode.", default(global::Array), default(global::Array));
				this.steps.add("there will be no enemies to bother you.", default(global::Array), default(global::Array));
				this.steps.add("however, achievements are not available in this mode.", default(global::Array), default(global::Array));
			}
			else if ((global::com.fennono.games.spaceblocks.Settings.GAME_MODE == 1)) {
				this.steps.add("you are playing new game+.", default(global::Array), default(global::Array));
				if (global::com.fennono.games.spaceblocks.Settings.TUTORIAL_ENABLED) {
					this.steps.add("the tutorial is not available in this game mode", default(global::Array), default(global::Array));
				}
			}
			else if (tutorial) {
				global::com.fennono.games.spaceblocks.tutorial.TutorialStep this1 = this.steps;
				string message = "welcome.";
				global::Array<object> requirements = new global::Array<object>(new object[]{new global::com.fennono.games.spaceblocks.tutorial.requirements.Delay(8, new global::haxe.lang.Null<bool>(true, true))});
				global::Array<object> hideRequirements = new global::Array<object>(new object[]{new global::com.fennono.games.spaceblocks.tutorial.requirements.RoomCount(0, new global::haxe.lang.Null<bool>(true, true))});
				this1.add(message, requirements, hideRequirements);
			}
			else {
				this.steps.add("", new global::Array<object>(new object[]{new global::com.fennono.games.spaceblocks.tutorial.requirements.Delay(8, new global::haxe.lang.Null<bool>(true, true))}), default(global::Array));
			}
			// EndGameStep goes straight into the substeps collection rather than through add, so
			// no message or requirement lists are given for it here. Every mode gets it, placed
			// after the greeting branch.
			this.steps.@substeps.add(new global::com.fennono.games.spaceblocks.tutorial.EndGameStep());
			// Each of the four upgrade notices has no requirements and a single hide requirement,
			// UnlockUpgrade, naming its own upgrade with the flag true.
			this.steps.add("the monolith trembles. your weapons reach further.", default(global::Array), new global::Array<object>(new object[]{new global::com.fennono.games.spaceblocks.tutorial.requirements.UnlockUpgrade(global::com.fennono.games.spaceblocks.Upgrade.weaponRange, true)}));
			this.steps.add("the monolith trembles. minions move faster.", default(global::Array), new global::Array<object>(new object[]{new global::com.fennono.games.spaceblocks.tutorial.requirements.UnlockUpgrade(global::com.fennono.games.spaceblocks.Upgrade.minionSpeed, true)}));
			this.steps.add("the monolith trembles. extractors are more efficient.", default(global::Array), new global::Array<object>(new object[]{new global::com.fennono.games.spaceblocks.tutorial.requirements.UnlockUpgrade(global::com.fennono.games.spaceblocks.Upgrade.betterHarvesters, true)}));
			this.steps.add("the monolith trembles. the enemy is delayed.", default(global::Array), new global::Array<object>(new object[]{new global::com.fennono.games.spaceblocks.tutorial.requirements.UnlockUpgrade(global::com.fennono.games.spaceblocks.Upgrade.delaySpawn, true)}));
			// Situational warnings begin. Each top-level entry has an empty message and a
			// WaitForSubsteps requirement. Its hide list describes the situation, and its text
			// sits in the substeps added through get_last().
			if (tutorial) {
				global::com.fennono.games.spaceblocks.tutorial.TutorialStep this2 = this.steps;
				string message1 = "";
				// This first warning also requires EnemyCount(0, true), alongside WaitForSubsteps.
				global::Array<object> requirements1 = new global::Array<object>(new object[]{new global::com.fennono.games.spaceblocks.tutorial.requirements.WaitForSubsteps(), new global::com.fennono.games.spaceblocks.tutorial.requirements.EnemyCount(0, new global::haxe.lang.Null<bool>(true, true))});
				// Hidden by EnemyWave(1, true) together with SpawnWarning. These are the only uses
				// of SpawnWarning in this method.
				global::Array<object> hideRequirements1 = new global::Array<object>(new object[]{new global::com.fennono.games.spaceblocks.tutorial.requirements.EnemyWave(1, new global::haxe.lang.Null<bool>(true, true), default(global::haxe.lang.Null<bool>)), new global::com.fennono.games.spaceblocks.tutorial.requirements.SpawnWarning()});
				this2.add(message1, requirements1, hideRequirements1);
				this.steps.get_last().add("that sound means attack is imminent.", default(global::Array), default(global::Array));
				// HasRoom(weapon, true) appears here as a requirement, and again in the next
				// substep beside TaskCount(weapons, 1, true).
				this.steps.get_last().add("hurry up and build a weapons room to defend yourself.", new global::Array<object>(new object[]{new global::com.fennono.games.spaceblocks.tutorial.requirements.HasRoom(global::com.fennono.games.spaceblocks.grid.CellType.weapon, true)}), default(global::Array));
				this.steps.get_last().add("drag minions from their current tasks to defense to protect yourself.", new global::Array<object>(new object[]{new global::com.fennono.games.spaceblocks.tutorial.requirements.TaskCount(global::com.fennono.games.spaceblocks.tasks.TaskType.weapons, 1, new global::haxe.lang.Null<bool>(true, true)), new global::com.fennono.games.spaceblocks.tutorial.requirements.HasRoom(global::com.fennono.games.spaceblocks.grid.CellType.weapon, true)}), default(global::Array));
				global::com.fennono.games.spaceblocks.tutorial.TutorialStep this3 = this.steps;
				string message2 = "";
				global::Array<object> requirements2 = new global::Array<object>(new object[]{new global::com.fennono.games.spaceblocks.tutorial.requirements.WaitForSubsteps()});
				// The low-materials warning is hidden by MaterialsLow(5).
				this3.add(message2, requirements2, new global::Array<object>(new object[]{new global::com.fennono.games.spaceblocks.tutorial.requirements.MaterialsLow(5)}));
				this.steps.get_last().add("you are about to deplete your materials.", default(global::Array), default(global::Array));
				this.steps.get_last().add("build another extractor adjacent to a fresh particle field immediately.", default(global::Array), default(global::Array));
				global::com.fennono.games.spaceblocks.tutorial.TutorialStep this4 = this.steps;
				string message3 = "";
				global::Array<object> requirements3 = new global::Array<object>(new object[]{new global::com.fennono.games.spaceblocks.tutorial.requirements.WaitForSubsteps()});
				// The two EnemyWave(0, ...) hide requirements differ only in their second
				// argument, false in one and true in the other. Both have true as the third
				// argument.
				this4.add(message3, requirements3, new global::Array<object>(new object[]{new global::com.fennono.games.spaceblocks.tutorial.requirements.EnemyWave(0, new global::haxe.lang.Null<bool>(false, true), new global::haxe.lang.Null<bool>(true, true)), new global::com.fennono.games.spaceblocks.tutorial.requirements.EnemyWave(0, new global::haxe.lang.Null<bool>(true, true), new global::haxe.lang.Null<bool>(true, true))}));
				this.steps.get_last().add("it seems they were harmless scouts, but you have been discovered now.", default(global::Array), default(global::Array));
				this.steps.get_last().add("the next wave will not be as harmless.", default(global::Array), default(global::Array));
				global::com.fennono.games.spaceblocks.tutorial.TutorialStep this5 = this.steps;
				string message4 = "";
				global::Array<object> requirements4 = new global::Array<object>(new object[]{new global::com.fennono.games.spaceblocks.tutorial.requirements.WaitForSubsteps()});
				// The material, energy and first two food warnings all share one hide-list shape:
				// Delay(30, true), a ResourceCount of that resource at 0, and MissingRoom for one
				// room type. Material pairs with harvester, energy with reactor, and food with
				// garden and then kitchen.
				this5.add(message4, requirements4, new global::Array<object>(new object[]{new global::com.fennono.games.spaceblocks.tutorial.requirements.Delay(30, new global::haxe.lang.Null<bool>(true, true)), new global::com.fennono.games.spaceblocks.tutorial.requirements.ResourceCount(global::com.fennono.games.spaceblocks.Resource.material, 0, default(global::haxe.lang.Null<bool>)), new global::com.fennono.games.spaceblocks.tutorial.requirements.MissingRoom(global::com.fennono.games.spaceblocks.grid.CellType.harvester)}));
				this.steps.get_last().add("you have run out of material.", default(global::Array), default(global::Array));
				this.steps.get_last().add("make sure you build an extractor early on.", default(global::Array), default(global::Array));
				this.steps.get_last().add("you can regain resources by tapping a room and selecting disassemble/cancel in the upper left.", default(global::Array), default(global::Array));
				global::com.fennono.games.spaceblocks.tutorial.TutorialStep this6 = this.steps;
				string message5 = "";
				global::Array<object> requirements5 = new global::Array<object>(new object[]{new global::com.fennono.games.spaceblocks.tutorial.requirements.WaitForSubsteps()});
				this6.add(message5, requirements5, new global::Array<object>(new object[]{new global::com.fennono.games.spaceblocks.tutorial.requirements.Delay(30, new global::haxe.lang.Null<bool>(true, true)), new global::com.fennono.games.spaceblocks.tutorial.requirements.ResourceCount(global::com.fennono.games.spaceblocks.Resource.energy, 0, default(global::haxe.lang.Null<bool>)), new global::com.fennono.games.spaceblocks.tutorial.requirements.MissingRoom(global::com.fennono.games.spaceblocks.grid.CellType.reactor)}));
				this.steps.get_last().add("you have run out of energy.", default(global::Array), default(global::Array));
				this.steps.get_last().add("make sure you build a reactor early on.", default(global::Array), default(global::Array));
				this.steps.get_last().add("you can regain resources by tapping a room and selecting disassemble/cancel in the upper left.", default(global::Array), default(global::Array));
				global::com.fennono.games.spaceblocks.tutorial.TutorialStep this7 = this.steps;
				string message6 = "";
				global::Array<object> requirements6 = new global::Array<object>(new object[]{new global::com.fennono.games.spaceblocks.tutorial.requirements.WaitForSubsteps()});
				this7.add(message6, requirements6, new global::Array<object>(new object[]{new global::com.fennono.games.spaceblocks.tutorial.requirements.Delay(30, new global::haxe.lang.Null<bool>(true, true)), new global::com.fennono.games.spaceblocks.tutorial.requirements.ResourceCount(global::com.fennono.games.spaceblocks.Resource.food, 0, default(global::haxe.lang.Null<bool>)), new global::com.fennono.games.spaceblocks.tutorial.requirements.MissingRoom(global::com.fennono.games.spaceblocks.grid.CellType.garden)}));
				this.steps.get_last().add("you have run out of food.", default(global::Array), default(global::Array));
				this.steps.get_last().add("you need gardens to grow sludge that can be processed into food.", default(global::Array), default(global::Array));
				global::com.fennono.games.spaceblocks.tutorial.TutorialStep this8 = this.steps;
				string message7 = "";
				global::Array<object> requirements7 = new global::Array<object>(new object[]{new global::com.fennono.games.spaceblocks.tutorial.requirements.WaitForSubsteps()});
				this8.add(message7, requirements7, new global::Array<object>(new object[]{new global::com.fennono.games.spaceblocks.tutorial.requirements.Delay(30, new global::haxe.lang.Null<bool>(true, true)), new global::com.fennono.games.spaceblocks.tutorial.requirements.ResourceCount(global::com.fennono.games.spaceblocks.Resource.food, 0, default(global::haxe.lang.Null<bool>)), new global::com.fennono.games.spaceblocks.tutorial.requirements.MissingRoom(global::com.fennono.games.spaceblocks.grid.CellType.kitchen)}));
				this.steps.get_last().add("you have run out of food.", default(global::Array), default(global::Array));
				this.steps.get_last().add("you need a kitchen to process sludge into food", default(global::Array), default(global::Array));
				global::com.fennono.games.spaceblocks.tutorial.TutorialStep this9 = this.steps;
				string message8 = "";
				global::Array<object> requirements8 = new global::Array<object>(new object[]{new global::com.fennono.games.spaceblocks.tutorial.requirements.WaitForSubsteps()});
				// The third food warning keeps Delay(30) and ResourceCount(food, 0) but drops
				// MissingRoom. In its place it uses HasRoom for both garden and kitchen plus
				// TaskCount(supply, 0), so each of the three food entries tests a different link
				// of the food chain.
				this9.add(message8, requirements8, new global::Array<object>(new object[]{new global::com.fennono.games.spaceblocks.tutorial.requirements.Delay(30, new global::haxe.lang.Null<bool>(true, true)), new global::com.fennono.games.spaceblocks.tutorial.requirements.ResourceCount(global::com.fennono.games.spaceblocks.Resource.food, 0, default(global::haxe.lang.Null<bool>)), new global::com.fennono.games.spaceblocks.tutorial.requirements.HasRoom(global::com.fennono.games.spaceblocks.grid.CellType.garden, true), new global::com.fennono.games.spaceblocks.tutorial.requirements.HasRoom(global::com.fennono.games.spaceblocks.grid.CellType.kitchen, true), new global::com.fennono.games.spaceblocks.tutorial.requirements.TaskCount(global::com.fennono.games.spaceblocks.tasks.TaskType.supply, 0, default(global::haxe.lang.Null<bool>))}));
				this.steps.get_last().add("you have run out of food.", default(global::Array), default(global::Array));
				this.steps.get_last().add("assign minions to food service to have sludge processed into food.", default(global::Array), default(global::Array));
				global::com.fennono.games.spaceblocks.tutorial.TutorialStep this10 = this.steps;
				string message9 = "";
				global::Array<object> requirements9 = new global::Array<object>(new object[]{new global::com.fennono.games.spaceblocks.tutorial.requirements.WaitForSubsteps()});
				// The corridor warning hides on two RoomCount(1, ...) checks, one with a default
				// flag and one with true, plus MissingRoom(floor). Its second substep requires
				// RoomCount(0, true).
				this10.add(message9, requirements9, new global::Array<object>(new object[]{new global::com.fennono.games.spaceblocks.tutorial.requirements.RoomCount(1, default(global::haxe.lang.Null<bool>)), new global::com.fennono.games.spaceblocks.tutorial.requirements.RoomCount(1, new global::haxe.lang.Null<bool>(true, true)), new global::com.fennono.games.spaceblocks.tutorial.requirements.MissingRoom(global::com.fennono.games.spaceblocks.grid.CellType.floor)}));
				this.steps.get_last().add("you will need to start with a corridor so you can expand your station.", default(global::Array), default(global::Array));
				this.steps.get_last().add("tap the room you just built and then pick disassemble/cancel in the upper left corner.", new global::Array<object>(new object[]{new global::com.fennono.games.spaceblocks.tutorial.requirements.RoomCount(0, new global::haxe.lang.Null<bool>(true, true))}), default(global::Array));
				// Fetched once and shared by the two corridor substeps that set highlightRoom,
				// which is another reason _build must be ready before createSteps.
				global::com.fennono.games.spaceblocks.grid.Room tutorialRoom = this._build.getTutorialRoom();
				// Guided sequence begins. From here, top-level entries carry real requirements
				// such as HasRoom, StartBuildRoom or TaskCount. Many substeps then set
				// highlightRoomType, highlightRoom or a swipe pair through get_last().get_last()
				// straight after being added. update reads these from the deepest current step.
				this.steps.add("", new global::Array<object>(new object[]{new global::com.fennono.games.spaceblocks.tutorial.requirements.HasRoom(global::com.fennono.games.spaceblocks.grid.CellType.floor, false)}), default(global::Array));
				this.steps.get_last().add("a good corridor network is the backbone of every station.", default(global::Array), default(global::Array));
				this.steps.get_last().get_last().highlightRoomType = global::com.fennono.games.spaceblocks.grid.CellType.floor;
				this.steps.get_last().add("rooms can only connect to corridors, not other rooms.", default(global::Array), default(global::Array));
				this.steps.get_last().get_last().highlightRoomType = global::com.fennono.games.spaceblocks.grid.CellType.floor;
				this.steps.get_last().add("drag a corridor from the menu above onto your station.", new global::Array<object>(new object[]{new global::com.fennono.games.spaceblocks.tutorial.requirements.StartBuildRoom(global::com.fennono.games.spaceblocks.grid.CellType.floor)}), default(global::Array));
				this.steps.get_last().get_last().highlightRoomType = global::com.fennono.games.spaceblocks.grid.CellType.floor;
				this.steps.get_last().get_last().highlightRoom = tutorialRoom;
				// Only this text passes through MessageBar.colorize. The returned string is what
				// update later compares against the bar's message.
				this.steps.get_last().add(global::com.fennono.games.spaceblocks.gui.MessageBar.colorize("place it adjacent to the brown tile. the outline turns white when in a valid position.", "brown", 8480091), default(global::Array), default(global::Array));
				this.steps.get_last().get_last().highlightRoomType = global::com.fennono.games.spaceblocks.grid.CellType.floor;
				this.steps.get_last().get_last().highlightRoom = tutorialRoom;
				// Delay(-1) with a default flag also closes the corridor, construction, reactor
				// and food-service guides.
				this.steps.get_last().add("once you are satisfied, tap the room to confirm.", new global::Array<object>(new object[]{new global::com.fennono.games.spaceblocks.tutorial.requirements.Delay(-1, default(global::haxe.lang.Null<bool>))}), default(global::Array));
				global::com.fennono.games.spaceblocks.tutorial.TutorialStep this11 = this.steps;
				string message10 = "";
				global::Array<object> requirements10 = new global::Array<object>(new object[]{new global::com.fennono.games.spaceblocks.tutorial.requirements.TaskCount(global::com.fennono.games.spaceblocks.tasks.TaskType.construction, 2, new global::haxe.lang.Null<bool>(true, true))});
				// The construction guide requires TaskCount(construction, 2, true). It is hidden
				// by an idle TaskCount of 1, EnemyWave(0, true) or MinionCount(2, true).
				global::Array<object> hideRequirements2 = new global::Array<object>(new object[]{new global::com.fennono.games.spaceblocks.tutorial.requirements.TaskCount(global::com.fennono.games.spaceblocks.tasks.TaskType.idle, 1, new global::haxe.lang.Null<bool>(true, true)), new global::com.fennono.games.spaceblocks.tutorial.requirements.EnemyWave(0, new global::haxe.lang.Null<bool>(true, true), default(global::haxe.lang.Null<bool>)), new global::com.fennono.games.spaceblocks.tutorial.requirements.MinionCount(2, new global::haxe.lang.Null<bool>(true, true))});
				this11.add(message10, requirements10, hideRequirements2);
				this.steps.get_last().add("to start building, assign some minions to do construction.", default(global::Array), default(global::Array));
				// The same setSwipe(idle, construction) pair is set on each of the four substeps.
				// update therefore keeps passing the same from and to tasks to the swipe hint
				// whichever of them is current.
				this.steps.get_last().get_last().setSwipe(global::com.fennono.games.spaceblocks.tasks.TaskType.idle, global::com.fennono.games.spaceblocks.tasks.TaskType.construction);
				this.steps.get_last().add("your minions are the white things jumping around on your station.", default(global::Array), default(global::Array));
				this.steps.get_last().get_last().setSwipe(global::com.fennono.games.spaceblocks.tasks.TaskType.idle, global::com.fennono.games.spaceblocks.tasks.TaskType.construction);
				this.steps.get_last().add("drag them from their current idle task to construction at the bottom of the screen.", new global::Array<object>(new object[]{new global::com.fennono.games.spaceblocks.tutorial.requirements.TaskCount(global::com.fennono.games.spaceblocks.tasks.TaskType.construction, 1, new global::haxe.lang.Null<bool>(true, true))}), default(global::Array));
				this.steps.get_last().get_last().setSwipe(global::com.fennono.games.spaceblocks.tasks.TaskType.idle, global::com.fennono.games.spaceblocks.tasks.TaskType.construction);
				this.steps.get_last().add("good job, now do the same for the remaining minion.", new global::Array<object>(new object[]{new global::com.fennono.games.spaceblocks.tutorial.requirements.Delay(-1, default(global::haxe.lang.Null<bool>))}), default(global::Array));
				this.steps.get_last().get_last().setSwipe(global::com.fennono.games.spaceblocks.tasks.TaskType.idle, global::com.fennono.games.spaceblocks.tasks.TaskType.construction);
				// A plain reminder with no requirements, hidden by RoomCount(2, true).
				this.steps.add("remember: if you start feeling cramped, expand your station with more corridors.", default(global::Array), new global::Array<object>(new object[]{new global::com.fennono.games.spaceblocks.tutorial.requirements.RoomCount(2, new global::haxe.lang.Null<bool>(true, true))}));
				this.steps.add("", new global::Array<object>(new object[]{new global::com.fennono.games.spaceblocks.tutorial.requirements.HasRoom(global::com.fennono.games.spaceblocks.grid.CellType.reactor, false)}), default(global::Array));
				this.steps.get_last().add("", new global::Array<object>(new object[]{new global::com.fennono.games.spaceblocks.tutorial.requirements.Delay(2, default(global::haxe.lang.Null<bool>))}), default(global::Array));
				this.steps.get_last().add("your station will need a steady supply of resources.", default(global::Array), default(global::Array));
				this.steps.get_last().add("we have some emergency rations, but these won't last long.", default(global::Array), default(global::Array));
				this.steps.get_last().add("start by building a reactor to generate energy.", default(global::Array), default(global::Array));
				// This empty substep gets its own substeps through get_last().get_last(), which
				// makes the reactor instructions a third level of nesting. The extractor guide
				// further down repeats the pattern.
				this.steps.get_last().add("", new global::Array<object>(new object[]{new global::com.fennono.games.spaceblocks.tutorial.requirements.HasRoom(global::com.fennono.games.spaceblocks.grid.CellType.reactor, false)}), default(global::Array));
				this.steps.get_last().get_last().add("drag a reactor from the menu above and connect it to your station.", new global::Array<object>(new object[]{new global::com.fennono.games.spaceblocks.tutorial.requirements.StartBuildRoom(global::com.fennono.games.spaceblocks.grid.CellType.reactor)}), default(global::Array));
				this.steps.get_last().get_last().add("place the reactor adjacent but not overlapping. tap it to confirm.", new global::Array<object>(new object[]{new global::com.fennono.games.spaceblocks.tutorial.requirements.Delay(-1, default(global::haxe.lang.Null<bool>))}), default(global::Array));
				this.steps.get_last().add("your minions will carry resources to rooms to build them.", default(global::Array), default(global::Array));
				this.steps.get_last().add("the counters in the lower right decrease as things are used for the build.", default(global::Array), default(global::Array));
				// The extractor guide requires HasRoom(harvester, true), while its inner substep
				// uses HasRoom(harvester, false).
				this.steps.add("", new global::Array<object>(new object[]{new global::com.fennono.games.spaceblocks.tutorial.requirements.HasRoom(global::com.fennono.games.spaceblocks.grid.CellType.harvester, true)}), default(global::Array));
				this.steps.get_last().add("", new global::Array<object>(new object[]{new global::com.fennono.games.spaceblocks.tutorial.requirements.Delay(2, default(global::haxe.lang.Null<bool>))}), default(global::Array));
				this.steps.get_last().add("as well as energy you will need materials.", default(global::Array), default(global::Array));
				this.steps.get_last().add("", new global::Array<object>(new object[]{new global::com.fennono.games.spaceblocks.tutorial.requirements.HasRoom(global::com.fennono.games.spaceblocks.grid.CellType.harvester, false)}), default(global::Array));
				this.steps.get_last().get_last().add("place an extractor adjacent to your station and a particle field.", new global::Array<object>(new object[]{new global::com.fennono.games.spaceblocks.tutorial.requirements.StartBuildRoom(global::com.fennono.games.spaceblocks.grid.CellType.harvester)}), default(global::Array));
				this.steps.get_last().get_last().add("the particle fields are the strange undulating pink things.", default(global::Array), default(global::Array));
				// Here HasRotated gets a default count; the final tutorial entry passes 2.
				this.steps.get_last().get_last().add("to rotate a room, tap with a second finger while dragging it.", new global::Array<object>(new object[]{new global::com.fennono.games.spaceblocks.tutorial.requirements.HasRotated(default(global::haxe.lang.Null<int>))}), default(global::Array));
				// The enemy introduction is hidden by EnemyWave(0, true) or EnemySpawnEnabled.
				// This is the only use of EnemySpawnEnabled.
				this.steps.add("", new global::Array<object>(new object[]{new global::com.fennono.games.spaceblocks.tutorial.requirements.WaitForSubsteps()}), new global::Array<object>(new object[]{new global::com.fennono.games.spaceblocks.tutorial.requirements.EnemyWave(0, new global::haxe.lang.Null<bool>(true, true), default(global::haxe.lang.Null<bool>)), new global::com.fennono.games.spaceblocks.tutorial.requirements.EnemySpawnEnabled()}));
				this.steps.get_last().add("you are not alone in this place.", default(global::Array), default(global::Array));
				this.steps.get_last().add("when the bar at the bottom of the screen is full you will be attacked.", default(global::Array), default(global::Array));
				this.steps.get_last().add("by then it is wise to have a weapons room.", default(global::Array), default(global::Array));
				// The idle-minion note has requirements but no hide list.
				this.steps.add("", new global::Array<object>(new object[]{new global::com.fennono.games.spaceblocks.tutorial.requirements.WaitForSubsteps()}), default(global::Array));
				this.steps.get_last().add("as their tasks are completed you will see your minions lie down.", default(global::Array), default(global::Array));
				this.steps.get_last().add("this means they are idle, waiting for something to do.", default(global::Array), default(global::Array));
				// The food introduction requires both a garden and a kitchen, each through HasRoom
				// with true.
				this.steps.add("", new global::Array<object>(new object[]{new global::com.fennono.games.spaceblocks.tutorial.requirements.HasRoom(global::com.fennono.games.spaceblocks.grid.CellType.garden, true), new global::com.fennono.games.spaceblocks.tutorial.requirements.HasRoom(global::com.fennono.games.spaceblocks.grid.CellType.kitchen, true)}), default(global::Array));
				this.steps.get_last().add("now that you have energy and materials covered, one resource remains. food.", default(global::Array), default(global::Array));
				this.steps.get_last().add("food is produced by first growing sludge in the gardens.", default(global::Array), default(global::Array));
				this.steps.get_last().add("then bringing the sludge to the kitchen where it is turned into food.", default(global::Array), default(global::Array));
				global::com.fennono.games.spaceblocks.tutorial.TutorialStep this12 = this.steps;
				string message11 = "";
				// Requires ResourceCountInRoom(food, kitchen, 1, true). The hide list rechecks
				// enemies and rooms, a supply task count of 0, and rawfood through
				// ResourceCount(rawfood, 1, true).
				global::Array<object> requirements11 = new global::Array<object>(new object[]{new global::com.fennono.games.spaceblocks.tutorial.requirements.ResourceCountInRoom(global::com.fennono.games.spaceblocks.Resource.food, global::com.fennono.games.spaceblocks.grid.CellType.kitchen, 1, new global::haxe.lang.Null<bool>(true, true))});
				global::Array<object> hideRequirements3 = new global::Array<object>(new object[]{new global::com.fennono.games.spaceblocks.tutorial.requirements.EnemyCount(0, new global::haxe.lang.Null<bool>(true, true)), new global::com.fennono.games.spaceblocks.tutorial.requirements.EnemyWave(1, new global::haxe.lang.Null<bool>(true, true), default(global::haxe.lang.Null<bool>)), new global::com.fennono.games.spaceblocks.tutorial.requirements.HasRoom(global::com.fennono.games.spaceblocks.grid.CellType.garden, true), new global::com.fennono.games.spaceblocks.tutorial.requirements.HasRoom(global::com.fennono.games.spaceblocks.grid.CellType.kitchen, true), new global::com.fennono.games.spaceblocks.tutorial.requirements.TaskCount(global::com.fennono.games.spaceblocks.tasks.TaskType.supply, 0, default(global::haxe.lang.Null<bool>)), new global::com.fennono.games.spaceblocks.tutorial.requirements.ResourceCount(global::com.fennono.games.spaceblocks.Resource.rawfood, 1, new global::haxe.lang.Null<bool>(true, true))});
				this12.add(message11, requirements11, hideRequirements3);
				this.steps.get_last().add("", new global::Array<object>(new object[]{new global::com.fennono.games.spaceblocks.tutorial.requirements.Delay(2, default(global::haxe.lang.Null<bool>))}), default(global::Array));
				this.steps.get_last().add("it is time to move sludge from the gardens into the kitchen.", default(global::Array), default(global::Array));
				// The swipe pair here runs from construction to supply, unlike the idle to
				// construction pair in the earlier guide.
				this.steps.get_last().get_last().setSwipe(global::com.fennono.games.spaceblocks.tasks.TaskType.construction, global::com.fennono.games.spaceblocks.tasks.TaskType.supply);
				this.steps.get_last().add("in the bottom of the screen you can see a list of tasks. below this you can see your minions.", default(global::Array), default(global::Array));
				this.steps.get_last().get_last().setSwipe(global::com.fennono.games.spaceblocks.tasks.TaskType.construction, global::com.fennono.games.spaceblocks.tasks.TaskType.supply);
				this.steps.get_last().add("assign a minion by dragging it from its current task to food service.", new global::Array<object>(new object[]{new global::com.fennono.games.spaceblocks.tutorial.requirements.Delay(-1, default(global::haxe.lang.Null<bool>))}), default(global::Array));
				this.steps.get_last().get_last().setSwipe(global::com.fennono.games.spaceblocks.tasks.TaskType.construction, global::com.fennono.games.spaceblocks.tasks.TaskType.supply);
				// Hidden by EnemyCount(0), EnemyWave(1) or HasRoom for each of the four producing
				// room types: garden, kitchen, reactor and harvester.
				this.steps.add("", new global::Array<object>(new object[]{new global::com.fennono.games.spaceblocks.tutorial.requirements.WaitForSubsteps()}), new global::Array<object>(new object[]{new global::com.fennono.games.spaceblocks.tutorial.requirements.EnemyCount(0, new global::haxe.lang.Null<bool>(true, true)), new global::com.fennono.games.spaceblocks.tutorial.requirements.EnemyWave(1, new global::haxe.lang.Null<bool>(true, true), default(global::haxe.lang.Null<bool>)), new global::com.fennono.games.spaceblocks.tutorial.requirements.HasRoom(global::com.fennono.games.spaceblocks.grid.CellType.garden, true), new global::com.fennono.games.spaceblocks.tutorial.requirements.HasRoom(global::com.fennono.games.spaceblocks.grid.CellType.kitchen, true), new global::com.fennono.games.spaceblocks.tutorial.requirements.HasRoom(global::com.fennono.games.spaceblocks.grid.CellType.reactor, true), new global::com.fennono.games.spaceblocks.tutorial.requirements.HasRoom(global::com.fennono.games.spaceblocks.grid.CellType.harvester, true)}));
				this.steps.get_last().add("", new global::Array<object>(new object[]{new global::com.fennono.games.spaceblocks.tutorial.requirements.Delay(3, default(global::haxe.lang.Null<bool>))}), default(global::Array));
				this.steps.get_last().add("good job. you are now self sufficient.", default(global::Array), default(global::Array));
				// Requires MinionCount(3). The hide list combines a barrack HasRoom,
				// MinionCount(2, true) and TaskCount(supply, 0, false) with the enemy checks.
				this.steps.add("", new global::Array<object>(new object[]{new global::com.fennono.games.spaceblocks.tutorial.requirements.MinionCount(3, default(global::haxe.lang.Null<bool>))}), new global::Array<object>(new object[]{new global::com.fennono.games.spaceblocks.tutorial.requirements.EnemyCount(0, new global::haxe.lang.Null<bool>(true, true)), new global::com.fennono.games.spaceblocks.tutorial.requirements.EnemyWave(1, default(global::haxe.lang.Null<bool>), default(global::haxe.lang.Null<bool>)), new global::com.fennono.games.spaceblocks.tutorial.requirements.HasRoom(global::com.fennono.games.spaceblocks.grid.CellType.barrack, true), new global::com.fennono.games.spaceblocks.tutorial.requirements.MinionCount(2, new global::haxe.lang.Null<bool>(true, true)), new global::com.fennono.games.spaceblocks.tutorial.requirements.TaskCount(global::com.fennono.games.spaceblocks.tasks.TaskType.supply, 0, new global::haxe.lang.Null<bool>(false, true))}));
				this.steps.get_last().add("", new global::Array<object>(new object[]{new global::com.fennono.games.spaceblocks.tutorial.requirements.Delay(3, default(global::haxe.lang.Null<bool>))}), default(global::Array));
				this.steps.get_last().add("your quarters will need food to produce minions.", default(global::Array), default(global::Array));
				this.steps.get_last().add("assign a minion to food service and it will bring food to the quarters.", default(global::Array), default(global::Array));
				this.steps.get_last().add("lost minions will be replaced as you supply the quarters with food.", default(global::Array), default(global::Array));
				// The last guided entry is hidden by EnemyCount(0), EnemyWave(2) or MinionCount(4,
				// true).
				this.steps.add("", new global::Array<object>(new object[]{new global::com.fennono.games.spaceblocks.tutorial.requirements.WaitForSubsteps()}), new global::Array<object>(new object[]{new global::com.fennono.games.spaceblocks.tutorial.requirements.EnemyCount(0, new global::haxe.lang.Null<bool>(true, true)), new global::com.fennono.games.spaceblocks.tutorial.requirements.EnemyWave(2, default(global::haxe.lang.Null<bool>), default(global::haxe.lang.Null<bool>)), new global::com.fennono.games.spaceblocks.tutorial.requirements.MinionCount(4, new global::haxe.lang.Null<bool>(true, true))}));
				this.steps.get_last().add("", new global::Array<object>(new object[]{new global::com.fennono.games.spaceblocks.tutorial.requirements.Delay(3, default(global::haxe.lang.Null<bool>))}), default(global::Array));
				this.steps.get_last().add("to quickly order your minions you can click a task to repeat your last task assignment.", default(global::Array), default(global::Array));
			}
			// Scans every station room for a monolith whose cell is not an enemy. The cell checked
			// is the room's entrance, or cellsOrdered[0] when the entrance is null.
			bool foundMonolith = false;
			{
				int _g = 0;
				global::Array<object> _g1 = this._build.station.rooms;
				while (_g < _g1.length) {
					global::com.fennono.games.spaceblocks.grid.Room room = ((global::com.fennono.games.spaceblocks.grid.Room) (_g1[_g]) );
					 ++_g;
					// Example: a room whose entrance is a monolith cell with enemy false sets the
					// flag, while the same room with enemy true leaves it unset. The loop keeps
					// going after a match, which leaves the result unchanged.
					if (( ( (room.entrance != null) ? room.entrance.type : ((global::com.fennono.games.spaceblocks.grid.Cell) (room.cellsOrdered[0]) ).type ) == global::com.fennono.games.spaceblocks.grid.CellType.monolith ) && ! (( (room.entrance != null) ? room.entrance.enemy : ((global::com.fennono.games.spaceblocks.grid.Cell) (room.cellsOrdered[0]) ).enemy )) ) {
						foundMonolith = true;
					}
				}
			}
			// The monolith notice is added only when no such room was found, and it is hidden by
			// HasRoom(monolith, false).
			if ( ! (foundMonolith) ) {
				this.steps.add("", new global::Array<object>(new object[]{new global::com.fennono.games.spaceblocks.tutorial.requirements.WaitForSubsteps()}), new global::Array<object>(new object[]{new global::com.fennono.games.spaceblocks.tutorial.requirements.HasRoom(global::com.fennono.games.spaceblocks.grid.CellType.monolith, false)}));
				this.steps.get_last().add("", new global::Array<object>(new object[]{new global::com.fennono.games.spaceblocks.tutorial.requirements.Delay(3, default(global::haxe.lang.Null<bool>))}), default(global::Array));
				this.steps.get_last().add("you have uncovered a monolith, have your minions research it to unlock its secrets.", default(global::Array), default(global::Array));
			}
			// Last tutorial entry: it repeats the rotation hint, requires HasRotated(2) and is
			// hidden by Delay(240, true).
			if (tutorial) {
				this.steps.add("to rotate a room, tap with a second finger while dragging it.", new global::Array<object>(new object[]{new global::com.fennono.games.spaceblocks.tutorial.requirements.HasRotated(new global::haxe.lang.Null<int>(2, true))}), new global::Array<object>(new object[]{new global::com.fennono.games.spaceblocks.tutorial.requirements.Delay(240, new global::haxe.lang.Null<bool>(true, true))}));
			}
		}
		
		
		/// <summary>
		/// Runs once per frame with the elapsed delta. time always advances. Everything else waits
		/// until the bar is out of transition: the tree update, the ageing of each step on the
		/// current chain, and the copying of the deepest step's swipe, highlight and message to the
		/// GUI.
		/// </summary>
		public virtual void update(double delta) {
			this.time += delta;
			// While the bar animates, the tree is neither updated nor aged and drawHighlight is
			// not called; only time moves.
			if (this._gui.tutorial.bar.get_inTransition()) {
				return;
			}
			// The tree is updated before the chain walk, so the ages and GUI values set below
			// reflect any change this call makes.
			this.steps.update();
			global::com.fennono.games.spaceblocks.tutorial.TutorialStep current = this.steps;
			// Follows current links from the root, adding delta to every step it passes, and stops
			// on the step whose current is null. Example: root then A then B with delta 0.1 adds
			// 0.1 to root and A inside the loop and to B just after. B then drives the GUI.
			while (( current.current != null )) {
				current.age += delta;
				current = current.current;
			}
			current.age += delta;
			// The swipe hint is asked to run every frame while the deepest step has a swipe pair.
			// When that step has none, a running hint is stopped.
			if (current.get_hasSwipe()) {
				this._gui.tutorial.swipe.swipe(current.swipeFromTask, current.swipeToTask, default(global::haxe.lang.Null<bool>));
			}
			else if (this._gui.tutorial.swipe.get_hasSwipe()) {
				this._gui.tutorial.swipe.stop(default(global::haxe.lang.Null<bool>));
			}
			// Called on every frame that gets past the transition check, even when the step sets
			// no room type. time is passed along with the type.
			this._gui.roomtype.drawHighlight(current.highlightRoomType, this.time);
			// Mirrors the deepest step's room into the public field, so the value changes as soon
			// as a different step becomes current.
			this.highlightRoom = current.highlightRoom;
			// A message change takes several frames. The first frame hides a showing bar, and
			// update then returns early while the bar animates out. On the next frame with the bar
			// neither showing nor in transition, the new text is set, and the bar is shown only if
			// that text is non-empty. An empty message therefore leaves the bar hidden but still
			// stores the text, so the comparison stops firing.
			if ( ! (global::haxe.lang.Runtime.eq(this._gui.tutorial.bar.get_message(), current.get_message())) ) {
				if (this._gui.tutorial.bar.get_isShowing()) {
					this._gui.tutorial.bar.hide(default(global::haxe.lang.Null<bool>));
				}
				else if ( ! (this._gui.tutorial.bar.get_inTransition()) ) {
					this._gui.tutorial.bar.setMessage(current.get_message());
					if ( ! (global::haxe.lang.Runtime.eq(current.get_message(), "")) ) {
						this._gui.tutorial.bar.show(default(global::haxe.lang.Null<bool>));
					}
				}
			}
		}
		
		
		/// <summary>
		/// The event argument is not read; each ROTATE event adds exactly one.
		/// </summary>
		public virtual void handleInputRotate(global::com.fennono.games.spaceblocks.events.InputEvent e) {
			this.rotationCount++;
		}
		
		
		/// <summary>
		/// Backs the read-only by-name property "build" that __hx_getFields lists. __hx_setField
		/// has no case for it, so writes to that name go to the base class.
		/// </summary>
		public virtual global::com.fennono.games.spaceblocks.managers.BuildManager get_build() {
			return this._build;
		}
		
		/// <summary>
		/// Numeric by-name write, covering only rotationCount and time. rotationCount takes the
		/// value through an int cast, which truncates, so 2.9 becomes 2. Any other hash goes to the
		/// base class.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1047377585:
					{
						this.rotationCount = ((int) (value) );
						return value;
					}
					
					
					case 1291635725:
					{
						this.time = ((double) (value) );
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField_f(field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Object by-name write with one case per stored field. The methods and the build property
		/// have no case here, so those names fall through to the base class.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1047377585:
					{
						// Runtime.toInt converts the boxed value rather than casting it directly,
						// so it can accept more than a boxed int.
						this.rotationCount = global::haxe.lang.Runtime.toInt(value);
						return value;
					}
					
					
					case 1291635725:
					{
						this.time = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
						return value;
					}
					
					
					case 172071535:
					{
						this.highlightRoom = ((global::com.fennono.games.spaceblocks.grid.Room) (value) );
						return value;
					}
					
					
					case 1939897589:
					{
						this._render = ((global::com.fennono.games.spaceblocks.managers.RenderManager) (value) );
						return value;
					}
					
					
					case 1058657148:
					{
						this._gui = ((global::com.fennono.games.spaceblocks.managers.GUIManager) (value) );
						return value;
					}
					
					
					case 214352423:
					{
						this._enemies = ((global::com.fennono.games.spaceblocks.managers.EnemyManager) (value) );
						return value;
					}
					
					
					case 973409099:
					{
						this._input = ((global::com.fennono.games.spaceblocks.managers.InputManager) (value) );
						return value;
					}
					
					
					case 919741039:
					{
						this._build = ((global::com.fennono.games.spaceblocks.managers.BuildManager) (value) );
						return value;
					}
					
					
					case 357782438:
					{
						this._resources = ((global::com.fennono.games.spaceblocks.managers.ResourceManager) (value) );
						return value;
					}
					
					
					case 114812111:
					{
						this._tasks = ((global::com.fennono.games.spaceblocks.managers.TaskManager) (value) );
						return value;
					}
					
					
					case 68058023:
					{
						this.steps = ((global::com.fennono.games.spaceblocks.tutorial.TutorialStep) (value) );
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField(field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Method hashes return a new Closure bound to this instance. The build hash returns the
		/// value of get_build, field hashes return the field itself, and any other hash goes to the
		/// base class.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 2123642757:
					{
						return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("get_build"), 2123642757);
					}
					
					
					case 1046611773:
					{
						return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("handleInputRotate"), 1046611773);
					}
					
					
					case 117802505:
					{
						return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("update"), 117802505);
					}
					
					
					case 763998987:
					{
						return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("createSteps"), 763998987);
					}
					
					
					case 1724402127:
					{
						return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("reset"), 1724402127);
					}
					
					
					case 1868955641:
					{
						return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("setGUI"), 1868955641);
					}
					
					
					case 988470062:
					{
						return this.get_build();
					}
					
					
					case 1047377585:
					{
						return this.rotationCount;
					}
					
					
					case 1291635725:
					{
						return this.time;
					}
					
					
					case 172071535:
					{
						return this.highlightRoom;
					}
					
					
					case 1939897589:
					{
						return this._render;
					}
					
					
					case 1058657148:
					{
						return this._gui;
					}
					
					
					case 214352423:
					{
						return this._enemies;
					}
					
					
					case 973409099:
					{
						return this._input;
					}
					
					
					case 919741039:
					{
						return this._build;
					}
					
					
					case 357782438:
					{
						return this._resources;
					}
					
					
					case 114812111:
					{
						return this._tasks;
					}
					
					
					case 68058023:
					{
						return this.steps;
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Numeric by-name read; rotationCount is widened to double and time is returned as it is.
		/// </summary>
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1047377585:
					{
						return ((double) (this.rotationCount) );
					}
					
					
					case 1291635725:
					{
						return this.time;
					}
					
					
					default:
					{
						return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Calls the method named by hash, with arguments unpacked and cast from dynargs. get_build
		/// returns its result. The void methods break out of the switch and fall through to return
		/// null.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::Array dynargs) {
			unchecked {
				switch (hash) {
					case 2123642757:
					{
						return this.get_build();
					}
					
					
					case 1046611773:
					{
						this.handleInputRotate(((global::com.fennono.games.spaceblocks.events.InputEvent) (dynargs[0]) ));
						break;
					}
					
					
					case 117802505:
					{
						this.update(((double) (global::haxe.lang.Runtime.toDouble(dynargs[0])) ));
						break;
					}
					
					
					case 763998987:
					{
						this.createSteps();
						break;
					}
					
					
					case 1724402127:
					{
						// Both arguments are wrapped as nullable values, so a null entry reaches
						// reset as no value and the matching counter becomes 0.
						this.reset(global::haxe.lang.Null<object>.ofDynamic<double>(dynargs[0]), global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[1]));
						break;
					}
					
					
					case 1868955641:
					{
						this.setGUI(((global::com.fennono.games.spaceblocks.managers.GUIManager) (dynargs[0]) ));
						break;
					}
					
					
					default:
					{
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
				}
				
			}
			// Reached only by the void method cases after their break.
			return default(global::System.Object);
		}
		
		
		/// <summary>
		/// Lists this class's by-name fields, including the build property, and then lets the base
		/// class add its own names.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("build");
			baseArr.push("rotationCount");
			baseArr.push("time");
			baseArr.push("highlightRoom");
			baseArr.push("_render");
			baseArr.push("_gui");
			baseArr.push("_enemies");
			baseArr.push("_input");
			baseArr.push("_build");
			baseArr.push("_resources");
			baseArr.push("_tasks");
			baseArr.push("steps");
			base.__hx_getFields(baseArr);
		}
		
	}
}
