/*
 * Lays out a row of text buttons across the stage, one per item object, and spreads them so the
 * row fills a requested width. The constructor builds a BarTextButton from each item's label,
 * color and iconName fields and stores it back on that item's button field. It also adds up the
 * buttons' text widths in buttonWidth. handleResize later places the buttons, centred on the
 * stage, using that width and the gaps between them. show passes its instant flag to each button,
 * and get and getIndex look buttons up from the same items array. The __hx_ members expose the
 * fields and methods to the haxe.lang runtime's lookup by name hash.
 */
using System;
using haxe.lang;
using com.fennono.games.spaceblocks.gui.elements;

namespace com.fennono.games.spaceblocks.gui {
	public class MenuBar : com.fennono.games.spaceblocks.gui.GUIBase {
		/// <summary>
		/// Sum of every button's text width, measured once in the constructor. handleResize
		/// subtracts it from the bar width to find the free space left for gaps.
		/// </summary>
		public    double buttonWidth;
		/// <summary>
		/// Requested width of the whole row. handleResize clamps a local copy and never changes
		/// this field.
		/// </summary>
		public    double totalWidth;
		/// <summary>
		/// Dynamic item objects read by field name. label, color and iconName are read, and the
		/// constructor writes each created button into the item's button field, which every other
		/// method reads back.
		/// </summary>
		public    Array<object> items;
		/// <summary>
		/// Horizontal shift added to every button's x in handleResize. A null constructor argument
		/// becomes 0.
		/// </summary>
		public    double offsetX;
		/// <summary>
		/// Builds the object without running the initialisation body. __hx_createEmpty uses this
		/// form.
		/// </summary>
		public MenuBar(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) {
		}
		
