/*
 * Models a resource block as a 5x5 grid of small colored subcells minus its four corners, whose
 * fractional amount `_value` shrinks each time a resource is taken. Harvesting through
 * `getResource` lowers `_value` and then trims `subcells` so their count matches the whole-number
 * amount from `get_value`. Serialization stores only `_value` under the key "value"; `deserialize`
 * rebuilds fresh subcells and trims them the same way. The `__hx_` members route string-or-hash
 * field and method access to these members, or to `Cell` when the hash is not matched.
 */
using System;
using haxe.lang;
using com.fennono.games.spaceblocks.grid;

namespace com.fennono.games.spaceblocks.grid {
	public class ResourceCell : Cell {
		public static int NUM_CELLS;
		public int value;
		public global::Array<object> subcells;
		public double _value;

		/// <summary>
		/// NUM_CELLS is set to 25 here; the loops in `initSubcells` use the literal 25, which has
		/// the same value.
		/// </summary>
		static ResourceCell() {
			global::com.fennono.games.spaceblocks.grid.ResourceCell.NUM_CELLS = 25;
		}
		/// <summary>
		/// Skips all initialization, leaving `subcells` null and `_value` zero; `__hx_createEmpty`
		/// uses this to build a blank instance.
		/// </summary>
		public ResourceCell(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}


		public ResourceCell() : base(global::haxe.lang.EmptyObject.EMPTY) {
			global::com.fennono.games.spaceblocks.grid.ResourceCell.__hx_ctor_com_fennono_games_spaceblocks_grid_ResourceCell(this);
		}


		/// <summary>
		/// Order matters: `_value` is taken from `subcells.length`, so it must come after
		/// `initSubcells`. With the four corners skipped, a new cell starts at 21.
		/// </summary>
		public static void __hx_ctor_com_fennono_games_spaceblocks_grid_ResourceCell(global::com.fennono.games.spaceblocks.grid.ResourceCell __temp_me72) {
			global::com.fennono.games.spaceblocks.grid.Cell.__hx_ctor_com_fennono_games_spaceblocks_grid_Cell(__temp_me72, global::com.fennono.games.spaceblocks.grid.CellType.resourceMaterial);
			__temp_me72.constructed = true;
			__temp_me72.renderable = false;
			__temp_me72.initSubcells();
			__temp_me72._value = ((double) (__temp_me72.subcells.length) );
		}


		public static object __hx_createEmpty() {
			return new global::com.fennono.games.spaceblocks.grid.ResourceCell(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}


		/// <summary>
		/// The argument array is ignored and a fully initialized cell is returned.
		/// </summary>
		public static object __hx_create(global::Array arr) {
			return new global::com.fennono.games.spaceblocks.grid.ResourceCell();
		}


		/// <summary>
		/// Does nothing once `get_value` reaches 0. For example, if `_value` drops from 21 to 20.5,
		/// `get_value` becomes 20, so one subcell is removed and one material is added with a null
		/// amount.
		/// </summary>
		public virtual void getResource(global::com.fennono.games.spaceblocks.Inventory targetInventory) {
			if ( get_hasResources() ) {
				this._value -= ((double) (global::com.fennono.games.spaceblocks.Settings.HARVESTER_CONSUME_MULTIPLIER) );
				this.dropSubcells();
				targetInventory.add(global::com.fennono.games.spaceblocks.Resource.material, default(global::haxe.lang.Null<int>));
			}
		}


		public virtual bool get_hasResources() {
			return ( get_value() ) > 0;
		}


		/// <summary>
		/// Floors the fractional amount, so 0.9 already counts as empty for `get_hasResources`.
		/// </summary>
		public virtual int get_value() {
			return ( (int) (global::System.Math.Floor(((double) (_value) ))) );
		}


