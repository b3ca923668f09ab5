/*
 * Draws the small bar meters and outlines that sit over station rooms. renderMeters walks every
 * room of the station once per call. Built rooms get either a white progress bar from their module
 * or, for a barrack producing a minion without resources, a pulsing fill on every cell. Unbuilt
 * rooms get one bar per construction resource, plus a pulsing outline when they have construction
 * priority. renderBuildMeter, renderProgressMeter, getBuildProgress and getDarkResourceColor
 * repeat those same steps for a single room or value, and renderMonolithMeter draws a separate
 * vertical gauge at a given position.
 */
using System;
using com.fennono.games.spaceblocks;
using com.fennono.games.spaceblocks.grid;
namespace com.fennono.games.spaceblocks.renderers {
	public class MeterRenderer : haxe.lang.HxObject {
		/// <summary>
		/// Takes the EmptyObject path used by __hx_createEmpty; it runs no initialisation at all.
		/// </summary>
		public MeterRenderer(haxe.lang.EmptyObject empty) {
			unchecked {
			}
		}
		
		
		public MeterRenderer() {
			unchecked {
				global::com.fennono.games.spaceblocks.renderers.MeterRenderer.__hx_ctor_com_fennono_games_spaceblocks_renderers_MeterRenderer(this);
			}
		}
		
		
		public static void __hx_ctor_com_fennono_games_spaceblocks_renderers_MeterRenderer(global::com.fennono.games.spaceblocks.renderers.MeterRenderer __temp_me197) {
			unchecked {
			}
		}
		
		
		/// <summary>
		/// Meter width, height and slot spacing. The drawing code below writes 7, 22 and 9 as
		/// literals instead of reading these fields, so changing these fields alone does not change
		/// what is drawn.
		/// </summary>
		public static int BUILD_METER_W;
		
		public static int BUILD_METER_H;
		
		public static int BUILD_METER_S;
		
		/// <summary>
		/// Resources that get a construction meter, in slot order: a resource's position in this
		/// array decides its horizontal offset, so energy, material and food sit at -9, 0 and +9.
		/// </summary>
		public static global::Array<global::com.fennono.games.spaceblocks.Resource> constructionResources;
		
