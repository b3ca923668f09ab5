/*
 * Untyped marker for string-keyed maps, exposing only haxe_ds_StringMap_cast.
 */
namespace haxe {
	namespace ds {
		public interface StringMap : global::haxe.lang.IGenericObject, global::haxe.lang.IHxObject {
			object haxe_ds_StringMap_cast<T1>();

		}


	}
}