		/// <summary>
		/// Replaces any existing subcells with a new random set, so colors and order differ on
		/// every call.
		/// </summary>
		public virtual void initSubcells() {
			this.subcells = new global::Array<object>(new object[]{});
			int _g = 0;
			while (( _g < 25 )) {
				int i = _g++;
				// Excludes the corner positions 0, 4, 20 and 24 of the 5x5 grid, leaving 21
				// subcells.
				if ( ( ( ( ! ( ( i == 0 ) ) && ! ( ( i == 4 ) ) ) && ! ( ( i == 20 ) ) ) && ! ( ( i == 24 ) ) ) ) {
					object subcell = null;
					// Position i maps to column i % 5 and row floor(i / 5); for example, 7 gives
					// column 2, row 1.
					double y = global::System.Math.Floor(((double) (  (i / 5.0) )));
					// The second color component is random in [0.3, 0.6), so the shade varies from
					// one subcell to the next while the other two components stay fixed.
					object tmp = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{104, 108, 115}), new global::Array<double>(new double[]{330, ( 0.3 + ( ((double) (global::Math.rand.NextDouble()) ) * 0.3 ) ), 0.4}));
					int color = global::com.fennono.utils.ColorConverter.hslToInt(tmp);
					// The third value, i, is stored in the field that the later loop overwrites as
					// "index".
					subcell = new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{120, 121, 1041537810, 1247572323}), new global::Array<double>(new double[]{( ( (double) (i) ) % 5 ), y, ((double) (i) ), ((double) (color) )}));
					this.subcells.push(subcell);
				}
			}
			// After shuffling, grid position and array order no longer match, so removing from the
			// front takes out random squares.
			global::com.fennono.utils.ArrayTools.shuffle<object>(this.subcells);
			int _g1 = 0;
			// Runs to 25 even though only 21 entries exist; entries that read as null are skipped
			// before "index" is set to the shuffled array position.
			while (( _g1 < 25 )) {
				int i1 = _g1++;
				if ( ! ( global::haxe.lang.Runtime.refEq(this.subcells[i1], null) ) ) {
					global::haxe.lang.Runtime.setField_f(this.subcells[i1], "index", 1041537810, ((double) (i1) ));
				}
			}
		}


		/// <summary>
		/// Removes from the front until the count is no more than `get_value`; for example, 21
		/// subcells with a value of 18 loses its first three.
		/// </summary>
		public virtual void dropSubcells() {
			while (( this.subcells.length > get_value() )) {
				this.subcells.splice(0, 1);
			}
		}


		/// <summary>
		/// Writes `_value`, not the int field `value`, into the serialized object under the name
		/// "value".
		/// </summary>
		public override object _serialize() {
			return this.serializeMerge(base._serialize(), new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{834174833}), new global::Array<double>(new double[]{((double) (this._value) )})));
		}


		/// <summary>
		/// Subcells are not stored, so they are regenerated and then trimmed to the restored
		/// amount.
		/// </summary>
		public override void deserialize(object data) {
			base.deserialize(data);
			this._value = ((double) (global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(data, "value", 834174833, true))) );
			this.initSubcells();
			this.dropSubcells();
		}


		public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 765445810:
					{
						this._value = ((double) (value) );
						return value;
					}
					
					
					// Reflective writes to "value" set the int field, not `_value`, so they do not
					// change `get_value`.
					case 834174833:
					{
						this.value = ((int) (value) );
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField_f(@field, hash, value, handleProperties);
					}
					
				}
				
			}
		}


		public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 765445810:
					{
						this._value = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
						return value;
					}
					
					
					case 632435473:
					{
						this.subcells = global::Array<object>.__hx_cast<object>(((global::Array) (value) ));
						return value;
					}
					
					
					case 834174833:
					{
						this.value = ((int) (global::haxe.lang.Runtime.toInt(value)) );
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField(@field, hash, value, handleProperties);
					}
					
				}
				
			}
		}


		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 691375679:
					{
						return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("deserialize"), 691375679);
					}
					
					
					case 1351932321:
					{
						return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("_serialize"), 1351932321);
					}
					
					
					case 991850080:
					{
						return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("dropSubcells"), 991850080);
					}
					
					
					case 1248377409:
					{
						return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("initSubcells"), 1248377409);
					}
					
					
					case 1969347528:
					{
						return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("get_value"), 1969347528);
					}
					
					
					case 1268885940:
					{
						return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("get_hasResources"), 1268885940);
					}
					
					
					case 949231492:
					{
						return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("getResource"), 949231492);
					}
					
					
					case 765445810:
					{
						return this._value;
					}
					
					
					case 632435473:
					{
						return this.subcells;
					}
					
					
					// "hasResources" is computed on each read, not stored.
					case 1191361835:
					{
						return get_hasResources();
					}
					
					
					// With `handleProperties` set, reading "value" returns the floored amount from
					// `get_value`; without it, the raw int field is returned.
					case 834174833:
					{
						if (handleProperties) {
							return get_value();
						}
						else {
							return this.value;
						}
					}
					
					
					default:
					{
						return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}


		public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 765445810:
					{
						return this._value;
					}
					
					
					case 834174833:
					{
						if (handleProperties) {
							return ((double) (get_value()) );
						}
						else {
							return ((double) (this.value) );
						}
					}
					
					
					default:
					{
						return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
					}
					
				}
				
			}
		}


		public override object __hx_invokeField(string @field, int hash, global::Array dynargs) {
			unchecked {
				switch (hash) {
					// `deserialize` and `_serialize` go through the runtime's slow call path,
					// while the other methods are dispatched directly here.
					case 691375679:
					case 1351932321:
					{
						return global::haxe.lang.Runtime.slowCallField(this, @field, dynargs);
					}
					
					
					case 991850080:
					{
						this.dropSubcells();
						break;
					}
					
					
					case 1248377409:
					{
						this.initSubcells();
						break;
					}
					
					
					case 1969347528:
					{
						return get_value();
					}
					
					
					case 1268885940:
					{
						return get_hasResources();
					}
					
					
					case 949231492:
					{
						this.getResource(((global::com.fennono.games.spaceblocks.Inventory) (dynargs[0]) ));
						break;
					}
					
					
					default:
					{
						return base.__hx_invokeField(@field, hash, dynargs);
					}
					
				}
				
			}
			// Void methods reached through `break` return null to the dynamic caller.
			return default(object);
		}


		/// <summary>
		/// Lists the property names "hasResources" and "value" along with the two stored fields,
		/// then appends the fields of `Cell`.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("_value");
			baseArr.push("subcells");
			baseArr.push("hasResources");
			baseArr.push("value");
			{
				base.__hx_getFields(baseArr);
			}
		}


	}
}
