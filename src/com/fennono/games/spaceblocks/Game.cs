/*
 * Builds and drives one game session. init creates the configuration and the static and instance
 * managers, wires them to each other and to input and menu events, then calls reset. reset either
 * loads a saved game or builds a fresh station for one of three modes. update is the per-tick
 * loop: it ramps game speed, runs validation passes on the station when it is flagged invalid, and
 * feeds speed-scaled time to the simulation and renderer. Event handlers turn input and menu
 * events into build actions, menu toggles or a new reset, and the remaining overrides expose
 * fields and methods to the runtime's reflection by hashed name.
 */
using System;

using com.fennono.games.spaceblocks.events;
using com.fennono.games.spaceblocks.managers;
using com.fennono.utils;

using haxe.lang;
namespace com.fennono.games.spaceblocks{
	/// <summary>
	/// Display object that owns every manager of a session; init must run before update or any
	/// handler, because all manager fields stay null until then.
	/// </summary>
	public class Game : global::com.fennono.games.spaceblocks.Renderable {
		/// <summary>
		/// Constructs without running the initializer chain; __hx_createEmpty uses this path.
		/// </summary>
		public Game(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		/// <summary>
		/// Normal constructor: the static initializer only sets up the Renderable part, and the
		/// managers are created later by init.
		/// </summary>
		public Game() : base(global::haxe.lang.EmptyObject.EMPTY) {
			global::com.fennono.games.spaceblocks.Game.__hx_ctor_com_fennono_games_spaceblocks_Game(this);
		}
		
		
		public static void __hx_ctor_com_fennono_games_spaceblocks_Game(global::com.fennono.games.spaceblocks.Game instance){
			global::com.fennono.games.spaceblocks.Renderable.__hx_ctor_com_fennono_games_spaceblocks_Renderable(instance);
		}
		
		
		public static object __hx_createEmpty() {
			return new global::com.fennono.games.spaceblocks.Game(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		/// <summary>
		/// The arr argument is ignored and the normal constructor runs.
		/// </summary>
		public static object __hx_create(global::Array arr) {
			return new global::com.fennono.games.spaceblocks.Game();
		}
		
		
		public  GUIManager gui;
		
		public  InputManager input;
		
		public  BuildManager build;
		
		public  TaskManager tasks;
		
		public  ResourceManager resources;
		
		public  EnemyManager enemies;
		
		public  RenderManager render;
		
		public  TutorialManager tutorial;
		
		public  MissionManager missions;
		
		public  Timestep timestep;
		
		public  global::com.fennono.games.spaceblocks.Config config;
		
		public  global::com.fennono.utils.Shaker shaker;
		
		/// <summary>
		/// When true, update ramps game speed up exactly as when the input manager reports fast
		/// forward; reset clears it.
		/// </summary>
		public  bool fastforward;
		
		/// <summary>
		/// Accumulates raw tick delta while the game runs; once it passes 60 it is zeroed and one
		/// slow update runs.
		/// </summary>
		public  double delay;
		
		/// <summary>
		/// Chooses which slow update runs next (resources when true, tasks when false) and flips
		/// after each one, so the two alternate.
		/// </summary>
		public  bool delaytoggle;
		
		
		public virtual   void init() {
			global::haxe.Log.trace.__hx_invoke2_o(((double) (0) ), ((double) (0) ), @"Initializing game...", new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{302979532, 1547539107, 1648581351}), new global::Array<object>(new object[]{((string) (@"init") ), ((string) (@"com.fennono.games.spaceblocks.Game") ), ((string) (@"Game.hx") )}), new global::Array<int>(new int[]{1981972957}), new global::Array<double>(new double[]{((double) (50) )})));
			this.mouseEnabled = false;
			this.mouseChildren = false;
			// Config must exist before the first reset, which calls config.reload.
			this.config = new global::com.fennono.games.spaceblocks.Config();
			// The static managers are initialized before any instance manager is constructed
			// below.
			global::com.fennono.games.spaceblocks.managers.GameCenter.init();
			global::com.fennono.games.spaceblocks.managers.InputManager.init();
			global::com.fennono.games.spaceblocks.managers.GridManager.init();
			global::com.fennono.games.spaceblocks.managers.ParticleManager.init();
			// All optional timestep arguments are left null; the speed is then set to 1/60, the
			// same base value that update decays back to and reset restores.
			this.timestep = new global::com.fennono.utils.Timestep(default(global::haxe.lang.Null<int>), default(global::haxe.lang.Null<double>), default(global::haxe.lang.Null<double>), default(global::haxe.lang.Null<double>));
			this.timestep.gameSpeed = ((double) (0.016666666666666666) );
			// build comes first because every other instance manager takes it; after that the
			// order follows the constructor arguments: render needs enemies, input needs render,
			// and tutorial and missions need input, tasks, resources and enemies.
			this.build = new global::com.fennono.games.spaceblocks.managers.BuildManager();
			this.tasks = new global::com.fennono.games.spaceblocks.managers.TaskManager(this.build);
			this.resources = new global::com.fennono.games.spaceblocks.managers.ResourceManager(this.build);
			this.enemies = new global::com.fennono.games.spaceblocks.managers.EnemyManager(this.build);
			this.render = new global::com.fennono.games.spaceblocks.managers.RenderManager(((global::com.fennono.games.spaceblocks.Renderable) (this) ), this.build, this.enemies);
			this.input = new global::com.fennono.games.spaceblocks.managers.InputManager(this.build, this.render);
			this.tutorial = new global::com.fennono.games.spaceblocks.managers.TutorialManager(this.build, this.input, this.tasks, this.resources, this.enemies);
			this.missions = new global::com.fennono.games.spaceblocks.managers.MissionManager(this.build, this.input, this.tasks, this.resources, this.enemies);
			global::com.fennono.games.spaceblocks.managers.SaveManager.setObjects(this.build, this.enemies, this.tutorial, this.missions);
			// The GUI takes seven managers, so it is built last, and the managers that need it
			// receive it through setGUI afterwards rather than in their constructors.
			this.gui = new global::com.fennono.games.spaceblocks.managers.GUIManager(this.build, this.tasks, this.resources, this.enemies, this.input, this.tutorial, this.missions);
			this.input.setGUI(this.gui);
			this.tutorial.setGUI(this.gui);
			this.render.setGUI(this.gui);
			this.render.setTutorial(this.tutorial);
			this.missions.setGUI(this.gui);
			global::com.fennono.games.spaceblocks.managers.SoundManager.setRenderManager(this.render);
			// Input events route build, move, rotate and menu requests to the handlers below; the
			// menu request shares handleHome with the GUI's menu event.
			this.input.addEventListener(global::com.fennono.games.spaceblocks.events.InputEvent.BUILD, new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString(@"handleMerge"), ((int) (940592624) )));
			this.input.addEventListener(global::com.fennono.games.spaceblocks.events.InputEvent.MOVE, new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString(@"handleMove"), ((int) (1728480985) )));
			this.input.addEventListener(global::com.fennono.games.spaceblocks.events.InputEvent.ROTATE, new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString(@"handleRotate"), ((int) (424438819) )));
			this.input.addEventListener(global::com.fennono.games.spaceblocks.events.InputEvent.MENU, new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString(@"handleHome"), ((int) (1673031143) )));
			// All three new-game events go to one handler, which tells them apart by event type.
			this.gui.addEventListener(global::com.fennono.games.spaceblocks.events.GameEvent.NEW_GAME, new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString(@"handleNewGame"), ((int) (211847594) )));
			this.gui.addEventListener(global::com.fennono.games.spaceblocks.events.GameEvent.NEW_GAME_PLUS, new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString(@"handleNewGame"), ((int) (211847594) )));
			this.gui.addEventListener(global::com.fennono.games.spaceblocks.events.GameEvent.NEW_GAME_ZEN, new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString(@"handleNewGame"), ((int) (211847594) )));
			this.gui.addEventListener(global::com.fennono.games.spaceblocks.events.GameEvent.RESUME_GAME, new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString(@"handleResumeGame"), ((int) (1220414983) )));
			this.gui.addEventListener(global::com.fennono.games.spaceblocks.events.GameEvent.MENU, new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString(@"handleHome"), ((int) (1673031143) )));
			// update advances this shaker with unscaled delta.
			this.shaker = new global::com.fennono.utils.Shaker(((global::psm.display.Sprite) (this) ));
			// The render manager's show is not called here but deferred until a timer of 1
			// completes.
			global::motion.Actuate.timer(((double) (1) )).onComplete(new global::haxe.lang.Closure(this.render, global::haxe.lang.Runtime.toString(@"show"), ((int) (1280496893) )), default(global::Array));
			global::com.fennono.games.spaceblocks.managers.GameCenter.onReset();
			global::com.fennono.games.spaceblocks.managers.SoundManager.startMusic();
			// Missions are loaded before the first reset, which calls missions.reset on both of
			// its paths.
			global::com.fennono.games.spaceblocks.managers.SaveManager.loadMissions();
			global::haxe.Log.trace.__hx_invoke2_o(((double) (0) ), ((double) (0) ), @"Initialization complete...", new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{302979532, 1547539107, 1648581351}), new global::Array<object>(new object[]{((string) (@"init") ), ((string) (@"com.fennono.games.spaceblocks.Game") ), ((string) (@"Game.hx") )}), new global::Array<int>(new int[]{1981972957}), new global::Array<double>(new double[]{((double) (106) )})));
			// The first reset asks for the saved game and reuses the current Settings.GAME_MODE as
			// its mode.
			this.reset(new global::haxe.lang.Null<bool>(true, true), new global::haxe.lang.Null<int>(global::com.fennono.games.spaceblocks.Settings.GAME_MODE, true));
		}
		
		
		/// <summary>
		/// A null mode becomes 0, and a mode outside 0..2 is logged and replaced with 0. The saved
		/// game is used only when loading is requested, a save exists and SaveManager.load returns
		/// true. Otherwise the station is rebuilt from the mode's map, and enemies and tutorial are
		/// reset.
		/// </summary>
		public virtual   void reset(global::haxe.lang.Null<bool> loadSavedGame, global::haxe.lang.Null<int> mode) {
			int mode1 = ( (global::haxe.lang.Runtime.eq(mode.toDynamic(), (default(global::haxe.lang.Null<int>)).toDynamic())) ? (0) : (mode.value) );
			// A null flag counts as false, so only an explicit true tries the saved game.
			bool loadSavedGame1 = ( (( ! (global::haxe.lang.Runtime.eq(loadSavedGame.toDynamic(), (default(global::haxe.lang.Null<bool>)).toDynamic())) )) && (loadSavedGame.value) );
			global::haxe.Log.trace.__hx_invoke2_o(((double) (0) ), ((double) (0) ), @"Reset game...", new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{302979532, 1547539107, 1648581351}), new global::Array<object>(new object[]{((string) (@"reset") ), ((string) (@"com.fennono.games.spaceblocks.Game") ), ((string) (@"Game.hx") )}), new global::Array<int>(new int[]{1981972957}), new global::Array<double>(new double[]{((double) (113) )})));
			this.config.reload();
			// Example: mode 3 logs "Game mode was wrong: 3" and continues as mode 0.
			if (( ( (( mode1 < 0 )) || (( mode1 > 2 )) ) )) {
				global::haxe.Log.trace.__hx_invoke2_o(((double) (0) ), ((double) (0) ), ((object) (global::haxe.lang.Runtime.concat(@"Game mode was wrong: ", ((string) (global::haxe.lang.Runtime.toString(((object) (mode1) ))) ))) ), new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{302979532, 1547539107, 1648581351}), new global::Array<object>(new object[]{((string) (@"reset") ), ((string) (@"com.fennono.games.spaceblocks.Game") ), ((string) (@"Game.hx") )}), new global::Array<int>(new int[]{1981972957}), new global::Array<double>(new double[]{((double) (120) )})));
				mode1 = 0;
			}
			// The checked mode is written back to the shared setting, which init reads for its
			// first reset.
			global::com.fennono.games.spaceblocks.Settings.GAME_MODE = mode1;
			global::com.fennono.games.spaceblocks.managers.SoundManager.startMusic();
			// Restores the base speed of 1/60 so a fast-forward ramp from the previous session
			// does not carry over.
			this.timestep.gameSpeed = ((double) (0.016666666666666666) );
			global::com.fennono.games.spaceblocks.managers.GridManager.clearResourceCellCache();
			// Short-circuiting means load is tried only when hasSave is true; when load succeeds
			// the loaded state is kept and this branch does nothing.
			if (( ( (loadSavedGame1) && (global::com.fennono.games.spaceblocks.managers.SaveManager.hasSave()) ) && (global::com.fennono.games.spaceblocks.managers.SaveManager.load()) )) {
			}
			else {
				// Reached when no load was requested, no save exists, or load returned false.
				this.build.reset(default(global::com.fennono.games.spaceblocks.grid.Station));
				string station = default(string);
				// Example: mode 1 builds from "map_plus" and mode 2 from "map_zen"; 0 and any
				// other value use "map".
				switch (((int) (mode1) )) {
					case 1:
					{
						station = @"map_plus";
						break;
					}
					
					
					case 2:
					{
						station = @"map_zen";
						break;
					}
					
					
					default:
					{
						station = @"map";
						break;
					}
					
				}
				// The station produced by build.reset is filled from the chosen map before enemies
				// and tutorial are reset.
				global::com.fennono.games.spaceblocks.managers.GridManager.createStation(this.build.station, station);
				this.enemies.reset(default(object));
				this.tutorial.reset(default(global::haxe.lang.Null<double>), default(global::haxe.lang.Null<int>));
			}
			// Missions, camera, input and the station render are reset on both paths, so a loaded
			// game and a new game start from the same view state.
			this.missions.reset();
			this.render.center();
			this.render.starfield.render();
			this.input.reset();
			this.build.preview();
			this.render.renderStation();
			// Clearing delay and fastforward restarts the slow-update cycle and stops any forced
			// speed ramp.
			this.delay = ((double) (0) );
			this.fastforward = false;
			global::haxe.Log.trace.__hx_invoke2_o(((double) (0) ), ((double) (0) ), @"Reset completed...", new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{302979532, 1547539107, 1648581351}), new global::Array<object>(new object[]{((string) (@"reset") ), ((string) (@"com.fennono.games.spaceblocks.Game") ), ((string) (@"Game.hx") )}), new global::Array<int>(new int[]{1981972957}), new global::Array<double>(new double[]{((double) (158) )})));
		}
		
		
		/// <summary>
		/// Game speed ramps between 1/60 and the fast-forward cap, a dead station freezes it at 0,
		/// and the timestep is ticked before any delta is read. Logical validation runs before the
		/// simulation and visual validation after it, and afterValidationUpdate is called once if
		/// either pass ran. Simulation work is skipped while the menu is open, but enemies and
		/// rendering still update every tick.
		/// </summary>
		public virtual   void update() {
			if (( ( ( this.input.get_fastForward() ) || ( this.fastforward ) ) )) {
				// Speed rises by 5% per tick while fast forward is held: 1/60 ≈ 0.01667 becomes
				// 0.0175, then about 0.01838, until it is capped at getFastForwardSpeed.
				this.timestep.gameSpeed += ( this.timestep.gameSpeed * ( (double) (0.05) ) );
				if (( this.timestep.gameSpeed > global::com.fennono.games.spaceblocks.Settings.getFastForwardSpeed() )) {
					this.timestep.gameSpeed = global::com.fennono.games.spaceblocks.Settings.getFastForwardSpeed();
				}
				
			}
			else {
				// The double negation reads as gameSpeed > 1/60. Once fast forward is released,
				// speed falls by 10% per tick and is clamped back to exactly 1/60; for example,
				// 0.0175 becomes 0.01575, which is below 1/60 and so is set to 1/60.
				if (  ! (( ! (( this.timestep.gameSpeed > ((double) (0.016666666666666666) ) )) )) ) {
					this.timestep.gameSpeed -= ( this.timestep.gameSpeed * ( (double) (0.1) ) );
					if (  ! (( ! (( this.timestep.gameSpeed < ((double) (0.016666666666666666) ) )) )) ) {
						this.timestep.gameSpeed = ((double) (0.016666666666666666) );
					}
					
				}
				
			}
			
			// A dead station sets speed to 0 after the ramp, so every speed-scaled delta this tick
			// is 0. Zero also stays zero in both ramp branches on later ticks, because each branch
			// scales the current value. The view keeps turning because its rotation uses unscaled
			// delta.
			if ( ! (this.build.station.get_alive()) ) {
				this.timestep.gameSpeed = ((double) (0) );
				this.build.set_selected(default(global::com.fennono.games.spaceblocks.grid.Room));
				this.build.hideRoom();
				this.render.rotation += ( this.timestep._delta * ( (double) (0.1) ) );
			}
			
			// Ticking first means _delta below holds this tick's value, not the previous one.
			this.timestep.tick();
			bool validationDidHappen = false;
			// Logical validation runs before the simulation, so tasks and weapon-range cells match
			// the station that this tick updates.
			if (  ! (this.build.station.validLogical) ) {
				this.tasks.update();
				this.build.station.refreshWeaponRangeCells();
				this.build.station.validate(true);
				validationDidHappen = true;
			}
			
			// The menu clock and wave counter are refreshed every tick, even while the menu is
			// open.
			this.gui.menu.time.time = ((double) (this.build.station.core.age) );
			this.gui.menu.time.wave = this.enemies.get_completedWave();
			// Input, tutorial, missions and the station simulation advance only outside the menu.
			if ( ! (this.gui.get_inMenu()) ) {
				this.input.update(this.timestep._delta);
				// Tutorial and missions get delta scaled by a fixed 1/60 rather than by gameSpeed,
				// so neither fast forward nor a dead station changes their pace.
				this.tutorial.update(( this.timestep._delta * ( (double) (0.016666666666666666) ) ));
				this.missions.update(( this.timestep._delta * ( (double) (0.016666666666666666) ) ));
				double speed = ( this.timestep._delta * this.timestep.gameSpeed );
				// speed is 0 when the station is dead or delta is 0, and then the slow updates,
				// station, particles and shaker are all skipped.
				if (( speed > ( (double) (0) ) )) {
					// delay counts raw delta, not scaled delta, so fast forward does not make the
					// slow updates come sooner.
					this.delay = ( this.delay + this.timestep._delta );
					// Each time delay passes 60, one slow update runs; resources and tasks
					// alternate, so each runs on every second interval.
					if (( this.delay > ( (double) (60) ) )) {
						if ( this.delaytoggle ) {
							this.resources.update();
						}
						else {
							this.tasks.update();
						}
						
						this.gui.selectedview.updateDescription();
						this.delaytoggle = ! (this.delaytoggle);
						this.delay = ( ( (double) (0) ) );
					}
					
					double os = ( ( (double) (this.timestep._delta) ) * ( (double) (this.timestep.gameSpeed) ) );
					this.build.station.update(os);
					ParticleManager.update(( ( (double) (this.timestep._delta) ) * ( (double) (this.timestep.gameSpeed) ) ));
					this.shaker.update(this.timestep._delta);
				}
			}
			
			// Enemies update on every tick, in or out of the menu, and are told whether the menu
			// is open; at speed 0 they get a zero delta.
			this.enemies.update(( ( (double) (this.timestep._delta) ) * ( (double) (this.timestep.gameSpeed) ) ), this.gui.get_inMenu());
			// Visual validation runs after the simulation and enemies, so the preview and the
			// station drawing reflect this tick's changes.
			if (  ! (this.build.station.validVisual) ) {
				this.build.preview();
				this.render.renderStation();
				this.build.station.validate(false);
				validationDidHappen = true;
			}
			
			// afterValidationUpdate runs at most once per tick, even when both passes ran.
			if ( validationDidHappen ) {
				this.build.afterValidationUpdate();
			}
			
			// Rendering always runs, using the speed-scaled delta.
			this.render.render(( ( (double) (this.timestep._delta) ) * ( (double) (this.timestep.gameSpeed) ) ));
		}
		
		
		public virtual   void handleMerge(global::com.fennono.games.spaceblocks.events.InputEvent e) {
			this.build.buildRoom();
		}
		
		
		public virtual   void handleMove(global::com.fennono.games.spaceblocks.events.InputEvent e) {
			// A move only calls invalidate with false, the same flag that update's visual pass
			// passes to validate; nothing is redrawn here.
			this.build.station.invalidate(false);
		}
		
		
		public virtual   void handleRotate(global::com.fennono.games.spaceblocks.events.InputEvent e) {
			this.build.rotateRoom();
		}
		
		
		public virtual   void handleResumeGame(global::com.fennono.games.spaceblocks.events.GameEvent e) {
			// Closes the menu with its default argument, then plays the selection sound.
			this.gui.hideMenu(default(global::haxe.lang.Null<bool>));
			SoundManager.play(global::com.fennono.games.spaceblocks.Sfx.menu_select, default(global::haxe.lang.Null<double>), default(global::haxe.lang.Null<double>));
		}
		
		
		/// <summary>
		/// Maps the event type to a mode: NEW_GAME is 0, NEW_GAME_PLUS is 1, NEW_GAME_ZEN is 2, and
		/// any other type is 0. reset is called with loading off, so a new game never picks up the
		/// saved game; the menu is hidden only after the reset finishes.
		/// </summary>
		public virtual   void handleNewGame(global::com.fennono.games.spaceblocks.events.GameEvent e) {
			int mode = 0;
			string type = e.type;
			mode = ( (global::System.String.Equals(type, global::com.fennono.games.spaceblocks.events.GameEvent.NEW_GAME)) ? (0) : (( (global::System.String.Equals(type, global::com.fennono.games.spaceblocks.events.GameEvent.NEW_GAME_PLUS)) ? (1) : (( (global::System.String.Equals(type, global::com.fennono.games.spaceblocks.events.GameEvent.NEW_GAME_ZEN)) ? (2) : (0) )) )) );
			this.reset(new global::haxe.lang.Null<bool>(false, true), new global::haxe.lang.Null<int>(mode, true));
			this.gui.hideMenu(default(global::haxe.lang.Null<bool>));
		}
		
		
		/// <summary>
		/// The early return makes a menu event do nothing while the menu is already showing, so the
		/// sound is not replayed.
		/// </summary>
		public virtual   void handleHome(global::psm.events.Event e) {
			if ( ! (this.gui.menu.get_isHidden()) ) {
				return;
			}
			
			this.gui.showMenu();
			SoundManager.play(global::com.fennono.games.spaceblocks.Sfx.menu_select, default(global::haxe.lang.Null<double>), default(global::haxe.lang.Null<double>));
		}
		
		
		/// <summary>
		/// Reflection write for double-typed fields; only delay is handled here, and other hashes
		/// go to the base class.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			switch (hash) {
				case 1462163331:
				{
					this.delay = ((double) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			switch (hash) {
				case 354523991:
				{
					this.delaytoggle = ((bool) (value) );
					return value;
				}
				
				
				case 1462163331:
				{
					this.delay = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					return value;
				}
				
				
				case 1206839977:
				{
					this.fastforward = ((bool) (value) );
					return value;
				}
				
				
				case 489033452:
				{
					this.shaker = ((global::com.fennono.utils.Shaker) (value) );
					return value;
				}
				
				
				case 1204967106:
				{
					this.config = ((global::com.fennono.games.spaceblocks.Config) (value) );
					return value;
				}
				
				
				case 31735257:
				{
					this.timestep = ((global::com.fennono.utils.Timestep) (value) );
					return value;
				}
				
				
				case 1621328551:
				{
					this.missions = ((global::com.fennono.games.spaceblocks.managers.MissionManager) (value) );
					return value;
				}
				
				
				case 45453214:
				{
					this.tutorial = ((global::com.fennono.games.spaceblocks.managers.TutorialManager) (value) );
					return value;
				}
				
				
				case 86600534:
				{
					this.render = ((global::com.fennono.games.spaceblocks.managers.RenderManager) (value) );
					return value;
				}
				
				
				case 1393453222:
				{
					this.enemies = ((global::com.fennono.games.spaceblocks.managers.EnemyManager) (value) );
					return value;
				}
				
				
				case 967890917:
				{
					this.resources = ((global::com.fennono.games.spaceblocks.managers.ResourceManager) (value) );
					return value;
				}
				
				
				case 183541134:
				{
					this.tasks = ((global::com.fennono.games.spaceblocks.managers.TaskManager) (value) );
					return value;
				}
				
				
				case 988470062:
				{
					this.build = ((global::com.fennono.games.spaceblocks.managers.BuildManager) (value) );
					return value;
				}
				
				
				case 1042138122:
				{
					this.input = ((global::com.fennono.games.spaceblocks.managers.InputManager) (value) );
					return value;
				}
				
				
				case 5148283:
				{
					this.gui = ((global::com.fennono.games.spaceblocks.managers.GUIManager) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Reflection read by hash: method names return a new closure bound to this instance, field
		/// names return the field's value, and anything else is passed to the base class.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 1673031143:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString(@"handleHome"), ((int) (1673031143) ));
				}
				
				
				case 211847594:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString(@"handleNewGame"), ((int) (211847594) ));
				}
				
				
				case 1220414983:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString(@"handleResumeGame"), ((int) (1220414983) ));
				}
				
				
				case 424438819:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString(@"handleRotate"), ((int) (424438819) ));
				}
				
				
				case 1728480985:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString(@"handleMove"), ((int) (1728480985) ));
				}
				
				
				case 940592624:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString(@"handleMerge"), ((int) (940592624) ));
				}
				
				
				case 117802505:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString(@"update"), ((int) (117802505) ));
				}
				
				
				case 1724402127:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString(@"reset"), ((int) (1724402127) ));
				}
				
				
				case 1169898256:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString(@"init"), ((int) (1169898256) ));
				}
				
				
				case 354523991:
				{
					return this.delaytoggle;
				}
				
				
				case 1462163331:
				{
					return this.delay;
				}
				
				
				case 1206839977:
				{
					return this.fastforward;
				}
				
				
				case 489033452:
				{
					return this.shaker;
				}
				
				
				case 1204967106:
				{
					return this.config;
				}
				
				
				case 31735257:
				{
					return this.timestep;
				}
				
				
				case 1621328551:
				{
					return this.missions;
				}
				
				
				case 45453214:
				{
					return this.tutorial;
				}
				
				
				case 86600534:
				{
					return this.render;
				}
				
				
				case 1393453222:
				{
					return this.enemies;
				}
				
				
				case 967890917:
				{
					return this.resources;
				}
				
				
				case 183541134:
				{
					return this.tasks;
				}
				
				
				case 988470062:
				{
					return this.build;
				}
				
				
				case 1042138122:
				{
					return this.input;
				}
				
				
				case 5148283:
				{
					return this.gui;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// The double read path covers only delay.
		/// </summary>
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			switch (hash) {
				case 1462163331:
				{
					return this.delay;
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Reflection call by hash. Handlers take their event from dynargs[0], and reset converts
		/// its two dynamic arguments to nullable bool and int so that a missing value follows
		/// reset's defaults. Void methods return null.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::Array dynargs) {
			switch (hash) {
				case 1673031143:
				{
					this.handleHome(((global::psm.events.Event) (dynargs[0]) ));
					break;
				}
				
				
				case 211847594:
				{
					this.handleNewGame(((global::com.fennono.games.spaceblocks.events.GameEvent) (dynargs[0]) ));
					break;
				}
				
				
				case 1220414983:
				{
					this.handleResumeGame(((global::com.fennono.games.spaceblocks.events.GameEvent) (dynargs[0]) ));
					break;
				}
				
				
				case 424438819:
				{
					this.handleRotate(((global::com.fennono.games.spaceblocks.events.InputEvent) (dynargs[0]) ));
					break;
				}
				
				
				case 1728480985:
				{
					this.handleMove(((global::com.fennono.games.spaceblocks.events.InputEvent) (dynargs[0]) ));
					break;
				}
				
				
				case 940592624:
				{
					this.handleMerge(((global::com.fennono.games.spaceblocks.events.InputEvent) (dynargs[0]) ));
					break;
				}
				
				
				case 117802505:
				{
					this.update();
					break;
				}
				
				
				case 1724402127:
				{
					this.reset(global::haxe.lang.Null<object>.ofDynamic<bool>(dynargs[0]), global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[1]));
					break;
				}
				
				
				case 1169898256:
				{
					this.init();
					break;
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			return default(object);
		}
		
		
		/// <summary>
		/// Lists this class's field names first, then appends the base class's.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push(@"delaytoggle");
			baseArr.push(@"delay");
			baseArr.push(@"fastforward");
			baseArr.push(@"shaker");
			baseArr.push(@"config");
			baseArr.push(@"timestep");
			baseArr.push(@"missions");
			baseArr.push(@"tutorial");
			baseArr.push(@"render");
			baseArr.push(@"enemies");
			baseArr.push(@"resources");
			baseArr.push(@"tasks");
			baseArr.push(@"build");
			baseArr.push(@"input");
			baseArr.push(@"gui");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
	}
}
