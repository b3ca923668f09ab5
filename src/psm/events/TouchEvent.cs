/*
 * Represents a touch as a mouse event that also carries a touch point id, with three string
 * constants for its begin, end and move types. Construction happens in two steps: the public
 * constructor passes EmptyObject.EMPTY to the base, and then a static initializer fills the
 * fields. That split lets __hx_createEmpty make a bare instance and lets __hx_create build one
 * from a positional array. The field accessor overrides let the haxe.lang runtime read and write
 * touchPointID by its name hash and pass every other hash on to MouseEvent.
 */
using System;
using haxe.lang;
namespace psm.events{
    public class TouchEvent : MouseEvent {
        public static string TOUCH_BEGIN;
        public static string TOUCH_END;
        public static string TOUCH_MOVE;
        public int touchPointID;
        /// <summary>
        /// Assigns the type strings once, before the class is first used; the type of each instance
        /// is still passed to the constructor on its own.
        /// </summary>
        static TouchEvent() {
            TOUCH_BEGIN = "touchBegin";
            TOUCH_END = "touchEnd";
            TOUCH_MOVE = "touchMove";
        }
        /// <summary>
        /// Leaves every field at its default, so touchPointID is 0 until something sets it;
        /// __hx_createEmpty builds instances this way.
        /// </summary>
        public TouchEvent(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) {

        }
        public TouchEvent(string type, int touchPointID, double stageX, double stageY) : base(haxe.lang.EmptyObject.EMPTY) {
            TouchEvent.__hx_ctor_psm_events_TouchEvent(this, type, touchPointID, stageX, stageY);
        }
        /// <summary>
        /// Runs the MouseEvent initializer with the type first and only then stores the id and the
        /// stage coordinates, so these three values are the last ones written.
        /// </summary>
        public static void __hx_ctor_psm_events_TouchEvent(TouchEvent __temp_me324, string type, int touchPointID, double stageX, double stageY){
            psm.events.MouseEvent.__hx_ctor_psm_events_MouseEvent(__temp_me324, type);
            __temp_me324.touchPointID = touchPointID;
            __temp_me324.stageX = stageX;
            __temp_me324.stageY = stageY;
        }
        public static object __hx_createEmpty() {
            return new global::psm.events.TouchEvent(haxe.lang.EmptyObject.EMPTY);
        }
        /// <summary>
        /// Reads the arguments by position: type, touch point id, stageX, stageY; for example
        /// ["touchMove", 2, 10, 20] gives a move event for point 2 at (10, 20).
        /// </summary>
        public static object __hx_create(Array arr) {
            return new global::psm.events.TouchEvent(((string) (global::haxe.lang.Runtime.toString(arr[0])) ), ((int) (global::haxe.lang.Runtime.toInt(arr[1])) ), ((double) (global::haxe.lang.Runtime.toDouble(arr[2])) ), ((double) (global::haxe.lang.Runtime.toDouble(arr[3])) ));
        }
        public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties) {
            switch (hash){
                case 2072231468:
                {
                    // The cast truncates toward zero, so setting 3.7 stores 3, while the method
                    // still returns the untruncated 3.7.
                    this.touchPointID = ((int) (value) );
                    return value;
                }
                
                default:
                {
                    return base.__hx_setField_f(@field, hash, value, handleProperties);
                }
                
            }
        }
        public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
            switch (hash){
                case 2072231468:
                {
                    this.touchPointID = ((int) (global::haxe.lang.Runtime.toInt(value)) );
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
                case 2072231468:
                {
                    return this.touchPointID;
                }
                
                default:
                {
                    return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
                }
                
            }
        }
        public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties) {
            switch (hash){
                case 2072231468:
                {
                    // Widens the int to a double for the numeric read path, so id 2 comes back as
                    // 2.0.
                    return ((double) (this.touchPointID) );
                }
                
                default:
                {
                    return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
                }
                
            }
        }
        /// <summary>
        /// Adds its own field name before the base adds the inherited ones, so touchPointID comes
        /// ahead of the MouseEvent names in the list.
        /// </summary>
        public override void __hx_getFields(global::Array<object> baseArr) {
            baseArr.push("touchPointID");
            {
                base.__hx_getFields(baseArr);
            }
        }
    }
}
