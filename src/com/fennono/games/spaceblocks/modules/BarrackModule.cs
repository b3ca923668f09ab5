/*
 * Runs a barrack room that breeds one minion at a time from food. After each five units of update
 * time, countMinions surveys every finished barrack room on the station. A barrack starts
 * producing only if two conditions hold: the station is below a cap of two plus two per barrack,
 * and no barrack has started fewer minions than this one, which spreads production across
 * barracks. Starting production raises the room's food limit from 0 to 2. Once hasResources sees
 * at least 2 units, canProgress lets the base update advance at 0.25 per unit of delta.
 * completeProgress then spawns the minion, removes the food, closes the limit and surveys again.
 * The four fields are saved, restored and exposed by name through the dynamic accessors.
 */
using System;
using com.fennono.games.spaceblocks.grid;
using com.fennono.games.spaceblocks.actors;
using haxe.lang;
namespace com.fennono.games.spaceblocks.modules
{
	public class BarrackModule : global::com.fennono.games.spaceblocks.modules.ModuleBase
	{
		
		public BarrackModule(com.fennono.games.spaceblocks.grid.Room room) : base(global::haxe.lang.EmptyObject.EMPTY) {
			global::com.fennono.games.spaceblocks.modules.BarrackModule.__hx_ctor_com_fennono_games_spaceblocks_modules_BarrackModule(this, room);
		}
		
		
		/// <summary>
		/// Passes Resource._null as the produced resource, so the base completion adds nothing. The
		/// food limit starts at 0 and is raised to 2 only when countMinions starts a production. A
		/// cooldown of 0 makes the first update with a positive delta run the survey.
		/// </summary>
		public static void __hx_ctor_com_fennono_games_spaceblocks_modules_BarrackModule(com.fennono.games.spaceblocks.modules.BarrackModule __temp_me176, com.fennono.games.spaceblocks.grid.Room room) {
			global::com.fennono.games.spaceblocks.modules.ModuleBase.__hx_ctor_com_fennono_games_spaceblocks_modules_ModuleBase(__temp_me176, room, Resource._null);
			__temp_me176.producingMinion = false;
			__temp_me176.countCooldown = ((double) (0) );
			__temp_me176._room.inventory.setMax(Resource.food, new global::haxe.lang.Null<int>(((int) (0) ), true));
		}
		
		
		/// <summary>
		/// Builds an instance whose constructor body does nothing, leaving every field at its
		/// default until deserialize fills it.
		/// </summary>
		public static new object __hx_createEmpty() {
			return new global::com.fennono.games.spaceblocks.modules.BarrackModule(global::haxe.lang.EmptyObject.EMPTY);
		}
		
		
		/// <summary>
		/// Rebuilds through the full constructor; the first array element must be the Room.
		/// </summary>
		public static new object __hx_create(global::Array arr) {
			return new global::com.fennono.games.spaceblocks.modules.BarrackModule(((global::com.fennono.games.spaceblocks.grid.Room) (arr[0]) ));
		}
		
		
		public BarrackModule(global::haxe.lang.EmptyObject empty) : base(empty) {
		}
		
		
		/// <summary>
		/// The cooldown is reset first, so the survey runs again five units later even when it
		/// returns early. A barrack that is already producing keeps its state and skips the survey.
		/// </summary>
		public virtual void countMinions() {
			this.countCooldown = ((double) (5) );
			if (this.producingMinion) {
				return;
			}
			
			// Counts barracks that are mid-production, so minions still being made count against
			// the cap.
			int minionsProduced = 0;
			// Starts high so the first barrack found replaces it; if no barrack is found it stays
			// at 100000 and the fairness check below passes.
			int lowestCount = 100000;
			// Rebuilt on each survey; getMaxMinions reads it, so the cap reflects the latest
			// survey.
			this.numBarracks = 0;
			int roomIndex = 0;
			global::Array<object> rooms = this._room.station.rooms;
			while (( roomIndex < rooms.length )) {
				global::com.fennono.games.spaceblocks.grid.Room room = ((global::com.fennono.games.spaceblocks.grid.Room) (rooms[roomIndex]) );
				 ++ roomIndex;
				// Rooms still under construction are skipped; a room counts as finished only at 1
				// or more.
				if (( ! (( room.constructionProgress >= 1 )) )) {
					continue;
				}
				
				// A room's type is read from its entrance cell, or from its first ordered cell
				// when it has no entrance.
				if (( ( room.entrance != null ? ((int) (room.entrance.type) ) : ((int) (((global::com.fennono.games.spaceblocks.grid.Cell) (room.cellsOrdered[0]) ).type) ) ) != ((int) (global::com.fennono.games.spaceblocks.grid.CellType.barrack) ) )) {
					continue;
				}
				
				// The cast assumes every finished barrack room holds a BarrackModule.
				global::com.fennono.games.spaceblocks.modules.BarrackModule barrack = ((global::com.fennono.games.spaceblocks.modules.BarrackModule) (room.module) );
				this.numBarracks++;
				if (barrack.producingMinion) {
					minionsProduced++;
				}
				
				if (( barrack.minionsProduced < lowestCount )) {
					lowestCount = barrack.minionsProduced;
				}
				
			}
			
			// Example: with 2 barracks the cap is 6, so 4 station minions plus 2 in production
			// reach it and no new production starts.
			if (( ( ( ( this._room.station.numMinions + minionsProduced ) >= this.getMaxMinions() ) && ! (this.producingMinion) ) )) {
				return;
			}
			
			// Only a barrack tied for the lowest started count may start. For example, counts of 3
			// and 2 let only the second barrack start.
			if (( ( ( lowestCount < this.minionsProduced ) && ! (this.producingMinion) ) )) {
				return;
			}
			
			// Counted when production starts rather than when it completes, so this barrack ranks
			// above the others in the fairness check while it works.
			this.producingMinion = true;
			this.minionsProduced++;
			this._room.inventory.setMax(Resource.food, new global::haxe.lang.Null<int>(((int) (2) ), true));
		}
		
		
		/// <summary>
		/// The survey runs before the base update, so a production it starts can already progress
		/// in the same frame.
		/// </summary>
		public override void update(double delta) {
			this.countCooldown -= delta;
			if (( this.countCooldown < 0 )) {
				this.countMinions();
			}
			
			base.update(delta);
		}
		
		
		/// <summary>
		/// The base call adds nothing because the produced resource is _null. Closing the food
		/// limit and surveying again at once lets this barrack start its next minion immediately if
		/// the cap and fairness rules allow it.
		/// </summary>
		public override void completeProgress() {
			base.completeProgress();
			this._room.station.addMinion(new global::com.fennono.games.spaceblocks.actors.Minion(this._room.station, this._room.getRandomCell()));
			this._room.inventory.remove(Resource.food, new global::haxe.lang.Null<int>(((int) (2) ), true));
			this.producingMinion = false;
			this._room.inventory.setMax(Resource.food, new global::haxe.lang.Null<int>(((int) (0) ), true));
			this.countMinions();
		}
		
		
		/// <summary>
		/// Replaces the base space check: progress needs an active production and at least 2 units
		/// in the slot hasResources reads.
		/// </summary>
		public override bool canProgress() {
			return ( this.producingMinion && this.hasResources() );
		}
		
		
		/// <summary>
		/// Example: with 1 unit in that slot while producing, the text is "needs 1 food to produce
		/// minion ".
		/// </summary>
		public override string get_info() {
			if (( ! (this.producingMinion) )) {
				return "at maximum capacity ";
			}
			 else if (( this.producingMinion && ! (this.hasResources()) )) {
				return global::System.String.Concat(global::System.String.Concat("needs ", global::haxe.lang.Runtime.toString((2 + ( -1 * this._room.inventory.resources[((int) (4) )] )))), " food to produce minion ");
			}
			 else if (( this.producingMinion && this.hasResources() )) {
				return "producing minion ";
			}
			
			return "";
		}
		
		
		/// <summary>
		/// Reads inventory slot 4 directly. The threshold of 2 matches the amount completeProgress
		/// removes and the limit countMinions sets.
		/// </summary>
		public virtual bool hasResources() {
			return ( this._room.inventory.resources[((int) (4) )] >= 2 );
		}
		
		
		/// <summary>
		/// Two base slots plus two per barrack counted in the last survey; for example, 3 barracks
		/// give 8.
		/// </summary>
		public virtual int getMaxMinions() {
			return ( 2 + ( this.numBarracks * 2 ) );
		}
		
		
		public override double get_progressSpeed() {
			return 0.25;
		}
		
		
		/// <summary>
		/// Total minions this barrack has started, compared across barracks to spread production.
		/// </summary>
		public int minionsProduced;
		
