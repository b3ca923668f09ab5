/*
 * Builds one row of an options list as a text button that works in one of two modes. In toggle
 * mode, the row reads and flips a boolean static field on Settings, named by key, and shows its
 * state in a second label. In hold mode (requireHold), the row runs its callback only while the
 * press is still down when a two-second tween of progress finishes. The constructor lays out the
 * labels, sets the click box, places the row in a two-column grid by index, and wires mouse-down
 * and click on the row and mouse-up on the stage. The __hx_ methods let the dynamic runtime get,
 * set and invoke members by name hash.
 */
using System;
using com.fennono.games.spaceblocks;
using com.fennono.games.spaceblocks.gui;
using com.fennono.games.spaceblocks.gui.elements;
using com.fennono.games.spaceblocks.managers;
using motion;
using psm.display;
using psm.events;
using psm.geom;
using psm.text;
using haxe.lang;

namespace com.fennono.games.spaceblocks.gui {
    public class OptionsRow : BarTextButton {
        /// <summary>
        /// Runs no setup at all, so every field keeps its default until assigned; __hx_createEmpty
        /// uses this path.
        /// </summary>
        public OptionsRow(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) {
        }
        
        /// <summary>
        /// All setup happens in the static initializer below, which receives this instance as its
        /// first argument.
        /// </summary>
        public OptionsRow(int index, string text, string key, bool doToggle, haxe.lang.Function callb, bool requireHold, haxe.lang.Function labelCallb) : base(haxe.lang.EmptyObject.EMPTY) {
            unchecked {
                OptionsRow.__hx_ctor_com_fennono_games_spaceblocks_gui_OptionsRow(this, index, text, key, doToggle, callb, requireHold, labelCallb);
            }
        }
        
        
        public static void __hx_ctor_com_fennono_games_spaceblocks_gui_OptionsRow(OptionsRow __temp_me112, int index, string text, string key, bool doToggle, haxe.lang.Function callb, bool requireHold, haxe.lang.Function labelCallb) {
            unchecked {
                // The base setup runs first because later steps read textfield and call set_alpha
                // and addChild, which come from the base object.
                BarTextButton.__hx_ctor_com_fennono_games_spaceblocks_gui_elements_BarTextButton(__temp_me112, text, 10597322, new Null<int>(22, true), null, default(Null<int>));
                // With centered false, get_homeX picks the left or right column from index unless
                // the row is a hold row.
                __temp_me112.centered = false;
                __temp_me112.index = index;
                __temp_me112.key = key;
                __temp_me112.doToggle = doToggle;
                __temp_me112.callb = callb;
                __temp_me112.requireHold = requireHold;
                __temp_me112.labelCallb = labelCallb;
                ((TextField) (__temp_me112.textfield) ).set_x(( ( (double) (- 175) ) ));
                // progress starts at 0; in hold mode the tween drives it to 2 and back to 0
                // through the setter for hash 103479213.
                __temp_me112.progress = 0;
                // The row is created fully transparent.
                __temp_me112.set_alpha(( ( (double) (0) ) ));
                // Only toggle rows get a value label; hold rows leave valuelabel null, which is
                // why updateText returns early for them.
                if (( ! (requireHold) )) {
                    // valuelabel must be assigned before updateText on the next lines, because
                    // updateText writes into it.
                    __temp_me112.valuelabel = FontSettings.getDefaultTextField(new Null<int>(22, true), new Null<int>(10597322, true), default(Null<double>));
                    ((TextField) (__temp_me112.valuelabel) ).set_x(( ( (double) (0) ) ));
                    // Filled before the label is added, so the first frame already shows the
                    // current Settings value, for example "on ".
                    __temp_me112.updateText();
                    ( (Sprite) (__temp_me112) ).addChild(__temp_me112.valuelabel);
                }
                else {
                    {
                        // Hold rows have no value label, so the main label is shifted left by 75:
                        // from -175 to -250.
                        TextField label = ( (TextField) (__temp_me112.textfield) );
                        ( (TextField) (label) ).set_x(( (double) (( ((TextField) (label) ).x - 75 )) ));
                    }
                }
                // With mouseChildren off, mouse events target the row itself rather than its text
                // fields.
                __temp_me112.mouseChildren = false;
                // getClickBounds depends on requireHold, so requireHold must already be set at
                // this point; hold rows get a wider box.
                Rectangle rect = ( (Rectangle) (__temp_me112.getClickBounds()) );
                __temp_me112.setClickBox(( (double) (rect.x) ), ( (double) (rect.y) ), ( (double) (rect.width) ), ( (double) (rect.height) ));
                ( (Sprite) (__temp_me112) ).set_y(( ( (double) ((((int) (global::System.Math.Floor(( (( (double) (index) )) / 2 )) )) * 42) ) )));
                ( (Sprite) (__temp_me112) ).addEventListener(MouseEvent.MOUSE_DOWN, (new global::haxe.lang.Closure(( (object) (__temp_me112) ), global::haxe.lang.Runtime.toString("handleMouseDown"), 1026447455)));
                // Mouse-up is listened for on the stage, not on the row, so releasing the button
                // anywhere, even outside this row, clears mouseDown and rewinds the hold.
                psm.Lib.current.get_stage().addEventListener(MouseEvent.MOUSE_UP, (new global::haxe.lang.Closure(( (object) (__temp_me112) ), global::haxe.lang.Runtime.toString("handleMouseUp"), 1491590424)));
                ( (Sprite) (__temp_me112) ).addEventListener(MouseEvent.CLICK, (new global::haxe.lang.Closure(( (object) (__temp_me112) ), global::haxe.lang.Runtime.toString("handleClick"), 2057840512)));
            }
        }
        
