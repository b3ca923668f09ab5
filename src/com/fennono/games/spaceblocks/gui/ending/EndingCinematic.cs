/*
 * Plays the end-of-game sequence on a fixed timeline once the screen has finished showing. Its
 * layers are a starfield, a hexagon, a white rectangle, a second white hexagon and the text "the
 * end.", stacked as children. steps holds the length of each stage in seconds. step turns an index
 * into either that length or the sum of all earlier stages, which serves as the start delay. reset
 * puts every layer back at its first frame and runs on construction and on every show, so the
 * sequence can play again. Showing swaps the music for the ending sound, and hiding swaps them
 * back.
 */
namespace com.fennono.games.spaceblocks.gui.ending {
    using com.fennono.games.spaceblocks;
    using com.fennono.games.spaceblocks.managers;
    using com.fennono.games.spaceblocks.renderers;
    using haxe.lang;
    using motion;
    using motion.easing;
    using psm.text;
    
    public class EndingCinematic : GUIBase {
        public EndingCinematic(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
        }
        
        
        public EndingCinematic() : base(global::haxe.lang.EmptyObject.EMPTY) {
            global::com.fennono.games.spaceblocks.gui.ending.EndingCinematic.__hx_ctor_com_fennono_games_spaceblocks_gui_ending_EndingCinematic(this);
        }
        
        
        public static void __hx_ctor_com_fennono_games_spaceblocks_gui_ending_EndingCinematic(EndingCinematic __temp_me131) {
            global::com.fennono.games.spaceblocks.gui.GUIBase.__hx_ctor_com_fennono_games_spaceblocks_gui_GUIBase(((global::com.fennono.games.spaceblocks.gui.GUIBase) (__temp_me131) ));
            // Stage lengths in seconds, indexed by step. Their running sums give start times 0, 3,
            // 18, 19, 20, 21, 22, 26 and 32, and the last stage ends at 35.
            __temp_me131.steps = new global::Array<double>(new double[]{3.0, 15.0, 1.0, 1.0, 1.0, 1.0, 4.0, 6.0, 3.0});
            __temp_me131._stars = new global::com.fennono.games.spaceblocks.renderers.StarfieldRenderer();
            // Children are added back to front: stars at the bottom, then the white rectangle, the
            // white hexagon, the main hexagon, and the text on top.
            __temp_me131.addChild(((global::psm.display.Sprite) (__temp_me131._stars) ));
            __temp_me131._white = new global::com.fennono.games.spaceblocks.Renderable();
            __temp_me131.addChild(((global::psm.display.Sprite) (__temp_me131._white) ));
            __temp_me131._whitehex = new global::com.fennono.games.spaceblocks.gui.ending.HexagonMonolith();
            __temp_me131.addChild(((global::psm.display.Sprite) (__temp_me131._whitehex) ));
            __temp_me131._hex = new global::com.fennono.games.spaceblocks.gui.ending.HexagonMonolith();
            __temp_me131.addChild(((global::psm.display.Sprite) (__temp_me131._hex) ));
            __temp_me131._text = global::com.fennono.games.spaceblocks.gui.FontSettings.getDefaultTextField(new global::haxe.lang.Null<int>(((int) (30) ), ((bool) (true) )), new global::haxe.lang.Null<int>(((int) (13753053) ), ((bool) (true) )), new global::haxe.lang.Null<double>(((double) (global::com.fennono.games.spaceblocks.Settings.STAGE_W) ), ((bool) (true) )));
            __temp_me131._text.set_text("the end.");
            __temp_me131.addChild(((global::psm.display.Sprite) (__temp_me131._text) ));
            // reset must run after all children exist, because it positions and renders each of
            // them; the screen is then hidden until show is called.
            __temp_me131.reset();
            __temp_me131.hide(new global::haxe.lang.Null<bool>(((bool) (true) ), ((bool) (true) )));
        }
        
        
        public static new object __hx_createEmpty() {
            return new global::com.fennono.games.spaceblocks.gui.ending.EndingCinematic(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
        }
        
        
        public static new object __hx_create(global::Array arr) {
            return new global::com.fennono.games.spaceblocks.gui.ending.EndingCinematic();
        }
        
        
        /// <summary>
        /// Redraws the backdrop after the base resize handling. The filled rectangle starts at
        /// (-100, -100) and is 200 larger than the stage in each dimension, so it overhangs every
        /// edge by 100.
        /// </summary>
        public override void handleResize() {
            base.handleResize();
            this.renderer.clearGraphics();
            this.renderer.drawFilledRect(((int) (921879) ), ((double) (1.0) ), ((double) (( -100.0 ))), ((double) (( -100.0 ))), ((double) (global::com.fennono.games.spaceblocks.Settings.STAGE_W + 200) ), ((double) (global::com.fennono.games.spaceblocks.Settings.STAGE_H + 200) ));
        }
        
        
        /// <summary>
        /// Puts every layer at the first frame of the sequence, with positions taken from
        /// Settings.STAGE_W and STAGE_H. For example, with a stage height of 600 the main hexagon
        /// gets outerRadius 250 and innerRadius 230.
        /// </summary>
        public virtual void reset() {
            this._stars.set_x(((double) (global::com.fennono.games.spaceblocks.Settings.STAGE_W / 2.0) ));
            this._stars.set_y(((double) (global::com.fennono.games.spaceblocks.Settings.STAGE_H / 2.0) ));
            this._stars.rotationOffset = ((double) (0.0) );
            this._stars.movementOffset = ((double) (0.0) );
            this._stars.starStretch = ((double) (0.0) );
            this._stars.radius = ((double) (800.0) );
            this._stars.set_scaleY(((double) (0.5) ));
            this._white.set_x(((double) (global::com.fennono.games.spaceblocks.Settings.STAGE_W / 2.0) ));
            this._white.set_y(((double) (global::com.fennono.games.spaceblocks.Settings.STAGE_H / 2.0) ));
            // _white is a 1 by 1 rectangle centred on its origin, so scaleX and scaleY set its
            // size directly. scaleY 0 starts it flat and invisible.
            this._white.renderer.drawFilledRect(((int) (16777215) ), ((double) (1.0) ), ((double) (( -0.5 ))), ((double) (( -0.5 ))), ((double) (1.0) ), ((double) (1.0) ));
            this._white.set_scaleX(((double) (123.0) ));
            this._white.set_scaleY(((double) (0.0) ));
            this._white.visible = ((bool) (true) );
            this._whitehex.set_x(((double) (( ( (float) (global::com.fennono.games.spaceblocks.Settings.STAGE_W ) ) / 2.0f ) + 25.0) ));
            this._whitehex.set_y(((double) (global::com.fennono.games.spaceblocks.Settings.STAGE_H / 2.0) ));
            this._whitehex.innerRadius = ((double) (100.0) );
            this._whitehex.outerRadius = ((double) (global::com.fennono.games.spaceblocks.Settings.STAGE_W * 2 ));
            this._whitehex.offsetY = ((double) (84.0) );
            this._whitehex.stretchY = ((double) (0.867) );
            this._whitehex.monolithRatio = ((double) (1.0) );
            this._whitehex.colorOffset = ((double) (255.0) );
            // _whitehex is rendered now but stays hidden until startWhiteHex swaps it in for
            // _white.
            this._whitehex.visible = ((bool) (false) );
            this._whitehex.render();
            this._hex.set_x(((double) (global::com.fennono.games.spaceblocks.Settings.STAGE_W / 2.0) ));
            this._hex.set_y(((double) (global::com.fennono.games.spaceblocks.Settings.STAGE_H / 2.0) ));
            this._hex.outerRadius = ((double) (((global::com.fennono.games.spaceblocks.Settings.STAGE_H / 2.0) - 50.0)) );
            this._hex.innerRadius = ((double) (((global::com.fennono.games.spaceblocks.Settings.STAGE_H / 2.0) - 70.0)) );
            this._hex.offsetY = ((double) (0.0) );
            this._hex.stretchY = ((double) (1.0) );
            // The main hexagon starts fully transparent.
            this._hex.set_alpha(((double) (0.0) ));
            this._hex.monolithRatio = ((double) (0.0) );
            this._hex.render();
            this._text.set_x(((double) (( ( (float) (global::com.fennono.games.spaceblocks.Settings.STAGE_W ) ) / 2.0f )) ));
            this._text.set_y(((double) (((global::com.fennono.games.spaceblocks.Settings.STAGE_H / 2.0) - 15.0)) ));
            // Centres the text horizontally: x starts at STAGE_W / 2 and moves left by half the
            // text width. A 200-wide text on a 1000-wide stage ends at x 400.
            TextField _g = this._text;
            _g.set_x(((double) (_g.x - ((double) (this._text.get_textWidth() / 2.0) )) ));
            this._text.set_alpha(((double) (0.0) ));
        }
        
        
        /// <summary>
        /// Without asDelay, or with null, this returns the length of stage index. With asDelay true
        /// it returns the sum of all earlier stages, which is that stage's start time. With the
        /// default steps, step(3, true) is 3 + 15 + 1 = 19 and step(3) is 1, while step(0, true) is
        /// 0.
        /// </summary>
        public virtual double step(int index, global::haxe.lang.Null<bool> asDelay) {
            object asDelay1 = asDelay.toDynamic();
            bool tmp;
            global::haxe.lang.Null<bool> tmp1 = ((global::haxe.lang.Null<bool>) (default(global::haxe.lang.Null<bool>)) );
            tmp1 = tmp1;
            // asDelay counts only when it is non-null and true.
            tmp = !(object.Equals(asDelay1, ((object) (tmp1.toDynamic()) ))) && ((bool) (asDelay.value) );
            if (tmp) {
                double delay = ((double) (0.0) );
                {
                    int _g = 0;
                    while (_g < index) {
                        int i = _g++;
                        delay += ((double) (this.steps[i]) );
                    }
                    
                }
                
                return ((double) (delay) );
            }
            else {
                return ((double) (this.steps[index]) );
            }
        }
        
        
        /// <summary>
        /// A null instant is passed on as false. reset runs after base.show on every showing, so a
        /// repeated ending starts from its first frame and not where the last one stopped.
        /// </summary>
        public override void show(global::haxe.lang.Null<bool> instant) {
            object instant1 = instant.toDynamic();
            bool tmp;
            global::haxe.lang.Null<bool> tmp1 = ((global::haxe.lang.Null<bool>) (default(global::haxe.lang.Null<bool>)) );
            tmp1 = tmp1;
            tmp = !(object.Equals(instant1, ((object) (tmp1.toDynamic()) ))) && ((bool) (instant.value) );
            base.show(new global::haxe.lang.Null<bool>(((bool) (tmp) ), ((bool) (true) )));
            this.reset();
        }
        
        
        /// <summary>
        /// Switches from music to the ending sound and schedules the whole timeline once the show
        /// transition is done. The first tween on stars, _hex and _white passes overwrite true,
        /// clearing tweens left over from an earlier showing. Later tweens on the same targets pass
        /// false, so they run alongside.
        /// </summary>
        public override void handleShowComplete() {
            base.handleShowComplete();
            global::com.fennono.games.spaceblocks.managers.SoundManager.play(global::com.fennono.games.spaceblocks.Sfx.ending, default(global::haxe.lang.Null<double>), default(global::haxe.lang.Null<double>));
            global::com.fennono.games.spaceblocks.managers.SoundManager.stopMusic();
            // The first starfield tween runs from time 0 for step(2, true) - 0.6 = 19 - 0.6 = 18.4
            // seconds, calling the starfield's render on each update.
            global::motion.Actuate.tween(((object) (this._stars) ), ((double) (((double) (this.step(2, new global::haxe.lang.Null<bool>(((bool) (true) ), ((bool) (true) ))))) - 0.6)), new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{792494163, 821481554, 1634606626}), new global::Array<double>(new double[]{30.0, 1000.0, 10000.0})), ((object) (((bool) (true) )) )).ease(global::motion.easing.Quad.get_easeInOut()).onUpdate(new global::haxe.lang.Closure(this._stars, "render", 86600534), default(object));
            // The main hexagon's first tween lasts stage 0, that is 3 seconds from time 0.
            global::motion.Actuate.tween(((object) (this._hex) ), ((double) (this.step(0, default(global::haxe.lang.Null<bool>)))), new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{563521374}), new global::Array<double>(new double[]{1.0})), ((object) (((bool) (true) )) )).ease(global::motion.easing.Quad.get_easeOut());
            // The second hexagon tween starts at 3 seconds, when the first ends, lasts 15 seconds,
            // and re-renders the hexagon on each update. Its target values include the STAGE_W / 2
            // + 25, 0.867, 100 and 84 that reset gives _whitehex.
            global::motion.Actuate.tween(((object) (this._hex) ), ((double) (this.step(1, default(global::haxe.lang.Null<bool>)))), new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{120, 310576820, 435538568, 1283726743, 1390283565, 1466239334}), new global::Array<double>(new double[]{( ( (float) (global::com.fennono.games.spaceblocks.Settings.STAGE_W ) ) / 2.0f ) + 25.0, 0.867, 0.1, 1.0, 100.0, 84.0})), ((object) (((bool) (false) )) )).ease(global::motion.easing.Quad.get_easeInOut()).delay(((double) (this.step(1, new global::haxe.lang.Null<bool>(((bool) (true) ), ((bool) (true) )))) )).onUpdate(new global::haxe.lang.Closure(this._hex, "render", 86600534), default(object));
            // The second starfield tween starts where the first ends, at 18.4 seconds, and runs
            // for step(6, true) = 22 seconds.
            global::motion.Actuate.tween(((object) (this._stars) ), ((double) (this.step(6, new global::haxe.lang.Null<bool>(((bool) (true) ), ((bool) (true) )))) ), new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{792494163, 821481554, 1634606626}), new global::Array<double>(new double[]{1.0, 1000.0, 0.0})), ((object) (((bool) (false) )) )).delay(((double) (((double) (this.step(2, new global::haxe.lang.Null<bool>(((bool) (true) ), ((bool) (true) ))))) - 0.6)) ).ease(global::motion.easing.Quad.get_easeInOut()).onUpdate(new global::haxe.lang.Closure(this._stars, "render", 86600534), default(object));
            // _white animates during stage 3, from 19 to 20 seconds, with a quadratic ease-in.
            global::motion.Actuate.tween(((object) (this._white) ), ((double) (this.step(3, default(global::haxe.lang.Null<bool>)))), new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{1009117839}), new global::Array<double>(new double[]{( (float) (global::com.fennono.games.spaceblocks.Settings.STAGE_H) )})), ((object) (((bool) (true) )) )).ease(global::motion.easing.Quad.get_easeIn()).delay(((double) (this.step(3, new global::haxe.lang.Null<bool>(((bool) (true) ), ((bool) (true) )))) ));
            // Stage 5 runs from 21 to 22 seconds with a Back ease-in, and on completion
            // startWhiteHex replaces _white with _whitehex. Stage 4, from 20 to 21 seconds, has no
            // tween of its own.
            global::motion.Actuate.tween(((object) (this._white) ), ((double) (this.step(5, default(global::haxe.lang.Null<bool>)))), new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{1009117838}), new global::Array<double>(new double[]{( (float) (global::com.fennono.games.spaceblocks.Settings.STAGE_W) )})), ((object) (((bool) (false) )) )).ease(global::motion.easing.Back.get_easeIn()).delay(((double) (this.step(5, new global::haxe.lang.Null<bool>(((bool) (true) ), ((bool) (true) )))) )).onComplete(new global::haxe.lang.Closure(this, "startWhiteHex", 148136500), default(object));
            // The main hexagon tween during stage 6, from 22 to 26 seconds.
            global::motion.Actuate.tween(((object) (this._hex) ), ((double) (this.step(6, default(global::haxe.lang.Null<bool>)))), new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{563521374}), new global::Array<double>(new double[]{0.0})), ((object) (((bool) (false) )) )).delay(((double) (this.step(6, new global::haxe.lang.Null<bool>(((bool) (true) ), ((bool) (true) )))) )).ease(global::motion.easing.Quad.get_easeOut());
            // The _whitehex tween during stage 7, from 26 to 32 seconds. One target value is
            // _whitehex.x plus 500, where x is read now, at scheduling time.
            global::motion.Actuate.tween(((object) (this._whitehex) ), ((double) (this.step(7, default(global::haxe.lang.Null<bool>)))), new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{120, 435538568}), new global::Array<double>(new double[]{this._whitehex.x + 500.0, ( ( (float) (global::com.fennono.games.spaceblocks.Settings.STAGE_W) ) * 2.0f )})), ((object) (((bool) (false) )) )).delay(((double) (this.step(7, new global::haxe.lang.Null<bool>(((bool) (true) ), ((bool) (true) )))) )).ease(global::motion.easing.Quad.get_easeIn()).onUpdate(new global::haxe.lang.Closure(this._whitehex, "render", 86600534), default(object));
            // The text tween fills the last stage, from 32 to 35 seconds.
            global::motion.Actuate.tween(((object) (this._text) ), ((double) (this.step(8, default(global::haxe.lang.Null<bool>)))), new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{563521374}), new global::Array<double>(new double[]{1.0})), ((object) (((bool) (false) )) )).delay(((double) (this.step(8, new global::haxe.lang.Null<bool>(((bool) (true) ), ((bool) (true) )))) )).ease(global::motion.easing.Quad.get_easeIn());
        }
        
        
        /// <summary>
        /// After hiding, stops the ending sound and restarts the music that handleShowComplete
        /// stopped.
        /// </summary>
        public override void handleHideComplete() {
            base.handleHideComplete();
            global::com.fennono.games.spaceblocks.managers.SoundManager.stop(global::com.fennono.games.spaceblocks.Sfx.ending);
            global::com.fennono.games.spaceblocks.managers.SoundManager.startMusic();
        }
        
        
        /// <summary>
        /// Runs when the second _white tween completes; from then on _whitehex shows in place of
        /// _white.
        /// </summary>
        public virtual void startWhiteHex() {
            this._whitehex.visible = ((bool) (true) );
            this._white.visible = ((bool) (false) );
        }
        
        
        /// <summary>
        /// Reflective setter for this class's fields by name hash. steps accepts an untyped array
        /// and casts it to an array of doubles.
        /// </summary>
        public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 68058023:
                    {
                        this.steps = ((global::Array<double>) (global::Array<object>.__hx_cast<double>(((global::Array) (value) ))) );
                        return value;
                    }
                    
                    
                    case 714892:
                    {
                        this._text = ((global::psm.text.TextField) (value) );
                        return value;
                    }
                    
                    
                    case 1058703324:
                    {
                        this._hex = ((global::com.fennono.games.spaceblocks.gui.ending.HexagonMonolith) (value) );
                        return value;
                    }
                    
                    
                    case 1168413162:
                    {
                        this._white = ((global::com.fennono.games.spaceblocks.Renderable) (value) );
                        return value;
                    }
                    
                    
                    case 1271349041:
                    {
                        this._whitehex = ((global::com.fennono.games.spaceblocks.gui.ending.HexagonMonolith) (value) );
                        return value;
                    }
                    
                    
                    case 2146614178:
                    {
                        this._stars = ((global::com.fennono.games.spaceblocks.renderers.StarfieldRenderer) (value) );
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
        /// Reflective getter: methods come back as closures bound to this instance, and other
        /// hashes go to the base class.
        /// </summary>
        public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 148136500:
                    {
                        return new global::haxe.lang.Closure(this, "startWhiteHex", 148136500);
                    }
                    
                    
                    case 250097507:
                    {
                        return new global::haxe.lang.Closure(this, "handleHideComplete", 250097507);
                    }
                    
                    
                    case 714892:
                    {
                        return this._text;
                    }
                    
                    
                    case 1058703324:
                    {
                        return this._hex;
                    }
                    
                    
                    case 1168413162:
                    {
                        return this._white;
                    }
                    
                    
                    case 1271349041:
                    {
                        return this._whitehex;
                    }
                    
                    
                    case 1280496893:
                    {
                        return new global::haxe.lang.Closure(this, "show", 1280496893);
                    }
                    
                    
                    case 1281091404:
                    {
                        return new global::haxe.lang.Closure(this, "step", 1281091404);
                    }
                    
                    
                    case 1453817788:
                    {
                        return new global::haxe.lang.Closure(this, "handleResize", 1453817788);
                    }
                    
                    
                    case 1724402127:
                    {
                        return new global::haxe.lang.Closure(this, "reset", 1724402127);
                    }
                    
                    
                    case 2037383838:
                    {
                        return new global::haxe.lang.Closure(this, "handleShowComplete", 2037383838);
                    }
                    
                    
                    case 2146614178:
                    {
                        return this._stars;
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
        /// Reflective call by hash. step and reset are called directly, while show, handleResize
        /// and the two transition handlers go through Runtime.slowCallField.
        /// </summary>
        public override object __hx_invokeField(string field, int hash, global::Array dynargs) {
            switch (hash) {
                case 148136500:
                {
                    this.startWhiteHex();
                    break;
                }
                
                
                case 250097507:
                case 1280496893:
                case 1453817788:
                case 2037383838:
                {
                    return global::haxe.lang.Runtime.slowCallField(this, field, dynargs);
                }
                
                
                case 1281091404:
                {
                    return this.step(global::haxe.lang.Runtime.toInt(dynargs[0]), global::haxe.lang.Null<object>.ofDynamic<bool>(dynargs[1]));
                }
                
                
                case 1724402127:
                {
                    this.reset();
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
        /// Adds this class's field names before the base class adds its own.
        /// </summary>
        public override void __hx_getFields(global::Array<object> baseArr) {
            baseArr.push("steps");
            baseArr.push("_text");
            baseArr.push("_white");
            baseArr.push("_whitehex");
            baseArr.push("_hex");
            baseArr.push("_stars");
            base.__hx_getFields(baseArr);
        }
        
        
        /// <summary>
        /// Starfield behind everything; reset centres it and sets its radius and a flattened
        /// scaleY.
        /// </summary>
        public global::com.fennono.games.spaceblocks.renderers.StarfieldRenderer _stars;
        
        public global::com.fennono.games.spaceblocks.gui.ending.HexagonMonolith _hex;
        
        /// <summary>
        /// White hexagon that takes over from _white at 22 seconds into the timeline.
        /// </summary>
        public global::com.fennono.games.spaceblocks.gui.ending.HexagonMonolith _whitehex;
        
        /// <summary>
        /// A 1 by 1 white rectangle whose size comes entirely from its scale.
        /// </summary>
        public global::com.fennono.games.spaceblocks.Renderable _white;
        
        public global::psm.text.TextField _text;
        
        /// <summary>
        /// Stage lengths in seconds. Changing one entry shifts every later start time that step
        /// returns.
        /// </summary>
        public global::Array<double> steps;
    }
}
