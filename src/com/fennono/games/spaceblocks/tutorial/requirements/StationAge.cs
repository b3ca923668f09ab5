/*
 * Tutorial condition that compares the station core's age with a fixed age. With _trueBefore true
 * it holds up to that age; otherwise it holds from that age on. The constructor helper turns the
 * nullable trueBefore into a bool once. test() then only reads build.station.core.age and the two
 * fields. The hash-switched members let the haxe runtime read and write _age and _trueBefore and
 * rebuild the object from an argument array.
 */
namespace com.fennono.games.spaceblocks.tutorial.requirements {
	public class StationAge : Requirement {
		/// <summary>
		/// Leaves _age 0.0 and _trueBefore false for __hx_createEmpty.
		/// </summary>
		public StationAge(haxe.lang.EmptyObject empty): base(haxe.lang.EmptyObject.EMPTY) {
		}
		
		public StationAge(double age, haxe.lang.Null<bool> trueBefore) {
			global::com.fennono.games.spaceblocks.tutorial.requirements.StationAge.__hx_ctor_com_fennono_games_spaceblocks_tutorial_requirements_StationAge(this, age, trueBefore);
		}
		
		
		/// <summary>
		/// A null trueBefore becomes false, so StationAge(30, null) passes from age 30 onward.
		/// </summary>
		public static void __hx_ctor_com_fennono_games_spaceblocks_tutorial_requirements_StationAge(global::com.fennono.games.spaceblocks.tutorial.requirements.StationAge __temp_me245, double age, haxe.lang.Null<bool> trueBefore) {
			object _hx_tmp;
			bool _hx_tmp1;
			haxe.lang.Null<bool> _hx_local_1 = ((haxe.lang.Null<bool>) (default(haxe.lang.Null<bool>)) );
			_hx_local_1 = _hx_local_1;
			_hx_tmp1 = global::haxe.lang.Runtime.eq(trueBefore.toDynamic(), _hx_local_1.toDynamic());
			if (_hx_tmp1) {
				_hx_tmp = ((object) (false) );
			}
			else {
				_hx_tmp1 = (bool) trueBefore.@value;
				_hx_tmp = ((object) (_hx_tmp1) );
			}
			__temp_me245._age = age;
			__temp_me245._trueBefore = global::haxe.lang.Runtime.toBool(_hx_tmp);
		}
		
		
		public static new object __hx_createEmpty() {
			return new global::com.fennono.games.spaceblocks.tutorial.requirements.StationAge(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public static new object __hx_create(global::Array arr) {
			return new global::com.fennono.games.spaceblocks.tutorial.requirements.StationAge(((double) (global::haxe.lang.Runtime.toDouble(arr[0])) ), ((haxe.lang.Null<bool>) (global::haxe.lang.Null<object>.ofDynamic<bool>(arr[1])) ));
		}
		
		
		public double _age;
		
		public bool _trueBefore;
		
		/// <summary>
		/// Both comparisons are inclusive. With _age 30 and a core age of exactly 30, either mode
		/// passes. At 30.5, only the trueBefore-false mode passes.
		/// </summary>
		public override bool test() {
			bool _hx_tmp;
			if (this._trueBefore) {
				_hx_tmp = ((this.build.station.core.age <= this._age));
			}
			else {
				_hx_tmp = ((this.build.station.core.age >= this._age));
			}
			return _hx_tmp;
		}
		
		
		/// <summary>
		/// _age is stored as a double without truncation, unlike the int limits in the other
		/// requirements.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			switch (hash) {
				case 1058355648:
				{
					this._age = ((double) (value) );
					return value;
				}
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
		}
		
		
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			switch (hash) {
				case 1049996172:
				{
					this._trueBefore = ((bool) (value) );
					return value;
				}
				
				case 1058355648:
				{
					this._age = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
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
				
				case 1049996172:
				{
					return this._trueBefore;
				}
				
				case 1058355648:
				{
					return this._age;
				}
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
		
		
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			switch (hash) {
				case 1058355648:
				{
					return this._age;
				}
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// Pushes the two field names, then lets the base class append its own.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("_trueBefore");
			baseArr.push("_age");
			base.__hx_getFields(baseArr);
		}
		
	}
}
