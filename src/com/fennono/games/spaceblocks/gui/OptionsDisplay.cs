/*
 * Builds the options panel: a list of OptionsRow entries, each bound to a setting key and a
 * handler method on this panel, which slide into view when shown. The constructor adds four rows
 * through add, which numbers them, keeps them in the options array and adds them as children. The
 * music, tutorial, colorblind and clear-missions handlers act on a setting or manager and then
 * save through SaveManager. The tutorial and mission managers come in at construction and are used
 * by those handlers. The __hx_ methods expose fields and methods to the runtime by name hash.
 */
using com.fennono.games.spaceblocks.managers;
using haxe.lang;
using psm;
using psm.events;
using System;

namespace com.fennono.games.spaceblocks.gui{
	public class OptionsDisplay : global::com.fennono.games.spaceblocks.gui.GUIBase{

        /// <summary>
        /// Rows in the order they were added. add uses the count to pick each new row's index, and
        /// show uses the order to stagger delays.
        /// </summary>
        public Array<object> options;
        /// <summary>
        /// Used by handleToggleTutorial and handleToggleColorblind; it is null on an instance made
        /// by __hx_createEmpty.
        /// </summary>
        public global::com.fennono.games.spaceblocks.managers.TutorialManager _tutorial;
        /// <summary>
        /// Used by handleClearMissions.
        /// </summary>
        public global::com.fennono.games.spaceblocks.managers.MissionManager _missions;

        public OptionsDisplay(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) { unchecked {  }}
		
		public OptionsDisplay(global::com.fennono.games.spaceblocks.managers.TutorialManager tutorial, global::com.fennono.games.spaceblocks.managers.MissionManager missions) : base(global::haxe.lang.EmptyObject.EMPTY){
unchecked {global::com.fennono.games.spaceblocks.gui.OptionsDisplay.__hx_ctor_com_fennono_games_spaceblocks_gui_OptionsDisplay(this, tutorial, missions); }}

        /// <summary>
        /// GUIBase setup runs first. options has to exist before the first add, because add reads
        /// its length. The fourth row arrives at index 3, which is odd, and it requires a hold, so
        /// add marks the third row centered and gives the hold row index 4.
        /// </summary>
        public static void __hx_ctor_com_fennono_games_spaceblocks_gui_OptionsDisplay(global::com.fennono.games.spaceblocks.gui.OptionsDisplay __temp_me100, global::com.fennono.games.spaceblocks.managers.TutorialManager tutorial, global::com.fennono.games.spaceblocks.managers.MissionManager missions){
unchecked {
 {
            global::com.fennono.games.spaceblocks.gui.GUIBase.__hx_ctor_com_fennono_games_spaceblocks_gui_GUIBase(__temp_me100);
            __temp_me100._tutorial = tutorial;
            __temp_me100._missions = missions;
            __temp_me100.options = new global::Array<object>(new object[]{});
            // Each closure's name and hash have to match a case in __hx_getField and
            // __hx_invokeField for the row's callback to reach its handler.
            global::com.fennono.games.spaceblocks.gui.OptionsRow __temp_odecl39 = __temp_me100.@add(((string) ("color blind mode") ), "COLORBLIND_ENABLED", true, new global::haxe.lang.Closure(__temp_me100, "handleToggleColorblind", 553012622), ((bool) (false) ), default(global::haxe.lang.Function));
            global::com.fennono.games.spaceblocks.gui.OptionsRow __temp_odecl40 = __temp_me100.@add(((string) ("music playback") ), "MUSIC_ENABLED", true, new global::haxe.lang.Closure(__temp_me100, "handleToggleMusic", 909077929), ((bool) (false) ), default(global::haxe.lang.Function));
            global::com.fennono.games.spaceblocks.gui.OptionsRow __temp_odecl41 = __temp_me100.@add(((string) ("tutorial messages") ), "TUTORIAL_ENABLED", true, new global::haxe.lang.Closure(__temp_me100, "handleToggleTutorial", 42331418), ((bool) (false) ), default(global::haxe.lang.Function));
            global::com.fennono.games.spaceblocks.gui.OptionsRow __temp_odecl42 = __temp_me100.@add(((string) ("clear completed missions (hold for 2 seconds)") ), "", false, new global::haxe.lang.Closure(__temp_me100, "handleClearMissions", 490481804), ((bool) (true) ), default(global::haxe.lang.Function));
        };}}

