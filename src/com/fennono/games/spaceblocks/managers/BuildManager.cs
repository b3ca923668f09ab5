/*
 * Lets the player take a room from a RoomQueue, move and rotate it over the Station, check whether
 * it may be placed, and commit it, dispatching a BuildEvent after each change. The candidate lives
 * in room. preview() clones the station, merges a clone of the room into it and stores the
 * resulting link map in previewLinks, which get_canBuild and buildRoom then read; moveRoom
 * refreshes that map after each move. Selection of an already placed room is held in _selected and
 * changed through set_selected, which plays a sound, invalidates the station and announces
 * SELECTED_CHANGE. The __hx_ members give the haxe runtime name-based access to fields and
 * methods.
 */
using System;
using com.fennono.games.spaceblocks.events;
using com.fennono.games.spaceblocks.grid;
using com.fennono.games.spaceblocks.tasks;
using haxe.lang;
using psm.events;

namespace com.fennono.games.spaceblocks.managers{
	public class BuildManager : global::psm.events.EventDispatcher {
		/// <summary>
		/// This constructor skips the initialiser, so queue and station stay null and _lastRoomType
		/// is unset; __hx_createEmpty relies on it.
		/// </summary>
		public BuildManager(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		public BuildManager() : base(global::haxe.lang.EmptyObject.EMPTY) {
			global::com.fennono.games.spaceblocks.managers.BuildManager.__hx_ctor_com_fennono_games_spaceblocks_managers_BuildManager(this);
		}
		
		
		/// <summary>
		/// Shared initialisation for the public constructor: the EventDispatcher setup runs first,
		/// then the manager starts with no remembered room type, a new empty queue and a new
		/// Station.
		/// </summary>
		public static void __hx_ctor_com_fennono_games_spaceblocks_managers_BuildManager(global::com.fennono.games.spaceblocks.managers.BuildManager self){
			global::psm.events.EventDispatcher.__hx_ctor_psm_events_EventDispatcher(self);
			self._lastRoomType = global::com.fennono.games.spaceblocks.grid.CellType._null;
			self.queue = new global::com.fennono.games.spaceblocks.managers.RoomQueue();
			self.station = new global::com.fennono.games.spaceblocks.grid.Station();
		}
		
		
		public static object __hx_createEmpty() {
			return new global::com.fennono.games.spaceblocks.managers.BuildManager(global::haxe.lang.EmptyObject.EMPTY);
		}
		
		
		/// <summary>
		/// Ignores arr and always returns a fully initialised instance.
		/// </summary>
		public static object __hx_create(global::Array arr) {
			return new global::com.fennono.games.spaceblocks.managers.BuildManager();
		}
		
		
		/// <summary>
		/// Seven room types in a fixed order, filled once by the static constructor.
		/// </summary>
		public static global::Array<global::com.fennono.games.spaceblocks.grid.CellType> cellTypes;
		
		/// <summary>
		/// The candidate room being placed, or null when none is shown. showRoom takes it from
		/// queue, hideRoom hands it back, and buildRoom consumes it into the station.
		/// </summary>
		public global::com.fennono.games.spaceblocks.grid.Room room;
		
		public global::com.fennono.games.spaceblocks.grid.Station station;
		
		public global::com.fennono.games.spaceblocks.managers.RoomQueue queue;
		
		/// <summary>
		/// Links from the last preview, keyed by GridManager.getKey of a link's two cells. Null
		/// when there is no room or it overlaps the station, which makes get_canBuild return false.
		/// </summary>
		public global::haxe.ds.StringMap<object> previewLinks;
		
		/// <summary>
		/// The last non-_null type given to showRoom; a later showRoom(_null) reuses it so the
		/// newly drawn room keeps that type.
		/// </summary>
		public global::com.fennono.games.spaceblocks.grid.CellType _lastRoomType;
		
		/// <summary>
		/// Backing field for the selected placed room; write through set_selected so the sound,
		/// invalidation and event happen.
		/// </summary>
		public global::com.fennono.games.spaceblocks.grid.Room _selected;
		
		static BuildManager(){
			global::com.fennono.games.spaceblocks.managers.BuildManager.cellTypes = new global::Array<global::com.fennono.games.spaceblocks.grid.CellType>(new global::com.fennono.games.spaceblocks.grid.CellType[]{global::com.fennono.games.spaceblocks.grid.CellType.floor, global::com.fennono.games.spaceblocks.grid.CellType.harvester, global::com.fennono.games.spaceblocks.grid.CellType.reactor, global::com.fennono.games.spaceblocks.grid.CellType.garden, global::com.fennono.games.spaceblocks.grid.CellType.kitchen, global::com.fennono.games.spaceblocks.grid.CellType.weapon, global::com.fennono.games.spaceblocks.grid.CellType.barrack});
		}
		
		
		/// <summary>
		/// Asks the queue for shape 3 and subtracts 2 from its offsetX and 4 from its offsetY, e.g.
		/// offsets (10, 10) become (8, 6); the result is returned, not stored in room.
		/// </summary>
		public virtual global::com.fennono.games.spaceblocks.grid.Room getTutorialRoom() {
			global::com.fennono.games.spaceblocks.grid.Room tutorialRoom = this.queue.getRoomShape(3);
			int offsetX = tutorialRoom.offsetX;
			tutorialRoom.offsetX = ( offsetX - 2 );
			int offsetY = tutorialRoom.offsetY;
			tutorialRoom.offsetY = ( offsetY - 4 );
			return tutorialRoom;
			
		}
		
		
		/// <summary>
		/// Works on clones so the live station and room are left untouched. Merging the room clone
		/// into the station clone lets makeLinks find connections between the room's cells and
		/// existing cells. The default Null&lt;bool&gt; leaves that option unset.
		/// </summary>
		public virtual void preview() {
			if (( ( this.room == default(global::com.fennono.games.spaceblocks.grid.Room) ) || this.station.isOverlapping(this.room) )) {
				this.previewLinks = default(global::haxe.ds.StringMap<object>);
			}
			 else {
				global::com.fennono.games.spaceblocks.grid.Grid preview = ( (global::com.fennono.games.spaceblocks.grid.Grid) (this.station.clone()) );
				global::com.fennono.games.spaceblocks.grid.Grid test = this.room.clone();
				preview.merge(test);
				this.previewLinks = global::com.fennono.games.spaceblocks.managers.GridManager.makeLinks(preview, test, default(global::haxe.lang.Null<bool>));
			}
			
		}
		
		
		/// <summary>
		/// Clears the live station first, then drops the candidate and the selection; set_selected
		/// runs while the old station is still assigned. A non-null savedStation then replaces the
		/// station and is invalidated with true.
		/// </summary>
		public virtual void reset(global::com.fennono.games.spaceblocks.grid.Station savedStation) {
			this.station.clear();
			this.room = default(global::com.fennono.games.spaceblocks.grid.Room);
			this.set_selected(default(global::com.fennono.games.spaceblocks.grid.Room));
			if (( savedStation != default(global::com.fennono.games.spaceblocks.grid.Station) )) {
				this.station = savedStation;
				this.station.invalidate(true);
			}
			
			// The queue resets with true when there is no saved station or the saved one has zero
			// rooms, e.g. a fresh start, and with false when rooms were restored. QUEUE_RESET is
			// dispatched before ROOM_CHANGE.
			this.queue.reset(( (bool) (( ( savedStation == default(global::com.fennono.games.spaceblocks.grid.Station) ) || ( this.station.get_roomCount() == 0 ) )) ));
			this.dispatchEvent(new global::com.fennono.games.spaceblocks.events.BuildEvent(global::com.fennono.games.spaceblocks.events.BuildEvent.QUEUE_RESET));
			this.dispatchEvent(new global::com.fennono.games.spaceblocks.events.BuildEvent(global::com.fennono.games.spaceblocks.events.BuildEvent.ROOM_CHANGE));
		}
		
		
		/// <summary>
		/// Does nothing when no room is shown; otherwise gives the room back to the queue, clears
		/// it and invalidates the station with false.
		/// </summary>
		public virtual void hideRoom() {
			if (( this.room == default(global::com.fennono.games.spaceblocks.grid.Room) )) {
				return;
			}
			
			this.queue.returnRoom(this.room);
			this.room = default(global::com.fennono.games.spaceblocks.grid.Room);
			this.station.invalidate(false);
			this.dispatchEvent(new global::com.fennono.games.spaceblocks.events.BuildEvent(global::com.fennono.games.spaceblocks.events.BuildEvent.ROOM_CHANGE));
		}
		
		
		/// <summary>
		/// Offsets are absolute positions, not deltas. preview runs before the event so listeners
		/// and get_canBuild see links for the new spot.
		/// </summary>
		public virtual void moveRoom(int offsetX, int offsetY) {
			this.room.offsetX = offsetX;
			this.room.offsetY = offsetY;
			this.preview();
			global::com.fennono.games.spaceblocks.managers.SoundManager.play(global::com.fennono.games.spaceblocks.Sfx.room_move, default(global::haxe.lang.Null<double>), default(global::haxe.lang.Null<double>));
			this.dispatchEvent(new global::com.fennono.games.spaceblocks.events.BuildEvent(global::com.fennono.games.spaceblocks.events.BuildEvent.ROOM_MOVE));
		}
		
		
		/// <summary>
		/// Rotates the candidate in place and invalidates the station; does nothing without a
		/// candidate.
		/// </summary>
		public virtual void rotateRoom() {
			if (( this.room == default(global::com.fennono.games.spaceblocks.grid.Room) )) {
				return;
			}
			
			this.room.rotate();
			this.station.invalidate(false);
			global::com.fennono.games.spaceblocks.managers.SoundManager.play(global::com.fennono.games.spaceblocks.Sfx.room_rotate, default(global::haxe.lang.Null<double>), default(global::haxe.lang.Null<double>));
			this.dispatchEvent(new global::com.fennono.games.spaceblocks.events.BuildEvent(global::com.fennono.games.spaceblocks.events.BuildEvent.ROOM_MOVE));
		}
		
		
		/// <summary>
		/// Plays the invalid sound and returns when get_canBuild is false. get_canBuild only
		/// returns true after finding a link marked potentialEntrance, so the first loop below
		/// finds one and preview is non-null when station.add reads it.
		/// </summary>
		public virtual void buildRoom() {
			if (( !(this.get_canBuild()) )) {
				global::com.fennono.games.spaceblocks.managers.SoundManager.play(global::com.fennono.games.spaceblocks.Sfx.room_place_invalid, default(global::haxe.lang.Null<double>), default(global::haxe.lang.Null<double>));
				return;
			}
			
			// Takes the first link with potentialEntrance true, in the map's iteration order. The
			// positions of its two cells are passed to station.add as the entrance.
			global::haxe.lang.Function entranceSource = new global::com.fennono.games.spaceblocks.managers.BuildRoomEntranceIterator(new global::Array<object>(new object[]{this.previewLinks}));
			object entranceIt = entranceSource.__hx_invoke0_o();
			object preview = default(object);
			// The iterator is driven by name through Runtime.callField for hasNext and next, as
			// untyped haxe iterators are.
			while (((bool) (global::haxe.lang.Runtime.callField(entranceIt, "hasNext", 407283053, ((global::Array) (default(global::Array)) ))) )) {
				object link = global::haxe.lang.Runtime.callField(entranceIt, "next", 1224901875, default(global::Array));
				bool isEntrance = ((bool) (global::haxe.lang.Runtime.getField(link, "potentialEntrance", 561780, true)) );
				if (( !(isEntrance) )) {
					continue;
				}
				
				preview = link;
				break;
			}
			
			// Second pass over the same map: every link whose second cell is resourceMaterial is
			// removed by its getKey key, so station.add receives none of those links.
			global::haxe.lang.Function linkSource = new global::com.fennono.games.spaceblocks.managers.BuildRoomLinkIterator(new global::Array<object>(new object[]{this.previewLinks}));
			object linkIt = linkSource.__hx_invoke0_o();
			while (((bool) (global::haxe.lang.Runtime.callField(linkIt, "hasNext", 407283053, ((global::Array) (default(global::Array)) ))) )) {
				object link = global::haxe.lang.Runtime.callField(linkIt, "next", 1224901875, default(global::Array));
				if (( ( (global::com.fennono.games.spaceblocks.grid.Cell) (global::haxe.lang.Runtime.getField(link, "two", 5795212, true)) ).type == global::com.fennono.games.spaceblocks.grid.CellType.resourceMaterial )) {
					this.previewLinks.remove(global::com.fennono.games.spaceblocks.managers.GridManager.getKey(((global::com.fennono.games.spaceblocks.grid.Cell) (global::haxe.lang.Runtime.getField(link, "one", 5544550, true)) ), ((global::com.fennono.games.spaceblocks.grid.Cell) (global::haxe.lang.Runtime.getField(link, "two", 5795212, true)) )));
				}
				
			}
			
			// Commit order: the room joins the station with the entrance positions and the pruned
			// links, and the center is recomputed. The candidate and links are then cleared before
			// queue.next advances the queue.
			this.station.add(this.room, ((global::com.fennono.games.spaceblocks.grid.Cell) (global::haxe.lang.Runtime.getField(preview, "one", 5544550, true)) ).getPosition(), ((global::com.fennono.games.spaceblocks.grid.Cell) (global::haxe.lang.Runtime.getField(preview, "two", 5795212, true)) ).getPosition(), this.previewLinks);
			this.station.calcCenter();
			this.room = default(global::com.fennono.games.spaceblocks.grid.Room);
			this.previewLinks = default(global::haxe.ds.StringMap<object>);
			this.queue.next();
			global::com.fennono.games.spaceblocks.managers.SoundManager.play(global::com.fennono.games.spaceblocks.Sfx.room_place, default(global::haxe.lang.Null<double>), default(global::haxe.lang.Null<double>));
			// QUEUE_NEXT goes out before ROOM_CHANGE, so listeners see the advanced queue before
			// the now empty candidate.
			this.dispatchEvent(new global::com.fennono.games.spaceblocks.events.BuildEvent(global::com.fennono.games.spaceblocks.events.BuildEvent.QUEUE_NEXT));
			this.dispatchEvent(new global::com.fennono.games.spaceblocks.events.BuildEvent(global::com.fennono.games.spaceblocks.events.BuildEvent.ROOM_CHANGE));
		}
		
		
		/// <summary>
		/// Returns early when the station is not alive, or when a room is already shown and no type
		/// is given. A room is drawn from the queue only when none is shown, so a call with a type
		/// while a room is shown retypes that same room. For example, showRoom(kitchen),
		/// hideRoom(), showRoom(_null) draws a fresh room and types it kitchen through
		/// _lastRoomType.
		/// </summary>
		public virtual void showRoom(global::com.fennono.games.spaceblocks.grid.CellType roomType) {
			if (( !(this.station.get_alive()) )) {
				return;
			}
			
			if (( ( this.room != default(global::com.fennono.games.spaceblocks.grid.Room) ) && ( roomType == global::com.fennono.games.spaceblocks.grid.CellType._null ) )) {
				return;
			}
			
			if (( this.room == default(global::com.fennono.games.spaceblocks.grid.Room) )) {
				this.room = this.queue.getRoom();
			}
			
			if (( roomType != global::com.fennono.games.spaceblocks.grid.CellType._null )) {
				this._lastRoomType = roomType;
			}
			
			// Runs on every call that gets this far, even while _lastRoomType still holds _null
			// from construction.
			this.room.setType(this._lastRoomType);
			this.station.invalidate(false);
			// Showing a candidate clears any selection of a placed room.
			this.set_selected(default(global::com.fennono.games.spaceblocks.grid.Room));
			this.dispatchEvent(new global::com.fennono.games.spaceblocks.events.BuildEvent(global::com.fennono.games.spaceblocks.events.BuildEvent.ROOM_CHANGE));
		}
		
		
		/// <summary>
		/// Clears the selection only when the selected room is floor and its constructionProgress
		/// has reached 1.0; e.g. 0.99 keeps it selected, and any other type stays selected. UPDATE
		/// is dispatched on every call.
		/// </summary>
		public virtual void afterValidationUpdate() {
			bool isFloor = false;
			bool isComplete = false;
			bool hasSelection = !(( this.get_selected() == default(global::com.fennono.games.spaceblocks.grid.Room) ));
			if (hasSelection) {
				global::com.fennono.games.spaceblocks.grid.CellType selectedType = global::com.fennono.games.spaceblocks.grid.CellType._null;
				global::com.fennono.games.spaceblocks.grid.Room t = this.get_selected();
				// A room's type is its entrance cell's type, or the type of its first ordered cell
				// when it has no entrance; get_canBuild uses the same rule.
				selectedType = ( ( t.entrance != default(global::com.fennono.games.spaceblocks.grid.Cell) ) ? t.entrance.type : ( (global::com.fennono.games.spaceblocks.grid.Cell) (t.cellsOrdered[0]) ).type );
				isFloor = ( selectedType == global::com.fennono.games.spaceblocks.grid.CellType.floor );
				if (isFloor) {
					isComplete = ( this.get_selected().constructionProgress >= 1.0 );
				}
				
			}
			
			if (( ( hasSelection && isFloor ) && isComplete )) {
				this.set_selected(default(global::com.fennono.games.spaceblocks.grid.Room));
			}
			
			this.dispatchEvent(new global::com.fennono.games.spaceblocks.events.BuildEvent(global::com.fennono.games.spaceblocks.events.BuildEvent.UPDATE));
		}
		
		
		/// <summary>
		/// Sets constructionPriority to 0 on every room in station.rooms, then to 2 on the chosen
		/// room, so no other room in the station keeps a nonzero priority.
		/// </summary>
		public virtual void prioritize(global::com.fennono.games.spaceblocks.grid.Room selected) {
			int roomIndex = 0;
			global::Array<object> rooms = this.station.rooms;
			while (( roomIndex < rooms.length )) {
				global::com.fennono.games.spaceblocks.grid.Room room = ( (global::com.fennono.games.spaceblocks.grid.Room) (rooms[roomIndex]) );
				 ++ roomIndex;
				room.constructionPriority = 0;
			}
			
			selected.constructionPriority = 2;
			int minionIndex = 0;
			global::Array<object> minions = this.station.minions;
			while (( minionIndex < minions.length )) {
				global::com.fennono.games.spaceblocks.actors.Minion minion = ( (global::com.fennono.games.spaceblocks.actors.Minion) (minions[minionIndex]) );
				 ++ minionIndex;
				// Only minions whose current task is construction recalculate against the new
				// priorities; other tasks are left as they are.
				if (( minion.task.type == global::com.fennono.games.spaceblocks.tasks.TaskType.construction )) {
					minion.task.recalculate();
				}
				
			}
			
			global::com.fennono.games.spaceblocks.managers.SoundManager.play(global::com.fennono.games.spaceblocks.Sfx.room_prioritize, default(global::haxe.lang.Null<double>), default(global::haxe.lang.Null<double>));
			this.station.invalidate(false);
		}
		
		
		/// <summary>
		/// The cancel sound plays even when hideRoom found no room and did nothing.
		/// </summary>
		public virtual void cancelRoom() {
			this.hideRoom();
			global::com.fennono.games.spaceblocks.managers.SoundManager.play(global::com.fennono.games.spaceblocks.Sfx.room_place_cancel, default(global::haxe.lang.Null<double>), default(global::haxe.lang.Null<double>));
		}
		
		
		/// <summary>
		/// The room goes back to the queue and off the station while it is still selected, and only
		/// then is the selection cleared. QUEUE_RESET is dispatched here; set_selected adds
		/// SELECTED_CHANGE when a selection existed.
		/// </summary>
		public virtual void removeRoom() {
			this.queue.returnRoom(this.get_selected());
			this.station.remove(this.get_selected());
			this.set_selected(default(global::com.fennono.games.spaceblocks.grid.Room));
			this.dispatchEvent(new global::com.fennono.games.spaceblocks.events.BuildEvent(global::com.fennono.games.spaceblocks.events.BuildEvent.QUEUE_RESET));
		}
		
		
		public virtual global::com.fennono.games.spaceblocks.grid.Room get_selected() {
			return this._selected;
		}
		
		
		/// <summary>
		/// A dead station forces the value to null. Setting the same room again returns early with
		/// no invalidation, sound or event. Otherwise the station is invalidated, the select sound
		/// plays only for a non-null room, and SELECTED_CHANGE fires for both selecting and
		/// clearing.
		/// </summary>
		public virtual global::com.fennono.games.spaceblocks.grid.Room set_selected(global::com.fennono.games.spaceblocks.grid.Room value) {
			if (( !(this.station.get_alive()) )) {
				value = default(global::com.fennono.games.spaceblocks.grid.Room);
			}
			
			if (( this._selected == value )) {
				return this._selected;
			}
			
			this._selected = value;
			this.station.invalidate(false);
			if (( this._selected != default(global::com.fennono.games.spaceblocks.grid.Room) )) {
				global::com.fennono.games.spaceblocks.managers.SoundManager.play(global::com.fennono.games.spaceblocks.Sfx.room_select, default(global::haxe.lang.Null<double>), default(global::haxe.lang.Null<double>));
			}
			
			this.dispatchEvent(new global::com.fennono.games.spaceblocks.events.BuildEvent(global::com.fennono.games.spaceblocks.events.BuildEvent.SELECTED_CHANGE));
			return this._selected;
		}
		
		
		/// <summary>
		/// Rules are checked in order, and the first one that fails returns false: a candidate
		/// exists, a preview exists, and it does not overlap the station. A harvester must link to
		/// a resourceMaterial cell. A weapon may not cover a cell listed in
		/// station.weaponRangeCells. At least one preview link must be a potential entrance.
		/// </summary>
		public virtual bool get_canBuild() {
			if (( this.room == default(global::com.fennono.games.spaceblocks.grid.Room) )) {
				return false;
			}
			
			if (( this.previewLinks == default(global::haxe.ds.StringMap<object>) )) {
				return false;
			}
			
			// Overlap is tested against the room's current position, independent of the stored
			// links.
			if (this.station.isOverlapping(this.room)) {
				return false;
			}
			
			global::com.fennono.games.spaceblocks.grid.CellType entranceType = global::com.fennono.games.spaceblocks.grid.CellType._null;
			global::com.fennono.games.spaceblocks.grid.Room t = this.room;
			entranceType = ( ( t.entrance != default(global::com.fennono.games.spaceblocks.grid.Cell) ) ? t.entrance.type : ( (global::com.fennono.games.spaceblocks.grid.Cell) (t.cellsOrdered[0]) ).type );
			if (( entranceType == global::com.fennono.games.spaceblocks.grid.CellType.harvester )) {
				bool touchesResource = false;
				global::haxe.lang.Function resourceSource = new global::com.fennono.games.spaceblocks.managers.CanBuildResourceIterator(new global::Array<object>(new object[]{this.previewLinks}));
				object preview = resourceSource.__hx_invoke0_o();
				while (((bool) (global::haxe.lang.Runtime.callField(preview, "hasNext", 407283053, ((global::Array) (default(global::Array)) ))) )) {
					object link = global::haxe.lang.Runtime.callField(preview, "next", 1224901875, default(global::Array));
					if (( ( (global::com.fennono.games.spaceblocks.grid.Cell) (global::haxe.lang.Runtime.getField(link, "two", 5795212, true)) ).type == global::com.fennono.games.spaceblocks.grid.CellType.resourceMaterial )) {
						touchesResource = true;
						break;
					}
					
				}
				
				if (( !(touchesResource) )) {
					return false;
				}
				
			}
			
			global::com.fennono.games.spaceblocks.grid.CellType entranceType1 = global::com.fennono.games.spaceblocks.grid.CellType._null;
			global::com.fennono.games.spaceblocks.grid.Room t1 = this.room;
			entranceType1 = ( ( t1.entrance != default(global::com.fennono.games.spaceblocks.grid.Cell) ) ? t1.entrance.type : ( (global::com.fennono.games.spaceblocks.grid.Cell) (t1.cellsOrdered[0]) ).type );
			if (( entranceType1 == global::com.fennono.games.spaceblocks.grid.CellType.weapon )) {
				// Each room cell is shifted by the room offsets into station coordinates and
				// compared with every range entry. For example, cell (1, 2) with offsets (5, 3)
				// matches a range cell at (6, 5). A new iterator is made for each cell because the
				// previous one is used up.
				int cellIndex = 0;
				global::Array<object> cells = this.room.cellsOrdered;
				while (( cellIndex < cells.length )) {
					global::com.fennono.games.spaceblocks.grid.Cell cell = ( (global::com.fennono.games.spaceblocks.grid.Cell) (cells[cellIndex]) );
					 ++ cellIndex;
					global::haxe.lang.Function rangeSource = new global::com.fennono.games.spaceblocks.managers.CanBuildRangeIterator(new global::Array<object>(new object[]{this.station.weaponRangeCells}));
					object rangeIt = rangeSource.__hx_invoke0_o();
					while (((bool) (global::haxe.lang.Runtime.callField(rangeIt, "hasNext", 407283053, ((global::Array) (default(global::Array)) ))) )) {
						global::com.fennono.games.spaceblocks.managers.CellPos rangeCell = ( (global::com.fennono.games.spaceblocks.managers.CellPos) (global::haxe.lang.Runtime.callField(rangeIt, "next", 1224901875, default(global::Array))) );
						if (( ( rangeCell.x == ( cell.x + this.room.offsetX ) ) && ( rangeCell.y == ( this.room.offsetY + cell.y ) ) )) {
							return false;
						}
						
					}
					
				}
				
			}
			
			// Returns true on the first potential entrance; buildRoom relies on this to find its
			// entrance link.
			global::haxe.lang.Function entranceSource = new global::com.fennono.games.spaceblocks.managers.CanBuildEntranceIterator(new global::Array<object>(new object[]{this.previewLinks}));
			object entranceIt = entranceSource.__hx_invoke0_o();
			while (((bool) (global::haxe.lang.Runtime.callField(entranceIt, "hasNext", 407283053, ((global::Array) (default(global::Array)) ))) )) {
				object preview3 = global::haxe.lang.Runtime.callField(entranceIt, "next", 1224901875, default(global::Array));
				if (((bool) (global::haxe.lang.Runtime.getField(preview3, "potentialEntrance", 561780, true)) )) {
					return true;
				}
				
			}
			
			return false;
		}
		
		
		/// <summary>
		/// Dynamic writes by field hash. The case that calls set_selected keeps its side effects,
		/// while the case that writes _selected skips them. Unknown hashes go to EventDispatcher.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			switch (hash) {
				case 829237851:
				{
					this.set_selected(((global::com.fennono.games.spaceblocks.grid.Room) (value) ));
					return value;
				}
				
				
				case 2030248378:
				{
					this._selected = ((global::com.fennono.games.spaceblocks.grid.Room) (value) );
					return value;
				}
				
				
				case 544363978:
				{
					this._lastRoomType = ( (global::com.fennono.games.spaceblocks.grid.CellType) (value) );
					return value;
				}
				
				
				case 969102865:
				{
					// The value arrives as an untyped StringMap and is cast to StringMap<object>.
					this.previewLinks = ((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (value) ))) );
					return value;
				}
				
				
				case 1575652753:
				{
					this.queue = ((global::com.fennono.games.spaceblocks.managers.RoomQueue) (value) );
					return value;
				}
				
				
				case 912606836:
				{
					this.station = ((global::com.fennono.games.spaceblocks.grid.Station) (value) );
					return value;
				}
				
				
				case 1269755419:
				{
					this.room = ((global::com.fennono.games.spaceblocks.grid.Room) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Method hashes return a Closure bound to this instance; field and property hashes return
		/// current values. canBuild runs the full get_canBuild check on every read.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 1587007751:
				{
					return new global::haxe.lang.Closure(this, "get_canBuild", 1587007751);
				}
				
				
				case 2071986648:
				{
					return new global::haxe.lang.Closure(this, "set_selected", 2071986648);
				}
				
				
				case 1720114788:
				{
					return new global::haxe.lang.Closure(this, "get_selected", 1720114788);
				}
				
				
				case 1221470335:
				{
					return new global::haxe.lang.Closure(this, "removeRoom", 1221470335);
				}
				
				
				case 983125173:
				{
					return new global::haxe.lang.Closure(this, "cancelRoom", 983125173);
				}
				
				
				case 1683186431:
				{
					return new global::haxe.lang.Closure(this, "prioritize", 1683186431);
				}
				
				
				case 622047582:
				{
					return new global::haxe.lang.Closure(this, "afterValidationUpdate", 622047582);
				}
				
				
				case 859156920:
				{
					return new global::haxe.lang.Closure(this, "showRoom", 859156920);
				}
				
				
				case 1810572393:
				{
					return new global::haxe.lang.Closure(this, "buildRoom", 1810572393);
				}
				
				
				case 62532118:
				{
					return new global::haxe.lang.Closure(this, "rotateRoom", 62532118);
				}
				
				
				case 1852201420:
				{
					return new global::haxe.lang.Closure(this, "moveRoom", 1852201420);
				}
				
				
				case 612161533:
				{
					return new global::haxe.lang.Closure(this, "hideRoom", 612161533);
				}
				
				
				case 1724402127:
				{
					return new global::haxe.lang.Closure(this, "reset", 1724402127);
				}
				
				
				case 1004199944:
				{
					return new global::haxe.lang.Closure(this, "preview", 1004199944);
				}
				
				
				case 552281743:
				{
					return new global::haxe.lang.Closure(this, "getTutorialRoom", 552281743);
				}
				
				
				case 696130814:
				{
					return this.get_canBuild();
				}
				
				
				case 829237851:
				{
					return this.get_selected();
				}
				
				
				case 2030248378:
				{
					return this._selected;
				}
				
				
				case 544363978:
				{
					return this._lastRoomType;
				}
				
				
				case 969102865:
				{
					return this.previewLinks;
				}
				
				
				case 1575652753:
				{
					return this.queue;
				}
				
				
				case 912606836:
				{
					return this.station;
				}
				
				
				case 1269755419:
				{
					return this.room;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Calls methods by hash with arguments taken from dynargs; moveRoom's two arguments are
		/// converted with Runtime.toInt. Void methods break and fall through to return null, while
		/// getters and getTutorialRoom return their result.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::Array dynargs) {
			switch (hash) {
				case 1587007751:
				{
					return this.get_canBuild();
				}
				
				
				case 2071986648:
				{
					return this.set_selected(((global::com.fennono.games.spaceblocks.grid.Room) (dynargs[0]) ));
				}
				
				
				case 1720114788:
				{
					return this.get_selected();
				}
				
				
				case 1221470335:
				{
					this.removeRoom();
					break;
				}
				
				
				case 983125173:
				{
					this.cancelRoom();
					break;
				}
				
				
				case 1683186431:
				{
					this.prioritize(((global::com.fennono.games.spaceblocks.grid.Room) (dynargs[0]) ));
					break;
				}
				
				
				case 622047582:
				{
					this.afterValidationUpdate();
					break;
				}
				
				
				case 859156920:
				{
					this.showRoom(((global::com.fennono.games.spaceblocks.grid.CellType) (dynargs[0]) ));
					break;
				}
				
				
				case 1810572393:
				{
					this.buildRoom();
					break;
				}
				
				
				case 62532118:
				{
					this.rotateRoom();
					break;
				}
				
				
				case 1852201420:
				{
					this.moveRoom(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ), ((int) (global::haxe.lang.Runtime.toInt(dynargs[1])) ));
					break;
				}
				
				
				case 612161533:
				{
					this.hideRoom();
					break;
				}
				
				
				case 1724402127:
				{
					this.reset(((global::com.fennono.games.spaceblocks.grid.Station) (dynargs[0]) ));
					break;
				}
				
				
				case 1004199944:
				{
					this.preview();
					break;
				}
				
				
				case 552281743:
				{
					return this.getTutorialRoom();
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			return default(object);
		}
		
		
		/// <summary>
		/// Adds this class's field and property names for reflection, then the base class's names.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("canBuild");
			baseArr.push("selected");
			baseArr.push("_selected");
			baseArr.push("_lastRoomType");
			baseArr.push("previewLinks");
			baseArr.push("queue");
			baseArr.push("station");
			baseArr.push("room");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
	}
}


namespace com.fennono.games.spaceblocks.managers{
/// <summary>
/// Function object whose zero-argument invocation returns an iterator over the values of the
/// StringMap in the first slot of its array; buildRoom uses it to find the entrance link.
/// </summary>
public class BuildRoomEntranceIterator : global::haxe.lang.Function {
	public BuildRoomEntranceIterator(global::Array<object> _e) : base(0, 0) {
		this._e = _e;
	}
	
	
	public global::Array<object> _e;
	
	public override object __hx_invoke0_o() {
		return ((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (this._e[0]) ))) ).iterator();
	}
	
	
}

}


