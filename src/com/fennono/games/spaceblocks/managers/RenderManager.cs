/*
 * Builds and drives the game's layered display tree, and converts points between screen and grid
 * space. The constructor creates the layers and hides them. show() fades them in, and a stage
 * RESIZE listener keeps the centre and the offscreen limits in step with the stage size. Each
 * frame, render(delta) adds delta to _time, applies pan, rotation and zoom to the perspective
 * layers and starfield, and asks the grid, item and meter renderers to redraw. renderStation()
 * redraws the static grid and weapon range separately. setGUI and setTutorial must be called
 * before render, because render reads _gui and _tutorial without checking them. The __hx_* members
 * let the haxe runtime read, write and invoke these members by name or hash.
 */
using System;
using psm.display;
using psm.events;
using psm.geom;
namespace com.fennono.games.spaceblocks.managers{
	/// <summary>
	/// Owns the display layers and view state (panX, panY, rotation and zoom). It reads the
	/// station, the selected room and the build room from BuildManager, and the warning intensity
	/// from EnemyManager.
	/// </summary>
	public class RenderManager : global::haxe.lang.HxObject {
		/// <summary>
		/// Sets the class constants once. CENTER_OFFSET_Y is added to the half stage height in
		/// get_centerY, so the view centre sits 100 below the middle of the stage.
		/// </summary>
		static RenderManager(){
			unchecked {
				global::com.fennono.games.spaceblocks.managers.RenderManager.PERSPECTIVE = 0.5;
				global::com.fennono.games.spaceblocks.managers.RenderManager.CENTER_OFFSET_Y = 100;
			}
		}
		
		
		/// <summary>
		/// Leaves every field unset. It is used only by __hx_createEmpty, so an instance made this
		/// way has no layers until __hx_ctor_… runs on it.
		/// </summary>
		public RenderManager(global::haxe.lang.EmptyObject empty){
		}
		
		
		/// <summary>
		/// Forwards to the static __hx_ctor_… method, which does all the setup. __hx_create reaches
		/// the same setup through this constructor.
		/// </summary>
		public RenderManager(global::com.fennono.games.spaceblocks.Renderable root, global::com.fennono.games.spaceblocks.managers.BuildManager build, global::com.fennono.games.spaceblocks.managers.EnemyManager enemies){
			unchecked {
				global::com.fennono.games.spaceblocks.managers.RenderManager.__hx_ctor_com_fennono_games_spaceblocks_managers_RenderManager(this, root, build, enemies);
			}
		}
		
		
		/// <summary>
		/// Builds this tree: root holds perspectiveWrapper and itemLayer; perspectiveWrapper holds
		/// starfield and perspectiveLayerBack; perspectiveLayerBack holds gridLayer and
		/// perspectiveLayerFront. itemLayer sits outside the wrapper, so the wrapper's vertical
		/// squash and the back layer's rotation do not reach it. render positions it through
		/// ItemRenderer.update instead.
		/// </summary>
		public static void __hx_ctor_com_fennono_games_spaceblocks_managers_RenderManager(global::com.fennono.games.spaceblocks.managers.RenderManager self, global::com.fennono.games.spaceblocks.Renderable root, global::com.fennono.games.spaceblocks.managers.BuildManager build, global::com.fennono.games.spaceblocks.managers.EnemyManager enemies){
			unchecked {
				self._root = root;
				self._build = build;
				self._enemies = enemies;
				// The wrapper is the node that set_zoom scales. Its scaleX is what get_zoom
				// reports, and its scaleY is always half of that.
				self.perspectiveWrapper = new global::psm.display.Sprite();
				((global::psm.display.Sprite) (root) ).addChild(((global::psm.display.Sprite) (self.perspectiveWrapper) ));
				// The starfield is added before perspectiveLayerBack, so it is drawn behind the
				// station layers.
				self.starfield = new global::com.fennono.games.spaceblocks.renderers.StarfieldRenderer();
				((global::psm.display.Sprite) (self.perspectiveWrapper) ).addChild(((global::psm.display.Sprite) (self.starfield) ));
				// perspectiveLayerBack alone gets a RendererResourceFields renderer here. render
				// draws resource cells, outlines and spawning cells into it, and also rotates and
				// offsets it by the pan.
				self.perspectiveLayerBack = new global::com.fennono.games.spaceblocks.Renderable();
				self.perspectiveLayerBack.renderer = new global::psm.display.RendererResourceFields(((global::psm.display.Sprite) (self.perspectiveLayerBack) ));
				((global::psm.display.Sprite) (self.perspectiveWrapper) ).addChild(((global::psm.display.Sprite) (self.perspectiveLayerBack) ));
				// gridLayer is redrawn only by renderStation, not every frame. As a child of
				// perspectiveLayerBack it still moves with the pan and rotation.
				self.gridLayer = new global::com.fennono.games.spaceblocks.Renderable();
				((global::psm.display.Sprite) (self.perspectiveLayerBack) ).addChild(((global::psm.display.Sprite) (self.gridLayer) ));
				// perspectiveLayerFront is added after gridLayer, so meters, the selected room,
				// the build room and preview links draw over the grid.
				self.perspectiveLayerFront = new global::com.fennono.games.spaceblocks.Renderable();
				((global::psm.display.Sprite) (self.perspectiveLayerBack) ).addChild(((global::psm.display.Sprite) (self.perspectiveLayerFront) ));
				// itemLayer is added straight to root. It gets its own scale (the zoom) in render
				// and its own position in handleStageResize.
				self.itemLayer = new global::com.fennono.games.spaceblocks.Renderable();
				((global::psm.display.Sprite) (root) ).addChild(((global::psm.display.Sprite) (self.itemLayer) ));
				((global::psm.display.Sprite) (self.perspectiveWrapper) ).set_scaleY(0.5);
				// The lines after this set the layers' alpha to 0 so that show() can fade them in.
				// The RESIZE listener then registered on the stage is the only caller of
				// handleStageResize in this class, so the wrapper and itemLayer positions are set
				// only when a resize event fires.
				self._time = 0;
				self._needsColorWarningClear = false;
				((global::psm.display.Sprite) (self.starfield) ).set_alpha(0);
				((global::psm.display.Sprite) (self.perspectiveLayerBack) ).set_alpha(0);
				((global::psm.display.Sprite) (self.gridLayer) ).set_alpha(0);
				((global::psm.display.Sprite) (self.perspectiveLayerBack) ).set_alpha(0);
				((global::psm.display.Sprite) (self.itemLayer) ).set_alpha(0);
				((global::psm.display.Sprite) (global::psm.Lib.current.get_stage()) ).addEventListener(global::psm.events.Event.RESIZE, new global::haxe.lang.Closure(self, global::haxe.lang.Runtime.toString("handleStageResize"), 427999370));
			}
		}
		
		
		/// <summary>
		/// Quadratic ease-out, computed as -v·(v−2) = v·(2−v). It maps 0 to 0 and 1 to 1, and rises
		/// fast early. For example, v = 0.5 gives 0.75. Dividing by 1 leaves the value unchanged,
		/// and inputs outside 0..1 are not clamped.
		/// </summary>
		public static double easeOutQuad(double value){
			unchecked {
				double sign = ((double) (-1) );
				double normalized = ((double) (value) ) / ((double) (1) );
				value = normalized;
				return sign * normalized * ( ((double) (value) ) - ((double) (2) ) );
			}
		}
		
		
		/// <summary>
		/// Quadratic ease-in, returning v². For example, 0.5 gives 0.25. render uses it for the
		/// entry offset of a new room and for the slide-in distance of spawning cells.
		/// </summary>
		public static double easeInQuad(double value){
			unchecked {
				double normalized = ((double) (value) ) / ((double) (1) );
				value = normalized;
				return normalized * value;
			}
		}
		
		
		/// <summary>
		/// Creates an instance through the empty constructor, with no layers or managers set.
		/// </summary>
		public static object __hx_createEmpty(){
			unchecked {
				return new global::com.fennono.games.spaceblocks.managers.RenderManager(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
			}
		}
		
		
		/// <summary>
		/// Expects arr to hold the root Renderable, the BuildManager and the EnemyManager, in that
		/// order, matching the normal constructor.
		/// </summary>
		public static object __hx_create(global::Array arr){
			unchecked {
				return new global::com.fennono.games.spaceblocks.managers.RenderManager(((global::com.fennono.games.spaceblocks.Renderable) (arr[0]) ), ((global::com.fennono.games.spaceblocks.managers.BuildManager) (arr[1]) ), ((global::com.fennono.games.spaceblocks.managers.EnemyManager) (arr[2]) ));
			}
		}
		
		
		/// <summary>
		/// Set to 0.5 by the static constructor. The 0.5 squash factors in this class are written
		/// as literals rather than read from this field.
		/// </summary>
		public static double PERSPECTIVE;
		
