/*
 * A TextButton variant that slides in its optional icon and label with tweens staggered by its
 * index, and that tracks an enabled flag. The constructor fills defaults and hands construction to
 * the TextButton helper, with icon x offset 0 and default paddings. show runs the base show first.
 * For a non-instant show it then resets the text and icon positions, and in both cases it tweens
 * them in. The enabled flag sets buttonMode when set and the text alpha used by the next show.
 */
using haxe.lang;
using motion;
using motion.actuators;
using motion.easing;
using psm.text;
using System;

namespace com.fennono.games.spaceblocks.gui.elements{
	public class BarTextButton : global::com.fennono.games.spaceblocks.gui.elements.TextButton{

        /// <summary>
        /// Position in a group. A non-instant show delays its tweens by index × 0.2 seconds, e.g.
        /// index 3 waits 0.6 s.
        /// </summary>
        public int index;

        /// <summary>
        /// Backing field for enabled; writing it directly leaves buttonMode unchanged.
        /// </summary>
        public bool _enabled;

        public BarTextButton(global::haxe.lang.EmptyObject empty) :  base(global::haxe.lang.EmptyObject.EMPTY) { unchecked {  }}
		
		public BarTextButton(string text, int color, Null<int> textSize, string iconName, Null<int> iconOffsetY) : base(global::haxe.lang.EmptyObject.EMPTY){
unchecked {global::com.fennono.games.spaceblocks.gui.elements.BarTextButton.__hx_ctor_com_fennono_games_spaceblocks_gui_elements_BarTextButton(this, text, color, textSize, iconName, iconOffsetY); }}

        /// <summary>
        /// _enabled and index are set before the TextButton helper runs. Defaults are resolved
        /// first: null iconOffsetY becomes 0, null iconName becomes empty (meaning no icon), and
        /// null textSize becomes 28.
        /// </summary>
        public static void __hx_ctor_com_fennono_games_spaceblocks_gui_elements_BarTextButton(global::com.fennono.games.spaceblocks.gui.elements.BarTextButton __temp_me110, string text, int color, Null<int> textSize, string iconName, Null<int> iconOffsetY){
unchecked {
 {
            __temp_me110._enabled = true;
            __temp_me110.index = 0;
            int iconOffsetYRef = global::haxe.lang.Runtime.eq(iconOffsetY.toDynamic(), default(global::haxe.lang.Null<int>).toDynamic()) ? 0 : iconOffsetY.@value;
            if (string.Equals(((string) (iconName) ), default(string))) {
                iconName = "";
            }
            int textSizeRef = global::haxe.lang.Runtime.eq(textSize.toDynamic(), default(global::haxe.lang.Null<int>).toDynamic()) ? 28 : textSize.@value;
            global::com.fennono.games.spaceblocks.gui.elements.TextButton.__hx_ctor_com_fennono_games_spaceblocks_gui_elements_TextButton(__temp_me110, ((string) (text) ), ((int) (color) ), new global::haxe.lang.Null<int>(textSizeRef, true), ((string) (iconName) ), new global::haxe.lang.Null<int>(0, true), new global::haxe.lang.Null<int>(iconOffsetYRef, true), default(global::haxe.lang.Null<double>), default(global::haxe.lang.Null<double>));
        }}}

