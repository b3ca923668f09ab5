/*
 * Declares a type with no fields of its own. Its constructors and the factories __hx_createEmpty
 * and __hx_create only build instances, and __hx_create ignores its array argument because there
 * is nothing to fill.
 */
using System;
using haxe.lang;
namespace psm.system{
    public class System : haxe.lang.HxObject {
        public System(haxe.lang.EmptyObject empty) {

        }
        public System() {
            global::psm.system.System.__hx_ctor_psm_system_System(this);
        }
        public static void __hx_ctor_psm_system_System(global::psm.system.System __temp_me331){
        }
        public static void exit(int code) {
        }
        public static object __hx_createEmpty() {
            return new global::psm.system.System(haxe.lang.EmptyObject.EMPTY);
        }
        public static object __hx_create(Array arr) {
            return new global::psm.system.System();
        }
    }
}
