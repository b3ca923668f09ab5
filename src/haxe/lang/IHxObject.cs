/*
 * Dynamic field contract: fields are looked up, set, deleted and invoked by name together with an
 * integer hash, and the _f variants pass doubles directly instead of objects. __hx_getFields
 * appends field names to an array supplied by the caller, and the classes here add their own names
 * before calling the base.
 */
using System;
namespace haxe {
	namespace lang {
		public interface IHxObject {
			bool __hx_deleteField(string @field, int hash);

			object __hx_lookupField(string @field, int hash, bool throwErrors, bool isCheck);

			double __hx_lookupField_f(string @field, int hash, bool throwErrors);

			object __hx_lookupSetField(string @field, int hash, object value);

			double __hx_lookupSetField_f(string @field, int hash, double value);

			double __hx_setField_f(string @field, int hash, double value, bool handleProperties);

			object __hx_setField(string @field, int hash, object value, bool handleProperties);

			object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties);

			double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties);

			object __hx_invokeField(string @field, int hash, global::Array dynargs);

			void __hx_getFields(global::Array<object> baseArr);

		}


	}
}
