/*
 * Builds a credits panel of text rows. Two of the rows open a web page when clicked, and the rows
 * slide in one after another when the panel is shown. The static constructor helper fills a
 * five-slot array and leaves slot 2 empty as a blank row. It positions and attaches the other
 * fields, wires click listeners to slots 1 and 4, and starts the panel at alpha zero. show makes
 * the panel opaque and, unless told to show instantly, starts a delayed tween per row before
 * calling handleShowComplete. handleResize places the panel relative to the stage size, and the
 * __hx_ methods expose _texts and the methods to the haxe.lang lookup by field hash.
 */
using System;
using haxe.lang;
using psm;
using psm.text;
using psm.events;
using psm.net;

namespace com.fennono.games.spaceblocks.gui
{
	public class Credits : global::com.fennono.games.spaceblocks.gui.GUIBase
	{
		/// <summary>
		/// Takes the runtime's empty marker and runs only the base constructor, leaving _texts
		/// unset. __hx_createEmpty uses this constructor to get an instance without building any
		/// rows.
		/// </summary>
		public Credits(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}
		#line 14 "src/com/fennono/games/spaceblocks/gui/Credits.hx"
		/// <summary>
		/// Full construction path: all setup is handed to the static helper below.
		/// </summary>
		public Credits() : base(global::haxe.lang.EmptyObject.EMPTY)
		{
			global::com.fennono.games.spaceblocks.gui.Credits.__hx_ctor_com_fennono_games_spaceblocks_gui_Credits(this);
		}
		
		
		/// <summary>
		/// Does the real work of the parameterless constructor on the given instance, running
		/// GUIBase's setup first and building the credit rows after it.
		/// </summary>
		public static void __hx_ctor_com_fennono_games_spaceblocks_gui_Credits(global::com.fennono.games.spaceblocks.gui.Credits __temp_me79)
		{
			#line 21 "src/com/fennono/games/spaceblocks/gui/Credits.hx"
			global::com.fennono.games.spaceblocks.gui.GUIBase.__hx_ctor_com_fennono_games_spaceblocks_gui_GUIBase(__temp_me79);
			#line 26 "src/com/fennono/games/spaceblocks/gui/Credits.hx"
			// Starts empty and grows as indices are assigned, ending with slots 0 to 4.
			__temp_me79._texts = new global::Array<object>(new object[]{});
			#line 27 "src/com/fennono/games/spaceblocks/gui/Credits.hx"
			// Slots 0 and 3 share one argument set and slots 1 and 4 share another. The numbers
			// are passed through to FontSettings unchanged.
			__temp_me79._texts[0] = global::com.fennono.games.spaceblocks.gui.FontSettings.getDefaultTextField(new global::haxe.lang.Null<int>(24, true), new global::haxe.lang.Null<int>(10597322, true), new global::haxe.lang.Null<double>(400, true));
			#line 28 "src/com/fennono/games/spaceblocks/gui/Credits.hx"
			__temp_me79._texts[1] = global::com.fennono.games.spaceblocks.gui.FontSettings.getDefaultTextField(new global::haxe.lang.Null<int>(24, true), new global::haxe.lang.Null<int>(13361919, true), new global::haxe.lang.Null<double>(400, true));
			#line 30 "src/com/fennono/games/spaceblocks/gui/Credits.hx"
			// Slot 2 stays null and acts as a blank row: it gets no text, both loops skip it, and
			// it still counts toward the row index.
			__temp_me79._texts[2] = default(object);
			#line 31 "src/com/fennono/games/spaceblocks/gui/Credits.hx"
			__temp_me79._texts[3] = global::com.fennono.games.spaceblocks.gui.FontSettings.getDefaultTextField(new global::haxe.lang.Null<int>(24, true), new global::haxe.lang.Null<int>(10597322, true), new global::haxe.lang.Null<double>(400, true));
			#line 32 "src/com/fennono/games/spaceblocks/gui/Credits.hx"
			__temp_me79._texts[4] = global::com.fennono.games.spaceblocks.gui.FontSettings.getDefaultTextField(new global::haxe.lang.Null<int>(24, true), new global::haxe.lang.Null<int>(13361919, true), new global::haxe.lang.Null<double>(400, true));
			#line 34 "src/com/fennono/games/spaceblocks/gui/Credits.hx"
			((global::psm.text.TextField) (__temp_me79._texts[0]) ).set_text("design, visuals and programming ");
			#line 35 "src/com/fennono/games/spaceblocks/gui/Credits.hx"
			((global::psm.text.TextField) (__temp_me79._texts[1]) ).set_text("      alex sample - alexsample.example ");
			#line 37 "src/com/fennono/games/spaceblocks/gui/Credits.hx"
			((global::psm.text.TextField) (__temp_me79._texts[3]) ).set_text("music and sound ");
			#line 38 "src/com/fennono/games/spaceblocks/gui/Credits.hx"
			((global::psm.text.TextField) (__temp_me79._texts[4]) ).set_text("      robin example - robinexample.example ");
			#line 39 "src/com/fennono/games/spaceblocks/gui/Credits.hx"
			// Starts at -1 and is incremented before the null check, so i always equals the
			// current array index, even for skipped slots.
			int i = -1;
			#line 41 "src/com/fennono/games/spaceblocks/gui/Credits.hx"
			{
				#line 41 "src/com/fennono/games/spaceblocks/gui/Credits.hx"
				int _g = 0;
				#line 41 "src/com/fennono/games/spaceblocks/gui/Credits.hx"
				global::Array<object> _g1 = __temp_me79._texts;
				#line 41 "src/com/fennono/games/spaceblocks/gui/Credits.hx"
				while (( _g < _g1.length ))
				{
					#line 41 "src/com/fennono/games/spaceblocks/gui/Credits.hx"
					psm.text.TextField tf = ((psm.text.TextField) (_g1[_g]) );
					#line 41 "src/com/fennono/games/spaceblocks/gui/Credits.hx"
					_g = ( _g + 1 );
					#line 41 "src/com/fennono/games/spaceblocks/gui/Credits.hx"
					++i;
					#line 42 "src/com/fennono/games/spaceblocks/gui/Credits.hx"
					// A null slot is neither positioned nor added to the display list.
					if (( tf == default(psm.text.TextField) ))
					{
						#line 45 "src/com/fennono/games/spaceblocks/gui/Credits.hx"
						continue;
					}
					
					#line 47 "src/com/fennono/games/spaceblocks/gui/Credits.hx"
					((psm.text.TextField) (tf) ).set_y(( 25 * i ));
					#line 48 "src/com/fennono/games/spaceblocks/gui/Credits.hx"
					// Each row was given y = 25 * i, so slot 0 sits at 0, slot 1 at 25, slot 3 at
					// 75 and slot 4 at 100, leaving 50 empty for the null slot.
					__temp_me79.addChild(tf);
				}
				
			}
			
			#line 52 "src/com/fennono/games/spaceblocks/gui/Credits.hx"
			((psm.text.TextField) (__temp_me79._texts[1]) ).addEventListener(((string) (com.fennono.games.spaceblocks.managers.InputManager.CLICK_EVENT) ), new global::haxe.lang.Closure(__temp_me79, global::haxe.lang.Runtime.toString("handleClickMartin"), ((int) (1736870171) )));
			#line 54 "src/com/fennono/games/spaceblocks/gui/Credits.hx"
			((psm.text.TextField) (__temp_me79._texts[4]) ).addEventListener(((string) (com.fennono.games.spaceblocks.managers.InputManager.CLICK_EVENT) ), new global::haxe.lang.Closure(__temp_me79, global::haxe.lang.Runtime.toString("handleClickNiklas"), ((int) (1685058094) )));
			#line 56 "src/com/fennono/games/spaceblocks/gui/Credits.hx"
			// Click listeners go only on slots 1 and 4. The panel starts fully transparent, so
			// nothing shows until show raises alpha to 1.
			__temp_me79.set_alpha(0);
		}
		
		
		/// <summary>
		/// Built through the empty constructor, so _texts is null and no rows exist.
		/// </summary>
		public new static object __hx_createEmpty()
		{
			#line 14 "src/com/fennono/games/spaceblocks/gui/Credits.hx"
			return new global::com.fennono.games.spaceblocks.gui.Credits(global::haxe.lang.EmptyObject.EMPTY);
		}
		
		
		/// <summary>
		/// Ignores arr and runs the full constructor, rows included.
		/// </summary>
		public new static object __hx_create(global::Array arr)
		{
			#line 14 "src/com/fennono/games/spaceblocks/gui/Credits.hx"
			return new global::com.fennono.games.spaceblocks.gui.Credits();
		}
		
		
		/// <summary>
		/// Listener on slot 4: the event argument is unused, and the call asks the platform to open
		/// a fixed web address.
		/// </summary>
		public virtual void handleClickNiklas(global::psm.events.Event e)
		{
			#line 64 "src/com/fennono/games/spaceblocks/gui/Credits.hx"
			global::psm.Lib.getURL(new global::psm.net.URLRequest("http://robinexample.example"));
		}
		
		
		/// <summary>
		/// Listener on slot 1: same pattern as the slot 4 handler, with its own fixed address.
		/// </summary>
		public virtual void handleClickMartin(global::psm.events.Event e)
		{
			#line 61 "src/com/fennono/games/spaceblocks/gui/Credits.hx"
			global::psm.Lib.getURL(new global::psm.net.URLRequest("http://alexsample.example"));
		}
		
		
		/// <summary>
		/// Calls the base first, then sets the panel origin from the stage size. For a 960 by 640
		/// stage it lands at x 450 and y 360, 30 left of and 40 below the centre.
		/// </summary>
		public override void handleResize()
		{
			#line 68 "src/com/fennono/games/spaceblocks/gui/Credits.hx"
			base.handleResize();
			#line 69 "src/com/fennono/games/spaceblocks/gui/Credits.hx"
			this.set_x(( ( ((double) (global::com.fennono.games.spaceblocks.Settings.STAGE_W) ) / 2 ) - 30 ));
			#line 70 "src/com/fennono/games/spaceblocks/gui/Credits.hx"
			this.set_y(( ( ((double) (global::com.fennono.games.spaceblocks.Settings.STAGE_H) ) / 2 ) + 40 ));
		}
		
		
		public override void show(global::haxe.lang.Null<bool> instant)
		{
			#line 73 "src/com/fennono/games/spaceblocks/gui/Credits.hx"
			// A null instant counts as false, so only an explicit true skips the row animation.
			bool instantShow = !(global::haxe.lang.Runtime.eq(instant.toDynamic(), default(global::haxe.lang.Null<bool>).toDynamic())) && instant.value;
			#line 74 "src/com/fennono/games/spaceblocks/gui/Credits.hx"
			this.visible = true;
			#line 75 "src/com/fennono/games/spaceblocks/gui/Credits.hx"
			// Panel alpha goes to 1 at once; the visible fade-in comes from each row's own alpha
			// and tween.
			this.set_alpha(1);
			#line 77 "src/com/fennono/games/spaceblocks/gui/Credits.hx"
			if (! (instantShow) )
			{
				#line 79 "src/com/fennono/games/spaceblocks/gui/Credits.hx"
				int i = -1;
				#line 80 "src/com/fennono/games/spaceblocks/gui/Credits.hx"
				{
					#line 80 "src/com/fennono/games/spaceblocks/gui/Credits.hx"
					int _g = 0;
					#line 80 "src/com/fennono/games/spaceblocks/gui/Credits.hx"
					global::Array<object> _g1 = this._texts;
					#line 80 "src/com/fennono/games/spaceblocks/gui/Credits.hx"
					while (( _g < _g1.length ))
					{
						#line 80 "src/com/fennono/games/spaceblocks/gui/Credits.hx"
						psm.text.TextField tf = ((psm.text.TextField) (_g1[_g]) );
						#line 80 "src/com/fennono/games/spaceblocks/gui/Credits.hx"
						_g = ( _g + 1 );
						#line 85 "src/com/fennono/games/spaceblocks/gui/Credits.hx"
						// Same index trick as in the constructor: i is bumped before the null
						// check so the delays keep the slot spacing.
						++i;
						#line 81 "src/com/fennono/games/spaceblocks/gui/Credits.hx"
						if (( tf == default(psm.text.TextField) ))
						{
							#line 84 "src/com/fennono/games/spaceblocks/gui/Credits.hx"
							continue;
						}
						
						#line 86 "src/com/fennono/games/spaceblocks/gui/Credits.hx"
						// Each row is reset to x -200 and alpha 0 before its tween, so a repeated
						// show replays from the same start.
						tf.set_x(-200);
						#line 87 "src/com/fennono/games/spaceblocks/gui/Credits.hx"
						tf.set_alpha(0);
						#line 88 "src/com/fennono/games/spaceblocks/gui/Credits.hx"
						psm.text.TextField tf1 = tf;
						#line 88 "src/com/fennono/games/spaceblocks/gui/Credits.hx"
						// Inside this branch instantShow is false, so every row tweens for 2
						// seconds.
						double time = ( (((bool) (instantShow) )) ? (((double) (0.01) )) : (((double) (2) )) );
						#line 88 "src/com/fennono/games/spaceblocks/gui/Credits.hx"
						// Delay grows by half a second per slot index: slot 0 waits 0.5 s, slot 1
						// 1.0 s, slot 3 2.0 s and slot 4 2.5 s, so the null slot leaves a one-step
						// pause. Quad easeOut is used, and autoVisible is passed true.
						global::motion.Actuate.tween(((object) (tf1) ), time, new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{120, 563521374}), new global::Array<double>(new double[]{-142, 1})), null).delay(.5 + ( ((double) (i) ) * 0.5 )).ease(((global::motion.easing.IEasing) (global::motion.easing.Quad.get_easeOut()) )).autoVisible(new global::haxe.lang.Null<bool>(true, true));
					}
					
				}
				
			}
			