		/// <summary>
		/// Added to STAGE_H / 2 in get_centerY, which lowers the view centre by 100.
		/// </summary>
		public static int CENTER_OFFSET_Y;
		
		public global::com.fennono.games.spaceblocks.renderers.StarfieldRenderer starfield;
		
		/// <summary>
		/// Pan offsets in the station layer's own units. render rotates them by the current
		/// rotation before applying them to perspectiveLayerBack; center() resets them.
		/// </summary>
		public double panX;
		
		public double panY;
		
		/// <summary>
		/// View rotation in degrees. It is applied to perspectiveLayerBack each frame and passed to
		/// ItemRenderer.update so that items follow the same turn.
		/// </summary>
		public double rotation;
		
		public global::psm.display.Sprite perspectiveWrapper;
		
		public global::com.fennono.games.spaceblocks.Renderable perspectiveLayerBack;
		
		public global::com.fennono.games.spaceblocks.Renderable gridLayer;
		
		public global::com.fennono.games.spaceblocks.Renderable perspectiveLayerFront;
		
		public global::com.fennono.games.spaceblocks.Renderable itemLayer;
		
		public global::com.fennono.games.spaceblocks.Renderable _root;
		
		public global::com.fennono.games.spaceblocks.managers.GUIManager _gui;
		
		public global::com.fennono.games.spaceblocks.managers.BuildManager _build;
		
		public global::com.fennono.games.spaceblocks.managers.EnemyManager _enemies;
		
		public global::com.fennono.games.spaceblocks.managers.TutorialManager _tutorial;
		
		/// <summary>
		/// Running total of the delta values passed to render. It drives the pulsing highlight
		/// outline and is passed to renderResourceCells.
		/// </summary>
		public double _time;
		
		/// <summary>
		/// Set when render paints the warning rectangle on the root, so that the next render clears
		/// the root graphics first. Without it, the tinted rectangle would stay after the warning
		/// intensity drops to 0.
		/// </summary>
		public bool _needsColorWarningClear;
		
		/// <summary>
		/// Runs from 0 to 1 while the tutorial highlights a room, and resets to 0 when no room is
		/// highlighted. It sets the width of the highlight outline.
		/// </summary>
		public double _highlightRoomFadein;
		
