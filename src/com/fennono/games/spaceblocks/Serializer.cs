/*
 * Keeps a static registry of Serializable objects and turns them and assorted collections into
 * plain arrays and objects for saving. register and find give each object an id equal to its
 * position in the shared objects array, appending the object the first time it is seen, and reset
 * starts a new empty registry. serializeObjects then emits one entry per registered object in id
 * order, pairing the class name with the object's _serialize() output. The remaining helpers
 * convert lists, plain arrays, booleans and enum values. All state is the static objects array, so
 * every caller shares one registry.
 */
using System;
using haxe.lang;
namespace com.fennono.games.spaceblocks{
	public class Serializer : haxe.lang.HxObject {
		/// <summary>
		/// Leaves the registry null until register or reset creates it; serializeObjects, and find
		/// when called directly, read it without that check, so one of those two must run first.
		/// </summary>
		static Serializer() {
			global::com.fennono.games.spaceblocks.Serializer.objects = default(global::Array<object>);
		}
		
		
		public Serializer(global::haxe.lang.EmptyObject empty) {
		}
		
		
		public Serializer() {
			global::com.fennono.games.spaceblocks.Serializer.__hx_ctor_com_fennono_games_spaceblocks_Serializer(this);
		}
		
		
		public static void __hx_ctor_com_fennono_games_spaceblocks_Serializer(global::com.fennono.games.spaceblocks.Serializer __temp_me38) {
		}
		
		
		public static global::Array<object> objects;
		