        public static new object __hx_createEmpty(){
unchecked { return new global::com.fennono.games.spaceblocks.gui.OptionsDisplay(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) )); }}
		
		public static new object __hx_create(global::Array arr){
unchecked { return new global::com.fennono.games.spaceblocks.gui.OptionsDisplay(((global::com.fennono.games.spaceblocks.managers.TutorialManager) (arr[0]) ), ((global::com.fennono.games.spaceblocks.managers.MissionManager) (arr[1]) )); }}
		
		
		/// <summary>
		/// After the base resize, places the panel 70 right of and 40 below the stage centre. For
		/// example, a stage width of 800 gives x = 470.
		/// </summary>
		public override void handleResize(){
unchecked {
			base.handleResize();
			this.set_x(Settings.STAGE_W / 2d + 70);
			this.set_y(Settings.STAGE_H / 2d + 40);
        }}

        /// <summary>
        /// Appends a row and returns it. A hold row always lands on an even index: when the count
        /// is odd, the previous row is marked centered and the index is bumped by one, e.g. three
        /// rows then a hold row gives index 4. An odd index means at least one row exists, so the
        /// lookup of the last row stays in range.
        /// </summary>
        public virtual global::com.fennono.games.spaceblocks.gui.OptionsRow @add(string text, string key, bool doToggle, haxe.lang.Function callb, bool requireHold, haxe.lang.Function labelCallb){
unchecked {
            int index = this.options.length;
            if (( requireHold ) && ( ( index % 2 ) == 1 )) {
                ((global::com.fennono.games.spaceblocks.gui.OptionsRow) (this.options[this.options.length - 1]) ).centered = true;
                index++;
            }
            global::com.fennono.games.spaceblocks.gui.OptionsRow option = new global::com.fennono.games.spaceblocks.gui.OptionsRow(index, ((string) (text) ), ((string) (key) ), ((bool) (doToggle) ), ((haxe.lang.Function) (callb) ), requireHold, ((haxe.lang.Function) (labelCallb) ));
            this.options.push(((object) (option) ));
            this.addChild(option);
            return option;
        }}

        /// <summary>
        /// Reads the current MUSIC_ENABLED value rather than flipping it, starts or stops music to
        /// match, then saves.
        /// </summary>
        public virtual void handleToggleMusic(){
unchecked {
            if (Settings.MUSIC_ENABLED) {
                global::com.fennono.games.spaceblocks.managers.SoundManager.startMusic();
            }
            else {
                global::com.fennono.games.spaceblocks.managers.SoundManager.stopMusic();
            }
            global::com.fennono.games.spaceblocks.managers.SaveManager.save();
        }}

        /// <summary>
        /// Resets the tutorial with its own current time and rotation count, then saves.
        /// </summary>
        public virtual void handleToggleTutorial(){
unchecked {
            this._tutorial.reset(new global::haxe.lang.Null<double>(this._tutorial.time, true), new global::haxe.lang.Null<int>(this._tutorial.rotationCount, true));
            global::com.fennono.games.spaceblocks.managers.SaveManager.save();
        }}

        public virtual void handleToggleColorblind(){
unchecked {
            // Invalidates the station reached through the tutorial manager's build, passing false.
            this._tutorial.get_build().station.invalidate(false);
            global::com.fennono.games.spaceblocks.managers.SaveManager.save();
        }}

        /// <summary>
        /// Marks every mission uncompleted and saves. The constructor binds this handler to the row
        /// that requires a hold.
        /// </summary>
        public virtual void handleClearMissions(){
unchecked {
            this._missions.setAllUncompleted();
            global::com.fennono.games.spaceblocks.managers.SaveManager.save();
        }}

        /// <summary>
        /// Logs the achievements setting, then enables or disables GameCenter to match it. Unlike
        /// the handlers above, it does not save.
        /// </summary>
        public virtual void handleToggleAchievements(){
unchecked {
            // The trailing object holds the method, class and file names and a source line number
            // for the log entry.
            global::haxe.Log.trace.__hx_invoke2_o(default(double), default(double), global::haxe.lang.Runtime.concat("toggle achievements: ", global::Std.@string(Settings.ACHIEVEMENTS_ENABLED)), new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{302979532, 1547539107, 1648581351}), new global::Array<object>(new object[]{"handleToggleAchievements", "com.fennono.games.spaceblocks.gui.OptionsDisplay", "OptionsDisplay.hx"}), new global::Array<int>(new int[]{1981972957}), new global::Array<double>(new double[]{((double) (114) )})));
            if (Settings.ACHIEVEMENTS_ENABLED) {
                global::com.fennono.games.spaceblocks.managers.GameCenter.enable();
            }
            else {
                global::com.fennono.games.spaceblocks.managers.GameCenter.disable();
            }
        }}

        public virtual void handleToggleScreenScaling(){
unchecked {
            if (Settings.FORCE_SCREEN_SCALING == 0d) {
                Settings.FORCE_SCREEN_SCALING = 1;
            }
            // From here, 1 steps to 1.5, 1.5 to 2 and 2 to 0.5. Any other value, 0.5 included,
            // becomes 0.
            if (Settings.FORCE_SCREEN_SCALING == 1d) {
                Settings.FORCE_SCREEN_SCALING = 1.5;
            }
            else if (Settings.FORCE_SCREEN_SCALING == 1.5) {
                Settings.FORCE_SCREEN_SCALING = 2;
            }
            else if (Settings.FORCE_SCREEN_SCALING == 2d) {
                Settings.FORCE_SCREEN_SCALING = 0.5;
            }
            else {
                Settings.FORCE_SCREEN_SCALING = 0;
            }
            // Dispatches a stage RESIZE event so that listeners on the stage's resize event run
            // again with the new scaling.
            global::psm.Lib.current.get_stage().dispatchEvent(new global::psm.events.Event(((string) (global::psm.events.Event.RESIZE) )));
        }}

        /// <summary>
        /// Any scaling other than 1, 1.5, 2 or 0.5, 0 included, reads as "auto".
        /// </summary>
        public virtual string toggleScreenScalingLabel(){
unchecked {
            return Settings.FORCE_SCREEN_SCALING == 1 ? "standard" : Settings.FORCE_SCREEN_SCALING == 1.5 ? "big" : Settings.FORCE_SCREEN_SCALING == 2 ? "bigger" : Settings.FORCE_SCREEN_SCALING == 0.5 ? "small" : "auto";
        }}

        /// <summary>
        /// instantShow is true only when instant is non-null and true, and in that case the rows
        /// are left as they are. Otherwise each row gets its text refreshed, is reset to 50 left of
        /// its home x at alpha 0, and is tweened toward its home x and 1.
        /// </summary>
        public override void show(Null<bool> instant){
unchecked { 
            bool instantShow = ( ! ( global::haxe.lang.Runtime.eq(instant.toDynamic(), default(global::haxe.lang.Null<bool>).toDynamic()) ) ) && instant.@value;
            this.visible = true;
            this.set_alpha(1d);
            if (( ! ( instantShow ) )) {
                int i = -1;
                {
                    int _g1 = 0;
                    Array<object> _g2 = this.options;
                    while (( _g1 < _g2.length )) {
                        global::com.fennono.games.spaceblocks.gui.OptionsRow option = ((global::com.fennono.games.spaceblocks.gui.OptionsRow) (_g2[_g1]) );
                        _g1 = _g1 + 1;
                        i = i + 1;
                        option.updateText();
                        option.set_x(( option.get_homeX() - 50 ));
                        option.set_alpha(0d);
                        // Inside this branch instantShow is false, so the duration works out to 1
                        // second.
                        double duration = instantShow ? 0.01 : 1;
                        global::Array<int> __temp_ofield62 = new global::Array<int>(new int[]{});
                        global::Array<object> __temp_ofield63 = new global::Array<object>(new object[]{});
                        global::Array<int> __temp_ofield64 = new global::Array<int>(new int[]{120, 563521374});
                        global::Array<double> __temp_ofield65 = new global::Array<double>(new double[]{((double) (option.get_homeX()) ), ((double) (1) )});
                        // Delays step by 0.25 s per row: the first row waits 0.5 s, the second
                        // 0.75 s, and the fourth 1.25 s.
                        global::motion.Actuate.tween(option, duration, new global::haxe.lang.DynamicObject(__temp_ofield62, __temp_ofield63, __temp_ofield64, __temp_ofield65), default(object)).delay(( 0.5 + ( ((double) (i) ) * 0.25 ) )).@ease(global::motion.easing.Quad.get_easeOut());
                    }
                }
            }
            // Runs right after the tweens are scheduled, not when they finish.
            this.handleShowComplete();
        }}

        /// <summary>
        /// Writes the three fields by hash; options is cast from an untyped runtime Array.
        /// </summary>
        public override object __hx_setField(string @field, int hash, object value, bool handleProperties){
unchecked {
            switch (hash) {
                case 674855430:
                {
                    this._missions = ((global::com.fennono.games.spaceblocks.managers.MissionManager) (value) );
                    return value;
                }
                
                
                case 1246463741:
                {
                    this._tutorial = ((global::com.fennono.games.spaceblocks.managers.TutorialManager) (value) );
                    return value;
                }
                
                
                case 1610494814:
                {
                    this.options = ((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (value) ))) );
                    return value;
                }
                
                
                default:
                {
                    return base.__hx_setField(field, hash, value, handleProperties);
                }
                
            }
            
        }}

        /// <summary>
        /// Returns bound closures for every method and values for the three fields.
        /// </summary>
        public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties){
unchecked {
            switch (hash) {
                case 1280496893:
                {
                    return new global::haxe.lang.Closure(this, "show", 1280496893);
                }
                
                
                case 752631917:
                {
                    return new global::haxe.lang.Closure(this, "toggleScreenScalingLabel", 752631917);
                }
                
                
                case 1966285119:
                {
                    return new global::haxe.lang.Closure(this, "handleToggleScreenScaling", 1966285119);
                }
                
                
                case 1474194592:
                {
                    return new global::haxe.lang.Closure(this, "handleToggleAchievements", 1474194592);
                }
                
                
                case 490481804:
                {
                    return new global::haxe.lang.Closure(this, "handleClearMissions", 490481804);
                }
                
                
                case 553012622:
                {
                    return new global::haxe.lang.Closure(this, "handleToggleColorblind", 553012622);
                }
                
                
                case 42331418:
                {
                    return new global::haxe.lang.Closure(this, "handleToggleTutorial", 42331418);
                }
                
                
                case 909077929:
                {
                    return new global::haxe.lang.Closure(this, "handleToggleMusic", 909077929);
                }
                
                
                case 4846113:
                {
                    return new global::haxe.lang.Closure(this, "add", 4846113);
                }
                
                
                case 1453817788:
                {
                    return new global::haxe.lang.Closure(this, "handleResize", 1453817788);
                }
                
                
                case 674855430:
                {
                    return this._missions;
                }
                
                
                case 1246463741:
                {
                    return this._tutorial;
                }
                
                
                case 1610494814:
                {
                    return this.options;
                }
                
                
                default:
                {
                    return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                }
                
            }
            
        }}

        public override object __hx_invokeField(string @field, int hash, global::Array dynargs){
unchecked {
            switch (hash) {
                case 1280496893:
                case 1453817788:
                {
                    // show and handleResize go through the runtime's slower by-name call rather
                    // than a direct call.
                    return ((object) (global::haxe.lang.Runtime.slowCallField(this, field, dynargs)) );
                }
                
                
                case 752631917:
                {
                    return this.toggleScreenScalingLabel();
                }
                
                
                case 1966285119:
                {
                    this.handleToggleScreenScaling();
                    break;
                }
                
                
                case 1474194592:
                {
                    this.handleToggleAchievements();
                    break;
                }
                
                
                case 490481804:
                {
                    this.handleClearMissions();
                    break;
                }
                
                
                case 553012622:
                {
                    this.handleToggleColorblind();
                    break;
                }
                
                
                case 42331418:
                {
                    this.handleToggleTutorial();
                    break;
                }
                
                
                case 909077929:
                {
                    this.handleToggleMusic();
                    break;
                }
                
                
                case 4846113:
                {
                    // add needs six entries in dynargs, in parameter order.
                    return this.@add(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Runtime.toString(dynargs[1]), ((bool) (dynargs[2]) ), ((global::haxe.lang.Function) (dynargs[3]) ), ((bool) (dynargs[4]) ), ((global::haxe.lang.Function) (dynargs[5]) ));
                }
                
                
                default:
                {
                    return base.__hx_invokeField(field, hash, dynargs);
                }
                
            }
            
            return default(object);
        }}

        /// <summary>
        /// Adds this class's field names before the base class adds its own.
        /// </summary>
        public override void __hx_getFields(global::Array<object> baseArr){
unchecked {
            baseArr.push("_missions");
            baseArr.push("_tutorial");
            baseArr.push("options");
            base.__hx_getFields(baseArr);
        }}

    }
}
