/*
 * Declares an untyped Array contract with an Array_cast method taking one type argument and an
 * int-keyed object indexer.
 */
using System;
public interface Array : global::haxe.lang.IGenericObject, global::haxe.lang.IHxObject {
	object Array_cast<T1>();

	object this[int key] {
		get;
		set;
	}

}
