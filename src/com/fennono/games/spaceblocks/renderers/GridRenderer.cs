/*
 * Draws a Grid's cells as filled rectangles through a Renderable's renderer, at 50 pixels per grid
 * unit, with each shape positioned relative to the point (grid offset + cell) * 50. render walks
 * grid.cellsOrdered and, for each cell, chooses a color, may draw an outline, then draws either an
 * inset outline or a body shaped by the cell's links, plus an optional colorblind icon.
 * renderCellWithLinks and outlineCell both come down to rect, the only method that turns grid
 * positions into pixels. Other entry points draw link previews, weapon cells and resource cells;
 * the resource cells are culled against the stage using the shared static resourceCellPoint. The
 * class keeps no instance state.
 */
namespace com.fennono.games.spaceblocks.renderers {
	public class GridRenderer : haxe.lang.HxObject {
		
		/// <summary>
		/// A single scratch point shared across calls. renderResourceCells overwrites it for every
		/// resource cell and replaces it with the result of localToGlobal, so its value means
		/// nothing between calls.
		/// </summary>
		public static global::psm.geom.Point resourceCellPoint;
		
		
		static GridRenderer() {
			unchecked {
			#line 10 "renderers/GridRenderer.hx"
			global::com.fennono.games.spaceblocks.renderers.GridRenderer.resourceCellPoint = new global::psm.geom.Point(default(haxe.lang.Null<double>), default(haxe.lang.Null<double>));
			}
		}
		
		
		public GridRenderer(haxe.lang.EmptyObject empty) {
		}
		
		
		public GridRenderer() {
			unchecked {
			#line 8 "renderers/GridRenderer.hx"
			global::com.fennono.games.spaceblocks.renderers.GridRenderer.__hx_ctor_com_fennono_games_spaceblocks_renderers_GridRenderer(this);
			}
		}
		
		
		public static void __hx_ctor_com_fennono_games_spaceblocks_renderers_GridRenderer(global::com.fennono.games.spaceblocks.renderers.GridRenderer __temp_me192) {
			unchecked {
			}
		}
		
		
		public static void render(global::com.fennono.games.spaceblocks.Renderable r, com.fennono.games.spaceblocks.grid.Grid grid, haxe.lang.Null<bool> renderOutline, haxe.lang.Null<bool> asOverlapping, haxe.lang.Null<int> color, haxe.lang.Null<bool> renderCells) {
			unchecked {
			#line 26 "renderers/GridRenderer.hx"
			// A null renderCells counts as true, so by default cell bodies are drawn even when
			// outline is on.
			bool render_cells_ = ( global::haxe.lang.Runtime.eq(renderCells.toDynamic(), default(haxe.lang.Null<bool>).toDynamic()) || renderCells.@value );
			#line 28 "renderers/GridRenderer.hx"
			// A null color becomes -1, a marker that the loop replaces with each cell type's own
			// color. A null asOverlapping or renderOutline becomes false.
			int color_ = (((( global::haxe.lang.Runtime.eq(color.toDynamic(), default(haxe.lang.Null<int>).toDynamic()) ) ? (((int) (-1) )) : (color.@value) )));
			#line 29 "renderers/GridRenderer.hx"
			bool overlapping = ( ! (global::haxe.lang.Runtime.eq(asOverlapping.toDynamic(), default(haxe.lang.Null<bool>).toDynamic())) && asOverlapping.@value );
			#line 30 "renderers/GridRenderer.hx"
			bool outline = ( ! (global::haxe.lang.Runtime.eq(renderOutline.toDynamic(), default(haxe.lang.Null<bool>).toDynamic())) && renderOutline.@value );
			#line 33 "renderers/GridRenderer.hx"
			int c = color_;
			#line 36 "renderers/GridRenderer.hx"
			{
				#line 36 "renderers/GridRenderer.hx"
				int _g_current = ((int) (0) );
				#line 36 "renderers/GridRenderer.hx"
				global::Array<object> _g_array = grid.cellsOrdered;
				#line 36 "renderers/GridRenderer.hx"
				while (( _g_current < _g_array.length )) {
					#line 36 "renderers/GridRenderer.hx"
					com.fennono.games.spaceblocks.grid.Cell cell = ((com.fennono.games.spaceblocks.grid.Cell) (_g_array[_g_current++]) );
					#line 39 "renderers/GridRenderer.hx"
					if (! (cell.renderable)) {
						#line 39 "renderers/GridRenderer.hx"
						continue;
					}
					
					
					#line 40 "renderers/GridRenderer.hx"
					// Skips constructed cells whose spawnProgress is still below 1. Unconstructed
					// cells are drawn whatever their spawnProgress.
					if ((cell.constructed && ( cell.spawnProgress < ((double) (1) ) ))) {
						#line 40 "renderers/GridRenderer.hx"
						continue;
					}
					
					
					#line 41 "renderers/GridRenderer.hx"
					// c is reset for every cell, so an enemy-floor color set for one cell does not
					// carry over to the next.
					c = color_;
					#line 42 "renderers/GridRenderer.hx"
					if ((cell.enemy && cell.type == com.fennono.games.spaceblocks.grid.CellType.floor)) {
						#line 42 "renderers/GridRenderer.hx"
						c = ((int) (6902346) );
					}
					
					
					#line 43 "renderers/GridRenderer.hx"
					// The per-type color is used only when the caller passed no color. An explicit
					// color applies to every cell except enemy floors, which are overridden just
					// above.
					if (( c == -1 )) {
						#line 43 "renderers/GridRenderer.hx"
						c = global::com.fennono.games.spaceblocks.Settings.getCellColor(cell.type);
					}
					
					
					#line 45 "renderers/GridRenderer.hx"
					if (outline) {
						#line 46 "renderers/GridRenderer.hx"
						int color1 = ((int) (13753053) );
						#line 47 "renderers/GridRenderer.hx"
						if (overlapping) {
							#line 47 "renderers/GridRenderer.hx"
							color1 = ((int) (13837605) );
						}
						
						#line 48 "renderers/GridRenderer.hx"
						// The selection outline uses 54-long, 3-thick bars at inset 0, placed just
						// outside the 45-wide body. The overlapping flag only changes the bar
						// color.
						com.fennono.games.spaceblocks.renderers.GridRenderer.outlineCell(r, grid, cell, color1, ((int) (54) ), ((int) (3) ), ((double) (0) ));
						#line 50 "renderers/GridRenderer.hx"
						// When renderCells is false, the outline is the only thing drawn for the
						// cell, and the body and icon steps are skipped.
						if (! (render_cells_)) {
							#line 51 "renderers/GridRenderer.hx"
							continue;
						}
						
						
					}
					
					#line 55 "renderers/GridRenderer.hx"
					if (! (cell.constructed)) {
						#line 56 "renderers/GridRenderer.hx"
						// An unconstructed cell is drawn only as 36-long bars with inset -5. That
						// pulls each bar from 24 to 19 units from the center, inside the body
						// area.
						com.fennono.games.spaceblocks.renderers.GridRenderer.outlineCell(r, grid, cell, c, ((int) (36) ), ((int) (3) ), ((double) (-5) ));
					}
					else {
						#line 58 "renderers/GridRenderer.hx"
						com.fennono.games.spaceblocks.renderers.GridRenderer.renderCellWithLinks(r, grid, cell, c, ((double) (1) ), ((double) (0) ), ((double) (0) ));
					}
					
					#line 61 "renderers/GridRenderer.hx"
					// The icon is chosen by matching the final c against fixed color values. Any
					// other color, such as a caller-supplied color or the enemy-floor color, hits
					// the default case and gets no icon. Entrance cells never get one.
					if ((global::com.fennono.games.spaceblocks.Settings.COLORBLIND_ENABLED && ! (cell.isEntrance))) {
						#line 62 "renderers/GridRenderer.hx"
						switch (c) {
							case 11883395:
							{
								#line 64 "renderers/GridRenderer.hx"
								// The 0.5 offset moves the icon to the cell's corner. With offsetX
								// 2 and cell.x 3 the x is (5 - 0.5) * 50 = 225, truncated to an
								// int.
								r.renderer.drawTexturedRectFixedSize("colorblind-harvester", ((int) (( ( ( grid.offsetX + cell.x ) - ((double) (0.5) ) ) * ((double) (50) ) )) ), ((int) (( ( ( grid.offsetY + cell.y ) - ((double) (0.5) ) ) * ((double) (50) ) )) ));
								#line 65 "renderers/GridRenderer.hx"
								break;
							}
							
							
							case 14721308:
							{
								#line 67 "renderers/GridRenderer.hx"
								r.renderer.drawTexturedRectFixedSize("colorblind-kitchen", ((int) (( ( ( grid.offsetX + cell.x ) - ((double) (0.5) ) ) * ((double) (50) ) )) ), ((int) (( ( ( grid.offsetY + cell.y ) - ((double) (0.5) ) ) * ((double) (50) ) )) ));
								#line 68 "renderers/GridRenderer.hx"
								break;
							}
							
							
							case 2913972:
							{
								#line 70 "renderers/GridRenderer.hx"
								r.renderer.drawTexturedRectFixedSize("colorblind-weapon", ((int) (( ( ( grid.offsetX + cell.x ) - ((double) (0.5) ) ) * ((double) (50) ) )) ), ((int) (( ( ( grid.offsetY + cell.y ) - ((double) (0.5) ) ) * ((double) (50) ) )) ));
								#line 71 "renderers/GridRenderer.hx"
								break;
							}
							
							
							case 5155232:
							{
								#line 73 "renderers/GridRenderer.hx"
								r.renderer.drawTexturedRectFixedSize("colorblind-reactor", ((int) (( ( ( grid.offsetX + cell.x ) - ((double) (0.5) ) ) * ((double) (50) ) )) ), ((int) (( ( ( grid.offsetY + cell.y ) - ((double) (0.5) ) ) * ((double) (50) ) )) ));
								#line 74 "renderers/GridRenderer.hx"
								break;
							}
							
							
							case 13855525:
							{
								#line 76 "renderers/GridRenderer.hx"
								r.renderer.drawTexturedRectFixedSize("colorblind-barrack", ((int) (( ( ( grid.offsetX + cell.x ) - ((double) (0.5) ) ) * ((double) (50) ) )) ), ((int) (( ( ( grid.offsetY + cell.y ) - ((double) (0.5) ) ) * ((double) (50) ) )) ));
								#line 77 "renderers/GridRenderer.hx"
								break;
							}
							
							
							case 8169518:
							{
								#line 79 "renderers/GridRenderer.hx"
								r.renderer.drawTexturedRectFixedSize("colorblind-garden", ((int) (( ( ( grid.offsetX + cell.x ) - ((double) (0.5) ) ) * ((double) (50) ) )) ), ((int) (( ( ( grid.offsetY + cell.y ) - ((double) (0.5) ) ) * ((double) (50) ) )) ));
								#line 80 "renderers/GridRenderer.hx"
								break;
							}
							
							
							default:
							{
								break;
							}
							
						}
						
					}
					
				}
				
			}
			#line 84 "renderers/GridRenderer.hx"
			return;
			}
		}
		
		
		public static void renderCellWithLinks(global::com.fennono.games.spaceblocks.Renderable r, com.fennono.games.spaceblocks.grid.Grid grid, com.fennono.games.spaceblocks.grid.Cell cell, int cellColor, double scale, double offsetX, double offsetY) {
			unchecked {
			#line 88 "renderers/GridRenderer.hx"
			// This branch covers links on indices 0 or 2 only, with none on 1 or 3. Those links
			// stretch the body along y.
			if ((( ! (cell.links[1]) && ! (cell.links[3]) ) && ( cell.links[0] || cell.links[2] ))) {
				#line 90 "renderers/GridRenderer.hx"
				if ((cell.links[0] && cell.links[2])) {
					#line 92 "renderers/GridRenderer.hx"
					com.fennono.games.spaceblocks.renderers.GridRenderer.rect(r, grid, cell, cellColor, ( 45 * scale ), ( 53 * scale ), offsetX, offsetY, true, ((double) (1) ));
				}
				else {
					#line 94 "renderers/GridRenderer.hx"
					if (cell.links[0]) {
						#line 96 "renderers/GridRenderer.hx"
						// A single link on index 0 grows the body from 45 to 49 and shifts it by
						// -2. Centered at scale 1, it then spans -26.5 to 22.5, so it reaches 4
						// units further on the negative-y side only.
						com.fennono.games.spaceblocks.renderers.GridRenderer.rect(r, grid, cell, cellColor, ( 45 * scale ), ( 49 * scale ), offsetX, ( ( -2 * scale ) + offsetY ), true, ((double) (1) ));
					}
					else {
						#line 102 "renderers/GridRenderer.hx"
						com.fennono.games.spaceblocks.renderers.GridRenderer.rect(r, grid, cell, cellColor, ( 45 * scale ), ( 49 * scale ), offsetX, ( ( 2 * scale ) + offsetY ), true, ((double) (1) ));
					}
					
				}
				
			}
			else {
				#line 111 "renderers/GridRenderer.hx"
				// Links on 1 or 3 stretch the body along x in the same way. Any links on 0 or 2
				// are then drawn as separate bars.
				if (( cell.links[1] || cell.links[3] )) {
					#line 113 "renderers/GridRenderer.hx"
					if ((cell.links[1] && cell.links[3])) {
						#line 115 "renderers/GridRenderer.hx"
						com.fennono.games.spaceblocks.renderers.GridRenderer.rect(r, grid, cell, cellColor, ( 53 * scale ), ( 45 * scale ), offsetX, offsetY, true, ((double) (1) ));
					}
					else {
						#line 117 "renderers/GridRenderer.hx"
						if (cell.links[3]) {
							#line 119 "renderers/GridRenderer.hx"
							com.fennono.games.spaceblocks.renderers.GridRenderer.rect(r, grid, cell, cellColor, ( 49 * scale ), ( 45 * scale ), ( ( -2 * scale ) + offsetX ), offsetY, true, ((double) (1) ));
						}
						else {
							#line 125 "renderers/GridRenderer.hx"
							com.fennono.games.spaceblocks.renderers.GridRenderer.rect(r, grid, cell, cellColor, ( 49 * scale ), ( 45 * scale ), ( ( 2 * scale ) + offsetX ), offsetY, true, ((double) (1) ));
						}
						
					}
					
					#line 132 "renderers/GridRenderer.hx"
					if (cell.links[0]) {
						#line 134 "renderers/GridRenderer.hx"
						// The 45x4 bar is centered at -24, so it covers -26 to -22. That closes
						// the gap on the negative-y side without changing the body's shape.
						com.fennono.games.spaceblocks.renderers.GridRenderer.rect(r, grid, cell, cellColor, ( 45 * scale ), ( 4 * scale ), offsetX, ( ( -24 * scale ) + offsetY ), true, ((double) (1) ));
					}
					
					#line 139 "renderers/GridRenderer.hx"
					if (cell.links[2]) {
						#line 141 "renderers/GridRenderer.hx"
						com.fennono.games.spaceblocks.renderers.GridRenderer.rect(r, grid, cell, cellColor, ( 45 * scale ), ( 4 * scale ), offsetX, ( ( 24 * scale ) + offsetY ), true, ((double) (1) ));
					}
					
				}
				else {
					#line 149 "renderers/GridRenderer.hx"
					// A cell with no links is a plain 45x45 square.
					com.fennono.games.spaceblocks.renderers.GridRenderer.rect(r, grid, cell, cellColor, ( 45 * scale ), ( 45 * scale ), offsetX, offsetY, true, ((double) (1) ));
				}
				
			}
			
			}
		}
		
		
		public static void outline(global::com.fennono.games.spaceblocks.Renderable r, com.fennono.games.spaceblocks.grid.Grid grid, int color, int w, int h, haxe.lang.Null<double> inset) {
			unchecked {
			#line 155 "renderers/GridRenderer.hx"
			// A null inset is treated as 0.
			double inset_ = (((( global::haxe.lang.Runtime.eq(inset.toDynamic(), default(haxe.lang.Null<double>).toDynamic()) ) ? (((double) (0) )) : (inset.@value) )));
			#line 158 "renderers/GridRenderer.hx"
			{
				#line 158 "renderers/GridRenderer.hx"
				int _g = ((int) (0) );
				#line 158 "renderers/GridRenderer.hx"
				global::Array<object> _g1 = grid.cellsOrdered;
				#line 158 "renderers/GridRenderer.hx"
				// Unlike render, this loop applies no renderable or construction filter and
				// outlines every cell in cellsOrdered.
				while (( _g < _g1.length )) {
					#line 158 "renderers/GridRenderer.hx"
					com.fennono.games.spaceblocks.grid.Cell cell = ((com.fennono.games.spaceblocks.grid.Cell) (_g1[_g]) );
					#line 158 "renderers/GridRenderer.hx"
					_g = ( _g + 1 );
					#line 160 "renderers/GridRenderer.hx"
					com.fennono.games.spaceblocks.renderers.GridRenderer.outlineCell(r, grid, cell, color, w, h, inset_);
				}
				
			}
			}
		}
		
		
		public static void outlineCell(global::com.fennono.games.spaceblocks.Renderable r, com.fennono.games.spaceblocks.grid.Grid grid, com.fennono.games.spaceblocks.grid.Cell cell, int color, int w, int h, double inset) {
			unchecked {
			#line 167 "renderers/GridRenderer.hx"
			// An edge bar is drawn only on a side without a link, so linked cells outline as one
			// shape. The bar's center sits (45 + h) / 2 + inset from the cell center. With h 3 and
			// inset 0 that is 24, so the bar spans 22.5 to 25.5, just outside the body.
			if ( ! (cell.links[0]) ) {
				#line 169 "renderers/GridRenderer.hx"
				com.fennono.games.spaceblocks.renderers.GridRenderer.rect(r, grid, cell, color, w, h, ((double) (0) ), ( -( ( ( 45 + h ) * 0.5 ) ) - inset ), true, ((double) (1) ));
			}
			
			#line 171 "renderers/GridRenderer.hx"
			if ( ! (cell.links[1]) ) {
				#line 173 "renderers/GridRenderer.hx"
				// The side edges on indices 1 and 3 swap w and h, so the bar runs along y.
				com.fennono.games.spaceblocks.renderers.GridRenderer.rect(r, grid, cell, color, h, w, ( ( ( 45 + h ) * 0.5 ) + inset ), ((double) (0) ), true, ((double) (1) ));
			}
			
			#line 175 "renderers/GridRenderer.hx"
			if ( ! (cell.links[2]) ) {
				#line 177 "renderers/GridRenderer.hx"
				com.fennono.games.spaceblocks.renderers.GridRenderer.rect(r, grid, cell, color, w, h, ((double) (0) ), ( ( ( 45 + h ) * 0.5 ) + inset ), true, ((double) (1) ));
			}
			
			#line 179 "renderers/GridRenderer.hx"
			if ( ! (cell.links[3]) ) {
				#line 181 "renderers/GridRenderer.hx"
				com.fennono.games.spaceblocks.renderers.GridRenderer.rect(r, grid, cell, color, h, w, ( -( ( ( 45 + h ) * 0.5 ) ) - inset ), ((double) (0) ), true, ((double) (1) ));
			}
			
			}
		}
		
		
		/// <summary>
		/// Each value in links must have "one" and "two" cell fields. For each pair, two squares
		/// are drawn at the midpoint: a 28-wide one, then a 16-wide one on top. Each square is
		/// shifted back by half its size to center it.
		/// </summary>
		public static void renderPreview(global::com.fennono.games.spaceblocks.Renderable r, com.fennono.games.spaceblocks.grid.Grid grid, global::haxe.ds.StringMap<object> links) {
			unchecked {
			#line 185 "renderers/GridRenderer.hx"
			object _g_iterator = ((object) (links.iterator()) );
			
			#line 185 "renderers/GridRenderer.hx"
			while (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(_g_iterator, "hasNext", 407283053, ((global::Array) (null) )))) {
				#line 185 "renderers/GridRenderer.hx"
				object link = ((object) (global::haxe.lang.Runtime.callField(_g_iterator, "next", 1224901875, ((global::Array) (null) ))) );
				#line 186 "renderers/GridRenderer.hx"
				com.fennono.games.spaceblocks.grid.Cell one = ((com.fennono.games.spaceblocks.grid.Cell) (global::haxe.lang.Runtime.getField(link, "one", 5544550, true)) );
				#line 186 "renderers/GridRenderer.hx"
				com.fennono.games.spaceblocks.grid.Cell two = ((com.fennono.games.spaceblocks.grid.Cell) (global::haxe.lang.Runtime.getField(link, "two", 5795212, true)) );
				#line 187 "renderers/GridRenderer.hx"
				// For cells at x 2 and x 3 with grid.offsetX 0, the midpoint is 2.5 * 50 = 125, so
				// the outer square starts at 125 - 14 = 111.
				r.renderer.drawFilledRect(((int) (921879) ), ((double) (1) ), ( ( ( grid.offsetX + ( ( one.x + two.x ) / ((double) (2) ) ) ) * ((double) (50) ) ) - ((double) (14) ) ), ( ( ( grid.offsetY + ( ( one.y + two.y ) / ((double) (2) ) ) ) * ((double) (50) ) ) - ((double) (14) ) ), ((double) (28) ), ((double) (28) ));
				#line 188 "renderers/GridRenderer.hx"
				r.renderer.drawFilledRect(((int) (12042178) ), ((double) (1) ), ( ( ( grid.offsetX + ( ( one.x + two.x ) / ((double) (2) ) ) ) * ((double) (50) ) ) - ((double) (8) ) ), ( ( ( grid.offsetY + ( ( one.y + two.y ) / ((double) (2) ) ) ) * ((double) (50) ) ) - ((double) (8) ) ), ((double) (16) ), ((double) (16) ));
			}
			}
		}
		
		
		public static void rect(global::com.fennono.games.spaceblocks.Renderable r, com.fennono.games.spaceblocks.grid.Grid grid, com.fennono.games.spaceblocks.grid.Cell cell, int color, double width, double height, double offsetX, double offsetY, bool center, double alpha) {
			unchecked {
			#line 194 "renderers/GridRenderer.hx"
			// A height of exactly -100 means a square with height equal to width.
			// renderWeaponCells relies on this.
			if (( height == ((double) (-100) ) )) {
				#line 195 "renderers/GridRenderer.hx"
				height = width;
			}
			
			#line 198 "renderers/GridRenderer.hx"
			// With center set, the offsets give the rectangle's center and not its top-left
			// corner. A 45-wide body at offset 0 therefore spans -22.5 to 22.5.
			if (center) {
				#line 200 "renderers/GridRenderer.hx"
				offsetX = ( offsetX - ( width / 2 ) );
				#line 201 "renderers/GridRenderer.hx"
				offsetY = ( offsetY - ( height / 2 ) );
			}
			
			#line 204 "renderers/GridRenderer.hx"
			r.renderer.drawFilledRect(color, alpha, ( ( ( grid.offsetX + cell.x ) * 50 ) + offsetX ), ( ( ( grid.offsetY + cell.y ) * 50 ) + offsetY ), width, height);
			}
		}
		
		
		public static void renderResourceCells(global::com.fennono.games.spaceblocks.Renderable r, com.fennono.games.spaceblocks.grid.Grid grid, double time, double zoom) {
			unchecked {
			#line 208 "renderers/GridRenderer.hx"
			// The cache on GridManager is built only while it is null, from the grid passed on
			// that call. Later calls reuse it whatever grid they receive.
			if (( global::com.fennono.games.spaceblocks.managers.GridManager.resourceCellCache == null )) {
				#line 209 "renderers/GridRenderer.hx"
				global::com.fennono.games.spaceblocks.managers.GridManager.buildResourceCellCache(grid);
			}
			
			#line 215 "renderers/GridRenderer.hx"
			// r.renderer must be a RendererResourceFields, or this cast throws.
			global::psm.display.RendererResourceFields internalRenderer = ((global::psm.display.RendererResourceFields) (((object) (r.renderer) )) );
			
			#line 217 "renderers/GridRenderer.hx"
			// The renderer's cell list is cleared on every call, so only cells that pass this
			// call's culling are drawn.
			internalRenderer.clearCells();
			
			#line 219 "renderers/GridRenderer.hx"
			// The cull margin scales with zoom: at zoom 2 it is 50, so a point at x -40 is kept
			// and one at x -60 is skipped.
			double renderSafeAreaCompensated = ( ((double) (25) ) * zoom );
			
			#line 221 "renderers/GridRenderer.hx"
			object _g1 = ((object) (global::com.fennono.games.spaceblocks.managers.GridManager.resourceCellCache.iterator()) );
			
			#line 221 "renderers/GridRenderer.hx"
			while (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(_g1, "hasNext", 407283053, ((global::Array) (null) )))) {
				#line 221 "renderers/GridRenderer.hx"
				global::com.fennono.games.spaceblocks.grid.ResourceCell resourceCell = ((com.fennono.games.spaceblocks.grid.ResourceCell) (global::haxe.lang.Runtime.callField(_g1, "next", 1224901875, ((global::Array) (null) ))) );
				#line 223 "renderers/GridRenderer.hx"
				global::com.fennono.games.spaceblocks.renderers.GridRenderer.resourceCellPoint.x = ( ( grid.offsetX + resourceCell.x ) * ((double) (50) ) );
				#line 224 "renderers/GridRenderer.hx"
				global::com.fennono.games.spaceblocks.renderers.GridRenderer.resourceCellPoint.y = ( ( grid.offsetY + resourceCell.y ) * ((double) (50) ) );
				#line 227 "renderers/GridRenderer.hx"
				global::com.fennono.games.spaceblocks.renderers.GridRenderer.resourceCellPoint = r.localToGlobal(global::com.fennono.games.spaceblocks.renderers.GridRenderer.resourceCellPoint);
				#line 230 "renderers/GridRenderer.hx"
				// localToGlobal's result is divided by SCREEN_SCALING so it can be compared with
				// STAGE_W and STAGE_H.
				global::com.fennono.games.spaceblocks.renderers.GridRenderer.resourceCellPoint.x = ( global::com.fennono.games.spaceblocks.renderers.GridRenderer.resourceCellPoint.x / global::com.fennono.games.spaceblocks.Settings.SCREEN_SCALING );
				#line 231 "renderers/GridRenderer.hx"
				global::com.fennono.games.spaceblocks.renderers.GridRenderer.resourceCellPoint.y = ( global::com.fennono.games.spaceblocks.renderers.GridRenderer.resourceCellPoint.y / global::com.fennono.games.spaceblocks.Settings.SCREEN_SCALING );
				#line 233 "renderers/GridRenderer.hx"
				if (( global::com.fennono.games.spaceblocks.renderers.GridRenderer.resourceCellPoint.x < -( renderSafeAreaCompensated ) )) {
					#line 234 "renderers/GridRenderer.hx"
					continue;
				}
				
				#line 236 "renderers/GridRenderer.hx"
				if (( global::com.fennono.games.spaceblocks.renderers.GridRenderer.resourceCellPoint.x > ( global::com.fennono.games.spaceblocks.Settings.STAGE_W + renderSafeAreaCompensated ) )) {
					#line 237 "renderers/GridRenderer.hx"
					continue;
				}
				
				#line 239 "renderers/GridRenderer.hx"
				if (( global::com.fennono.games.spaceblocks.renderers.GridRenderer.resourceCellPoint.y < -( renderSafeAreaCompensated ) )) {
					#line 240 "renderers/GridRenderer.hx"
					continue;
				}
				
				#line 242 "renderers/GridRenderer.hx"
				if (( global::com.fennono.games.spaceblocks.renderers.GridRenderer.resourceCellPoint.y > ( global::com.fennono.games.spaceblocks.Settings.STAGE_H + renderSafeAreaCompensated ) )) {
					#line 243 "renderers/GridRenderer.hx"
					continue;
				}
				
				#line 245 "renderers/GridRenderer.hx"
				// renderCell receives the cell's grid coordinates and not the screen point. The
				// screen point is used only for culling.
				internalRenderer.renderCell(resourceCell.x, resourceCell.y, resourceCell.get_value(), time);
			}
			}
		}
		
		
		public static void renderWeaponCells(global::com.fennono.games.spaceblocks.Renderable r, com.fennono.games.spaceblocks.grid.Station station, global::haxe.ds.StringMap<object> weaponCells) {
			unchecked {
			#line 249 "renderers/GridRenderer.hx"
			// A single scratch Cell is moved to each weapon position, so rect can place shapes
			// without any real grid cells.
			com.fennono.games.spaceblocks.grid.Cell cell = new com.fennono.games.spaceblocks.grid.Cell(com.fennono.games.spaceblocks.grid.CellType.weapon);
			
			#line 250 "renderers/GridRenderer.hx"
			object _g_iterator = ((object) (weaponCells.iterator()) );
			
			#line 250 "renderers/GridRenderer.hx"
			while (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(_g_iterator, "hasNext", 407283053, ((global::Array) (null) )))) {
				#line 250 "renderers/GridRenderer.hx"
				global::com.fennono.games.spaceblocks.managers.CellPos wepCell = ((com.fennono.games.spaceblocks.managers.CellPos) (global::haxe.lang.Runtime.callField(_g_iterator, "next", 1224901875, ((global::Array) (null) ))) );
				#line 251 "renderers/GridRenderer.hx"
				cell.x = wepCell.x;
				#line 252 "renderers/GridRenderer.hx"
				cell.y = wepCell.y;
				#line 254 "renderers/GridRenderer.hx"
				// The fill is a 50x50 square at alpha 0.45, using the -100 height marker. The
				// border bars below are 54 long and sit at plus or minus 24, like outlineCell's.
				global::com.fennono.games.spaceblocks.renderers.GridRenderer.rect(r, station, cell, 921879, ((double) (50) ), ((double) (-100) ), ((double) (0) ), ((double) (0) ), true, 0.45);
				#line 255 "renderers/GridRenderer.hx"
				// Keys take the form "x,y". A bar is drawn only where the neighbouring key is
				// missing. With cells "2,3" and "3,3", cell 2,3 gets no bar on its positive-x side
				// because "3,3" exists.
				if ( ! (weaponCells.exists(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.toString(wepCell.x), ","), global::haxe.lang.Runtime.toString(( wepCell.y - 1 ))))) ) {
					#line 256 "renderers/GridRenderer.hx"
					global::com.fennono.games.spaceblocks.renderers.GridRenderer.rect(r, station, cell, 2913972, ((double) (54) ), ((double) (3) ), ((double) (0) ), ((double) (-24) ), true, 1.0);
				}
				
				#line 258 "renderers/GridRenderer.hx"
				if ( ! (weaponCells.exists(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.toString(( wepCell.x + 1 )), ","), global::haxe.lang.Runtime.toString(wepCell.y)))) ) {
					#line 259 "renderers/GridRenderer.hx"
					global::com.fennono.games.spaceblocks.renderers.GridRenderer.rect(r, station, cell, 2913972, ((double) (3) ), ((double) (54) ), ((double) (24) ), ((double) (0) ), true, 1.0);
				}
				
				#line 261 "renderers/GridRenderer.hx"
				if ( ! (weaponCells.exists(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.toString(wepCell.x), ","), global::haxe.lang.Runtime.toString(( wepCell.y + 1 ))))) ) {
					#line 262 "renderers/GridRenderer.hx"
					global::com.fennono.games.spaceblocks.renderers.GridRenderer.rect(r, station, cell, 2913972, ((double) (54) ), ((double) (3) ), ((double) (0) ), ((double) (24) ), true, 1.0);
				}
				
				#line 264 "renderers/GridRenderer.hx"
				if ( ! (weaponCells.exists(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.toString(( wepCell.x - 1 )), ","), global::haxe.lang.Runtime.toString(wepCell.y)))) ) {
					#line 265 "renderers/GridRenderer.hx"
					global::com.fennono.games.spaceblocks.renderers.GridRenderer.rect(r, station, cell, 2913972, ((double) (3) ), ((double) (54) ), ((double) (-24) ), ((double) (0) ), true, 1.0);
				}
				
			}
			}
		}
		
		
		public static object __hx_createEmpty() {
			unchecked {
			#line 8 "renderers/GridRenderer.hx"
			return new global::com.fennono.games.spaceblocks.renderers.GridRenderer(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
			}
		}
		
		
		public static object __hx_create(global::Array arr) {
			unchecked {
			#line 8 "renderers/GridRenderer.hx"
			// arr is ignored, because this class's constructor takes no arguments.
			return new global::com.fennono.games.spaceblocks.renderers.GridRenderer();
			}
		}
		
	}
}