		public virtual void setGUI(global::com.fennono.games.spaceblocks.managers.GUIManager gui){
			unchecked {
				this._gui = gui;
			}
		}
		
		
		/// <summary>
		/// Starts a fade for each layer. perspectiveLayerBack is passed twice and
		/// perspectiveLayerFront is not passed; the front layer still becomes visible because it is
		/// a child of perspectiveLayerBack.
		/// </summary>
		public virtual void show(){
			unchecked {
				this.fadeIn(((global::psm.display.Sprite) (this.starfield) ));
				this.fadeIn(((global::psm.display.Sprite) (this.perspectiveLayerBack) ));
				this.fadeIn(((global::psm.display.Sprite) (this.gridLayer) ));
				this.fadeIn(((global::psm.display.Sprite) (this.perspectiveLayerBack) ));
				this.fadeIn(((global::psm.display.Sprite) (this.itemLayer) ));
			}
		}
		
		
		/// <summary>
		/// Resets the target's alpha to 0, then starts an Actuate tween. After a 0.5 delay, the
		/// tween moves a single float property, given by its hash, to 1 over 0.5, using Quad
		/// ease-out. The whole fade therefore ends one time unit after the call.
		/// </summary>
		public virtual void fadeIn(global::psm.display.Sprite target){
			unchecked {
				((global::psm.display.Sprite) (target) ).set_alpha(0);
				global::psm.display.Sprite sprite = ((global::psm.display.Sprite) (target) );
				double duration = ((double) (0.5) );
				global::Array<int> intHashes = new global::Array<int>(new int[]{});
				global::Array<object> dynamicValues = new global::Array<object>(new object[]{});
				global::Array<int> floatHashes = new global::Array<int>(new int[]{563521374});
				global::motion.Actuate.tween(((global::psm.display.Sprite) (sprite) ), ((double) (duration) ), new global::haxe.lang.DynamicObject(((global::Array<int>) (intHashes) ), ((global::Array<object>) (dynamicValues) ), ((global::Array<int>) (floatHashes) ), new global::Array<double>(new double[]{((double) (1) )})), ((object) (default(object)) )).ease(((global::motion.easing.IEasing) (((global::motion.easing.IEasing) (global::motion.easing.Quad.get_easeOut()) )) )).delay(((double) (0.5) ));
			}
		}
		
		
		/// <summary>
		/// Draws one frame. The order is: warning tint, then layer transforms, then resource cells,
		/// then items and enemies, then meters, then outlines and spawn animations, then the
		/// selected room, build room and preview links, then the GUI and starfield spin. _gui,
		/// _tutorial and _build.station must be set before the first call. Passing delta 0 redraws
		/// the scene without advancing the highlight fade, the GUI render or the star rotation.
		/// </summary>
		public virtual void render(double delta){
			unchecked {
				this._time += delta;
				// Clears the warning rectangle drawn on the previous frame, before deciding
				// whether to draw it again.
				if (this._needsColorWarningClear) {
					((global::com.fennono.games.spaceblocks.Renderable) (this._root) ).renderer.clearGraphics();
					this._needsColorWarningClear = false;
				}
				
				// The tint only appears while colorWarningIntensity is above 0, and a tinted frame
				// arms _needsColorWarningClear for the next call.
				if (( this._enemies.colorWarningIntensity > 0 )) {
					// Packs three channel bytes. The top byte is int(20 + 39·i), the middle byte
					// is int(21 − 4·i), and the low byte is 24. For i = 1 this gives 59, 17 and
					// 24. For i = 0.5 it gives 39, 19 and 24. An intensity far above 1 would push
					// the top value past one byte.
					int color = ( ( ((int) (( 20 + ((double) (( ((double) (39) ) * ((double) (this._enemies.colorWarningIntensity) ) )) ) )) ) << 16 ) | ( ((int) (( 21 - ((double) (( ((double) (4) ) * ((double) (this._enemies.colorWarningIntensity) ) )) ) )) ) << 8 ) | 24 );
					((global::com.fennono.games.spaceblocks.Renderable) (this._root) ).renderer.drawFilledRect(color, ((double) (1) ), ((double) (0) ), ((double) (0) ), ((int) (global::com.fennono.games.spaceblocks.Settings.STAGE_W) ), ((int) (global::com.fennono.games.spaceblocks.Settings.STAGE_H) ));
					this._needsColorWarningClear = true;
				}
				
				((global::psm.display.Sprite) (this.perspectiveLayerBack) ).set_rotation(((double) (this.rotation) ));
				// Turns the degrees into radians, with the sign flipped. Then x = −sin·panX −
				// cos·panY, and y = (−cos·panX + sin·panY) / 0.5. For example, with rotation 0,
				// panX = 10 and panY = 20, x is −20 and y is −20. The y value is doubled, which is
				// the same 0.5 factor set_zoom uses for the wrapper's scaleY.
				double angle = ((double) (( -( ((double) (this.rotation) ) ) / ((double) (180) ) )) * global::System.Math.PI);
				((global::psm.display.Sprite) (this.perspectiveLayerBack) ).set_x(((double) (( ( ( -( global::System.Math.Sin(((double) (angle) )) ) ) * ((double) (this.panX) ) ) - ( global::System.Math.Cos(((double) (angle) )) * ((double) (this.panY) ) ) )) ));
				((global::psm.display.Sprite) (this.perspectiveLayerBack) ).set_y(((double) (( ( -( global::System.Math.Cos(((double) (angle) )) ) * ((double) (this.panX) ) ) + ( global::System.Math.Sin(((double) (angle) )) * ((double) (this.panY) ) ) )) / ((double) (0.5) )) );
				((global::psm.display.Sprite) (this.starfield) ).set_scaleX(((double) (((global::psm.display.Sprite) (this.starfield) ).set_scaleY(((double) (( ((double) (1) ) / ((double) (this.get_zoom()) ) )) + ( ((double) (this.get_zoom()) ) / ((double) (5) ) )) )) ));
				((global::psm.display.Sprite) (this.starfield) ).set_x(((double) (((double) (( ((double) (( ((double) (this.perspectiveLayerBack.x) ) * ((double) (0.15) ) )) ) * ((double) (((global::psm.display.Sprite) (this.starfield) ).scaleX) ) )) )) ));
				((global::psm.display.Sprite) (this.starfield) ).set_y(((double) (((double) (( ((double) (( ((double) (( ((double) (this.perspectiveLayerBack.y) ) * ((double) (0.15) ) )) ) * ((double) (0.5) ) )) ) * ((double) (((global::psm.display.Sprite) (this.starfield) ).scaleY) ) )) ) + ((double) (-100) ) )) );
				// Clears the back layer, because renderResourceCells, the highlight outlines and
				// the spawn cells redraw it from scratch below.
				this.perspectiveLayerBack.renderer.clearGraphics();
				// Passes the running _time and the current zoom so the resource cells can animate
				// and scale.
				global::com.fennono.games.spaceblocks.renderers.GridRenderer.renderResourceCells(((global::com.fennono.games.spaceblocks.Renderable) (this.perspectiveLayerBack) ), ((global::com.fennono.games.spaceblocks.grid.Station) (this._build.station) ), ((double) (this._time) ), ((double) (this.get_zoom()) ));
				((global::psm.display.Sprite) (this.itemLayer) ).set_scaleX(((double) (((global::psm.display.Sprite) (this.itemLayer) ).set_scaleY(((double) (( ((double) (this.get_zoom()) ) )) )) )) );
				// Sets itemLayer's scale to the zoom on both axes just before this, without the
				// wrapper's vertical halving, then wipes it for this frame's items. In the
				// starfield lines above, its scale is 1/zoom + zoom/5: zoom 0.5 gives 2.1, zoom 1
				// gives 1.2, and zoom 4 gives 1.05. Its offset is 0.15 of the back layer's, with y
				// also halved and then raised by 100.
				this.itemLayer.renderer.clearGraphics();
				// Passes the back layer's new x, y and rotation, which were computed above in this
				// same call. This lets the items drawn next line up with the rotated and panned
				// grid.
				global::com.fennono.games.spaceblocks.renderers.ItemRenderer.update(((double) (this.perspectiveLayerBack.x) ), ((double) (this.perspectiveLayerBack.y) ), ((double) (this.rotation) ));
				global::com.fennono.games.spaceblocks.renderers.ItemRenderer.renderRoomItems(((global::com.fennono.games.spaceblocks.Renderable) (this.itemLayer) ), ((global::com.fennono.games.spaceblocks.grid.Station) (this._build.station) ), ((double) (this._build.station.core.age) ));
				global::com.fennono.games.spaceblocks.renderers.ItemRenderer.renderMinions(((global::com.fennono.games.spaceblocks.Renderable) (this.itemLayer) ), ((global::com.fennono.games.spaceblocks.grid.Station) (this._build.station) ));
				global::com.fennono.games.spaceblocks.renderers.ItemRenderer.renderParticles(((global::com.fennono.games.spaceblocks.Renderable) (this.itemLayer) ));
				((global::com.fennono.games.spaceblocks.Renderable) (this._gui.offscreenIndicators) ).renderer.clearGraphics();
				// The offscreen indicator layer is cleared just before this call, so enemies
				// outside the view get fresh indicators each frame.
				global::com.fennono.games.spaceblocks.renderers.ItemRenderer.renderEnemies(((global::com.fennono.games.spaceblocks.Renderable) (this.itemLayer) ), ((global::com.fennono.games.spaceblocks.Renderable) (this._gui.offscreenIndicators) ), this._build.station.enemies, ((bool) (true) ));
				// Clears the front layer before meters, the selected room, the build room and
				// preview links are drawn into it later in this method.
				this.perspectiveLayerFront.renderer.clearGraphics();
				global::com.fennono.games.spaceblocks.renderers.MeterRenderer.renderMeters(((global::com.fennono.games.spaceblocks.Renderable) (this.perspectiveLayerFront) ), ((global::com.fennono.games.spaceblocks.grid.Station) (this._build.station) ), ((global::com.fennono.games.spaceblocks.grid.Room) (this._build.get_selected()) ));
				// Outlines every cell of the tutorial's highlighted room, if there is one.
				if (( this._tutorial.highlightRoom != default(global::com.fennono.games.spaceblocks.grid.Room) )) {
					// The fade grows by delta and is capped at 1. The outline width round(3·fade)
					// is 1 at fade 0.3 and 3 at fade 1. The last argument, sin(2·_time)·5, swings
					// between −5 and 5 to pulse the outline.
					this._highlightRoomFadein += delta;
					if (( this._highlightRoomFadein > 1 )) {
						this._highlightRoomFadein = ((double) (1) );
					}
					
					{
						global::com.fennono.games.spaceblocks.grid.Room highlightRoom = this._tutorial.highlightRoom;
						int cellIndex = 0;
						global::Array<object> cells = ((global::Array<object>) (highlightRoom.cellsOrdered) );
						while (( cellIndex < cells.length )) {
							global::com.fennono.games.spaceblocks.grid.Cell highlightCell = ((global::com.fennono.games.spaceblocks.grid.Cell) (((global::com.fennono.games.spaceblocks.grid.Cell) (cells[cellIndex]) )) );
							++ cellIndex;
							global::com.fennono.games.spaceblocks.renderers.GridRenderer.outlineCell(((global::com.fennono.games.spaceblocks.Renderable) (this.perspectiveLayerBack) ), ((global::com.fennono.games.spaceblocks.grid.Room) (this._tutorial.highlightRoom) ), ((global::com.fennono.games.spaceblocks.grid.Cell) (highlightCell) ), ((int) (global::com.fennono.games.spaceblocks.Settings.getCellColor(((global::com.fennono.games.spaceblocks.grid.CellType) (highlightCell.type) ))) ), ((int) (36) ), ((int) (global::Math.round(((double) (( ((double) (3) ) * ((double) (this._highlightRoomFadein) ) )) ))) ), ((double) (( global::System.Math.Sin(((double) (( ((double) (this._time) ) * ((double) (2) ) )) )) * ((double) (5) ) )) ));
						}
						
					}
					
				}
				 else {
					// Restarts the fade from 0 the next time a room is highlighted.
					this._highlightRoomFadein = ((double) (0) );
				}
				
				{
					// Each room gets one of two animations. A room younger than 0.3 gets an entry
					// outline. An older room whose construction is complete but whose cells are
					// not all spawned has its cells drawn as they spawn in.
					int roomIndex = 0;
					global::Array<object> rooms = ((global::Array<object>) (this._build.station.rooms) );
					while (( roomIndex < rooms.length )) {
						global::com.fennono.games.spaceblocks.grid.Room roomToRender = ((global::com.fennono.games.spaceblocks.grid.Room) (((global::com.fennono.games.spaceblocks.grid.Room) (rooms[roomIndex]) )) );
						++ roomIndex;
						// The outline offset is −5 + easeInQuad(age / 0.3) · 10. Age 0 gives −5,
						// age 0.15 gives −2.5, and just below 0.3 it nears 5.
						if (( roomToRender.age < 0.3 )) {
							{
								int cellIndex = 0;
								global::Array<object> cells = ((global::Array<object>) (roomToRender.cellsOrdered) );
								while (( cellIndex < cells.length )) {
									global::com.fennono.games.spaceblocks.grid.Cell cell = ((global::com.fennono.games.spaceblocks.grid.Cell) (((global::com.fennono.games.spaceblocks.grid.Cell) (cells[cellIndex]) )) );
									++ cellIndex;
									global::com.fennono.games.spaceblocks.renderers.GridRenderer.outlineCell(((global::com.fennono.games.spaceblocks.Renderable) (this.perspectiveLayerBack) ), ((global::com.fennono.games.spaceblocks.grid.Station) (this._build.station) ), ((global::com.fennono.games.spaceblocks.grid.Cell) (cell) ), ((int) (global::com.fennono.games.spaceblocks.Settings.getCellColor(((global::com.fennono.games.spaceblocks.grid.CellType) (cell.type) ))) ), ((int) (36) ), ((int) (3) ), ((double) (( -5 + ((double) (( easeInQuad(((double) (( ((double) (roomToRender.age) ) / ((double) (0.3) )) )) ) * ((double) (10) ) )) ) )) ));
								}
								
							}
							
						}
						 else {
							// Only rooms with constructionProgress at least 1 and allCellsSpawned
							// false reach the spawn drawing.
							if (( ( ((double) (roomToRender.constructionProgress) ) >= ((double) (1) ) ) && ( ! (roomToRender.allCellsSpawned) ) )) {
								{
									int spawnIndex = 0;
									global::Array<object> spawnCells = ((global::Array<object>) (roomToRender.cellsOrdered) );
									while (( spawnIndex < spawnCells.length )) {
										global::com.fennono.games.spaceblocks.grid.Cell spawnCell = ((global::com.fennono.games.spaceblocks.grid.Cell) (((global::com.fennono.games.spaceblocks.grid.Cell) (spawnCells[spawnIndex]) )) );
										++ spawnIndex;
										// Cells with a negative spawnProgress are skipped.
										if (( spawnCell.spawnProgress >= 0 )) {
											// Scale is easeOutQuad(p), and both offsets are
											// easeInQuad(1 − p) · 50. With p = 0 the cell is at
											// scale 0, offset by 50. With p = 0.5 it is at 0.75,
											// offset by 12.5. With p = 1 it is at full size with
											// no offset.
											global::com.fennono.games.spaceblocks.renderers.GridRenderer.renderCellWithLinks(((global::com.fennono.games.spaceblocks.Renderable) (this.perspectiveLayerBack) ), ((global::com.fennono.games.spaceblocks.grid.Station) (this._build.station) ), ((global::com.fennono.games.spaceblocks.grid.Cell) (spawnCell) ), ((int) (global::com.fennono.games.spaceblocks.Settings.getCellColor(((global::com.fennono.games.spaceblocks.grid.CellType) (spawnCell.type) ))) ), ((double) (easeOutQuad(((double) (spawnCell.spawnProgress) ))) ), ((double) (( easeInQuad(((double) (( 1 - ((double) (spawnCell.spawnProgress) ) )) )) * ((double) (50) ) )) ), ((double) (( easeInQuad(((double) (( 1 - ((double) (spawnCell.spawnProgress) ) )) )) * ((double) (50) ) )) ));
										}
										
									}
									
								}
								
							}
							
						}
						
					}
					
				}
				
				// Draws the selected room over the front layer.
				if (( this._build.get_selected() != default(global::com.fennono.games.spaceblocks.grid.Room) )) {
					global::com.fennono.games.spaceblocks.renderers.GridRenderer.render(((global::com.fennono.games.spaceblocks.Renderable) (this.perspectiveLayerFront) ), ((global::com.fennono.games.spaceblocks.grid.Room) (this._build.get_selected()) ), ((global::haxe.lang.Null<bool>) (new global::haxe.lang.Null<bool>(true, true)) ), ((global::haxe.lang.Null<bool>) (new global::haxe.lang.Null<bool>(false, true)) ), ((global::haxe.lang.Null<int>) (new global::haxe.lang.Null<int>(-1, true)) ), ((global::haxe.lang.Null<bool>) (new global::haxe.lang.Null<bool>(false, true)) ));
				}
				
				// Draws the room being built. The fourth argument is !get_canBuild(), so its value
				// changes with whether the room can currently be placed.
				if (( this._build.room != default(global::com.fennono.games.spaceblocks.grid.Room) )) {
					global::com.fennono.games.spaceblocks.renderers.GridRenderer.render(((global::com.fennono.games.spaceblocks.Renderable) (this.perspectiveLayerFront) ), ((global::com.fennono.games.spaceblocks.grid.Room) (this._build.room) ), ((global::haxe.lang.Null<bool>) (new global::haxe.lang.Null<bool>(true, true)) ), ((global::haxe.lang.Null<bool>) (new global::haxe.lang.Null<bool>(( ! (this._build.get_canBuild()) ), true)) ), ((global::haxe.lang.Null<int>) (default(global::haxe.lang.Null<int>)) ), ((global::haxe.lang.Null<bool>) (default(global::haxe.lang.Null<bool>)) ));
				}
				
				// Draws preview links only when BuildManager has a non-null list.
				if (( this._build.previewLinks != null )) {
					global::com.fennono.games.spaceblocks.renderers.GridRenderer.renderPreview(((global::com.fennono.games.spaceblocks.Renderable) (this.perspectiveLayerFront) ), ((global::com.fennono.games.spaceblocks.grid.Station) (this._build.station) ), this._build.previewLinks);
				}
				
				// A zero delta skips the GUI render, so redrawing the scene at delta 0 leaves the
				// GUI as it was.
				if (( delta > 0 )) {
					this._gui.render();
				}
				
				{
					// Spins the starfield by 2 · delta each frame on top of its current rotation.
					global::com.fennono.games.spaceblocks.renderers.StarfieldRenderer stars = ((global::com.fennono.games.spaceblocks.renderers.StarfieldRenderer) (this.starfield) );
					((global::psm.display.Sprite) (stars) ).set_rotation(((double) (( ((double) (stars.rotation) ) + ((double) (( 2 * delta )) ) )) ));
				}
				
			}
		}
		
		
		/// <summary>
		/// Redraws the static grid into gridLayer. It is separate from render, so it runs only when
		/// called. It then draws the weapon range cells if the selected room is a weapon room or,
		/// when that is not the case, if the room being built is.
		/// </summary>
		public virtual void renderStation(){
			unchecked {
				this.gridLayer.renderer.clearGraphics();
				global::com.fennono.games.spaceblocks.renderers.GridRenderer.render(((global::com.fennono.games.spaceblocks.Renderable) (this.gridLayer) ), ((global::com.fennono.games.spaceblocks.grid.Station) (this._build.station) ), ((global::haxe.lang.Null<bool>) (default(global::haxe.lang.Null<bool>)) ), ((global::haxe.lang.Null<bool>) (default(global::haxe.lang.Null<bool>)) ), ((global::haxe.lang.Null<int>) (default(global::haxe.lang.Null<int>)) ), ((global::haxe.lang.Null<bool>) (default(global::haxe.lang.Null<bool>)) ));
				bool hasSelected = ( this._build.get_selected() != default(global::com.fennono.games.spaceblocks.grid.Room) );
				bool selectedIsWeapon = false;
				if (hasSelected) {
					// A room's type is taken from its entrance cell. If entrance is null, it falls
					// back to the first cell of cellsOrdered, so such a room must have at least
					// one cell.
					global::com.fennono.games.spaceblocks.grid.CellType selectedType = ((global::com.fennono.games.spaceblocks.grid.CellType) (global::com.fennono.games.spaceblocks.grid.CellType._null) );
					global::com.fennono.games.spaceblocks.grid.Room room = ((global::com.fennono.games.spaceblocks.grid.Room) (this._build.get_selected()) );
					global::com.fennono.games.spaceblocks.grid.CellType entranceType = ((global::com.fennono.games.spaceblocks.grid.CellType) (global::com.fennono.games.spaceblocks.grid.CellType._null) );
					if (( ((global::com.fennono.games.spaceblocks.grid.Cell) (room.entrance) ) != default(global::com.fennono.games.spaceblocks.grid.Cell) )) {
						entranceType = ((global::com.fennono.games.spaceblocks.grid.CellType) (((global::com.fennono.games.spaceblocks.grid.Cell) (room.entrance) ).type) );
					}
					 else {
						entranceType = ((global::com.fennono.games.spaceblocks.grid.CellType) (((global::com.fennono.games.spaceblocks.grid.Cell) (room.cellsOrdered[0]) ).type) );
					}
					
					selectedType = ((global::com.fennono.games.spaceblocks.grid.CellType) (entranceType) );
					selectedIsWeapon = ( selectedType == global::com.fennono.games.spaceblocks.grid.CellType.weapon );
				}
				
				// A selected weapon room takes priority, and the build room is only checked when
				// it does not apply. For example, a selected non-weapon room combined with a
				// weapon build room still shows the range.
				bool showSelectedWeapon = ( hasSelected && selectedIsWeapon );
				bool showBuildWeapon = false;
				if (( ! (showSelectedWeapon) )) {
					bool hasBuildRoom = ! ( this._build.room == default(global::com.fennono.games.spaceblocks.grid.Room) );
					bool buildIsWeapon = false;
					if (hasBuildRoom) {
						global::com.fennono.games.spaceblocks.grid.CellType buildType = ((global::com.fennono.games.spaceblocks.grid.CellType) (global::com.fennono.games.spaceblocks.grid.CellType._null) );
						global::com.fennono.games.spaceblocks.grid.Room buildRoom = ((global::com.fennono.games.spaceblocks.grid.Room) (this._build.room) );
						global::com.fennono.games.spaceblocks.grid.CellType buildEntranceType = ((global::com.fennono.games.spaceblocks.grid.CellType) (global::com.fennono.games.spaceblocks.grid.CellType._null) );
						if (( ((global::com.fennono.games.spaceblocks.grid.Cell) (buildRoom.entrance) ) != default(global::com.fennono.games.spaceblocks.grid.Cell) )) {
							buildEntranceType = ((global::com.fennono.games.spaceblocks.grid.CellType) (((global::com.fennono.games.spaceblocks.grid.Cell) (buildRoom.entrance) ).type) );
						}
						 else {
							buildEntranceType = ((global::com.fennono.games.spaceblocks.grid.CellType) (((global::com.fennono.games.spaceblocks.grid.Cell) (buildRoom.cellsOrdered[0]) ).type) );
						}
						
						buildType = ((global::com.fennono.games.spaceblocks.grid.CellType) (buildEntranceType) );
						buildIsWeapon = ( buildType == global::com.fennono.games.spaceblocks.grid.CellType.weapon );
					}
					
					showBuildWeapon = ( hasBuildRoom && buildIsWeapon );
				}
				
				bool showWeaponRange = ( showSelectedWeapon || showBuildWeapon );
				if (showWeaponRange) {
					// Draws the station's weaponRangeCells into gridLayer. Since gridLayer is
					// cleared at the top of this method, the range disappears on the next call
					// once no weapon room qualifies.
					global::com.fennono.games.spaceblocks.renderers.GridRenderer.renderWeaponCells(((global::com.fennono.games.spaceblocks.Renderable) (this.gridLayer) ), ((global::com.fennono.games.spaceblocks.grid.Station) (this._build.station) ), this._build.station.weaponRangeCells);
				}
				
			}
		}
		
		
		/// <summary>
		/// Resets the view to rotation 45, the default zoom, and equal pans of 45 / ZOOM_DEFAULT.
		/// For example, a ZOOM_DEFAULT of 1.5 gives pans of 30. set_zoom clamps the default into
		/// 0.5..4 like any other value.
		/// </summary>
		public virtual void center(){
			unchecked {
				this.panX = ( ((double) (((double) (45) )) ) / ((double) (global::com.fennono.games.spaceblocks.Settings.ZOOM_DEFAULT) ) );
				this.panY = ( ((double) (((double) (45) )) ) / ((double) (global::com.fennono.games.spaceblocks.Settings.ZOOM_DEFAULT) ) );
				this.set_zoom(((double) (global::com.fennono.games.spaceblocks.Settings.ZOOM_DEFAULT) ));
				this.rotation = ((double) (45) );
			}
		}
		
		
		/// <summary>
		/// A null or false inStageSpace means p is in unscaled screen units. When SCREEN_SCALING is
		/// not 1, p is cloned and multiplied by it, so the caller's point is left unchanged. The
		/// point is then mapped into perspectiveLayerBack space and divided by 50 to get grid
		/// units. For example, local (125, −50) becomes (2.5, −1).
		/// </summary>
		public virtual global::psm.geom.Point screenToGrid(global::psm.geom.Point p, global::haxe.lang.Null<bool> inStageSpace){
			unchecked {
				object dynamicValue = ((global::haxe.lang.Null<bool>) (inStageSpace) ).toDynamic();
				global::haxe.lang.Null<bool> nullValue = ((global::haxe.lang.Null<bool>) (default(global::haxe.lang.Null<bool>)) );
				bool useStageSpace = ( ! (global::haxe.lang.Runtime.eq(((object) (dynamicValue) ), ((object) (nullValue.toDynamic()) ))) && inStageSpace.@value );
				if (( ( ((double) (global::com.fennono.games.spaceblocks.Settings.SCREEN_SCALING) ) != 1 ) && ( ! (useStageSpace) ) )) {
					p = ((global::psm.geom.Point) (((global::psm.geom.Point) (p.clone()) )) );
					p.x *= ((double) (global::com.fennono.games.spaceblocks.Settings.SCREEN_SCALING) );
					p.y *= ((double) (global::com.fennono.games.spaceblocks.Settings.SCREEN_SCALING) );
				}
				
				global::psm.geom.Point local = ((global::psm.geom.Point) (this.perspectiveLayerBack.globalToLocal(((global::psm.geom.Point) (p) ))) );
				local.x /= ((double) (50) );
				local.y /= ((double) (50) );
				return ((global::psm.geom.Point) (local) );
			}
		}
		
		
		/// <summary>
		/// The inverse of screenToGrid for the default case. It multiplies p by 50 in place, so the
		/// caller's point is changed. It then maps the point to global space and divides by
		/// SCREEN_SCALING when that is not 1.
		/// </summary>
		public virtual global::psm.geom.Point gridToScreen(global::psm.geom.Point p){
			unchecked {
				p.x *= ((double) (50) );
				p.y *= ((double) (50) );
				global::psm.geom.Point screen = ((global::psm.geom.Point) (this.perspectiveLayerBack.localToGlobal(((global::psm.geom.Point) (p) ))) );
				if (( ! (( ((double) (global::com.fennono.games.spaceblocks.Settings.SCREEN_SCALING) ) == 1 )) )) {
					screen.x /= ((double) (global::com.fennono.games.spaceblocks.Settings.SCREEN_SCALING) );
					screen.y /= ((double) (global::com.fennono.games.spaceblocks.Settings.SCREEN_SCALING) );
				}
				
				return ((global::psm.geom.Point) (screen) );
			}
		}
		
		
		public virtual double get_centerX(){
			unchecked {
				return ( ((double) (global::com.fennono.games.spaceblocks.Settings.STAGE_W) ) / ((double) (2) ) );
			}
		}
		
		
		/// <summary>
		/// For example, a STAGE_H of 600 gives 300 + 100 = 400.
		/// </summary>
		public virtual double get_centerY(){
			unchecked {
				return ( ( ((double) (global::com.fennono.games.spaceblocks.Settings.STAGE_H) ) / ((double) (2) ) ) + ((double) (global::com.fennono.games.spaceblocks.managers.RenderManager.CENTER_OFFSET_Y) ) );
			}
		}
		
		
		/// <summary>
		/// Reads zoom back from the wrapper's horizontal scale, which set_zoom keeps at the clamped
		/// value.
		/// </summary>
		public virtual double get_zoom(){
			unchecked {
				return ((double) (((global::psm.display.Sprite) (this.perspectiveWrapper) ).scaleX) );
			}
		}
		
		
		/// <summary>
		/// Clamps zoom to the range 0.5..4, then scales the wrapper with the vertical axis at half.
		/// For example, 6 becomes 4 with scaleY 2, and 0.2 becomes 0.5 with scaleY 0.25. It returns
		/// the clamped value, not the one passed in.
		/// </summary>
		public virtual double set_zoom(double value){
			unchecked {
				if (( value < 0.5 )) {
					value = ((double) (0.5) );
				}
				
				if (( value > 4 )) {
					value = ((double) (4) );
				}
				
				((global::psm.display.Sprite) (this.perspectiveWrapper) ).set_scaleX(((double) (value) ));
				((global::psm.display.Sprite) (this.perspectiveWrapper) ).set_scaleY(((double) (( ((double) (value) ) * ((double) (0.5) ) )) ));
				return ((double) (value) );
			}
		}
		
		
		public virtual void setTutorial(global::com.fennono.games.spaceblocks.managers.TutorialManager tutorial){
			unchecked {
				this._tutorial = tutorial;
			}
		}
		
		
		/// <summary>
		/// Centres the wrapper and itemLayer on (centerX, centerY). It then sets the ItemRenderer
		/// offscreen limits with a 30 margin: GUI_TOP_END + 30, STAGE_W − 30, and STAGE_H −
		/// GUI_BOTTOM_HEIGHT − 30, followed by 30. On small screens, 20 is added to the first and
		/// third values. For example, a STAGE_W of 800 gives 770.
		/// </summary>
		public virtual void handleStageResize(global::psm.events.Event e){
			unchecked {
				((global::psm.display.Sprite) (this.perspectiveWrapper) ).set_x(((double) (this.get_centerX()) ));
				((global::psm.display.Sprite) (this.perspectiveWrapper) ).set_y(((double) (this.get_centerY()) ));
				((global::psm.display.Sprite) (this.itemLayer) ).set_x(((double) (this.get_centerX()) ));
				((global::psm.display.Sprite) (this.itemLayer) ).set_y(((double) (this.get_centerY()) ));
				global::com.fennono.games.spaceblocks.renderers.ItemRenderer.setOffscreenLimits(global::com.fennono.games.spaceblocks.Settings.GUI_TOP_END + 30 + ( global::com.fennono.games.spaceblocks.Settings.SCREEN_SMALL ? 20 : 0 ), ((double) (( global::com.fennono.games.spaceblocks.Settings.STAGE_W - 30 )) ), ((double) (( ( global::com.fennono.games.spaceblocks.Settings.STAGE_H - global::com.fennono.games.spaceblocks.Settings.GUI_BOTTOM_HEIGHT ) - 30 + ((double) (( ( global::com.fennono.games.spaceblocks.Settings.SCREEN_SMALL ? 20 : 0 ) )) ) )) ), ((double) (30) ));
			}
		}
		
		
		/// <summary>
		/// Writes float fields by hash for the runtime. Writes to zoom go through set_zoom, so the
		/// 0.5..4 clamp applies. The return value is the unclamped input. Any other hash is passed
		/// to the base class.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties){
			unchecked {
				switch (hash) {
					case 143015230:
					{
						this.rotation = ((double) (value) );
						return value;
					}
					
					
					case 911340:
					{
						this._time = ((double) (value) );
						return value;
					}
					
					
					case 1246879835:
					{
						this.panX = ((double) (value) );
						return value;
					}
					
					
					case 1246879836:
					{
						this.panY = ((double) (value) );
						return value;
					}
					
					
					case 987269937:
					{
						this._highlightRoomFadein = ((double) (value) );
						return value;
					}
					
					
					case 1358471955:
					{
						this.set_zoom(((double) (value) ));
						return value;
					}
					
					
				}
				
				return base.__hx_setField_f(field, hash, value, handleProperties);
			}
		}
		
		
		public override object __hx_setField(string field, int hash, object value, bool handleProperties){
			unchecked {
				switch (hash) {
					case 2135732092:
					{
						this.perspectiveLayerBack = ((global::com.fennono.games.spaceblocks.Renderable) (value) );
						return value;
					}
					
					
					case 70424488:
					{
						this.starfield = ((global::com.fennono.games.spaceblocks.renderers.StarfieldRenderer) (value) );
						return value;
					}
					
					
					case 143015230:
					{
						this.rotation = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
						return value;
					}
					
					
					case 214352423:
					{
						this._enemies = ((global::com.fennono.games.spaceblocks.managers.EnemyManager) (value) );
						return value;
					}
					
					
					case 919741039:
					{
						this._build = ((global::com.fennono.games.spaceblocks.managers.BuildManager) (value) );
						return value;
					}
					
					
					case 911340:
					{
						this._time = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
						return value;
					}
					
					
					case 1246879835:
					{
						this.panX = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
						return value;
					}
					
					
					case 1246879836:
					{
						this.panY = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
						return value;
					}
					
					
					case 2126514689:
					{
						this._root = ((global::com.fennono.games.spaceblocks.Renderable) (value) );
						return value;
					}
					
					
					case 987269937:
					{
						this._highlightRoomFadein = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
						return value;
					}
					
					
					case 1358471955:
					{
						this.set_zoom(((double) (global::haxe.lang.Runtime.toDouble(value)) ));
						return value;
					}
					
					
					case 1246463741:
					{
						this._tutorial = ((global::com.fennono.games.spaceblocks.managers.TutorialManager) (value) );
						return value;
					}
					
					
					case 1584004919:
					{
						this.perspectiveWrapper = ((global::psm.display.Sprite) (value) );
						return value;
					}
					
					
					case 1017966004:
					{
						this.perspectiveLayerFront = ((global::com.fennono.games.spaceblocks.Renderable) (value) );
						return value;
					}
					
					
					case 1686359339:
					{
						this.gridLayer = ((global::com.fennono.games.spaceblocks.Renderable) (value) );
						return value;
					}
					
					
					case 1828163350:
					{
						this._needsColorWarningClear = ((bool) (value) );
						return value;
					}
					
					
					case 1873536958:
					{
						this.itemLayer = ((global::com.fennono.games.spaceblocks.Renderable) (value) );
						return value;
					}
					
					
					case 1058657148:
					{
						this._gui = ((global::com.fennono.games.spaceblocks.managers.GUIManager) (value) );
						return value;
					}
					
					
				}
				
				return base.__hx_setField(field, hash, value, handleProperties);
			}
		}
		
		
		/// <summary>
		/// Read access by hash. Method names return a Closure bound to this instance. centerX,
		/// centerY and zoom are computed through their getters, and fields return their stored
		/// values. Unknown hashes go to the base class.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties){
			unchecked {
				switch (hash) {
					case 1688947841:
					{
						return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(((object) (this) ), ((string) (global::haxe.lang.Runtime.toString("fadeIn"))), ((int) (1688947841)))) );
					}
					
					
					case 534795515:
					{
						return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(((object) (this) ), ((string) (global::haxe.lang.Runtime.toString("get_centerY"))), ((int) (534795515)))) );
					}
					
					
					case 427999370:
					{
						return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(((object) (this) ), ((string) (global::haxe.lang.Runtime.toString("handleStageResize"))), ((int) (427999370)))) );
					}
					
					
					case 86600534:
					{
						return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(((object) (this) ), ((string) (global::haxe.lang.Runtime.toString("render"))), ((int) (86600534)))) );
					}
					
					
					case 857102688:
					{
						return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(((object) (this) ), ((string) (global::haxe.lang.Runtime.toString("setTutorial"))), ((int) (857102688)))) );
					}
					
					
					case 1280496893:
					{
						return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(((object) (this) ), ((string) (global::haxe.lang.Runtime.toString("show"))), ((int) (1280496893)))) );
					}
					
					
					case 98248149:
					{
						return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(((object) (this) ), ((string) (global::haxe.lang.Runtime.toString("center"))), ((int) (98248149)))) );
					}
					
					
					case 1464027757:
					{
						return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(((object) (this) ), ((string) (global::haxe.lang.Runtime.toString("screenToGrid"))), ((int) (1464027757)))) );
					}
					
					
					case 534795514:
					{
						return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(((object) (this) ), ((string) (global::haxe.lang.Runtime.toString("get_centerX"))), ((int) (534795514)))) );
					}
					
					
					case 1868955641:
					{
						return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(((object) (this) ), ((string) (global::haxe.lang.Runtime.toString("setGUI"))), ((int) (1868955641)))) );
					}
					
					
					case 2131802128:
					{
						return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(((object) (this) ), ((string) (global::haxe.lang.Runtime.toString("set_zoom"))), ((int) (2131802128)))) );
					}
					
					
					case 844282302:
					{
						return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(((object) (this) ), ((string) (global::haxe.lang.Runtime.toString("renderStation"))), ((int) (844282302)))) );
					}
					
					
					case 1353932444:
					{
						return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(((object) (this) ), ((string) (global::haxe.lang.Runtime.toString("get_zoom"))), ((int) (1353932444)))) );
					}
					
					
					case 1681304621:
					{
						return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(((object) (this) ), ((string) (global::haxe.lang.Runtime.toString("gridToScreen"))), ((int) (1681304621)))) );
					}
					
					
					case 70424488:
					{
						return this.starfield;
					}
					
					
					case 143015230:
					{
						return this.rotation;
					}
					
					
					case 911340:
					{
						return this._time;
					}
					
					
					case 434500836:
					{
						return this.get_centerY();
					}
					
					
					case 434500835:
					{
						return this.get_centerX();
					}
					
					
					case 1246879835:
					{
						return this.panX;
					}
					
					
					case 1246879836:
					{
						return this.panY;
					}
					
					
					case 2126514689:
					{
						return this._root;
					}
					
					
					case 987269937:
					{
						return this._highlightRoomFadein;
					}
					
					
					case 1358471955:
					{
						return this.get_zoom();
					}
					
					
					case 1246463741:
					{
						return this._tutorial;
					}
					
					
					case 214352423:
					{
						return this._enemies;
					}
					
					
					case 919741039:
					{
						return this._build;
					}
					
					
					case 1584004919:
					{
						return this.perspectiveWrapper;
					}
					
					
					case 1017966004:
					{
						return this.perspectiveLayerFront;
					}
					
					
					case 2135732092:
					{
						return this.perspectiveLayerBack;
					}
					
					
					case 1686359339:
					{
						return this.gridLayer;
					}
					
					
					case 1828163350:
					{
						return this._needsColorWarningClear;
					}
					
					
					case 1873536958:
					{
						return this.itemLayer;
					}
					
					
					case 1058657148:
					{
						return this._gui;
					}
					
					
				}
				
				return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
			}
		}
		
		
		/// <summary>
		/// Float-only read path. It covers the numeric fields and the computed centerX, centerY and
		/// zoom, and returns zoom from the wrapper's scale.
		/// </summary>
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties){
			unchecked {
				switch (hash) {
					case 143015230:
					{
						return this.rotation;
					}
					
					
					case 911340:
					{
						return this._time;
					}
					
					
					case 987269937:
					{
						return this._highlightRoomFadein;
					}
					
					
					case 1358471955:
					{
						return this.get_zoom();
					}
					
					
					case 1246879835:
					{
						return this.panX;
					}
					
					
					case 1246879836:
					{
						return this.panY;
					}
					
					
					case 434500835:
					{
						return this.get_centerX();
					}
					
					
					case 434500836:
					{
						return this.get_centerY();
					}
					
					
				}
				
				return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
			}
		}
		
		
		/// <summary>
		/// Calls a method by hash with arguments taken from dynargs by position. Methods that
		/// return a value return it directly. Void methods break out of the switch and end with a
		/// null return. Unknown hashes go to the base class. For screenToGrid, dynargs[1] may be
		/// null, which is treated as false.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::Array dynargs){
			unchecked {
				switch (hash) {
					case 1688947841:
					{
						this.fadeIn(((global::psm.display.Sprite) (dynargs[0]) ));
						break;
					}
					
					
					case 534795515:
					{
						return ((double) (this.get_centerY()) );
					}
					
					
					case 427999370:
					{
						this.handleStageResize(((global::psm.events.Event) (dynargs[0]) ));
						break;
					}
					
					
					case 86600534:
					{
						this.render(((double) (global::haxe.lang.Runtime.toDouble(dynargs[0])) ));
						break;
					}
					
					
					case 857102688:
					{
						this.setTutorial(((global::com.fennono.games.spaceblocks.managers.TutorialManager) (dynargs[0]) ));
						break;
					}
					
					
					case 1280496893:
					{
						this.show();
						break;
					}
					
					
					case 98248149:
					{
						this.center();
						break;
					}
					
					
					case 1464027757:
					{
						return ((global::psm.geom.Point) (this.screenToGrid(((global::psm.geom.Point) (dynargs[0]) ), ((global::haxe.lang.Null<bool>) (global::haxe.lang.Null<object>.ofDynamic<bool>(dynargs[1]))))) );
					}
					
					
					case 534795514:
					{
						return ((double) (this.get_centerX()) );
					}
					
					
					case 1868955641:
					{
						this.setGUI(((global::com.fennono.games.spaceblocks.managers.GUIManager) (dynargs[0]) ));
						break;
					}
					
					
					case 2131802128:
					{
						return ((double) (this.set_zoom(((double) (global::haxe.lang.Runtime.toDouble(dynargs[0])) ))) );
					}
					
					
					case 844282302:
					{
						this.renderStation();
						break;
					}
					
					
					case 1353932444:
					{
						return ((double) (this.get_zoom()) );
					}
					
					
					case 1681304621:
					{
						return ((global::psm.geom.Point) (this.gridToScreen(((global::psm.geom.Point) (dynargs[0]) ))) );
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
		/// Adds this class's field and property names to baseArr, including the computed centerX,
		/// centerY and zoom, then lets the base class add its own.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr){
			unchecked {
				baseArr.push("_highlightRoomFadein");
				baseArr.push("_needsColorWarningClear");
				baseArr.push("_time");
				baseArr.push("_tutorial");
				baseArr.push("_enemies");
				baseArr.push("_build");
				baseArr.push("_gui");
				baseArr.push("_root");
				baseArr.push("itemLayer");
				baseArr.push("perspectiveLayerFront");
				baseArr.push("gridLayer");
				baseArr.push("perspectiveLayerBack");
				baseArr.push("perspectiveWrapper");
				baseArr.push("centerY");
				baseArr.push("centerX");
				baseArr.push("zoom");
				baseArr.push("rotation");
				baseArr.push("panY");
				baseArr.push("panX");
				baseArr.push("starfield");
				base.__hx_getFields(baseArr);
			}
		}
		
	}
}
