/*
 * A clickable button made of a text field and an optional icon image. Its click area is recomputed
 * from the text size each time the text is set. The constructor helper resolves defaults for its
 * optional arguments, builds the children, and then calls set_text, which needs padding, textfield
 * and the text's x position already in place. setVisible calls show or hide only when the wanted
 * visibility differs from the current one. The __hx_ methods expose fields by name hash, with text
 * routed through get_text and set_text.
 */
using com.fennono.games.spaceblocks.managers;
using haxe.lang;
using psm.text;
using System;

namespace com.fennono.games.spaceblocks.gui.elements{
	public class TextButton : global::com.fennono.games.spaceblocks.gui.GUIBase{

        public static double PADDING = 20;
		public global::psm.text.TextField textfield;

        /// <summary>
        /// Margin added on every side of the click box by set_text; it must be set before the first
        /// set_text.
        /// </summary>
        public double padding;
		/// <summary>
		/// Null when no icon name is given; subclasses check it for null.
		/// </summary>
		public global::com.fennono.games.spaceblocks.Renderable icon;

        public TextButton(global::haxe.lang.EmptyObject empty) :  base(global::haxe.lang.EmptyObject.EMPTY) { unchecked {  }}
		
		public TextButton(string text, int color, Null<int> textSize, string iconName, Null<int> iconOffsetX, Null<int> iconOffsetY, Null<double> iconPaddingX, Null<double> padding) : base(global::haxe.lang.EmptyObject.EMPTY){
unchecked {global::com.fennono.games.spaceblocks.gui.elements.TextButton.__hx_ctor_com_fennono_games_spaceblocks_gui_elements_TextButton(this, text, color, textSize, iconName, iconOffsetX, iconOffsetY, iconPaddingX, padding); }}

        /// <summary>
        /// Defaults: padding 20, icon x padding 7, both icon offsets 0 and text size 28. A null
        /// icon name becomes empty, which means no icon.
        /// </summary>
        public static void __hx_ctor_com_fennono_games_spaceblocks_gui_elements_TextButton(global::com.fennono.games.spaceblocks.gui.elements.TextButton __temp_me106, string text, int color, Null<int> textSize, string iconName, Null<int> iconOffsetX, Null<int> iconOffsetY, Null<double> iconPaddingX, Null<double> padding){
unchecked {
 {
            double paddingRef = global::haxe.lang.Runtime.eq(padding.toDynamic(), default(global::haxe.lang.Null<double>).toDynamic()) ? 20 : padding.@value;
            double iconPaddingXRef = global::haxe.lang.Runtime.eq(iconPaddingX.toDynamic(), default(global::haxe.lang.Null<double>).toDynamic()) ? 7 : iconPaddingX.@value;
            int iconOffsetYRef = global::haxe.lang.Runtime.eq(iconOffsetY.toDynamic(), default(global::haxe.lang.Null<int>).toDynamic()) ? 0 : iconOffsetY.@value;
            int iconOffsetXRef = global::haxe.lang.Runtime.eq(iconOffsetX.toDynamic(), default(global::haxe.lang.Null<int>).toDynamic()) ? 0 : iconOffsetX.@value;
            if (string.Equals(((string) (iconName) ), default(string))) {
                iconName = "";
            }
            int textSizeRef = global::haxe.lang.Runtime.eq(textSize.toDynamic(), default(global::haxe.lang.Null<int>).toDynamic()) ? 28 : textSize.@value;
            global::com.fennono.games.spaceblocks.gui.GUIBase.__hx_ctor_com_fennono_games_spaceblocks_gui_GUIBase(__temp_me106);
            __temp_me106.padding = paddingRef;
            // Text size and colour come from the arguments; the width is fixed at 200.
            __temp_me106.textfield = FontSettings.getDefaultTextField(new global::haxe.lang.Null<int>(textSizeRef, true), new global::haxe.lang.Null<int>(color, true), new global::haxe.lang.Null<double>(200, true));
            __temp_me106.addChild(__temp_me106.textfield);
            if (( ! ( string.Equals(((string) (iconName) ), "") ) )) {
                __temp_me106.icon = new global::com.fennono.games.spaceblocks.Renderable();
                __temp_me106.icon.renderer.drawTexturedRectFixedSize(((string) (iconName) ), ((int) (iconOffsetXRef) ), ((int) (iconOffsetYRef) ));
                __temp_me106.addChild(__temp_me106.icon);
                // Moves the text right of the icon: 21 + iconOffsetX + iconPaddingX, which is 28
                // with the defaults.
                __temp_me106.textfield.set_x(21 + iconOffsetXRef + iconPaddingXRef);
            }
            // Has to follow the icon step, because set_text reads textfield.x to size the click
            // box.
            __temp_me106.set_text(((string) (text) ));
            __temp_me106.buttonMode = true;
            // The button's children, the text field included, are kept out of mouse handling.
            __temp_me106.mouseChildren = false;
            __temp_me106.textfield.mouseEnabled = false;
            // Show and hide take 0.1 s each for every TextButton.
            __temp_me106.durationShow = 0.1;
            __temp_me106.durationHide = 0.1;
        }}}

