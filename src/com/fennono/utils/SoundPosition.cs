/*
 * Holds a volume and a pan value, as returned by PositionalSound.getPosition. Besides the
 * two-argument constructor it supports dynamic field access by integer hash: pan and volume can be
 * read and written through object-typed accessors or double-typed _f variants, and any other hash
 * is handed to the HxObject base implementation.
 */
using System;
namespace com {
	namespace fennono {
		namespace utils {
			public class SoundPosition : global::haxe.lang.HxObject {
				public SoundPosition(global::haxe.lang.EmptyObject empty) {
				}


				/// <summary>
				/// Arguments are volume then pan; the assignments happen in the static helper
				/// below.
				/// </summary>
				public SoundPosition(double volume, double pan) {
					global::com.fennono.utils.SoundPosition.__hx_ctor_com_fennono_utils_SoundPosition(this, volume, pan);
				}


				public static void __hx_ctor_com_fennono_utils_SoundPosition(global::com.fennono.utils.SoundPosition __temp_me255, double volume, double pan){
					__temp_me255.pan = pan;
					__temp_me255.volume = volume;
				}


				public static new object __hx_createEmpty(){
					return new global::com.fennono.utils.SoundPosition(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
				}


				public static new object __hx_create(global::Array arr){
					return new global::com.fennono.utils.SoundPosition(((double) (global::haxe.lang.Runtime.toDouble(arr[0])) ), ((double) (global::haxe.lang.Runtime.toDouble(arr[1])) ));
				}


				public double volume;

				public double pan;

				public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties){
					unchecked 
					{
						switch (hash){
							// Every accessor in this class pairs hash 5591389 with pan and
							// 1599285722 with volume; both switches must stay in step with those
							// field names.
							case 5591389:
							{
								this.pan = ((double) (value) );
								// Returns the value it was given rather than the stored field.
								return value;
							}

							
							case 1599285722:
							{
								this.volume = ((double) (value) );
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
							case 5591389:
							{
								// The object setter stores the value converted to double but
								// returns the original object unchanged.
								this.pan = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
								return value;
							}

							
							case 1599285722:
							{
								this.volume = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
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
							case 5591389:
							{
								// In the object getter the double is returned boxed as an object.
								return this.pan;
							}

							
							case 1599285722:
							{
								return this.volume;
							}

							
							default:
							{
								return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
							}

						}

					}

				}


				public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties){
					unchecked 
					{
						switch (hash){
							case 5591389:
							{
								return this.pan;
							}

							
							case 1599285722:
							{
								return this.volume;
							}

							
							default:
							{
								return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
							}

						}

					}

				}


				public override void __hx_getFields(global::Array<object> baseArr){
					// Names are appended before the base class adds its own, so pan and volume
					// come first in the list.
					baseArr.push("pan");
					baseArr.push("volume");
					base.__hx_getFields(baseArr);
				}


			}


		}
	}
}
