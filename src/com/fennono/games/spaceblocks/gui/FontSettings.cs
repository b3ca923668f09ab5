/*
 * Builds text fields with one default look and adjusts their alignment. getDefaultTextField fills
 * in any missing size, color or width (72, 0xFFFFFF and 100), sets the width and hands size and
 * color to getDefaultTextFormat for the field's default format. setAlign later edits that format's
 * alignment on an existing field.
 */
using System;
using haxe.lang;
using psm;
using psm.text;
using psm.events;
using psm.net;

namespace com.fennono.games.spaceblocks.gui
{
	public class FontSettings : global::haxe.lang.HxObject
	{
		/// <summary>
		/// Does no setup; __hx_createEmpty uses it to get an instance without running the normal
		/// constructor path.
		/// </summary>
		public FontSettings(global::haxe.lang.EmptyObject empty)
		{
		}
		#line 15 "src/com/fennono/games/spaceblocks/gui/FontSettings.hx"
		public FontSettings()
		{
			global::com.fennono.games.spaceblocks.gui.FontSettings.__hx_ctor_com_fennono_games_spaceblocks_gui_FontSettings(this);
		}
		
		
		public static void __hx_ctor_com_fennono_games_spaceblocks_gui_FontSettings(global::com.fennono.games.spaceblocks.gui.FontSettings __temp_me83)
		{
		}
		
		
		public static new object __hx_createEmpty()
		{
			#line 15 "src/com/fennono/games/spaceblocks/gui/FontSettings.hx"
			return new global::com.fennono.games.spaceblocks.gui.FontSettings(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public static new object __hx_create(global::Array arr)
		{
			#line 15 "src/com/fennono/games/spaceblocks/gui/FontSettings.hx"
			return new global::com.fennono.games.spaceblocks.gui.FontSettings();
		}
		
		
		/// <summary>
		/// Each argument may be absent (null) and is then replaced by its default. For example,
		/// getDefaultTextField(null, null, 250.7) gives a field 250 wide, with color 0xFFFFFF and
		/// size 72.
		/// </summary>
		public static global::psm.text.TextField getDefaultTextField(global::haxe.lang.Null<int> size, global::haxe.lang.Null<int> color, global::haxe.lang.Null<double> width)
		{
			#line 18 "src/com/fennono/games/spaceblocks/gui/FontSettings.hx"
			double width1 = ((global::haxe.lang.Runtime.eq(width.toDynamic(), default(global::haxe.lang.Null<double>).toDynamic())) ? (((double) (100) )) : (((double) (width.value) )));
			#line 19 "src/com/fennono/games/spaceblocks/gui/FontSettings.hx"
			int color1 = ((global::haxe.lang.Runtime.eq(color.toDynamic(), default(global::haxe.lang.Null<int>).toDynamic())) ? (((int) (16777215) )) : (((int) (color.value) )));
			#line 20 "src/com/fennono/games/spaceblocks/gui/FontSettings.hx"
			int size1 = ((global::haxe.lang.Runtime.eq(size.toDynamic(), default(global::haxe.lang.Null<int>).toDynamic())) ? (((int) (72) )) : (((int) (size.value) )));
			#line 22 "src/com/fennono/games/spaceblocks/gui/FontSettings.hx"
			global::psm.text.TextField field = new global::psm.text.TextField();
			#line 23 "src/com/fennono/games/spaceblocks/gui/FontSettings.hx"
			// The int cast drops any fraction of the width, so 250.7 becomes 250.
			field.set_width(((int) (width1) ));
			#line 24 "src/com/fennono/games/spaceblocks/gui/FontSettings.hx"
			field.set_defaultTextFormat(global::com.fennono.games.spaceblocks.gui.FontSettings.getDefaultTextFormat(size1, color1));
			#line 25 "src/com/fennono/games/spaceblocks/gui/FontSettings.hx"
			return field;
		}
		
		
		public static global::psm.text.TextFormat getDefaultTextFormat(int size, int color)
		{
			#line 28 "src/com/fennono/games/spaceblocks/gui/FontSettings.hx"
			// Only color and size are set, so alignment stays at the format's own default until
			// setAlign changes it.
			return new global::psm.text.TextFormat(){ color = color, size = size};
		}
		
		
		public static void setAlign(global::psm.text.TextField tf, string align)
		{
			#line 32 "src/com/fennono/games/spaceblocks/gui/FontSettings.hx"
			// Only the alignment changes, so the field keeps the size and color it was given; the
			// edited format is then handed back through the setter.
			psm.text.TextFormat format = tf.defaultTextFormat;
			#line 33 "src/com/fennono/games/spaceblocks/gui/FontSettings.hx"
			format.align = align;
			#line 34 "src/com/fennono/games/spaceblocks/gui/FontSettings.hx"
			tf.set_defaultTextFormat(format);
		}
		
	}
}
