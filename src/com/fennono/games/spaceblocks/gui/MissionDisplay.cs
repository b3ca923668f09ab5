/*
 * Shows the mission list as rows of MissionRow, one for each mission in a MissionManager. Rows are
 * shown or hidden by unlocked level, dimmed or highlighted, and shifted so the current mission
 * sits at a fixed place. updateMissionVisibility chooses which rows show, getMissionListOffset and
 * getMissionIndex turn a mission into a position among visible rows, and updateMissionList uses
 * those to set each row's alpha and y. show positions and slides the list in, drawing a dim
 * full-stage backdrop only outside menu mode. completeMission animates the rows for a finished
 * mission, and after an 11 second timer it hides the list and runs the stored callback.
 */
using System;
using com.fennono.games.spaceblocks.events;
using com.fennono.games.spaceblocks.managers;
using haxe.lang;
using motion;
using motion.easing;
using psm.display;

namespace com.fennono.games.spaceblocks.gui {
	public class MissionDisplay : com.fennono.games.spaceblocks.gui.GUIBase {
		/// <summary>
		/// Holds the "missions: " label and every row, so moving it moves the whole list.
		/// </summary>
		public    psm.display.Sprite _container;
		/// <summary>
		/// One MissionRow per mission, in the order the manager's iterator gives them. The row at
		/// position 0 belongs to the first mission.
		/// </summary>
		public    Array<object> _rows;
		public    com.fennono.games.spaceblocks.managers.MissionManager _missions;
		/// <summary>
		/// Backdrop drawn by handleResize. It is added before the container, so it sits underneath
		/// the rows.
		/// </summary>
		public    global::com.fennono.games.spaceblocks.Renderable _fade;
		/// <summary>
		/// Callback for the current completeMission. It is cleared when the transition finishes.
		/// </summary>
		public    haxe.lang.Function _onCompleteCallback;
		/// <summary>
		/// In menu mode the list is laid out without the shift and without the backdrop.
		/// </summary>
		public    bool _inMenuMode;
		public MissionDisplay(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) {
		}
		
