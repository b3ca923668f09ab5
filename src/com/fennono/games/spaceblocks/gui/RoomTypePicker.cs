/*
 * Draws and runs the strip of room-type buttons along the top of the screen, and turns touches on
 * it into a room type that is sent to the BuildManager. The constructor builds three child layers:
 * text and price labels, a pulsing highlight, and selection bands. It also subscribes to
 * BuildManager room changes and to presses on the picker itself. handleResize lays out every
 * column from _base_offset and _item_offset, and touch, move and hit tests reuse those two
 * offsets, so it must run before touches map to columns. A press arms stage-wide move and release
 * listeners, and dragging the pointer down out of the strip starts a move drag. render and
 * drawHighlight repaint the bands from roomType, pointerInMenu and the BuildManager's current
 * room.
 */
namespace com.fennono.games.spaceblocks.gui {
	using System;
	using Sce.PlayStation.Core;
	using haxe.lang;
	/// <summary>
	/// A GUIBase panel whose fields and methods are also reachable by name through the haxe.lang
	/// reflection overrides at the end of the class.
	/// </summary>
	public class RoomTypePicker : global::com.fennono.games.spaceblocks.gui.GUIBase {
		/// <summary>
		/// Constructor taking the EmptyObject marker; it runs only the base setup, leaves every
		/// field at its default and registers no listeners. __hx_createEmpty uses it.
		/// </summary>
		public RoomTypePicker(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
			unchecked {
			}
			#line default
		}
		#line default
		
		/// <summary>
		/// Normal constructor: hands the real setup to the static helper below so the same steps
		/// can run on an instance made another way.
		/// </summary>
		public RoomTypePicker(global::com.fennono.games.spaceblocks.managers.BuildManager build, global::com.fennono.games.spaceblocks.managers.InputManager input) : base(global::haxe.lang.EmptyObject.EMPTY) {
			unchecked {
				global::com.fennono.games.spaceblocks.gui.RoomTypePicker.__hx_ctor_com_fennono_games_spaceblocks_gui_RoomTypePicker(this, build, input);
			}
			#line default
		}
		#line default
		
		/// <summary>
		/// Runs GUIBase setup first, then stores the managers, creates the three child layers and
		/// registers listeners. The BuildManager is used right after it is stored, so build must
		/// not be null.
		/// </summary>
		public static new void __hx_ctor_com_fennono_games_spaceblocks_gui_RoomTypePicker(global::com.fennono.games.spaceblocks.gui.RoomTypePicker __temp_me114, global::com.fennono.games.spaceblocks.managers.BuildManager build, global::com.fennono.games.spaceblocks.managers.InputManager input) {
			unchecked {
				global::com.fennono.games.spaceblocks.gui.GUIBase.__hx_ctor_com_fennono_games_spaceblocks_gui_GUIBase(__temp_me114);
				#line 17 "source/main/com/fennono/games/spaceblocks/gui/RoomTypePicker.hx"
				__temp_me114.pointerInMenu = false;
				#line 32 "source/main/com/fennono/games/spaceblocks/gui/RoomTypePicker.hx"
				__temp_me114._build = build;
				#line 33 "source/main/com/fennono/games/spaceblocks/gui/RoomTypePicker.hx"
				__temp_me114._input = input;
				#line 35 "source/main/com/fennono/games/spaceblocks/gui/RoomTypePicker.hx"
				// Every ROOM_CHANGE event from the BuildManager leads to handleRoomChange, which
				// repaints the selection bands.
				__temp_me114._build.addEventListener(global::com.fennono.games.spaceblocks.events.BuildEvent.ROOM_CHANGE, new global::haxe.lang.Closure(__temp_me114, "handleRoomChange", 1428595635));

                // One local is reused to create each of the three child layers and pass it to
                // addChild.
                Renderable temp;

                // The label layer is created and added first, then highlight, then selections, so
                // the three children are attached in that order.
                __temp_me114._text = temp = new com.fennono.games.spaceblocks.Renderable();
				#line 37 "source/main/com/fennono/games/spaceblocks/gui/RoomTypePicker.hx"
				global::com.fennono.games.spaceblocks.gui.RoomTypePicker _g = __temp_me114;
				#line 37 "source/main/com/fennono/games/spaceblocks/gui/RoomTypePicker.hx"
				_g.addChild(((global::com.fennono.games.spaceblocks.Renderable) (temp) ));
				#line 38 "source/main/com/fennono/games/spaceblocks/gui/RoomTypePicker.hx"
				global::com.fennono.games.spaceblocks.gui.RoomTypePicker _g1 = __temp_me114;
                __temp_me114.highlight = temp = new com.fennono.games.spaceblocks.Renderable();
				#line 38 "source/main/com/fennono/games/spaceblocks/gui/RoomTypePicker.hx"
				_g1.addChild(((global::com.fennono.games.spaceblocks.Renderable) (temp) ));
				#line 39 "source/main/com/fennono/games/spaceblocks/gui/RoomTypePicker.hx"
				global::com.fennono.games.spaceblocks.gui.RoomTypePicker _g2 = __temp_me114;
                __temp_me114.selections = temp = new com.fennono.games.spaceblocks.Renderable();
				#line 39 "source/main/com/fennono/games/spaceblocks/gui/RoomTypePicker.hx"
				_g2.addChild(((global::com.fennono.games.spaceblocks.Renderable) (temp) ));
				#line 41 "source/main/com/fennono/games/spaceblocks/gui/RoomTypePicker.hx"
				// Nothing has been drawn on the highlight layer yet, so the first drawHighlight
				// call skips clearing it.
				__temp_me114.needsHighlightClear = false;
				#line 87 "source/main/com/fennono/games/spaceblocks/gui/RoomTypePicker.hx"
				// buttonMode is turned on only for the selections layer, where the clickable
				// colored bands are drawn.
				__temp_me114.selections.buttonMode = true;
				#line 89 "source/main/com/fennono/games/spaceblocks/gui/RoomTypePicker.hx"
				// A press on the picker starts the touch handling; the move and release listeners
				// are added later, by handleTouch.
				__temp_me114.addEventListener(global::psm.events.MouseEvent.MOUSE_DOWN, new global::haxe.lang.Closure(__temp_me114, "handleTouch", 1182581495));
			}
			#line default
		}
		#line default
		
