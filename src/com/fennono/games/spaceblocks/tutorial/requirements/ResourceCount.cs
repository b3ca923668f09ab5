/*
 * Tutorial condition that compares the amount of one resource with a threshold. It treats the
 * threshold as a minimum when _biggerThan is true and as a maximum otherwise. The amount comes
 * from the resources object's getNumResources, not from any room or station list. The constructor
 * helper turns the nullable biggerThan into a bool once. The hash-switched members let the haxe
 * runtime read and write _resource, _threshold and _biggerThan by name and rebuild the object from
 * an argument array.
 */
namespace com.fennono.games.spaceblocks.tutorial.requirements {
	public class ResourceCount : Requirement {
		/// <summary>
		/// Leaves every field at its default (null resource, threshold 0, _biggerThan false) for
		/// __hx_createEmpty.
		/// </summary>
		public ResourceCount(haxe.lang.EmptyObject empty): base(haxe.lang.EmptyObject.EMPTY) {
		}
		
		public ResourceCount(global::com.fennono.games.spaceblocks.Resource resource, int threshold, haxe.lang.Null<bool> biggerThan) {
			global::com.fennono.games.spaceblocks.tutorial.requirements.ResourceCount.__hx_ctor_com_fennono_games_spaceblocks_tutorial_requirements_ResourceCount(this, resource, threshold, biggerThan);
		}
		
		
		/// <summary>
		/// A null biggerThan becomes false, so ResourceCount(r, 10, null) passes while the count is
		/// at most 10.
		/// </summary>
		public static void __hx_ctor_com_fennono_games_spaceblocks_tutorial_requirements_ResourceCount(global::com.fennono.games.spaceblocks.tutorial.requirements.ResourceCount __temp_me237, global::com.fennono.games.spaceblocks.Resource resource, int threshold, haxe.lang.Null<bool> biggerThan) {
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
			__temp_me237._resource = resource;
			__temp_me237._threshold = threshold;
			__temp_me237._biggerThan = global::haxe.lang.Runtime.toBool(_hx_tmp);
		}
		
		
		public static new object __hx_createEmpty() {
			return new global::com.fennono.games.spaceblocks.tutorial.requirements.ResourceCount(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public static new object __hx_create(global::Array arr) {
			// Arguments are positional: the resource, then the threshold through Runtime.toInt,
			// then the nullable flag.
			return new global::com.fennono.games.spaceblocks.tutorial.requirements.ResourceCount(((global::com.fennono.games.spaceblocks.Resource) (arr[0]) ), ((int) (global::haxe.lang.Runtime.toInt(arr[1])) ), ((haxe.lang.Null<bool>) (global::haxe.lang.Null<object>.ofDynamic<bool>(arr[2])) ));
		}
		
		
		public global::com.fennono.games.spaceblocks.Resource _resource;
		
		public int _threshold;
		
		public bool _biggerThan;
		
		/// <summary>
		/// Inclusive in both modes: with _threshold 10 and exactly 10 of the resource, the test
		/// passes either way. getNumResources is called once per test, inside the chosen branch.
		/// </summary>
		public override bool test() {
			bool _hx_tmp;
			if (this._biggerThan) {
				_hx_tmp = (((int) (this.resources.getNumResources(((global::com.fennono.games.spaceblocks.Resource) (this._resource) ))) ) >= ((int) (this._threshold) ));
			}
			else {
				_hx_tmp = (((int) (this.resources.getNumResources(((global::com.fennono.games.spaceblocks.Resource) (this._resource) ))) ) <= ((int) (this._threshold) ));
			}
			return _hx_tmp;
		}
		
		
		/// <summary>
		/// _threshold is the only numeric field here, and the int cast truncates the incoming
		/// double.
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
		/// Object write path for all three fields: _biggerThan and _resource are plain casts, while
		/// _threshold goes through Runtime.toInt.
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
		
		
		/// <summary>
		/// Resolves the test closure and the three fields by hash and defers everything else to
		/// Requirement.
		/// </summary>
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
		/// Field names are pushed before the base class adds its own.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("_biggerThan");
			baseArr.push("_threshold");
			baseArr.push("_resource");
			base.__hx_getFields(baseArr);
		}
		
	}
}
