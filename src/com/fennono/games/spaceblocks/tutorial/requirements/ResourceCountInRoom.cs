/*
 * Tutorial condition that totals one resource held in the inventories of finished rooms of one
 * type, then compares that total with a threshold. test() filters build.station.rooms and sums the
 * per-room amounts. It then applies the same inclusive at-least or at-most comparison as
 * ResourceCount, depending on _biggerThan. The constructor helper resolves the nullable flag to
 * false when it is absent. The hash-switched members give the haxe runtime named access to all
 * four fields.
 */
namespace com.fennono.games.spaceblocks.tutorial.requirements {
	public class ResourceCountInRoom : Requirement {
		public ResourceCountInRoom(haxe.lang.EmptyObject empty): base(haxe.lang.EmptyObject.EMPTY) {
		}
		
		public ResourceCountInRoom(global::com.fennono.games.spaceblocks.Resource resource, global::com.fennono.games.spaceblocks.grid.CellType roomType, int threshold, haxe.lang.Null<bool> biggerThan) {
			global::com.fennono.games.spaceblocks.tutorial.requirements.ResourceCountInRoom.__hx_ctor_com_fennono_games_spaceblocks_tutorial_requirements_ResourceCountInRoom(this, resource, roomType, threshold, biggerThan);
		}
		
		
		/// <summary>
		/// A null biggerThan becomes false, making the default an at-most comparison.
		/// </summary>
		public static void __hx_ctor_com_fennono_games_spaceblocks_tutorial_requirements_ResourceCountInRoom(global::com.fennono.games.spaceblocks.tutorial.requirements.ResourceCountInRoom __temp_me239, global::com.fennono.games.spaceblocks.Resource resource, global::com.fennono.games.spaceblocks.grid.CellType roomType, int threshold, haxe.lang.Null<bool> biggerThan) {
			object _hx_tmp;
			bool _hx_tmp1;
			haxe.lang.Null<bool> _hx_local_1 = ((haxe.lang.Null<bool>) (default(haxe.lang.Null<bool>)) );
			_hx_local_1 = _hx_local_1;
			_hx_tmp1 = global::haxe.lang.Runtime.eq(biggerThan.toDynamic(), _hx_local_1.toDynamic());
			if (_hx_tmp1) {
				_hx_tmp = ((object) (false) );
			}
			else {
				_hx_tmp1 = (bool) biggerThan.@value;
				_hx_tmp = ((object) (_hx_tmp1) );
			}
			__temp_me239._resource = resource;
			__temp_me239._roomType = roomType;
			__temp_me239._threshold = threshold;
			__temp_me239._biggerThan = global::haxe.lang.Runtime.toBool(_hx_tmp);
		}
		
		
		public static new object __hx_createEmpty() {
			return new global::com.fennono.games.spaceblocks.tutorial.requirements.ResourceCountInRoom(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public static new object __hx_create(global::Array arr) {
			// Arguments are positional: the resource, the room type, the threshold via
			// Runtime.toInt, then the nullable flag.
			return new global::com.fennono.games.spaceblocks.tutorial.requirements.ResourceCountInRoom(((global::com.fennono.games.spaceblocks.Resource) (arr[0]) ), ((global::com.fennono.games.spaceblocks.grid.CellType) (arr[1]) ), ((int) (global::haxe.lang.Runtime.toInt(arr[2])) ), ((haxe.lang.Null<bool>) (global::haxe.lang.Null<object>.ofDynamic<bool>(arr[3])) ));
		}
		
		
		public global::com.fennono.games.spaceblocks.Resource _resource;
		
		public global::com.fennono.games.spaceblocks.grid.CellType _roomType;
		
		public int _threshold;
		
		public bool _biggerThan;
		
		/// <summary>
		/// count restarts at 0 on every call, so the total reflects the rooms as they are at that
		/// moment.
		/// </summary>
		public override bool test() {
			int count = 0;
			int _g = 0;
			global::Array<object> _g1 = this.build.station.rooms;
			while (_g < _g1.length) {
				global::com.fennono.games.spaceblocks.grid.Room room = ((global::com.fennono.games.spaceblocks.grid.Room) (_g1[_g]) );
				++_g;
				// Rooms whose constructionProgress is below 1 are skipped entirely.
				if ((room.constructionProgress >= 1)) {
					// A finished room is skipped when its entrance is marked enemy or when its
					// type differs from _roomType. The type comes from the entrance, or from
					// cellsOrdered[0] when there is none. The enemy check runs only when an
					// entrance exists.
					if ((((room.entrance != null) && room.entrance.enemy) || ((((room.entrance != null) ? ( (global::com.fennono.games.spaceblocks.grid.Cell) (room.entrance) ).type : ( (global::com.fennono.games.spaceblocks.grid.Cell) (((global::com.fennono.games.spaceblocks.grid.Cell) (room.cellsOrdered[0]) )) ).type) != this._roomType)))) {
					}
					else {
						int count1 = ((int) (count) );
						// The resource is found by its enum index in the room's
						// inventory.resources array. The addition is unchecked, so an int overflow
						// wraps instead of throwing.
						count = ((int) (( (int) (unchecked((int) (count1))) ) + ( (int) (unchecked((int) (room.inventory.resources[global::Type.enumIndex(((object) (this._resource) ))]) ))) ));
					}
					
				}
				
			}
			
			// Example: two finished matching rooms holding 4 and 3 give count 7. That passes with
			// _threshold 5 and _biggerThan true, and fails in the at-most mode. With no matching
			// rooms, count stays 0.
			bool _hx_tmp;
			if (this._biggerThan) {
				_hx_tmp = (((int) (count) ) >= ((int) (this._threshold) ));
			}
			else {
				_hx_tmp = (((int) (count) ) <= ((int) (this._threshold) ));
			}
			return _hx_tmp;
		}
		
		
		/// <summary>
		/// Truncates a numeric write to _threshold through the int cast.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			switch (hash) {
				case 273039212:
				{
					this._threshold = ((int) (value) );
					return value;
				}
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// _roomType and _resource are set by plain casts, while _threshold is converted with
		/// Runtime.toInt.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			switch (hash) {
				case 1879913076:
				{
					this._biggerThan = ((bool) (value) );
					return value;
				}
				
				case 273039212:
				{
					this._threshold = ((int) (global::haxe.lang.Runtime.toInt(value)) );
					return value;
				}
				
				case 604483028:
				{
					this._roomType = ((global::com.fennono.games.spaceblocks.grid.CellType) (value) );
					return value;
				}
				
				case 1513509933:
				{
					this._resource = ((global::com.fennono.games.spaceblocks.Resource) (value) );
					return value;
				}
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
		}
		
		
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 1291438162:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("test"), 1291438162);
				}
				
				case 1879913076:
				{
					return this._biggerThan;
				}
				
				case 273039212:
				{
					return this._threshold;
				}
				
				case 604483028:
				{
					return this._roomType;
				}
				
				case 1513509933:
				{
					return this._resource;
				}
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
		
		
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			switch (hash) {
				case 273039212:
				{
					return this._threshold;
				}
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// Pushes the four field names ahead of the base class's names.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("_biggerThan");
			baseArr.push("_threshold");
			baseArr.push("_roomType");
			baseArr.push("_resource");
			base.__hx_getFields(baseArr);
		}
		
	}
}
