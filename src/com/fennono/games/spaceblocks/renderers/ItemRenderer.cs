/*
 * Draws the items of a station game onto a Renderable's renderer: resources stored in rooms,
 * minions, enemies, laser beams, particles and markers for enemies beyond the screen edge. update
 * stores a canvas origin and rotation in static fields. Every render method then projects grid
 * coordinates through them with the formula of gridToCanvasX/Y: a rotation, a scale of 50 and a
 * halved vertical axis. So update must run before drawing, or sin and cos stay 0 and every point
 * lands on one spot. renderRoomItems picks renderCoreResources or renderRoomResources per room and
 * adds weapon, monolith and harvester extras, renderMinions feeds renderMinion, and beams go
 * through renderLaser, which refills one shared vertex array on each call. setOffscreenLimits
 * supplies the bounds that renderEnemies clamps its markers to.
 */
using System;
using haxe.lang;
using psm.geom;
using com.fennono.games.spaceblocks.grid;
using com.fennono.games.spaceblocks.actors;
using com.fennono.games.spaceblocks.tasks;
using com.fennono.games.spaceblocks.managers;
using com.fennono.games.spaceblocks.modules;

namespace com.fennono.games.spaceblocks.renderers {
	/// <summary>
	/// All members in use are static, so instances carry no state and every caller shares one
	/// projection, one set of offscreen limits and the same scratch points.
	/// </summary>
	public class ItemRenderer : HxObject {
		/// <summary>
		/// Overload that runs no initialisation; __hx_createEmpty uses it.
		/// </summary>
		public ItemRenderer(EmptyObject empty) {
		}
		
		/// <summary>
		/// Normal construction path; the helper it calls has an empty body, so nothing is set up
		/// per instance.
		/// </summary>
		public ItemRenderer() {
			__hx_ctor_com_fennono_games_spaceblocks_renderers_ItemRenderer(this);
		}
		
