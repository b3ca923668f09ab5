/*
 * Holds a single URL string for a request and has no other state or behaviour. The string
 * constructor hands off to a static initializer that stores the url, while the EmptyObject
 * constructor leaves url null for __hx_createEmpty. The field accessor overrides let the haxe.lang
 * runtime read and write url by its name hash and pass any other hash to the HxObject base.
 */
using System;
using haxe.lang;
namespace psm.net{
    public class URLRequest : haxe.lang.HxObject {
        public string url;
        public URLRequest(haxe.lang.EmptyObject empty) {

        }
        public URLRequest(string url) {
            global::psm.net.URLRequest.__hx_ctor_psm_net_URLRequest(this, url);
        }
        public static void __hx_ctor_psm_net_URLRequest(global::psm.net.URLRequest __temp_me330, string url){
            __temp_me330.url = url;
        }
        public static object __hx_createEmpty() {
            return new global::psm.net.URLRequest(haxe.lang.EmptyObject.EMPTY);
        }
        public static object __hx_create(Array arr) {
            // Takes the url from the first array element, converted with Runtime.toString; any
            // further elements are not read.
            return new global::psm.net.URLRequest(((string) (global::haxe.lang.Runtime.toString(arr[0])) ));
        }
        public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
            switch (hash){
                case 5843823:
                {
                    // Stores the converted string but returns the original value, not the
                    // converted one.
                    this.url = global::haxe.lang.Runtime.toString(value);
                    return value;
                }
                
                default:
                {
                    return base.__hx_setField(@field, hash, value, handleProperties);
                }
                
            }
        }
        public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            switch (hash){
                case 5843823:
                {
                    return this.url;
                }
                
                default:
                {
                    return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
                }
                
            }
        }
        public override void __hx_getFields(global::Array<object> baseArr) {
            baseArr.push("url");
            {
                base.__hx_getFields(baseArr);
            }
        }
    }
}
