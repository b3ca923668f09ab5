/*
 * Untyped Iterable marker, plus a generic version whose iterator() yields elements of the same
 * type.
 */
namespace haxe {
	namespace lang {
		public interface Iterable : global::haxe.lang.IGenericObject, global::haxe.lang.IHxObject {
			object haxe_lang_Iterable_cast<T>();

		}


		public interface Iterable<T> : global::haxe.lang.Iterable, global::haxe.lang.IGenericObject, global::haxe.lang.IHxObject {
			global::haxe.lang.Iterator<T> iterator();

		}


	}
}
