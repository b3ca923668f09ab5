/*
 * Tutorial condition that compares the station's current minion count with a fixed limit, used
 * either as a ceiling or as a floor. The constructor helper stores the limit and turns the
 * nullable below flag into a plain bool once. After that, test() only reads the two fields and
 * build.station.minions on each call. The hash-switched members give the haxe runtime access to
 * the same two fields by name. This lets an instance be rebuilt from an argument array or edited
 * reflectively.
 */
namespace com.fennono.games.spaceblocks.tutorial.requirements {
	public class MinionCount : Requirement {
		/// <summary>
		/// Skips the helper, so the fields keep their C# defaults of _count 0 and _below false;
		/// __hx_createEmpty builds instances this way.
		/// </summary>
		public MinionCount(haxe.lang.EmptyObject empty): base(haxe.lang.EmptyObject.EMPTY) {
		}
		
		public MinionCount(int count, haxe.lang.Null<bool> below) {
			global::com.fennono.games.spaceblocks.tutorial.requirements.MinionCount.__hx_ctor_com_fennono_games_spaceblocks_tutorial_requirements_MinionCount(this, count, below);
		}
		
		
		/// <summary>
		/// Resolves below: a null flag becomes false, otherwise its value is used. For example,
		/// MinionCount(5, null) acts as an at-least-5 check.
		/// </summary>
		public static void __hx_ctor_com_fennono_games_spaceblocks_tutorial_requirements_MinionCount(global::com.fennono.games.spaceblocks.tutorial.requirements.MinionCount __temp_me232, int count, haxe.lang.Null<bool> below) {
			object _hx_tmp;
			bool _hx_tmp1;
			haxe.lang.Null<bool> _hx_local_1 = ((haxe.lang.Null<bool>) (default(haxe.lang.Null<bool>)) );
			_hx_local_1 = _hx_local_1;
			_hx_tmp1 = global::haxe.lang.Runtime.eq(below.toDynamic(), _hx_local_1.toDynamic());
			if (_hx_tmp1) {
				_hx_tmp = ((object) (false) );
			}
			else {
				_hx_tmp1 = (bool) below.@value;
				_hx_tmp = ((object) (_hx_tmp1) );
			}
			__temp_me232._count = count;
			__temp_me232._below = global::haxe.lang.Runtime.toBool(_hx_tmp);
		}
		
		
		public static new object __hx_createEmpty() {
			return new global::com.fennono.games.spaceblocks.tutorial.requirements.MinionCount(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public static new object __hx_create(global::Array arr) {
			// arr[0] goes through Runtime.toInt and arr[1] through Null.ofDynamic, so a null
			// second element ends up as below = false.
			return new global::com.fennono.games.spaceblocks.tutorial.requirements.MinionCount(((int) (global::haxe.lang.Runtime.toInt(arr[0])) ), ((haxe.lang.Null<bool>) (global::haxe.lang.Null<object>.ofDynamic<bool>(arr[1])) ));
		}
		
		
		public int _count;
		
		public bool _below;
		
		/// <summary>
		/// Both modes compare inclusively: with _count 3 and exactly three minions, the test passes
		/// whether _below is true or false.
		/// </summary>
		public override bool test() {
			bool _hx_tmp;
			if (this._below) {
				_hx_tmp = (((int) (this.build.station.minions.length) ) <= ((int) (this._count) ));
			}
			else {
				_hx_tmp = (((int) (this.build.station.minions.length) ) >= ((int) (this._count) ));
			}
			return _hx_tmp;
		}
		
		
		/// <summary>
		/// Numeric write path: the int cast truncates the incoming double, so 2.9 stores 2 while
		/// the untruncated value is returned.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			switch (hash) {
				case 1179290640:
				{
					this._count = ((int) (value) );
					return value;
				}
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// Object write path: _below is a plain cast, while _count goes through Runtime.toInt;
		/// unmatched hashes go to Requirement.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			switch (hash) {
				case 742457842:
				{
					this._below = ((bool) (value) );
					return value;
				}
				
				case 1179290640:
				{
					this._count = ((int) (global::haxe.lang.Runtime.toInt(value)) );
					return value;
				}
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// Reflective read: the test hash returns a closure bound to this instance, field hashes
		/// return the boxed field, and any other hash falls through to Requirement.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 1291438162:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("test"), 1291438162);
				}
				
				case 742457842:
				{
					return this._below;
				}
				
				case 1179290640:
				{
					return this._count;
				}
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
		
		
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			switch (hash) {
				case 1179290640:
				{
					return this._count;
				}
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// Pushes this class's two field names before the base class appends its own.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("_below");
			baseArr.push("_count");
			base.__hx_getFields(baseArr);
		}
		
	}
}