        public static new object __hx_createEmpty(){
unchecked { return new global::com.fennono.games.spaceblocks.gui.elements.TextButton(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) )); }}
		
		public static new object __hx_create(global::Array arr){
unchecked { return new global::com.fennono.games.spaceblocks.gui.elements.TextButton(global::haxe.lang.Runtime.toString(arr[0]), global::haxe.lang.Runtime.toInt(arr[1]), global::haxe.lang.Null<object>.ofDynamic<int>(arr[2]), global::haxe.lang.Runtime.toString(arr[3]), global::haxe.lang.Null<object>.ofDynamic<int>(arr[4]), global::haxe.lang.Null<object>.ofDynamic<int>(arr[5]), global::haxe.lang.Null<object>.ofDynamic<double>(arr[6]), global::haxe.lang.Null<object>.ofDynamic<double>(arr[7])); }}
		
		
		/// <summary>
		/// Appends a space, sets the text, then sizes the click box from the text's right edge.
		/// Example: textfield x 28, text width 100, height 30 and padding 20 give a box at (−20,
		/// −20) of size 168 × 70. The returned text includes the added space.
		/// </summary>
		public virtual string set_text(string value){
unchecked {
            value = global::haxe.lang.Runtime.concat(value, " ");
            this.textfield.set_text(((string) (value) ));
            double textWidth = this.textfield.x + this.textfield.get_textWidth();
            double textHeight = this.textfield.get_textHeight();
            this.setClickBox(( - this.padding ), ( - this.padding ), ( textWidth + this.padding * 2 ), ( textHeight + this.padding * 2 ));
            return this.textfield.text;
        }}

        /// <summary>
        /// Returns the stored text, including the trailing space that set_text added.
        /// </summary>
        public virtual string get_text(){
unchecked {
            return this.textfield.text;
        }}

        /// <summary>
        /// Does nothing when the value already matches visible. Otherwise it passes a null instant
        /// flag to show or hide.
        /// </summary>
        public virtual void setVisible(bool value){
unchecked {
            if (value == this.visible) {
                return ;
            }
            if (value) {
                this.show(default(global::haxe.lang.Null<bool>));
            }
            else {
                this.hide(default(global::haxe.lang.Null<bool>));
            }
        }}

        /// <summary>
        /// Float path for writing padding. The click box keeps its old size until set_text runs
        /// again.
        /// </summary>
        public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties){
unchecked {
            switch (hash) {
                case 1350392273:
                {
                    this.padding = ((double) (value) );
                    return value;
                }
                
                
                default:
                {
                    return base.__hx_setField_f(field, hash, value, handleProperties);
                }
                
            }
            
        }}

        /// <summary>
        /// The text hash goes through set_text, so the click box is resized.
        /// </summary>
        public override object __hx_setField(string @field, int hash, object value, bool handleProperties){
unchecked {
            switch (hash) {
                case 1169352569:
                {
                    this.icon = ((global::com.fennono.games.spaceblocks.Renderable) (value) );
                    return value;
                }
                
                
                case 1350392273:
                {
                    this.padding = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
                    return value;
                }
                
                
                case 1291439277:
                {
                    this.set_text(global::haxe.lang.Runtime.toString(value));
                    return value;
                }
                
                
                case 106149101:
                {
                    this.textfield = ((global::psm.text.TextField) (value) );
                    return value;
                }
                
                
                default:
                {
                    return base.__hx_setField(field, hash, value, handleProperties);
                }
                
            }
            
        }}

        /// <summary>
        /// The text hash goes through get_text; the other cases return closures or raw fields.
        /// </summary>
        public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties){
unchecked {
            switch (hash) {
                case 1979948272:
                {
                    return new global::haxe.lang.Closure(this, "setVisible", 1979948272);
                }
                
                
                case 1286899766:
                {
                    return new global::haxe.lang.Closure(this, "get_text", 1286899766);
                }
                
                
                case 2064769450:
                {
                    return new global::haxe.lang.Closure(this, "set_text", 2064769450);
                }
                
                
                case 1169352569:
                {
                    return this.icon;
                }
                
                
                case 1350392273:
                {
                    return this.padding;
                }
                
                
                case 1291439277:
                {
                    return this.get_text();
                }
                
                
                case 106149101:
                {
                    return this.textfield;
                }
                
                
                default:
                {
                    return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                }
                
            }
            
        }}

        /// <summary>
        /// Float path for reading padding.
        /// </summary>
        public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties){
unchecked {
            switch (hash) {
                case 1350392273:
                {
                    return this.padding;
                }
                
                
                default:
                {
                    return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
                }
                
            }
            
        }}

        /// <summary>
        /// setVisible returns null to the caller; the accessors return their results.
        /// </summary>
        public override object __hx_invokeField(string @field, int hash, Array dynargs){
unchecked {
            switch (hash) {
                case 1979948272:
                {
                    this.setVisible(((bool) (dynargs[0]) ));
                    break;
                }
                
                
                case 1286899766:
                {
                    return this.get_text();
                }
                
                
                case 2064769450:
                {
                    return this.set_text(global::haxe.lang.Runtime.toString(dynargs[0]));
                }
                
                
                default:
                {
                    return base.__hx_invokeField(field, hash, dynargs);
                }
                
            }
            
            return default(object);
        }}

        /// <summary>
        /// Lists text as a field although it is stored only in textfield.
        /// </summary>
        public override void __hx_getFields(global::Array<object> baseArr){
unchecked {
            baseArr.push("icon");
            baseArr.push("padding");
            baseArr.push("text");
            baseArr.push("textfield");
            base.__hx_getFields(baseArr);
        }}

    }
}