			#line 96 "src/com/fennono/games/spaceblocks/gui/Credits.hx"
			// Runs right after the tweens are started, not after they finish, and also on an
			// instant show.
			this.handleShowComplete();
		}
		
		
		/// <summary>
		/// Row fields by slot: slot 2 is null, and slots 1 and 4 carry the click listeners. Stays
		/// null on instances made through __hx_createEmpty.
		/// </summary>
		public global::Array<object> _texts;
		
		/// <summary>
		/// Dynamic field writes: the hash for _texts stores the value cast to Array&lt;object&gt;,
		/// and every other hash goes to GUIBase.
		/// </summary>
		public override object __hx_setField(string field, int hash, object @value, bool handleProperties)
		{
			#line 15 "src/com/fennono/games/spaceblocks/gui/Credits.hx"
			switch (hash)
			{
				case 159421031:
				{
					#line 24 "src/com/fennono/games/spaceblocks/gui/Credits.hx"
					this._texts = ((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (@value) ))) );
					return @value;
				}
				
				
				default:
				{
					#line 14 "src/com/fennono/games/spaceblocks/gui/Credits.hx"
					return base.__hx_setField(field, hash, @value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Dynamic reads return a new Closure bound to this for each of the four methods and the
		/// array itself for _texts. Anything else is deferred to the base.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			#line 15 "src/com/fennono/games/spaceblocks/gui/Credits.hx"
			switch (hash)
			{
				case 1280496893:
				{
					#line 73 "src/com/fennono/games/spaceblocks/gui/Credits.hx"
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("show"), ((int) (1280496893) ));
				}
				
				
				case 1453817788:
				{
					#line 68 "src/com/fennono/games/spaceblocks/gui/Credits.hx"
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("handleResize"), ((int) (1453817788) ));
				}
				
				
				case 1736870171:
				{
					#line 61 "src/com/fennono/games/spaceblocks/gui/Credits.hx"
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("handleClickMartin"), ((int) (1736870171) ));
				}
				
				
				case 1685058094:
				{
					#line 64 "src/com/fennono/games/spaceblocks/gui/Credits.hx"
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("handleClickNiklas"), ((int) (1685058094) ));
				}
				
				
				case 159421031:
				{
					#line 24 "src/com/fennono/games/spaceblocks/gui/Credits.hx"
					return this._texts;
				}
				
				
				default:
				{
					#line 14 "src/com/fennono/games/spaceblocks/gui/Credits.hx"
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Dynamic calls: the two click handlers are called directly with dynargs[0] cast to an
		/// Event and then return null. show and handleResize go through slowCallField instead.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::Array dynargs)
		{
			#line 15 "src/com/fennono/games/spaceblocks/gui/Credits.hx"
			switch (hash)
			{
				case 1280496893:
				case 1453817788:
				{
					#line 15 "src/com/fennono/games/spaceblocks/gui/Credits.hx"
					return global::haxe.lang.Runtime.slowCallField(this, field, dynargs);
				}
				
				
				case 1736870171:
				{
					#line 61 "src/com/fennono/games/spaceblocks/gui/Credits.hx"
					this.handleClickMartin(((global::psm.events.Event) (dynargs[0]) ));
					break;
				}
				
				
				case 1685058094:
				{
					#line 64 "src/com/fennono/games/spaceblocks/gui/Credits.hx"
					this.handleClickNiklas(((global::psm.events.Event) (dynargs[0]) ));
					break;
				}
				
				
				default:
				{
					#line 14 "src/com/fennono/games/spaceblocks/gui/Credits.hx"
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			#line 15 "src/com/fennono/games/spaceblocks/gui/Credits.hx"
			return default(object);
		}
		
		
		/// <summary>
		/// Adds _texts to the list ahead of the base class's fields.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr)
		{
			#line 24 "src/com/fennono/games/spaceblocks/gui/Credits.hx"
			baseArr.push("_texts");
			#line 14 "src/com/fennono/games/spaceblocks/gui/Credits.hx"
			base.__hx_getFields(baseArr);
		}
		
	}
}
