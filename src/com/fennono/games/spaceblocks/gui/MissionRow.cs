/*
 * Builds and animates one row of a mission list, made of a text label with the mission's
 * description and a checkmark image that starts invisible. The constructor helper adds the text
 * field and checkmark as children. focus resets the row's and checkmark's transparency. animate
 * schedules Actuate tweens on the row and checkmark after fixed delays, and for a mission finished
 * now it plays a sound 3 seconds later through the cached PlayMissionCompleteSound function
 * object. The __hx_ methods let the haxe runtime read, write and call members by name hash.
 */
using com.fennono.games.spaceblocks.managers;
using haxe.lang;
using motion;
using motion.actuators;
using motion.easing;
using psm.display;
using psm.text;
using System;

namespace com.fennono.games.spaceblocks.gui{
	public class MissionRow : Sprite{
		public static int DELAY = 3;
		public static int DURATION = 2;
		public static int LINE_H = 25;
		public Renderable checkmark;
		public TextField textfield;
		public Mission mission;
		/// <summary>
		/// Constructor used by __hx_createEmpty; it skips the setup helper, so mission, textfield
		/// and checkmark stay null until assigned.
		/// </summary>
		public MissionRow(EmptyObject empty) : base(EmptyObject.EMPTY){
			unchecked{
			}
		}
		
		/// <summary>
		/// The base Sprite gets the empty marker here; all real setup happens in the static helper
		/// below.
		/// </summary>
		public MissionRow(Mission mission) : base(EmptyObject.EMPTY){
			unchecked{
				global::com.fennono.games.spaceblocks.gui.MissionRow.__hx_ctor_com_fennono_games_spaceblocks_gui_MissionRow(this, mission);
			}
		}
		
		/// <summary>
		/// Sets up the given instance. The Sprite helper has to run before any children are added.
		/// The text field sits at x 30, which leaves room for the checkmark at the left. The
		/// checkmark starts at alpha 0, so it only shows once focus or animate raise it.
		/// </summary>
		public static void __hx_ctor_com_fennono_games_spaceblocks_gui_MissionRow(global::com.fennono.games.spaceblocks.gui.MissionRow __temp_me98, global::com.fennono.games.spaceblocks.Mission mission){
			unchecked {
				global::psm.display.Sprite.__hx_ctor_psm_display_Sprite(__temp_me98);
				__temp_me98.mission = mission;
				// Asks the shared text field factory for text size 22 and width 400; the colour is
				// a packed integer.
				__temp_me98.textfield = FontSettings.getDefaultTextField(new Null<int>(22, true), new Null<int>(10597322, true), new Null<double>(400, true));
				__temp_me98.textfield.set_x(30);
				__temp_me98.checkmark = new global::com.fennono.games.spaceblocks.Renderable();
				__temp_me98.checkmark.renderer.drawTexturedRectFixedSize(((string) ("checkmark-white") ), 0, 0);
				__temp_me98.checkmark.set_y(3);
				__temp_me98.checkmark.set_alpha(0);
				__temp_me98.addChild(__temp_me98.textfield);
				__temp_me98.addChild(__temp_me98.checkmark);
				// Looks up the description by mission type and appends a space. A null mission
				// fails here, after the children have already been added.
				__temp_me98.textfield.set_text(global::haxe.lang.Runtime.concat(Settings.getMissionDescription(mission.type), ((string) (" ") )));
			}
		}
		
		/// <summary>
		/// Lets the runtime create an instance without running setup.
		/// </summary>
		public static new object __hx_createEmpty(){
			unchecked {
				return new global::com.fennono.games.spaceblocks.gui.MissionRow(global::haxe.lang.EmptyObject.EMPTY);
			}
		}
		
		/// <summary>
		/// Reflective creation; arr[0] must hold the Mission.
		/// </summary>
		public static new object __hx_create(global::Array arr){
			unchecked {
				return new global::com.fennono.games.spaceblocks.gui.MissionRow(((global::com.fennono.games.spaceblocks.Mission) (arr[0]) ));
			}
		}
		
