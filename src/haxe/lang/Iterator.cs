/*
 * Untyped Iterator marker, plus a generic version following the Haxe protocol of calling hasNext()
 * before each next().
 */
namespace haxe {
	namespace lang {
		public interface Iterator : global::haxe.lang.IGenericObject, global::haxe.lang.IHxObject {
			object haxe_lang_Iterator_cast<T>();

		}


		public interface Iterator<T> : global::haxe.lang.Iterator, global::haxe.lang.IGenericObject, global::haxe.lang.IHxObject {
			bool hasNext();

			T next();

		}


	}
}
