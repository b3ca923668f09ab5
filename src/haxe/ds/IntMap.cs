/*
 * Untyped marker for integer-keyed maps, exposing only haxe_ds_IntMap_cast.
 */
namespace haxe {
	namespace ds {
		public interface IntMap : global::haxe.lang.IGenericObject, global::haxe.lang.IHxObject {
			object haxe_ds_IntMap_cast<T1>();

		}


	}
}