        public static new object __hx_createEmpty(){
unchecked { return new global::com.fennono.games.spaceblocks.gui.elements.BarTextButton(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) )); }}
		
		public static new object __hx_create(global::Array arr){
unchecked { return new global::com.fennono.games.spaceblocks.gui.elements.BarTextButton(global::haxe.lang.Runtime.toString(arr[0]), global::haxe.lang.Runtime.toInt(arr[1]), global::haxe.lang.Null<object>.ofDynamic<int>(arr[2]), global::haxe.lang.Runtime.toString(arr[3]), global::haxe.lang.Null<object>.ofDynamic<int>(arr[4])); }}
		
		
		public override void show(Null<bool> instant){
unchecked {
            // animate is true only when instant is non-null and true; the same value is passed on
            // to the base show.
            bool animate = ( ! ( global::haxe.lang.Runtime.eq(instant.toDynamic(), default(global::haxe.lang.Null<bool>).toDynamic()) ) ) && instant.@value;
            base.show(new global::haxe.lang.Null<bool>(animate, true));
            // start is 30 with an icon and 0 without; the text tween ends at this value.
            int start = this.icon == default(global::com.fennono.games.spaceblocks.Renderable) ? 0 : 30;
            if (( ! ( animate ) )) {
                // When animate is false, the text starts 60 right of start at alpha 0, and the
                // icon starts at x 60 at alpha 0. The tweens then carry them toward start and 0.
                this.textfield.set_x(( start + 60 ));
                this.textfield.set_alpha(0d);
                if (this.icon != default(global::com.fennono.games.spaceblocks.Renderable)) {
                    this.icon.set_x(60d);
                }
                if (this.icon != default(global::com.fennono.games.spaceblocks.Renderable)) {
                    this.icon.set_alpha(0d);
                }
            }
            // A disabled button settles at 0.6 instead of 1.
            double textAlpha = 1d;
            if (( ! ( this.get_enabled() ) )) {
                textAlpha = 0.6;
            }
            global::psm.text.TextField __temp_odecl54 = this.textfield;
            // 0.01 s when animate is true, 1 s otherwise. The delay is likewise 0 or index × 0.2.
            double __temp_odecl55 = animate ? 0.01 : 1d;
            global::Array<int> __temp_ofield66 = new global::Array<int>(new int[]{});
            global::Array<object> __temp_ofield67 = new global::Array<object>(new object[]{});
            global::Array<int> __temp_ofield68 = new global::Array<int>(new int[]{120, 563521374});
            global::Array<double> __temp_ofield69 = new global::Array<double>(new double[]{((double) (start) ), ((double) (textAlpha) )});
            global::motion.Actuate.tween(__temp_odecl54, __temp_odecl55, new global::haxe.lang.DynamicObject(__temp_ofield66, __temp_ofield67, __temp_ofield68, __temp_ofield69), default(object)).@ease(global::motion.easing.Quad.get_easeOut()).autoVisible(new haxe.lang.Null<bool>(true, true)).onComplete(new global::haxe.lang.Closure(this, "handleShowComplete", 2037383838), default(global::Array)).delay(animate ? 0d : ((double) (this.index) ) * 0.2);
            // With an icon, handleShowComplete is attached to both this tween and the text tween.
            if (this.icon != default(global::com.fennono.games.spaceblocks.Renderable)) {
                global::com.fennono.games.spaceblocks.Renderable __temp_odecl57 = this.icon;
                double __temp_odecl58 = animate ? 0.01 : 1d;
                global::Array<int> __temp_ofield70 = new global::Array<int>(new int[]{});
                global::Array<object> __temp_ofield71 = new global::Array<object>(new object[]{});
                global::Array<int> __temp_ofield72 = new global::Array<int>(new int[]{120, 563521374});
                global::Array<double> __temp_ofield73 = new global::Array<double>(new double[]{((double) (0) ), ((double) (textAlpha) )});
                global::motion.Actuate.tween(__temp_odecl57, __temp_odecl58, new global::haxe.lang.DynamicObject(__temp_ofield70, __temp_ofield71, __temp_ofield72, __temp_ofield73), default(object)).@ease(global::motion.easing.Quad.get_easeOut()).autoVisible(new haxe.lang.Null<bool>(true, true)).onComplete(new global::haxe.lang.Closure(this, "handleShowComplete", 2037383838), default(global::Array)).delay(animate ? 0d : ((double) (this.index) ) * 0.2);
            }
        }}

        public virtual bool get_enabled(){
unchecked {
            return this._enabled;
        }}

        /// <summary>
        /// Also sets buttonMode. The text alpha only changes at the next show.
        /// </summary>
        public virtual bool set_enabled(bool value){
unchecked {
            this._enabled = value;
            this.buttonMode = value;
            return value;
        }}

        /// <summary>
        /// Float path for writing index; the double is cast to int, dropping any fraction.
        /// </summary>
        public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties){
unchecked {
            switch (hash) {
                case 1041537810:
                {
                    this.index = ((int) (value) );
                    return value;
                }
                
                
                default:
                {
                    return base.__hx_setField_f(field, hash, value, handleProperties);
                }
                
            }
            
        }}

        /// <summary>
        /// The enabled hash goes through set_enabled so buttonMode follows it; the _enabled hash
        /// writes the field alone.
        /// </summary>
        public override object __hx_setField(string @field, int hash, object value, bool handleProperties){
unchecked {
            switch (hash) {
                case 938040834:
                {
                    this._enabled = ((bool) (value) );
                    return value;
                }
                
                
                case 2117141633:
                {
                    this.set_enabled(((bool) (value) ));
                    return value;
                }
                
                
                case 1041537810:
                {
                    this.index = ((int) (global::haxe.lang.Runtime.toInt(value)) );
                    return value;
                }
                
                
                default:
                {
                    return base.__hx_setField(field, hash, value, handleProperties);
                }
                
            }
            
        }}

        /// <summary>
        /// enabled is read through get_enabled; the other cases return closures or raw fields.
        /// </summary>
        public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties){
unchecked {
            switch (hash) {
                case 244870052:
                {
                    return new global::haxe.lang.Closure(this, "set_enabled", 244870052);
                }
                
                
                case 69952664:
                {
                    return new global::haxe.lang.Closure(this, "get_enabled", 69952664);
                }
                
                
                case 1280496893:
                {
                    return new global::haxe.lang.Closure(this, "show", 1280496893);
                }
                
                
                case 938040834:
                {
                    return this._enabled;
                }
                
                
                case 2117141633:
                {
                    return this.get_enabled();
                }
                
                
                case 1041537810:
                {
                    return this.index;
                }
                
                
                default:
                {
                    return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                }
                
            }
            
        }}

        /// <summary>
        /// Float path for reading index.
        /// </summary>
        public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties){
unchecked {
            switch (hash) {
                case 1041537810:
                {
                    return this.index;
                }
                
                
                default:
                {
                    return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
                }
                
            }
            
        }}

        /// <summary>
        /// show goes through the runtime's by-name call; the two accessors are called directly.
        /// </summary>
        public override object __hx_invokeField(string @field, int hash, global::Array dynargs){
unchecked {
            switch (hash) {
                case 1280496893:
                {
                    return ((object) (global::haxe.lang.Runtime.slowCallField(this, field, dynargs)) );
                }
                
                
                case 244870052:
                {
                    return this.set_enabled(((bool) (dynargs[0]) ));
                }
                
                
                case 69952664:
                {
                    return this.get_enabled();
                }
                
                
                default:
                {
                    return base.__hx_invokeField(field, hash, dynargs);
                }
                
            }
            
        }}

        /// <summary>
        /// Lists enabled as a field next to its backing field _enabled.
        /// </summary>
        public override void __hx_getFields(global::Array<object> baseArr){
unchecked {
            baseArr.push("_enabled");
            baseArr.push("enabled");
            baseArr.push("index");
            base.__hx_getFields(baseArr);
        }}

    }
}
