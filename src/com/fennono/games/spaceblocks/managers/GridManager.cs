using Cell = global::com.fennono.games.spaceblocks.grid.Cell;
using CellType = global::com.fennono.games.spaceblocks.grid.CellType;
using Grid = global::com.fennono.games.spaceblocks.grid.Grid;
using Room = global::com.fennono.games.spaceblocks.grid.Room;
using Station = global::com.fennono.games.spaceblocks.grid.Station;
using LinkMap = global::haxe.ds.StringMap<object>;

namespace com.fennono.games.spaceblocks.managers {
	/// <summary>
	/// Station geometry: the direction table, links between cells, ownership of enemy cells,
	/// weapon range and the starting station built from a level.
	/// </summary>
	public class GridManager : global::haxe.lang.HxObject {
		static GridManager() {
			global::com.fennono.games.spaceblocks.managers.GridManager.init();
		}
		
		
		public static global::Array<object> directions;
		
		public static global::Array<object> resourceCellCache;
		
		/// <summary>
		/// Directions by index: N (y-1), E (x+1), S (y+1), W (x-1), as Cell.links are indexed.
		/// </summary>
		public static void init() {
			global::com.fennono.games.spaceblocks.managers.GridManager.directions = new global::Array<object>(new object[]{new CellPos(0, -1), new CellPos(1, 0), new CellPos(0, 1), new CellPos(-1, 0)});
			global::com.fennono.games.spaceblocks.managers.GridManager.resourceCellCache = null;
		}
		
		
		public static void buildResourceCellCache(Grid grid) {
			global::Array<object> cache = new global::Array<object>(new object[]{});
			for (int i = 0; i < grid.cellsOrdered.length; i++) {
				Cell cell = (Cell) grid.cellsOrdered[i];
				if (cell.type == CellType.resourceMaterial) {
					cache.push(cell);
				}
			}
			global::com.fennono.games.spaceblocks.managers.GridManager.resourceCellCache = cache;
		}
		
		
		public static void clearResourceCellCache() {
			global::com.fennono.games.spaceblocks.managers.GridManager.resourceCellCache = null;
		}
		
		
		public static string getKey(Cell one, Cell two) {
			return one.x + "," + one.y + ":" + two.x + "," + two.y;
		}
		
		
		static Cell neighbour(Grid grid, Grid space, Cell cell, int d) {
			CellPos dir = (CellPos) global::com.fennono.games.spaceblocks.managers.GridManager.directions[d];
			return grid.getUsingGridSpace(space, cell.x + dir.x, cell.y + dir.y);
		}
		
		
		/// <summary>
		/// Every outer side of a shape can be its door.
		/// </summary>
		public static void mergeAndMarkDoors(Room room) {
			for (int i = 0; i < room.cellsOrdered.length; i++) {
				Cell cell = (Cell) room.cellsOrdered[i];
				for (int d = 0; d < 4; d++) {
					cell.potentialDoors[d] = neighbour(room, room, cell, d) == null;
				}
			}
		}
		
		
		/// <summary>
		/// A preview (null or true) returns, without side effects, the links from room cells to
		/// the other cells of grid: a corridor must be on one side, except that a harvester links
		/// into resource fields. A link can be the room's door when the other side is an own cell
		/// that is no resource field. With false, the links to every neighbour in grid are applied
		/// (room, room: the shape's own cells).
		/// </summary>
		public static LinkMap makeLinks(Grid grid, Grid room, global::haxe.lang.Null<bool> preview) {
			bool isPreview = !preview.hasValue || preview.value;
			LinkMap links = new LinkMap();
			for (int i = 0; i < room.cellsOrdered.length; i++) {
				Cell one = (Cell) room.cellsOrdered[i];
				for (int d = 0; d < 4; d++) {
					Cell two = neighbour(grid, room, one, d);
					if (two == null) {
						continue;
					}
					bool resource = two.type == CellType.resourceMaterial;
					if (isPreview) {
						if (neighbour(room, room, one, d) != null || !one.potentialDoors[d] || ( resource ? one.type != CellType.harvester : ( one.type != CellType.floor && two.type != CellType.floor ) )) {
							continue;
						}
					}
					else {
						one.links[d] = true;
						two.links[( d + 2 ) % 4] = true;
					}
					// potentialEntrance, one, two; direction
					links.@set(getKey(one, two), new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{561780, 5544550, 5795212}), new global::Array<object>(new object[]{isPreview && !two.enemy && !resource, one, two}), new global::Array<int>(new int[]{272654911}), new global::Array<double>(new double[]{d})));
				}
			}
			return links;
		}
		
		
		/// <summary>
		/// Hands the enemy cell, its room and every enemy cell linked to them over to the player.
		/// </summary>
		public static void takeOwnership(Station station, Cell enemyCell) {
			global::Array<object> open = new global::Array<object>(new object[]{enemyCell});
			for (int q = 0; q < open.length; q++) {
				Cell cell = (Cell) open[q];
				if (!cell.enemy) {
					continue;
				}
				Room room = station.getRoom(cell.x, cell.y);
				global::Array<object> cells = ( room != null ) ? room.cellsOrdered : new global::Array<object>(new object[]{cell});
				for (int i = 0; i < cells.length; i++) {
					((Cell) cells[i]).enemy = false;
				}
				for (int i = 0; i < cells.length; i++) {
					Cell c = (Cell) cells[i];
					for (int d = 0; d < 4; d++) {
						Cell other = c.links[d] ? neighbour(station, station, c, d) : null;
						if (other != null && other.enemy) {
							open.push(other);
						}
					}
				}
				if (room != null) {
					room.takeOwnership();
				}
			}
			station.invalidate(true);
		}
		
		
		/// <summary>
		/// Cells within Settings.WEAPON_RANGE of a weapon room of the station or of extra, keyed
		/// "x,y" in station coordinates.
		/// </summary>
		public static LinkMap findWeaponCells(Station station, global::Array<object> extra) {
			LinkMap cells = new LinkMap();
			double range = global::com.fennono.games.spaceblocks.Settings.WEAPON_RANGE;
			int r = (int) global::System.Math.Ceiling(range);
			for (int k = 0; k < 2; k++) {
				global::Array<object> rooms = ( k == 0 ) ? station.rooms : extra;
				for (int i = 0; rooms != null && i < rooms.length; i++) {
					Room room = (Room) rooms[i];
					if (room.get_type() != CellType.weapon) {
						continue;
					}
					for (int j = 0; j < room.cellsOrdered.length; j++) {
						Cell cell = (Cell) room.cellsOrdered[j];
						for (int dx = -r; dx <= r; dx++) {
							for (int dy = -r; dy <= r; dy++) {
								int x = cell.x + room.offsetX - station.offsetX + dx;
								int y = cell.y + room.offsetY - station.offsetY + dy;
								if (( dx * dx + dy * dy ) <= range * range && !cells.exists(x + "," + y)) {
									cells.@set(x + "," + y, new CellPos(x, y));
								}
							}
						}
					}
				}
			}
			return cells;
		}
		
		
		/// <summary>
		/// Builds the starting station of a level around the grid origin (the level's centre).
		/// Rooms are completed before their cells turn enemy and before the map's links are
		/// applied, so completing them takes nothing over.
		/// </summary>
		public static void createStation(Station station, string level) {
			// Level codes: 0 empty, 1 core, 2 built corridor (the core's doorstep), 3 resource field, 4 enemy corridor, 10+u monolith holding Upgrade u.
			global::com.fennono.games.spaceblocks.LevelData data = new global::com.fennono.games.spaceblocks.LevelData(level);
			global::com.fennono.games.spaceblocks.grid.Core core = new global::com.fennono.games.spaceblocks.grid.Core();
			global::com.fennono.games.spaceblocks.grid.MonolithRoom[] monoliths = new global::com.fennono.games.spaceblocks.grid.MonolithRoom[8];
			for (int y = 0; y < data.height; y++) {
				for (int x = 0; x < data.width; x++) {
					int code = data.getValue(x, y);
					int sx = x - data.width / 2;
					int sy = y - data.height / 2;
					if (code == 1) {
						core.@set(sx, sy, new Cell(CellType.core), default(global::haxe.lang.Null<bool>));
					}
					else if (code >= 10) {
						if (monoliths[code - 10] == null) {
							monoliths[code - 10] = new global::com.fennono.games.spaceblocks.grid.MonolithRoom((global::com.fennono.games.spaceblocks.Upgrade) ( code - 10 ));
						}
						monoliths[code - 10].@set(sx, sy, new Cell(CellType.monolith), default(global::haxe.lang.Null<bool>));
					}
					else if (code == 3) {
						station.@set(sx, sy, new global::com.fennono.games.spaceblocks.grid.ResourceCell(), default(global::haxe.lang.Null<bool>));
					}
					else if (code == 2 || code == 4) {
						Cell floor = new Cell(CellType.floor);
						floor.constructed = true;
						floor.spawnProgress = 1;
						floor.enemy = code == 4;
						station.@set(sx, sy, floor, default(global::haxe.lang.Null<bool>));
					}
				}
			}
			mergeAndMarkDoors(core);
			makeLinks(core, core, new global::haxe.lang.Null<bool>(false, true));
			station.setCore(core);
			foreach (global::com.fennono.games.spaceblocks.grid.MonolithRoom monolith in monoliths) {
				if (monolith == null) {
					continue;
				}
				mergeAndMarkDoors(monolith);
				makeLinks(monolith, monolith, new global::haxe.lang.Null<bool>(false, true));
				// The entrance faces an enemy corridor, which is its doorstep.
				Cell entrance = (Cell) monolith.cellsOrdered[0];
				Cell doorstep = null;
				for (int i = 0; i < monolith.cellsOrdered.length; i++) {
					for (int d = 0; d < 4; d++) {
						Cell other = neighbour(station, monolith, (Cell) monolith.cellsOrdered[i], d);
						if (doorstep == null && other != null && other.enemy) {
							entrance = (Cell) monolith.cellsOrdered[i];
							doorstep = other;
						}
					}
				}
				station.add(monolith, entrance.getPosition(), ( doorstep != null ) ? doorstep.getPosition() : null, new LinkMap());
				for (int i = 0; i < monolith.cellsOrdered.length; i++) {
					((Cell) monolith.cellsOrdered[i]).enemy = true;
				}
			}
			// Corridors link to every neighbour of the same side except resource fields.
			for (int i = 0; i < station.cellsOrdered.length; i++) {
				Cell cell = (Cell) station.cellsOrdered[i];
				for (int d = 0; d < 4 && cell.type == CellType.floor; d++) {
					Cell other = neighbour(station, station, cell, d);
					if (other != null && other.type != CellType.resourceMaterial && other.enemy == cell.enemy) {
						cell.links[d] = true;
						other.links[( d + 2 ) % 4] = true;
						if (other.type == CellType.core) {
							core.setDoorstep(cell);
						}
					}
				}
			}
			station.postCreate();
			station.calcBounds();
			station.calcCenter();
			station.invalidate(true);
		}
		
		
	}
}
