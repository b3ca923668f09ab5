/*
 * Shows one line of message text in a band drawn across the stage and colours known words in it.
 * setMessage wraps task names, room names and resource words in font tags with colorize and
 * colorizePlural. It then rebuilds the text sprite through split, which cuts the tagged string
 * into plain and coloured text fields placed side by side. split returns the total width, and show
 * uses that width to centre the text and slide it in. hide slides it back out, and both send a
 * MessageBarEvent. handleResize redraws the background band and sets the text's y and the spacing
 * between runs for a small or large screen.
 */
using System;
using com.fennono.games.spaceblocks.events;
using com.fennono.games.spaceblocks.grid;
using com.fennono.games.spaceblocks.managers;
using com.fennono.games.spaceblocks.tasks;
using haxe.lang;
using motion;
using motion.easing;
using psm.display;
using psm.text;

namespace com.fennono.games.spaceblocks.gui {
	public class MessageBar : com.fennono.games.spaceblocks.gui.GUIBase {
		/// <summary>
		/// Holds one text field per plain or coloured run. setMessage empties and refills it, and
		/// show and hide move it.
		/// </summary>
		public    psm.display.Sprite _text;
		/// <summary>
		/// Last message given to setMessage, without colour tags. It starts null, so the
		/// constructor's setMessage("") is not skipped.
		/// </summary>
		public    string _message;
		/// <summary>
		/// The x just past the last run, as returned by split. show uses it to centre the text.
		/// </summary>
		public    double _textWidth;
		/// <summary>
		/// Pixels added after each run by split. handleResize sets it to 2 or 3, but runs already
		/// laid out keep their old spacing until the next setMessage rebuilds them.
		/// </summary>
		public    double _spacepad = ((double) (0) );
		public MessageBar(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) {
		}
		