namespace com.fennono.games.spaceblocks.managers{

/// <summary>
/// Same pattern; buildRoom uses it for the pass that prunes resourceMaterial links.
/// </summary>
public class BuildRoomLinkIterator : global::haxe.lang.Function {
	public BuildRoomLinkIterator(global::Array<object> _e1) : base(0, 0) {
		this._e1 = _e1;
	}
	
	
	public global::Array<object> _e1;
	
	public override object __hx_invoke0_o() {
		return ((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (this._e1[0]) ))) ).iterator();
	}
	
	
}

}


namespace com.fennono.games.spaceblocks.managers{

/// <summary>
/// Same pattern; get_canBuild uses it to look for a resourceMaterial link when placing a harvester.
/// </summary>
public class CanBuildResourceIterator : global::haxe.lang.Function {
	public CanBuildResourceIterator(global::Array<object> _e) : base(0, 0) {
		this._e = _e;
	}
	
	
	public global::Array<object> _e;
	
	public override object __hx_invoke0_o() {
		return ((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (this._e[0]) ))) ).iterator();
	}
	
	
}

}


namespace com.fennono.games.spaceblocks.managers{

/// <summary>
/// Same pattern; get_canBuild passes it station.weaponRangeCells, which is cast to StringMap here
/// and whose values are read as CellPos.
/// </summary>
public class CanBuildRangeIterator : global::haxe.lang.Function {
	public CanBuildRangeIterator(global::Array<object> _e1) : base(0, 0) {
		this._e1 = _e1;
	}
	
	
	public global::Array<object> _e1;
	
	public override object __hx_invoke0_o() {
		return ((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (this._e1[0]) ))) ).iterator();
	}
	
	
}

}


namespace com.fennono.games.spaceblocks.managers{

/// <summary>
/// Same pattern; get_canBuild uses it for its final potential-entrance scan.
/// </summary>
public class CanBuildEntranceIterator : global::haxe.lang.Function {
	public CanBuildEntranceIterator(global::Array<object> _e2) : base(0, 0) {
		this._e2 = _e2;
	}
	
	
	public global::Array<object> _e2;
	
	public override object __hx_invoke0_o() {
		return ((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (this._e2[0]) ))) ).iterator();
	}
	
	
}

}
