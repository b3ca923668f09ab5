/*
 * Builds the in-game interface as one sprite: the constructor creates each panel (room type
 * picker, block queue preview, task picker, resource view, selected block view, enemy spawn
 * timeline, main menu, tutorial, mission display, ending cinematic and home button) from the
 * managers passed in and adds them as children. It then hides every game panel at once and starts
 * a 0.75 second timer, after which it marks itself initialized and opens the main menu. From then
 * on showMenu and hideMenu swap between the menu and the game panels, and showEnding runs the
 * ending. Clicks on the home button and menu actions are re-sent from this sprite as GameEvents.
 * The __hx_ methods expose fields and methods by name and integer key for the haxe.lang runtime.
 */
namespace com.fennono.games.spaceblocks.managers {
	public class GUIManager : global::psm.display.Sprite {
		
		/// <summary>
		/// Skips all setup: every field keeps its default (null or false) until something assigns
		/// it, so the object cannot be used as a GUI from this constructor alone.
		/// </summary>
		public GUIManager(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		public GUIManager(global::com.fennono.games.spaceblocks.managers.BuildManager build, global::com.fennono.games.spaceblocks.managers.TaskManager tasks, global::com.fennono.games.spaceblocks.managers.ResourceManager resources, global::com.fennono.games.spaceblocks.managers.EnemyManager enemies, global::com.fennono.games.spaceblocks.managers.InputManager input, global::com.fennono.games.spaceblocks.managers.TutorialManager tutorial, global::com.fennono.games.spaceblocks.managers.MissionManager missions) : base(global::haxe.lang.EmptyObject.EMPTY) {
			global::com.fennono.games.spaceblocks.managers.GUIManager.__hx_ctor_com_fennono_games_spaceblocks_managers_GUIManager(this, build, tasks, resources, enemies, input, tutorial, missions);
		}
		
		
		/// <summary>
		/// Child order matters here: roomtype must exist before selectedview, which receives it,
		/// and the addChild order fixes the order of children in this sprite. The constructor ends
		/// by hiding the game panels instantly and scheduling handleInitComplete; until that fires,
		/// _initialized stays false and get_inMenu reports true.
		/// </summary>
		public static void __hx_ctor_com_fennono_games_spaceblocks_managers_GUIManager(global::com.fennono.games.spaceblocks.managers.GUIManager __temp_me139, global::com.fennono.games.spaceblocks.managers.BuildManager build, global::com.fennono.games.spaceblocks.managers.TaskManager tasks, global::com.fennono.games.spaceblocks.managers.ResourceManager resources, global::com.fennono.games.spaceblocks.managers.EnemyManager enemies, global::com.fennono.games.spaceblocks.managers.InputManager input, global::com.fennono.games.spaceblocks.managers.TutorialManager tutorial, global::com.fennono.games.spaceblocks.managers.MissionManager missions) {
			global::psm.display.Sprite.__hx_ctor_psm_display_Sprite(__temp_me139);
			__temp_me139._initialized = false;
			__temp_me139._build = build;
			__temp_me139.offscreenIndicators = new global::com.fennono.games.spaceblocks.Renderable();
			__temp_me139.addChild(__temp_me139.offscreenIndicators);
			__temp_me139.roomtype = new global::com.fennono.games.spaceblocks.gui.RoomTypePicker(build, input);
			__temp_me139.addChild(__temp_me139.roomtype);
			__temp_me139._queuepreview = new global::com.fennono.games.spaceblocks.gui.BlockQueuePreview(build);
			__temp_me139.addChild(__temp_me139._queuepreview);
			__temp_me139.taskpicker = new global::com.fennono.games.spaceblocks.gui.TaskPicker(tasks);
			__temp_me139.addChild(__temp_me139.taskpicker);
			__temp_me139._resourceview = new global::com.fennono.games.spaceblocks.gui.ResourceView(resources);
			__temp_me139.addChild(__temp_me139._resourceview);
			__temp_me139.selectedview = new global::com.fennono.games.spaceblocks.gui.SelectedBlockView(build, __temp_me139.roomtype);
			__temp_me139.addChild(__temp_me139.selectedview);
			__temp_me139._timeline = new global::com.fennono.games.spaceblocks.gui.elements.EnemySpawnTimeline(enemies);
			__temp_me139.addChild(__temp_me139._timeline);
			// The menu receives this manager as well as the managers it uses.
			__temp_me139.menu = new global::com.fennono.games.spaceblocks.gui.MainMenu(__temp_me139, build, tutorial, missions);
			__temp_me139.addChild(__temp_me139.menu);
			__temp_me139.tutorial = new global::com.fennono.games.spaceblocks.gui.TutorialView(tutorial);
			// The show and hide events of the tutorial's message bar share one handler, which
			// tells them apart by the event type.
			__temp_me139.tutorial.bar.addEventListener("messagebarevent_show", ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (__temp_me139) ), global::haxe.lang.Runtime.toString("handleMessageBarEvent"), ((int) (797997926) ))) ));
			__temp_me139.tutorial.bar.addEventListener("messagebarevent_hide", ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (__temp_me139) ), global::haxe.lang.Runtime.toString("handleMessageBarEvent"), ((int) (797997926) ))) ));
			__temp_me139.addChild(__temp_me139.tutorial);
			__temp_me139._missions = new global::com.fennono.games.spaceblocks.gui.MissionDisplay(missions, false);
			__temp_me139.addChild(__temp_me139._missions);
			__temp_me139._ending = new global::com.fennono.games.spaceblocks.gui.ending.EndingCinematic();
			__temp_me139.addChild(__temp_me139._ending);
			__temp_me139._home = new global::com.fennono.games.spaceblocks.gui.elements.HomeButton();
			__temp_me139._home.addEventListener(global::psm.events.MouseEvent.CLICK, ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (__temp_me139) ), global::haxe.lang.Runtime.toString("handleClickMenu"), ((int) (1975802175) ))) ));
			__temp_me139.addChild(__temp_me139._home);
			// Passing true hides the panels with no animation, so they never flash on screen
			// during the delay before the menu opens. The menu and mission display are not
			// touched.
			__temp_me139.hideNonMenuItems(true);
			// After 0.75 seconds handleInitComplete sets _initialized and calls menu.home.
			global::motion.Actuate.timer(((double) (0.75) )).onComplete(((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (__temp_me139) ), global::haxe.lang.Runtime.toString("handleInitComplete"), ((int) (1922642865) ))) ), default(global::haxe.lang.Null<global::haxe.lang.Function>));
		}
		
		
		/// <summary>
		/// False from construction until the startup timer fires; get_inMenu treats false as "in
		/// menu".
		/// </summary>
		public bool _initialized;
		
		/// <summary>
		/// Added as a child but never shown or hidden by the methods here, so it stays visible in
		/// both menu and game.
		/// </summary>
		public global::com.fennono.games.spaceblocks.Renderable offscreenIndicators;
		
		public global::com.fennono.games.spaceblocks.gui.TaskPicker taskpicker;
		
		public global::com.fennono.games.spaceblocks.gui.TutorialView tutorial;
		
		public global::com.fennono.games.spaceblocks.gui.SelectedBlockView selectedview;
		
		public global::com.fennono.games.spaceblocks.gui.MainMenu menu;
		
		public global::com.fennono.games.spaceblocks.gui.RoomTypePicker roomtype;
		
		/// <summary>
		/// Stored from the constructor; in the code here it is read only through __hx_getField.
		/// </summary>
		public global::com.fennono.games.spaceblocks.managers.BuildManager _build;
		
		public global::com.fennono.games.spaceblocks.gui.BlockQueuePreview _queuepreview;
		
		public global::com.fennono.games.spaceblocks.gui.ResourceView _resourceview;
		
		public global::com.fennono.games.spaceblocks.gui.elements.EnemySpawnTimeline _timeline;
		
		public global::com.fennono.games.spaceblocks.gui.elements.HomeButton _home;
		
		public global::com.fennono.games.spaceblocks.gui.MissionDisplay _missions;
		
		public global::com.fennono.games.spaceblocks.gui.ending.EndingCinematic _ending;
		
		public static object __hx_createEmpty() {
			return new global::com.fennono.games.spaceblocks.managers.GUIManager(global::haxe.lang.EmptyObject.EMPTY);
		}
		
		
		/// <summary>
		/// The array must hold the seven managers in constructor order: build, tasks, resources,
		/// enemies, input, tutorial, missions. Each element is cast to its type.
		/// </summary>
		public static object __hx_create(global::Array arr) {
			return new global::com.fennono.games.spaceblocks.managers.GUIManager(((global::com.fennono.games.spaceblocks.managers.BuildManager) (arr[0]) ), ((global::com.fennono.games.spaceblocks.managers.TaskManager) (arr[1]) ), ((global::com.fennono.games.spaceblocks.managers.ResourceManager) (arr[2]) ), ((global::com.fennono.games.spaceblocks.managers.EnemyManager) (arr[3]) ), ((global::com.fennono.games.spaceblocks.managers.InputManager) (arr[4]) ), ((global::com.fennono.games.spaceblocks.managers.TutorialManager) (arr[5]) ), ((global::com.fennono.games.spaceblocks.managers.MissionManager) (arr[6]) ));
		}
		
		
		/// <summary>
		/// Actions arriving while the menu is not showing, for example during its hide animation,
		/// are dropped. Otherwise the type string is sent again as a GameEvent from this sprite.
		/// </summary>
		public virtual void menuEvent(string type) {
			if (!(this.menu.get_isShowing())) {
				return;
			}
			
			this.dispatchEvent(new global::com.fennono.games.spaceblocks.events.GameEvent(global::haxe.lang.Runtime.toString(((object) (type) ))));
		}
		
		
		/// <summary>
		/// Hides the game panels with animation (instant is false), then sends the menu to its home
		/// view with a null argument, leaving the choice of animation to the menu.
		/// </summary>
		public virtual void showMenu() {
			this.hideNonMenuItems(false);
			this.menu.home(default(global::haxe.lang.Null<bool>));
		}
		
		
		/// <summary>
		/// A null argument counts as false. For example, hideMenu(null) gives a = false and every
		/// panel animates, while hideMenu(true) gives a = true and all changes happen at once. The
		/// same flag goes to every call, including the menu's own hide. The mission display and
		/// ending are not changed here.
		/// </summary>
		public virtual void hideMenu(global::haxe.lang.Null<bool> instant) {
			bool a;
			global::haxe.lang.Null<bool> b;
			b = default(global::haxe.lang.Null<bool>);
			b = b;
			a = global::haxe.lang.Runtime.eq(((object) (instant.toDynamic()) ), ((object) (b.toDynamic()) )) ? false : instant.value;
			this.roomtype.show(new global::haxe.lang.Null<bool>(a,true));
			this._queuepreview.show(new global::haxe.lang.Null<bool>(a,true));
			this.taskpicker.show(new global::haxe.lang.Null<bool>(a,true));
			this._resourceview.show(new global::haxe.lang.Null<bool>(a,true));
			this.selectedview.show(new global::haxe.lang.Null<bool>(a,true));
			this._timeline.show(new global::haxe.lang.Null<bool>(a,true));
			this.tutorial.show(new global::haxe.lang.Null<bool>(a,true));
			this._home.show(new global::haxe.lang.Null<bool>(a,true));
			this.menu.hide(new global::haxe.lang.Null<bool>(a,true));
		}
		
		
		/// <summary>
		/// The spawn timeline is the only child that gets an explicit render call from this
		/// manager.
		/// </summary>
		public virtual void render() {
			this._timeline.render();
		}
		
		
		/// <summary>
		/// Forwards the mission to the mission display. A showEnding closure goes with it only when
		/// playEnding is true, otherwise a null function does.
		/// </summary>
		public virtual void completeMission(global::com.fennono.games.spaceblocks.Mission mission, bool playEnding) {
			this._missions.completeMission(mission, playEnding ? new global::haxe.lang.Closure(((object) (this) ), global::haxe.lang.Runtime.toString("showEnding"), ((int) (1677543620) )) : default(global::haxe.lang.Function));
		}
		
		
		public virtual void updateMissionList() {
			// A null mission is passed, so the list is refreshed without naming a specific
			// mission.
			this._missions.updateMissionList(default(global::com.fennono.games.spaceblocks.Mission));
		}
		
		
		/// <summary>
		/// True while startup has not finished, or while any of the main menu, mission display or
		/// ending is not hidden. For example, once initialized with all three hidden it returns
		/// false; if only the ending is still on screen it returns true.
		/// </summary>
		public virtual bool get_inMenu() {
			return (!(this._initialized) || !(this.menu.get_isHidden()) || !(this._missions.get_isHidden())) || !(this._ending.get_isHidden());
		}
		
		
		/// <summary>
		/// Clicks are ignored unless the home button is showing, so a click during its hide does
		/// not reopen the menu.
		/// </summary>
		public virtual void handleClickMenu(global::psm.events.MouseEvent e) {
			if (!(this._home.get_isShowing())) {
				return;
			}
			
			this.dispatchEvent(new global::com.fennono.games.spaceblocks.events.GameEvent(global::haxe.lang.Runtime.toString(((object) (global::com.fennono.games.spaceblocks.events.GameEvent.MENU) ))));
		}
		
		
		/// <summary>
		/// Hides every game panel and the ending, but neither the menu nor the mission display, so
		/// a caller can open those without this undoing them.
		/// </summary>
		public virtual void hideNonMenuItems(bool instant) {
			this.roomtype.hide(new global::haxe.lang.Null<bool>(instant,true));
			this._queuepreview.hide(new global::haxe.lang.Null<bool>(instant,true));
			this.taskpicker.hide(new global::haxe.lang.Null<bool>(instant,true));
			this._resourceview.hide(new global::haxe.lang.Null<bool>(instant,true));
			this.selectedview.hide(new global::haxe.lang.Null<bool>(instant,true));
			this._timeline.hide(new global::haxe.lang.Null<bool>(instant,true));
			this.tutorial.hide(new global::haxe.lang.Null<bool>(instant,true));
			this._home.hide(new global::haxe.lang.Null<bool>(instant,true));
			this._ending.hide(new global::haxe.lang.Null<bool>(instant,true));
		}
		
		
		/// <summary>
		/// Fires once from the constructor's timer. It must set _initialized before opening the
		/// menu so get_inMenu no longer depends on startup.
		/// </summary>
		public virtual void handleInitComplete() {
			this._initialized = true;
			// false asks the menu to animate to its home view.
			this.menu.home(new global::haxe.lang.Null<bool>(false,true));
		}
		
		
		public virtual void handleMessageBarEvent(global::com.fennono.games.spaceblocks.events.MessageBarEvent e) {
			// The selected block view avoids the bar only while it is shown:
			// "messagebarevent_show" gives true, and every other type, including the hide event,
			// gives false.
			this.selectedview.setAvoidBar(string.Equals(e.type, "messagebarevent_show"));
		}
		
		
		/// <summary>
		/// Runs as the mission display's callback when completeMission was called with playEnding
		/// true. The steps run instantly, and the ending is shown last; while it is not hidden,
		/// get_inMenu stays true.
		/// </summary>
		public virtual void showEnding() {
			this.hideNonMenuItems(true);
			this._home.show(default(global::haxe.lang.Null<bool>));
			this.hideMenu(new global::haxe.lang.Null<bool>(true,true));
			this._ending.show(default(global::haxe.lang.Null<bool>));
		}
		
		
		/// <summary>
		/// Assigns a field chosen by its integer key; the keys are the same as those used for
		/// reading fields in __hx_getField. Each value is cast to the field's type, so a value of
		/// another type fails the cast. Keys not matched here go to the base sprite.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			switch (hash) {
				case 488219413:
				{
					this._initialized = ((bool) (value) );
					return value;
				}
				
				
				case 1761588614:
				{
					this._ending = ((global::com.fennono.games.spaceblocks.gui.ending.EndingCinematic) (value) );
					return value;
				}
				
				
				case 674855430:
				{
					this._missions = ((global::com.fennono.games.spaceblocks.gui.MissionDisplay) (value) );
					return value;
				}
				
				
				case 2015618558:
				{
					this._home = ((global::com.fennono.games.spaceblocks.gui.elements.HomeButton) (value) );
					return value;
				}
				
				
				case 1154573792:
				{
					this._timeline = ((global::com.fennono.games.spaceblocks.gui.elements.EnemySpawnTimeline) (value) );
					return value;
				}
				
				
				case 222798098:
				{
					this._resourceview = ((global::com.fennono.games.spaceblocks.gui.ResourceView) (value) );
					return value;
				}
				
				
				case 1611475318:
				{
					this._queuepreview = ((global::com.fennono.games.spaceblocks.gui.BlockQueuePreview) (value) );
					return value;
				}
				
				
				case 919741039:
				{
					this._build = ((global::com.fennono.games.spaceblocks.managers.BuildManager) (value) );
					return value;
				}
				
				
				case 1905822293:
				{
					this.roomtype = ((global::com.fennono.games.spaceblocks.gui.RoomTypePicker) (value) );
					return value;
				}
				
				
				case 1213810079:
				{
					this.menu = ((global::com.fennono.games.spaceblocks.gui.MainMenu) (value) );
					return value;
				}
				
				
				case 1947215424:
				{
					this.selectedview = ((global::com.fennono.games.spaceblocks.gui.SelectedBlockView) (value) );
					return value;
				}
				
				
				case 45453214:
				{
					this.tutorial = ((global::com.fennono.games.spaceblocks.gui.TutorialView) (value) );
					return value;
				}
				
				
				case 556137619:
				{
					this.taskpicker = ((global::com.fennono.games.spaceblocks.gui.TaskPicker) (value) );
					return value;
				}
				
				
				case 1794821567:
				{
					this.offscreenIndicators = ((global::com.fennono.games.spaceblocks.Renderable) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Method keys give a new Closure bound to this on each call, with the same name and key
		/// pairs used in the constructor's listeners. Field keys give the stored value, and keys
		/// not matched here go to the base sprite.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 1677543620:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("showEnding"), 1677543620);
				}
				
				
				case 797997926:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("handleMessageBarEvent"), 797997926);
				}
				
				
				case 1922642865:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("handleInitComplete"), 1922642865);
				}
				
				
				case 518434550:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("hideNonMenuItems"), 518434550);
				}
				
				
				case 1975802175:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("handleClickMenu"), 1975802175);
				}
				
				
				case 1967559661:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("get_inMenu"), 1967559661);
				}
				
				
				case 240044865:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("updateMissionList"), 240044865);
				}
				
				
				case 1602379923:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("completeMission"), 1602379923);
				}
				
				
				case 86600534:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("render"), 86600534);
				}
				
				
				case 556216193:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("hideMenu"), 556216193);
				}
				
				
				case 803211580:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("showMenu"), 803211580);
				}
				
				
				case 278737403:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("menuEvent"), 278737403);
				}
				
				
				// This key gives the current result of get_inMenu rather than a closure, so
				// reading inMenu by name recomputes it each time.
				case 79635492:
				{
					return this.get_inMenu();
				}
				
				
				case 488219413:
				{
					return this._initialized;
				}
				
				
				case 1761588614:
				{
					return this._ending;
				}
				
				
				case 674855430:
				{
					return this._missions;
				}
				
				
				case 2015618558:
				{
					return this._home;
				}
				
				
				case 1154573792:
				{
					return this._timeline;
				}
				
				
				case 222798098:
				{
					return this._resourceview;
				}
				
				
				case 1611475318:
				{
					return this._queuepreview;
				}
				
				
				case 919741039:
				{
					return this._build;
				}
				
				
				case 1905822293:
				{
					return this.roomtype;
				}
				
				
				case 1213810079:
				{
					return this.menu;
				}
				
				
				case 1947215424:
				{
					return this.selectedview;
				}
				
				
				case 45453214:
				{
					return this.tutorial;
				}
				
				
				case 556137619:
				{
					return this.taskpicker;
				}
				
				
				case 1794821567:
				{
					return this.offscreenIndicators;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Calls a method by key, casting entries of dynargs to the parameter types. Methods with
		/// no return value end with null, and get_inMenu returns its bool. Keys not matched here go
		/// to the base sprite.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::Array dynargs) {
			switch (hash) {
				case 1677543620:
				{
					this.showEnding();
					break;
				}
				
				
				case 797997926:
				{
					this.handleMessageBarEvent(((global::com.fennono.games.spaceblocks.events.MessageBarEvent) (dynargs[0]) ));
					break;
				}
				
				
				case 1922642865:
				{
					this.handleInitComplete();
					break;
				}
				
				
				case 518434550:
				{
					this.hideNonMenuItems(((bool) (dynargs[0]) ));
					break;
				}
				
				
				case 1975802175:
				{
					this.handleClickMenu(((global::psm.events.MouseEvent) (dynargs[0]) ));
					break;
				}
				
				
				case 1967559661:
				{
					return this.get_inMenu();
				}
				
				
				case 240044865:
				{
					this.updateMissionList();
					break;
				}
				
				
				case 1602379923:
				{
					this.completeMission(((global::com.fennono.games.spaceblocks.Mission) (dynargs[0]) ), ((bool) (dynargs[1]) ));
					break;
				}
				
				
				case 86600534:
				{
					this.render();
					break;
				}
				
				
				case 556216193:
				{
					// The first argument is converted to a nullable bool, so a missing or null
					// value reaches hideMenu as null and is treated as false.
					this.hideMenu(global::haxe.lang.Null<object>.ofDynamic<bool>(dynargs[0]));
					break;
				}
				
				
				case 803211580:
				{
					this.showMenu();
					break;
				}
				
				
				case 278737403:
				{
					this.menuEvent(global::haxe.lang.Runtime.toString(dynargs[0]));
					break;
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			return null;
		}
		
		
		/// <summary>
		/// Adds the property name inMenu and each field name, but no method names, before the base
		/// sprite appends its own.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("inMenu");
			baseArr.push("_initialized");
			baseArr.push("_ending");
			baseArr.push("_missions");
			baseArr.push("_home");
			baseArr.push("_timeline");
			baseArr.push("_resourceview");
			baseArr.push("_queuepreview");
			baseArr.push("_build");
			baseArr.push("roomtype");
			baseArr.push("menu");
			baseArr.push("selectedview");
			baseArr.push("tutorial");
			baseArr.push("taskpicker");
			baseArr.push("offscreenIndicators");
			base.__hx_getFields(baseArr);
		}
		
	}
}