		public MessageBar() : base(haxe.lang.EmptyObject.EMPTY) {
			unchecked {
				global::com.fennono.games.spaceblocks.gui.MessageBar.__hx_ctor_com_fennono_games_spaceblocks_gui_MessageBar(this);
			}
		}
		
		
		/// <summary>
		/// The text sprite is added before setMessage fills it. Alpha 0 followed by hide(true) puts
		/// the bar in its hidden state at once, and the bar and its children are set not to take
		/// mouse input.
		/// </summary>
		public static    void __hx_ctor_com_fennono_games_spaceblocks_gui_MessageBar(global::com.fennono.games.spaceblocks.gui.MessageBar __temp_me95) {
			unchecked {
				global::com.fennono.games.spaceblocks.gui.GUIBase.__hx_ctor_com_fennono_games_spaceblocks_gui_GUIBase(__temp_me95);
				__temp_me95._text = new psm.display.Sprite();
				__temp_me95.addChild(__temp_me95._text);
				__temp_me95.set_alpha(((double) (0) ));
				__temp_me95.setMessage("");
				__temp_me95.hide(new haxe.lang.Null<bool>(((bool) (true) ), true));
				__temp_me95.mouseEnabled = false;
				__temp_me95.mouseChildren = false;
			}
		}
		
		
		/// <summary>
		/// Matches tag case-insensitively and everywhere in the text. It must be preceded by
		/// whitespace or '^' and followed by a comma, whitespace, '.', '$', CR, LF, '?' or '!'.
		/// Both neighbours are kept, and the match is replaced by tag itself in the tag's own case.
		/// The colour is written in decimal, padded with zeros to 8 digits. Example: colorize("
		/// Food.", "food", 255) gives " &lt;font color=\"00000255\"&gt;food&lt;/font&gt;.".
		/// </summary>
		public static    string colorize(string text, string tag, int color) {
			unchecked {
				global::EReg _g = new global::EReg(haxe.lang.Runtime.toString(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("([\\s^])(", tag), ")([\\,\\s\\.$\\r\\n\\?\\!])")), haxe.lang.Runtime.toString("gi"));
				return _g.replace(text, haxe.lang.Runtime.toString(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("$1<font color=\"", global::StringTools.lpad(global::System.String.Concat(((object) (color) )), "0", (int)8)), "\">"), tag), "</font>$3")));
			}
		}
		
		
		/// <summary>
		/// The plural runs first. After "rooms" is wrapped, its inner "room" follows '&gt;' rather
		/// than whitespace and is followed by 's', so the singular pass does not wrap it a second
		/// time.
		/// </summary>
		public static    string colorizePlural(string text, string tag, int color) {
			unchecked {
				text = com.fennono.games.spaceblocks.gui.MessageBar.colorize(text, haxe.lang.Runtime.concat(tag, "s"), ((int) (color) ));
				text = com.fennono.games.spaceblocks.gui.MessageBar.colorize(text, tag, ((int) (color) ));
				return text;
			}
		}
		
		
		public static new object __hx_createEmpty() {
			unchecked {
				return new global::com.fennono.games.spaceblocks.gui.MessageBar(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
			}
		}
		
		
		public  new static object __hx_create(Array arr) {
			unchecked {
				return new global::com.fennono.games.spaceblocks.gui.MessageBar();
			}
		}
		
		
		/// <summary>
		/// Clears and redraws the background and sets the y positions and run spacing for the
		/// current layout. Text already built keeps its old spacing until setMessage runs again.
		/// </summary>
		public override    void handleResize() {
			unchecked {
				renderer.clearGraphics();
				if (global::com.fennono.games.spaceblocks.Settings.SCREEN_SMALL) {
					this.set_y(((double) (76) ));
					// The two zeros at indices 2 and 6 are replaced with STAGE_W, so those two
					// vertices sit at the right edge of the current stage and the band is 37 high.
					double[] points = new double[]{((double) (158) ), ((double) (0) ), ((double) (0) ), ((double) (0) ), ((double) (121) ), ((double) (37) ), ((double) (0) ), ((double) (37) )};
					points[2] = global::com.fennono.games.spaceblocks.Settings.STAGE_W;
					points[6] = global::com.fennono.games.spaceblocks.Settings.STAGE_W;
					((psm.display.Renderer) (renderer) ).drawPolygon(((int) (2107189) ), ((double) (0.7) ), new Array<double>(points));
					this._text.set_y(((double) (9) ));
					this._spacepad = ((double) (2) );
				}
				 else {
					// The filled rect starts 30 pixels left of the stage and is 60 wider than it,
					// so it overhangs each side by 30.
					this.set_y(((double) (140) ));
					((psm.display.Renderer) (renderer) ).drawFilledRect(((int) (2107189) ), 0.699999999999999955591079014994, ((double) (-30) ), ((double) (0) ), global::com.fennono.games.spaceblocks.Settings.STAGE_W + 60, ((double) (60) ));
					this._text.set_y(((double) (17) ));
					this._spacepad = ((double) (3) );
				}
				
			}
		}
		
		
		/// <summary>
		/// Stores the plain message, colours it, and rebuilds the text sprite from the tagged
		/// result. Later colorize calls see the tags written by earlier ones.
		/// </summary>
		public virtual    void setMessage(string newMessage) {
			unchecked {
				// An unchanged message keeps its existing text fields and width.
				if (string.Equals(this._message, newMessage)) {
					return;
				}
				
				this._message = newMessage;
				string text = ((string) (this._message) );
				{
					int _g = 0;
					// Each task type's name is wrapped in that task's colour.
					global::Array<global::com.fennono.games.spaceblocks.tasks.TaskType> _g1 = global::com.fennono.games.spaceblocks.managers.TaskManager.taskTypes;
					while ((_g < _g1.length)) {
						global::com.fennono.games.spaceblocks.tasks.TaskType type = ((global::com.fennono.games.spaceblocks.tasks.TaskType) (_g1[_g]) );
						 ++ _g;
						text = global::com.fennono.games.spaceblocks.gui.MessageBar.colorize(text, global::com.fennono.games.spaceblocks.Settings.getTaskName(type), ((int) (global::com.fennono.games.spaceblocks.Settings.getTaskColor(type)) ));
					}
					
				}
				
				{
					int _g = 0;
					// Room names are coloured in both singular and plural form with their cell
					// colour.
					global::Array<global::com.fennono.games.spaceblocks.grid.CellType> _g1 = global::com.fennono.games.spaceblocks.managers.BuildManager.cellTypes;
					while ((_g < _g1.length)) {
						global::com.fennono.games.spaceblocks.grid.CellType type = ((global::com.fennono.games.spaceblocks.grid.CellType) (_g1[_g]) );
						 ++ _g;
						text = global::com.fennono.games.spaceblocks.gui.MessageBar.colorizePlural(text, global::com.fennono.games.spaceblocks.Settings.getRoomName(type), ((int) (global::com.fennono.games.spaceblocks.Settings.getCellColor(type)) ));
					}
					
				}
				
				// Fixed resource words. "pink" and "particle field" use the material colour, and
				// "sludge" uses the rawfood colour.
				text = global::com.fennono.games.spaceblocks.gui.MessageBar.colorize(text, "pink", ((int) (global::com.fennono.games.spaceblocks.Settings.getResourceColor(global::com.fennono.games.spaceblocks.Resource.material)) ));
				text = global::com.fennono.games.spaceblocks.gui.MessageBar.colorizePlural(text, "particle field", ((int) (global::com.fennono.games.spaceblocks.Settings.getResourceColor(global::com.fennono.games.spaceblocks.Resource.material)) ));
				text = global::com.fennono.games.spaceblocks.gui.MessageBar.colorize(text, "energy", ((int) (global::com.fennono.games.spaceblocks.Settings.getResourceColor(global::com.fennono.games.spaceblocks.Resource.energy)) ));
				text = global::com.fennono.games.spaceblocks.gui.MessageBar.colorize(text, "food", ((int) (global::com.fennono.games.spaceblocks.Settings.getResourceColor(global::com.fennono.games.spaceblocks.Resource.food)) ));
				text = global::com.fennono.games.spaceblocks.gui.MessageBar.colorizePlural(text, "material", ((int) (global::com.fennono.games.spaceblocks.Settings.getResourceColor(global::com.fennono.games.spaceblocks.Resource.material)) ));
				text = global::com.fennono.games.spaceblocks.gui.MessageBar.colorize(text, "sludge", ((int) (global::com.fennono.games.spaceblocks.Settings.getResourceColor(global::com.fennono.games.spaceblocks.Resource.rawfood)) ));
				// Removes every existing run before split adds the new ones, so runs from the
				// previous message never remain.
				while (( this._text.get_numChildren() > 0 )) {
					this._text.removeChildAt(0);
				}
				
				// split starts at x 0, so its result is the total width including the spacing
				// after the last run.
				this._textWidth = ((double) (this.split(text, ((double) (0) ))) );
			}
		}
		
		
		/// <summary>
		/// Recursive. Each call lays out the text before the first font tag and the coloured run
		/// inside that tag, then recurses on the rest starting just past the coloured run. It
		/// returns the x after the final run plus _spacepad. Example: "a &lt;font
		/// color=\"00000255\"&gt;food&lt;/font&gt;." gives the runs "a ", "food" (colour 255) and
		/// ".". Empty text adds nothing and returns offsetX.
		/// </summary>
		public virtual    double split(string text, double offsetX) {
			unchecked {
				if (string.Equals(text, "")) {
					return ((double) (offsetX) );
				}
				
				// All three positions are the first occurrences in the text, so a tag's open-end
				// and close are taken as the first ones after it.
				int colorOpenStart = global::haxe.lang.StringExt.indexOf(text, "<font color=\"", default(haxe.lang.Null<int>));
				int colorOpenEnd = global::haxe.lang.StringExt.indexOf(text, "\">", default(haxe.lang.Null<int>));
				int colorCloseStart = global::haxe.lang.StringExt.indexOf(text, "</font>", default(haxe.lang.Null<int>));
				// 13 is the length of `<font color="`, so this parses the 8 padded digits written
				// by colorize. It is computed even when there is no tag but is only read in the
				// coloured branch.
				haxe.lang.Null<int> color = global::Std.parseInt(global::haxe.lang.StringExt.substr(text, colorOpenStart + 13, new haxe.lang.Null<int>(((int) (8) ), true)));
				string firstPart = ((string) (text) );
				if ((colorOpenStart != -1)) {
					// When a tag starts at index 0, firstPart is empty but a text field is still
					// added for it.
					firstPart = global::haxe.lang.StringExt.substr(text, 0, new haxe.lang.Null<int>(((int) (colorOpenStart) ), true));
				}
				
				// Each part keeps the spacing and punctuation that colorize wrote back; plain parts
				// use a fixed colour.
				psm.text.TextField label = this.getTextfield(firstPart, ((int) (13753053) ));
				this._text.addChild(label);
				label.set_x(((double) (offsetX) ));
				if ((colorOpenStart == -1)) {
					return ((double) (((double) (((label.x + ((double) (label.get_textWidth()) )) + this._spacepad))) ) );
				}
				
				// Text between `">` and `</font>`: it starts 2 characters after colorOpenEnd and
				// stops before the close tag.
				string coloredPart = global::haxe.lang.StringExt.substr(text, colorOpenEnd + 2, new haxe.lang.Null<int>(((colorCloseStart - colorOpenEnd) - 2), true));
				psm.text.TextField label2 = this.getTextfield(coloredPart, ((int) (color.@value) ));
				this._text.addChild(label2);
				label2.set_x((double) (((label.x + ((double) (label.get_textWidth()) )) + this._spacepad)));
				// 7 is the length of `</font>`. With no length, substr takes the rest of the
				// string.
				string lastPart = global::haxe.lang.StringExt.substr(text, colorCloseStart + 7, default(haxe.lang.Null<int>));
				return ((double) (this.split(lastPart, ((label2.x + ((double) (label2.get_textWidth()) ))) + this._spacepad)) );
			}
		}
		
		
		/// <summary>
		/// Font size 22 on small screens and 27 otherwise. The field's width argument is the stage
		/// width.
		/// </summary>
		public virtual    psm.text.TextField getTextfield(string text, int color) {
			unchecked {
				psm.text.TextField result = global::com.fennono.games.spaceblocks.gui.FontSettings.getDefaultTextField(new haxe.lang.Null<int>(((global::com.fennono.games.spaceblocks.Settings.SCREEN_SMALL) ? (22) : (27)), true), new haxe.lang.Null<int>(((int) (color) ), true), new haxe.lang.Null<double>(((double) (global::com.fennono.games.spaceblocks.Settings.STAGE_W) ), true));
				result.set_text(text);
				return result;
			}
		}
		
		
		/// <summary>
		/// Shows the bar and slides the text in. instant is true only when non-null and true.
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
				// Centres the measured text. Example: STAGE_W 1000 and _textWidth 400 give textX
				// 300, or 370 on a small screen, which shifts the text right with the band.
				int textX = ((int) (((global::com.fennono.games.spaceblocks.Settings.STAGE_W - this._textWidth) / 2.0)) );
				if (global::com.fennono.games.spaceblocks.Settings.SCREEN_SMALL) {
					textX += 70;
				}
				
				// The text starts 30 pixels left of textX, and the tween's target value is textX.
				// An instant show uses 0.01 s instead of durationShow.
				this._text.set_x(((double) ((textX - 30)) ));
				global::motion.Actuate.tween(this._text, ((double) (((instant2) ? ( 0.01 ) : ( this.durationShow ))) ), new haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{120}), new Array<double>(new double[]{((double) (textX) )})), null).ease(global::motion.easing.Quad.get_easeOut());
				this.dispatchEvent(new com.fennono.games.spaceblocks.events.MessageBarEvent(haxe.lang.Runtime.toString("messagebarevent_show")));
			}
		}
		
		
		public override    void hide(haxe.lang.Null<bool> instant) {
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
				
				base.hide(new haxe.lang.Null<bool>(((bool) (instant2) ), true));
				// The tween's target value is 30 more than the text's current x. It uses easeIn
				// and durationHide, or 0.01 s when instant.
				global::motion.Actuate.tween(this._text, ((double) (((instant2) ? ( 0.01 ) : ( this.durationHide ))) ), new haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{120}), new Array<double>(new double[]{this._text.x + 30})), null).ease(global::motion.easing.Quad.get_easeIn());
				this.dispatchEvent(new com.fennono.games.spaceblocks.events.MessageBarEvent(haxe.lang.Runtime.toString("messagebarevent_hide")));
			}
		}
		
		
		/// <summary>
		/// Read access to the message; __hx_getField exposes it under its own hash next to
		/// _message.
		/// </summary>
		public virtual    string get_message() {
			unchecked {
				return this._message;
			}
		}
		
		
		/// <summary>
		/// Numeric fields set by name hash. Unknown hashes go to GUIBase.
		/// </summary>
		public override    double __hx_setField_f(string @field, int hash, double @value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 923040684:
					{
						this._spacepad = ((double) (@value) );
						return @value;
					}
					
					
					case 1056096730:
					{
						this._textWidth = ((double) (@value) );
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
		/// The untyped setter also covers _message and _text. It assigns _message directly, so the
		/// text sprite is not rebuilt.
		/// </summary>
		public override    object __hx_setField(string @field, int hash, object @value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 923040684:
					{
						this._spacepad = ((double) (haxe.lang.Runtime.toDouble(@value)) );
						return @value;
					}
					
					
					case 1056096730:
					{
						this._textWidth = ((double) (haxe.lang.Runtime.toDouble(@value)) );
						return @value;
					}
					
					
					case 1405718344:
					{
						this._message = haxe.lang.Runtime.toString(@value);
						return @value;
					}
					
					
					case 714892:
					{
						this._text = ((psm.display.Sprite) (@value) );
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
		/// Method hashes return bound closures. Field hashes return values, and the message
		/// property reads through get_message.
		/// </summary>
		public override    object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 537630174:
					{
						return new haxe.lang.Closure(this, "get_message", (int)537630174);
					}
					
					
					case 1158558914:
					{
						return new haxe.lang.Closure(this, "hide", (int)1158558914);
					}
					
					
					case 1280496893:
					{
						return new haxe.lang.Closure(this, "show", (int)1280496893);
					}
					
					
					case 363483511:
					{
						return new haxe.lang.Closure(this, "getTextfield", (int)363483511);
					}
					
					
					case 24046298:
					{
						return new haxe.lang.Closure(this, "split", (int)24046298);
					}
					
					
					case 1827691077:
					{
						return new haxe.lang.Closure(this, "setMessage", (int)1827691077);
					}
					
					
					case 1453817788:
					{
						return new haxe.lang.Closure(this, "handleResize", (int)1453817788);
					}
					
					
					case 437335495:
					{
						return this.get_message();
					}
					
					
					case 923040684:
					{
						return this._spacepad;
					}
					
					
					case 1056096730:
					{
						return this._textWidth;
					}
					
					
					case 1405718344:
					{
						return this._message;
					}
					
					
					case 714892:
					{
						return this._text;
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
					case 923040684:
					{
						return this._spacepad;
					}
					
					
					case 1056096730:
					{
						return this._textWidth;
					}
					
					
					default:
					{
						return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Calls from the runtime by name hash. setMessage returns nothing, so it breaks out and
		/// the method returns null.
		/// </summary>
		public override    object __hx_invokeField(string @field, int hash, Array dynargs) {
			unchecked {
				switch (hash) {
					case 1158558914:
					case 1280496893:
					case 1453817788:
					{
						return global::haxe.lang.Runtime.slowCallField(this, @field, dynargs);
					}
					
					
					case 537630174:
					{
						return this.get_message();
					}
					
					
					case 363483511:
					{
						return this.getTextfield(haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Runtime.toInt(dynargs[1]));
					}
					
					
					case 24046298:
					{
						return this.split(haxe.lang.Runtime.toString(dynargs[0]), ((double) (haxe.lang.Runtime.toDouble(dynargs[1])) ));
					}
					
					
					case 1827691077:
					{
						this.setMessage(haxe.lang.Runtime.toString(dynargs[0]));
						break;
					}
					
					
					default:
					{
						return base.__hx_invokeField(@field, hash, dynargs);
					}
					
				}
				
				return null;
			}
		}
		
		
		/// <summary>
		/// Lists the message property together with the stored fields, then adds those of GUIBase.
		/// </summary>
		public override    void __hx_getFields(Array<object> baseArr) {
			unchecked {
				baseArr.push("message");
				baseArr.push("_spacepad");
				baseArr.push("_textWidth");
				baseArr.push("_message");
				baseArr.push("_text");
				base.__hx_getFields(baseArr);
			}
		}
		
		
	}
}