		public MenuBar(Array<object> items, double totalWidth, haxe.lang.Null<double> offsetX) : base(haxe.lang.EmptyObject.EMPTY) {
			unchecked {
				global::com.fennono.games.spaceblocks.gui.MenuBar.__hx_ctor_com_fennono_games_spaceblocks_gui_MenuBar(this, items, totalWidth, offsetX);
			}
		}
		
		
		public static    void __hx_ctor_com_fennono_games_spaceblocks_gui_MenuBar(global::com.fennono.games.spaceblocks.gui.MenuBar __temp_me92, Array<object> items, double totalWidth, haxe.lang.Null<double> offsetX) {
			unchecked {
				__temp_me92.totalWidth = 0;
				__temp_me92.buttonWidth = 0;
				// A null offsetX compares equal to a default Null<double> and resolves to 0. Any
				// other value is used as given.
				object @__hx_local_2 = ( (offsetX).toDynamic() );
				double @__hx_local_1;
				object @__hx_local_3 = default(object);
				object @__hx_local_4 = @__hx_local_2;
				haxe.lang.Null<double> @__hx_local_5 = default(haxe.lang.Null<double>);
				haxe.lang.Null<double> @__hx_local_6 = @__hx_local_5;
				if (global::haxe.lang.Runtime.eq(@__hx_local_4, ( (@__hx_local_6).toDynamic() ))) {
					@__hx_local_1 = 0;
				}
				 else {
					@__hx_local_1 = offsetX.@value;
				}
				
				@__hx_local_3 = ((object) (@__hx_local_1) );
				
				int __temp_i104 = default(int);
				int @__hx_local_0 = default(int);
				global::com.fennono.games.spaceblocks.gui.GUIBase.__hx_ctor_com_fennono_games_spaceblocks_gui_GUIBase(__temp_me92);
				__temp_me92.visible = true;
				__temp_me92.totalWidth = totalWidth;
				__temp_me92.items = items;
				__temp_me92.offsetX = ((double) (((double) (haxe.lang.Runtime.toDouble(@__hx_local_3)) )) );
				// Numbers the buttons 0, 1, 2… in items order, so a button's index equals its
				// position in items and matches getIndex.
				__temp_i104 = 0;
				@__hx_local_0 = 0;
				// The counter is advanced before use, so items[@__hx_local_0 - 1] is the current
				// entry. For each entry, a button is created and stored on the entry, then
				// numbered, added as a child, and its text width is added to buttonWidth. An empty
				// items array leaves buttonWidth at 0.
				while (( @__hx_local_0 < items.length )) {
					@__hx_local_0 = (@__hx_local_0 + 1);
					global::haxe.lang.Runtime.setField(( items[@__hx_local_0 - 1] ), "button", (int)1507877362, ((object) (new com.fennono.games.spaceblocks.gui.elements.BarTextButton(haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(( items[@__hx_local_0 - 1] ), "label", (int)1873743348, true)), ((int) (global::haxe.lang.Runtime.getField_f(( items[@__hx_local_0 - 1] ), "color", (int)1247572323, true)) ), new haxe.lang.Null<int>(((int) (28) ), true), haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(( items[@__hx_local_0 - 1] ), "iconName", (int)1980184164, true)), new haxe.lang.Null<int>(((int) (3) ), true))) ));
					((global::com.fennono.games.spaceblocks.gui.elements.BarTextButton) (global::haxe.lang.Runtime.getField(( items[@__hx_local_0 - 1] ), "button", (int)1507877362, true)) ).index = __temp_i104++;
					__temp_me92.addChild(((global::com.fennono.games.spaceblocks.gui.elements.BarTextButton) (global::haxe.lang.Runtime.getField(( items[@__hx_local_0 - 1] ), "button", (int)1507877362, true)) ));
					__temp_me92.buttonWidth += ((global::com.fennono.games.spaceblocks.gui.elements.BarTextButton) (global::haxe.lang.Runtime.getField(( items[@__hx_local_0 - 1] ), "button", (int)1507877362, true)) ).textfield.get_textWidth();
				}
				
			}
		}
		
		
		public static new object __hx_createEmpty() {
			unchecked {
				return new global::com.fennono.games.spaceblocks.gui.MenuBar(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
			}
		}
		
		
		public  new static object __hx_create(Array arr) {
			unchecked {
				return new global::com.fennono.games.spaceblocks.gui.MenuBar(((Array<object>) (((Array<object>) (global::Array<object>.__hx_cast<object>(((Array) (arr[0]) )))) )), ((double) (global::haxe.lang.Runtime.toDouble(arr[1])) ), ((haxe.lang.Null<double>) (global::haxe.lang.Null<object>.ofDynamic<double>(arr[2]))) );
			}
		}
		
		
		/// <summary>
		/// Example: STAGE_W 1000, totalWidth 600, three buttons each 100 wide, so buttonWidth is
		/// 300. The gap is (600 - 300) / 2 = 150 and the start is 500 - 300 = 200. The buttons land
		/// at x 200, 450 and 700, and the last one ends at 800, so the row spans exactly 600.
		/// </summary>
		public override    void handleResize() {
			unchecked {
				double totalwidth = this.totalWidth;
				// The stage width caps the row first. The button width then takes priority, so
				// when the buttons' text alone is wider than the stage they get no gap and are
				// laid out past the stage width.
				if ((totalwidth > global::com.fennono.games.spaceblocks.Settings.STAGE_W)) {
					totalwidth = global::com.fennono.games.spaceblocks.Settings.STAGE_W;
				}
				
				if ((totalwidth < this.buttonWidth)) {
					totalwidth = this.buttonWidth;
				}
				
				// The free space is shared between the n - 1 spaces between buttons. With a single
				// item the divisor is zero, but the gap is only added after the first button is
				// placed, so that button's x is unaffected. With no items the loop never runs.
				double gap = (((double) (((totalwidth - this.buttonWidth))) ) / ((double) (((this.items.length - 1))) ));
				double offset = ((double) (0) );
				{
					int _g = 0;
					Array<object> _g1 = this.items;
					while ((_g < _g1.length)) {
						object item = ((object) (_g1[_g]) );
						 // Each x is the left edge of the centred row plus the running offset plus
						 // offsetX, truncated to int. The offset then grows by the gap and this
						 // button's text width, not its full button width.
						 ++ _g;
						((com.fennono.games.spaceblocks.gui.elements.BarTextButton) (global::haxe.lang.Runtime.getField(item, "button", (int)1507877362, true)) ).set_x((int) ((((global::com.fennono.games.spaceblocks.Settings.STAGE_W / 2.0) - ((double) (((totalwidth / 2))) )) + offset) + this.offsetX) );
						offset += (gap + ((com.fennono.games.spaceblocks.gui.elements.BarTextButton) (global::haxe.lang.Runtime.getField(item, "button", (int)1507877362, true)) ).textfield.get_textWidth());
					}
					
				}
				
				base.handleResize();
			}
		}
		
		
		/// <summary>
		/// instant counts as true only when it is non-null and true. A null argument animates
		/// normally.
		/// </summary>
		public override    void show(haxe.lang.Null<bool> instant) {
			unchecked {
				object instant1 = ( (instant).toDynamic() );
				bool instant2;
				object _hx_local_0 = instant1;
				haxe.lang.Null<bool> _hx_local_2 = default(haxe.lang.Null<bool>);
				haxe.lang.Null<bool> _hx_local_3 = _hx_local_2;
				if ((!global::haxe.lang.Runtime.eq(_hx_local_0, ( (_hx_local_3).toDynamic() )) && instant.@value)) {
					instant2 = true;
				}
				 else {
					instant2 = false;
				}
				
				base.show(new haxe.lang.Null<bool>(((bool) (instant2) ), true));
				{
					int _g = 0;
					Array<object> _g1 = this.items;
					while ((_g < _g1.length)) {
						object item = ((object) (_g1[_g]) );
						 ++ _g;
						((com.fennono.games.spaceblocks.gui.elements.BarTextButton) (global::haxe.lang.Runtime.getField(item, "button", (int)1507877362, true)) ).show(new haxe.lang.Null<bool>(((bool) (instant2) ), true));
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Linear search in items order with a case-sensitive string match on label. Returns the
		/// first match, or null when no label matches.
		/// </summary>
		public virtual    global::com.fennono.games.spaceblocks.gui.elements.BarTextButton @get(string label) {
			unchecked {
				{
					int _g = 0;
					Array<object> _g1 = this.items;
					while ((_g < _g1.length)) {
						object item = ((object) (_g1[_g]) );
						 ++ _g;
						if (string.Equals(haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(item, "label", (int)1873743348, true)), label)) {
							return ((com.fennono.games.spaceblocks.gui.elements.BarTextButton) (global::haxe.lang.Runtime.getField(item, "button", (int)1507877362, true)) );
						}
						
					}
					
				}
				
				return default(com.fennono.games.spaceblocks.gui.elements.BarTextButton);
			}
		}
		
		
		/// <summary>
		/// index is a position in items, the same number the constructor assigned to the button's
		/// index field.
		/// </summary>
		public virtual    com.fennono.games.spaceblocks.gui.elements.BarTextButton getIndex(int index) {
			unchecked {
				return ((com.fennono.games.spaceblocks.gui.elements.BarTextButton) (global::haxe.lang.Runtime.getField(this.items[index], "button", (int)1507877362, true)) );
			}
		}
		
		
		/// <summary>
		/// Writes a numeric field picked by the hash of its name. Hashes not listed here fall
		/// through to GUIBase.
		/// </summary>
		public override    double __hx_setField_f(string @field, int hash, double @value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1466239333:
					{
						this.offsetX = ((double) (@value) );
						return @value;
					}
					
					
					case 1359195042:
					{
						this.totalWidth = ((double) (@value) );
						return @value;
					}
					
					
					case 403535540:
					{
						this.buttonWidth = ((double) (@value) );
						return @value;
					}
					
					
					default:
					{
						return base.__hx_setField_f(@field, hash, @value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Same as the numeric setter, plus items, which is cast from the runtime's untyped Array.
		/// </summary>
		public override    object __hx_setField(string @field, int hash, object @value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1466239333:
					{
						this.offsetX = ((double) (haxe.lang.Runtime.toDouble(@value)) );
						return @value;
					}
					
					
					case 1108126720:
					{
						this.items = ((Array<object>) (((Array<object>) (global::Array<object>.__hx_cast<object>(((Array) (@value) )))) ) );
						return @value;
					}
					
					
					case 1359195042:
					{
						this.totalWidth = ((double) (haxe.lang.Runtime.toDouble(@value)) );
						return @value;
					}
					
					
					case 403535540:
					{
						this.buttonWidth = ((double) (haxe.lang.Runtime.toDouble(@value)) );
						return @value;
					}
					
					
					default:
					{
						return base.__hx_setField(@field, hash, @value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Method hashes return a Closure bound to this instance, and field hashes return the
		/// value. A new method or field needs a case here and in __hx_invokeField or the setters.
		/// </summary>
		public override    object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 501983900:
					{
						return new haxe.lang.Closure(this, "getIndex", (int)501983900);
					}
					
					
					case 5144726:
					{
						return new haxe.lang.Closure(this, "get", (int)5144726);
					}
					
					
					case 1280496893:
					{
						return new haxe.lang.Closure(this, "show", (int)1280496893);
					}
					
					
					case 1453817788:
					{
						return new haxe.lang.Closure(this, "handleResize", (int)1453817788);
					}
					
					
					case 1466239333:
					{
						return this.offsetX;
					}
					
					
					case 1108126720:
					{
						return this.items;
					}
					
					
					case 1359195042:
					{
						return this.totalWidth;
					}
					
					
					case 403535540:
					{
						return this.buttonWidth;
					}
					
					
					default:
					{
						return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		public override    double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1466239333:
					{
						return this.offsetX;
					}
					
					
					case 1359195042:
					{
						return this.totalWidth;
					}
					
					
					case 403535540:
					{
						return this.buttonWidth;
					}
					
					
					default:
					{
						return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// show and handleResize go through Runtime.slowCallField instead of a direct call. get and
		/// getIndex convert their single argument and are called directly.
		/// </summary>
		public override    object __hx_invokeField(string @field, int hash, Array dynargs) {
			unchecked {
				switch (hash) {
					case 1280496893:
					case 1453817788:
					{
						return global::haxe.lang.Runtime.slowCallField(this, @field, dynargs);
					}
					
					
					case 501983900:
					{
						return this.getIndex(global::haxe.lang.Runtime.toInt(dynargs[0]));
					}
					
					
					case 5144726:
					{
						return this.@get(haxe.lang.Runtime.toString(dynargs[0]));
					}
					
					
					default:
					{
						return base.__hx_invokeField(@field, hash, dynargs);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Names the four fields of this class, then lets GUIBase add its own.
		/// </summary>
		public override    void __hx_getFields(Array<object> baseArr) {
			unchecked {
				baseArr.push("offsetX");
				baseArr.push("items");
				baseArr.push("totalWidth");
				baseArr.push("buttonWidth");
				base.__hx_getFields(baseArr);
			}
		}
		
		
	}
}
