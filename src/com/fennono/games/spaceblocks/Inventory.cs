/*
 * Tracks how much of each resource one room holds, in two parallel integer arrays indexed by the
 * Resource enum's constructor index: resources for amounts held and max for stored caps. add,
 * remove and transfer change the counts and report each change to the owning room through
 * handleInventoryChange. getMax picks the cap for each resource, and the room's construction
 * progress and cell type can override the stored max values. The constructor runs reset so both
 * arrays exist before use, and deserialize rebuilds the arrays and the room link from saved data.
 * The __hx_ members route name-hashed field reads, writes and calls from the Haxe runtime to these
 * members.
 */
using System;
using haxe.lang;

namespace com.fennono.games.spaceblocks{
	public class Inventory : global::com.fennono.games.spaceblocks.Serializable {
		/// <summary>
		/// Constructor used by __hx_createEmpty that does no setup, so room, resources and max stay
		/// null until deserialize or runtime field writes fill them.
		/// </summary>
		public Inventory(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		public Inventory(global::com.fennono.games.spaceblocks.grid.Room room) {
			global::com.fennono.games.spaceblocks.Inventory.__hx_ctor_com_fennono_games_spaceblocks_Inventory(this, room);
		}
		
		
		/// <summary>
		/// Shared constructor body. It marks the object for complex serialization, binds the owning
		/// room and then calls reset, so a new inventory starts with eight zeroed counts and eight
		/// zeroed caps.
		/// </summary>
		public static void __hx_ctor_com_fennono_games_spaceblocks_Inventory(global::com.fennono.games.spaceblocks.Inventory __temp_me27, global::com.fennono.games.spaceblocks.grid.Room room) {
			__temp_me27.serializecomplex = true;
			__temp_me27.room = room;
			__temp_me27.reset();
		}
		
		
		public static new object __hx_createEmpty() {
			return new global::com.fennono.games.spaceblocks.Inventory(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		/// <summary>
		/// Expects the runtime argument array to hold the owning Room as its first element.
		/// </summary>
		public static new object __hx_create(global::Array arr) {
			return new global::com.fennono.games.spaceblocks.Inventory(((global::com.fennono.games.spaceblocks.grid.Room) (arr[0]) ));
		}
		
		
		/// <summary>
		/// Amount held per resource, indexed by enum constructor index; reset sizes it to eight
		/// slots.
		/// </summary>
		public global::Array<int> resources;
		
		/// <summary>
		/// Stored caps with the same indexing. getMax reads only some of these slots, and for some
		/// resources only in some room states.
		/// </summary>
		public global::Array<int> max;
		
		/// <summary>
		/// Owning room. add and remove call its handleInventoryChange, and the getXMax methods read
		/// its construction progress, cells and price.
		/// </summary>
		public global::com.fennono.games.spaceblocks.grid.Room room;
		
		/// <summary>
		/// Moves every positive count into target and then zeroes that slot here. Each index j is
		/// turned back into a Resource by constructor index, and target.add applies target's own
		/// cap. An amount above that cap is kept by neither side: with 7 here and room for 4 there,
		/// target ends at its cap and this slot ends at 0.
		/// </summary>
		public virtual void transfer(global::com.fennono.games.spaceblocks.Inventory target) {
			int i = 0;
			int l = this.resources.length;
			while (( i < l )) {
				int j = i++;
				// Zero and negative slots are skipped, so they cause no add call and no room
				// notification.
				if (!(( this.resources[j] > 0 ))) {
					continue;
				}
				
				target.add(global::Type.createEnumIndex<global::com.fennono.games.spaceblocks.Resource>(typeof(global::com.fennono.games.spaceblocks.Resource), j, default(global::Array)), new global::haxe.lang.Null<int>(this.resources[j], true));
				this.resources[j] = 0;
			}
			
		}
		
		
		/// <summary>
		/// Replaces both arrays with fresh eight-element zeroed arrays, so every count and every
		/// cap set through setMax is dropped. Caps read from max are then 0 until setMax runs
		/// again: always for raw food and weapon, and for material, energy and food in finished
		/// non-core rooms.
		/// </summary>
		public virtual void reset() {
			global::com.fennono.games.spaceblocks.Inventory self = this;
			int[] values = new int[8];
			self.resources = new global::Array<int>(values);
			global::com.fennono.games.spaceblocks.Inventory selfAgain = this;
			values = new int[8];
			selfAgain.max = new global::Array<int>(values);
		}
		
		
		/// <summary>
		/// Returns the raw count, with no cap applied.
		/// </summary>
		public int @get(global::com.fennono.games.spaceblocks.Resource type) {
			return this.resources[global::Type.enumIndex(((object) (type) ))];
		}
		
		
		/// <summary>
		/// True while the count is strictly below the cap from getMax; a cap of 0 makes this false
		/// even for an empty slot.
		/// </summary>
		public virtual bool hasRoom(global::com.fennono.games.spaceblocks.Resource type) {
			return ( this.resources[global::Type.enumIndex(((object) (type) ))] < this.getMax(type) );
		}
		
		
		public virtual bool has(global::com.fennono.games.spaceblocks.Resource type) {
			return ( this.resources[global::Type.enumIndex(((object) (type) ))] > 0 );
		}
		
		
		/// <summary>
		/// A null count means 1, and Resource.empty returns 0 without touching the arrays or the
		/// room. Otherwise the count is raised, clamped to getMax, and the room is told the
		/// requested amount c rather than the amount actually stored. With 8 held, a cap of 10 and
		/// c = 5, the slot becomes 10, the room receives +5 and 10 is returned.
		/// </summary>
		public virtual int add(global::com.fennono.games.spaceblocks.Resource type, global::haxe.lang.Null<int> count) {
			object countDynamic = count.toDynamic();
			int c = ( global::haxe.lang.Runtime.eq(countDynamic, default(global::haxe.lang.Null<int>).toDynamic()) ? (1) : ((count).value) );
			if (type == global::com.fennono.games.spaceblocks.Resource.empty) {
				return 0;
			}
			
			global::Array<int> counts = this.resources;
			int current = counts[global::Type.enumIndex(((object) (type) ))];
			int index = global::Type.enumIndex(((object) (type) ));
			int val = ( current + c );
			counts[index] = val;
			// The clamp comes after the addition, and getMax is evaluated here, so it reflects the
			// room's state at this moment.
			if (( this.resources[global::Type.enumIndex(((object) (type) ))] > this.getMax(type) )) {
				this.resources[global::Type.enumIndex(((object) (type) ))] = this.getMax(type);
			}
			
			// Called after the clamp but with c, which can be larger than the increase actually
			// stored.
			this.room.handleInventoryChange(type, c);
			return this.resources[global::Type.enumIndex(((object) (type) ))];
		}
		
		
		/// <summary>
		/// Mirrors add: a null count means 1 and empty is ignored. No lower bound is applied, so
		/// removing 3 from 1 stores -2. The room is told -c and the new count is returned.
		/// </summary>
		public virtual int remove(global::com.fennono.games.spaceblocks.Resource type, global::haxe.lang.Null<int> count) {
			object countDynamic = count.toDynamic();
			int c = ( global::haxe.lang.Runtime.eq(countDynamic, default(global::haxe.lang.Null<int>).toDynamic()) ? (1) : ((count).value) );
			if (type == global::com.fennono.games.spaceblocks.Resource.empty) {
				return 0;
			}
			
			global::Array<int> counts = this.resources;
			int current = counts[global::Type.enumIndex(((object) (type) ))];
			int index = global::Type.enumIndex(((object) (type) ));
			int val = ( current - c );
			counts[index] = val;
			this.room.handleInventoryChange(type, - (c));
			return this.resources[global::Type.enumIndex(((object) (type) ))];
		}
		
		
		/// <summary>
		/// Dispatches on the integer from Runtime.toInt(type): 1 to getMaterialMax, 2 to
		/// getEnergyMax, 3 to getRawFoodMax, 4 to getFoodMax and 5 to getWeaponMax. Every other
		/// value gets a cap of 0.
		/// </summary>
		public virtual int getMax(global::com.fennono.games.spaceblocks.Resource type) {
			{
				int index = global::haxe.lang.Runtime.toInt(((object) (type) ));
				switch (index) {
					case 1:
					{
						return this.getMaterialMax();
					}
					
					case 2:
					{
						return this.getEnergyMax();
					}
					
					case 3:
					{
						return this.getRawFoodMax();
					}
					
					case 4:
					{
						return this.getFoodMax();
					}
					
					case 5:
					{
						return this.getWeaponMax();
					}
					
					default:
					{
						return 0;
					}
					
				}
				
			}
			
		}
		
		
		/// <summary>
		/// A null count sets the cap to 1, and empty is ignored. A stored cap only takes effect
		/// where the getXMax methods read max: always for raw food and weapon, but for material,
		/// energy and food only after construction finishes in a non-core room.
		/// </summary>
		public virtual void setMax(global::com.fennono.games.spaceblocks.Resource type, global::haxe.lang.Null<int> count) {
			object countDynamic = count.toDynamic();
			int c = ( global::haxe.lang.Runtime.eq(countDynamic, default(global::haxe.lang.Null<int>).toDynamic()) ? (1) : ((count).value) );
			if (type == global::com.fennono.games.spaceblocks.Resource.empty) {
				return ;
			}
			
			this.max[global::Type.enumIndex(((object) (type) ))] = c;
		}
		
		
		/// <summary>
		/// Divides the count by the cap as doubles, so 5 of 20 gives 0.25. A cap of 0 yields
		/// Infinity or NaN instead of an exception, and a negative count gives a negative result.
		/// </summary>
		public virtual double fullness(global::com.fennono.games.spaceblocks.Resource type) {
			return ( ((double) (this.resources[global::Type.enumIndex(((object) (type) ))]) ) / ((double) (this.getMax(type)) ) );
		}
		
		
		/// <summary>
		/// While constructionProgress is below 1, the cap is the material amount in the room's
		/// price. After that, the room type comes from its entrance cell, or from the first ordered
		/// cell when there is no entrance. A core room gets a fixed cap of 10 and any other room
		/// uses max[1].
		/// </summary>
		public virtual int getMaterialMax() {
			if (( this.room.constructionProgress >= 1 )) {
				global::com.fennono.games.spaceblocks.grid.CellType t = global::com.fennono.games.spaceblocks.grid.CellType._null;
				global::com.fennono.games.spaceblocks.grid.Room currentRoom = this.room;
				if (( ((global::com.fennono.games.spaceblocks.grid.Cell) (currentRoom.entrance) ) != null )) {
					t = currentRoom.entrance.type;
				}
				else {
					// This branch needs cellsOrdered to hold at least one cell whenever entrance
					// is null.
					t = ( (( (global::com.fennono.games.spaceblocks.grid.Cell) (currentRoom.cellsOrdered[0]) )).type );
				}
				
				if (t == global::com.fennono.games.spaceblocks.grid.CellType.core) {
					return 10;
				}
				else {
					return this.max[1];
				}
				
			}
			else {
				// Reads the price field as a float with errors enabled and truncates it to int.
				return ((int) (global::haxe.lang.Runtime.getField_f(this.room.price, "material", 1889885351, true)) );
			}
			
		}
		
		
		/// <summary>
		/// Same rule as getMaterialMax: the energy price while building, 15 for a finished core
		/// room, max[2] otherwise.
		/// </summary>
		public virtual int getEnergyMax() {
			if (( this.room.constructionProgress >= 1 )) {
				global::com.fennono.games.spaceblocks.grid.CellType t = global::com.fennono.games.spaceblocks.grid.CellType._null;
				global::com.fennono.games.spaceblocks.grid.Room currentRoom = this.room;
				if (( ((global::com.fennono.games.spaceblocks.grid.Cell) (currentRoom.entrance) ) != null )) {
					t = currentRoom.entrance.type;
				}
				else {
					t = ( (( (global::com.fennono.games.spaceblocks.grid.Cell) (currentRoom.cellsOrdered[0]) )).type );
				}
				
				if (t == global::com.fennono.games.spaceblocks.grid.CellType.core) {
					return 15;
				}
				else {
					return this.max[2];
				}
				
			}
			else {
				return ((int) (global::haxe.lang.Runtime.getField_f(this.room.price, "energy", 2067310792, true)) );
			}
			
		}
		
		
		/// <summary>
		/// Same rule for food: the food price while building, 8 for a finished core room, max[4]
		/// otherwise.
		/// </summary>
		public virtual int getFoodMax() {
			if (( this.room.constructionProgress >= 1 )) {
				global::com.fennono.games.spaceblocks.grid.CellType t = global::com.fennono.games.spaceblocks.grid.CellType._null;
				global::com.fennono.games.spaceblocks.grid.Room currentRoom = this.room;
				if (( ((global::com.fennono.games.spaceblocks.grid.Cell) (currentRoom.entrance) ) != null )) {
					t = currentRoom.entrance.type;
				}
				else {
					t = ( (( (global::com.fennono.games.spaceblocks.grid.Cell) (currentRoom.cellsOrdered[0]) )).type );
				}
				
				if (t == global::com.fennono.games.spaceblocks.grid.CellType.core) {
					return 8;
				}
				else {
					return this.max[4];
				}
				
			}
			else {
				return ((int) (global::haxe.lang.Runtime.getField_f(this.room.price, "food", 1136680606, true)) );
			}
			
		}
		
		
		/// <summary>
		/// The raw food and weapon caps ignore room state and come straight from max[3] and max[5].
		/// </summary>
		public virtual int getRawFoodMax() {
			return this.max[3];
		}
		
		
		public virtual int getWeaponMax() {
			return this.max[5];
		}
		
		
		/// <summary>
		/// Packs max, resources and the room's serialized form into one dynamic object keyed by
		/// field hashes. The arrays go through serializePODArray and the room through
		/// room.serialize.
		/// </summary>
		public override object _serialize() {
			global::Array o = global::com.fennono.games.spaceblocks.Serializer.serializePODArray(this.resources);
			global::Array o1 = global::com.fennono.games.spaceblocks.Serializer.serializePODArray(this.max);
			object o2 = this.room.serialize();
			object o3 = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{5442212, 967890917, 1269755419}), new global::Array<object>(new object[]{o1, o, o2}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}));
			return o3;
		}
		
		
		/// <summary>
		/// Fills fresh empty arrays from the saved resources and max entries. The room entry is
		/// converted with Runtime.toInt and looked up through Deserializer.fetch rather than
		/// rebuilt here.
		/// </summary>
		public override void deserialize(object data) {
			this.resources = new global::Array<int>(new int[]{});
			global::com.fennono.games.spaceblocks.Deserializer.deserializeIntArray(this.resources, ((global::Array) (global::haxe.lang.Runtime.getField(data, "resources", 967890917, true)) ));
			this.max = new global::Array<int>(new int[]{});
			global::com.fennono.games.spaceblocks.Deserializer.deserializeIntArray(this.max, ((global::Array) (global::haxe.lang.Runtime.getField(data, "max", 5442212, true)) ));
			this.room = ((global::com.fennono.games.spaceblocks.grid.Room) (global::com.fennono.games.spaceblocks.Deserializer.fetch(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(data, "room", 1269755419, true)))) );
		}
		
		
		/// <summary>
		/// Runtime field writes by hash: the three data fields are assigned, with arrays cast to
		/// Array&lt;int&gt;, and any other hash goes to the base class.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			switch (hash) {
				case 5442212:
				{
					this.max = ((global::Array<int>) (global::Array<object>.__hx_cast<int>(((global::Array) (value) ))) );
					return value;
				}
				
				
				case 967890917:
				{
					this.resources = ((global::Array<int>) (global::Array<object>.__hx_cast<int>(((global::Array) (value) ))) );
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
		/// Runtime field reads: the data fields return their values, each method name returns a
		/// Closure bound to this object, and unknown hashes fall through to the base class.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 173529927:
				{
					return new global::haxe.lang.Closure(this, "getMaterialMax", 173529927);
				}
				
				
				case 452136597:
				{
					return new global::haxe.lang.Closure(this, "hasRoom", 452136597);
				}
				
				
				case 589448110:
				{
					return new global::haxe.lang.Closure(this, "getMax", 589448110);
				}
				
				
				case 691375679:
				{
					return new global::haxe.lang.Closure(this, "deserialize", 691375679);
				}
				
				
				case 1269755419:
				{
					return this.room;
				}
				
				
				case 1351932321:
				{
					return new global::haxe.lang.Closure(this, "_serialize", 1351932321);
				}
				
				
				case 1517137707:
				{
					return new global::haxe.lang.Closure(this, "transfer", 1517137707);
				}
				
				
				case 1724402127:
				{
					return new global::haxe.lang.Closure(this, "reset", 1724402127);
				}
				
				
				case 1786411442:
				{
					return new global::haxe.lang.Closure(this, "getWeaponMax", 1786411442);
				}
				
				
				case 1842451924:
				{
					return new global::haxe.lang.Closure(this, "getRawFoodMax", 1842451924);
				}
				
				
				case 1851416752:
				{
					return new global::haxe.lang.Closure(this, "getFoodMax", 1851416752);
				}
				
				
				case 1869256738:
				{
					return new global::haxe.lang.Closure(this, "setMax", 1869256738);
				}
				
				
				case 1916591526:
				{
					return new global::haxe.lang.Closure(this, "fullness", 1916591526);
				}
				
				
				case 2003067718:
				{
					return new global::haxe.lang.Closure(this, "getEnergyMax", 2003067718);
				}
				
				
				case 4846113:
				{
					return new global::haxe.lang.Closure(this, "add", 4846113);
				}
				
				
				case 5144726:
				{
					return new global::haxe.lang.Closure(this, "get", 5144726);
				}
				
				
				case 5193562:
				{
					return new global::haxe.lang.Closure(this, "has", 5193562);
				}
				
				
				case 5442212:
				{
					return this.max;
				}
				
				
				case 76061764:
				{
					return new global::haxe.lang.Closure(this, "remove", 76061764);
				}
				
				
				case 967890917:
				{
					return this.resources;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Runtime calls by hash. Arguments are unpacked from dynargs and cast. A null count for
		/// add, remove or setMax passes through Null.ofDynamic, so those methods apply their
		/// default of 1. deserialize and _serialize go through slowCallField instead.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::Array dynargs) {
			switch (hash) {
				case 76061764:
				{
					return this.remove(((global::com.fennono.games.spaceblocks.Resource) (dynargs[0]) ), global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[1]));
				}
				
				
				case 4846113:
				{
					return this.add(((global::com.fennono.games.spaceblocks.Resource) (dynargs[0]) ), global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[1]));
				}
				
				
				case 173529927:
				{
					return this.getMaterialMax();
				}
				
				
				case 589448110:
				{
					return this.getMax(((global::com.fennono.games.spaceblocks.Resource) (dynargs[0]) ));
				}
				
				
				case 691375679:
				{
					return global::haxe.lang.Runtime.slowCallField(this, field, dynargs);
				}
				
				
				case 1351932321:
				{
					return global::haxe.lang.Runtime.slowCallField(this, field, dynargs);
				}
				
				
				case 1517137707:
				{
					this.transfer(((global::com.fennono.games.spaceblocks.Inventory) (dynargs[0]) ));
					break;
				}
				
				
				case 1724402127:
				{
					this.reset();
					break;
				}
				
				
				case 1786411442:
				{
					return this.getWeaponMax();
				}
				
				
				case 1842451924:
				{
					return this.getRawFoodMax();
				}
				
				
				case 1851416752:
				{
					return this.getFoodMax();
				}
				
				
				case 1869256738:
				{
					this.setMax(((global::com.fennono.games.spaceblocks.Resource) (dynargs[0]) ), global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[1]));
					break;
				}
				
				
				case 1916591526:
				{
					return this.fullness(((global::com.fennono.games.spaceblocks.Resource) (dynargs[0]) ));
				}
				
				
				case 2003067718:
				{
					return this.getEnergyMax();
				}
				
				
				case 5144726:
				{
					return this.@get(((global::com.fennono.games.spaceblocks.Resource) (dynargs[0]) ));
				}
				
				
				case 5193562:
				{
					return this.has(((global::com.fennono.games.spaceblocks.Resource) (dynargs[0]) ));
				}
				
				
				case 452136597:
				{
					return this.hasRoom(((global::com.fennono.games.spaceblocks.Resource) (dynargs[0]) ));
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			// Reached only by the void methods that break out of the switch, so they return null.
			return default(object);
		}
		
		
		/// <summary>
		/// Adds this class's field names for runtime reflection, then the base class's.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("room");
			baseArr.push("max");
			baseArr.push("resources");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
	}
}
