/*
 * A panel that fades in and out under a four-state machine. show() moves it to SHOWTRANSITION, and
 * the end of its tween moves it to SHOWING. hide() moves it to HIDETRANSITION, and the end of that
 * tween moves it to HIDDEN. The tweens run through motion.Actuate, which AppMain.frame advances
 * once per frame, and their targets come from getShowValues and getHideValues, which subclasses
 * may override. handleResize re-applies the current target at once. The __hx_ methods let dynamic
 * code read, write and call these members by name hash; the tween completion callbacks reach their
 * handlers this way.
 */
using System;
using haxe.lang;
using psm.events;
using psm.text;
using psm.geom;
using motion.actuators;
using com.fennono.games.spaceblocks.managers;
using com.fennono.games.spaceblocks.events;
using com.fennono.games.spaceblocks.grid;
using com.fennono.games.spaceblocks.renderers;
using psm.net;

namespace com.fennono.games.spaceblocks.gui
{
	public class GUIBase : com.fennono.games.spaceblocks.Renderable
	{
		/// <summary>
		/// The four state codes are 0 to 3 and all distinct, because handleResize and the getters
		/// tell states apart by comparing them with ==.
		/// </summary>
		static GUIBase()
		{
			global::com.fennono.games.spaceblocks.gui.GUIBase.SHOWTRANSITION = 0;
			global::com.fennono.games.spaceblocks.gui.GUIBase.HIDETRANSITION = 1;
			global::com.fennono.games.spaceblocks.gui.GUIBase.SHOWING = 2;
			global::com.fennono.games.spaceblocks.gui.GUIBase.HIDDEN = 3;
		}
		
		/// <summary>
		/// Skips all setup, so state keeps the int default 0, which equals SHOWTRANSITION, until
		/// something sets it.
		/// </summary>
		public GUIBase(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}
		#line 3 "src/com/fennono/games/spaceblocks/gui/GUIBase.hx"
		public GUIBase() : base(global::haxe.lang.EmptyObject.EMPTY)
		{
			global::com.fennono.games.spaceblocks.gui.GUIBase.__hx_ctor_com_fennono_games_spaceblocks_gui_GUIBase(this);
		}
		
