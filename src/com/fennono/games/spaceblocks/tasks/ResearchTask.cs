/*
 * Drives a minion's research job: it chooses a fully built, active monolith room with space left
 * as home, moves the minion between random cells of that room, and adds a little module progress
 * on each arrival until the module reads 1, when recalculate is called. A laser cycle based on the
 * minion's age feeds get_laserProgress and get_laserWidth. update uses the same cycle to play the
 * research sound once per cycle while the minion is working in its home room. The __hx_ methods
 * expose these members to the haxe runtime's reflection by name hash, and unknown hashes fall back
 * to the base task.
 */
using System;
using haxe.lang;
namespace com.fennono.games.spaceblocks.tasks{
	public class ResearchTask : global::com.fennono.games.spaceblocks.tasks.BaseTask {
		public ResearchTask(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		public ResearchTask(global::com.fennono.games.spaceblocks.actors.Minion minion, global::com.fennono.games.spaceblocks.grid.Station station) : base(global::haxe.lang.EmptyObject.EMPTY) {
			global::com.fennono.games.spaceblocks.tasks.ResearchTask.__hx_ctor_com_fennono_games_spaceblocks_tasks_ResearchTask(this, minion, station);
		}
		
		
		public static void __hx_ctor_com_fennono_games_spaceblocks_tasks_ResearchTask(global::com.fennono.games.spaceblocks.tasks.ResearchTask __temp_me208, global::com.fennono.games.spaceblocks.actors.Minion minion, global::com.fennono.games.spaceblocks.grid.Station station) {
			global::com.fennono.games.spaceblocks.tasks.BaseTask.__hx_ctor_com_fennono_games_spaceblocks_tasks_BaseTask(__temp_me208, global::com.fennono.games.spaceblocks.tasks.TaskType.research, minion, station);
			// Starting as already triggered means no sound plays until laser progress has first
			// dropped to 0 and cleared this flag.
			__temp_me208.triggeredLaserSound = true;
		}
		
		
		public static new object __hx_createEmpty() {
			return new global::com.fennono.games.spaceblocks.tasks.ResearchTask(global::haxe.lang.EmptyObject.EMPTY);
		}
		
		
		public static new object __hx_create(global::Array arr) {
			return new global::com.fennono.games.spaceblocks.tasks.ResearchTask(((global::com.fennono.games.spaceblocks.actors.Minion) (arr[0]) ), ((global::com.fennono.games.spaceblocks.grid.Station) (arr[1]) ));
		}
		
		
		public override void update(double delta, global::haxe.lang.Null<bool> force) {
			// Turns the nullable force into a plain bool: a missing value becomes false, otherwise
			// its value is kept. The result is then passed on as a non-null value.
			object d = force.toDynamic();
			bool a;
			global::haxe.lang.Null<bool> b;
			b = default(global::haxe.lang.Null<bool>);
			b = b;
			a = ! (global::haxe.lang.Runtime.eq(d, b.toDynamic())) && force.value;
			base.update(delta, ((global::haxe.lang.Null<bool>) (new global::haxe.lang.Null<bool>(a, true)) ));
			// Progress is exactly 0 during the half of each cycle where the cosine is negative, so
			// this re-arms the sound once per cycle.
			if (this.get_laserProgress() == 0d) {
				this.triggeredLaserSound = false;
			}
			else {
				// This is the first frame of a new cycle with positive progress. The flag is set
				// even when the sound is skipped, so a minion away from its home room stays silent
				// for the rest of that cycle.
				if ((this.get_laserProgress() > 0d) && ( ! (this.triggeredLaserSound) )) {
					if ((this.minion.task.get_active() && this.minion.task.inHomeRoom)) {
						global::com.fennono.games.spaceblocks.managers.SoundManager.playPositional(global::com.fennono.games.spaceblocks.Sfx.minion_research, this.minion);
					}
					
					this.triggeredLaserSound = true;
				}
				
			}
			
			// inHomeRoom is recomputed only when the minion's cell differs from lastCell. A cell
			// belongs to the home room when homeRoom.get returns non-null for its coordinates;
			// with no home room the result is false.
			if ((this.minion.currentCell != this.lastCell)) {
				this.inHomeRoom = ((this.homeRoom != null) && ((this.homeRoom.get(this.minion.currentCell.x, this.minion.currentCell.y) != null)) );
			}
			
		}
		
		
		/// <summary>
		/// Returns -1 to reject a room, otherwise a score that favours emptier and nearer rooms.
		/// Rejected rooms are those still under construction, those whose entrance is an enemy,
		/// those not of monolith type (taken from the entrance cell, or from the first ordered cell
		/// when there is no entrance) and those whose module is inactive.
		/// </summary>
		public override double scoreHomeRoom(global::com.fennono.games.spaceblocks.grid.Room room) {
			if (( ! ((room.constructionProgress >= 1d)) )) {
				return -1d;
			}
			
			// A room without an entrance is not rejected here and goes on to the next test, which
			// handles the missing entrance.
			if (((room.entrance != null) && room.entrance.enemy)) {
				return -1d;
			}
			
			if (( ! (((room.entrance != null) ? room.entrance.type : ((global::com.fennono.games.spaceblocks.grid.Cell) (room.cellsOrdered[0]) ).type) == global::com.fennono.games.spaceblocks.grid.CellType.monolith) )) {
				return -1d;
			}
			
			if (( ! (room.module.get_active()) )) {
				return -1d;
			}
			
			// a starts at the station's minion count and loses one for each other minion whose
			// task already has this room as home, so a = count - other occupants.
			int a = this.station.minions.length;
			{
				int _g = 0;
				global::Array<object> _g1 = this.station.minions;
				while ((_g < _g1.length)) {
					global::com.fennono.games.spaceblocks.actors.Minion m = ( (( global::com.fennono.games.spaceblocks.actors.Minion) (_g1[_g]) ));
						_g++;
					if (((this.minion != m) && ((m.task.homeRoom == room)))) {
						a--;
					}
					
				}
				
			}
			
			// Rejects the room once three or more other minions call it home. With 5 minions and 2
			// others there, a = 3 > 2 passes; with 3 others, a = 2 fails.
			if (( ! ((a > (this.station.minions.length - 3))) )) {
				return -1d;
			}
			
			// Occupancy outweighs distance, and distance breaks ties. With 5 minions, 1 other
			// occupant and a measured distance of half maxDistance, the score is 4 + 1 - 0.5 =
			// 4.5.
			return ((double) (((a + 1) - (this.station.pathfinder.measure(this.minion.currentCell, room.entrance) / this.station.pathfinder.maxDistance))) );
		}
		
		
		/// <summary>
		/// Only the home room is accepted as a source, scoring 1; every other room gets -1, so
		/// source and home are the same room.
		/// </summary>
		public override double scoreSourceRoom(global::com.fennono.games.spaceblocks.grid.Room room) {
			if (( ! ((room == this.homeRoom)) )) {
				return -1d;
			}
			
			return 1d;
		}
		
		
		/// <summary>
		/// Each arrival adds 0.0056 to the home module's progress, which takes about 179 arrivals
		/// to go from 0 to 1. It then sends the minion to a random cell of the same room and calls
		/// recalculate once progress reads exactly 1.
		/// </summary>
		public override void arriveAtSource() {
			base.arriveAtSource();
			this.homeRoom.module.addProgress(0.0056);
			this.targetCell = this.homeRoom.getRandomCell();
			if ((this.homeRoom.module.get_progress() == 1d)) {
				this.recalculate();
			}
			
		}
		
		
		/// <summary>
		/// Runs the same steps as arriveAtSource, so progress grows on every arrival whichever leg
		/// the minion has just finished.
		/// </summary>
		public override void arriveAtHome() {
			base.arriveAtHome();
			this.homeRoom.module.addProgress(0.0056);
			this.targetCell = this.homeRoom.getRandomCell();
			if ((this.homeRoom.module.get_progress() == 1d)) {
				this.recalculate();
			}
			
		}
		
		
		/// <summary>
		/// Returns zero while cos(age * LASER_PERIOD) is negative, otherwise sin/2 + 0.5, which
		/// climbs from 0 to 1 over that half cycle. At age 0 it gives 0.5.
		/// </summary>
		public virtual double get_laserProgress() {
			if ((global::System.Math.Cos(( ((double) (this.minion.age) ) * global::com.fennono.games.spaceblocks.tasks.ResearchTask.LASER_PERIOD)) < 0d)) {
				return 0d;
			}
			 else {
				return (( global::System.Math.Sin(( ((double) (this.minion.age) ) * global::com.fennono.games.spaceblocks.tasks.ResearchTask.LASER_PERIOD)) ) / 2d) + 0.5;
			}
			
		}
		
		
		/// <summary>
		/// Peaks in the middle of the laser sweep: it is 4 times the distance of progress from the
		/// nearer end, capped at 1. Progress 0.1 or 0.9 gives 0.4, and anything from 0.25 to 0.75
		/// gives 1.
		/// </summary>
		public double get_laserWidth() {
			return global::System.Math.Min(1d, (( (( ((this.get_laserProgress()) < 0.5)? ((this.get_laserProgress())) : ((1d - (this.get_laserProgress()))) )) ) * 4d));
		}
		
		
		/// <summary>
		/// Reads the flags from minion.task, the same check update makes before playing the
		/// research sound.
		/// </summary>
		public bool get_isWorking() {
			return (this.minion.task.get_active() && this.minion.task.inHomeRoom);
		}
		
		
		/// <summary>
		/// Reflection setter: the two known hashes write triggeredLaserSound (converted with
		/// Runtime.toBool) and lastCell, and any other hash goes to the base task.
		/// </summary>
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
			switch (hash) {
				case 829229819:
				{
					this.triggeredLaserSound = ((bool) (global::haxe.lang.Runtime.toBool(value)) );
					return value;
				}
				
				
				case 1426471704:
				{
					this.lastCell = ((global::com.fennono.games.spaceblocks.grid.Cell) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(@field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Reflection getter: some hashes return values computed by get_laserProgress,
		/// get_laserWidth and get_isWorking, method names return a bound Closure, the two fields
		/// are returned directly, and everything else falls through to the base task.
		/// </summary>
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 1734765336:
				{
					return this.get_laserProgress();
				}
				
				
				case 415482299:
				{
					return this.get_laserWidth();
				}
				
				
				case 1714525374:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("get_isWorking"), 1714525374);
				}
				
				
				case 247024132:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("get_laserWidth"), 247024132);
				}
				
				
				case 1842771567:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("get_laserProgress"), 1842771567);
				}
				
				
				case 798222377:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("arriveAtHome"), 798222377);
				}
				
				
				case 364766565:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("arriveAtSource"), 364766565);
				}
				
				
				case 2118739592:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("scoreSourceRoom"), 2118739592);
				}
				
				
				case 238924108:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("scoreHomeRoom"), 238924108);
				}
				
				
				case 117802505:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("update"), 117802505);
				}
				
				
				case 617464039:
				{
					return this.get_isWorking();
				}
				
				
				case 829229819:
				{
					return this.triggeredLaserSound;
				}
				
				
				case 1426471704:
				{
					return this.lastCell;
				}
				
				
				default:
				{
					return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Double-typed reflection read; only the two laser values are served here.
		/// </summary>
		public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties) {
			switch (hash) {
				case 1734765336:
				{
					return this.get_laserProgress();
				}
				
				
				case 415482299:
				{
					return this.get_laserWidth();
				}
				
				
				default:
				{
					return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Getters are called directly, while the overridden methods that take arguments are routed
		/// through Runtime.slowCallField.
		/// </summary>
		public override object __hx_invokeField(string @field, int hash, global::Array dynargs) {
			switch (hash) {
				case 1714525374:
				{
					return this.get_isWorking();
				}
				
				
				case 247024132:
				{
					return this.get_laserWidth();
				}
				
				
				case 1842771567:
				{
					return this.get_laserProgress();
				}
				
				
				case 117802505:
				case 238924108:
				case 364766565:
				case 798222377:
				case 2118739592:
				{
					return global::haxe.lang.Runtime.slowCallField(this, @field, dynargs);
				}
				
				
				default:
				{
					return base.__hx_invokeField(@field, hash, dynargs);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Lists this class's reflectable names ahead of the base task's.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("isWorking");
			baseArr.push("laserWidth");
			baseArr.push("laserProgress");
			baseArr.push("triggeredLaserSound");
			baseArr.push("lastCell");
			base.__hx_getFields(baseArr);
		}
		
		
		/// <summary>
		/// Multiplies the minion's age to give the laser angle in radians. At 2.5, one full laser
		/// cycle lasts 2π/2.5, about 2.51 units of age.
		/// </summary>
		public static double LASER_PERIOD;
		
		/// <summary>
		/// update compares the minion's current cell with this cell before it recomputes
		/// inHomeRoom.
		/// </summary>
		public global::com.fennono.games.spaceblocks.grid.Cell lastCell;
		
		/// <summary>
		/// Set once the research sound has been handled for the current laser cycle, and cleared
		/// while laser progress is 0.
		/// </summary>
		public bool triggeredLaserSound;
		
		static ResearchTask() {
			global::com.fennono.games.spaceblocks.tasks.ResearchTask.LASER_PERIOD = 2.5;
		}
		
		
	}
}
