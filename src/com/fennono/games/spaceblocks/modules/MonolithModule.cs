/*
 * Runs a minion-worked module that, once its progress completes, marks itself unlocked and unlocks
 * the MonolithRoom it belongs to, after which it refuses further progress. The room constructor
 * hands off to the static __hx_ctor helper, which runs the CountedMinionModule setup before
 * reading _room, while the EmptyObject constructor skips setup so __hx_createEmpty can build a
 * blank instance for deserialize to fill. testMinion admits only minions that pass the base check,
 * have a research task and stand on a cell of this room. _serialize and deserialize carry
 * _unlocked and the room reference through a save, and __hx_getField and __hx_setField expose both
 * fields by hash to the Haxe runtime.
 */
namespace com.fennono.games.spaceblocks.modules {
	public class MonolithModule : CountedMinionModule {

		/// <summary>
		/// The room, cast to MonolithRoom during construction. completeProgress calls unlock on it
		/// and get_info reads its upgrade. The room passed to the constructor must really be a
		/// MonolithRoom, or the cast throws InvalidCastException.
		/// </summary>
		public com.fennono.games.spaceblocks.grid.MonolithRoom _monolithRoom;

		/// <summary>
		/// Does no setup at all: _unlocked and _monolithRoom keep their defaults until deserialize
		/// or __hx_setField assigns them.
		/// </summary>
		public MonolithModule(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		public MonolithModule(com.fennono.games.spaceblocks.grid.Room room) : base(haxe.lang.EmptyObject.EMPTY) {
			unchecked {
			#line 7 "modules/MonolithModule.hx"
			MonolithModule.__hx_ctor_com_fennono_games_spaceblocks_modules_MonolithModule(this, room);
			}
		}

		/// <summary>
		/// Starts false and is set to true only by completeProgress. It decides both canProgress
		/// and which text get_info shows.
		/// </summary>
		public bool _unlocked;

		public static void __hx_ctor_com_fennono_games_spaceblocks_modules_MonolithModule(global::com.fennono.games.spaceblocks.modules.MonolithModule __temp_me181, com.fennono.games.spaceblocks.grid.Room room) {
			unchecked {
			#line 7 "modules/MonolithModule.hx"
			// The base setup must run first, because the cast below reads _room, which this class
			// never assigns itself. The module passes Resource._null, so it is tied to no
			// resource.
			com.fennono.games.spaceblocks.modules.CountedMinionModule.__hx_ctor_com_fennono_games_spaceblocks_modules_CountedMinionModule(((com.fennono.games.spaceblocks.modules.CountedMinionModule) (__temp_me181) ), room, com.fennono.games.spaceblocks.Resource._null);
			#line 8 "modules/MonolithModule.hx"
			__temp_me181._unlocked = false;
			#line 11 "modules/MonolithModule.hx"
			// Casting through object turns a non-MonolithRoom room into an InvalidCastException
			// here, during construction, and not later inside unlock.
			__temp_me181._monolithRoom = ((com.fennono.games.spaceblocks.grid.MonolithRoom) (((object) (__temp_me181._room) )) );
			}
		}
		
		public static object __hx_createEmpty() {
			unchecked {
			#line 7 "modules/MonolithModule.hx"
			return new global::com.fennono.games.spaceblocks.modules.MonolithModule(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
			}
		}
		
		
		public static object __hx_create(global::Array arr) {
			unchecked {
			#line 7 "modules/MonolithModule.hx"
			return new global::com.fennono.games.spaceblocks.modules.MonolithModule(((com.fennono.games.spaceblocks.grid.Room) (arr[0]) ));
			}
		}


		/// <summary>
		/// The base call runs first. _progress is then forced to exactly 1, so the module reads as
		/// finished whatever value the base left behind.
		/// </summary>
		public override void completeProgress() {
			unchecked {
			#line 15 "modules/MonolithModule.hx"
			base.completeProgress();
			#line 16 "modules/MonolithModule.hx"
			this._unlocked = true;
			#line 17 "modules/MonolithModule.hx"
			this._monolithRoom.unlock();
			#line 18 "modules/MonolithModule.hx"
			this._progress = ((double) (1) );
			}
		}
		
		
		/// <summary>
		/// Once completeProgress has run, this stays false unless deserialize loads an unlocked
		/// value of false.
		/// </summary>
		public override bool canProgress() {
			unchecked {
			#line 22 "modules/MonolithModule.hx"
			return ! (this._unlocked);
			}
		}
		
		
		/// <summary>
		/// Starts from the upgrade description plus a space, then appends one status line. When
		/// unlocked the result is "desc \nunlocked ". When locked with _progress 0.456,
		/// Math.round(45.6) gives 46, so the result is "desc \n46% decoded ". At progress 0 the
		/// result is just "desc ".
		/// </summary>
		public override string get_info() {
			unchecked {
			#line 26 "modules/MonolithModule.hx"
			string str = global::haxe.lang.Runtime.concat(global::com.fennono.games.spaceblocks.Settings.getUpgradeDescription(this._monolithRoom.upgrade), " ");
			#line 28 "modules/MonolithModule.hx"
			if (this._unlocked) {
				#line 29 "modules/MonolithModule.hx"
				str = global::haxe.lang.Runtime.concat(str, "\nunlocked ");
			}
			else {
				#line 31 "modules/MonolithModule.hx"
				if (this._progress > 0) {
					#line 32 "modules/MonolithModule.hx"
					str = global::haxe.lang.Runtime.concat(str, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("\n", global::haxe.lang.Runtime.toString(global::Math.round(this._progress * 100))), "% decoded "));
				}
			}
			
			#line 35 "modules/MonolithModule.hx"
			return str;
			}
		}
		
		
		public override bool testMinion(com.fennono.games.spaceblocks.actors.Minion minion) {
			unchecked {
			#line 38 "modules/MonolithModule.hx"
			// The base check goes first, so the task and cell checks below only see minions it
			// already accepts.
			if (! (base.testMinion(minion))) {
				#line 39 "modules/MonolithModule.hx"
				return false;
			}
			
			#line 40 "modules/MonolithModule.hx"
			if (! (minion.task.type == com.fennono.games.spaceblocks.tasks.TaskType.research)) {
				#line 41 "modules/MonolithModule.hx"
				return false;
			}
			
			#line 42 "modules/MonolithModule.hx"
			// _room.get returns null for a position outside this room's cells, which rejects a
			// researcher standing elsewhere.
			if (this._room.@get(minion.currentCell.x, minion.currentCell.y) == null) {
				#line 43 "modules/MonolithModule.hx"
				return false;
			}
			
			#line 44 "modules/MonolithModule.hx"
			return true;
			}
		}
		
		
		/// <summary>
		/// Returns a speed of zero, where ReactorModule returns 0.025 and WeaponModule returns
		/// -0.3.
		/// </summary>
		public override double get_progressSpeed() {
			unchecked {
			#line 47 "modules/MonolithModule.hx"
			return 0;
			}
		}
		
		
		public override object _serialize() {
			unchecked {
			#line 54 "modules/MonolithModule.hx"
			object save = base._serialize();
			#line 56 "modules/MonolithModule.hx"
			object obj = default(object);
			#line 56 "modules/MonolithModule.hx"
			// These two key hashes are the same ones deserialize passes with the names
			// "monolithRoom" and "unlocked". The room is saved as the value that its serialize
			// method returns.
			obj = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{516840207, 1544434723}), new global::Array<object>(new object[]{this._monolithRoom.serialize(), this._unlocked}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
			#line 59 "modules/MonolithModule.hx"
			// serializeMerge combines this object with the base save, so one record holds both the
			// base fields and these two.
			return this.serializeMerge(save, obj);
			}
		}
		
		
		public override void deserialize(object data) {
			unchecked {
			#line 64 "modules/MonolithModule.hx"
			// Restores the base fields first, then these two. The saved room value is read back as
			// an int and resolved through Deserializer.fetch.
			base.deserialize(data);
			#line 65 "modules/MonolithModule.hx"
			this._unlocked = global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.getField(data, "unlocked", 1544434723, true));
			#line 67 "modules/MonolithModule.hx"
			this._monolithRoom = ((com.fennono.games.spaceblocks.grid.MonolithRoom) (com.fennono.games.spaceblocks.Deserializer.fetch(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(data, "monolithRoom", 516840207, true)))) );
			}
		}
		
		
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			unchecked {
			#line 7 "modules/MonolithModule.hx"
			// Hashes 20770286 and 597961602 are the ones __hx_getField uses for _monolithRoom and
			// _unlocked. Any other hash goes to the base.
			switch (hash) {
				case 20770286:
				{
					#line 7 "modules/MonolithModule.hx"
					this._monolithRoom = ((com.fennono.games.spaceblocks.grid.MonolithRoom) (value) );
					#line 7 "modules/MonolithModule.hx"
					return value;
				}
				
				
				case 597961602:
				{
					#line 7 "modules/MonolithModule.hx"
					this._unlocked = global::haxe.lang.Runtime.toBool(value);
					#line 7 "modules/MonolithModule.hx"
					return value;
				}
				
				
				default:
				{
					#line 7 "modules/MonolithModule.hx"
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			}
		}
		
		
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
			#line 7 "modules/MonolithModule.hx"
			// Method names return a Closure bound to this instance. The two field hashes return
			// the current values, and every other hash falls through to the base.
			switch (hash) {
				case 691375679:
				{
					#line 7 "modules/MonolithModule.hx"
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("deserialize"), 691375679);
				}
				
				
				case 1351932321:
				{
					#line 7 "modules/MonolithModule.hx"
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("_serialize"), 1351932321);
				}
				
				
				case 1316628465:
				{
					#line 7 "modules/MonolithModule.hx"
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("get_progressSpeed"), 1316628465);
				}
				
				
				case 1811089768:
				{
					#line 7 "modules/MonolithModule.hx"
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("testMinion"), 1811089768);
				}
				
				
				case 1165358071:
				{
					#line 7 "modules/MonolithModule.hx"
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("get_info"), 1165358071);
				}
				
				
				case 903002077:
				{
					#line 7 "modules/MonolithModule.hx"
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("canProgress"), 903002077);
				}
				
				
				case 1478071686:
				{
					#line 7 "modules/MonolithModule.hx"
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("completeProgress"), 1478071686);
				}
				
				
				case 20770286:
				{
					#line 7 "modules/MonolithModule.hx"
					return this._monolithRoom;
				}
				
				
				case 597961602:
				{
					#line 7 "modules/MonolithModule.hx"
					return this._unlocked;
				}
				
				
				default:
				{
					#line 7 "modules/MonolithModule.hx"
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			}
		}
		
		
		public override void __hx_getFields(global::Array<object> baseArr) {
			unchecked {
			#line 7 "modules/MonolithModule.hx"
			// This class's own field names are pushed before the base adds its own.
			baseArr.push("_monolithRoom");
			#line 7 "modules/MonolithModule.hx"
			baseArr.push("_unlocked");
			#line 7 "modules/MonolithModule.hx"
			base.__hx_getFields(baseArr);
			}
		}
		
	}
}