		/// <summary>
		/// Base Renderable setup runs first. Then both durations become 1, and the panel starts
		/// HIDDEN and not visible, so get_isHidden is true for a new panel.
		/// </summary>
		public static void __hx_ctor_com_fennono_games_spaceblocks_gui_GUIBase(global::com.fennono.games.spaceblocks.gui.GUIBase __temp_me76)
		{
			#line 24 "src/com/fennono/games/spaceblocks/gui/GUIBase.hx"
			global::com.fennono.games.spaceblocks.Renderable.__hx_ctor_com_fennono_games_spaceblocks_Renderable(__temp_me76);
			#line 22 "src/com/fennono/games/spaceblocks/gui/GUIBase.hx"
			__temp_me76.durationHide = 1;
			#line 21 "src/com/fennono/games/spaceblocks/gui/GUIBase.hx"
			__temp_me76.durationShow = 1;
			#line 19 "src/com/fennono/games/spaceblocks/gui/GUIBase.hx"
			__temp_me76.state = global::com.fennono.games.spaceblocks.gui.GUIBase.HIDDEN;
			#line 20 "src/com/fennono/games/spaceblocks/gui/GUIBase.hx"
			__temp_me76.visible = false;
		}
		
		
		public static new object __hx_createEmpty()
		{
			#line 3 "src/com/fennono/games/spaceblocks/gui/GUIBase.hx"
			return new global::com.fennono.games.spaceblocks.gui.GUIBase(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public static new object __hx_create(global::Array arr)
		{
			#line 3 "src/com/fennono/games/spaceblocks/gui/GUIBase.hx"
			return new global::com.fennono.games.spaceblocks.gui.GUIBase();
		}
		
		
		public static int SHOWTRANSITION;
		
		public static int HIDETRANSITION;
		
		public static int SHOWING;
		
		public static int HIDDEN;
		
		/// <summary>
		/// Holds one of the four state codes. It is changed by show, hide, the two completion
		/// handlers and reflective writes.
		/// </summary>
		public int state;
		
		/// <summary>
		/// The tween length handed to Actuate.tween for a normal show, in seconds.
		/// </summary>
		public double durationShow;
		
		/// <summary>
		/// The tween length for a normal hide, in seconds.
		/// </summary>
		public double durationHide;
		
		/// <summary>
		/// A panel that is showing or fading in is shown again instantly, and one that is hiding or
		/// hidden is hidden again instantly. This takes the end values afresh from getShowValues or
		/// getHideValues. An already hidden panel briefly passes through HIDETRANSITION again until
		/// its short tween completes. A state outside the four codes is left alone.
		/// </summary>
		public virtual void handleResize()
		{
			#line 29 "src/com/fennono/games/spaceblocks/gui/GUIBase.hx"
			{
				#line 29 "src/com/fennono/games/spaceblocks/gui/GUIBase.hx"
				int __temp_switch15 = this.state;
				#line 29 "src/com/fennono/games/spaceblocks/gui/GUIBase.hx"
				if (__temp_switch15 == global::com.fennono.games.spaceblocks.gui.GUIBase.SHOWTRANSITION)
				{
					#line 31 "src/com/fennono/games/spaceblocks/gui/GUIBase.hx"
					this.show(new global::haxe.lang.Null<bool>(true, true));
				}
				else if (__temp_switch15 == global::com.fennono.games.spaceblocks.gui.GUIBase.HIDETRANSITION)
				{
					#line 32 "src/com/fennono/games/spaceblocks/gui/GUIBase.hx"
					this.hide(new global::haxe.lang.Null<bool>(true, true));
				}
				else if (__temp_switch15 == global::com.fennono.games.spaceblocks.gui.GUIBase.SHOWING)
				{
					#line 33 "src/com/fennono/games/spaceblocks/gui/GUIBase.hx"
					this.show(new global::haxe.lang.Null<bool>(true, true));
				}
				else if (__temp_switch15 == global::com.fennono.games.spaceblocks.gui.GUIBase.HIDDEN)
				{
					#line 34 "src/com/fennono/games/spaceblocks/gui/GUIBase.hx"
					this.hide(new global::haxe.lang.Null<bool>(true, true));
				}
				
			}
			
		}
		
		
		/// <summary>
		/// show(null) with durationShow 1 gives a one-second Quad ease-out tween, and show(true)
		/// gives a 0.01-second one. In both cases the state moves to SHOWING only when the tween
		/// completes.
		/// </summary>
		public virtual void show(global::haxe.lang.Null<bool> instant)
		{
			#line 38 "src/com/fennono/games/spaceblocks/gui/GUIBase.hx"
			// An absent or false argument means animated; only an explicit true makes the tween
			// nearly instant.
			bool instantShow = !(global::haxe.lang.Runtime.eq(instant.toDynamic(), default(global::haxe.lang.Null<bool>).toDynamic())) && instant.value;
			#line 39 "src/com/fennono/games/spaceblocks/gui/GUIBase.hx"
			this.state = global::com.fennono.games.spaceblocks.gui.GUIBase.SHOWTRANSITION;
			#line 40 "src/com/fennono/games/spaceblocks/gui/GUIBase.hx"
			// The panel is made visible before the tween starts, so the fade-in can be seen from
			// its first frame.
			this.visible = true;
			#line 41 "src/com/fennono/games/spaceblocks/gui/GUIBase.hx"
			global::motion.actuators.IGenericActuator genericActuator9 = global::motion.Actuate.tween(((object) (this) ), ((double) ((((bool) (instantShow) ) ? (((double) (0.01) )) : (((double) (this.durationShow) )))) ), this.getShowValues(), null);
			#line 41 "src/com/fennono/games/spaceblocks/gui/GUIBase.hx"
			// The completion closure carries the name and hash of handleShowComplete, and
			// __hx_invokeField dispatches on that same hash. Changing either one alone would stop
			// the state from ever reaching SHOWING.
			genericActuator9.ease(((global::motion.easing.IEasing) (global::motion.easing.Quad.get_easeOut()) )).autoVisible(new global::haxe.lang.Null<bool>(true, true)).onComplete(new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("handleShowComplete"), ((int) (2037383838) )), null);
		}
		
		
		public virtual void hide(global::haxe.lang.Null<bool> instant)
		{
			#line 45 "src/com/fennono/games/spaceblocks/gui/GUIBase.hx"
			// Same rule as in show: only an explicit true gives the 0.01-second tween.
			bool instantHide = !(global::haxe.lang.Runtime.eq(instant.toDynamic(), default(global::haxe.lang.Null<bool>).toDynamic())) && instant.value;
			#line 46 "src/com/fennono/games/spaceblocks/gui/GUIBase.hx"
			// visible is not touched here, so the panel stays drawn while it fades out;
			// handleHideComplete turns it off.
			this.state = global::com.fennono.games.spaceblocks.gui.GUIBase.HIDETRANSITION;
			#line 47 "src/com/fennono/games/spaceblocks/gui/GUIBase.hx"
			global::motion.actuators.IGenericActuator genericActuator10 = global::motion.Actuate.tween(((object) (this) ), ((double) ((((bool) (instantHide) ) ? (((double) (0.01) )) : (((double) (this.durationHide) )))) ), this.getHideValues(), null);
			#line 47 "src/com/fennono/games/spaceblocks/gui/GUIBase.hx"
			// Hide eases in where show eases out. Its completion closure resolves through
			// __hx_invokeField on the hash of handleHideComplete.
			genericActuator10.ease(((global::motion.easing.IEasing) (global::motion.easing.Quad.get_easeIn()) )).autoVisible(new global::haxe.lang.Null<bool>(true, true)).onComplete(new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("handleHideComplete"), ((int) (250097507) )), null);
		}
		
		
		/// <summary>
		/// Runs when the hide tween ends and leaves the panel in the state the constructor set up:
		/// HIDDEN and not visible.
		/// </summary>
		public virtual void handleHideComplete()
		{
			#line 50 "src/com/fennono/games/spaceblocks/gui/GUIBase.hx"
			this.state = global::com.fennono.games.spaceblocks.gui.GUIBase.HIDDEN;
			#line 51 "src/com/fennono/games/spaceblocks/gui/GUIBase.hx"
			this.visible = false;
		}
		
		
		/// <summary>
		/// Only the state changes; visible was already set to true by show.
		/// </summary>
		public virtual void handleShowComplete()
		{
			#line 54 "src/com/fennono/games/spaceblocks/gui/GUIBase.hx"
			this.state = global::com.fennono.games.spaceblocks.gui.GUIBase.SHOWING;
		}
		
		
		/// <summary>
		/// The end values for show: an anonymous object with one numeric property, keyed by its
		/// field hash, tweened to 1. Subclasses override this to tween other properties;
		/// handleResize also reads it again.
		/// </summary>
		public virtual object getShowValues()
		{
			#line 57 "src/com/fennono/games/spaceblocks/gui/GUIBase.hx"
			return new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{563521374}), new global::Array<double>(new double[]{1}));
		}
		
		
		/// <summary>
		/// The hide counterpart, with the same single property tweened to 0.
		/// </summary>
		public virtual object getHideValues()
		{
			#line 60 "src/com/fennono/games/spaceblocks/gui/GUIBase.hx"
			return new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{563521374}), new global::Array<double>(new double[]{0}));
		}
		
		
		/// <summary>
		/// True from a show() or hide() call until that tween completes; after that, either
		/// get_isShowing or get_isHidden is true.
		/// </summary>
		public virtual bool get_inTransition()
		{
			#line 63 "src/com/fennono/games/spaceblocks/gui/GUIBase.hx"
			return ( this.state == global::com.fennono.games.spaceblocks.gui.GUIBase.HIDETRANSITION ) || ( this.state == global::com.fennono.games.spaceblocks.gui.GUIBase.SHOWTRANSITION );
		}
		
		
		public virtual bool get_isShowing()
		{
			#line 66 "src/com/fennono/games/spaceblocks/gui/GUIBase.hx"
			return this.state == global::com.fennono.games.spaceblocks.gui.GUIBase.SHOWING;
		}
		
		
		public virtual bool get_isHidden()
		{
			#line 69 "src/com/fennono/games/spaceblocks/gui/GUIBase.hx"
			return this.state == global::com.fennono.games.spaceblocks.gui.GUIBase.HIDDEN;
		}
		
		
		public override object __hx_setField(string field, int hash, object @value, bool handleProperties)
		{
			#line 4 "src/com/fennono/games/spaceblocks/gui/GUIBase.hx"
			switch (hash)
			{
				case 64072246:
				{
					this.durationHide = ((double) (global::haxe.lang.Runtime.toDouble(@value)) );
					return @value;
				}
				
				
				case 186010225:
				{
					this.durationShow = ((double) (global::haxe.lang.Runtime.toDouble(@value)) );
					return @value;
				}
				
				
				case 67859985:
				{
					this.state = ((int) (global::haxe.lang.Runtime.toInt(@value)) );
					return @value;
				}
				
				
				default:
				{
					#line 3 "src/com/fennono/games/spaceblocks/gui/GUIBase.hx"
					return base.__hx_setField(field, hash, @value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// The numeric write path. The int cast on state truncates, so 2.7 stores 2, which is
		/// SHOWING.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double @value, bool handleProperties)
		{
			#line 4 "src/com/fennono/games/spaceblocks/gui/GUIBase.hx"
			switch (hash)
			{
				case 64072246:
				{
					this.durationHide = ((double) (@value) );
					return @value;
				}
				
				
				case 186010225:
				{
					this.durationShow = ((double) (@value) );
					return @value;
				}
				
				
				case 67859985:
				{
					this.state = ((int) (@value) );
					return @value;
				}
				
				
				default:
				{
					#line 3 "src/com/fennono/games/spaceblocks/gui/GUIBase.hx"
					return base.__hx_setField_f(field, hash, @value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Reflective read. Stored fields return their values, and the three state properties call
		/// their getters, so they always reflect the current state. Method names return a Closure
		/// bound to this instance.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			#line 5 "src/com/fennono/games/spaceblocks/gui/GUIBase.hx"
			switch (hash)
			{
				case 64072246:
				{
					#line 19 "src/com/fennono/games/spaceblocks/gui/GUIBase.hx"
					return this.durationHide;
				}
				
				
				case 186010225:
				{
					#line 21 "src/com/fennono/games/spaceblocks/gui/GUIBase.hx"
					return this.durationShow;
				}
				
				
				case 645307866:
				{
					#line 63 "src/com/fennono/games/spaceblocks/gui/GUIBase.hx"
					return this.get_inTransition();
				}
				
				
				case 620731124:
				{
					#line 69 "src/com/fennono/games/spaceblocks/gui/GUIBase.hx"
					return this.get_isHidden();
				}
				
				
				case 2142449979:
				{
					#line 66 "src/com/fennono/games/spaceblocks/gui/GUIBase.hx"
					return this.get_isShowing();
				}
				
				
				case 67859985:
				{
					#line 19 "src/com/fennono/games/spaceblocks/gui/GUIBase.hx"
					return this.state;
				}
				
				
				// Each returned Closure carries the same hash that __hx_invokeField switches on,
				// so calling it later runs the method on this panel.
				case 722831971:
				{
					#line 63 "src/com/fennono/games/spaceblocks/gui/GUIBase.hx"
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("get_inTransition"), ((int) (722831971) ));
				}
				
				
				case 1135543930:
				{
					#line 60 "src/com/fennono/games/spaceblocks/gui/GUIBase.hx"
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("getHideValues"), ((int) (1135543930) ));
				}
				
				
				case 362677493:
				{
					#line 57 "src/com/fennono/games/spaceblocks/gui/GUIBase.hx"
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("getShowValues"), ((int) (362677493) ));
				}
				
				
				case 1511608061:
				{
					#line 69 "src/com/fennono/games/spaceblocks/gui/GUIBase.hx"
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("get_isHidden"), ((int) (1511608061) ));
				}
				
				
				case 1092027666:
				{
					#line 66 "src/com/fennono/games/spaceblocks/gui/GUIBase.hx"
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("get_isShowing"), ((int) (1092027666) ));
				}
				
				
				case 2037383838:
				{
					#line 54 "src/com/fennono/games/spaceblocks/gui/GUIBase.hx"
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("handleShowComplete"), ((int) (2037383838) ));
				}
				
				
				case 250097507:
				{
					#line 50 "src/com/fennono/games/spaceblocks/gui/GUIBase.hx"
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("handleHideComplete"), ((int) (250097507) ));
				}
				
				
				case 1158558914:
				{
					#line 45 "src/com/fennono/games/spaceblocks/gui/GUIBase.hx"
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("hide"), ((int) (1158558914) ));
				}
				
				
				case 1280496893:
				{
					#line 38 "src/com/fennono/games/spaceblocks/gui/GUIBase.hx"
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("show"), ((int) (1280496893) ));
				}
				
				
				case 1453817788:
				{
					#line 29 "src/com/fennono/games/spaceblocks/gui/GUIBase.hx"
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("handleResize"), ((int) (1453817788) ));
				}
				
				
				default:
				{
					#line 3 "src/com/fennono/games/spaceblocks/gui/GUIBase.hx"
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Numeric reads cover only durationHide, durationShow and state; the bool properties are
		/// not numeric and fall through to the base class.
		/// </summary>
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
		{
			#line 5 "src/com/fennono/games/spaceblocks/gui/GUIBase.hx"
			switch (hash)
			{
				case 64072246:
				{
					#line 19 "src/com/fennono/games/spaceblocks/gui/GUIBase.hx"
					return this.durationHide;
				}
				
				
				case 186010225:
				{
					#line 21 "src/com/fennono/games/spaceblocks/gui/GUIBase.hx"
					return this.durationShow;
				}
				
				
				case 67859985:
				{
					#line 19 "src/com/fennono/games/spaceblocks/gui/GUIBase.hx"
					return this.state;
				}
				
				
				default:
				{
					#line 3 "src/com/fennono/games/spaceblocks/gui/GUIBase.hx"
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Dispatches calls by hash. The tween completion closures from show and hide, and any
		/// stored closure for handleResize, reach their methods through this switch.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::Array dynargs)
		{
			#line 5 "src/com/fennono/games/spaceblocks/gui/GUIBase.hx"
			switch (hash)
			{
				case 722831971:
				{
					#line 63 "src/com/fennono/games/spaceblocks/gui/GUIBase.hx"
					return this.get_inTransition();
				}
				
				
				case 1135543930:
				{
					#line 60 "src/com/fennono/games/spaceblocks/gui/GUIBase.hx"
					return this.getHideValues();
				}
				
				
				case 362677493:
				{
					#line 57 "src/com/fennono/games/spaceblocks/gui/GUIBase.hx"
					return this.getShowValues();
				}
				
				
				case 1511608061:
				{
					#line 69 "src/com/fennono/games/spaceblocks/gui/GUIBase.hx"
					return this.get_isHidden();
				}
				
				
				case 1092027666:
				{
					#line 66 "src/com/fennono/games/spaceblocks/gui/GUIBase.hx"
					return this.get_isShowing();
				}
				
				
				case 2037383838:
				{
					#line 54 "src/com/fennono/games/spaceblocks/gui/GUIBase.hx"
					this.handleShowComplete();
					break;
				}
				
				
				case 250097507:
				{
					#line 50 "src/com/fennono/games/spaceblocks/gui/GUIBase.hx"
					this.handleHideComplete();
					break;
				}
				
				
				case 1158558914:
				{
					#line 45 "src/com/fennono/games/spaceblocks/gui/GUIBase.hx"
					// The first dynamic argument becomes a nullable bool, so a null argument gives
					// an animated hide; show below follows the same rule.
					this.hide(global::haxe.lang.Null<object>.ofDynamic<bool>(dynargs[0]));
					break;
				}
				
				
				case 1280496893:
				{
					#line 38 "src/com/fennono/games/spaceblocks/gui/GUIBase.hx"
					this.show(global::haxe.lang.Null<object>.ofDynamic<bool>(dynargs[0]));
					break;
				}
				
				
				case 1453817788:
				{
					#line 29 "src/com/fennono/games/spaceblocks/gui/GUIBase.hx"
					this.handleResize();
					break;
				}
				
				
				default:
				{
					#line 3 "src/com/fennono/games/spaceblocks/gui/GUIBase.hx"
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			#line 5 "src/com/fennono/games/spaceblocks/gui/GUIBase.hx"
			// Methods that return nothing break out of the switch and report null.
			return default(object);
		}
		
		
		/// <summary>
		/// Lists this class's reflective field names, including the three computed state
		/// properties, before the base class adds its own.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr)
		{
			#line 19 "src/com/fennono/games/spaceblocks/gui/GUIBase.hx"
			baseArr.push("durationHide");
			#line 21 "src/com/fennono/games/spaceblocks/gui/GUIBase.hx"
			baseArr.push("durationShow");
			#line 63 "src/com/fennono/games/spaceblocks/gui/GUIBase.hx"
			baseArr.push("inTransition");
			#line 69 "src/com/fennono/games/spaceblocks/gui/GUIBase.hx"
			baseArr.push("isHidden");
			#line 66 "src/com/fennono/games/spaceblocks/gui/GUIBase.hx"
			baseArr.push("isShowing");
			#line 19 "src/com/fennono/games/spaceblocks/gui/GUIBase.hx"
			baseArr.push("state");
			#line 3 "src/com/fennono/games/spaceblocks/gui/GUIBase.hx"
			base.__hx_getFields(baseArr);
		}
		
	}
}