        /// <summary>
        /// Lets the runtime create an instance without running any setup.
        /// </summary>
        public new static object __hx_createEmpty() {
            unchecked {
                return new global::com.fennono.games.spaceblocks.gui.OptionsRow(( (global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
            }
        }
        
        /// <summary>
        /// Unpacks arguments in constructor order: index, text, key, doToggle, callb, requireHold,
        /// labelCallb. arr[3] and arr[5] are cast directly to bool, so they must hold real
        /// booleans.
        /// </summary>
        public new static object __hx_create(global::Array arr) {
            unchecked {
                return new global::com.fennono.games.spaceblocks.gui.OptionsRow(( (int) (global::haxe.lang.Runtime.toInt(arr[0])) ), ( (string) (global::haxe.lang.Runtime.toString(arr[1])) ), ( (string) (global::haxe.lang.Runtime.toString(arr[2])) ), ( (bool) (((bool) (arr[3]) )) ), ( (global::haxe.lang.Function) (((global::haxe.lang.Function) (arr[4]) )) ), ( (bool) (((bool) (arr[5]) )) ), ( (global::haxe.lang.Function) (((global::haxe.lang.Function) (arr[6]) )) ));
            }
        }
        
        /// <summary>
        /// Exists only for toggle rows; it stays null when requireHold is true.
        /// </summary>
        public TextField valuelabel;
        /// <summary>
        /// Name of a static field on Settings, which getValue and toggleValue access through
        /// Reflect.
        /// </summary>
        public string key;
        /// <summary>
        /// Optional callback, invoked on click for toggle rows or on hold completion for hold rows;
        /// null means no action.
        /// </summary>
        public haxe.lang.Function callb;
        /// <summary>
        /// When true, each click flips the Settings field named by key.
        /// </summary>
        public bool doToggle;
        /// <summary>
        /// Selects hold mode, which changes the label position, click bounds, homeX, the click
        /// behaviour and updateText.
        /// </summary>
        public bool requireHold;
        /// <summary>
        /// Optional callback whose result, converted to a string, replaces the "on"/"off" text.
        /// </summary>
        public haxe.lang.Function labelCallb;
        /// <summary>
        /// Set true on press and false on any stage mouse-up; handleHoldComplete checks it to
        /// confirm the press was held.
        /// </summary>
        public bool mouseDown;
        /// <summary>
        /// Tweened from 0 to 2 while a hold row is pressed and reset to 0 on release.
        /// </summary>
        public double progress;
        /// <summary>
        /// When true, get_homeX returns 0 whatever the index.
        /// </summary>
        public bool centered;
        /// <summary>
        /// Reads the Settings static field named by key and casts it to bool, so that field must
        /// hold a boolean value.
        /// </summary>
        public virtual bool getValue() {
            unchecked {
                return ( (bool) (global::Reflect.@field(typeof(Settings), key)) );
            }
        }
        
        /// <summary>
        /// Reads the current value, then writes back its negation; true becomes false and false
        /// becomes true.
        /// </summary>
        public virtual void toggleValue() {
            unchecked {
                bool val = ( (bool) (this.getValue()) );
                global::Reflect.setField(typeof(Settings), key, ( (object) (( ! (val) )) ));
            }
        }
        
        /// <summary>
        /// Toggling happens before the callback, so callb sees the new value and updateText then
        /// shows it. For hold rows the callback is skipped here because handleHoldComplete runs it,
        /// but doToggle still applies on click.
        /// </summary>
        public virtual void handleClick(MouseEvent e) {
            unchecked {
                if (this.doToggle) {
                    this.toggleValue();
                }
                if (( this.callb != default(haxe.lang.Function) ) && ! (this.requireHold)) {
                    ( (haxe.lang.Function) (this.callb) ).__hx_invoke0_o();
                }
                // Refreshes the value label after any toggle; this does nothing for hold rows.
                this.updateText();
            }
        }
        
        /// <summary>
        /// Plays the select sound and fills the click bounds with a highlight, for rows in both
        /// modes.
        /// </summary>
        public virtual void handleMouseDown(MouseEvent e) {
            unchecked {
                this.mouseDown = true;
                SoundManager.play(( (Sfx) (Sfx.room_select) ), default(Null<double>), default(Null<double>));
                Rectangle rect = ( (Rectangle) (this.getClickBounds()) );
                this.renderer.drawFilledRect(13753053, ( ( (double) (0.1) )), ( (double) (rect.x) ), ( (double) (rect.y) ), ( (double) (rect.width) ), ( (double) (rect.height) ));
                // Starts a two-second tween of progress (hash 103479213) towards 2 and calls
                // handleHoldComplete when it finishes.
                if (this.requireHold) {
                    global::motion.Actuate.tween(this, ( (double) (2) ), (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{103479213}), new global::Array<double>(new double[]{2})) ), ( (object) (false) )).onComplete(new global::haxe.lang.Closure(( (object) (this) ), global::haxe.lang.Runtime.toString("handleHoldComplete"), 1132529888), null);
                }
            }
        }
        
        /// <summary>
        /// Returns the local click area for the row. Hold rows span x -268 to 132 (width 400);
        /// toggle rows span x -198 to 62 (width 260). Both span y -5 to 25.
        /// </summary>
        public virtual Rectangle getClickBounds() {
            unchecked {
                if (this.requireHold) {
                    return new Rectangle(new Null<double>(( (double) (- 268) ), true), new Null<double>(( (double) (- 5) ), true), new Null<double>(400, true), new Null<double>(30, true));
                }
                else {
                    return new Rectangle(new Null<double>(( (double) (- 198) ), true), new Null<double>(( (double) (- 5) ), true), new Null<double>(260, true), new Null<double>(30, true));
                }
            }
        }
        
        /// <summary>
        /// Runs for every row on each stage mouse-up, wherever the release happens, and clears that
        /// row's highlight.
        /// </summary>
        public virtual void handleMouseUp(MouseEvent e) {
            unchecked {
                this.mouseDown = false;
                this.renderer.clearGraphics();
                // For hold rows, a zero-length tween sets progress back to 0.
                if (this.requireHold) {
                    global::motion.Actuate.tween(this, ( (double) (0) ), (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{103479213}), new global::Array<double>(new double[]{0})) ), ( (object) (false) ));
                }
            }
        }
        