		/// <summary>
		/// Makes the row fully opaque and hides the checkmark. For a mission completed earlier, the
		/// checkmark then shows faintly at 0.3.
		/// </summary>
		public virtual void focus(){
			unchecked {
				this.set_alpha(((double) (1) ));
				this.checkmark.set_alpha(((double) (0) ));
				if (this.mission.completedPreviously) {
					this.checkmark.set_alpha(0.3);
				}
			}
		}
		
		
		/// <summary>
		/// Schedules the row's reveal. The target alpha is picked in order: 1 when completedNow,
		/// else 0.6, and completedPreviously overrides both with 0.4. For example, completedNow and
		/// completedPreviously both true gives 0.4.
		/// </summary>
		public virtual void animate(int index, int listOffset, bool completedNow){
			unchecked {
				double alpha = ((double) (1) );
				if (!( completedNow )) {
					alpha = 0.6;
				}
				if (this.mission.completedPreviously) {
					alpha = 0.4;
				}
				// For a mission completed earlier, the row is tweened toward 0.5 over 2 seconds,
				// starting after 3 seconds.
				if (this.mission.completedPreviously) {
					global::com.fennono.games.spaceblocks.gui.MissionRow __temp_odecl7 = this;
					double __temp_odecl8 = ((double) (2) );
					global::Array<int> __temp_ofield9 = new global::Array<int>(new int[]{});
					global::Array<object> __temp_ofield10 = new global::Array<object>(new object[]{});
					global::Array<int> __temp_ofield11 = new global::Array<int>(new int[]{563521374});
					global::Array<double> __temp_ofield12 = new global::Array<double>(new double[]{((double) (0.5) )});
					global::motion.Actuate.tween(__temp_odecl7, __temp_odecl8, new global::haxe.lang.DynamicObject(__temp_ofield9, __temp_ofield10, __temp_ofield11, __temp_ofield12), default(object)).delay(3).@ease(global::motion.easing.Quad.get_easeInOut());
				}
				global::com.fennono.games.spaceblocks.Renderable __temp_odecl13 = this.checkmark;
				double __temp_odecl14 = ((double) (2) );
				global::Array<int> __temp_ofield15 = new global::Array<int>(new int[]{});
				global::Array<object> __temp_ofield16 = new global::Array<object>(new object[]{});
				global::Array<int> __temp_ofield17 = new global::Array<int>(new int[]{563521374});
				// The checkmark goes to 0 when the mission is neither completed now nor before,
				// and to 1 otherwise.
				global::Array<double> __temp_ofield18 = new global::Array<double>(new double[]{( ( ! ( completedNow ) ) && ( ! ( this.mission.completedPreviously ) ) ) ? ((double) (0) ) : ((double) (1) )});
				global::motion.Actuate.tween(__temp_odecl13, __temp_odecl14, new global::haxe.lang.DynamicObject(__temp_ofield15, __temp_ofield16, __temp_ofield17, __temp_ofield18), default(object)).delay(3).@ease(global::motion.easing.Quad.get_easeInOut());
				global::com.fennono.games.spaceblocks.gui.MissionRow __temp_odecl19 = this;
				double __temp_odecl20 = ((double) (2) );
				global::Array<int> __temp_ofield21 = new global::Array<int>(new int[]{});
				global::Array<object> __temp_ofield22 = new global::Array<object>(new object[]{});
				global::Array<int> __temp_ofield23 = new global::Array<int>(new int[]{121, 563521374});
				// The first value spaces rows 25 apart by position in the visible list, e.g. index
				// 5 with listOffset 3 gives 50. The second value is the alpha chosen above.
				global::Array<double> __temp_ofield24 = new global::Array<double>(new double[]{((double) (25) ) * ( index - listOffset ), ((double) (alpha) )});
				// This tween starts after 6 seconds, once the 3-second-delayed, 2-second tweens
				// above have had time to end (3 + 2 = 5). It passes false as Actuate's overwrite
				// flag.
				global::motion.Actuate.tween(__temp_odecl19, __temp_odecl20, new global::haxe.lang.DynamicObject(__temp_ofield21, __temp_ofield22, __temp_ofield23, __temp_ofield24), false).delay(6).@ease(global::motion.easing.Quad.get_easeInOut());
				if (completedNow) {
					// The sound lines up with the 3-second delay of the checkmark tween. The
					// function object is created on first use and cached in __hx_current.
					global::motion.Actuate.timer(3).onComplete(PlayMissionCompleteSound.__hx_current ?? ( PlayMissionCompleteSound.__hx_current = new PlayMissionCompleteSound() ), ((global::Array) (default(global::Array)) ));
				}
			}
		}
		
		
		/// <summary>
		/// Writes this class's three fields by name hash; any other hash goes to Sprite.
		/// </summary>
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties){
			unchecked {
				switch (hash) {
					case 864337996:
					{
						this.mission = ((global::com.fennono.games.spaceblocks.Mission) (value) );
						return value;
					}
					
					
					case 106149101:
					{
						this.textfield = ((global::psm.text.TextField) (value) );
						return value;
					}
					
					
					case 828169429:
					{
						this.checkmark = ((global::com.fennono.games.spaceblocks.Renderable) (value) );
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
		/// Returns bound closures for animate and focus, and field values for the three fields;
		/// anything else goes to Sprite.
		/// </summary>
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties){
			unchecked {
				switch (hash) {
					case 2051857057:
					{
						return new global::haxe.lang.Closure(this, "animate", 2051857057);
					}
					
					
					case 76111832:
					{
						return new global::haxe.lang.Closure(this, "focus", 76111832);
					}
					
					
					case 864337996:
					{
						return this.mission;
					}
					
					
					case 106149101:
					{
						return this.textfield;
					}
					
					
					case 828169429:
					{
						return this.checkmark;
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// animate needs three entries in dynargs: two converted to int by the runtime and a bool
		/// cast directly. Both methods return null to the caller.
		/// </summary>
		public override object __hx_invokeField(string @field, int hash, global::Array dynargs){
			unchecked {
				switch (hash) {
					case 2051857057:
					{
						this.animate(global::haxe.lang.Runtime.toInt(dynargs[0]), global::haxe.lang.Runtime.toInt(dynargs[1]), ((bool) (dynargs[2]) ));
						break;
					}
					
					
					case 76111832:
					{
						this.focus();
						break;
					}
					
					
					default:
					{
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
				}
				
				return default(object);
			}
		}
		
		
		/// <summary>
		/// Adds this class's field names before the base class adds its own.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr){
			unchecked {
				baseArr.push("mission");
				baseArr.push("textfield");
				baseArr.push("checkmark");
				base.__hx_getFields(baseArr);
			}
		}
		
	}
}


namespace com.fennono.games.spaceblocks.gui{
	/// <summary>
	/// Function object with no parameters that plays the mission-complete sound effect. animate
	/// hands it to Actuate's timer as the completion callback.
	/// </summary>
	public class PlayMissionCompleteSound : Function{
		public static PlayMissionCompleteSound __hx_current;
		public PlayMissionCompleteSound() : base(0, 0){
			unchecked {
			}
		}
		
		
		public override object __hx_invoke0_o(){
			unchecked {
				// Passes null for both optional numeric arguments.
				global::com.fennono.games.spaceblocks.managers.SoundManager.play(Sfx.mission_complete, default(Null<double>), default(Null<double>));
				return default(object);
			}
		}
		
	}
}