		/// <summary>
		/// Makes an instance through the EmptyObject constructor, so no managers are stored and no
		/// listeners are registered.
		/// </summary>
		public static new object __hx_createEmpty() {
			unchecked {
				#line 9 "source/main/com/fennono/games/spaceblocks/gui/RoomTypePicker.hx"
				return new global::com.fennono.games.spaceblocks.gui.RoomTypePicker(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
			}
			#line default
		}
		#line default
		
		/// <summary>
		/// Builds a full instance from an argument array in which slot 0 must hold the BuildManager
		/// and slot 1 the InputManager.
		/// </summary>
		public static new object __hx_create(global::Array arr) {
			unchecked {
				#line 9 "source/main/com/fennono/games/spaceblocks/gui/RoomTypePicker.hx"
				return new global::com.fennono.games.spaceblocks.gui.RoomTypePicker(((global::com.fennono.games.spaceblocks.managers.BuildManager) (arr[0]) ), ((global::com.fennono.games.spaceblocks.managers.InputManager) (arr[1]) ));
			}
			#line default
		}
		#line default
		
		/// <summary>
		/// Recomputes the layout from the stage width and redraws the background and all labels.
		/// The base handleResize runs only after that.
		/// </summary>
		public override void handleResize() {
			unchecked {
				#line 44 "source/main/com/fennono/games/spaceblocks/gui/RoomTypePicker.hx"
				// The first item column starts 185 units from the left. The space to the left of
				// it is the area that handleTouch maps to the floor type.
				this._base_offset = 185;
				#line 45 "source/main/com/fennono/games/spaceblocks/gui/RoomTypePicker.hx"
				// Splits the width to the right of the 185 offset, minus 5 more units, into seven
				// columns and rounds down. For example, a STAGE_W of 960 gives floor((960 - 185 -
				// 5) / 7) = floor(110) = 110 per column.
				this._item_offset = ((int) (global::System.Math.Floor((global::com.fennono.games.spaceblocks.Settings.STAGE_W - this._base_offset - 5) / ((double) (7) ))) );
				#line 47 "source/main/com/fennono/games/spaceblocks/gui/RoomTypePicker.hx"
				// The click box spans the full stage width, from the top edge down to GUI_TOP_END,
				// matching the strip that handleMouseMove treats as inside the menu.
				this.setClickBox(((double) (0) ), ((double) (0) ), global::com.fennono.games.spaceblocks.Settings.STAGE_W, ((double) (global::com.fennono.games.spaceblocks.Settings.GUI_TOP_END) ));
				#line 49 "source/main/com/fennono/games/spaceblocks/gui/RoomTypePicker.hx"
				this.renderer.clearGraphics();
				#line 50 "source/main/com/fennono/games/spaceblocks/gui/RoomTypePicker.hx"
				this.renderer.drawFilledRect(((int) (0) ), ((double) (0.6) ), ((double) (0) ), ((double) (0) ), global::com.fennono.games.spaceblocks.Settings.STAGE_W, ((double) (global::com.fennono.games.spaceblocks.Settings.GUI_TOP_END) ));
				#line 56 "source/main/com/fennono/games/spaceblocks/gui/RoomTypePicker.hx"
				// Adds a four-point shape below the strip, from GUI_TOP_END to 37 units under it.
				// It is 157 units wide at the top and 121 at the bottom, drawn in the same color
				// and alpha as the strip.
				this.renderer.drawPolygon(0, 0.6, new global::Array<double>(new double[]{0.0, ((double) (global::com.fennono.games.spaceblocks.Settings.GUI_TOP_END) ), 157.0, ((double) (global::com.fennono.games.spaceblocks.Settings.GUI_TOP_END) ), 0.0, ((double) (global::com.fennono.games.spaceblocks.Settings.GUI_TOP_END + 37) ), 121.0, ((double) (global::com.fennono.games.spaceblocks.Settings.GUI_TOP_END + 37) )}));
				#line 59 "source/main/com/fennono/games/spaceblocks/gui/RoomTypePicker.hx"
				// On small screens every label and price icon is moved 15 units up. The highlight
				// and selections layers are moved separately further down.
				int yOffset = 0;
				#line 60 "source/main/com/fennono/games/spaceblocks/gui/RoomTypePicker.hx"
				if (global::com.fennono.games.spaceblocks.Settings.SCREEN_SMALL) {
					#line 61 "source/main/com/fennono/games/spaceblocks/gui/RoomTypePicker.hx"
					yOffset = -15;
				}
				#line 64 "source/main/com/fennono/games/spaceblocks/gui/RoomTypePicker.hx"
				// Removes the labels left by any earlier resize, so that repeated resizes don't
				// stack a second set of labels on top.
				while (this._text.get_numChildren() > 0) {
					#line 65 "source/main/com/fennono/games/spaceblocks/gui/RoomTypePicker.hx"
					this._text.removeChildAt(0);
					#line 64 "source/main/com/fennono/games/spaceblocks/gui/RoomTypePicker.hx"
				}
				#line 68 "source/main/com/fennono/games/spaceblocks/gui/RoomTypePicker.hx"
				// Clears the price icons drawn straight on the label layer, because those are
				// graphics, not children.
				this._text.renderer.clearGraphics();
				#line 70 "source/main/com/fennono/games/spaceblocks/gui/RoomTypePicker.hx"
				int _g = 0;
				#line 70 "source/main/com/fennono/games/spaceblocks/gui/RoomTypePicker.hx"
				// One column is laid out for each entry in BuildManager.cellTypes, using the same
				// index order that handleTouch, render and drawHighlight use.
				int _g1 = global::com.fennono.games.spaceblocks.managers.BuildManager.cellTypes.length;
				#line 70 "source/main/com/fennono/games/spaceblocks/gui/RoomTypePicker.hx"
				while (_g < _g1) {
					#line 70 "source/main/com/fennono/games/spaceblocks/gui/RoomTypePicker.hx"
					int i1 = _g++;
					#line 72 "source/main/com/fennono/games/spaceblocks/gui/RoomTypePicker.hx"
					// The price is read as a dynamic object. Its energy, material and food fields
					// are looked up by name further down and cast to int.
					object price = global::com.fennono.games.spaceblocks.Settings.getRoomPrice(global::com.fennono.games.spaceblocks.managers.BuildManager.cellTypes[i1]);
					#line 74 "source/main/com/fennono/games/spaceblocks/gui/RoomTypePicker.hx"
					psm.text.TextField txt = null;
					#line 76 "source/main/com/fennono/games/spaceblocks/gui/RoomTypePicker.hx"
					int baseX;
					#line 76 "source/main/com/fennono/games/spaceblocks/gui/RoomTypePicker.hx"
					// Sets the left edge for this column's labels: the column center minus 60.
					// With offset 185 and column width 110, index 0 gives floor(185 + 0 + 55) - 60
					// = 180, and index 1 gives 290.
					baseX = ((int) (global::System.Math.Floor(this._base_offset + this._item_offset * ((double) (i1) ) + this._item_offset / ((double) (2) ))) ) - 60;
					#line 78 "source/main/com/fennono/games/spaceblocks/gui/RoomTypePicker.hx"
					if (global::com.fennono.games.spaceblocks.Settings.SCREEN_SMALL) {
						#line 79 "source/main/com/fennono/games/spaceblocks/gui/RoomTypePicker.hx"
						// Small screens move each column's labels 5 more units left, so index 0
						// starts at 175.
						baseX -= 5;
					}
					#line 83 "source/main/com/fennono/games/spaceblocks/gui/RoomTypePicker.hx"
					// Room-name label at size 25, colored like the cell type. It is placed 30
					// units right of baseX and 30 units down, plus yOffset.
					txt = global::com.fennono.games.spaceblocks.gui.FontSettings.getDefaultTextField(((global::haxe.lang.Null<int>) (new global::haxe.lang.Null<int>(25, true)) ), ((global::haxe.lang.Null<int>) (new global::haxe.lang.Null<int>(global::com.fennono.games.spaceblocks.Settings.getCellColor(global::com.fennono.games.spaceblocks.managers.BuildManager.cellTypes[i1]), true)) ), ((global::haxe.lang.Null<double>) (default(global::haxe.lang.Null<double>)) ));
					#line 84 "source/main/com/fennono/games/spaceblocks/gui/RoomTypePicker.hx"
					txt.set_y(((double) (30 + yOffset) ));
					#line 85 "source/main/com/fennono/games/spaceblocks/gui/RoomTypePicker.hx"
					txt.set_x(((double) (baseX + 30) ));
					#line 86 "source/main/com/fennono/games/spaceblocks/gui/RoomTypePicker.hx"
					// The room name gets a trailing space added before it is shown. The energy,
					// material and food numbers get the same treatment below.
					txt.set_text(global::haxe.lang.Runtime.concat(global::com.fennono.games.spaceblocks.Settings.getRoomName(global::com.fennono.games.spaceblocks.managers.BuildManager.cellTypes[i1]), " "));
					#line 88 "source/main/com/fennono/games/spaceblocks/gui/RoomTypePicker.hx"
					this._text.addChild(((global::com.fennono.games.spaceblocks.Renderable) (txt) ));
					#line 90 "source/main/com/fennono/games/spaceblocks/gui/RoomTypePicker.hx"
					// The price icon strip sits just left of baseX, 64 units down plus yOffset.
					// The three price numbers below are laid over it.
					this._text.renderer.drawTexturedRectFixedSize("room-price-icons", ((int) (baseX - 1) ), 64 + yOffset);
					#line 93 "source/main/com/fennono/games/spaceblocks/gui/RoomTypePicker.hx"
					// Energy amount as a size-15 label with a fixed color. It shares the row at y
					// 62 (plus yOffset) with the material and food labels.
					txt = global::com.fennono.games.spaceblocks.gui.FontSettings.getDefaultTextField(((global::haxe.lang.Null<int>) (new global::haxe.lang.Null<int>(15, true)) ), ((global::haxe.lang.Null<int>) (new global::haxe.lang.Null<int>(5882549, true)) ), ((global::haxe.lang.Null<double>) (new global::haxe.lang.Null<double>(22, true)) ));
					#line 94 "source/main/com/fennono/games/spaceblocks/gui/RoomTypePicker.hx"
					txt.set_text(global::haxe.lang.Runtime.concat(global::Std.@string(((object) (((int) (global::haxe.lang.Runtime.getField_f(price, "energy", 2067310792, true)) )) )), " "));
					#line 95 "source/main/com/fennono/games/spaceblocks/gui/RoomTypePicker.hx"
					txt.set_x(((double) (baseX + 8) ));
					#line 96 "source/main/com/fennono/games/spaceblocks/gui/RoomTypePicker.hx"
					txt.set_y(((double) (62 + yOffset) ));
					#line 97 "source/main/com/fennono/games/spaceblocks/gui/RoomTypePicker.hx"
					this._text.addChild(((global::com.fennono.games.spaceblocks.Renderable) (txt) ));
					#line 99 "source/main/com/fennono/games/spaceblocks/gui/RoomTypePicker.hx"
					txt = global::com.fennono.games.spaceblocks.gui.FontSettings.getDefaultTextField(((global::haxe.lang.Null<int>) (new global::haxe.lang.Null<int>(15, true)) ), ((global::haxe.lang.Null<int>) (new global::haxe.lang.Null<int>(9519718, true)) ), ((global::haxe.lang.Null<double>) (new global::haxe.lang.Null<double>(22, true)) ));
					#line 100 "source/main/com/fennono/games/spaceblocks/gui/RoomTypePicker.hx"
					txt.set_text(global::haxe.lang.Runtime.concat(global::Std.@string(((object) (((int) (global::haxe.lang.Runtime.getField_f(price, "material", 1889885351, true)) )) )), " "));
					#line 101 "source/main/com/fennono/games/spaceblocks/gui/RoomTypePicker.hx"
					// The material number is 31 units right of the energy number, and the food
					// number is 62 units right of it, so the three values sit in evenly spaced
					// slots.
					txt.set_x(((double) (baseX + 8 + 31) ));
					#line 102 "source/main/com/fennono/games/spaceblocks/gui/RoomTypePicker.hx"
					txt.set_y(((double) (62 + yOffset) ));
					#line 103 "source/main/com/fennono/games/spaceblocks/gui/RoomTypePicker.hx"
					this._text.addChild(((global::com.fennono.games.spaceblocks.Renderable) (txt) ));
					#line 105 "source/main/com/fennono/games/spaceblocks/gui/RoomTypePicker.hx"
					txt = global::com.fennono.games.spaceblocks.gui.FontSettings.getDefaultTextField(((global::haxe.lang.Null<int>) (new global::haxe.lang.Null<int>(15, true)) ), ((global::haxe.lang.Null<int>) (new global::haxe.lang.Null<int>(15575070, true)) ), ((global::haxe.lang.Null<double>) (new global::haxe.lang.Null<double>(22, true)) ));
					#line 106 "source/main/com/fennono/games/spaceblocks/gui/RoomTypePicker.hx"
					txt.set_text(global::haxe.lang.Runtime.concat(global::Std.@string(((object) (((int) (global::haxe.lang.Runtime.getField_f(price, "food", 1136680606, true)) )) )), " "));
					#line 107 "source/main/com/fennono/games/spaceblocks/gui/RoomTypePicker.hx"
					txt.set_x(((double) (baseX + 8 + 62) ));
					#line 108 "source/main/com/fennono/games/spaceblocks/gui/RoomTypePicker.hx"
					txt.set_y(((double) (62 + yOffset) ));
					#line 109 "source/main/com/fennono/games/spaceblocks/gui/RoomTypePicker.hx"
					this._text.addChild(((global::com.fennono.games.spaceblocks.Renderable) (txt) ));
					#line 70 "source/main/com/fennono/games/spaceblocks/gui/RoomTypePicker.hx"
				}
				#line 112 "source/main/com/fennono/games/spaceblocks/gui/RoomTypePicker.hx"
				// On small screens both band layers are moved 20 units up. The label layer is left
				// in place, because its contents already use the -15 yOffset.
				this.highlight.set_y(global::com.fennono.games.spaceblocks.Settings.SCREEN_SMALL ? ((double) (-20) ) : ((double) (0) ));
				#line 113 "source/main/com/fennono/games/spaceblocks/gui/RoomTypePicker.hx"
				this.selections.set_y(global::com.fennono.games.spaceblocks.Settings.SCREEN_SMALL ? ((double) (-20) ) : ((double) (0) ));
				#line 115 "source/main/com/fennono/games/spaceblocks/gui/RoomTypePicker.hx"
				base.handleResize();
			}
			#line default
		}
		#line default
		
		/// <summary>
		/// Handles a press on the picker: picks a room type from the horizontal position, previews
		/// it if a room exists, plays a sound, starts tracking the pointer on the stage and
		/// repaints.
		/// </summary>
		public virtual void handleTouch(global::psm.events.Event e) {
			unchecked {
				#line 121 "source/main/com/fennono/games/spaceblocks/gui/RoomTypePicker.hx"
				// While the station is not alive, a press is ignored entirely: no type change, no
				// sound and no listeners.
				bool _g = this._build.station.get_alive();
				#line 121 "source/main/com/fennono/games/spaceblocks/gui/RoomTypePicker.hx"
				if (!_g) {
				}
				else {
					#line 123 "source/main/com/fennono/games/spaceblocks/gui/RoomTypePicker.hx"
					// Marks the pointer as inside the menu, which makes render highlight the
					// picked type and lets handleMouseMove detect a drag out of the strip.
					this.pointerInMenu = true;
					#line 125 "source/main/com/fennono/games/spaceblocks/gui/RoomTypePicker.hx"
					double touchX = this.get_stage().get_mouseX();
					#line 126 "source/main/com/fennono/games/spaceblocks/gui/RoomTypePicker.hx"
					// Dividing by SCREEN_SCALING turns the stage pointer position into the same
					// unscaled units as _base_offset and _item_offset.
					touchX /= global::com.fennono.games.spaceblocks.Settings.SCREEN_SCALING;
					#line 129 "source/main/com/fennono/games/spaceblocks/gui/RoomTypePicker.hx"
					// A press left of the first column picks floor. None of the column ranges
					// below can match such a position, so floor stays picked.
					if (touchX < this._base_offset) {
						#line 131 "source/main/com/fennono/games/spaceblocks/gui/RoomTypePicker.hx"
						this.roomType = global::com.fennono.games.spaceblocks.grid.CellType.floor;
					}
					#line 134 "source/main/com/fennono/games/spaceblocks/gui/RoomTypePicker.hx"
					int _g1 = 0;
					#line 134 "source/main/com/fennono/games/spaceblocks/gui/RoomTypePicker.hx"
					int _g2 = global::com.fennono.games.spaceblocks.managers.BuildManager.cellTypes.length;
					#line 134 "source/main/com/fennono/games/spaceblocks/gui/RoomTypePicker.hx"
					while (_g1 < _g2) {
						#line 134 "source/main/com/fennono/games/spaceblocks/gui/RoomTypePicker.hx"
						int i1 = _g1++;
						#line 136 "source/main/com/fennono/games/spaceblocks/gui/RoomTypePicker.hx"
						// Both ends are strict, so a press exactly on a column boundary, or to the
						// right of the last column, matches nothing and leaves roomType unchanged.
						// With offsets 185 and 110, a touchX of 300 fails index 0 (185 to 295) and
						// matches index 1 (295 to 405).
						if (touchX > this._base_offset + this._item_offset * i1 && touchX < this._base_offset + this._item_offset * (i1 + 1)) {
							#line 138 "source/main/com/fennono/games/spaceblocks/gui/RoomTypePicker.hx"
							this.roomType = global::com.fennono.games.spaceblocks.managers.BuildManager.cellTypes[i1];
							#line 139 "source/main/com/fennono/games/spaceblocks/gui/RoomTypePicker.hx"
							break;
						}
						#line 134 "source/main/com/fennono/games/spaceblocks/gui/RoomTypePicker.hx"
					}
					#line 143 "source/main/com/fennono/games/spaceblocks/gui/RoomTypePicker.hx"
					// The new type is shown right away only when the BuildManager already has a
					// room. Otherwise the preview waits for handleMouseMove to drag the pointer
					// out of the strip.
					if (this._build.room != null) {
						#line 143 "source/main/com/fennono/games/spaceblocks/gui/RoomTypePicker.hx"
						this._build.showRoom(this.roomType);
					}
					#line 146 "source/main/com/fennono/games/spaceblocks/gui/RoomTypePicker.hx"
					global::com.fennono.games.spaceblocks.managers.SoundManager.play(global::com.fennono.games.spaceblocks.Sfx.room_type_select, default(global::haxe.lang.Null<double>), default(global::haxe.lang.Null<double>));
					#line 151 "source/main/com/fennono/games/spaceblocks/gui/RoomTypePicker.hx"
					// The move and release listeners go on the stage, not the picker, so the
					// pointer is still tracked after it leaves the picker's click box.
					this.get_stage().addEventListener(global::psm.events.MouseEvent.MOUSE_UP, new global::haxe.lang.Closure(this, "handleTouchUp", 1902967090));
					#line 152 "source/main/com/fennono/games/spaceblocks/gui/RoomTypePicker.hx"
					this.get_stage().addEventListener(global::psm.events.MouseEvent.MOUSE_MOVE, new global::haxe.lang.Closure(this, "handleMouseMove", 1126253326));
					#line 154 "source/main/com/fennono/games/spaceblocks/gui/RoomTypePicker.hx"
					this.render();
				}
			}
			#line default
		}
		#line default
		
		/// <summary>
		/// Tracks a held pointer across the top edge of the strip. Leaving downward once shows the
		/// picked room and starts a move drag, and coming back up re-arms it.
		/// </summary>
		public virtual void handleMouseMove(global::psm.events.Event e) {
			unchecked {
				#line 157 "source/main/com/fennono/games/spaceblocks/gui/RoomTypePicker.hx"
				bool _g = this._build.station.get_alive();
				#line 157 "source/main/com/fennono/games/spaceblocks/gui/RoomTypePicker.hx"
				if (!_g) {
				}
				else {
					#line 159 "source/main/com/fennono/games/spaceblocks/gui/RoomTypePicker.hx"
					double touchY = this.get_stage().get_mouseY();
					#line 160 "source/main/com/fennono/games/spaceblocks/gui/RoomTypePicker.hx"
					// Converts the stage position into the same unscaled units as
					// Settings.GUI_TOP_END before comparing.
					touchY /= global::com.fennono.games.spaceblocks.Settings.SCREEN_SCALING;
					#line 162 "source/main/com/fennono/games/spaceblocks/gui/RoomTypePicker.hx"
					// Fires only on the first move below the strip after being inside it. Clearing
					// pointerInMenu stops later moves from calling showRoom and startDrag again.
					if (touchY > global::com.fennono.games.spaceblocks.Settings.GUI_TOP_END && this.pointerInMenu) {
						#line 164 "source/main/com/fennono/games/spaceblocks/gui/RoomTypePicker.hx"
						this._build.showRoom(this.roomType);
						#line 165 "source/main/com/fennono/games/spaceblocks/gui/RoomTypePicker.hx"
						// Starts a drag in move mode, passing true as the second argument.
						this._input.startDrag(global::com.fennono.games.spaceblocks.managers.InputMode.move, ((global::haxe.lang.Null<bool>) (new global::haxe.lang.Null<bool>(true, true)) ));
						#line 166 "source/main/com/fennono/games/spaceblocks/gui/RoomTypePicker.hx"
						this.pointerInMenu = false;
					}
					else {
						#line 167 "source/main/com/fennono/games/spaceblocks/gui/RoomTypePicker.hx"
						// Moving back above GUI_TOP_END re-arms the drag-out. A pointer exactly on
						// GUI_TOP_END matches neither branch and changes nothing.
						if (touchY < global::com.fennono.games.spaceblocks.Settings.GUI_TOP_END && ! this.pointerInMenu) {
							#line 169 "source/main/com/fennono/games/spaceblocks/gui/RoomTypePicker.hx"
							this.pointerInMenu = true;
						}
					}
				}
			}
			#line default
		}
		#line default
		
		/// <summary>
		/// Ends a press: takes the stage listeners back off, resets the menu flag and repaints the
		/// bands.
		/// </summary>
		public virtual void handleTouchUp(global::psm.events.Event e) {
			unchecked {
				#line 175 "source/main/com/fennono/games/spaceblocks/gui/RoomTypePicker.hx"
				// The listener to remove is given as a new Closure for the same method name and
				// key as the one added in handleTouch.
				this.get_stage().removeEventListener(global::psm.events.MouseEvent.MOUSE_UP, new global::haxe.lang.Closure(this, "handleTouchUp", 1902967090));
				#line 176 "source/main/com/fennono/games/spaceblocks/gui/RoomTypePicker.hx"
				this.get_stage().removeEventListener(global::psm.events.MouseEvent.MOUSE_MOVE, new global::haxe.lang.Closure(this, "handleMouseMove", 1126253326));
				#line 178 "source/main/com/fennono/games/spaceblocks/gui/RoomTypePicker.hx"
				// With the flag cleared, render stops highlighting from the press, and only the
				// BuildManager's current room can still light a band.
				this.pointerInMenu = false;
				#line 180 "source/main/com/fennono/games/spaceblocks/gui/RoomTypePicker.hx"
				this.render();
			}
			#line default
		}
		#line default
		
		/// <summary>
		/// Called for each ROOM_CHANGE event from the BuildManager. It only repaints the bands, so
		/// they follow the current room's type.
		/// </summary>
		public virtual void handleRoomChange(global::com.fennono.games.spaceblocks.events.BuildEvent e) {
			unchecked {
				#line 183 "source/main/com/fennono/games/spaceblocks/gui/RoomTypePicker.hx"
				this.render();
			}
			#line default
		}
		#line default
		
		/// <summary>
		/// Redraws one band per cell type on the selections layer. A band is lit (alpha 0.3) when
		/// it is the type picked during a press or the type of the BuildManager's current room.
		/// Otherwise it is drawn faintly (alpha 0.01).
		/// </summary>
		public virtual void render() {
			unchecked {
				#line 192 "source/main/com/fennono/games/spaceblocks/gui/RoomTypePicker.hx"
				// Clears every old band first, because each call redraws every column.
				this.selections.renderer.clearGraphics();
				#line 194 "source/main/com/fennono/games/spaceblocks/gui/RoomTypePicker.hx"
				int _g = 0;
				#line 194 "source/main/com/fennono/games/spaceblocks/gui/RoomTypePicker.hx"
				int _g1 = global::com.fennono.games.spaceblocks.managers.BuildManager.cellTypes.length;
				#line 194 "source/main/com/fennono/games/spaceblocks/gui/RoomTypePicker.hx"
				while (_g < _g1) {
					#line 194 "source/main/com/fennono/games/spaceblocks/gui/RoomTypePicker.hx"
					int i1 = _g++;
					#line 196 "source/main/com/fennono/games/spaceblocks/gui/RoomTypePicker.hx"
					// Unselected bands are still drawn, just at alpha 0.01, so every column keeps
					// a drawn shape.
					double alpha = 0.01;
					#line 197 "source/main/com/fennono/games/spaceblocks/gui/RoomTypePicker.hx"
					// A press-time pick counts only while pointerInMenu is true. After release,
					// handleTouchUp clears it and the pick stops lighting its band.
					bool highlight = this.pointerInMenu && this.roomType == global::com.fennono.games.spaceblocks.managers.BuildManager.cellTypes[i1];
					#line 198 "source/main/com/fennono/games/spaceblocks/gui/RoomTypePicker.hx"
					bool _g2;
					#line 198 "source/main/com/fennono/games/spaceblocks/gui/RoomTypePicker.hx"
					if (! highlight) {
						#line 198 "source/main/com/fennono/games/spaceblocks/gui/RoomTypePicker.hx"
						bool _g3 = ! (this._build.room == null);
						#line 198 "source/main/com/fennono/games/spaceblocks/gui/RoomTypePicker.hx"
						bool _g4 = false;
						#line 198 "source/main/com/fennono/games/spaceblocks/gui/RoomTypePicker.hx"
						if (_g3) {
							#line 198 "source/main/com/fennono/games/spaceblocks/gui/RoomTypePicker.hx"
							global::com.fennono.games.spaceblocks.grid.CellType selectedType = global::com.fennono.games.spaceblocks.grid.CellType._null;
							#line 199 "source/main/com/fennono/games/spaceblocks/gui/RoomTypePicker.hx"
							global::com.fennono.games.spaceblocks.grid.Room _this = this._build.room;
							#line 199 "source/main/com/fennono/games/spaceblocks/gui/RoomTypePicker.hx"
							// The room's type comes from its entrance cell when one is set,
							// otherwise from the first entry of cellsOrdered.
							selectedType = _this.entrance != null ? _this.entrance.type : ((global::com.fennono.games.spaceblocks.grid.Cell) (_this.cellsOrdered[0]) ).type;
							#line 198 "source/main/com/fennono/games/spaceblocks/gui/RoomTypePicker.hx"
							_g4 = selectedType == global::com.fennono.games.spaceblocks.managers.BuildManager.cellTypes[i1];
						}
						#line 198 "source/main/com/fennono/games/spaceblocks/gui/RoomTypePicker.hx"
						// Without a current room this is false, so only the press-time pick can
						// light the band.
						_g2 = _g3 ? _g4 : false;
					}
					else {
						#line 198 "source/main/com/fennono/games/spaceblocks/gui/RoomTypePicker.hx"
						_g2 = true;
					}
					#line 198 "source/main/com/fennono/games/spaceblocks/gui/RoomTypePicker.hx"
					if (_g2) {
						#line 201 "source/main/com/fennono/games/spaceblocks/gui/RoomTypePicker.hx"
						alpha = 0.3;
					}
					#line 204 "source/main/com/fennono/games/spaceblocks/gui/RoomTypePicker.hx"
					// Each band uses its own cell type's color. Only the alpha differs between lit
					// and unlit bands.
					this.drawSelection(this.selections, i1, global::com.fennono.games.spaceblocks.Settings.getCellColor(global::com.fennono.games.spaceblocks.managers.BuildManager.cellTypes[i1]), alpha);
					#line 194 "source/main/com/fennono/games/spaceblocks/gui/RoomTypePicker.hx"
				}
			}
			#line default
		}
		#line default
		
		/// <summary>
		/// Draws a pulsing band over the column for the given type on the highlight layer. The
		/// previous band is cleared first, but only if one has been drawn.
		/// </summary>
		public virtual void drawHighlight(global::com.fennono.games.spaceblocks.grid.CellType type, double time) {
			unchecked {
				#line 207 "source/main/com/fennono/games/spaceblocks/gui/RoomTypePicker.hx"
				// The flag is set after a draw. Skipping the clear before the first draw avoids
				// clearing a layer that is still empty.
				if (this.needsHighlightClear) {
					#line 209 "source/main/com/fennono/games/spaceblocks/gui/RoomTypePicker.hx"
					this.highlight.renderer.clearGraphics();
				}
				#line 212 "source/main/com/fennono/games/spaceblocks/gui/RoomTypePicker.hx"
				// A type whose int value is 0, or the _null type, leaves the highlight layer
				// cleared and returns before the flag is set again.
				if ((((int) (type) ) == 0) || type == global::com.fennono.games.spaceblocks.grid.CellType._null) {
					#line 214 "source/main/com/fennono/games/spaceblocks/gui/RoomTypePicker.hx"
					return;
				}
				#line 217 "source/main/com/fennono/games/spaceblocks/gui/RoomTypePicker.hx"
				int _g = 0;
				#line 217 "source/main/com/fennono/games/spaceblocks/gui/RoomTypePicker.hx"
				int _g1 = global::com.fennono.games.spaceblocks.managers.BuildManager.cellTypes.length;
				#line 217 "source/main/com/fennono/games/spaceblocks/gui/RoomTypePicker.hx"
				while (_g < _g1) {
					#line 217 "source/main/com/fennono/games/spaceblocks/gui/RoomTypePicker.hx"
					int i1 = _g++;
					#line 219 "source/main/com/fennono/games/spaceblocks/gui/RoomTypePicker.hx"
					if (global::com.fennono.games.spaceblocks.managers.BuildManager.cellTypes[i1] == type) {
						#line 221 "source/main/com/fennono/games/spaceblocks/gui/RoomTypePicker.hx"
						// The alpha swings around 0.2 by up to 0.1 each way: time 0 gives 0.2, and
						// a sine peak gives 0.3. Only the first column matching the type is drawn.
						this.drawSelection(this.highlight, i1, global::com.fennono.games.spaceblocks.Settings.getCellColor(global::com.fennono.games.spaceblocks.managers.BuildManager.cellTypes[i1]), 0.2 + global::System.Math.Sin(((double) (time * 2) )) * 0.1);
						#line 222 "source/main/com/fennono/games/spaceblocks/gui/RoomTypePicker.hx"
						break;
					}
					#line 217 "source/main/com/fennono/games/spaceblocks/gui/RoomTypePicker.hx"
				}
				#line 216 "source/main/com/fennono/games/spaceblocks/gui/RoomTypePicker.hx"
				// Set even when no column matched the type, so the next call clears the layer
				// again.
				this.needsHighlightClear = true;
			}
			#line default
		}
		#line default
		
		/// <summary>
		/// Draws one column's band onto the given layer. It is shared by render (selections layer)
		/// and drawHighlight (highlight layer), so both use the same shape.
		/// </summary>
		public virtual void drawSelection(global::com.fennono.games.spaceblocks.Renderable r, int index, int color, double alpha) {
			unchecked {
				#line 228 "source/main/com/fennono/games/spaceblocks/gui/RoomTypePicker.hx"
				// Column index maps to its left edge. With offsets 185 and 110, index 2 starts at
				// 405.
				int baseX = this._base_offset + this._item_offset * index;
				#line 233 "source/main/com/fennono/games/spaceblocks/gui/RoomTypePicker.hx"
				psm.display.Renderer _this = r.renderer;
				#line 233 "source/main/com/fennono/games/spaceblocks/gui/RoomTypePicker.hx"
				// Four points: two on the top edge (y 0) and two 96 units lower, with the bottom
				// pair 95 units further left, so the band slants. For index 0 with offsets 185 and
				// 110 the points are (233,0), (349,0), (138,96) and (254,96).
				_this.drawPolygon(((int) (color) ), alpha, new global::Array<double>(new double[]{((double) (baseX + 48) ), ((double) (0) ), ((double) (baseX + 54 + this._item_offset) ), ((double) (0) ), ((double) (baseX - 47) ), ((double) (96) ), ((double) (baseX - 41 + this._item_offset) ), ((double) (96) )}));
			}
			#line default
		}
		#line default
		
		/// <summary>
		/// Values for the hidden state: a dynamic object with one key, 121, holding -135.
		/// </summary>
		public override object getHideValues() {
			unchecked {
				#line 246 "source/main/com/fennono/games/spaceblocks/gui/RoomTypePicker.hx"
				global::Array<int> ints = new global::Array<int>(new int[]{});
				#line 246 "source/main/com/fennono/games/spaceblocks/gui/RoomTypePicker.hx"
				global::Array<object> objects = new global::Array<object>(new object[]{});
				#line 246 "source/main/com/fennono/games/spaceblocks/gui/RoomTypePicker.hx"
				global::Array<int> keys = new global::Array<int>(new int[]{121});
				#line 246 "source/main/com/fennono/games/spaceblocks/gui/RoomTypePicker.hx"
				return new global::haxe.lang.DynamicObject(ints, objects, keys, new global::Array<double>(new double[]{-135}));
			}
			#line default
		}
		#line default
		
		/// <summary>
		/// Values for the shown state: the same single key as getHideValues, holding 0 instead of
		/// -135.
		/// </summary>
		public override object getShowValues() {
			unchecked {
				#line 242 "source/main/com/fennono/games/spaceblocks/gui/RoomTypePicker.hx"
				global::Array<int> ints = new global::Array<int>(new int[]{});
				#line 242 "source/main/com/fennono/games/spaceblocks/gui/RoomTypePicker.hx"
				global::Array<object> objects = new global::Array<object>(new object[]{});
				#line 242 "source/main/com/fennono/games/spaceblocks/gui/RoomTypePicker.hx"
				global::Array<int> keys = new global::Array<int>(new int[]{121});
				#line 242 "source/main/com/fennono/games/spaceblocks/gui/RoomTypePicker.hx"
				return new global::haxe.lang.DynamicObject(ints, objects, keys, new global::Array<double>(new double[]{0}));
			}
			#line default
		}
		#line default
		
		/// <summary>
		/// Numeric set by field key. Only the two layout offsets are handled here, and the cast to
		/// int drops any fraction. Every other key goes to GUIBase.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1165077120:
					{
						this._item_offset = ((int) (value) );
						return value;
					}
					
					
					case 964035394:
					{
						this._base_offset = ((int) (value) );
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField_f(field, hash, value, handleProperties);
					}
					
				}
				
			}
			#line default
		}
		#line default
		
		/// <summary>
		/// Object set by field key for every declared field. The two offsets are converted with
		/// Runtime.toInt, other values are cast straight to the field's type, and unknown keys go
		/// to GUIBase.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1550956149:
					{
						this.roomType = ((global::com.fennono.games.spaceblocks.grid.CellType) (value) );
						return value;
					}
					
					
					case 1704854721:
					{
						this.pointerInMenu = ((bool) (value) );
						return value;
					}
					
					
					case 714892:
					{
						this._text = ((global::com.fennono.games.spaceblocks.Renderable) (value) );
						return value;
					}
					
					
					case 973409099:
					{
						this._input = ((global::com.fennono.games.spaceblocks.managers.InputManager) (value) );
						return value;
					}
					
					
					case 919741039:
					{
						this._build = ((global::com.fennono.games.spaceblocks.managers.BuildManager) (value) );
						return value;
					}
					
					
					case 1828738612:
					{
						this.highlight = ((global::com.fennono.games.spaceblocks.Renderable) (value) );
						return value;
					}
					
					
					case 1233013415:
					{
						this.selections = ((global::com.fennono.games.spaceblocks.Renderable) (value) );
						return value;
					}
					
					
					case 1200341750:
					{
						this.needsHighlightClear = ((bool) (value) );
						return value;
					}
					
					
					case 1165077120:
					{
						this._item_offset = ((int) (global::haxe.lang.Runtime.toInt(value)) );
						return value;
					}
					
					
					case 964035394:
					{
						this._base_offset = ((int) (global::haxe.lang.Runtime.toInt(value)) );
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField(field, hash, value, handleProperties);
					}
					
				}
				
			}
			#line default
		}
		#line default
		
		/// <summary>
		/// Looks up a member by key. Methods come back as new Closure objects bound to this
		/// instance, fields come back as their current values, and any other key is passed to
		/// GUIBase.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 362677493:
					{
						return new global::haxe.lang.Closure(this, "getShowValues", 362677493);
					}
					
					
					case 1135543930:
					{
						return new global::haxe.lang.Closure(this, "getHideValues", 1135543930);
					}
					
					
					case 1833044904:
					{
						return new global::haxe.lang.Closure(this, "drawSelection", 1833044904);
					}
					
					
					case 1277651344:
					{
						return new global::haxe.lang.Closure(this, "drawHighlight", 1277651344);
					}
					
					
					case 86600534:
					{
						return new global::haxe.lang.Closure(this, "render", 86600534);
					}
					
					
					case 1428595635:
					{
						return new global::haxe.lang.Closure(this, "handleRoomChange", 1428595635);
					}
					
					
					case 1902967090:
					{
						return new global::haxe.lang.Closure(this, "handleTouchUp", 1902967090);
					}
					
					
					case 1126253326:
					{
						return new global::haxe.lang.Closure(this, "handleMouseMove", 1126253326);
					}
					
					
					case 1182581495:
					{
						return new global::haxe.lang.Closure(this, "handleTouch", 1182581495);
					}
					
					
					case 1453817788:
					{
						return new global::haxe.lang.Closure(this, "handleResize", 1453817788);
					}
					
					
					case 1550956149:
					{
						return this.roomType;
					}
					
					
					case 1704854721:
					{
						return this.pointerInMenu;
					}
					
					
					case 714892:
					{
						return this._text;
					}
					
					
					case 973409099:
					{
						return this._input;
					}
					
					
					case 919741039:
					{
						return this._build;
					}
					
					
					case 1828738612:
					{
						return this.highlight;
					}
					
					
					case 1233013415:
					{
						return this.selections;
					}
					
					
					case 1200341750:
					{
						return this.needsHighlightClear;
					}
					
					
					case 1165077120:
					{
						return this._item_offset;
					}
					
					
					case 964035394:
					{
						return this._base_offset;
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
			#line default
		}
		#line default
		
		/// <summary>
		/// Numeric get, which returns only the two layout offsets as doubles. Every other key goes
		/// to GUIBase.
		/// </summary>
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1165077120:
					{
						return ((double) (this._item_offset) );
					}
					
					
					case 964035394:
					{
						return ((double) (this._base_offset) );
					}
					
					
					default:
					{
						return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
					}
					
				}
				
			}
			#line default
		}
		#line default
		
		/// <summary>
		/// Calls a method by key with a dynamic argument array, converting each argument to the
		/// parameter's type. Methods that return nothing produce null.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::Array dynargs) {
			unchecked {
				switch (hash) {
					case 362677493:
					case 1135543930:
					case 1453817788:
					{
						// getShowValues, getHideValues and handleResize are not called directly
						// here but through Runtime.slowCallField.
						return global::haxe.lang.Runtime.slowCallField(this, field, dynargs);
					}
					
					
					case 1833044904:
					{
						this.drawSelection(((global::com.fennono.games.spaceblocks.Renderable) (dynargs[0]) ), ((int) (global::haxe.lang.Runtime.toInt(dynargs[1])) ), ((int) (global::haxe.lang.Runtime.toInt(dynargs[2])) ), ((double) (global::haxe.lang.Runtime.toDouble(dynargs[3])) ));
						break;
					}
					
					
					case 1277651344:
					{
						this.drawHighlight(((global::com.fennono.games.spaceblocks.grid.CellType) (dynargs[0]) ), ((double) (global::haxe.lang.Runtime.toDouble(dynargs[1])) ));
						break;
					}
					
					
					case 86600534:
					{
						this.render();
						break;
					}
					
					
					case 1428595635:
					{
						this.handleRoomChange(((global::com.fennono.games.spaceblocks.events.BuildEvent) (dynargs[0]) ));
						break;
					}
					
					
					case 1902967090:
					{
						this.handleTouchUp(((global::psm.events.Event) (dynargs[0]) ));
						break;
					}
					
					
					case 1126253326:
					{
						this.handleMouseMove(((global::psm.events.Event) (dynargs[0]) ));
						break;
					}
					
					
					case 1182581495:
					{
						this.handleTouch(((global::psm.events.Event) (dynargs[0]) ));
						break;
					}
					
					
					default:
					{
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
				}
				
				#line 87 "source/main/com/fennono/games/spaceblocks/gui/RoomTypePicker.hx"
				// Reached only after one of the void methods above has run, so the call reports a
				// null result.
				return default(object);
			}
			#line default
		}
		#line default
		
		/// <summary>
		/// Adds the names of this class's ten fields to the list, then lets GUIBase append its own.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			unchecked {
				#line 12 "source/main/com/fennono/games/spaceblocks/gui/RoomTypePicker.hx"
				baseArr.push("roomType");
				#line 17 "source/main/com/fennono/games/spaceblocks/gui/RoomTypePicker.hx"
				baseArr.push("pointerInMenu");
				#line 22 "source/main/com/fennono/games/spaceblocks/gui/RoomTypePicker.hx"
				baseArr.push("_text");
				#line 27 "source/main/com/fennono/games/spaceblocks/gui/RoomTypePicker.hx"
				baseArr.push("_input");
				#line 32 "source/main/com/fennono/games/spaceblocks/gui/RoomTypePicker.hx"
				baseArr.push("_build");
				#line 37 "source/main/com/fennono/games/spaceblocks/gui/RoomTypePicker.hx"
				baseArr.push("highlight");
				#line 38 "source/main/com/fennono/games/spaceblocks/gui/RoomTypePicker.hx"
				baseArr.push("selections");
				#line 41 "source/main/com/fennono/games/spaceblocks/gui/RoomTypePicker.hx"
				baseArr.push("needsHighlightClear");
				#line 44 "source/main/com/fennono/games/spaceblocks/gui/RoomTypePicker.hx"
				baseArr.push("_item_offset");
				#line 45 "source/main/com/fennono/games/spaceblocks/gui/RoomTypePicker.hx"
				baseArr.push("_base_offset");
				#line 9 "source/main/com/fennono/games/spaceblocks/gui/RoomTypePicker.hx"
				base.__hx_getFields(baseArr);
			}
			#line default
		}
		#line default
		
		#line 9 "source/main/com/fennono/games/spaceblocks/gui/RoomTypePicker.hx"
		/// <summary>
		/// Left edge of the first item column. handleResize sets it to 185, and until then it is 0,
		/// like _item_offset.
		/// </summary>
		public int _base_offset;
		#line 45 "source/main/com/fennono/games/spaceblocks/gui/RoomTypePicker.hx"
		/// <summary>
		/// Width of one item column, set by handleResize and used by all hit tests and band
		/// positions.
		/// </summary>
		public int _item_offset;
		/// <summary>
		/// True once drawHighlight has drawn a band that has to be cleared before the next one.
		/// </summary>
		public bool needsHighlightClear;
		#line 38 "source/main/com/fennono/games/spaceblocks/gui/RoomTypePicker.hx"
		/// <summary>
		/// Layer for render's per-type bands, redrawn as a whole on every render call.
		/// </summary>
		public com.fennono.games.spaceblocks.Renderable selections;
		#line 37 "source/main/com/fennono/games/spaceblocks/gui/RoomTypePicker.hx"
		/// <summary>
		/// Layer for drawHighlight's single pulsing band.
		/// </summary>
		public com.fennono.games.spaceblocks.Renderable highlight;
		#line 32 "source/main/com/fennono/games/spaceblocks/gui/RoomTypePicker.hx"
		/// <summary>
		/// Source of the current room, station liveness and room-change events, and the target of
		/// showRoom previews.
		/// </summary>
		public com.fennono.games.spaceblocks.managers.BuildManager _build;
		#line 27 "source/main/com/fennono/games/spaceblocks/gui/RoomTypePicker.hx"
		/// <summary>
		/// Used only to start a move drag when the pointer leaves the strip downward.
		/// </summary>
		public com.fennono.games.spaceblocks.managers.InputManager _input;
		#line 22 "source/main/com/fennono/games/spaceblocks/gui/RoomTypePicker.hx"
		/// <summary>
		/// Holds the per-column name and price labels as children, with the price icons drawn on
		/// its own graphics. handleResize rebuilds all of it.
		/// </summary>
		public com.fennono.games.spaceblocks.Renderable _text;
		#line 17 "source/main/com/fennono/games/spaceblocks/gui/RoomTypePicker.hx"
		/// <summary>
		/// True while a press is held inside the strip. It gates the press-time highlight in render
		/// and the one-time drag-out in handleMouseMove.
		/// </summary>
		public bool pointerInMenu;
		#line 12 "source/main/com/fennono/games/spaceblocks/gui/RoomTypePicker.hx"
		/// <summary>
		/// The type picked by the last press. It stays unchanged when a press lands on a column
		/// boundary or right of the last column.
		/// </summary>
		public com.fennono.games.spaceblocks.grid.CellType roomType;
	}
}