        /// <summary>
        /// Fires when the two-second tween ends. The mouseDown check means a press released early
        /// does nothing. For example, a press released after 1.5 s has already set mouseDown to
        /// false, so the callback is skipped.
        /// </summary>
        public virtual void handleHoldComplete() {
            unchecked {
                if ((  ! (this.mouseDown) )) {
                    return;
                }
                // A completed hold plays its own sound and clears the highlight before running the
                // callback.
                SoundManager.play(( (Sfx) (Sfx.room_build_cancel) ), default(Null<double>), default(Null<double>));
                this.renderer.clearGraphics();
                if (( this.callb != default(haxe.lang.Function) )) {
                    ( (haxe.lang.Function) (this.callb) ).__hx_invoke0_o();
                }
            }
        }
        
        /// <summary>
        /// Hold rows have no value label, so the method returns before touching valuelabel.
        /// </summary>
        public virtual void updateText() {
            unchecked {
                if (this.requireHold) {
                    return;
                }
                // getValue is still called even when labelCallb will replace the text, so key must
                // always name a boolean Settings field.
                string toShow = ( (this.getValue()) ? ( "on" ) : ( "off" ) );
                if (( this.labelCallb != default(haxe.lang.Function) )) {
                    toShow = ( (global::haxe.lang.Runtime.toString(( (haxe.lang.Function) (this.labelCallb) ).__hx_invoke0_o())) );
                }
                // A trailing space is appended, so the label shows, for example, "off ".
                this.valuelabel.set_text(global::haxe.lang.Runtime.concat(toShow, " "));
            }
        }
        