		static MeterRenderer() {
			unchecked {
				global::com.fennono.games.spaceblocks.renderers.MeterRenderer.BUILD_METER_W = 7;
				global::com.fennono.games.spaceblocks.renderers.MeterRenderer.BUILD_METER_H = 22;
				global::com.fennono.games.spaceblocks.renderers.MeterRenderer.BUILD_METER_S = 9;
				global::com.fennono.games.spaceblocks.renderers.MeterRenderer.constructionResources = new global::Array<global::com.fennono.games.spaceblocks.Resource>(new global::com.fennono.games.spaceblocks.Resource[]{global::com.fennono.games.spaceblocks.Resource.energy, global::com.fennono.games.spaceblocks.Resource.material, global::com.fennono.games.spaceblocks.Resource.food});
			}
		}
		
		
		/// <summary>
		/// Draws every room's meter in a single pass over station.rooms; selected only affects the
		/// outline of an unbuilt room. A room counts as built once constructionProgress reaches 1.
		/// </summary>
		public static void renderMeters(global::com.fennono.games.spaceblocks.Renderable r, global::com.fennono.games.spaceblocks.grid.Station station, global::com.fennono.games.spaceblocks.grid.Room selected) {
			unchecked {
				int index = 0;
				{
					global::Array<object> array = station.rooms;
					while (( index < array.length )) {
						global::com.fennono.games.spaceblocks.grid.Room room = ((global::com.fennono.games.spaceblocks.grid.Room) (array[index]) );
						index++;
						if (room.constructionProgress >= 1) {
							// This cell is only read for its cell type: the entrance when the room
							// has one, otherwise its first ordered cell. The bars themselves are
							// still anchored at room.entrance.
							global::com.fennono.games.spaceblocks.grid.Cell cell = default(global::com.fennono.games.spaceblocks.grid.Cell);
							if (( room.entrance != default(global::com.fennono.games.spaceblocks.grid.Cell) )) {
								cell = room.entrance;
							}
							else {
								cell = ((global::com.fennono.games.spaceblocks.grid.Cell) (room.cellsOrdered[0]) );
							}
							// The progress bar is shown only for a room whose module exists and is
							// active and whose cell type is neither weapon nor monolith; every
							// other built room falls through to the else branch.
							bool skipProgress = true;
							if (( room.module != null ) && room.module.get_active()) {
								skipProgress = ( cell.type == global::com.fennono.games.spaceblocks.grid.CellType.weapon ) || ( cell.type == global::com.fennono.games.spaceblocks.grid.CellType.monolith );
							}
							if (!skipProgress) {
								double progress = room.module.get_progress();
								// A negative progress hides the bar. The background bar is 7 by 22
								// at alpha 0.3, then the fill is 22*progress tall with a vertical
								// offset of 22*progress/2 - 11. For progress 0.25 that gives
								// height 5.5 and offset -8.25; at progress 1 the offset is 0 and
								// the fill covers the background.
								if (progress >= 0) {
									global::com.fennono.games.spaceblocks.renderers.GridRenderer.rect(r, station, room.entrance, 0, ((double) (7) ), ((double) (22) ), ((double) (0) ), ((double) (0) ), true, ((double) (0.3) ));
									global::com.fennono.games.spaceblocks.renderers.GridRenderer.rect(r, station, room.entrance, 16777215, ((double) (7) ), 22*progress, ((double) (0) ), 22*progress / 2 - 11, true, ((double) (0.6) ));
								}
							}
							else {
								// Only barracks are handled here, and the module is read as a
								// BarrackModule, so a barrack cell type has to go with that module
								// class.
								if (cell.type == global::com.fennono.games.spaceblocks.grid.CellType.barrack) {
									global::com.fennono.games.spaceblocks.modules.BarrackModule m = ((global::com.fennono.games.spaceblocks.modules.BarrackModule) (room.module) );
									// A barrack that is producing a minion but lacks resources
									// pulses every one of its cells; the alpha sin(age*2)/4 + 0.5
									// swings between 0.25 and 0.75.
									if (m.producingMinion && m.hasResources() == false) {
										int sub_index = 0;
										{
											global::Array<object> sub_array = room.cellsOrdered;
											while (( sub_index < sub_array.length )) {
												global::com.fennono.games.spaceblocks.grid.Cell c = ((global::com.fennono.games.spaceblocks.grid.Cell) (sub_array[sub_index]) );
												sub_index++;
												global::com.fennono.games.spaceblocks.renderers.GridRenderer.rect(r, station, c, 15575070, ((double) (15) ), ((double) (15) ), ((double) (0) ), ((double) (0) ), true, global::System.Math.Sin(room.age*2) / 4 + 0.5);
											}
										}
									}
								}
							}
						}
						else {
							// Unbuilt room: one bar per construction resource. c1 starts at -1 and
							// is incremented for every resource, including ones skipped for having
							// no price. Each resource therefore keeps a fixed slot at offset 9*c1,
							// that is -9, 0 or 9.
							int c1 = -1;
							{
								int _g1 = ((int) (0) );
								global::Array<global::com.fennono.games.spaceblocks.Resource> _g = global::com.fennono.games.spaceblocks.renderers.MeterRenderer.constructionResources;
								while (( _g1 < _g.length )) {
									global::com.fennono.games.spaceblocks.Resource i = _g[_g1];
									_g1++;
									double p = ((double) (0) );
									int price = 0;
									// Reads this resource's price from room.price by field name,
									// the integer being that name's hash. The resource's integer
									// values 1, 2 and 4 map to material, energy and food, and
									// anything else counts as priced at 0.
									switch (haxe.lang.Runtime.toInt(i)) {
										case 1:
										{
											price = ((int) (haxe.lang.Runtime.getField_f(room.price, "material", 1889885351, true)) );
											break;
										}
										
										
										case 2:
										{
											price = ((int) (haxe.lang.Runtime.getField_f(room.price, "energy", 2067310792, true)) );
											break;
										}
										
										
										case 4:
										{
											price = ((int) (haxe.lang.Runtime.getField_f(room.price, "food", 1136680606, true)) );
											break;
										}
										
										
										default:
										{
											price = 0;
											break;
										}
										
									}
									
									// The fill ratio is the stocked amount, indexed by the
									// resource's enum index, divided by the price. A price of 0
									// yields -1, which hides this resource's bar. For example, 30
									// in stock against a price of 60 gives 0.5; the ratio is not
									// clamped to 1.
									p = ( price == 0 ) ? ((double) (-1) ) : ((double) (room.inventory.resources[((int) (global::Type.enumIndex(i)) )]) / ((double) (price) ));
									if (p >= 0) {
										int color = 0;
										// Same colour mapping as getDarkResourceColor, used for
										// the full-height bar behind the fill; the fill on top
										// uses Settings.getResourceColor instead.
										switch (haxe.lang.Runtime.toInt(i)) {
											case 1:
											{
												color = 3678512;
												break;
											}
											
											
											case 2:
											{
												color = 2509386;
												break;
											}
											
											
											case 4:
											{
												color = 5653017;
												break;
											}
											
											
											default:
											{
												color = 13753053;
												break;
											}
											
										}
										
										global::com.fennono.games.spaceblocks.renderers.GridRenderer.rect(r, station, room.entrance, color, ((double) (7) ), ((double) (22) ), 9*c1, ((double) (0) ), true, ((double) (1) ));
										global::com.fennono.games.spaceblocks.renderers.GridRenderer.rect(r, station, room.entrance, global::com.fennono.games.spaceblocks.Settings.getResourceColor(i), ((double) (7) ), 22*p, 9*c1, 22*p / 2 - 11, true, ((double) (1) ));
									}
									
									c1++;
								}
							}
							
							// Rooms with construction priority get a pulsing outline. The last
							// argument is sin(age*2), ranging from -1 to 1, and is raised by 5 to
							// the range 4 to 6 for the selected room.
							if (room.constructionPriority > 0) {
								global::com.fennono.games.spaceblocks.renderers.GridRenderer.outline(r, room, 14070349, 54, 3, new global::haxe.lang.Null<double>(( selected == room ) ? (5 + global::System.Math.Sin((room.age*2))) : global::System.Math.Sin((room.age*2)), true));
							}
						}
					}
				}
			}
		}
		
		
		/// <summary>
		/// Draws a vertical gauge whose bottom is at y+2: first a 4 by 33 background, then a quad
		/// from the bottom up to 33*progress, with its top edge tilted so one end is 1 higher and
		/// the other 1 lower. For progress 0.5 the top sits about 16.5 above the bottom. Progress
		/// is used as given, without a range check.
		/// </summary>
		public static void renderMonolithMeter(global::com.fennono.games.spaceblocks.Renderable r, double x, double y, double progress) {
			unchecked {
				r.renderer.drawFilledRect(1184533, ((double) (1) ), x, y + 2 - 33, ((double) (4) ), ((double) (33) ));
				r.renderer.drawPolygon(3305624, ((double) (1) ), new global::Array<double>(new double[]{x, y + 2 - 33*progress - 1, x + 4, y + 2 - 33*progress + 1, x, y + 2, x + 4, y + 2}));
			}
		}
		
		
		/// <summary>
		/// Draws the same per-resource bars as the unbuilt-room branch of renderMeters, for one
		/// room and without the priority outline.
		/// </summary>
		public static void renderBuildMeter(global::com.fennono.games.spaceblocks.Renderable r, global::com.fennono.games.spaceblocks.grid.Station station, global::com.fennono.games.spaceblocks.grid.Room room) {
			unchecked {
				int c = -1;
				int _g1 = 0;
				global::Array<global::com.fennono.games.spaceblocks.Resource> _g = global::com.fennono.games.spaceblocks.renderers.MeterRenderer.constructionResources;
				while (( _g1 < _g.length )) {
					global::com.fennono.games.spaceblocks.Resource i = _g[_g1];
					_g1++;
					double p = ((double) (0) );
					int price = 0;
					switch (haxe.lang.Runtime.toInt(i)) {
						case 1:
						{
							price = ((int) (haxe.lang.Runtime.getField_f(room.price, "material", 1889885351, true)) );
							break;
						}
						
						
						case 2:
						{
							price = ((int) (haxe.lang.Runtime.getField_f(room.price, "energy", 2067310792, true)) );
							break;
						}
						
						
						case 4:
						{
							price = ((int) (haxe.lang.Runtime.getField_f(room.price, "food", 1136680606, true)) );
							break;
						}
						
						
						default:
						{
							price = 0;
							break;
						}
						
					}
					
					p = ( price == 0 ) ? ((double) (-1) ) : ((double) (room.inventory.resources[((int) (global::Type.enumIndex(i)) )]) / ((double) (price) ));
					if (p >= 0) {
						int color = 0;
						switch (haxe.lang.Runtime.toInt(i)) {
							case 1:
							{
								color = 3678512;
								break;
							}
							
							
							case 2:
							{
								color = 2509386;
								break;
							}
							
							
							case 4:
							{
								color = 5653017;
								break;
							}
							
							
							default:
							{
								color = 13753053;
								break;
							}
							
						}
						
						global::com.fennono.games.spaceblocks.renderers.GridRenderer.rect(r, station, room.entrance, color, ((double) (7) ), ((double) (22) ), 9*c, ((double) (0) ), true, ((double) (1) ));
						global::com.fennono.games.spaceblocks.renderers.GridRenderer.rect(r, station, room.entrance, global::com.fennono.games.spaceblocks.Settings.getResourceColor(i), ((double) (7) ), 22*p, 9*c, 22*p / 2 - 11, true, ((double) (1) ));
					}
					
					c++;
				}
			}
		}
		
		
		/// <summary>
		/// Draws the same progress bar as the built-room branch of renderMeters, but without the
		/// active or cell-type checks; room.module must be non-null.
		/// </summary>
		public static void renderProgressMeter(global::com.fennono.games.spaceblocks.Renderable r, global::com.fennono.games.spaceblocks.grid.Station station, global::com.fennono.games.spaceblocks.grid.Room room) {
			unchecked {
				double progress = room.module.get_progress();
				if (progress >= 0) {
					global::com.fennono.games.spaceblocks.renderers.GridRenderer.rect(r, station, room.entrance, 0, ((double) (7) ), ((double) (22) ), ((double) (0) ), ((double) (0) ), true, ((double) (0.3) ));
					global::com.fennono.games.spaceblocks.renderers.GridRenderer.rect(r, station, room.entrance, 16777215, ((double) (7) ), 22*progress, ((double) (0) ), 22*progress / 2 - 11, true, ((double) (0.6) ));
				}
			}
		}
		
		
		/// <summary>
		/// Returns stock divided by price for one resource, or -1 when this room has no price for
		/// that resource. The meters in this class skip negative values, so -1 means no bar.
		/// </summary>
		public static double getBuildProgress(global::com.fennono.games.spaceblocks.Resource type, global::com.fennono.games.spaceblocks.grid.Room room) {
			unchecked {
				int price = 0;
				switch (haxe.lang.Runtime.toInt(type)) {
					case 1:
					{
						price = ((int) (haxe.lang.Runtime.getField_f(room.price, "material", 1889885351, true)) );
						break;
					}
					
					
					case 2:
					{
						price = ((int) (haxe.lang.Runtime.getField_f(room.price, "energy", 2067310792, true)) );
						break;
					}
					
					
					case 4:
					{
						price = ((int) (haxe.lang.Runtime.getField_f(room.price, "food", 1136680606, true)) );
						break;
					}
					
					
					default:
					{
						price = 0;
						break;
					}
					
				}
				
				return ( price == 0 ) ? ((double) (-1) ) : ((double) (room.inventory.resources[((int) (global::Type.enumIndex(type)) )]) / ((double) (price) ));
			}
		}
		
		
		/// <summary>
		/// Returns a dark shade per resource, using the same integer values as the price lookups;
		/// any other value returns the default colour.
		/// </summary>
		public static int getDarkResourceColor(global::com.fennono.games.spaceblocks.Resource type) {
			unchecked {
				switch (haxe.lang.Runtime.toInt(type)) {
					case 1:
					{
						return 3678512;
					}
					
					
					case 2:
					{
						return 2509386;
					}
					
					
					case 4:
					{
						return 5653017;
					}
					
					
					default:
					{
						return 13753053;
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Reflection factory that builds an instance without running initialisation.
		/// </summary>
		public static object __hx_createEmpty() {
			unchecked {
				return new global::com.fennono.games.spaceblocks.renderers.MeterRenderer(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
			}
		}
		
		
		/// <summary>
		/// Reflection factory; arr is ignored because the constructor takes no arguments.
		/// </summary>
		public static object __hx_create(global::Array arr) {
			unchecked {
				return new global::com.fennono.games.spaceblocks.renderers.MeterRenderer();
			}
		}
		
		
	}
}