		public static void __hx_ctor_com_fennono_games_spaceblocks_renderers_ItemRenderer(global::com.fennono.games.spaceblocks.renderers.ItemRenderer __temp_me196) {
		}
		
		
		/// <summary>
		/// Sets the projection used by every later call until the next update. The sine and cosine
		/// are cached here so that each projected point costs only multiplications.
		/// </summary>
		public static void update(double x, double y, double rotation) {
			global::com.fennono.games.spaceblocks.renderers.ItemRenderer.x = x;
			global::com.fennono.games.spaceblocks.renderers.ItemRenderer.y = y;
			global::com.fennono.games.spaceblocks.renderers.ItemRenderer.rotation = rotation;
			// Degrees become radians measured from 90 and reversed. Rotation 90 gives rads 0 (sin
			// 0, cos 1); rotation 0 gives rads PI/2 (sin 1, cos 0).
			global::com.fennono.games.spaceblocks.renderers.ItemRenderer.rads = - (rotation - 90) / 180 * global::System.Math.PI;
			global::com.fennono.games.spaceblocks.renderers.ItemRenderer.sin = global::System.Math.Sin(global::com.fennono.games.spaceblocks.renderers.ItemRenderer.rads);
			global::com.fennono.games.spaceblocks.renderers.ItemRenderer.cos = global::System.Math.Cos(global::com.fennono.games.spaceblocks.renderers.ItemRenderer.rads);
		}
		
		
		/// <summary>
		/// Rotates the grid point, scales it by 50 and offsets it by the stored x. Example:
		/// rotation 0 (sin 1, cos 0) and origin x 100 map grid (2, 3) to 100 + 2 * 50 = 200.
		/// </summary>
		public static double gridToCanvasX(double x, double y) {
			return global::com.fennono.games.spaceblocks.renderers.ItemRenderer.x + (global::com.fennono.games.spaceblocks.renderers.ItemRenderer.sin * x - global::com.fennono.games.spaceblocks.renderers.ItemRenderer.cos * y) * 50;
		}
		
		
		/// <summary>
		/// The stored y is added before the halving, so the origin's y is given in unhalved units.
		/// Example: rotation 0 and origin y 40 map grid (2, 3) to (40 + 3 * 50) * 0.5 = 95.
		/// </summary>
		public static double gridToCanvasY(double x, double y) {
			return (global::com.fennono.games.spaceblocks.renderers.ItemRenderer.y + (global::com.fennono.games.spaceblocks.renderers.ItemRenderer.sin * y + global::com.fennono.games.spaceblocks.renderers.ItemRenderer.cos * x) * 50) * 0.5;
		}
		
		
		/// <summary>
		/// Draws every minion of the station in list order, so a minion later in the list is drawn
		/// over earlier ones.
		/// </summary>
		public static void renderMinions(global::com.fennono.games.spaceblocks.Renderable r, global::com.fennono.games.spaceblocks.grid.Station station) {
			int i = 0;
			global::Array<object> minions = station.minions;
			while (i < minions.length) {
				global::com.fennono.games.spaceblocks.actors.Minion minion = ((global::com.fennono.games.spaceblocks.actors.Minion) (minions[i]) );
				++i;
				// The position is the gridToCanvasX/Y projection written out in place. The
				// Null<bool> without a value leaves renderMinion's task lasers switched on.
				global::com.fennono.games.spaceblocks.renderers.ItemRenderer.renderMinion(r, minion, global::com.fennono.games.spaceblocks.renderers.ItemRenderer.x + (global::com.fennono.games.spaceblocks.renderers.ItemRenderer.sin * ((double) (minion.x) ) - global::com.fennono.games.spaceblocks.renderers.ItemRenderer.cos * ((double) (minion.y) )) * 50, (global::com.fennono.games.spaceblocks.renderers.ItemRenderer.y + (global::com.fennono.games.spaceblocks.renderers.ItemRenderer.sin * ((double) (minion.y) ) + global::com.fennono.games.spaceblocks.renderers.ItemRenderer.cos * ((double) (minion.x) )) * 50) * 0.5, default(global::haxe.lang.Null<bool>));
			}
		}
		
		
		/// <summary>
		/// Walks the station's rooms and draws stored resources plus the extras of weapon, monolith
		/// and harvester rooms; time only drives the bobbing of a finished monolith.
		/// </summary>
		public static void renderRoomItems(global::com.fennono.games.spaceblocks.Renderable r, global::com.fennono.games.spaceblocks.grid.Station station, double time) {
			double wX = 0;
			double wY = 0;
			int i = 0;
			global::Array<object> rooms = station.rooms;
			while (i < rooms.length) {
				global::com.fennono.games.spaceblocks.grid.Room room = ((global::com.fennono.games.spaceblocks.grid.Room) (rooms[i]) );
				++i;
				// Rooms still under construction get nothing drawn, not even stored resources.
				if (room.constructionProgress < 1) {
					continue;
				}
				
				// A room's type is read from its entrance cell, or from its first ordered cell
				// when it has no entrance; the same test repeats for each type below.
				if ((( (room.entrance != null) ? (room.entrance).type : ((global::com.fennono.games.spaceblocks.grid.Cell) (room.cellsOrdered[0]) ).type )) == global::com.fennono.games.spaceblocks.grid.CellType.core) {
					global::com.fennono.games.spaceblocks.renderers.ItemRenderer.renderCoreResources(r, room);
				}
				else {
					global::com.fennono.games.spaceblocks.renderers.ItemRenderer.renderRoomResources(r, room);
				}
				
				// Weapon rooms draw a marker for each missing minion and then skip the harvester
				// test.
				if ((( (room.entrance != null) ? (room.entrance).type : ((global::com.fennono.games.spaceblocks.grid.Cell) (room.cellsOrdered[0]) ).type )) == global::com.fennono.games.spaceblocks.grid.CellType.weapon) {
					wX = global::com.fennono.games.spaceblocks.renderers.ItemRenderer.x + (global::com.fennono.games.spaceblocks.renderers.ItemRenderer.sin * room.entrance.x - global::com.fennono.games.spaceblocks.renderers.ItemRenderer.cos * room.entrance.y) * 50;
					wY = (global::com.fennono.games.spaceblocks.renderers.ItemRenderer.y + (global::com.fennono.games.spaceblocks.renderers.ItemRenderer.sin * room.entrance.y + global::com.fennono.games.spaceblocks.renderers.ItemRenderer.cos * room.entrance.x) * 50) * 0.5;
					// These tests nest by count: 0 minions show two markers, 1 minion shows only
					// the one at wX - 5, and 2 or more show none.
					if (room.module.minionCount < 1) {
						r.renderer.drawFrame("resource-various", wX + 10, wY + 2, 1);
					}
					
					if (room.module.minionCount < 2) {
						r.renderer.drawFrame("resource-various", wX - 5, wY + 2, 1);
					}
					
					continue;
				}
				
				// Monolith rooms draw a progress bar and the monolith sprite, plus minion markers
				// while unfinished.
				if ((( (room.entrance != null) ? (room.entrance).type : ((global::com.fennono.games.spaceblocks.grid.Cell) (room.cellsOrdered[0]) ).type )) == global::com.fennono.games.spaceblocks.grid.CellType.monolith) {
					wX = global::com.fennono.games.spaceblocks.renderers.ItemRenderer.x + (global::com.fennono.games.spaceblocks.renderers.ItemRenderer.sin * room.entrance.x - global::com.fennono.games.spaceblocks.renderers.ItemRenderer.cos * room.entrance.y) * 50;
					wY = (global::com.fennono.games.spaceblocks.renderers.ItemRenderer.y + (global::com.fennono.games.spaceblocks.renderers.ItemRenderer.sin * room.entrance.y + global::com.fennono.games.spaceblocks.renderers.ItemRenderer.cos * room.entrance.x) * 50) * 0.5;
					// Only when progress is exactly 1 does a fading sprite bob by up to 10 pixels,
					// following sin(time).
					if (room.module.get_progress() == 1) {
						r.renderer.drawFrame("monolith-fade", wX, wY + global::System.Math.Sin(time) * 10, 0);
					}
					
					double progress = room.module.get_progress();
					// The dark backing of the bar, 4 wide and 33 tall, with its bottom edge at wY
					// + 2.
					r.renderer.drawFilledRect(1184533, 1, wX, wY + 2 - 33, 4, 33);
					// The fill rises 33 * progress from the bar's bottom with a top tilted by 2
					// pixels. Example: progress 0.5 puts the top corners at about wY - 15.5 - 1
					// and wY - 15.5 + 1. Points go top-left, top-right, bottom-left, bottom-right.
					r.renderer.drawPolygon(3305624, 1, new global::Array<double>(new double[]{wX, wY + 2 - 33 * progress - 1, wX + 4, wY + 2 - 33 * progress + 1, wX, wY + 2, wX + 4, wY + 2}));
					r.renderer.drawFrame("monolith", wX, wY, 0);
					// A finished monolith needs no minions, so the markers are skipped.
					if (room.module.get_progress() == 1) {
						continue;
					}
					
					// Up to three markers for missing minions, nested like the weapon case.
					// Example: with 1 minion the markers at wX - 3 and wX - 10 are drawn.
					if (room.module.minionCount < 1) {
						r.renderer.drawFrame("resource-various", wX - 17, wY + 2, 3);
					}
					
					if (room.module.minionCount < 2) {
						r.renderer.drawFrame("resource-various", wX - 3, wY + 10, 3);
					}
					
					if (room.module.minionCount < 3) {
						r.renderer.drawFrame("resource-various", wX - 10, wY + 6, 3);
					}
					
					continue;
				}
				
				{
					// Harvester rooms draw a beam from one of the room's cells to the resource
					// source being harvested.
					if ((( (room.entrance != null) ? (room.entrance).type : ((global::com.fennono.games.spaceblocks.grid.Cell) (room.cellsOrdered[0]) ).type )) == global::com.fennono.games.spaceblocks.grid.CellType.harvester) {
						global::com.fennono.games.spaceblocks.modules.HarvesterModule module = ((global::com.fennono.games.spaceblocks.modules.HarvesterModule) ((object) (room.module) ) );
						global::com.fennono.games.spaceblocks.grid.ResourceCell source = module.source;
						// Without a source or any subcells there is nothing to aim at, so no beam
						// is drawn.
						if (source == null || source.subcells.length == 0) {
							continue;
						}
						
						// The beam starts at a cell counted back from the end of cellsOrdered by
						// inventory entry 1, the index the texture switch maps to
						// resource-material. Example: 6 cells holding 2 gives cellsOrdered[3];
						// holding 0 gives the last cell.
						global::com.fennono.games.spaceblocks.grid.Cell resCell = ((global::com.fennono.games.spaceblocks.grid.Cell) (room.cellsOrdered[room.get_numCells() - room.inventory.resources[1] - 1]) );
						if (resCell == null) {
							continue;
						}
						
						// The end point is the source cell shifted by its first subcell in fifths
						// minus 0.5. Example: subcell x 4 gives source.x + 0.3. The end wobbles by
						// up to 1 pixel per axis with room.age. Progress 0 with gap 1 makes
						// renderLaser draw the whole beam, and the width swings between 1 and 3.
						global::com.fennono.games.spaceblocks.renderers.ItemRenderer.renderLaser(r, 14462404, global::com.fennono.games.spaceblocks.renderers.ItemRenderer.x + (global::com.fennono.games.spaceblocks.renderers.ItemRenderer.sin * resCell.x - global::com.fennono.games.spaceblocks.renderers.ItemRenderer.cos * resCell.y) * 50, (global::com.fennono.games.spaceblocks.renderers.ItemRenderer.y + (global::com.fennono.games.spaceblocks.renderers.ItemRenderer.sin * resCell.y + global::com.fennono.games.spaceblocks.renderers.ItemRenderer.cos * resCell.x) * 50) * 0.5, global::com.fennono.games.spaceblocks.renderers.ItemRenderer.x + (global::com.fennono.games.spaceblocks.renderers.ItemRenderer.sin * (source.x + ((int) (global::haxe.lang.Runtime.getField_f(source.subcells[0], "x", 120, true)) ) / 5.0 - 0.5) - global::com.fennono.games.spaceblocks.renderers.ItemRenderer.cos * (source.y + ((int) (global::haxe.lang.Runtime.getField_f(source.subcells[0], "y", 121, true)) ) / 5.0 - 0.5)) * 50 + global::System.Math.Sin(room.age * 3), (global::com.fennono.games.spaceblocks.renderers.ItemRenderer.y + (global::com.fennono.games.spaceblocks.renderers.ItemRenderer.sin * (source.y + ((int) (global::haxe.lang.Runtime.getField_f(source.subcells[0], "y", 121, true)) ) / 5.0 - 0.5) + global::com.fennono.games.spaceblocks.renderers.ItemRenderer.cos * (source.x + ((int) (global::haxe.lang.Runtime.getField_f(source.subcells[0], "x", 120, true)) ) / 5.0 - 0.5)) * 50) * 0.5 + global::System.Math.Sin(room.age * 2), 0, new global::haxe.lang.Null<double>(1, true), new global::haxe.lang.Null<double>(2 + global::System.Math.Sin(room.age * 5), true));
					}
					
				}
			}
		}
		
		
		/// <summary>
		/// Draws one minion at canvas point (x, y): body sprite, carried resource, status icons,
		/// then any research or shooting beam on top.
		/// </summary>
		public static void renderMinion(global::com.fennono.games.spaceblocks.Renderable r, global::com.fennono.games.spaceblocks.actors.Minion minion, double x, double y, global::haxe.lang.Null<bool> renderLasers) {
			// Holds false only when renderLasers has a value and that value is false.
			bool lasersNotDisabled = ( (renderLasers.hasValue && ! renderLasers.value )  ? false : true );
			// Ends up true for a missing value or true, and false only for an explicit false, so
			// passing nothing enables the beams.
			bool renderTaskLasers = ( lasersNotDisabled || renderLasers.value );
			double bob = 0;
			// Idle minions bob by up to 1 pixel with their age; other tasks hold still.
			if (minion.task.type == global::com.fennono.games.spaceblocks.tasks.TaskType.idle) {
				bob = global::System.Math.Sin(minion.age * 10);
			}
			
			// The frame pairs a damage stage from 0 to 5 with an inactive-task flag: frame = stage
			// * 2 + (task active ? 0 : 1). Full health with an active task gives frame 0; hp 0
			// gives stage 5, frame 10 or 11.
			if (minion.get_controllable()) {
				r.renderer.drawFrame("minions", x, y + bob, ((int) (global::System.Math.Floor((1 - minion.hp / minion.maxHp) * 5)) ) * 2 + ( (minion.task.get_active())  ? 0 : 1 ));
			}
			else {
				r.renderer.drawFrame("instabuilder", x, y + bob, 0);
			}
			
			// Same type-to-texture mapping as getResourceTexture, drawn 5 pixels right and 1 down
			// of the minion.
			if (minion.carrying != Resource.empty) {
				string texStr = null;
				switch (global::haxe.lang.Runtime.toInt(((object) (minion.carrying) ))) {
					case 3:
					{
						texStr = "resource-rawfood";
						break;
					}
					
					
					case 4:
					{
						texStr = "resource-food";
						break;
					}
					
					
					case 2:
					{
						texStr = "resource-energy";
						break;
					}
					
					
					case 1:
					{
						texStr = "resource-material";
						break;
					}
					
					
					case 5:
					{
						texStr = "resource-various";
						break;
					}
					
					
					default:
					{
						texStr = "";
						break;
					}
					
				}
				
				r.renderer.drawFrame(texStr, x + 5, y + 1, 0);
			}
			
			// Armed minions and researching minions in their home room share the sprite sheet and
			// spot, frames 0 and 2; when both apply, frame 2 is drawn last and covers frame 0.
			if (minion.armed) {
				r.renderer.drawFrame("resource-various", x, y + 4, 0);
			}
			
			if (minion.task.type == global::com.fennono.games.spaceblocks.tasks.TaskType.research && minion.task.inHomeRoom) {
				r.renderer.drawFrame("resource-various", x, y + 4, 2);
			}
			
			// Beams are drawn after the sprites so they lie over the minion.
			if (renderTaskLasers) {
				if (minion.task.type == global::com.fennono.games.spaceblocks.tasks.TaskType.research) {
					global::com.fennono.games.spaceblocks.tasks.ResearchTask researchTask = ((global::com.fennono.games.spaceblocks.tasks.ResearchTask) ((object) (minion.task) ) );
					// The research beam runs from the minion to its home room's entrance, whose
					// end climbs 35 pixels as laserProgress goes from 0 to 1. Gap 1 makes the full
					// beam show.
					if (researchTask.minion.task.get_active() && researchTask.minion.task.inHomeRoom && researchTask.get_laserProgress() > 0) {
						// Width rises over the first quarter of laserProgress and falls over the
						// last: p 0.1 gives min(1, 0.4) * 2 = 0.8, p 0.25 to 0.75 gives 2, p 0.9
						// gives 0.8.
						global::com.fennono.games.spaceblocks.renderers.ItemRenderer.renderLaser(r, 9751029, global::com.fennono.games.spaceblocks.renderers.ItemRenderer.x + (global::com.fennono.games.spaceblocks.renderers.ItemRenderer.sin * minion.x - global::com.fennono.games.spaceblocks.renderers.ItemRenderer.cos * minion.y) * 50, (global::com.fennono.games.spaceblocks.renderers.ItemRenderer.y + (global::com.fennono.games.spaceblocks.renderers.ItemRenderer.sin * minion.y + global::com.fennono.games.spaceblocks.renderers.ItemRenderer.cos * minion.x) * 50) * 0.5, global::com.fennono.games.spaceblocks.renderers.ItemRenderer.x + (global::com.fennono.games.spaceblocks.renderers.ItemRenderer.sin * ((double) (minion.task.homeRoom.entrance.x) ) - global::com.fennono.games.spaceblocks.renderers.ItemRenderer.cos * ((double) (minion.task.homeRoom.entrance.y) )) * 50, (global::com.fennono.games.spaceblocks.renderers.ItemRenderer.y + (global::com.fennono.games.spaceblocks.renderers.ItemRenderer.sin * ((double) (minion.task.homeRoom.entrance.y) ) + global::com.fennono.games.spaceblocks.renderers.ItemRenderer.cos * ((double) (minion.task.homeRoom.entrance.x) )) * 50) * 0.5 - researchTask.get_laserProgress() * 35, 1, new global::haxe.lang.Null<double>(1, true), new global::haxe.lang.Null<double>(global::System.Math.Min(1, ((researchTask.get_laserProgress() < 0.5) ? researchTask.get_laserProgress() : 1 - researchTask.get_laserProgress()) * 4) * 2, true));
					}
					
				}
				
				// The shot beam needs a live target and ends at the target raised by its z. It
				// uses renderLaser's default gap of 0.3 and width of 2, so a short pulse travels
				// along it with shotProgress.
				if (minion.shooter != null && minion.shooter.get_shooting() && minion.shooter.target != null && minion.shooter.target.get_isAlive()) {
					global::com.fennono.games.spaceblocks.renderers.ItemRenderer.renderLaser(r, 9751029, global::com.fennono.games.spaceblocks.renderers.ItemRenderer.x + (global::com.fennono.games.spaceblocks.renderers.ItemRenderer.sin * minion.x - global::com.fennono.games.spaceblocks.renderers.ItemRenderer.cos * minion.y) * 50, (global::com.fennono.games.spaceblocks.renderers.ItemRenderer.y + (global::com.fennono.games.spaceblocks.renderers.ItemRenderer.sin * minion.y + global::com.fennono.games.spaceblocks.renderers.ItemRenderer.cos * minion.x) * 50) * 0.5, global::com.fennono.games.spaceblocks.renderers.ItemRenderer.x + (global::com.fennono.games.spaceblocks.renderers.ItemRenderer.sin * minion.shooter.target.x - global::com.fennono.games.spaceblocks.renderers.ItemRenderer.cos * minion.shooter.target.y) * 50, (global::com.fennono.games.spaceblocks.renderers.ItemRenderer.y + (global::com.fennono.games.spaceblocks.renderers.ItemRenderer.sin * minion.shooter.target.y + global::com.fennono.games.spaceblocks.renderers.ItemRenderer.cos * minion.shooter.target.x) * 50) * 0.5 - minion.shooter.target.z, minion.shooter.get_shotProgress(), default(global::haxe.lang.Null<double>), default(global::haxe.lang.Null<double>));
				}
				
			}
		}
		
		
		/// <summary>
		/// Maps a resource to its sprite name by the enum's integer value; values 1 to 5 have names
		/// and any other gives the empty string.
		/// </summary>
		public static string getResourceTexture(Resource type) {
			switch (global::haxe.lang.Runtime.toInt(((object) (type) ))) {
				case 3:
				{
					return "resource-rawfood";
				}
				
				
				case 4:
				{
					return "resource-food";
				}
				
				
				case 2:
				{
					return "resource-energy";
				}
				
				
				case 1:
				{
					return "resource-material";
				}
				
				
				case 5:
				{
					return "resource-various";
				}
				
				
				default:
				{
					return "";
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Spreads a room's resources one icon per unit over its cells, starting at the last
		/// ordered cell and moving backwards.
		/// </summary>
		public static void renderRoomResources(global::com.fennono.games.spaceblocks.Renderable r, global::com.fennono.games.spaceblocks.grid.Room room) {
			// index carries across resource types, so each type continues where the previous one
			// stopped.
			int index = room.get_numCells() - 1;
			double rX = 0;
			double rY = 0;
			global::Array<Resource> types = global::com.fennono.games.spaceblocks.renderers.ItemRenderer.resources;
			int typeIndex = 0;
			while (typeIndex < types.length) {
				Resource t = types[typeIndex];
				++typeIndex;
				int count = 0;
				// Units are drawn per type in the order of the static resources list, so that
				// order decides which cells each type lands on.
				int amount = room.inventory.resources[global::Type.enumIndex(((object) (t) ))];
				while (count < amount) {
					++count;
					rX = global::com.fennono.games.spaceblocks.renderers.ItemRenderer.x + (global::com.fennono.games.spaceblocks.renderers.ItemRenderer.sin * ((com.fennono.games.spaceblocks.grid.Cell) (room.cellsOrdered[index]) ).x - global::com.fennono.games.spaceblocks.renderers.ItemRenderer.cos * ((com.fennono.games.spaceblocks.grid.Cell) (room.cellsOrdered[index]) ).y) * 50;
					rY = (global::com.fennono.games.spaceblocks.renderers.ItemRenderer.y + (global::com.fennono.games.spaceblocks.renderers.ItemRenderer.sin * ((com.fennono.games.spaceblocks.grid.Cell) (room.cellsOrdered[index]) ).y + global::com.fennono.games.spaceblocks.renderers.ItemRenderer.cos * ((com.fennono.games.spaceblocks.grid.Cell) (room.cellsOrdered[index]) ).x) * 50) * 0.5;
					string texStr = null;
					switch (global::haxe.lang.Runtime.toInt(((object) (t) ))) {
						case 3:
						{
							texStr = "resource-rawfood";
							break;
						}
						
						
						case 4:
						{
							texStr = "resource-food";
							break;
						}
						
						
						case 2:
						{
							texStr = "resource-energy";
							break;
						}
						
						
						case 1:
						{
							texStr = "resource-material";
							break;
						}
						
						
						case 5:
						{
							texStr = "resource-various";
							break;
						}
						
						
						default:
						{
							texStr = "";
							break;
						}
						
					}
					
					r.renderer.drawFrame(texStr, rX, rY, 0);
					// After the first cell the walk wraps to the last, so more units than cells
					// stack icons on cells already used. Example: 3 cells with 2 rawfood and 2
					// food put rawfood on cells 2 and 1 and food on cells 0 and 2.
					if (--index < 0) {
						index = room.get_numCells() - 1;
					}
					
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Picks a cell counted back from the end of a room's ordered cells; an unfinished room
		/// always yields its entrance.
		/// </summary>
		public static global::com.fennono.games.spaceblocks.grid.Cell getResourceCell(global::com.fennono.games.spaceblocks.grid.Room room, int index) {
			if (room.constructionProgress < 1) {
				return room.entrance;
			}
			
			// Counting back from numCells, then wrapping by numCells - 1 until non-negative.
			// Example: 5 cells with index 2 give 3; index 7 gives -2, then 2.
			index = room.get_numCells() - index;
			while (index < 0) index += room.get_numCells() - 1;
			return ((global::com.fennono.games.spaceblocks.grid.Cell) (room.cellsOrdered[index]) );
		}
		
		
		/// <summary>
		/// Draws a core room's stock as stacked icons, one cell per resource type: the type at
		/// position i of the resources list uses cellsOrdered[i].
		/// </summary>
		public static void renderCoreResources(global::com.fennono.games.spaceblocks.Renderable r, global::com.fennono.games.spaceblocks.grid.Room room) {
			double rX = 0;
			double rY = 0;
			int numResources = 0;
			int i = 0;
			int numTypes = global::com.fennono.games.spaceblocks.renderers.ItemRenderer.resources.length;
			while (i < numTypes) {
				int typeIndex = i++;
				// Types with zero stock draw nothing and leave their cell empty.
				numResources = room.inventory.resources[global::Type.enumIndex(((object) (global::com.fennono.games.spaceblocks.renderers.ItemRenderer.resources[typeIndex]) ))];
				if (numResources == 0) {
					continue;
				}
				
				rX = global::com.fennono.games.spaceblocks.renderers.ItemRenderer.x + (global::com.fennono.games.spaceblocks.renderers.ItemRenderer.sin * ((com.fennono.games.spaceblocks.grid.Cell) (room.cellsOrdered[typeIndex]) ).x - global::com.fennono.games.spaceblocks.renderers.ItemRenderer.cos * ((com.fennono.games.spaceblocks.grid.Cell) (room.cellsOrdered[typeIndex]) ).y) * 50;
				rY = (global::com.fennono.games.spaceblocks.renderers.ItemRenderer.y + (global::com.fennono.games.spaceblocks.renderers.ItemRenderer.sin * ((com.fennono.games.spaceblocks.grid.Cell) (room.cellsOrdered[typeIndex]) ).y + global::com.fennono.games.spaceblocks.renderers.ItemRenderer.cos * ((com.fennono.games.spaceblocks.grid.Cell) (room.cellsOrdered[typeIndex]) ).x) * 50) * 0.5;
				// Up to 10 units fit one stack whose frame is count - 1. Example: 7 units give
				// frame 6.
				if (numResources <= 10) {
					string texStr = null;
					switch (global::haxe.lang.Runtime.toInt(((object) (global::com.fennono.games.spaceblocks.renderers.ItemRenderer.resources[typeIndex]) ))) {
						case 3:
						{
							texStr = "resource-rawfood";
							break;
						}
						
						
						case 4:
						{
							texStr = "resource-food";
							break;
						}
						
						
						case 2:
						{
							texStr = "resource-energy";
							break;
						}
						
						
						case 1:
						{
							texStr = "resource-material";
							break;
						}
						
						
						case 5:
						{
							texStr = "resource-various";
							break;
						}
						
						
						default:
						{
							texStr = "";
							break;
						}
						
					}
					
					r.renderer.drawFrame(texStr, rX, rY, numResources - 1);
				}
				else if (numResources <= 20) {
					// From 11 to 20 units, a full stack of frame 9 sits 8 pixels left and the rest
					// sits 8 right at frame count - 11. Example: 14 units give frames 9 and 3.
					string texStr1 = null;
					switch (global::haxe.lang.Runtime.toInt(((object) (global::com.fennono.games.spaceblocks.renderers.ItemRenderer.resources[typeIndex]) ))) {
						case 3:
						{
							texStr1 = "resource-rawfood";
							break;
						}
						
						
						case 4:
						{
							texStr1 = "resource-food";
							break;
						}
						
						
						case 2:
						{
							texStr1 = "resource-energy";
							break;
						}
						
						
						case 1:
						{
							texStr1 = "resource-material";
							break;
						}
						
						
						case 5:
						{
							texStr1 = "resource-various";
							break;
						}
						
						
						default:
						{
							texStr1 = "";
							break;
						}
						
					}
					
					r.renderer.drawFrame(texStr1, rX - 8, rY, 9);
					string texStr2 = null;
					switch (global::haxe.lang.Runtime.toInt(((object) (global::com.fennono.games.spaceblocks.renderers.ItemRenderer.resources[typeIndex]) ))) {
						case 3:
						{
							texStr2 = "resource-rawfood";
							break;
						}
						
						
						case 4:
						{
							texStr2 = "resource-food";
							break;
						}
						
						
						case 2:
						{
							texStr2 = "resource-energy";
							break;
						}
						
						
						case 1:
						{
							texStr2 = "resource-material";
							break;
						}
						
						
						case 5:
						{
							texStr2 = "resource-various";
							break;
						}
						
						
						default:
						{
							texStr2 = "";
							break;
						}
						
					}
					
					r.renderer.drawFrame(texStr2, rX + 8, rY, numResources - 10 - 1);
				}
				else {
					// Above 20 units, two full stacks sit 8 pixels left and right, and the
					// remainder goes 4 pixels lower between them.
					string texStr3 = null;
					switch (global::haxe.lang.Runtime.toInt(((object) (global::com.fennono.games.spaceblocks.renderers.ItemRenderer.resources[typeIndex]) ))) {
						case 3:
						{
							texStr3 = "resource-rawfood";
							break;
						}
						
						
						case 4:
						{
							texStr3 = "resource-food";
							break;
						}
						
						
						case 2:
						{
							texStr3 = "resource-energy";
							break;
						}
						
						
						case 1:
						{
							texStr3 = "resource-material";
							break;
						}
						
						
						case 5:
						{
							texStr3 = "resource-various";
							break;
						}
						
						
						default:
						{
							texStr3 = "";
							break;
						}
						
					}
					
					r.renderer.drawFrame(texStr3, rX - 8, rY, 9);
					string texStr4 = null;
					switch (global::haxe.lang.Runtime.toInt(((object) (global::com.fennono.games.spaceblocks.renderers.ItemRenderer.resources[typeIndex]) ))) {
						case 3:
						{
							texStr4 = "resource-rawfood";
							break;
						}
						
						
						case 4:
						{
							texStr4 = "resource-food";
							break;
						}
						
						
						case 2:
						{
							texStr4 = "resource-energy";
							break;
						}
						
						
						case 1:
						{
							texStr4 = "resource-material";
							break;
						}
						
						
						case 5:
						{
							texStr4 = "resource-various";
							break;
						}
						
						
						default:
						{
							texStr4 = "";
							break;
						}
						
					}
					
					r.renderer.drawFrame(texStr4, rX + 8, rY, 9);
					string texStr5 = null;
					switch (global::haxe.lang.Runtime.toInt(((object) (global::com.fennono.games.spaceblocks.renderers.ItemRenderer.resources[typeIndex]) ))) {
						case 3:
						{
							texStr5 = "resource-rawfood";
							break;
						}
						
						
						case 4:
						{
							texStr5 = "resource-food";
							break;
						}
						
						
						case 2:
						{
							texStr5 = "resource-energy";
							break;
						}
						
						
						case 1:
						{
							texStr5 = "resource-material";
							break;
						}
						
						
						case 5:
						{
							texStr5 = "resource-various";
							break;
						}
						
						
						default:
						{
							texStr5 = "";
							break;
						}
						
					}
					
					// Above 20 the remainder frame is count - 21, after the two full stacks.
					// Example: 25 gives frame 4.
					r.renderer.drawFrame(texStr5, rX, rY + 4, numResources - 20 - 1);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Maps a resource's enum value to a packed colour integer; values other than 1 to 4 share
		/// the default colour.
		/// </summary>
		public static int getResourceColor(Resource type) {
			switch (global::haxe.lang.Runtime.toInt(((object) (type) ))) {
				case 1:
				{
					return 9519718;
				}
				
				
				case 2:
				{
					return 5882549;
				}
				
				
				case 4:
				{
					return 15575070;
				}
				
				
				case 3:
				{
					return 8383774;
				}
				
				
				default:
				{
					return 13753053;
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Sets the bounds that renderEnemies clamps markers to. They are compared with positions
		/// after localToGlobal and division by Settings.SCREEN_SCALING, so they must be given in
		/// those units.
		/// </summary>
		public static void setOffscreenLimits(double top, double right, double bottom, double left) {
			global::com.fennono.games.spaceblocks.renderers.ItemRenderer.offscreenTop = top;
			global::com.fennono.games.spaceblocks.renderers.ItemRenderer.offscreenRight = right;
			global::com.fennono.games.spaceblocks.renderers.ItemRenderer.offscreenBottom = bottom;
			global::com.fennono.games.spaceblocks.renderers.ItemRenderer.offscreenLeft = left;
		}
		
		
		/// <summary>
		/// Draws enemies on r and markers for enemies past the offscreen limits on gui. Passing
		/// renderShadows draws all worm shadows first, so every shadow lies beneath every enemy
		/// body.
		/// </summary>
		public static void renderEnemies(global::com.fennono.games.spaceblocks.Renderable r, global::com.fennono.games.spaceblocks.Renderable gui, global::Array<object> enemies, bool renderShadows) {
			double sX = 0;
			double sY = 0;
			global::com.fennono.games.spaceblocks.actors.EnemyWorm worm = default(global::com.fennono.games.spaceblocks.actors.EnemyWorm);
			// Worm graphics are refreshed here when shadows are drawn, and in the body pass only
			// when they are not, so each worm is refreshed once per call.
			if (renderShadows) {
				int i = 0;
				while (i < enemies.length) {
					global::com.fennono.games.spaceblocks.actors.Enemy enemy = ((global::com.fennono.games.spaceblocks.actors.Enemy) (enemies[i]) );
					++i;
					if (enemy.type == global::com.fennono.games.spaceblocks.actors.EnemyType.worm) {
						worm = ((global::com.fennono.games.spaceblocks.actors.EnemyWorm) ((object) (enemy) ) );
						worm.updateGraphics();
						r.renderer.drawPolygonD(921879, worm.shadowverts, global::com.fennono.games.spaceblocks.actors.EnemyWorm.indices, 0.3);
					}
					
				}
				
			}
			
			int j = 0;
			while (j < enemies.length) {
				global::com.fennono.games.spaceblocks.actors.Enemy enemy1 = ((global::com.fennono.games.spaceblocks.actors.Enemy) (enemies[j]) );
				++j;
				sX = global::com.fennono.games.spaceblocks.renderers.ItemRenderer.x + (global::com.fennono.games.spaceblocks.renderers.ItemRenderer.sin * enemy1.x - global::com.fennono.games.spaceblocks.renderers.ItemRenderer.cos * enemy1.y) * 50;
				sY = (global::com.fennono.games.spaceblocks.renderers.ItemRenderer.y + (global::com.fennono.games.spaceblocks.renderers.ItemRenderer.sin * enemy1.y + global::com.fennono.games.spaceblocks.renderers.ItemRenderer.cos * enemy1.x) * 50) * 0.5;
				// The enemy's beam starts at the enemy raised by its z and ends at the target's
				// ground position. Gap 1 makes renderLaser draw it whole, and instantShot passes
				// progress 0.
				if (enemy1.shooter != null && enemy1.shooter.get_shooting()) {
					global::com.fennono.games.spaceblocks.renderers.ItemRenderer.renderLaser(r, 7929856, global::com.fennono.games.spaceblocks.renderers.ItemRenderer.x + (global::com.fennono.games.spaceblocks.renderers.ItemRenderer.sin * enemy1.x - global::com.fennono.games.spaceblocks.renderers.ItemRenderer.cos * enemy1.y) * 50, (global::com.fennono.games.spaceblocks.renderers.ItemRenderer.y + (global::com.fennono.games.spaceblocks.renderers.ItemRenderer.sin * enemy1.y + global::com.fennono.games.spaceblocks.renderers.ItemRenderer.cos * enemy1.x) * 50) * 0.5 - enemy1.z, global::com.fennono.games.spaceblocks.renderers.ItemRenderer.x + (global::com.fennono.games.spaceblocks.renderers.ItemRenderer.sin * enemy1.shooter.target.x - global::com.fennono.games.spaceblocks.renderers.ItemRenderer.cos * enemy1.shooter.target.y) * 50, (global::com.fennono.games.spaceblocks.renderers.ItemRenderer.y + (global::com.fennono.games.spaceblocks.renderers.ItemRenderer.sin * enemy1.shooter.target.y + global::com.fennono.games.spaceblocks.renderers.ItemRenderer.cos * enemy1.shooter.target.x) * 50) * 0.5, ( (enemy1.instantShot)  ? 0 : enemy1.shooter.get_shotProgress() ), new global::haxe.lang.Null<double>(1, true), default(global::haxe.lang.Null<double>));
				}
				
				// Bodies are chosen by the enemy type's integer value. A value outside 0, 1 and 2
				// draws no body but can still get an offscreen marker below.
				switch (global::haxe.lang.Runtime.toInt(((object) (enemy1.type) ))) {
					case 1:
					{
						worm = ((global::com.fennono.games.spaceblocks.actors.EnemyWorm) ((object) (enemy1) ) );
						if (! renderShadows) {
							worm.updateGraphics();
						}
						
						// A worm that has wasDamaged above 0 is drawn in a second colour, fully
						// opaque, over the vertices refreshed earlier.
						r.renderer.drawPolygonD(( (enemy1.wasDamaged > 0)  ? 4197413 : 11862085 ), worm.verts, global::com.fennono.games.spaceblocks.actors.EnemyWorm.indices, 1);
						break;
					}
					
					
					// Pyramid and scout both draw a shadow at ground level and a body raised by z.
					case 2:
					{
						r.renderer.drawFrame("enemy-pyramid-shadow", sX, sY, 0);
						r.renderer.drawFrame("enemy-pyramid", sX, sY - enemy1.z, 0);
						break;
					}
					
					
					case 0:
					{
						r.renderer.drawFrame("enemy-scout-shadow", sX, sY, 0);
						// The scout's ping ring is drawn before its body, so the body covers it;
						// its frame comes from the scout itself.
						r.renderer.drawFrame("radio-ping", sX, sY - enemy1.z, ((global::com.fennono.games.spaceblocks.actors.EnemyScout) ((object) (enemy1) ) ).get_pingFrame());
						r.renderer.drawFrame("enemy-scout", sX, sY - enemy1.z, 0);
						break;
					}
					
				}
				
				// The scratch point takes the enemy's raised canvas position; the field is then
				// replaced by the point that localToGlobal returns, and the next enemy writes into
				// that one.
				global::com.fennono.games.spaceblocks.renderers.ItemRenderer.screenPosition.x = sX;
				global::com.fennono.games.spaceblocks.renderers.ItemRenderer.screenPosition.y = sY - enemy1.z;
				global::com.fennono.games.spaceblocks.renderers.ItemRenderer.screenPosition = r.localToGlobal(global::com.fennono.games.spaceblocks.renderers.ItemRenderer.screenPosition);
				// Division by SCREEN_SCALING brings the global position into the units of the
				// offscreen limits.
				global::com.fennono.games.spaceblocks.renderers.ItemRenderer.screenPosition.x /= Settings.SCREEN_SCALING;
				global::com.fennono.games.spaceblocks.renderers.ItemRenderer.screenPosition.y /= Settings.SCREEN_SCALING;
				// The marker is clamped inside the limits on both axes. Example: limits left 10
				// and right 300 with x -20 give sX 10.
				sX = global::System.Math.Max(global::System.Math.Min(global::com.fennono.games.spaceblocks.renderers.ItemRenderer.screenPosition.x, global::com.fennono.games.spaceblocks.renderers.ItemRenderer.offscreenRight), global::com.fennono.games.spaceblocks.renderers.ItemRenderer.offscreenLeft);
				sY = global::System.Math.Max(global::System.Math.Min(global::com.fennono.games.spaceblocks.renderers.ItemRenderer.screenPosition.y, global::com.fennono.games.spaceblocks.renderers.ItemRenderer.offscreenBottom), global::com.fennono.games.spaceblocks.renderers.ItemRenderer.offscreenTop);
				// Vertical overflow is tested before horizontal, so an enemy past a corner gets
				// the top or bottom marker. Frames 0, 1, 2 and 3 go with top, right, bottom and
				// left. Each marker bobs up to 5 pixels inward along its own axis.
				if (global::com.fennono.games.spaceblocks.renderers.ItemRenderer.screenPosition.y < global::com.fennono.games.spaceblocks.renderers.ItemRenderer.offscreenTop) {
					gui.renderer.drawFrame("enemy-offscreen", sX, sY + global::System.Math.Sin(enemy1.age * 10) * 5, 0);
				}
				else if (global::com.fennono.games.spaceblocks.renderers.ItemRenderer.screenPosition.y > global::com.fennono.games.spaceblocks.renderers.ItemRenderer.offscreenBottom) {
					gui.renderer.drawFrame("enemy-offscreen", sX, sY - global::System.Math.Sin(enemy1.age * 10) * 5, 2);
				}
				else if (global::com.fennono.games.spaceblocks.renderers.ItemRenderer.screenPosition.x < global::com.fennono.games.spaceblocks.renderers.ItemRenderer.offscreenLeft) {
					gui.renderer.drawFrame("enemy-offscreen", sX + global::System.Math.Sin(enemy1.age * 10) * 5, sY, 3);
				}
				else if (global::com.fennono.games.spaceblocks.renderers.ItemRenderer.screenPosition.x > global::com.fennono.games.spaceblocks.renderers.ItemRenderer.offscreenRight) {
					gui.renderer.drawFrame("enemy-offscreen", sX - global::System.Math.Sin(enemy1.age * 10) * 5, sY, 1);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Draws a beam as a four-point polygon that is wide at the end point and narrow at the
		/// start. It uses the shared laserPoint and laserArray, both overwritten on each call.
		/// </summary>
		public static void renderLaser(global::com.fennono.games.spaceblocks.Renderable r, int color, double startX, double startY, double endX, double endY, double progress, global::haxe.lang.Null<double> gapSize, global::haxe.lang.Null<double> width) {
			// Missing values default to a width of 2 and a gap of 0.3.
			double width1 = ( (! width.hasValue)  ? 2 : width.@value );
			double gapSize1 = ( (! gapSize.hasValue)  ? 0.3 : gapSize.@value );
			// Negating the angle makes (sin, cos) * width a vector perpendicular to the beam of
			// length width. Example: a beam pointing right gives angle 0 and offset (0, width).
			double lineAngle = -global::System.Math.Atan2(endY - startY, endX - startX);
			global::com.fennono.games.spaceblocks.renderers.ItemRenderer.laserPoint.x = global::System.Math.Sin(lineAngle) * width1;
			global::com.fennono.games.spaceblocks.renderers.ItemRenderer.laserPoint.y = global::System.Math.Cos(lineAngle) * width1;
			// A gap below 1 makes a segment of length gap that slides from start to end as
			// progress goes 0 to 1. Example: gap 0.3 and progress 0.5 give the part from 0.35 to
			// 0.65; progress 0 and 1 shrink it to a point. A gap of 1 or more always draws the
			// whole beam.
			double startProgress = ( (gapSize1 < 1)  ? global::System.Math.Max(0, progress * (1 + gapSize1) - gapSize1) : 0 );
			double endProgress = ( (gapSize1 < 1)  ? global::System.Math.Min(1, progress * (1 + gapSize1)) : 1 );
			// The points run end plus offset, start plus a quarter offset, end minus offset, start
			// minus a quarter offset. So the beam spans 2 * width at the end and width / 2 at the
			// start.
			global::com.fennono.games.spaceblocks.renderers.ItemRenderer.laserArray[0] = startX + (endX - startX) * endProgress + global::com.fennono.games.spaceblocks.renderers.ItemRenderer.laserPoint.x;
			global::com.fennono.games.spaceblocks.renderers.ItemRenderer.laserArray[1] = startY + (endY - startY) * endProgress + global::com.fennono.games.spaceblocks.renderers.ItemRenderer.laserPoint.y;
			global::com.fennono.games.spaceblocks.renderers.ItemRenderer.laserArray[2] = startX + (endX - startX) * startProgress + ( global::com.fennono.games.spaceblocks.renderers.ItemRenderer.laserPoint.x / 4 );
			global::com.fennono.games.spaceblocks.renderers.ItemRenderer.laserArray[3] = startY + (endY - startY) * startProgress + ( global::com.fennono.games.spaceblocks.renderers.ItemRenderer.laserPoint.y / 4 );
			global::com.fennono.games.spaceblocks.renderers.ItemRenderer.laserArray[4] = startX + (endX - startX) * endProgress - global::com.fennono.games.spaceblocks.renderers.ItemRenderer.laserPoint.x;
			global::com.fennono.games.spaceblocks.renderers.ItemRenderer.laserArray[5] = startY + (endY - startY) * endProgress - global::com.fennono.games.spaceblocks.renderers.ItemRenderer.laserPoint.y;
			global::com.fennono.games.spaceblocks.renderers.ItemRenderer.laserArray[6] = startX + (endX - startX) * startProgress - ( global::com.fennono.games.spaceblocks.renderers.ItemRenderer.laserPoint.x / 4 );
			global::com.fennono.games.spaceblocks.renderers.ItemRenderer.laserArray[7] = startY + (endY - startY) * startProgress - ( global::com.fennono.games.spaceblocks.renderers.ItemRenderer.laserPoint.y / 4 );
			r.renderer.drawPolygon(color, 1, global::com.fennono.games.spaceblocks.renderers.ItemRenderer.laserArray);
		}
		
		
		/// <summary>
		/// Draws every particle of ParticleManager as an animation frame chosen by how much of its
		/// lifespan has passed.
		/// </summary>
		public static void renderParticles(global::com.fennono.games.spaceblocks.Renderable r) {
			string texture = "";
			int frames = 0;
			global::Array<object> particles = global::com.fennono.games.spaceblocks.managers.ParticleManager.particles;
			int i = 0;
			while (i < particles.length) {
				global::com.fennono.games.spaceblocks.managers.Particle particle = ((global::com.fennono.games.spaceblocks.managers.Particle) (particles[i]) );
				++i;
				// texture and frames live outside the loop, so a type missing from this switch
				// keeps the previous particle's values, or an empty texture and frame 0 for the
				// first one.
				switch (global::haxe.lang.Runtime.toInt(((object) (particle.type) ))) {
					case 0:
					{
						texture = "explosion-tiny";
						frames = 6;
						break;
					}
					
					
					case 1:
					{
						texture = "enemy-explosion";
						frames = 9;
						break;
					}
					
					
					case 2:
					{
						texture = "minion-explosion";
						frames = 8;
						break;
					}
					
					
					case 4:
					{
						texture = "spawn-energy";
						frames = 16;
						break;
					}
					
					
					case 3:
					{
						texture = "spawn-material";
						frames = 16;
						break;
					}
					
					
					case 5:
					{
						texture = "spawn-rawfood";
						frames = 16;
						break;
					}
					
					
					case 6:
					{
						texture = "spawn-food";
						frames = 16;
						break;
					}
					
					
					case 7:
					{
						texture = "spawn-minion";
						frames = 16;
						break;
					}
					
					
				}
				
				// The frame is the truncated fraction of life times the frame count, and the point
				// is raised by the particle's z. Example: age 0.5 of lifespan 1 with 16 frames
				// gives frame 8.
				r.renderer.drawFrame(texture, global::com.fennono.games.spaceblocks.renderers.ItemRenderer.x + (global::com.fennono.games.spaceblocks.renderers.ItemRenderer.sin * particle.x - global::com.fennono.games.spaceblocks.renderers.ItemRenderer.cos * particle.y) * 50, (global::com.fennono.games.spaceblocks.renderers.ItemRenderer.y + (global::com.fennono.games.spaceblocks.renderers.ItemRenderer.sin * particle.y + global::com.fennono.games.spaceblocks.renderers.ItemRenderer.cos * particle.x) * 50) * 0.5 - particle.z, ((int) (particle.age / particle.lifespan * frames) ));
			}
			
		}
		
		
		/// <summary>
		/// Linear blend that does not clamp f: start 10, end 30, f 0.25 give 15, and f 2 gives 50.
		/// </summary>
		public static double lerp(double start, double end, double f) {
			return start + (end - start) * f;
		}
		
		
		/// <summary>
		/// Builds an instance through the EmptyObject overload, which runs no initialisation.
		/// </summary>
		public static object __hx_createEmpty() {
			return new global::com.fennono.games.spaceblocks.renderers.ItemRenderer(global::haxe.lang.EmptyObject.EMPTY);
		}
		
		
		/// <summary>
		/// Builds an instance with the normal constructor; arr is not read.
		/// </summary>
		public static object __hx_create(global::Array arr) {
			return new global::com.fennono.games.spaceblocks.renderers.ItemRenderer();
		}
		
		/// <summary>
		/// Zeroes the projection and limits, so drawing before update and setOffscreenLimits puts
		/// every point at (0, 0) and clamps every marker to that point.
		/// </summary>
		static ItemRenderer() {
			global::com.fennono.games.spaceblocks.renderers.ItemRenderer.rotation = ((double) (0) );
			global::com.fennono.games.spaceblocks.renderers.ItemRenderer.rads = ((double) (0) );
			global::com.fennono.games.spaceblocks.renderers.ItemRenderer.sin = ((double) (0) );
			global::com.fennono.games.spaceblocks.renderers.ItemRenderer.cos = ((double) (0) );
			global::com.fennono.games.spaceblocks.renderers.ItemRenderer.x = ((double) (0) );
			global::com.fennono.games.spaceblocks.renderers.ItemRenderer.y = ((double) (0) );
			// This order decides which cell each type uses in core rooms and the order in which
			// renderRoomResources places types.
			global::com.fennono.games.spaceblocks.renderers.ItemRenderer.resources = new global::Array<Resource>(new Resource[]{Resource.rawfood, Resource.food, Resource.energy, Resource.material, Resource.weapon});
			global::com.fennono.games.spaceblocks.renderers.ItemRenderer.screenPosition = new global::psm.geom.Point(default(global::haxe.lang.Null<double>), default(global::haxe.lang.Null<double>));
			global::com.fennono.games.spaceblocks.renderers.ItemRenderer.offscreenTop = ((double) (0) );
			global::com.fennono.games.spaceblocks.renderers.ItemRenderer.offscreenRight = ((double) (0) );
			global::com.fennono.games.spaceblocks.renderers.ItemRenderer.offscreenBottom = ((double) (0) );
			global::com.fennono.games.spaceblocks.renderers.ItemRenderer.offscreenLeft = ((double) (0) );
			global::com.fennono.games.spaceblocks.renderers.ItemRenderer.laserPoint = new global::psm.geom.Point(default(global::haxe.lang.Null<double>), default(global::haxe.lang.Null<double>));
			// Eight slots hold the four x, y pairs that renderLaser writes before each polygon
			// draw.
			double[] laserValues = new double[8];
			global::com.fennono.games.spaceblocks.renderers.ItemRenderer.laserArray = new global::Array<double>(laserValues);
			global::com.fennono.games.spaceblocks.renderers.ItemRenderer.particleOffset = new global::psm.geom.Point(default(global::haxe.lang.Null<double>), default(global::haxe.lang.Null<double>));
		}
		
		
		/// <summary>
		/// Degrees as last passed to update; the projection reads only sin and cos.
		/// </summary>
		public static double rotation;
		
		public static double rads;
		
		/// <summary>
		/// Cached sine and cosine of rads, set together by update and read by every projection.
		/// </summary>
		public static double sin;
		
		public static double cos;
		
		/// <summary>
		/// Canvas origin added to every projected point; y is halved together with the rotated
		/// part.
		/// </summary>
		public static double x;
		
		public static double y;
		
		public static global::Array<Resource> resources;
		
		/// <summary>
		/// Scratch point for the offscreen test in renderEnemies; it is replaced by the result of
		/// localToGlobal.
		/// </summary>
		public static global::psm.geom.Point screenPosition;
		
		/// <summary>
		/// Offscreen bounds in globally scaled units, set by setOffscreenLimits and used to clamp
		/// and pick markers.
		/// </summary>
		public static double offscreenTop;
		
		public static double offscreenRight;
		
		public static double offscreenBottom;
		
		public static double offscreenLeft;
		
		/// <summary>
		/// Scratch perpendicular offset for renderLaser, rewritten on each call.
		/// </summary>
		public static global::psm.geom.Point laserPoint;
		
		/// <summary>
		/// Shared vertex buffer for beams; its eight values are replaced on every renderLaser call.
		/// </summary>
		public static global::Array<double> laserArray;
		
		public static global::psm.geom.Point particleOffset;
		
	}
}