        /// <summary>
        /// Gives the column x for the row. Hold rows and centered rows return 0. Otherwise even
        /// indexes return -140 and odd ones return 140. For example, index 3 gives 140, on the line
        /// at y 42.
        /// </summary>
        public virtual int get_homeX() {
            unchecked {
                if ((this.requireHold || this.centered)) {
                    return 0;
                }
                else {
                    return ( (this.index % 2 == 0) ? ( - 140 ) : 140 );
                }
            }
        }
        
        /// <summary>
        /// Overridden with an empty body, so calling hide on a row has no effect.
        /// </summary>
        public override void hide(Null<bool> instant) {
        }
        
        /// <summary>
        /// Numeric write path by name hash. Only progress is handled here; this is how a numeric
        /// write to progress, such as a tween's, reaches the field. Other hashes go to the base.
        /// </summary>
        public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 103479213:
                    {
                        // 103479213: progress
                        this.progress = ( (double) (value) );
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
        /// Generic write path by name hash for this class's fields; unknown hashes go to the base.
        /// homeX has no case because it is computed.
        /// </summary>
        public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 256925044:
                    {
                        // 256925044: centered
                        this.centered = ( (bool) (((bool) (value) )) );
                        return value;
                    }
                    
                    
                    case 103479213:
                    {
                        // 103479213: progress
                        this.progress = ( (double) (global::haxe.lang.Runtime.toDouble(value)) );
                        return value;
                    }
                    
                    
                    case 1858253095:
                    {
                        // 1858253095: mouseDown
                        this.mouseDown = ( (bool) (((bool) (value) )) );
                        return value;
                    }
                    
                    
                    case 1560199024:
                    {
                        // 1560199024: labelCallb
                        this.labelCallb = ( (global::haxe.lang.Function) (((global::haxe.lang.Function) (value) )) );
                        return value;
                    }
                    
                    
                    case 2070672196:
                    {
                        // 2070672196: requireHold
                        this.requireHold = ( (bool) (((bool) (value) )) );
                        return value;
                    }
                    
                    
                    case 593184127:
                    {
                        // 593184127: doToggle
                        this.doToggle = ( (bool) (((bool) (value) )) );
                        return value;
                    }
                    
                    
                    case 1092317700:
                    {
                        // 1092317700: callb
                        this.callb = ( (global::haxe.lang.Function) (((global::haxe.lang.Function) (value) )) );
                        return value;
                    }
                    
                    
                    case 5343647:
                    {
                        // 5343647: key
                        this.key = ( (string) (global::haxe.lang.Runtime.toString(value)) );
                        return value;
                    }
                    
                    
                    case 69072099:
                    {
                        // 69072099: valuelabel
                        this.valuelabel = ( (TextField) (((TextField) (value) )) );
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
        /// Generic read path by name hash. Methods come back as closures bound to this row, fields
        /// as their values, and homeX is recomputed through get_homeX on each read.
        /// </summary>
        public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 1158558914:
                    {
                        // 1158558914: hide
                        return new global::haxe.lang.Closure(( (object) (this) ), global::haxe.lang.Runtime.toString("hide"), 1158558914);
                    }
                    
                    
                    case 1862757808:
                    {
                        // 1862757808: get_homeX
                        return new global::haxe.lang.Closure(( (object) (this) ), global::haxe.lang.Runtime.toString("get_homeX"), 1862757808);
                    }
                    
                    
                    case 95336278:
                    {
                        // 95336278: updateText
                        return new global::haxe.lang.Closure(( (object) (this) ), global::haxe.lang.Runtime.toString("updateText"), 95336278);
                    }
                    
                    
                    case 1132529888:
                    {
                        // 1132529888: handleHoldComplete
                        return new global::haxe.lang.Closure(( (object) (this) ), global::haxe.lang.Runtime.toString("handleHoldComplete"), 1132529888);
                    }
                    
                    
                    case 1491590424:
                    {
                        // 1491590424: handleMouseUp
                        return new global::haxe.lang.Closure(( (object) (this) ), global::haxe.lang.Runtime.toString("handleMouseUp"), 1491590424);
                    }
                    
                    
                    case 482160615:
                    {
                        // 482160615: getClickBounds
                        return new global::haxe.lang.Closure(( (object) (this) ), global::haxe.lang.Runtime.toString("getClickBounds"), 482160615);
                    }
                    
                    
                    case 1026447455:
                    {
                        // 1026447455: handleMouseDown
                        return new global::haxe.lang.Closure(( (object) (this) ), global::haxe.lang.Runtime.toString("handleMouseDown"), 1026447455);
                    }
                    
                    
                    case 2057840512:
                    {
                        // 2057840512: handleClick
                        return new global::haxe.lang.Closure(( (object) (this) ), global::haxe.lang.Runtime.toString("handleClick"), 2057840512);
                    }
                    
                    
                    case 1501509437:
                    {
                        // 1501509437: toggleValue
                        return new global::haxe.lang.Closure(( (object) (this) ), global::haxe.lang.Runtime.toString("toggleValue"), 1501509437);
                    }
                    
                    
                    case 294620923:
                    {
                        // 294620923: getValue
                        return new global::haxe.lang.Closure(( (object) (this) ), global::haxe.lang.Runtime.toString("getValue"), 294620923);
                    }
                    
                    
                    case 256925044:
                    {
                        // 256925044: centered
                        return ( (bool) (this.centered) );
                    }
                    
                    
                    case 727585113:
                    {
                        // 727585113: homeX
                        return ( (double) (this.get_homeX()) );
                    }
                    
                    
                    case 103479213:
                    {
                        // 103479213: progress
                        return ( (double) (this.progress) );
                    }
                    
                    
                    case 1858253095:
                    {
                        // 1858253095: mouseDown
                        return ( (bool) (this.mouseDown) );
                    }
                    
                    
                    case 1560199024:
                    {
                        // 1560199024: labelCallb
                        return ( (global::haxe.lang.Function) (this.labelCallb) );
                    }
                    
                    
                    case 2070672196:
                    {
                        // 2070672196: requireHold
                        return ( (bool) (this.requireHold) );
                    }
                    
                    
                    case 593184127:
                    {
                        // 593184127: doToggle
                        return ( (bool) (this.doToggle) );
                    }
                    
                    
                    case 1092317700:
                    {
                        // 1092317700: callb
                        return ( (global::haxe.lang.Function) (this.callb) );
                    }
                    
                    
                    case 5343647:
                    {
                        // 5343647: key
                        return ( (string) (this.key) );
                    }
                    
                    
                    case 69072099:
                    {
                        // 69072099: valuelabel
                        return ( (TextField) (this.valuelabel) );
                    }
                    
                    
                    default:
                    {
                        return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                    }
                    
                }
            }
        }
        
        /// <summary>
        /// Numeric read path, covering only homeX and progress; other hashes go to the base.
        /// </summary>
        public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 727585113:
                    {
                        // 727585113: homeX
                        return ( (double) (this.get_homeX()) );
                    }
                    
                    
                    case 103479213:
                    {
                        // 103479213: progress
                        return ( (double) (this.progress) );
                    }
                    
                    
                    default:
                    {
                        return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
                    }
                    
                }
            }
        }
        
        /// <summary>
        /// Calls a method by name hash with arguments from dynargs. hide goes through
        /// slowCallField. Methods without a result break out and return null at the end.
        /// </summary>
        public override object __hx_invokeField(string field, int hash, global::Array dynargs) {
            unchecked {
                switch (hash) {
                    case 1158558914:
                    {
                        // 1158558914: hide
                        return global::haxe.lang.Runtime.slowCallField(( (object) (this) ), field, dynargs);
                    }
                    
                    
                    case 1862757808:
                    {
                        // 1862757808: get_homeX
                        return ( (int) (this.get_homeX()) );
                    }
                    
                    
                    case 95336278:
                    {
                        // 95336278: updateText
                        this.updateText();
                        break;
                    }
                    
                    
                    case 1132529888:
                    {
                        // 1132529888: handleHoldComplete
                        this.handleHoldComplete();
                        break;
                    }
                    
                    
                    case 1491590424:
                    {
                        // 1491590424: handleMouseUp
                        this.handleMouseUp(( (MouseEvent) (global::haxe.lang.Runtime.genericCast<MouseEvent>(((MouseEvent) (dynargs[0]) ))) ));
                        break;
                    }
                    
                    
                    case 482160615:
                    {
                        // 482160615: getClickBounds
                        return ( (Rectangle) (this.getClickBounds()) );
                    }
                    
                    
                    case 1026447455:
                    {
                        // 1026447455: handleMouseDown
                        this.handleMouseDown(( (MouseEvent) (global::haxe.lang.Runtime.genericCast<MouseEvent>(((MouseEvent) (dynargs[0]) ))) ));
                        break;
                    }
                    
                    
                    case 2057840512:
                    {
                        // 2057840512: handleClick
                        this.handleClick(( (MouseEvent) (global::haxe.lang.Runtime.genericCast<MouseEvent>(((MouseEvent) (dynargs[0]) ))) ));
                        break;
                    }
                    
                    
                    case 1501509437:
                    {
                        // 1501509437: toggleValue
                        this.toggleValue();
                        break;
                    }
                    
                    
                    case 294620923:
                    {
                        // 294620923: getValue
                        return ( (bool) (this.getValue()) );
                    }
                    
                    
                    default:
                    {
                        return base.__hx_invokeField(field, hash, dynargs);
                    }
                    
                }
            }
            
            // Reached by every case that breaks, so void methods return null to the runtime.
            return default(object);
        }
        
        /// <summary>
        /// Adds this class's member names to the list, including the computed homeX, before the
        /// base adds its own.
        /// </summary>
        public override void __hx_getFields(global::Array<object> baseArr) {
            unchecked {
                baseArr.push("centered");
                baseArr.push("homeX");
                baseArr.push("progress");
                baseArr.push("mouseDown");
                baseArr.push("labelCallb");
                baseArr.push("requireHold");
                baseArr.push("doToggle");
                baseArr.push("callb");
                baseArr.push("key");
                baseArr.push("valuelabel");
                base.__hx_getFields(baseArr);
            }
        }
        
    }
}