		/// <summary>
		/// True from the moment countMinions starts a minion until completeProgress spawns it.
		/// </summary>
		public bool producingMinion;
		
		/// <summary>
		/// Time left before the next survey; each survey sets it to 5.
		/// </summary>
		public double countCooldown;
		
		/// <summary>
		/// Number of finished barrack rooms found in this barrack's last survey.
		/// </summary>
		public int numBarracks;
		
		
		/// <summary>
		/// Merges the flag as an object entry and the three numbers as doubles into the base
		/// record, under the keys deserialize reads.
		/// </summary>
		public override object _serialize() {
			global::com.fennono.games.spaceblocks.modules.BarrackModule _gthis = this;
			return _gthis.serializeMerge(base._serialize(), new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{1784462259}), new global::Array<object>(new object[]{((bool) (this.producingMinion) )}), new global::Array<int>(new int[]{198079023, 586764961, 1775186842}), new global::Array<double>(new double[]{((double) (this.numBarracks) ), ((double) (this.minionsProduced) ), this.countCooldown})));
		}
		
		
		/// <summary>
		/// Restores the base state first, then the four fields by the names and keys _serialize
		/// wrote.
		/// </summary>
		public override void deserialize(object data) {
			base.deserialize(data);
			this.minionsProduced = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(data, "minionsProduced", 586764961, true));
			this.producingMinion = ((bool) (global::haxe.lang.Runtime.getField(data, "producingMinion", 1784462259, true)) );
			this.countCooldown = ((double) (global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(data, "countCooldown", 1775186842, true))) );
			this.numBarracks = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(data, "numBarracks", 198079023, true));
		}
		
		
		/// <summary>
		/// Numeric setter for the three numeric fields; the two counters are truncated to int, and
		/// other hashes go to the base.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			switch (hash) {
				case 198079023:
				{
					this.numBarracks = ((int) (value) );
					return value;
				}
				
				
				case 1775186842:
				{
					this.countCooldown = ((double) (value) );
					return value;
				}
				
				
				case 586764961:
				{
					this.minionsProduced = ((int) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Generic setter by field hash, which also covers the flag; unknown hashes fall through to
		/// the base.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			switch (hash) {
				case 198079023:
				{
					this.numBarracks = global::haxe.lang.Runtime.toInt(value);
					return value;
				}
				
				
				case 1775186842:
				{
					this.countCooldown = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					return value;
				}
				
				
				case 1784462259:
				{
					this.producingMinion = ((bool) (value) );
					return value;
				}
				
				
				case 586764961:
				{
					this.minionsProduced = global::haxe.lang.Runtime.toInt(value);
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Returns methods as closures bound to this instance and fields as their current values;
		/// unknown hashes go to the base.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 691375679:
				{
					return new global::haxe.lang.Closure(this, "deserialize", 691375679);
				}
				
				
				case 1351932321:
				{
					return new global::haxe.lang.Closure(this, "_serialize", 1351932321);
				}
				
				
				case 1316628465:
				{
					return new global::haxe.lang.Closure(this, "get_progressSpeed", 1316628465);
				}
				
				
				case 310581807:
				{
					return new global::haxe.lang.Closure(this, "getMaxMinions", 310581807);
				}
				
				
				case 1191361835:
				{
					return new global::haxe.lang.Closure(this, "hasResources", 1191361835);
				}
				
				
				case 1165358071:
				{
					return new global::haxe.lang.Closure(this, "get_info", 1165358071);
				}
				
				
				case 903002077:
				{
					return new global::haxe.lang.Closure(this, "canProgress", 903002077);
				}
				
				
				case 1478071686:
				{
					return new global::haxe.lang.Closure(this, "completeProgress", 1478071686);
				}
				
				
				case 117802505:
				{
					return new global::haxe.lang.Closure(this, "update", 117802505);
				}
				
				
				case 1465184046:
				{
					return new global::haxe.lang.Closure(this, "countMinions", 1465184046);
				}
				
				
				case 198079023:
				{
					return this.numBarracks;
				}
				
				
				case 1775186842:
				{
					return this.countCooldown;
				}
				
				
				case 1784462259:
				{
					return this.producingMinion;
				}
				
				
				case 586764961:
				{
					return this.minionsProduced;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Numeric getter for the three numeric fields, with the counters widened to double.
		/// </summary>
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			switch (hash) {
				case 198079023:
				{
					return ((double) (this.numBarracks) );
				}
				
				
				case 1775186842:
				{
					return this.countCooldown;
				}
				
				
				case 586764961:
				{
					return ((double) (this.minionsProduced) );
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// getMaxMinions, hasResources and countMinions are called directly, and countMinions
		/// yields null. The other overridden methods go through the runtime's slow reflective call.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::Array dynargs) {
			switch (hash) {
				case 117802505:
				case 691375679:
				case 903002077:
				case 1165358071:
				case 1316628465:
				case 1351932321:
				case 1478071686:
				{
					return global::haxe.lang.Runtime.slowCallField(this, field, dynargs);
				}
				
				
				case 310581807:
				{
					return this.getMaxMinions();
				}
				
				
				case 1191361835:
				{
					return this.hasResources();
				}
				
				
				case 1465184046:
				{
					this.countMinions();
					break;
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			return null;
		}
		
		
		/// <summary>
		/// Adds this class's field names before the base's names.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("numBarracks");
			baseArr.push("countCooldown");
			baseArr.push("producingMinion");
			baseArr.push("minionsProduced");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
	}

}
