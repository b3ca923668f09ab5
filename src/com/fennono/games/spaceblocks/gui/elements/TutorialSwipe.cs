/*
 * Shows a looping swipe hint that slides a two-part sprite between the horizontal positions
 * TaskPicker gives for two task types. swipe works out the two endpoints and a duration based on
 * distance, then starts an Actuate tween that drives progress from 0 to 1. Each tween update calls
 * update, which turns progress into position and fade. stop clears the tween, hides the hint and
 * zeroes the endpoints, and get_hasSwipe reads those zeroes as no swipe. A stage resize listener
 * reruns the current swipe with force, so a visible hint reads its endpoints again.
 */
namespace com.fennono.games.spaceblocks.gui.elements {
    using com.fennono.games.spaceblocks.tasks;
    using haxe.lang;
    using motion;
    using motion.easing;
    using psm.events;
    using System;
    
    /// <summary>
    /// A display object whose from, to and four coordinates are shared by swipe, update, stop and
    /// get_hasSwipe.
    /// </summary>
    public class TutorialSwipe : Renderable {
        /// <summary>
        /// Skips all setup, so center and trail stay null, and update or swipe would fail on them
        /// until they are assigned.
        /// </summary>
        public TutorialSwipe(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
        }
        
        
        /// <summary>
        /// Normal constructor; all setup lives in the static helper below.
        /// </summary>
        public TutorialSwipe() : base(global::haxe.lang.EmptyObject.EMPTY) {
            global::com.fennono.games.spaceblocks.gui.elements.TutorialSwipe.__hx_ctor_com_fennono_games_spaceblocks_gui_elements_TutorialSwipe(this);
        }
        
        
        /// <summary>
        /// Runs the Renderable setup on the same instance first, then builds both child sprites and
        /// leaves the hint hidden and reset.
        /// </summary>
        public static void __hx_ctor_com_fennono_games_spaceblocks_gui_elements_TutorialSwipe(TutorialSwipe __temp_me128) {
            global::com.fennono.games.spaceblocks.Renderable.__hx_ctor_com_fennono_games_spaceblocks_Renderable(((global::com.fennono.games.spaceblocks.Renderable) (__temp_me128) ));
            __temp_me128.center = new global::com.fennono.games.spaceblocks.Renderable();
            __temp_me128.center.renderer.drawTexturedRectFixedSize(((string) ("tutorial-swipe-center") ), ((double) (-30.0) ), ((double) (-28.0) ));
            __temp_me128.trail = new global::com.fennono.games.spaceblocks.Renderable();
            __temp_me128.trail.renderer.drawTexturedRectFixedSize(((string) ("tutorial-swipe-trail") ), ((double) (-124.0) ), ((double) (-4.0) ));
            // trail is added before center, so center is drawn on top of it.
            __temp_me128.addChild(((global::psm.display.Sprite) (__temp_me128.trail) ));
            __temp_me128.addChild(((global::psm.display.Sprite) (__temp_me128.center) ));
            // Input is turned off on the hint and its children, so it never catches clicks or
            // touches aimed at what lies beneath.
            __temp_me128.mouseEnabled = ((bool) (false) );
            __temp_me128.mouseChildren = ((bool) (false) );
            __temp_me128.visible = ((bool) (false) );
            // stop(true) sets from and to to idle and every coordinate to 0. So get_hasSwipe
            // starts false, and a first swipe with any pair other than idle to idle is not skipped
            // as a repeat.
            __temp_me128.stop(new global::haxe.lang.Null<bool>(((bool) (true) ), ((bool) (true) )));
            // The listener reaches handleResize through the name and hash that __hx_invokeField
            // below resolves.
            global::psm.Lib.current.get_stage().addEventListener(global::psm.events.Event.RESIZE, new global::haxe.lang.Closure(__temp_me128, "handleResize", 1453817788));
        }
        
        
        /// <summary>
        /// Creates an instance without running setup, for reflective creation.
        /// </summary>
        public static new object __hx_createEmpty() {
            return new global::com.fennono.games.spaceblocks.gui.elements.TutorialSwipe(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
        }
        
        
        /// <summary>
        /// Reflective creation ignores arr and runs the full setup.
        /// </summary>
        public static new object __hx_create(global::Array arr) {
            return new global::com.fennono.games.spaceblocks.gui.elements.TutorialSwipe();
        }
        
        
        /// <summary>
        /// Only a visible hint is restarted. force makes swipe read the endpoints again and
        /// restart, even though from and to have not changed.
        /// </summary>
        public virtual void handleResize(global::psm.events.Event e) {
            if (!(this.visible)) {
                return;
            }
            
            this.swipe(((global::com.fennono.games.spaceblocks.tasks.TaskType) (this.from) ), ((global::com.fennono.games.spaceblocks.tasks.TaskType) (this.to) ), ((global::haxe.lang.Null<bool>) (new global::haxe.lang.Null<bool>(((bool) (true) ), ((bool) (true) ))) ));
        }
        
        
        /// <summary>
        /// force is optional, and null counts as false. Without force, a call with the same from
        /// and to as the current swipe returns early, so the running loop is not restarted from its
        /// beginning.
        /// </summary>
        public virtual void swipe(global::com.fennono.games.spaceblocks.tasks.TaskType from, global::com.fennono.games.spaceblocks.tasks.TaskType to, global::haxe.lang.Null<bool> force) {
            object force1 = force.toDynamic();
            bool tmp;
            global::haxe.lang.Null<bool> tmp1 = ((global::haxe.lang.Null<bool>) (default(global::haxe.lang.Null<bool>)) );
            tmp1 = tmp1;
            // tmp is true only when force is non-null and true.
            tmp = !(object.Equals(force1, ((object) (tmp1.toDynamic()) ))) && ((bool) (force.value) );
            if (!(tmp) && this.from == from && this.to == to) {
                return;
            }
            
            this.from = from;
            this.to = to;
            // Both ends take the same Y from TaskPicker.getSwipeY, so the path is horizontal.
            this.fromX = global::com.fennono.games.spaceblocks.gui.TaskPicker.getSwipeX(((global::com.fennono.games.spaceblocks.tasks.TaskType) (from) ));
            this.fromY = global::com.fennono.games.spaceblocks.gui.TaskPicker.getSwipeY();
            this.toX = global::com.fennono.games.spaceblocks.gui.TaskPicker.getSwipeX(((global::com.fennono.games.spaceblocks.tasks.TaskType) (to) ));
            this.toY = global::com.fennono.games.spaceblocks.gui.TaskPicker.getSwipeY();
            // The duration in seconds is the path length divided by 100. With fromX 100 and toX
            // 400 at the same Y, the distance is 300 and the duration 3. When both types map to
            // the same X, the duration is 0.
            this.duration = ((double) (global::System.Math.Sqrt(((double) ((((double) (((this.fromX - this.toX))) ) * ((double) (((this.fromX - this.toX))) )) + (((double) (((this.fromY - this.toY))) ) * ((double) (((this.fromY - this.toY))) ))) )) ) / 100.0);
            // trail faces right (scaleX 1) when the move goes right. Otherwise it is mirrored
            // (scaleX -1), and that includes the case where toX equals fromX.
            this.trail.set_scaleX(((double) (this.toX > this.fromX ? 1.0 : ( -1.0 )) ));
            // The earlier loop must be cancelled before progress is reset, or the old tween would
            // keep writing progress.
            this.clearTweens();
            this.visible = ((bool) (true) );
            this.progress = ((double) (0.0) );
            // The property map sets the field hashed 103479213, which __hx_setField_f maps to
            // progress, to 1. Each frame calls update, the curve is a quadratic ease in-out, and
            // the tween repeats 999 times, so the hint loops until something clears it.
            global::motion.Actuate.tween(((object) (this) ), ((double) (this.duration) ), new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{103479213}), new global::Array<double>(new double[]{1.0})), default(object)).onUpdate(new global::haxe.lang.Closure(this, "update", 117802505), default(object)).ease(global::motion.easing.Quad.get_easeInOut()).repeat(new global::haxe.lang.Null<int>(((int) (999) ), ((bool) (true) )));
        }
        
        
        /// <summary>
        /// Returns the hint to its idle state. from and to go back to idle and the coordinates to
        /// 0, so get_hasSwipe returns false afterwards.
        /// </summary>
        public virtual void stop(global::haxe.lang.Null<bool> stopRepeat) {
            object stopRepeat1 = stopRepeat.toDynamic();
            bool tmp;
            global::haxe.lang.Null<bool> tmp1 = ((global::haxe.lang.Null<bool>) (default(global::haxe.lang.Null<bool>)) );
            tmp1 = tmp1;
            tmp = object.Equals(stopRepeat1, ((object) (tmp1.toDynamic()) )) || ((bool) (stopRepeat.value) );
            // Clearing the tween first stops update from running against the zeroed coordinates.
            this.clearTweens();
            this.visible = ((bool) (false) );
            this.@from = global::com.fennono.games.spaceblocks.tasks.TaskType.idle;
            this.to = global::com.fennono.games.spaceblocks.tasks.TaskType.idle;
            this.fromX = ((double) (0.0) );
            this.fromY = ((double) (0.0) );
            this.toX = ((double) (0.0) );
            this.toY = ((double) (0.0) );
        }
        
        
        /// <summary>
        /// Called on each tween update; it linearly interpolates the position between the endpoints
        /// by progress. With fromX 100, toX 400 and progress 0.25, x is 175.
        /// </summary>
        public virtual void update() {
            this.set_x(((double) (this.fromX + (((this.toX - this.fromX)) * ((double) (this.progress) ))) ));
            this.set_y(((double) (this.fromY + (((this.toY - this.fromY)) * ((double) (this.progress) ))) ));
            // In the first half both parts fade in, center four times faster and trail twice as
            // fast. At progress 0.25 center alpha is 1 and trail alpha is 0.5.
            if (this.progress < 0.5) {
                this.center.set_alpha(((double) (global::System.Math.Min(((double) (((double) (this.progress) ) * 4.0) ), ((double) (1.0) ))) ));
                this.trail.set_alpha(((double) (global::System.Math.Min(((double) (((double) (this.progress) ) * 2.0) ), ((double) (1.0) ))) ));
            }
            else {
                // In the second half, center fades out at eight times (1 - progress) and trail at
                // twice it. At progress 0.9 center is 0.8 and trail 0.2. Both halves give alpha 1
                // around progress 0.5, so switching branch causes no jump.
                this.center.set_alpha(((double) (global::System.Math.Min(((double) (((double) (((1.0 - this.progress))) ) * 8.0) ), ((double) (1.0) ))) ));
                this.trail.set_alpha(((double) (global::System.Math.Min(((double) (((double) (((1.0 - this.progress))) ) * 2.0) ), ((double) (1.0) ))) ));
            }
        }
        
        
        /// <summary>
        /// A swipe counts only when all four coordinates are nonzero. stop sets them all to 0, and
        /// an endpoint that falls exactly on 0 also reads as no swipe.
        /// </summary>
        public virtual bool get_hasSwipe() {
            return this.fromX != 0.0 && this.fromY != 0.0 && this.toX != 0.0 && this.toY != 0.0;
        }
        
        
        /// <summary>
        /// Starts a zero-length tween with no properties on this object. Actuate's default
        /// overwrite replaces tweens already running on the same target, which cancels the looping
        /// progress tween.
        /// </summary>
        public virtual void clearTweens() {
            global::motion.Actuate.tween(((object) (this) ), ((double) (0.0) ), default(object), default(object));
        }
        
        
        /// <summary>
        /// Reflective setter for the double fields, matched by the hash of the field name. Values
        /// are stored and returned as given, and unknown hashes go to the base class.
        /// </summary>
        public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 103479213:
                    {
                        this.progress = ((double) (value) );
                        return ((double) (value) );
                    }
                    
                    
                    case 5793405:
                    {
                        this.toX = ((double) (value) );
                        return ((double) (value) );
                    }
                    
                    
                    case 5793406:
                    {
                        this.toY = ((double) (value) );
                        return ((double) (value) );
                    }
                    
                    
                    case 109975470:
                    {
                        this.fromX = ((double) (value) );
                        return ((double) (value) );
                    }
                    
                    
                    case 109975471:
                    {
                        this.fromY = ((double) (value) );
                        return ((double) (value) );
                    }
                    
                    
                    case 344854356:
                    {
                        this.duration = ((double) (value) );
                        return ((double) (value) );
                    }
                    
                    
                    default:
                    {
                        return base.__hx_setField_f(field, hash, value, handleProperties);
                    }
                    
                }
                
            }
        }
        
        
        public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 25979:
                    {
                        this.to = ((global::com.fennono.games.spaceblocks.tasks.TaskType) (value) );
                        return value;
                    }
                    
                    
                    case 98248149:
                    {
                        this.center = ((global::com.fennono.games.spaceblocks.Renderable) (value) );
                        return value;
                    }
                    
                    
                    case 103479213:
                    {
                        this.progress = global::haxe.lang.Runtime.toDouble(value);
                        return value;
                    }
                    
                    
                    case 5793405:
                    {
                        this.toX = global::haxe.lang.Runtime.toDouble(value);
                        return value;
                    }
                    
                    
                    case 5793406:
                    {
                        this.toY = global::haxe.lang.Runtime.toDouble(value);
                        return value;
                    }
                    
                    
                    case 109975470:
                    {
                        this.fromX = global::haxe.lang.Runtime.toDouble(value);
                        return value;
                    }
                    
                    
                    case 109975471:
                    {
                        this.fromY = global::haxe.lang.Runtime.toDouble(value);
                        return value;
                    }
                    
                    
                    case 344854356:
                    {
                        this.duration = global::haxe.lang.Runtime.toDouble(value);
                        return value;
                    }
                    
                    
                    case 371168198:
                    {
                        this.trail = ((global::com.fennono.games.spaceblocks.Renderable) (value) );
                        return value;
                    }
                    
                    
                    case 1136829802:
                    {
                        this.@from = ((global::com.fennono.games.spaceblocks.tasks.TaskType) (value) );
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
        /// Reflective getter: fields return their values, hasSwipe is computed through
        /// get_hasSwipe, and methods come back as closures bound to this instance.
        /// </summary>
        public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 25979:
                    {
                        return this.to;
                    }
                    
                    
                    case 98248149:
                    {
                        return this.center;
                    }
                    
                    
                    case 101525626:
                    {
                        return new global::haxe.lang.Closure(this, "swipe", 101525626);
                    }
                    
                    
                    case 103479213:
                    {
                        return this.progress;
                    }
                    
                    
                    case 117802505:
                    {
                        return new global::haxe.lang.Closure(this, "update", 117802505);
                    }
                    
                    
                    case 5793405:
                    {
                        return this.toX;
                    }
                    
                    
                    case 5793406:
                    {
                        return this.toY;
                    }
                    
                    
                    case 109975470:
                    {
                        return this.fromX;
                    }
                    
                    
                    case 109975471:
                    {
                        return this.fromY;
                    }
                    
                    
                    case 308638400:
                    {
                        return this.get_hasSwipe();
                    }
                    
                    
                    case 344854356:
                    {
                        return this.duration;
                    }
                    
                    
                    case 371168198:
                    {
                        return this.trail;
                    }
                    
                    
                    case 1024557333:
                    {
                        return new global::haxe.lang.Closure(this, "clearTweens", 1024557333);
                    }
                    
                    
                    case 1136829802:
                    {
                        return this.@from;
                    }
                    
                    
                    case 1199515337:
                    {
                        return new global::haxe.lang.Closure(this, "get_hasSwipe", 1199515337);
                    }
                    
                    
                    case 1281093634:
                    {
                        return new global::haxe.lang.Closure(this, "stop", 1281093634);
                    }
                    
                    
                    case 1453817788:
                    {
                        return new global::haxe.lang.Closure(this, "handleResize", 1453817788);
                    }
                    
                    
                    default:
                    {
                        return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                    }
                    
                }
                
            }
        }
        
        
        /// <summary>
        /// Returns the numeric fields as double without boxing; other hashes go to the base class.
        /// </summary>
        public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 103479213:
                    {
                        return this.progress;
                    }
                    
                    
                    case 5793405:
                    {
                        return this.toX;
                    }
                    
                    
                    case 5793406:
                    {
                        return this.toY;
                    }
                    
                    
                    case 109975470:
                    {
                        return this.fromX;
                    }
                    
                    
                    case 109975471:
                    {
                        return this.fromY;
                    }
                    
                    
                    case 344854356:
                    {
                        return this.duration;
                    }
                    
                    
                    default:
                    {
                        return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
                    }
                    
                }
                
            }
        }
        
        
        /// <summary>
        /// Calls a method by hash with arguments from dynargs. swipe and stop take their optional
        /// bool through Null.ofDynamic, so a null argument becomes an absent value. Void methods
        /// return null, and get_hasSwipe returns its bool.
        /// </summary>
        public override object __hx_invokeField(string field, int hash, global::Array dynargs) {
            switch (hash) {
                case 101525626:
                {
                    this.swipe(((global::com.fennono.games.spaceblocks.tasks.TaskType) (dynargs[0]) ), ((global::com.fennono.games.spaceblocks.tasks.TaskType) (dynargs[1]) ), global::haxe.lang.Null<object>.ofDynamic<bool>(dynargs[2]));
                    break;
                }
                
                
                case 117802505:
                {
                    this.update();
                    break;
                }
                
                
                case 1024557333:
                {
                    this.clearTweens();
                    break;
                }
                
                
                case 1199515337:
                {
                    return this.get_hasSwipe();
                }
                
                
                case 1281093634:
                {
                    this.stop(global::haxe.lang.Null<object>.ofDynamic<bool>(dynargs[0]));
                    break;
                }
                
                
                case 1453817788:
                {
                    this.handleResize(((global::psm.events.Event) (dynargs[0]) ));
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
        /// Adds this class's field names, including the hasSwipe property, before the base class
        /// adds its own.
        /// </summary>
        public override void __hx_getFields(global::Array<object> baseArr) {
            baseArr.push("progress");
            baseArr.push("hasSwipe");
            baseArr.push("duration");
            baseArr.push("toY");
            baseArr.push("toX");
            baseArr.push("fromY");
            baseArr.push("fromX");
            baseArr.push("to");
            baseArr.push("from");
            baseArr.push("trail");
            baseArr.push("center");
            base.__hx_getFields(baseArr);
        }
        
        
        /// <summary>
        /// Child sprite drawn with the swipe-center texture; update fades it faster than trail.
        /// </summary>
        public global::com.fennono.games.spaceblocks.Renderable center;
        
        /// <summary>
        /// Child sprite drawn with the trail texture; swipe mirrors it to face the direction of
        /// travel.
        /// </summary>
        public global::com.fennono.games.spaceblocks.Renderable trail;
        
        /// <summary>
        /// Task type the current swipe starts from; idle after stop.
        /// </summary>
        public global::com.fennono.games.spaceblocks.tasks.TaskType @from;
        
        public global::com.fennono.games.spaceblocks.tasks.TaskType to;
        
        /// <summary>
        /// Endpoint coordinates from TaskPicker. All four are 0 after stop, which get_hasSwipe
        /// reads as no swipe.
        /// </summary>
        public double fromX;
        
        public double fromY;
        
        public double toX;
        
        public double toY;
        
        /// <summary>
        /// Seconds per pass of the loop, set by swipe from the path length.
        /// </summary>
        public double duration;
        
        /// <summary>
        /// Tweened from 0 to 1 on each pass; update maps it to position and alpha.
        /// </summary>
        public double progress;
    }
}
