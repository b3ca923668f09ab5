/*
 * Builds and runs the title screen: a main bar with four entries, a confirmation bar, a game-type
 * bar, three panels (missions, credits, options), a logo, a clock and a build label. The
 * constructor creates every child, adds it to the display list and attaches click listeners to the
 * handler methods, and handleResize then places the children against the stage size. Clicks go
 * from the bars to handlers, which play a sound, swap the visible panel through showElement, or
 * pass a GameEvent to the GUIManager. newGame and handleClickOverwrite share pickedMode, so the
 * mode chosen before a confirmation is the one started after it. The __hx_ methods expose the same
 * fields and methods by name hash for dynamic access.
 */
using System;
using haxe.lang;

 
using psm.events;
using psm.text;
using psm.system;
using com.fennono.games.spaceblocks.gui.elements;
using com.fennono.games.spaceblocks.events;
using com.fennono.games.spaceblocks.managers;
using Sce.PlayStation.Core.Environment;

namespace com.fennono.games.spaceblocks.gui{
	/// <summary>
	/// Screen object that owns its children directly. Every child reference is a public field, so
	/// the dynamic accessors below can read and replace it.
	/// </summary>
	public class MainMenu : com.fennono.games.spaceblocks.gui.GUIBase {
		/// <summary>
		/// Constructor taking the empty marker. It only runs the base constructor with the same
		/// marker, so it creates no children and wires no listeners. __hx_createEmpty relies on it.
		/// </summary>
		public    MainMenu(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		/// <summary>
		/// Main constructor. All setup lives in the static __hx_ctor method, so the same setup can
		/// also run on an instance that already exists.
		/// </summary>
		public    MainMenu(com.fennono.games.spaceblocks.managers.GUIManager gui, com.fennono.games.spaceblocks.managers.BuildManager build, com.fennono.games.spaceblocks.managers.TutorialManager tutorial, com.fennono.games.spaceblocks.managers.MissionManager missions) : base(haxe.lang.EmptyObject.EMPTY) {
			global::com.fennono.games.spaceblocks.gui.MainMenu.__hx_ctor_com_fennono_games_spaceblocks_gui_MainMenu(this, gui, build, tutorial, missions);
		}
		
		
		/// <summary>
		/// Performs the whole setup on self. Order matters: the base setup runs first, each bar
		/// must exist before listeners are attached at the end, and elements can only be filled
		/// once every panel it lists has been created.
		/// </summary>
		public static   void __hx_ctor_com_fennono_games_spaceblocks_gui_MainMenu(global::com.fennono.games.spaceblocks.gui.MainMenu self, com.fennono.games.spaceblocks.managers.GUIManager gui, com.fennono.games.spaceblocks.managers.BuildManager build, com.fennono.games.spaceblocks.managers.TutorialManager tutorial, com.fennono.games.spaceblocks.managers.MissionManager missions){
			{
				// The base state has to be set before any addChild call on self.
				global::com.fennono.games.spaceblocks.gui.GUIBase.__hx_ctor_com_fennono_games_spaceblocks_gui_GUIBase(self);
				// Mode 0 is what newGame restarts if handleClickOverwrite fires before any game
				// type was picked.
				self.pickedMode = 0;
				self._gui = gui;
				self._build = build;
				self._missionManager = missions;
				// The fade bar and logo go into _container rather than onto self, so the single
				// container tween in show moves both together.
				self.addChild(self._container = new global::psm.display.Sprite());
				self._container.addChild(self._fadebar = new global::com.fennono.games.spaceblocks.Renderable());
				self._container.addChild(self._logo = new global::com.fennono.games.spaceblocks.gui.elements.Logo());
				global::com.fennono.games.spaceblocks.gui.MainMenu menuOwner = self;
				// The main bar entries in index order are 0 new game, 1 resume game, 2 options and
				// 3 credits, and each dynamic item pairs a label text with a number. The listener
				// block at the end depends on these indexes, so reordering entries means updating
				// those getIndex calls.
				menuOwner.menu = new global::com.fennono.games.spaceblocks.gui.MenuBar(((global::Array<object>) (global::Array<object>.__hx_cast<object>(new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{1873743348}), new global::Array<object>(new object[]{"new game"}), new global::Array<int>(new int[]{1247572323}), new global::Array<double>(new double[]{((double) (7837248) )})), new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{1873743348}), new global::Array<object>(new object[]{"resume game"}), new global::Array<int>(new int[]{1247572323}), new global::Array<double>(new double[]{((double) (4224160) )})), new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{1873743348}), new global::Array<object>(new object[]{"options"}), new global::Array<int>(new int[]{1247572323}), new global::Array<double>(new double[]{((double) (13855525) )})), new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{1873743348}), new global::Array<object>(new object[]{"credits"}), new global::Array<int>(new int[]{1247572323}), new global::Array<double>(new double[]{((double) (14721308) )})), }))) ), ((double) (600) ), default(global::haxe.lang.Null<double>));
				self.addChild(self.menu);
				global::com.fennono.games.spaceblocks.gui.MainMenu confirmOwner = self;
				confirmOwner.newGameConfirm = new global::com.fennono.games.spaceblocks.gui.MenuBar(((global::Array<object>) (global::Array<object>.__hx_cast<object>(new global::Array<object>(new object[]{new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{1873743348}), new global::Array<object>(new object[]{"overwrite previous game?"}), new global::Array<int>(new int[]{1247572323}), new global::Array<double>(new double[]{((double) (13361919) )})), new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{1873743348}), new global::Array<object>(new object[]{"yes"}), new global::Array<int>(new int[]{1247572323}), new global::Array<double>(new double[]{((double) (13361919) )})), new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{1873743348}), new global::Array<object>(new object[]{"cancel"}), new global::Array<int>(new int[]{1247572323}), new global::Array<double>(new double[]{((double) (13361919) )})), }))) ), ((double) (600) ), default(global::haxe.lang.Null<double>));
				// Item 0 holds the question text. Disabling it keeps the prompt from acting as a
				// button, while items 1 and 2 get the yes and cancel handlers.
				self.newGameConfirm.getIndex(0).set_enabled(false);
				self.addChild(self.newGameConfirm);
				object classicItem = default(object);
				string classicName = global::com.fennono.games.spaceblocks.Settings.getGameModeName(0);
				// Each game-type item carries a second text, "gametype-N", beside the name from
				// Settings. N matches the mode index that its handler later passes to newGame.
				classicItem = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{1873743348, 1980184164}), new global::Array<object>(new object[]{((object) (classicName) ), ((object) ("gametype-0") )}), new global::Array<int>(new int[]{1247572323}), new global::Array<double>(new double[]{((double) (13361919) )}));
				object plusItem = default(object);
				string plusName = global::com.fennono.games.spaceblocks.Settings.getGameModeName(1);
				plusItem = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{1873743348, 1980184164}), new global::Array<object>(new object[]{((object) (plusName) ), ((object) ("gametype-1") )}), new global::Array<int>(new int[]{1247572323}), new global::Array<double>(new double[]{((double) (13361919) )}));
				object zenItem = default(object);
				string zenName = global::com.fennono.games.spaceblocks.Settings.getGameModeName(2);
				zenItem = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{1873743348, 1980184164}), new global::Array<object>(new object[]{((object) (zenName) ), ((object) ("gametype-2") )}), new global::Array<int>(new int[]{1247572323}), new global::Array<double>(new double[]{((double) (13361919) )}));
				object gameTypeItems = global::Array<object>.__hx_cast<object>(new global::Array<object>(new object[]{classicItem, plusItem, zenItem, }));
				// Unlike the other two bars, this one is built with 565 instead of 600 and with an
				// extra value of -15 instead of null.
				self.pickGameType = new global::com.fennono.games.spaceblocks.gui.MenuBar(((global::Array<object>) (gameTypeItems) ), ((double) (565) ), new global::haxe.lang.Null<double>(-15, true));
				// A shorter hide time, because this bar is hidden every time another panel takes
				// over.
				self.pickGameType.durationHide = 0.3;
				self.addChild(self.pickGameType);
				// Hidden instantly, so the bar does not appear until New game is clicked.
				self.pickGameType.hide(new global::haxe.lang.Null<bool>(true, true));
				// MissionDisplay receives the same MissionManager that is stored in
				// _missionManager.
				self._missions = new global::com.fennono.games.spaceblocks.gui.MissionDisplay(missions, true);
				self.addChild(self._missions);
				self._credits = new global::com.fennono.games.spaceblocks.gui.Credits();
				self.addChild(self._credits);
				self._options = new global::com.fennono.games.spaceblocks.gui.OptionsDisplay(tutorial, missions);
				self.addChild(self._options);
				self._gameCenterIcon = new global::com.fennono.games.spaceblocks.gui.elements.GameCenterIcon();
				self.addChild(self._gameCenterIcon);
				self.time = new global::com.fennono.games.spaceblocks.gui.elements.TimeDisplay();
				self.addChild(self.time);
				global::com.fennono.games.spaceblocks.gui.MainMenu elementsOwner = self;
				// The panels that showElement treats as mutually exclusive. The main bar, logo,
				// icon, clock and build label are not listed, so they stay visible when panels
				// swap.
				elementsOwner.elements = new global::Array<object>(new object[]{self.newGameConfirm, self.pickGameType, self._credits, self._options, self._missions});
				// Build label with size 13, a colour value and a width of 1280, all passed to the
				// shared text field helper.
				self.buildInfo = com.fennono.games.spaceblocks.gui.FontSettings.getDefaultTextField(new global::haxe.lang.Null<int>(13, true), new global::haxe.lang.Null<int>(5394531, true), new global::haxe.lang.Null<double>(1280, true));
				// When BUILD_EDITION is not empty, the label starts as "<edition> edition - ".
				// Otherwise it keeps the text the helper gave it.
				if ( ! ( string.Equals(((string) (global::com.fennono.games.spaceblocks.Settings.BUILD_EDITION) ), ((string) ("") )) ) ) {
					self.buildInfo.set_text(global::haxe.lang.Runtime.concat(((string) (global::com.fennono.games.spaceblocks.Settings.BUILD_EDITION) ), ((string) (" edition - ") )));
				}
				
				global::psm.text.TextField buildInfoField = self.buildInfo;
				// The version is appended with two trailing spaces. For an edition E and a version
				// V the label reads "E edition - V  ".
				buildInfoField.set_text(global::haxe.lang.Runtime.concat(((string) (buildInfoField.text) ), global::haxe.lang.Runtime.concat(((string) (global::com.fennono.games.spaceblocks.Settings.BUILD_VERSION) ), ((string) ("  ") ))));
				self.addChild(self.buildInfo);
				self.visible = true;
				// Resume is found by its label through get_resumegame, not by index. Its handler
				// still checks enabled, because show toggles that flag.
				self.get_resumegame().addEventListener(global::com.fennono.games.spaceblocks.managers.InputManager.CLICK_EVENT, new global::haxe.lang.Closure(self, "handleClickResume", 898868557));
				// Index 1 (resume) is wired above, so only indexes 0, 2 and 3 are bound here.
				self.menu.getIndex(0).addEventListener(global::com.fennono.games.spaceblocks.managers.InputManager.CLICK_EVENT, new global::haxe.lang.Closure(self, "handleClickNewGame", 879792338));
				self.menu.getIndex(2).addEventListener(global::com.fennono.games.spaceblocks.managers.InputManager.CLICK_EVENT, new global::haxe.lang.Closure(self, "handleClickOptions", 541270974));
				self.menu.getIndex(3).addEventListener(global::com.fennono.games.spaceblocks.managers.InputManager.CLICK_EVENT, new global::haxe.lang.Closure(self, "handleClickCredits", 1403190906));
				// Confirmation item 0 is disabled and gets no listener.
				self.newGameConfirm.getIndex(1).addEventListener(global::com.fennono.games.spaceblocks.managers.InputManager.CLICK_EVENT, new global::haxe.lang.Closure(self, "handleClickOverwrite", 815223659));
				self.newGameConfirm.getIndex(2).addEventListener(global::com.fennono.games.spaceblocks.managers.InputManager.CLICK_EVENT, new global::haxe.lang.Closure(self, "handleClickCancel", 1698900250));
				// Each of the three game-type handlers checks that its clicked button is enabled
				// before starting a mode.
				self.pickGameType.getIndex(0).addEventListener(global::com.fennono.games.spaceblocks.managers.InputManager.CLICK_EVENT, new global::haxe.lang.Closure(self, "handleClickNewClassic", 1266221362));
				self.pickGameType.getIndex(1).addEventListener(global::com.fennono.games.spaceblocks.managers.InputManager.CLICK_EVENT, new global::haxe.lang.Closure(self, "handleClickNewPlus", 980147258));
				self.pickGameType.getIndex(2).addEventListener(global::com.fennono.games.spaceblocks.managers.InputManager.CLICK_EVENT, new global::haxe.lang.Closure(self, "handleClickNewZen", 515279491));
			}
		}
		
		
		/// <summary>
		/// Factory for an instance with no children and no listeners, used for dynamic
		/// instantiation. Every field stays at its default.
		/// </summary>
		public static   object __hx_createEmpty(){
			return new global::com.fennono.games.spaceblocks.gui.MainMenu(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		/// <summary>
		/// Factory taking the constructor arguments by position: GUIManager, BuildManager,
		/// TutorialManager, MissionManager. Each cast throws if an entry has another type.
		/// </summary>
		public static   object __hx_create(global::Array arr){
			return new global::com.fennono.games.spaceblocks.gui.MainMenu(((global::com.fennono.games.spaceblocks.managers.GUIManager) (arr[0]) ), ((global::com.fennono.games.spaceblocks.managers.BuildManager) (arr[1]) ), ((global::com.fennono.games.spaceblocks.managers.TutorialManager) (arr[2]) ), ((global::com.fennono.games.spaceblocks.managers.MissionManager) (arr[3]) ));
		}
		
		
		/// <summary>
		/// Clock that show always displays with its default instant flag.
		/// </summary>
		public  com.fennono.games.spaceblocks.gui.elements.TimeDisplay time;
		
		/// <summary>
		/// Build label anchored to the bottom right in handleResize. Its x depends on the text
		/// width, so the text must be set before the resize runs.
		/// </summary>
		public  psm.text.TextField buildInfo;
		
		/// <summary>
		/// Main entry bar. Its y is the reference point for the other two bars.
		/// </summary>
		public  global::com.fennono.games.spaceblocks.gui.MenuBar menu;
		
		/// <summary>
		/// Overwrite prompt that newGame opens when the station already has minions.
		/// </summary>
		public  global::com.fennono.games.spaceblocks.gui.MenuBar newGameConfirm;
		
		/// <summary>
		/// Game-type picker that handleClickNewGame toggles.
		/// </summary>
		public  global::com.fennono.games.spaceblocks.gui.MenuBar pickGameType;
		
		public  com.fennono.games.spaceblocks.gui.Credits _credits;
		
		public  com.fennono.games.spaceblocks.gui.OptionsDisplay _options;
		
		public  com.fennono.games.spaceblocks.gui.MissionDisplay _missions;
		
		/// <summary>
		/// Receives the menuEvent calls for resume and for the three new-game modes.
		/// </summary>
		public  global::com.fennono.games.spaceblocks.managers.GUIManager _gui;
		
		/// <summary>
		/// Read for station.core.age, which decides whether resume is possible, and for
		/// station.minions.length, which decides whether a new game needs confirming.
		/// </summary>
		public  global::com.fennono.games.spaceblocks.managers.BuildManager _build;
		
		/// <summary>
		/// Asked for the completed level that unlocks the Plus and Zen modes.
		/// </summary>
		public  global::com.fennono.games.spaceblocks.managers.MissionManager _missionManager;
		
		public  com.fennono.games.spaceblocks.gui.elements.Logo _logo;
		
		/// <summary>
		/// Holds the fade bar and logo so that they move as one.
		/// </summary>
		public  psm.display.Sprite _container;
		
		/// <summary>
		/// Strip of tiles that is redrawn on every resize.
		/// </summary>
		public  com.fennono.games.spaceblocks.Renderable _fadebar;
		
		/// <summary>
		/// Filled once in the constructor. showElement hides every entry except the one it shows.
		/// </summary>
		public  global::Array<object> elements;
		
		public  global::com.fennono.games.spaceblocks.gui.elements.GameCenterIcon _gameCenterIcon;
		
		/// <summary>
		/// Shows one panel and hides all others in elements, treating a null flag as false. The
		/// others hide instantly if either flag is true, so an instant show never leaves an
		/// animated hide behind. For example, instant=true with instantHide=null gives
		/// showInstantly=true and hideInstantly=false, and the others still hide instantly. The
		/// element is shown even if it is not in elements; if it is, the reference check keeps it
		/// from being hidden.
		/// </summary>
		public virtual   void showElement(global::com.fennono.games.spaceblocks.gui.GUIBase element, global::haxe.lang.Null<bool> instant, global::haxe.lang.Null<bool> instantHide){
			object instantHideDynamic = instantHide.toDynamic();
			bool hideInstantly = ( ! ( global::haxe.lang.Runtime.eq(instantHideDynamic, default(global::haxe.lang.Null<bool>).toDynamic()) ) && instantHide.@value );
			object instantDynamic = instant.toDynamic();
			bool showInstantly = ( ! ( global::haxe.lang.Runtime.eq(instantDynamic, default(global::haxe.lang.Null<bool>).toDynamic()) ) && instant.@value );
			int index = ((int) (0) );
			global::Array<object> list = this.elements;
			// The index is advanced before the comparison, so skipping the element still moves the
			// loop forward.
			while (( index < list.length )) {
				global::com.fennono.games.spaceblocks.gui.GUIBase other = ((global::com.fennono.games.spaceblocks.gui.GUIBase) (list[index]) );
				++index;
				if ( ! ( object.ReferenceEquals(((object) (other) ), ((object) (element) )) ) ) {
					other.hide(new global::haxe.lang.Null<bool>(( showInstantly ? true : hideInstantly ), true));
				}
				
			}
			
			element.show(new global::haxe.lang.Null<bool>(showInstantly, true));
		}
		
		
		/// <summary>
		/// Returns to the menu. A null doSave means save, so only an explicit false skips
		/// SaveManager.save. After the screen is shown with a null instant flag, the missions panel
		/// fades in while the other panels vanish at once.
		/// </summary>
		public virtual   void home(global::haxe.lang.Null<bool> doSave){
			object doSaveDynamic = doSave.toDynamic();
			bool shouldSave = ( global::haxe.lang.Runtime.eq(doSaveDynamic, default(global::haxe.lang.Null<bool>).toDynamic()) || doSave.@value );
			if ( shouldSave ) {
				global::com.fennono.games.spaceblocks.managers.SaveManager.save();
			}
			
			global::com.fennono.games.spaceblocks.gui.MainMenu self = this;
			self.show(default(global::haxe.lang.Null<bool>));
			this.showElement(this._missions, new global::haxe.lang.Null<bool>(false, true), new global::haxe.lang.Null<bool>(true, true));
		}
		
		
		/// <summary>
		/// Shows the screen and its fixed parts, treating a null instant as false. The container is
		/// tweened toward -60 on one numeric property over 1 second, or over 0.01 when instant. The
		/// logo, icon and main bar follow the same flag, while the clock always uses its default.
		/// </summary>
		public override   void show(global::haxe.lang.Null<bool> instant){
			object instantDynamic = instant.toDynamic();
			bool isInstant = ( ! ( global::haxe.lang.Runtime.eq(instantDynamic, default(global::haxe.lang.Null<bool>).toDynamic()) ) && instant.@value );
			base.show(new global::haxe.lang.Null<bool>(isInstant, true));
			// Resume is enabled only once the station core's age passes 0.1, so a fresh station
			// cannot be resumed. The check runs on every show, so it follows progress made since
			// the last visit.
			this.get_resumegame().set_enabled(( this._build.station.core.age > 0.1 ));
			psm.display.Sprite container = this._container;
			double duration = ( isInstant ? ((double) (0.01) ) : ((double) (1) ) );
			global::Array<int> objectHashes = new global::Array<int>(new int[]{});
			global::Array<object> objectValues = new global::Array<object>(new object[]{});
			global::Array<int> floatHashes = new global::Array<int>(new int[]{121});
			motion.Actuate.tween(container, duration, new global::haxe.lang.DynamicObject(objectHashes, objectValues, floatHashes, new global::Array<double>(new double[]{-60})), null);
			this._logo.show(new global::haxe.lang.Null<bool>(isInstant, true));
			this._gameCenterIcon.show(new global::haxe.lang.Null<bool>(isInstant, true));
			com.fennono.games.spaceblocks.gui.elements.TimeDisplay timeDisplay = this.time;
			timeDisplay.show(default(global::haxe.lang.Null<bool>));
			this.menu.show(new global::haxe.lang.Null<bool>(isInstant, true));
		}
		
		
		/// <summary>
		/// The guard matters because the button still receives clicks when disabled. A disabled
		/// resume does nothing and plays no sound.
		/// </summary>
		public virtual   void handleClickResume(psm.events.Event e){
			if ( ! ( this.get_resumegame().get_enabled() ) ) {
				return;
			}
			
			this._gui.menuEvent(com.fennono.games.spaceblocks.events.GameEvent.RESUME_GAME);
		}
		
		
		/// <summary>
		/// Acts as a toggle: a second click while the game-type bar is showing takes the cancel
		/// path. Otherwise Plus and Zen are enabled only when getCompletedLevel, asked with no
		/// mission, returns 0 or more, so -1 leaves only Classic pickable. The main bar is tweened
		/// to 0.7 on one property over 0.1 s, which handleClickCancel sets back to 1, and the
		/// game-type bar replaces any open panel.
		/// </summary>
		public virtual   void handleClickNewGame(psm.events.Event e){
			if ( this.pickGameType.get_isShowing() ) {
				this.handleClickCancel(default(psm.events.Event));
			}
			else {
				int completedLevel = this._missionManager.getCompletedLevel(default(global::com.fennono.games.spaceblocks.Mission));
				this.pickGameType.getIndex(1).set_enabled(( completedLevel >= 0 ));
				this.pickGameType.getIndex(2).set_enabled(( completedLevel >= 0 ));
				com.fennono.games.spaceblocks.managers.SoundManager.play(com.fennono.games.spaceblocks.Sfx.menu_select, default(global::haxe.lang.Null<double>), default(global::haxe.lang.Null<double>));
				com.fennono.games.spaceblocks.gui.MenuBar menuBar = this.menu;
				motion.Actuate.tween(menuBar, 0.1, new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{563521374}), new global::Array<double>(new double[]{0.7})), null);
				this.showElement(this.pickGameType, default(global::haxe.lang.Null<bool>), default(global::haxe.lang.Null<bool>));
			}
			
		}
		
		
		/// <summary>
		/// Clicks on disabled buttons still arrive, so the target's enabled flag is checked first.
		/// e.target must be a BarTextButton, or the cast throws.
		/// </summary>
		public virtual   void handleClickNewClassic(psm.events.Event e){
			if ( ! ( ((com.fennono.games.spaceblocks.gui.elements.BarTextButton) (e.target) ).get_enabled() ) ) {
				return;
			}
			
			this.newGame(0, default(global::haxe.lang.Null<bool>));
		}
		
		
		public virtual   void handleClickNewPlus(psm.events.Event e){
			if ( ! ( ((com.fennono.games.spaceblocks.gui.elements.BarTextButton) (e.target) ).get_enabled() ) ) {
				return;
			}
			
			this.newGame(1, default(global::haxe.lang.Null<bool>));
		}
		
		
		public virtual   void handleClickNewZen(psm.events.Event e){
			if ( ! ( ((com.fennono.games.spaceblocks.gui.elements.BarTextButton) (e.target) ).get_enabled() ) ) {
				return;
			}
			
			this.newGame(2, default(global::haxe.lang.Null<bool>));
		}
		
		
		/// <summary>
		/// Reached from the confirmation's yes item. It restarts the stored pickedMode with force
		/// set, so the minion check is skipped.
		/// </summary>
		public virtual   void handleClickOverwrite(psm.events.Event e){
			com.fennono.games.spaceblocks.managers.SoundManager.play(com.fennono.games.spaceblocks.Sfx.menu_select, default(global::haxe.lang.Null<double>), default(global::haxe.lang.Null<double>));
			this.newGame(this.pickedMode, new global::haxe.lang.Null<bool>(true, true));
		}
		
		
		/// <summary>
		/// The last mode passed to newGame, kept so that the confirmation can restart it.
		/// </summary>
		public  int pickedMode;
		
		/// <summary>
		/// Ends the process with exit code 0 through the platform System class.
		/// </summary>
		public virtual   void handleClickQuit(psm.events.Event e){
			psm.system.System.exit(0);
		}
		
		
		/// <summary>
		/// Starts a game in mode 0, 1 or 2, treating a null force as false. pickedMode is stored
		/// before the check so that a confirmation can reuse it. If the station already has minions
		/// and force is false, an error sound plays and the confirmation bar opens. Otherwise the
		/// select sound plays and the matching GameEvent goes to the GUIManager. A mode outside 0
		/// to 2 plays the sound but sends no event.
		/// </summary>
		public virtual   void newGame(int mode, global::haxe.lang.Null<bool> force){
			object forceDynamic = force.toDynamic();
			bool isForced = ( ! ( global::haxe.lang.Runtime.eq(forceDynamic, default(global::haxe.lang.Null<bool>).toDynamic()) ) && force.@value );
			this.pickedMode = mode;
			com.fennono.games.spaceblocks.gui.MainMenu self;
			// Example: with three minions and a null force the confirmation opens, and with zero
			// minions the game starts directly.
			if ( ( ! ( isForced ) && ( this._build.station.minions.length > 0 ) ) ) {
				com.fennono.games.spaceblocks.managers.SoundManager.play(com.fennono.games.spaceblocks.Sfx.menu_error, default(global::haxe.lang.Null<double>), default(global::haxe.lang.Null<double>));
				com.fennono.games.spaceblocks.gui.MenuBar confirm = this.newGameConfirm;
				// Shown directly, not through showElement, so the game-type bar stays up beneath
				// it.
				confirm.show(default(global::haxe.lang.Null<bool>));
			}
			else {
				com.fennono.games.spaceblocks.managers.SoundManager.play(com.fennono.games.spaceblocks.Sfx.menu_select, default(global::haxe.lang.Null<double>), default(global::haxe.lang.Null<double>));
				self = this;
				// Switches on the field that was just set to mode.
				switch (self.pickedMode) {
				case 0:
					this._gui.menuEvent(com.fennono.games.spaceblocks.events.GameEvent.NEW_GAME);
					break;
				
				case 1:
					this._gui.menuEvent(com.fennono.games.spaceblocks.events.GameEvent.NEW_GAME_PLUS);
					break;
				
				case 2:
					this._gui.menuEvent(com.fennono.games.spaceblocks.events.GameEvent.NEW_GAME_ZEN);
					break;
				
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Undoes handleClickNewGame: the main bar goes back to 1 on the same property, the select
		/// sound plays, and the missions panel replaces the game-type bar or confirmation.
		/// handleClickNewGame calls it with a null event, so it must not read e.
		/// </summary>
		public virtual   void handleClickCancel(psm.events.Event e){
			com.fennono.games.spaceblocks.gui.MenuBar menuBar = this.menu;
			motion.Actuate.tween(menuBar, 0.1, new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{563521374}), new global::Array<double>(new double[]{1})), null);
			com.fennono.games.spaceblocks.managers.SoundManager.play(com.fennono.games.spaceblocks.Sfx.menu_select, default(global::haxe.lang.Null<double>), default(global::haxe.lang.Null<double>));
			this.showElement(this._missions, default(global::haxe.lang.Null<bool>), default(global::haxe.lang.Null<bool>));
		}
		
		
		/// <summary>
		/// Ignored while credits are already showing, so repeated clicks replay neither the sound
		/// nor the show animation.
		/// </summary>
		public virtual   void handleClickCredits(psm.events.Event e){
			if ( this._credits.get_isShowing() ) {
				return;
			}
			
			com.fennono.games.spaceblocks.managers.SoundManager.play(com.fennono.games.spaceblocks.Sfx.menu_select, default(global::haxe.lang.Null<double>), default(global::haxe.lang.Null<double>));
			this.showElement(this._credits, default(global::haxe.lang.Null<bool>), default(global::haxe.lang.Null<bool>));
		}
		
		
		/// <summary>
		/// Same guard as credits: a click while options are showing has no effect.
		/// </summary>
		public virtual   void handleClickOptions(psm.events.Event e){
			if ( this._options.get_isShowing() ) {
				return;
			}
			
			com.fennono.games.spaceblocks.managers.SoundManager.play(com.fennono.games.spaceblocks.Sfx.menu_select, default(global::haxe.lang.Null<double>), default(global::haxe.lang.Null<double>));
			this.showElement(this._options, default(global::haxe.lang.Null<bool>), default(global::haxe.lang.Null<bool>));
		}
		
		
		/// <summary>
		/// Lays the screen out again for the current stage size. The base runs first, then a
		/// full-stage rectangle is drawn at alpha 0.65, the fade strip is rebuilt, and the bars and
		/// label are placed relative to the stage.
		/// </summary>
		public override   void handleResize(){
			base.handleResize();
			this.renderer.clearGraphics();
			this.renderer.drawFilledRect(921879, 0.65, 0, 0, com.fennono.games.spaceblocks.Settings.STAGE_W, com.fennono.games.spaceblocks.Settings.STAGE_H);
			this._fadebar.renderer.clearGraphics();
			// Starts at -40 because x grows by 40 before each draw, so the first tile lands at 0.
			// The do-while draws until a tile starts at or past STAGE_W. For a width of 960, tiles
			// go at 0, 40, …, 960, which is 25 tiles.
			int x = -40;
			do {
				this._fadebar.renderer.drawTexturedRectFixedSize("menu-dither-fade", x = (x + 40), 0);
			}
			while (( x < com.fennono.games.spaceblocks.Settings.STAGE_W ));
			// Example for a stage height of 544: the fade bar sits at 133.5, the main bar at 262,
			// the game-type bar at 332 and the confirmation at 402.
			this._fadebar.set_y(( ((double) (com.fennono.games.spaceblocks.Settings.STAGE_H) / 2 ) - 138.5 ));
			this.menu.set_y(( ((double) (com.fennono.games.spaceblocks.Settings.STAGE_H) / 2 ) - 10 ));
			// Both secondary bars hang off menu.y, so the main bar has to be placed first.
			this.pickGameType.set_y(( this.menu.y + 70 ));
			this.newGameConfirm.set_y(( this.menu.y + 140 ));
			// Right-aligned with a 10-pixel margin, using the text width measured at this moment.
			this.buildInfo.set_x(( ((double) (com.fennono.games.spaceblocks.Settings.STAGE_W) ) - this.buildInfo.get_textWidth() - (double) (10) ));
			this.buildInfo.set_y(( com.fennono.games.spaceblocks.Settings.STAGE_H - 30 ));
		}
		
		
		/// <summary>
		/// Looks up the main bar entry by its label "resume game", so the lookup depends on that
		/// entry's text in the constructor. The cast requires the entry to be a BarTextButton.
		/// </summary>
		public virtual  global::com.fennono.games.spaceblocks.gui.elements.BarTextButton get_resumegame(){
			return ((global::com.fennono.games.spaceblocks.gui.elements.BarTextButton) (this.menu.@get("resume game")) );
		}
		
		
		/// <summary>
		/// Numeric write by field hash. Only pickedMode is handled here, truncated to int, and
		/// other hashes go to the base.
		/// </summary>
		public override   double __hx_setField_f(string @field, int hash, double value, bool handleProperties){
			switch (hash) {
				case 1324006147:
				{
					this.pickedMode = ((int) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Object write by field hash, with one case per field. The cast throws if the value has
		/// another type, and unknown hashes go to the base. resumegame has no case, since it is
		/// only a getter.
		/// </summary>
		public override   object __hx_setField(string @field, int hash, object value, bool handleProperties){
			switch (hash) {
				case 1324006147:
				{
					this.pickedMode = global::haxe.lang.Runtime.toInt(value);
					return value;
				}
				
				
				case 263629599:
				{
					this._gameCenterIcon = ((com.fennono.games.spaceblocks.gui.elements.GameCenterIcon) (value) );
					return value;
				}
				
				
				case 63190583:
				{
					this.elements = ((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (value) ))) );
					return value;
				}
				
				
				case 1795353432:
				{
					this._fadebar = ((com.fennono.games.spaceblocks.Renderable) (value) );
					return value;
				}
				
				
				case 454422786:
				{
					this._container = ((psm.display.Sprite) (value) );
					return value;
				}
				
				
				case 2059975498:
				{
					this._logo = ((com.fennono.games.spaceblocks.gui.elements.Logo) (value) );
					return value;
				}
				
				
				case 9248:
				{
					this._missionManager = ((com.fennono.games.spaceblocks.managers.MissionManager) (value) );
					return value;
				}
				
				
				case 919741039:
				{
					this._build = ((com.fennono.games.spaceblocks.managers.BuildManager) (value) );
					return value;
				}
				
				
				case 1058657148:
				{
					this._gui = ((com.fennono.games.spaceblocks.managers.GUIManager) (value) );
					return value;
				}
				
				
				case 674855430:
				{
					this._missions = ((com.fennono.games.spaceblocks.gui.MissionDisplay) (value) );
					return value;
				}
				
				
				case 431394015:
				{
					this._options = ((com.fennono.games.spaceblocks.gui.OptionsDisplay) (value) );
					return value;
				}
				
				
				case 1293313947:
				{
					this._credits = ((com.fennono.games.spaceblocks.gui.Credits) (value) );
					return value;
				}
				
				
				case 965599693:
				{
					this.pickGameType = ((com.fennono.games.spaceblocks.gui.MenuBar) (value) );
					return value;
				}
				
				
				case 344585902:
				{
					this.newGameConfirm = ((com.fennono.games.spaceblocks.gui.MenuBar) (value) );
					return value;
				}
				
				
				case 1213810079:
				{
					this.menu = ((com.fennono.games.spaceblocks.gui.MenuBar) (value) );
					return value;
				}
				
				
				case 1710714556:
				{
					this.buildInfo = ((psm.text.TextField) (value) );
					return value;
				}
				
				
				case 1291635725:
				{
					this.time = ((com.fennono.games.spaceblocks.gui.elements.TimeDisplay) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Read by field hash. Method hashes return a new Closure bound to this, so each read
		/// yields a fresh delegate. Field hashes return the field, and the resumegame hash runs its
		/// getter.
		/// </summary>
		public override   object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties){
			switch (hash) {
				case 1291635725:
				{
					return this.time;
				}
				
				
				case 68403304:
				{
					return new haxe.lang.Closure(this, "get_resumegame", 68403304);
				}
				
				
				case 1453817788:
				{
					return new haxe.lang.Closure(this, "handleResize", 1453817788);
				}
				
				
				case 541270974:
				{
					return new haxe.lang.Closure(this, "handleClickOptions", 541270974);
				}
				
				
				case 1403190906:
				{
					return new haxe.lang.Closure(this, "handleClickCredits", 1403190906);
				}
				
				
				case 1698900250:
				{
					return new haxe.lang.Closure(this, "handleClickCancel", 1698900250);
				}
				
				
				case 1949016178:
				{
					return new haxe.lang.Closure(this, "newGame", 1949016178);
				}
				
				
				case 2020954991:
				{
					return new haxe.lang.Closure(this, "handleClickQuit", 2020954991);
				}
				
				
				case 815223659:
				{
					return new haxe.lang.Closure(this, "handleClickOverwrite", 815223659);
				}
				
				
				case 515279491:
				{
					return new haxe.lang.Closure(this, "handleClickNewZen", 515279491);
				}
				
				
				case 980147258:
				{
					return new haxe.lang.Closure(this, "handleClickNewPlus", 980147258);
				}
				
				
				case 1266221362:
				{
					return new haxe.lang.Closure(this, "handleClickNewClassic", 1266221362);
				}
				
				
				case 879792338:
				{
					return new haxe.lang.Closure(this, "handleClickNewGame", 879792338);
				}
				
				
				case 898868557:
				{
					return new haxe.lang.Closure(this, "handleClickResume", 898868557);
				}
				
				
				case 1280496893:
				{
					return new haxe.lang.Closure(this, "show", 1280496893);
				}
				
				
				case 1158859295:
				{
					return new haxe.lang.Closure(this, "home", 1158859295);
				}
				
				
				case 1659915071:
				{
					return new haxe.lang.Closure(this, "showElement", 1659915071);
				}
				
				
				case 1324006147:
				{
					return this.pickedMode;
				}
				
				
				case 236861471:
				{
					return this.get_resumegame();
				}
				
				
				case 263629599:
				{
					return this._gameCenterIcon;
				}
				
				
				case 63190583:
				{
					return this.elements;
				}
				
				
				case 1795353432:
				{
					return this._fadebar;
				}
				
				
				case 454422786:
				{
					return this._container;
				}
				
				
				case 2059975498:
				{
					return this._logo;
				}
				
				
				case 9248:
				{
					return this._missionManager;
				}
				
				
				case 919741039:
				{
					return this._build;
				}
				
				
				case 1058657148:
				{
					return this._gui;
				}
				
				
				case 674855430:
				{
					return this._missions;
				}
				
				
				case 431394015:
				{
					return this._options;
				}
				
				
				case 1293313947:
				{
					return this._credits;
				}
				
				
				case 965599693:
				{
					return this.pickGameType;
				}
				
				
				case 344585902:
				{
					return this.newGameConfirm;
				}
				
				
				case 1213810079:
				{
					return this.menu;
				}
				
				
				case 1710714556:
				{
					return this.buildInfo;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Numeric read by hash, covering only pickedMode, the one numeric field here.
		/// </summary>
		public override   double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties){
			switch (hash) {
				case 1324006147:
				{
					return this.pickedMode;
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Call by method hash with its arguments in dynargs. The two overrides, handleResize and
		/// show, go through slowCallField, while the rest cast dynargs and call directly. Void
		/// methods break out and return null, and get_resumegame returns its button.
		/// </summary>
		public override   object __hx_invokeField(string @field, int hash, global::Array dynargs){
			switch (hash) {
				case 1453817788:
				case 1280496893:
				{
					return global::haxe.lang.Runtime.slowCallField(this, field, dynargs);
				}
				
				
				case 68403304:
				{
					return this.get_resumegame();
				}
				
				
				case 541270974:
				{
					this.handleClickOptions(((psm.events.Event) (dynargs[0]) ));
					break;
				}
				
				
				case 1403190906:
				{
					this.handleClickCredits(((psm.events.Event) (dynargs[0]) ));
					break;
				}
				
				
				case 1698900250:
				{
					this.handleClickCancel(((psm.events.Event) (dynargs[0]) ));
					break;
				}
				
				
				case 1949016178:
				{
					// Nullable flags are unwrapped from dynamic values, so a null entry becomes an
					// unset flag, which newGame treats as false.
					this.newGame(global::haxe.lang.Runtime.toInt(dynargs[0]), ((global::haxe.lang.Null<bool>) (global::haxe.lang.Null<object>.ofDynamic<bool>(dynargs[1])) ));
					break;
				}
				
				
				case 2020954991:
				{
					this.handleClickQuit(((psm.events.Event) (dynargs[0]) ));
					break;
				}
				
				
				case 815223659:
				{
					this.handleClickOverwrite(((psm.events.Event) (dynargs[0]) ));
					break;
				}
				
				
				case 515279491:
				{
					this.handleClickNewZen(((psm.events.Event) (dynargs[0]) ));
					break;
				}
				
				
				case 980147258:
				{
					this.handleClickNewPlus(((psm.events.Event) (dynargs[0]) ));
					break;
				}
				
				
				case 1266221362:
				{
					this.handleClickNewClassic(((psm.events.Event) (dynargs[0]) ));
					break;
				}
				
				
				case 879792338:
				{
					this.handleClickNewGame(((psm.events.Event) (dynargs[0]) ));
					break;
				}
				
				
				case 898868557:
				{
					this.handleClickResume(((psm.events.Event) (dynargs[0]) ));
					break;
				}
				
				
				case 1158859295:
				{
					this.home(((global::haxe.lang.Null<bool>) (global::haxe.lang.Null<object>.ofDynamic<bool>(dynargs[0])) ));
					break;
				}
				
				
				case 1659915071:
				{
					this.showElement(((com.fennono.games.spaceblocks.gui.GUIBase) (dynargs[0]) ), ((global::haxe.lang.Null<bool>) (global::haxe.lang.Null<object>.ofDynamic<bool>(dynargs[1])) ), ((global::haxe.lang.Null<bool>) (global::haxe.lang.Null<object>.ofDynamic<bool>(dynargs[2])) ));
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
		/// Appends this class's field names, including the resumegame property, before the base
		/// adds its own.
		/// </summary>
		public override   void __hx_getFields(global::Array<object> baseArr){
			baseArr.push("pickedMode");
			baseArr.push("resumegame");
			baseArr.push("_gameCenterIcon");
			baseArr.push("elements");
			baseArr.push("_fadebar");
			baseArr.push("_container");
			baseArr.push("_logo");
			baseArr.push("_missionManager");
			baseArr.push("_build");
			baseArr.push("_gui");
			baseArr.push("_missions");
			baseArr.push("_options");
			baseArr.push("_credits");
			baseArr.push("pickGameType");
			baseArr.push("newGameConfirm");
			baseArr.push("menu");
			baseArr.push("buildInfo");
			baseArr.push("time");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
	}
}