		public static void reset() {
			unchecked {
				global::com.fennono.games.spaceblocks.Serializer.objects = new global::Array<object>(new object[]{});
			}
		}
		
		
		/// <summary>
		/// Creates the registry if needed, registers the object if it is not already present, and
		/// returns its id. The id is read from the object's serializerid field, which find sets on
		/// first registration; for an object already present, the stored value is returned.
		/// </summary>
		public static int register(global::com.fennono.games.spaceblocks.Serializable @object) {
			unchecked {
				if (( ( global::com.fennono.games.spaceblocks.Serializer.objects == default(global::Array<object>) ) )) {
					global::com.fennono.games.spaceblocks.Serializer.reset();
				}
				global::com.fennono.games.spaceblocks.Serializable existing = global::com.fennono.games.spaceblocks.Serializer.find(@object);
				return @object.serializerid;
			}
		}
		
		
		/// <summary>
		/// Searches by reference, so two distinct objects that look equal get separate entries.
		/// When the object is absent, it is appended and given the id new length - 1; for example,
		/// the third object registered after a reset gets id 2. It therefore registers as a side
		/// effect, and it returns the same reference it was given.
		/// </summary>
		public static global::com.fennono.games.spaceblocks.Serializable find(global::com.fennono.games.spaceblocks.Serializable @object) {
			unchecked {
				{
					int _g = 0;
					global::Array<object> _g1 = global::com.fennono.games.spaceblocks.Serializer.objects;
					while (( _g < _g1.length )) {
						global::com.fennono.games.spaceblocks.Serializable obj = ((global::com.fennono.games.spaceblocks.Serializable) (_g1[_g]) );
						_g = ( _g + 1 );
						if (( ((object) (obj) ) == ((object) (@object) ) )) {
							return obj;
						}
					}
				}
				global::com.fennono.games.spaceblocks.Serializer.objects.push(((object) (@object) ));
				@object.serializerid = ( global::com.fennono.games.spaceblocks.Serializer.objects.length - 1 );
				return @object;
			}
		}
		
		
		/// <summary>
		/// Calls serialize on each item through the list's iterator using dynamic calls, so any
		/// iterable of objects with a serialize method works; output order follows the iterator.
		/// </summary>
		public static global::Array serializeList(object list) {
			global::Array a = new global::Array<object>(new object[]{});
			{
				object __temp_iterator45 = global::haxe.lang.Runtime.callField(list, "iterator", 328878574, default(global::Array));
				while (( ((bool) (global::haxe.lang.Runtime.callField(__temp_iterator45, "hasNext", 407283053, default(global::Array))) ) )) {
					object item = global::haxe.lang.Runtime.callField(__temp_iterator45, "next", 1224901875, default(global::Array));
					global::haxe.lang.Runtime.callField(((object) (a) ), "push", 1247875546, new global::Array<object>(new object[]{global::haxe.lang.Runtime.callField(item, "serialize", 1962040800, default(global::Array))}));
				}
			}
			return a;
		}
		
		
		/// <summary>
		/// Emits one entry per registered object in id order, so an entry's index equals that
		/// object's serializerid; each entry holds the runtime class name and the _serialize()
		/// result.
		/// </summary>
		public static global::Array serializeObjects() {
			global::Array<object> a = new global::Array<object>(new object[]{});
			{
				int _g = 0;
				global::Array<object> _g1 = global::com.fennono.games.spaceblocks.Serializer.objects;
				while (( _g < _g1.length )) {
					global::com.fennono.games.spaceblocks.Serializable obj = ((global::com.fennono.games.spaceblocks.Serializable) (_g1[_g]) );
					_g = ( _g + 1 );
					object _g2 = default(object);
					string _g3 = global::Type.getClassName(global::Type.getClass<object>(((object) (obj) )));
					object _g4 = obj._serialize();
					_g2 = ((object) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{116, 1113806378}), new global::Array<object>(new object[]{((string) (_g3) ), ((object) (_g4) )}), new global::Array<int>(new int[]{}), new global::Array<double>(new double[]{}))) );
					a.push(((object) (_g2) ));
				}
			}
			return a;
		}
		
		
		/// <summary>
		/// Copies the items unchanged, for lists of plain values that need no conversion.
		/// </summary>
		public static global::Array serializePODArray(object list) {
			global::Array a = new global::Array<object>(new object[]{});
			{
				object __temp_iterator46 = global::haxe.lang.Runtime.callField(list, "iterator", 328878574, default(global::Array));
				while (( ((bool) (global::haxe.lang.Runtime.callField(__temp_iterator46, "hasNext", 407283053, default(global::Array))) ) )) {
					object item = global::haxe.lang.Runtime.callField(__temp_iterator46, "next", 1224901875, default(global::Array));
					global::haxe.lang.Runtime.callField(((object) (a) ), "push", 1247875546, new global::Array<object>(new object[]{item}));
				}
			}
			return a;
		}
		
		
		/// <summary>
		/// Stores true as 1 and false as 0 at the same positions; an empty array gives an empty
		/// result.
		/// </summary>
		public static global::Array<int> serializeBoolArray(global::Array<bool> list) {
			unchecked {
				global::Array<int> a = new global::Array<int>(new int[]{});
				{
					int _g = 0;
					while (( _g < list.length )) {
						bool item = ((bool) (list[_g]) );
						_g = ( _g + 1 );
						a.push(( ( ( item ) ? (1) : (0) ) ));
					}
				}
				return a;
			}
		}
		
		
		/// <summary>
		/// Converts each item with serializeEnum, so null items become -1.
		/// </summary>
		public static global::Array<int> serializeEnumArray(object list) {
			global::Array<int> a = new global::Array<int>(new int[]{});
			{
				object __temp_iterator47 = global::haxe.lang.Runtime.callField(list, "iterator", 328878574, default(global::Array));
				while (( ((bool) (global::haxe.lang.Runtime.callField(__temp_iterator47, "hasNext", 407283053, default(global::Array))) ) )) {
					object item = global::haxe.lang.Runtime.callField(__temp_iterator47, "next", 1224901875, default(global::Array));
					a.push(global::com.fennono.games.spaceblocks.Serializer.serializeEnum(item));
				}
			}
			return a;
		}
		
		
		/// <summary>
		/// Returns the enum value's constructor index, or -1 for null; -1 cannot clash with a real
		/// index, since indexes start at 0.
		/// </summary>
		public static int serializeEnum(object e) {
			unchecked {
				if (global::haxe.lang.Runtime.eq(e, default(object))) {
					return -1;
				}
				else {
					return global::Type.enumIndex(e);
				}
			}
		}
		
		
		public static object __hx_createEmpty() {
			return new global::com.fennono.games.spaceblocks.Serializer(global::haxe.lang.EmptyObject.EMPTY);
		}
		
		
		public static object __hx_create(global::Array arr) {
			return new global::com.fennono.games.spaceblocks.Serializer();
		}
		
	}
}
