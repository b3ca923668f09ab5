/*
 * Plain record of text formatting: an align string, a color and a size. The constructor sets
 * nothing, so color and size start at 0 and align at null. The dynamic access overrides map name
 * hashes to these three fields; the double-typed variants cover only the two int fields, since
 * align is a string.
 */
using System;
namespace psm {
	namespace text {
		public class TextFormat : global::haxe.lang.HxObject {
			public TextFormat(global::haxe.lang.EmptyObject empty) {
			}


			public TextFormat() {
				global::psm.text.TextFormat.__hx_ctor_psm_text_TextFormat(this);
			}


			public static void __hx_ctor_psm_text_TextFormat(global::psm.text.TextFormat __temp_me333){
			}


			public static object __hx_createEmpty(){
				return new global::psm.text.TextFormat(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
			}


			public static object __hx_create(global::Array arr){
				return new global::psm.text.TextFormat();
			}


			public string align;

			public int color;

			public int size;

			public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties){
				unchecked 
				{
					switch (hash){
						case 1280549057:
						{
							// Double writes are truncated to int, so 12.7 stores 12.
							this.size = ((int) (value) );
							return value;
						}

						
						case 1247572323:
						{
							this.color = ((int) (value) );
							return value;
						}

						
						default:
						{
							return base.__hx_setField_f(@field, hash, value, handleProperties);
						}

					}

				}

			}


			public override object __hx_setField(string @field, int hash, object value, bool handleProperties){
				unchecked 
				{
					switch (hash){
						case 1247572323:
						{
							// Runtime.toInt converts the boxed value; the original object is
							// returned, not the converted int.
							this.color = global::haxe.lang.Runtime.toInt(value);
							return value;
						}

						
						case 1280549057:
						{
							this.size = global::haxe.lang.Runtime.toInt(value);
							return value;
						}

						
						case 563173061:
						{
							// align is stored via Runtime.toString and has no case in the double
							// setter or getter.
							this.align = global::haxe.lang.Runtime.toString(value);
							return value;
						}

						
						default:
						{
							return base.__hx_setField(@field, hash, value, handleProperties);
						}

					}

				}

			}


			public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties){
				unchecked 
				{
					switch (hash){
						case 1280549057:
						{
							return this.size;
						}

						
						case 1247572323:
						{
							return this.color;
						}

						
						case 563173061:
						{
							return this.align;
						}

						
						default:
						{
							// Unknown hashes go to the base implementation with the same flags.
							return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
						}

					}

				}

			}


			public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties){
				unchecked 
				{
					switch (hash){
						case 1280549057:
						{
							// Both int fields are widened to double for the double getter.
							return ((double) (this.size) );
						}

						
						case 1247572323:
						{
							return ((double) (this.color) );
						}

						
						default:
						{
							return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
						}

					}

				}

			}


			public override void __hx_getFields(global::Array<object> baseArr){
				// Names are appended before the base class adds its own.
				baseArr.push("size");
				baseArr.push("color");
				baseArr.push("align");
				base.__hx_getFields(baseArr);
			}


		}


	}
}
