/*
 * Queues timed spawn requests for a station and carries each one out once its delay has run down.
 * Callers add SpawnItem records through the spawnMinion, spawnMinionWithOffset, spawnInstabuilder
 * and spawnResource methods. On each call, update subtracts the elapsed time from queued items and
 * hands the first item whose delay falls below zero to spawn. spawn removes that item, then either
 * adds a new minion to the station or puts one unit of a resource into a room's inventory. The
 * station and the queue are the only state. _serialize writes both out and deserialize rebuilds
 * them, with every queued item saved as its own SpawnItem record.
 */
using System;
using com.fennono.games.spaceblocks.actors;
using com.fennono.games.spaceblocks.grid;
using com.fennono.games.spaceblocks.managers;

namespace com.fennono.games.spaceblocks
{
	/// <summary>
	/// Owns the pending spawn queue for one station. The queue only shrinks when spawn removes an
	/// item, so anything pushed stays until its delay expires.
	/// </summary>
	public class Spawner : global::com.fennono.games.spaceblocks.Serializable
	{
		/// <summary>
		/// Used when an instance is rebuilt from saved data: this constructor sets no fields, so
		/// station and queue stay unset until deserialize or __hx_setField fills them.
		/// </summary>
		public Spawner(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		/// <summary>
		/// Normal constructor; all setup happens in the static initializer below, so both
		/// construction paths share one body.
		/// </summary>
		public Spawner(global::com.fennono.games.spaceblocks.grid.Station station)
		{
			global::com.fennono.games.spaceblocks.Spawner.__hx_ctor_com_fennono_games_spaceblocks_Spawner(this, station);
		}
		
		
		/// <summary>
		/// Marks the object for complex serialization, keeps the station that spawned actors will
		/// join, and starts with an empty queue, so update does nothing until a spawn method is
		/// called.
		/// </summary>
		public static void __hx_ctor_com_fennono_games_spaceblocks_Spawner(global::com.fennono.games.spaceblocks.Spawner __temp_me40, global::com.fennono.games.spaceblocks.grid.Station station)
		{
			__temp_me40.serializecomplex = true;
			__temp_me40.station = station;
			__temp_me40.queue = new global::Array<object>(new object[]{});
		}
		
		/// <summary>
		/// Returns a blank instance for the reflective runtime; its fields are meant to be filled
		/// by deserialize afterwards.
		/// </summary>
		public static new object __hx_createEmpty()
		{
			return new global::com.fennono.games.spaceblocks.Spawner(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		/// <summary>
		/// Builds a spawner from an argument array whose only used entry, arr[0], must be a Station
		/// or null.
		/// </summary>
		public static new object __hx_create(global::Array arr)
		{
			return new global::com.fennono.games.spaceblocks.Spawner(((global::com.fennono.games.spaceblocks.grid.Station) (arr[0]) ));
		}
		
		
		/// <summary>
		/// Holds SpawnItem objects in the order they were pushed. update scans from the front, so
		/// when several items are ready in the same frame, the earliest-queued one goes first.
		/// </summary>
		public global::Array<object> queue;
		
		/// <summary>
		/// Station that receives every minion created by spawn; minions are built against it and
		/// then added to it.
		/// </summary>
		public global::com.fennono.games.spaceblocks.grid.Station station;
		
		/// <summary>
		/// Queues a normal minion. The offsets are wrapped as present Null&lt;double&gt; values, so
		/// SpawnItem keeps them as given. Any non-zero pair is applied with setOffset when the
		/// minion appears.
		/// </summary>
		public virtual void spawnMinionWithOffset(global::com.fennono.games.spaceblocks.grid.Cell cell, double delay, double offsetX, double offsetY)
		{
			this.queue.push(new global::com.fennono.games.spaceblocks._Spawner.SpawnItem(((double) (delay) ), ((global::com.fennono.games.spaceblocks.MinionType) (global::com.fennono.games.spaceblocks.MinionType.normal) ), ((global::com.fennono.games.spaceblocks.Resource) (global::com.fennono.games.spaceblocks.Resource._null) ), default(global::com.fennono.games.spaceblocks.grid.Room), cell, new global::haxe.lang.Null<double>(offsetX, true), new global::haxe.lang.Null<double>(offsetY, true)));
		}
		
		
		/// <summary>
		/// Shortcut with both offsets at 0; spawn then skips the setOffset call entirely.
		/// </summary>
		public virtual void spawnMinion(global::com.fennono.games.spaceblocks.grid.Cell cell, double delay)
		{
			this.spawnMinionWithOffset(cell, delay, 0, 0);
		}
		
		
		/// <summary>
		/// Queues an instabuilder. Both offsets are passed as empty Null&lt;double&gt; values,
		/// which the SpawnItem initializer turns into 0, so no offset is applied.
		/// </summary>
		public virtual void spawnInstabuilder(global::com.fennono.games.spaceblocks.grid.Cell cell, double delay)
		{
			this.queue.push(new global::com.fennono.games.spaceblocks._Spawner.SpawnItem(((double) (delay) ), ((global::com.fennono.games.spaceblocks.MinionType) (global::com.fennono.games.spaceblocks.MinionType.instabuilder) ), ((global::com.fennono.games.spaceblocks.Resource) (global::com.fennono.games.spaceblocks.Resource._null) ), default(global::com.fennono.games.spaceblocks.grid.Room), cell, default(global::haxe.lang.Null<double>), default(global::haxe.lang.Null<double>)));
		}
		
		
		/// <summary>
		/// Queues a resource drop. MinionType.none makes spawn skip the minion branch and take the
		/// resource branch, and cell is left unset because only room is used there.
		/// </summary>
		public virtual void spawnResource(global::com.fennono.games.spaceblocks.grid.Room room, global::com.fennono.games.spaceblocks.Resource type, double delay)
		{
			this.queue.push(new global::com.fennono.games.spaceblocks._Spawner.SpawnItem(((double) (delay) ), ((global::com.fennono.games.spaceblocks.MinionType) (global::com.fennono.games.spaceblocks.MinionType.none) ), type, room, default(global::com.fennono.games.spaceblocks.grid.Cell), default(global::haxe.lang.Null<double>), default(global::haxe.lang.Null<double>)));
		}
		
		
		/// <summary>
		/// Counts down queued delays and fires at most one item per call. Example: delays [0.5,
		/// 0.2] with delta 0.3 leave the first at 0.2 and drop the second to -0.1, which fires. On
		/// the next call with delta 0.3 the first reaches -0.1 and fires. An item whose delay lands
		/// on exactly 0 waits one more call.
		/// </summary>
		public virtual void update(double delta)
		{
			{
				int _g = 0;
				global::Array<object> _g1 = this.queue;
				while (((_g < _g1.length))){
					global::com.fennono.games.spaceblocks._Spawner.SpawnItem item = ((global::com.fennono.games.spaceblocks._Spawner.SpawnItem) (_g1[_g]) );
					_g++;
					// The delay is reduced before the test, so an item queued with a negative
					// delay fires on the first update.
					item.delay -= delta;
					if ((item.delay < 0)) {
						this.spawn(item);
						// Stopping here matters because spawn has just removed an element from the
						// array being walked. Continuing would skip or misread entries. Items
						// after the fired one are not counted down in this call.
						return;
					}
				}
			}
		}
		
		
		/// <summary>
		/// Turns one queue item into a game effect. It may be called directly, not only from
		/// update, and it removes the item first so the same request never runs twice.
		/// </summary>
		public virtual void spawn(global::com.fennono.games.spaceblocks._Spawner.SpawnItem item)
		{
			this.queue.@remove(((object) (item) ));
			// The item is treated as a minion request only when its type is set and is not none;
			// otherwise only the resource path is considered.
			if (((item.minion != default(global::com.fennono.games.spaceblocks.MinionType)) && (!(global::Type.enumEq(((global::System.Enum) (item.minion) ), global::com.fennono.games.spaceblocks.MinionType.none))))) {
				global::com.fennono.games.spaceblocks.actors.Minion minion = default(global::com.fennono.games.spaceblocks.actors.Minion);
				// Each known minion type maps to its own actor class, built at the item's cell on
				// this station.
				if (global::Type.enumEq(((global::System.Enum) (item.minion) ), global::com.fennono.games.spaceblocks.MinionType.normal)) {
					minion = new global::com.fennono.games.spaceblocks.actors.Minion(this.station, item.cell);
				}
				else if (global::Type.enumEq(((global::System.Enum) (item.minion) ), ((global::System.Enum) (global::com.fennono.games.spaceblocks.MinionType.instabuilder) ))) {
					minion = new global::com.fennono.games.spaceblocks.actors.InstaBuilder(this.station, item.cell);
				}
				else {
					// An unrecognised type is logged with the type's text, and no actor is
					// constructed for it.
					global::haxe.Log.trace.__hx_invoke2_o(default(double), default(double), ((object) (((string) (global::haxe.lang.Runtime.concat(((string) ("Unknown MinionType: ")) , global::Std.@string(((object) (item.minion) )))) )) ), new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{((int) (302979532) ), ((int) (1547539107) ), ((int) (1648581351) )}), new global::Array<object>(new object[]{((string) ("spawn") ), ((string) ("com.fennono.games.spaceblocks.Spawner") ), ((string) ("Spawner.hx") )}), new global::Array<int>(new int[]{((int) (1981972957) )}), new global::Array<double>(new double[]{((double) (73) )})));
				}
				// The offset is applied only when at least one coordinate is non-zero; zero
				// offsets leave the minion at the cell's default placement.
				if ((((item.offsetX != 0) || (item.offsetY != 0)))) {
					minion.setOffset(((double) (item.offsetX) ), ((double) (item.offsetY) ));
				}
				// The minion joins the station only after any offset is set, so it is added
				// already positioned.
				this.station.addMinion(minion);
			}
			else if (!(item.resource == global::com.fennono.games.spaceblocks.Resource._null))
			{
				// Exactly one unit of the resource is added per queued item; queuing three drops
				// means three separate items and three sounds.
				item.room.inventory.add(item.resource, new global::haxe.lang.Null<int>(1, true));
				// The drop sound is played at the room's averaged centre in grid coordinates, not
				// at a particular cell.
				global::com.fennono.games.spaceblocks.managers.SoundManager.playAtGridPos(((global::com.fennono.games.spaceblocks.Sfx) (global::com.fennono.games.spaceblocks.Sfx.minion_resource_drop) ), ((double) (item.room.avgCenterX) ), ((double) (item.room.avgCenterY) ));
			}
		}
		
		
		/// <summary>
		/// Saves the station as whatever its own serialize returns and the queue as a serialized
		/// list. The two values go under the hashes that deserialize reads back as station and
		/// queue.
		/// </summary>
		public override object _serialize()
		{
			object _this = this.station.serialize();
			global::Array _this1 = global::com.fennono.games.spaceblocks.Serializer.serializeList(this.queue);
			return new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{((int) (912606836) ), ((int) (1575652753) )}), new global::Array<object>(new object[]{_this, _this1}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
		}
		
		
		/// <summary>
		/// Restores the state written by _serialize. The station value is read as an integer and
		/// resolved through Deserializer.fetch.
		/// </summary>
		public override void deserialize(object data)
		{
			this.station = ((global::com.fennono.games.spaceblocks.grid.Station) (global::com.fennono.games.spaceblocks.Deserializer.fetch(((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(data, "station", ((int) (912606836) ), true))) ))) );
			// A fresh array is created before filling, so loading replaces any previous queue
			// instead of appending to it.
			this.queue = new global::Array<object>(new object[]{});
			global::com.fennono.games.spaceblocks.Deserializer.deserializeList(this.queue, ((global::Array) (global::haxe.lang.Runtime.getField(data, "queue", ((int) (1575652753) ), true)) ));
		}
		
		
		/// <summary>
		/// Writes station or queue by field hash for dynamic access; any other hash is passed up to
		/// the base class.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 912606836:
				{
					this.station = ((global::com.fennono.games.spaceblocks.grid.Station) (value) );
					return ((object) (value) );
				}
				
				
				case 1575652753:
				{
					// The incoming value is an untyped Array and is cast to Array<object> so the
					// queue keeps the type that update and spawn index into.
					this.queue = ((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (value) ))) );
					return ((object) (value) );
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Dynamic read access. Method hashes return closures bound to this instance, the two field
		/// hashes return the stored objects, and anything else falls through to the base class.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 691375679:
				{
					return new global::haxe.lang.Closure(this, "deserialize", 691375679);
				}
				
				
				case 1351932321:
				{
					return new global::haxe.lang.Closure(this, "_serialize", 1351932321);
				}
				
				
				case 23502395:
				{
					return new global::haxe.lang.Closure(this, "spawn", 23502395);
				}
				
				
				case 117802505:
				{
					return new global::haxe.lang.Closure(this, "update", 117802505);
				}
				
				
				case 1613359657:
				{
					return new global::haxe.lang.Closure(this, "spawnResource", 1613359657);
				}
				
				
				case 353397115:
				{
					return new global::haxe.lang.Closure(this, "spawnInstabuilder", 353397115);
				}
				
				
				case 1849078801:
				{
					return new global::haxe.lang.Closure(this, "spawnMinion", 1849078801);
				}
				
				
				case 1117757866:
				{
					return new global::haxe.lang.Closure(this, "spawnMinionWithOffset", 1117757866);
				}
				
				
				case 912606836:
				{
					return this.station;
				}
				
				
				case 1575652753:
				{
					return this.queue;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		public override object __hx_invokeField(string field, int hash, global::Array dynargs)
		{
			switch (hash)
			{
				case 691375679:
				case 1351932321:
				{
					return global::haxe.lang.Runtime.slowCallField(this, field, dynargs);
				}
				
				
				case 23502395:
				{
					this.spawn(((global::com.fennono.games.spaceblocks._Spawner.SpawnItem) (dynargs[0]) ));
					break;
				}
				
				
				case 117802505:
				{
					this.update(((double) (global::haxe.lang.Runtime.toDouble(dynargs[0])) ));
					break;
				}
				
				
				case 1613359657:
				{
					this.spawnResource(((global::com.fennono.games.spaceblocks.grid.Room) (dynargs[0]) ), ((global::com.fennono.games.spaceblocks.Resource) (dynargs[1]) ), ((double) (global::haxe.lang.Runtime.toDouble(dynargs[2])) ));
					break;
				}
				
				
				case 353397115:
				{
					this.spawnInstabuilder(((global::com.fennono.games.spaceblocks.grid.Cell) (dynargs[0]) ), ((double) (global::haxe.lang.Runtime.toDouble(dynargs[1])) ));
					break;
				}
				
				
				case 1849078801:
				{
					this.spawnMinion(((global::com.fennono.games.spaceblocks.grid.Cell) (dynargs[0]) ), ((double) (global::haxe.lang.Runtime.toDouble(dynargs[1])) ));
					break;
				}
				
				
				case 1117757866:
				{
					this.spawnMinionWithOffset(((global::com.fennono.games.spaceblocks.grid.Cell) (dynargs[0]) ), ((double) (global::haxe.lang.Runtime.toDouble(dynargs[1])) ), ((double) (global::haxe.lang.Runtime.toDouble(dynargs[2])) ), ((double) (global::haxe.lang.Runtime.toDouble(dynargs[3])) ));
					break;
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			// Every method dispatched above returns void, so a dynamic call to them yields null.
			return default(object);
		}
		
		
		/// <summary>
		/// Lists this class's field names ahead of the base class's names.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr)
		{
			baseArr.push("station");
			baseArr.push("queue");
			base.__hx_getFields(baseArr);
		}
		
		
	}
}


namespace com.fennono.games.spaceblocks._Spawner
{
	/// <summary>
	/// Record of one pending spawn: the remaining delay, the minion type or none, the resource, the
	/// target room or cell, and an offset. Which fields matter depends on the branch spawn takes.
	/// </summary>
	public class SpawnItem : global::com.fennono.games.spaceblocks.Serializable
	{
		/// <summary>
		/// Blank construction for loading; fields stay at their defaults until deserialize or
		/// __hx_setField sets them.
		/// </summary>
		public SpawnItem(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		public SpawnItem(double delay, global::com.fennono.games.spaceblocks.MinionType minion, global::com.fennono.games.spaceblocks.Resource resource, global::com.fennono.games.spaceblocks.grid.Room room, global::com.fennono.games.spaceblocks.grid.Cell cell, global::haxe.lang.Null<double> offsetX, global::haxe.lang.Null<double> offsetY)
		{
			global::com.fennono.games.spaceblocks._Spawner.SpawnItem.__hx_ctor_com_fennono_games_spaceblocks__Spawner_SpawnItem(this, delay, minion, resource, room, cell, offsetX, offsetY);
		}
		
		
		/// <summary>
		/// A missing offset becomes 0. spawnInstabuilder and spawnResource pass empty
		/// Null&lt;double&gt; values and get offsets of 0, while spawnMinionWithOffset passes real
		/// values that are kept.
		/// </summary>
		public static void __hx_ctor_com_fennono_games_spaceblocks__Spawner_SpawnItem(global::com.fennono.games.spaceblocks._Spawner.SpawnItem __temp_me43, double delay, global::com.fennono.games.spaceblocks.MinionType minion, global::com.fennono.games.spaceblocks.Resource resource, global::com.fennono.games.spaceblocks.grid.Room room, global::com.fennono.games.spaceblocks.grid.Cell cell, global::haxe.lang.Null<double> offsetX, global::haxe.lang.Null<double> offsetY)
		{
			double offsetX1 = default(double);
			double offsetY1 = default(double);
			global::haxe.lang.Null<double> tmp = default(global::haxe.lang.Null<double>);
			// Missing-value detection compares against a freshly defaulted Null<double> through
			// Runtime.eq rather than reading the value directly.
			if (global::haxe.lang.Runtime.eq(offsetY.toDynamic(), tmp.toDynamic()))
			{
				offsetY1 = ((double) (0) );
			}
			else
			{
				offsetY1 = offsetY.@value;
			}
			
			global::haxe.lang.Null<double> tmp1 = default(global::haxe.lang.Null<double>);
			if (global::haxe.lang.Runtime.eq(offsetX.toDynamic(), tmp1.toDynamic()))
			{
				offsetX1 = ((double) (0) );
			}
			else
			{
				offsetX1 = offsetX.@value;
			}
			
			__temp_me43.serializecomplex = true;
			__temp_me43.delay = delay;
			__temp_me43.minion = minion;
			__temp_me43.resource = resource;
			__temp_me43.room = room;
			__temp_me43.cell = cell;
			__temp_me43.offsetX = offsetX1;
			__temp_me43.offsetY = offsetY1;
		}
		
		public static new object __hx_createEmpty()
		{
			return new global::com.fennono.games.spaceblocks._Spawner.SpawnItem(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		/// <summary>
		/// Argument order is delay, minion, resource, room, cell, offsetX, offsetY, with room ahead
		/// of cell to match the constructor; swapping them would cast a Cell to Room.
		/// </summary>
		public static new object __hx_create(global::Array arr)
		{
			return new global::com.fennono.games.spaceblocks._Spawner.SpawnItem(((double) (global::haxe.lang.Runtime.toDouble(arr[0])) ), ((global::com.fennono.games.spaceblocks.MinionType) (arr[1]) ), ((global::com.fennono.games.spaceblocks.Resource) (arr[2]) ), ((global::com.fennono.games.spaceblocks.grid.Room) (arr[3]) ), ((global::com.fennono.games.spaceblocks.grid.Cell) (arr[4]) ), global::haxe.lang.Null<object>.ofDynamic<double>(arr[5]), global::haxe.lang.Null<object>.ofDynamic<double>(arr[6]));
		}
		
		
		/// <summary>
		/// Counted down by Spawner.update; the item fires once this drops below zero.
		/// </summary>
		public double delay;
		
		public global::com.fennono.games.spaceblocks.MinionType minion;
		
		public global::com.fennono.games.spaceblocks.Resource resource;
		
		public global::com.fennono.games.spaceblocks.grid.Cell cell;
		
		public global::com.fennono.games.spaceblocks.grid.Room room;
		
		public double offsetX;
		
		public double offsetY;
		
		/// <summary>
		/// Flattens the item into numbers only. Both enums become integers through serializeEnum,
		/// and cell and room become integers from their own serialize calls.
		/// </summary>
		public override object _serialize()
		{
			global::System.Enum _this = ((global::System.Enum) (this.minion) );
			int _this1 = global::com.fennono.games.spaceblocks.Serializer.serializeEnum(((global::System.Enum) (_this) ));
			global::System.Enum _this2 = ((global::System.Enum) (this.resource) );
			int _this3 = global::com.fennono.games.spaceblocks.Serializer.serializeEnum(((global::System.Enum) (_this2) ));
			int _this4;
			// A null cell is written as -1, the usual case for resource drops, which never set a
			// cell.
			if (((this.cell) == default(global::com.fennono.games.spaceblocks.grid.Cell)))
			{
				_this4 = -1;
			}
			else
			{
				object _this5 = this.cell.serialize();
				_this4 = global::haxe.lang.Runtime.toInt(_this5);
			}
			
			global::com.fennono.games.spaceblocks.grid.Room _this6 = this.room;
			int _this7;
			// A null room is likewise written as -1, the usual case for minion requests.
			if (((_this6 == default(global::com.fennono.games.spaceblocks.grid.Room))))
			{
				_this7 = -1;
			}
			else
			{
				object _this8 = _this6.serialize();
				_this7 = global::haxe.lang.Runtime.toInt(_this8);
			}
			
			// All seven values go into the numeric part of the dynamic object, so the enum and
			// reference integers are stored as doubles and converted back with toInt on load.
			return new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{((int) (312499406) ), ((int) (1102913954) ), ((int) (1269755419) ), ((int) (1392427894) ), ((int) (1462163331) ), ((int) (1466239333) ), ((int) (1466239334) )}), new global::Array<double>(new double[]{((double) (_this3) ), ((double) (_this4) ), ((double) (_this7) ), ((double) (_this1) ), ((double) (this.delay) ), ((double) (this.offsetX) ), ((double) (this.offsetY) )}));
		}
		
		
		/// <summary>
		/// Reverses _serialize. Enums are rebuilt with getEnum from the stored integer plus the
		/// enum type, and cell and room are resolved through Deserializer.fetch from their stored
		/// integers.
		/// </summary>
		public override void deserialize(object data)
		{
			this.delay = ((double) (global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(data, "delay", ((int) (1462163331) ), true))) );
			this.minion = ((global::com.fennono.games.spaceblocks.MinionType) (global::com.fennono.games.spaceblocks.Deserializer.getEnum(((global::System.Type) (typeof(global::com.fennono.games.spaceblocks.MinionType)) ), ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(data, "minion", ((int) (1392427894) ), true))) ))) );
			this.resource = ((global::com.fennono.games.spaceblocks.Resource) (global::com.fennono.games.spaceblocks.Deserializer.getEnum(((global::System.Type) (typeof(global::com.fennono.games.spaceblocks.Resource)) ), ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(data, "resource", ((int) (312499406) ), true))) ))) );
			this.cell = ((global::com.fennono.games.spaceblocks.grid.Cell) (global::com.fennono.games.spaceblocks.Deserializer.fetch(((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(data, "cell", ((int) (1102913954) ), true))) ))) );
			this.room = ((global::com.fennono.games.spaceblocks.grid.Room) (global::com.fennono.games.spaceblocks.Deserializer.fetch(((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(data, "room", ((int) (1269755419) ), true))) ))) );
			this.offsetX = ((double) (global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(data, "offsetX", ((int) (1466239333) ), true))) );
			this.offsetY = ((double) (global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(data, "offsetY", ((int) (1466239334) ), true))) );
		}
		
		
		/// <summary>
		/// Numeric fast-path setter that covers only the three double fields; every other field
		/// goes through __hx_setField.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties)
		{
			switch (hash)
			{
				case 1466239334:
				{
					this.offsetY = ((double) (value) );
					return ((double) (value) );
				}
				
				
				case 1466239333:
				{
					this.offsetX = ((double) (value) );
					return ((double) (value) );
				}
				
				
				case 1462163331:
				{
					this.delay = ((double) (value) );
					return ((double) (value) );
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		public override object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 312499406:
				{
					this.resource = ((global::com.fennono.games.spaceblocks.Resource) (value) );
					return ((object) (value) );
				}
				
				
				case 1102913954:
				{
					this.cell = ((global::com.fennono.games.spaceblocks.grid.Cell) (value) );
					return ((object) (value) );
				}
				
				
				case 1269755419:
				{
					this.room = ((global::com.fennono.games.spaceblocks.grid.Room) (value) );
					return ((object) (value) );
				}
				
				
				case 1392427894:
				{
					this.minion = ((global::com.fennono.games.spaceblocks.MinionType) (value) );
					return ((object) (value) );
				}
				
				
				case 1462163331:
				{
					this.delay = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					return ((object) (value) );
				}
				
				
				case 1466239333:
				{
					this.offsetX = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					return ((object) (value) );
				}
				
				
				case 1466239334:
				{
					this.offsetY = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					return ((object) (value) );
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 312499406:
				{
					return this.resource;
				}
				
				
				case 691375679:
				{
					return new global::haxe.lang.Closure(this, "deserialize", 691375679);
				}
				
				
				case 1102913954:
				{
					return this.cell;
				}
				
				
				case 1269755419:
				{
					return this.room;
				}
				
				
				case 1351932321:
				{
					return new global::haxe.lang.Closure(this, "_serialize", 1351932321);
				}
				
				
				case 1392427894:
				{
					return this.minion;
				}
				
				
				case 1462163331:
				{
					return this.delay;
				}
				
				
				case 1466239333:
				{
					return this.offsetX;
				}
				
				
				case 1466239334:
				{
					return this.offsetY;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Numeric fast-path getter for delay and the two offsets; other hashes go to the base
		/// class.
		/// </summary>
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
		{
			switch (hash)
			{
				case 1462163331:
				{
					return this.delay;
				}
				
				
				case 1466239333:
				{
					return this.offsetX;
				}
				
				
				case 1466239334:
				{
					return this.offsetY;
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Field names for reflection, listed before the base class's names.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr)
		{
			baseArr.push("offsetY");
			baseArr.push("offsetX");
			baseArr.push("room");
			baseArr.push("cell");
			baseArr.push("resource");
			baseArr.push("minion");
			baseArr.push("delay");
			base.__hx_getFields(baseArr);
		}
		
		
	}
}