		public MissionDisplay(com.fennono.games.spaceblocks.managers.MissionManager missions, bool inMenuMode) : base(haxe.lang.EmptyObject.EMPTY) {
			unchecked {
				global::com.fennono.games.spaceblocks.gui.MissionDisplay.__hx_ctor_com_fennono_games_spaceblocks_gui_MissionDisplay(this, missions, inMenuMode);
			}
		}
		
		
		/// <summary>
		/// Rows are created at x 100 with provisional y values of 25 per index. updateMissionList
		/// then replaces those y values. The display starts invisible at alpha 0, with a 3 second
		/// show duration.
		/// </summary>
		public static    void __hx_ctor_com_fennono_games_spaceblocks_gui_MissionDisplay(global::com.fennono.games.spaceblocks.gui.MissionDisplay __temp_me97, com.fennono.games.spaceblocks.managers.MissionManager missions, bool inMenuMode) {
			unchecked {
				psm.text.TextField label = default(psm.text.TextField);
				int _g = default(int);
				object mission_iterator = default(object);
				com.fennono.games.spaceblocks.Mission mission = default(com.fennono.games.spaceblocks.Mission);
				global::com.fennono.games.spaceblocks.gui.GUIBase.__hx_ctor_com_fennono_games_spaceblocks_gui_GUIBase(__temp_me97);
				__temp_me97._missions = missions;
				__temp_me97._inMenuMode = inMenuMode;
				__temp_me97.addChild(__temp_me97._fade = new global::com.fennono.games.spaceblocks.Renderable());
				__temp_me97.addChild(__temp_me97._container = new psm.display.Sprite());
				label = com.fennono.games.spaceblocks.gui.FontSettings.getDefaultTextField(new haxe.lang.Null<int>(((int) (22) ), true), new haxe.lang.Null<int>(((int) (13361919) ), true), new haxe.lang.Null<double>(((double) (400) ), true));
				label.set_text("missions: ");
				__temp_me97._container.addChild(label);
				__temp_me97._rows = new Array<object>(new object[]{});
				_g = 0;
				mission_iterator = __temp_me97._missions.missions.iterator();
				// The iterator is driven through runtime field calls to hasNext and next. _g is
				// both the index into _rows and the row number.
				while ((bool) (global::haxe.lang.Runtime.callField(mission_iterator, "hasNext", (int)407283053, default(Array)))) {
					mission = ((com.fennono.games.spaceblocks.Mission) (global::haxe.lang.Runtime.callField(mission_iterator, "next", (int)1224901875, default(Array))) );
					__temp_me97._rows[_g] = new com.fennono.games.spaceblocks.gui.MissionRow(mission);
					((com.fennono.games.spaceblocks.gui.MissionRow) (__temp_me97._rows[_g]) ).set_x(((double) (100) ));
					((com.fennono.games.spaceblocks.gui.MissionRow) (__temp_me97._rows[_g]) ).set_y((double) ((_g * 25)));
					__temp_me97._container.addChild(((com.fennono.games.spaceblocks.gui.MissionRow) (__temp_me97._rows[_g]) ));
					 ++ _g;
				}
				
				__temp_me97.durationShow = ((double) (3) );
				__temp_me97.visible = false;
				__temp_me97.set_alpha(((double) (0) ));
				__temp_me97.updateMissionList(null);
			}
		}
		
		
		public static new object __hx_createEmpty() {
			unchecked {
				return new global::com.fennono.games.spaceblocks.gui.MissionDisplay(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
			}
		}
		
		
		public  new static object __hx_create(Array arr) {
			unchecked {
				return new global::com.fennono.games.spaceblocks.gui.MissionDisplay(((com.fennono.games.spaceblocks.managers.MissionManager) (arr[0]) ), ((bool) (arr[1]) ));
			}
		}
		
		
		public override    void handleResize() {
			unchecked {
				base.handleResize();
				_fade.renderer.clearGraphics();
				((psm.display.Renderer) (_fade.renderer) ).drawFilledRect(((int) (460811) ), 0.85, ((double) (0) ), ((double) (0) ), global::com.fennono.games.spaceblocks.Settings.STAGE_W, global::com.fennono.games.spaceblocks.Settings.STAGE_H);
			}
		}
		
		
		/// <summary>
		/// Refreshes the list before placing it. instant is true only when non-null and true.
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
				this.updateMissionList(null);
				// Example: STAGE_W 1000 puts the container at x 350, or 300 when instant. The
				// tween's single target value is 300, so a normal show travels 50 pixels over
				// durationShow, while an instant one is already there.
				this._container.set_x((double) ((((global::com.fennono.games.spaceblocks.Settings.STAGE_W / 2.0) - 150) + ((instant2) ? ( -50 ) : ( 0 )))));
				if (this._inMenuMode) {
					// Rows sit at 25 × (j - offset). Adding offset × 25 here cancels that shift,
					// so the first visible row lands at STAGE_H/2 + 70. Outside menu mode the
					// first incomplete mission lines up with the container's fixed y instead.
					this._container.set_y((double) ((((global::com.fennono.games.spaceblocks.Settings.STAGE_H / 2.0) + 70) + (this.getMissionListOffset(null) * 25))));
					this._fade.visible = false;
				}
				 else {
					this._container.set_y((double) ((((global::com.fennono.games.spaceblocks.Settings.STAGE_H / 2.0) - 50))));
					this._fade.visible = true;
				}
				
				global::motion.Actuate.tween(this._container, ((double) (((instant2) ? ( 0.01 ) : ( this.durationShow ))) ), new haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{120}), new Array<double>(new double[]{((double) ((((global::com.fennono.games.spaceblocks.Settings.STAGE_W / 2.0) - 200))) )})), null).ease(global::motion.easing.Quad.get_easeOut());
			}
		}
		
		
		/// <summary>
		/// show runs updateMissionList(null) first. It is then run again with the completed
		/// mission, which stays visible and becomes the highlighted row. The offset passed to the
		/// rows skips the completed mission, so it points at the next incomplete one.
		/// </summary>
		public virtual    void completeMission(com.fennono.games.spaceblocks.Mission mission, haxe.lang.Function onCompleteCallback) {
			unchecked {
				this._onCompleteCallback = onCompleteCallback;
				this.show(default(haxe.lang.Null<bool>));
				this.updateMissionList(mission);
				int offset = ((int) (this.getMissionListOffset(mission)) );
				int j = ((int) (0) );
				int i = ((int) (0) );
				Array<object> _g = this._rows;
				while ((i < _g.length)) {
					com.fennono.games.spaceblocks.gui.MissionRow row = ((com.fennono.games.spaceblocks.gui.MissionRow) (_g[i]) );
					 ++ i;
					// j counts only visible rows, so hidden rows do not leave gaps in the
					// animation order. The last argument marks the row of the completed mission.
					if (row.visible) {
						row.animate(j++, offset, (object)row.mission == (object)mission);
					}
					
				}
				
				// The handler is found by its name string and hash, so renaming the method also
				// requires updating both here and in __hx_getField and __hx_invokeField.
				global::motion.Actuate.timer(((double) (11) )).onComplete(new haxe.lang.Closure(this, "handleCompletMissionTransitionComplete", (int)223578838), default(object[]));
			}
		}
		
		
		/// <summary>
		/// Sets visibility, then each row's alpha, checkmark and y, relative to a visible position.
		/// That position is the first incomplete mission, or the completed mission when one is
		/// given.
		/// </summary>
		public virtual    void updateMissionList(com.fennono.games.spaceblocks.Mission completed) {
			unchecked {
				this.updateMissionVisibility(completed);
				int offset = ((int) (this.getMissionListOffset(null)) );
				if ((completed != null)) {
					offset = ((int) (this.getMissionIndex(completed)) );
				}
				
				int j = ((int) (0) );
				int i = ((int) (0) );
				Array<object> _g = this._rows;
				while ((i < _g.length)) {
					com.fennono.games.spaceblocks.gui.MissionRow row = ((com.fennono.games.spaceblocks.gui.MissionRow) (_g[i]) );
					 ++ i;
					// The row at the position gets alpha 1 and others 0.6. A previously completed
					// mission always gets 0.4 and a faint checkmark.
					if ((j != offset)) {
						row.set_alpha(((double) (0.6) ));
					}
					 else {
						row.set_alpha(((double) (1) ));
					}
					
					if (row.mission.completedPreviously) {
						row.set_alpha(((double) (0.4) ));
					}
					
					// Hidden rows do not advance j, so each one takes the y of the next visible
					// row. Example: rows A (visible), B (hidden), C (visible) with offset 1 give y
					// -25, 0 and 0.
					row.set_y((double) (((25 * ((j - offset))))));
					row.checkmark.set_alpha((double) (((( (row.mission.completedPreviously) ? (0.3) : (0) )))));
					if (!(row.visible)) {
						continue;
					}
					
					j++;
				}
				
			}
		}
		
		
		/// <summary>
		/// A row shows when its level is at most one above the completed level. Previously
		/// completed missions also show. Level 0 rows are hidden once level 1 is unlocked, and the
		/// given completed mission is always shown. Only without a completed mission is the list
		/// cut down to at most 4 rows.
		/// </summary>
		public virtual    void updateMissionVisibility(com.fennono.games.spaceblocks.Mission completed) {
			unchecked {
				int completedLevel = ((int) (this._missions.getCompletedLevel(completed)) );
				int levelUnlocked = ((int) (completedLevel + 1) );
				int count = ((int) (0) );
				{
					int _g = 0;
					Array<object> _g1 = this._rows;
					while ((_g < _g1.length)) {
						com.fennono.games.spaceblocks.gui.MissionRow row = ((com.fennono.games.spaceblocks.gui.MissionRow) (_g1[_g]) );
						 ++ _g;
						row.visible = (row.mission.level <= levelUnlocked);
						if (row.mission.completedPreviously) {
							row.visible = true;
						}
						
						// This comes after the completedPreviously rule, so a completed level 0
						// mission is hidden too, unless it is the mission just completed.
						if ((( levelUnlocked >= 1 ) && ( row.mission.level == 0 ))) {
							row.visible = false;
						}
						
						if ((row.mission == completed)) {
							row.visible = true;
						}
						
						if (row.visible) {
							count++;
						}
						
					}
					
				}
				
				if ((completed != null)) {
					return;
				}
				
				{
					// First pass: hides previously completed rows in list order while more than 4
					// remain.
					int _g = 0;
					Array<object> _g1 = this._rows;
					while ((_g < _g1.length)) {
						com.fennono.games.spaceblocks.gui.MissionRow row = ((com.fennono.games.spaceblocks.gui.MissionRow) (_g1[_g]) );
						 ++ _g;
						if (( ( ( count > 4 ) && row.visible ) && row.mission.completedPreviously )) {
							row.visible = false;
							count--;
						}
						
					}
					
				}
				
				{
					// Second pass: hides visible rows from the end of the list until at most 4
					// remain.
					int i = ((int) (this._rows.length - 1) );
					while ((( i >= 0 ) && ( count > 4 ))) {
						if (((com.fennono.games.spaceblocks.gui.MissionRow) (this._rows[i]) ).visible) {
							((com.fennono.games.spaceblocks.gui.MissionRow) (this._rows[i]) ).visible = false;
							count--;
						}
						
						 --i;
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Position, among visible rows, of the first incomplete mission the manager reports when
		/// it skips ignore. Returns 0 when that mission is hidden or absent, the same value as the
		/// first position.
		/// </summary>
		public virtual    int getMissionListOffset(com.fennono.games.spaceblocks.Mission ignore) {
			unchecked {
				com.fennono.games.spaceblocks.Mission showFrom = ((com.fennono.games.spaceblocks.Mission) (this._missions.getFirstIncomplete(ignore)) );
				int count = ((int) (0) );
				{
					int _g = 0;
					Array<object> _g1 = this._rows;
					while ((_g < _g1.length)) {
						com.fennono.games.spaceblocks.gui.MissionRow row = ((com.fennono.games.spaceblocks.gui.MissionRow) (_g1[_g]) );
						 ++ _g;
						if (!(row.visible)) {
							continue;
						}
						
						if ((row.mission == showFrom)) {
							return ((int) (count) );
						}
						
						count++;
					}
					
				}
				
				return 0;
			}
		}
		
		
		/// <summary>
		/// Counts the visible rows before the given mission, whether or not its own row is visible.
		/// Returns 0 when the mission has no row.
		/// </summary>
		public virtual    int getMissionIndex(com.fennono.games.spaceblocks.Mission mission) {
			unchecked {
				int count = ((int) (0) );
				{
					int _g = 0;
					Array<object> _g1 = this._rows;
					while ((_g < _g1.length)) {
						com.fennono.games.spaceblocks.gui.MissionRow row = ((com.fennono.games.spaceblocks.gui.MissionRow) (_g1[_g]) );
						 ++ _g;
						if ((row.mission == mission)) {
							return ((int) (count) );
						}
						
						if (row.visible) {
							count++;
						}
						
					}
					
				}
				
				return 0;
			}
		}
		
		
		/// <summary>
		/// Ends the completeMission transition. It hides the list before invoking the callback.
		/// </summary>
		public virtual    void handleCompletMissionTransitionComplete() {
			unchecked {
				this.hide(default(haxe.lang.Null<bool>));
				haxe.lang.Function callback = this._onCompleteCallback;
				// Cleared before the call so a later timer cannot invoke it twice.
				this._onCompleteCallback = null;
				if ((callback != null)) {
					((haxe.lang.Function) (callback) ).__hx_invoke0_o();
				}
			}
		}
		
		
		/// <summary>
		/// Sets fields by name hash, casting from untyped values. Unknown hashes go to GUIBase.
		/// </summary>
		public override    object __hx_setField(string @field, int hash, object @value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 2102514374:
					{
						this._inMenuMode = ((bool) (@value) );
						return @value;
					}
					
					
					case 149120764:
					{
						this._onCompleteCallback = ((haxe.lang.Function) (@value) );
						return @value;
					}
					
					
					case 1992741211:
					{
						this._fade = ((global::com.fennono.games.spaceblocks.Renderable) (@value) );
						return @value;
					}
					
					
					case 674855430:
					{
						this._missions = ((com.fennono.games.spaceblocks.managers.MissionManager) (@value) );
						return @value;
					}
					
					
					case 2126516472:
					{
						this._rows = ((Array<object>) (((Array<object>) (global::Array<object>.__hx_cast<object>(((Array) (@value) )))) ) );
						return @value;
					}
					
					
					case 454422786:
					{
						this._container = ((psm.display.Sprite) (@value) );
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
		/// Method hashes return bound closures, and field hashes return values. Unknown hashes go
		/// to GUIBase.
		/// </summary>
		public override    object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 223578838:
					{
						return new haxe.lang.Closure(this, "handleCompletMissionTransitionComplete", (int)223578838);
					}
					
					
					case 1787759836:
					{
						return new haxe.lang.Closure(this, "getMissionIndex", (int)1787759836);
					}
					
					
					case 868783239:
					{
						return new haxe.lang.Closure(this, "getMissionListOffset", (int)868783239);
					}
					
					
					case 1982343413:
					{
						return new haxe.lang.Closure(this, "updateMissionVisibility", (int)1982343413);
					}
					
					
					case 240044865:
					{
						return new haxe.lang.Closure(this, "updateMissionList", (int)240044865);
					}
					
					
					case 1602379923:
					{
						return new haxe.lang.Closure(this, "completeMission", (int)1602379923);
					}
					
					
					case 1280496893:
					{
						return new haxe.lang.Closure(this, "show", (int)1280496893);
					}
					
					
					case 1453817788:
					{
						return new haxe.lang.Closure(this, "handleResize", (int)1453817788);
					}
					
					
					case 2102514374:
					{
						return this._inMenuMode;
					}
					
					
					case 149120764:
					{
						return this._onCompleteCallback;
					}
					
					
					case 1992741211:
					{
						return this._fade;
					}
					
					
					case 674855430:
					{
						return this._missions;
					}
					
					
					case 2126516472:
					{
						return this._rows;
					}
					
					
					case 454422786:
					{
						return this._container;
					}
					
					
					default:
					{
						return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Methods without a return value break out and return null. show and handleResize go
		/// through Runtime.slowCallField.
		/// </summary>
		public override    object __hx_invokeField(string @field, int hash, Array dynargs) {
			unchecked {
				switch (hash) {
					case 1280496893:
					case 1453817788:
					{
						return global::haxe.lang.Runtime.slowCallField(this, @field, dynargs);
					}
					
					
					case 223578838:
					{
						this.handleCompletMissionTransitionComplete();
						break;
					}
					
					
					case 1787759836:
					{
						return this.getMissionIndex(((com.fennono.games.spaceblocks.Mission) (dynargs[0]) ));
					}
					
					
					case 868783239:
					{
						return this.getMissionListOffset(((com.fennono.games.spaceblocks.Mission) (dynargs[0]) ));
					}
					
					
					case 1982343413:
					{
						this.updateMissionVisibility(((com.fennono.games.spaceblocks.Mission) (dynargs[0]) ));
						break;
					}
					
					
					case 240044865:
					{
						this.updateMissionList(((com.fennono.games.spaceblocks.Mission) (dynargs[0]) ));
						break;
					}
					
					
					case 1602379923:
					{
						this.completeMission(((com.fennono.games.spaceblocks.Mission) (dynargs[0]) ), ((haxe.lang.Function) (dynargs[1]) ));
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
		/// Names this class's six fields, then adds those of GUIBase.
		/// </summary>
		public override    void __hx_getFields(Array<object> baseArr) {
			unchecked {
				baseArr.push("_inMenuMode");
				baseArr.push("_onCompleteCallback");
				baseArr.push("_fade");
				baseArr.push("_missions");
				baseArr.push("_rows");
				baseArr.push("_container");
				base.__hx_getFields(baseArr);
			}
		}
		
		
	}
}
