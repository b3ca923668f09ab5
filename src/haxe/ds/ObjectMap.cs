/*
 * Untyped marker for object-keyed maps, exposing only haxe_ds_ObjectMap_cast.
 */
namespace haxe {
	namespace ds {
		public interface ObjectMap : global::haxe.lang.IGenericObject, global::haxe.lang.IHxObject {
			object haxe_ds_ObjectMap_cast<K1, V2>();

		}


	}
}
