/*
 * Rebuilds an object graph from a flat array of serialized records. deserializeObjects must run
 * first: it stores the record array and empties the cache of rebuilt objects. fetch turns a record
 * id into an object. It reuses a cached instance when one with that serializerid exists; otherwise
 * it creates an empty instance of the class named in the record and lets it read its own data,
 * which may call fetch and the list helpers again for nested references. getEnum maps stored
 * ordinals back to enum values, and the list and array helpers apply fetch, getEnum or simple text
 * parsing element by element.
 */
using System;


using StringTools = haxe.lang.StringExt;

namespace com.fennono.games.spaceblocks {
	public class Deserializer : haxe.lang.HxObject {
		/// <summary>
		/// Does nothing; __hx_createEmpty uses it.
		/// </summary>
		public Deserializer(haxe.lang.EmptyObject empty) {
			unchecked {
			}
		}


		public Deserializer() {
			unchecked {
				global::com.fennono.games.spaceblocks.Deserializer.__hx_ctor_com_fennono_games_spaceblocks_Deserializer(this);
			}
		}


		public static void __hx_ctor_com_fennono_games_spaceblocks_Deserializer(global::com.fennono.games.spaceblocks.Deserializer __temp_me17) {
			unchecked {
			}
		}


		/// <summary>
		/// objects starts out null, so fetch cannot run until deserializeObjects has created the
		/// cache.
		/// </summary>
		static Deserializer() {
			global::com.fennono.games.spaceblocks.Deserializer.objects = default(global::Array<object>);
		}


		/// <summary>
		/// Record array set by deserializeObjects. fetch indexes it directly by id, so an id is a
		/// position in this array. getEnum returns null while it is null.
		/// </summary>
		public static global::Array data;
		/// <summary>
		/// Every object fetch has created since the last deserializeObjects call, searched by
		/// serializerid so that each id yields one instance.
		/// </summary>
		public static global::Array<object> objects;
		/// <summary>
		/// An id of -1 stands for a null reference. The cache lookup is a linear scan, so each call
		/// costs time proportional to the number of objects already rebuilt.
		/// </summary>
		public static object fetch(int id) {
			unchecked {
				if (id == -1) {
					return default(object);
				}
				{
					int a = 0;
					global::Array<object> b = global::com.fennono.games.spaceblocks.Deserializer.objects;
					while (a < b.length) {
						global::com.fennono.games.spaceblocks.Serializable c = ((global::com.fennono.games.spaceblocks.Serializable) (b[a]) );
						a++;
						if (c.serializerid == id) {
							return c;
						}
					}

				}

				// Each record carries the class name under "t" and the object's own payload under
				// "data"; the instance is created without running a constructor.
				object d = ((object) (global::com.fennono.games.spaceblocks.Deserializer.data[id]) );
				global::com.fennono.games.spaceblocks.Serializable e = ((global::com.fennono.games.spaceblocks.Serializable) (global::Type.createEmptyInstance<object>(global::Type.resolveClass(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(d, "t", 116, true))))) );
				e.serializerid = id;
				e.serializecomplex = true;
				// The new object is cached before deserialize runs. If its data refers back to
				// this id, directly or through a cycle, fetch then returns this same instance
				// instead of building another.
				global::com.fennono.games.spaceblocks.Deserializer.objects.push(e);
				e.deserialize(global::haxe.lang.Runtime.getField(d, "data", 1113806378, true));
				return e;
			}
		}


		/// <summary>
		/// Starts a new session: replaces the record array and drops all objects cached from any
		/// earlier one.
		/// </summary>
		public static void deserializeObjects(global::Array data) {
			unchecked {
				global::com.fennono.games.spaceblocks.Deserializer.data = data;
				global::com.fennono.games.spaceblocks.Deserializer.objects = new global::Array<object>(new object[]{});
			}
		}


		/// <summary>
		/// Each element of data is read as an int id, resolved through fetch and appended to list
		/// through a dynamic push call, so list only needs a push method; ids of -1 append null.
		/// </summary>
		public static void deserializeList(object list, global::Array data) {
			unchecked {
				int a = 0;
				while (global::haxe.lang.Runtime.compare(((object) (a) ), ((object) ((int) (global::haxe.lang.Runtime.getField_f(((object) (data) ), "length", 520590566, true)) ) )) < 0) {
					object b = ((object) (data[a]) );
					a++;
					object c = ((object) (global::com.fennono.games.spaceblocks.Deserializer.fetch(global::haxe.lang.Runtime.toInt(b))) );
					global::haxe.lang.Runtime.callField(list, "push", 1247875546, new global::Array<object>(new object[]{c}));
				}

			}
		}


		/// <summary>
		/// Same as deserializeList, except each int is an enum ordinal for type e, resolved by
		/// getEnum.
		/// </summary>
		public static void deserializeEnumList(object list, global::System.Type e, global::Array<int> data) {
			unchecked {
				int a = 0;
				while (a < data.length) {
					int b = data[a];
					a++;
					global::haxe.lang.Runtime.callField(list, "push", 1247875546, new global::Array<object>(new object[]{global::com.fennono.games.spaceblocks.Deserializer.getEnum(e, b)}));
				}

			}
		}


		/// <summary>
		/// Writes by index rather than appending, so list receives one slot per element of data. An
		/// element counts as true only when it equals the string "1"; anything else becomes false.
		/// </summary>
		public static void deserializeBoolArray(global::Array<bool> list, global::Array data) {
			unchecked {
				int a = 0;
				int b = ((int) (global::haxe.lang.Runtime.getField_f(((object) (data) ), "length", 520590566, true)) );
				while (a < b) {
					int c = a++;
					list[c] = ((bool) (global::haxe.lang.Runtime.eq(((object) (data[c]) ), "1")) );
				}

			}
		}


		/// <summary>
		/// Writes by index; each element is turned into text and parsed with Std.parseInt, taking
		/// the value of the nullable result.
		/// </summary>
		public static void deserializeIntArray(global::Array<int> list, global::Array data) {
			unchecked {
				int a = 0;
				int b = ((int) (global::haxe.lang.Runtime.getField_f(((object) (data) ), "length", 520590566, true)) );
				while (a < b) {
					int c = a++;
					list[c] = global::Std.parseInt(global::haxe.lang.Runtime.toString(data[c])).value;
				}

			}
		}


		/// <summary>
		/// Returns null when no record array is loaded or when index is -1. For the listed enums
		/// the ordinal is mapped by a fixed switch, e.g. getEnum(typeof(Resource), 2) gives
		/// Resource.energy. These numbers must keep matching the order used when the data was
		/// saved.
		/// </summary>
		public static object getEnum(global::System.Type e, int index) {
			unchecked {
				if (global::com.fennono.games.spaceblocks.Deserializer.data == null) {
					return default(object);
				}
				else {
					if (index == -1) {
						return default(object);
					}
					else {
						// Types are compared with refEq, so e must be exactly one of these Type
						// objects for its switch to apply.
						if (global::haxe.lang.Runtime.refEq(((object) (e) ), ((object) (typeof(global::com.fennono.games.spaceblocks.grid.CellType)) ))) {
							switch (index) {
								case 0:
								{
									return global::com.fennono.games.spaceblocks.grid.CellType._null;
								}

								case 1:
								{
									return global::com.fennono.games.spaceblocks.grid.CellType.weapon;
								}

								case 2:
								{
									return global::com.fennono.games.spaceblocks.grid.CellType.barrack;
								}

								case 3:
								{
									return global::com.fennono.games.spaceblocks.grid.CellType.harvester;
								}

								case 4:
								{
									return global::com.fennono.games.spaceblocks.grid.CellType.reactor;
								}

								case 5:
								{
									return global::com.fennono.games.spaceblocks.grid.CellType.garden;
								}

								case 6:
								{
									return global::com.fennono.games.spaceblocks.grid.CellType.kitchen;
								}

								case 7:
								{
									return global::com.fennono.games.spaceblocks.grid.CellType.floor;
								}

								case 8:
								{
									return global::com.fennono.games.spaceblocks.grid.CellType.core;
								}

								case 9:
								{
									return global::com.fennono.games.spaceblocks.grid.CellType.resourceMaterial;
								}

								case 10:
								{
									return global::com.fennono.games.spaceblocks.grid.CellType.enemy;
								}

								case 11:
								{
									return global::com.fennono.games.spaceblocks.grid.CellType.monolith;
								}

								default:
								{
									break;
								}

							}

						}
						else if (global::haxe.lang.Runtime.refEq(((object) (e) ), ((object) (typeof(global::com.fennono.games.spaceblocks.Resource)) ))) {
							switch (index) {
								case 0:
								{
									return global::com.fennono.games.spaceblocks.Resource._null;
								}

								case 1:
								{
									return global::com.fennono.games.spaceblocks.Resource.material;
								}

								case 2:
								{
									return global::com.fennono.games.spaceblocks.Resource.energy;
								}

								case 3:
								{
									return global::com.fennono.games.spaceblocks.Resource.rawfood;
								}

								case 4:
								{
									return global::com.fennono.games.spaceblocks.Resource.food;
								}

								case 5:
								{
									return global::com.fennono.games.spaceblocks.Resource.weapon;
								}

								case 6:
								{
									return global::com.fennono.games.spaceblocks.Resource.empty;
								}

								default:
								{
									break;
								}

							}

						}
						else if (global::haxe.lang.Runtime.refEq(((object) (e) ), ((object) (typeof(global::com.fennono.games.spaceblocks.Upgrade)) ))) {
							switch (index) {
								case 0:
								{
									return global::com.fennono.games.spaceblocks.Upgrade.weaponRange;
								}

								case 1:
								{
									return global::com.fennono.games.spaceblocks.Upgrade.minionSpeed;
								}

								case 2:
								{
									return global::com.fennono.games.spaceblocks.Upgrade.betterHarvesters;
								}

								case 3:
								{
									return global::com.fennono.games.spaceblocks.Upgrade.delaySpawn;
								}

								case 4:
								{
									return global::com.fennono.games.spaceblocks.Upgrade.instabuilders;
								}

								case 5:
								{
									return global::com.fennono.games.spaceblocks.Upgrade.minionBoost;
								}

								case 6:
								{
									return global::com.fennono.games.spaceblocks.Upgrade.infiniteMaterials;
								}

								case 7:
								{
									return global::com.fennono.games.spaceblocks.Upgrade.instantCrew;
								}

								default:
								{
									break;
								}

							}

						}
						else if (global::haxe.lang.Runtime.refEq(((object) (e) ), ((object) (typeof(global::com.fennono.games.spaceblocks.tasks.TaskType)) ))) {
							switch (index) {
								case 0:
								{
									return global::com.fennono.games.spaceblocks.tasks.TaskType.idle;
								}

								case 1:
								{
									return global::com.fennono.games.spaceblocks.tasks.TaskType.reactor;
								}

								case 2:
								{
									return global::com.fennono.games.spaceblocks.tasks.TaskType.supply;
								}

								case 3:
								{
									return global::com.fennono.games.spaceblocks.tasks.TaskType.construction;
								}

								case 4:
								{
									return global::com.fennono.games.spaceblocks.tasks.TaskType.weapons;
								}

								case 5:
								{
									return global::com.fennono.games.spaceblocks.tasks.TaskType.research;
								}

								default:
								{
									break;
								}

							}

						}
						else if (global::haxe.lang.Runtime.refEq(((object) (e) ), ((object) (typeof(global::com.fennono.games.spaceblocks.MissionType)) ))) {
							switch (index) {
								case 0:
								{
									return global::com.fennono.games.spaceblocks.MissionType.researchAllMonoliths;
								}

								case 1:
								{
									return global::com.fennono.games.spaceblocks.MissionType.lastManyWaves;
								}

								case 2:
								{
									return global::com.fennono.games.spaceblocks.MissionType.researchAllMonolithsFast;
								}

								default:
								{
									break;
								}

							}

						}
						else if (global::haxe.lang.Runtime.refEq(((object) (e) ), ((object) (typeof(global::com.fennono.games.spaceblocks.actors.EnemyType)) ))) {
							switch (index) {
								case 0:
								{
									return global::com.fennono.games.spaceblocks.actors.EnemyType.scout;
								}

								case 1:
								{
									return global::com.fennono.games.spaceblocks.actors.EnemyType.worm;
								}

								case 2:
								{
									return global::com.fennono.games.spaceblocks.actors.EnemyType.pyramid;
								}

								default:
								{
									break;
								}

							}

						}
						else if (global::haxe.lang.Runtime.refEq(((object) (e) ), ((object) (typeof(global::com.fennono.games.spaceblocks.MinionType)) ))) {
							switch (index) {
								case 0:
								{
									return global::com.fennono.games.spaceblocks.MinionType.none;
								}

								case 1:
								{
									return global::com.fennono.games.spaceblocks.MinionType.normal;
								}

								case 2:
								{
									return global::com.fennono.games.spaceblocks.MinionType.instabuilder;
								}

								default:
								{
									break;
								}

							}

						}
						// Reached for any other enum type, and for an index that the matching
						// switch does not list; the value is built by ordinal with no constructor
						// arguments.
						return global::Type.createEnumIndex<object>(e, index, default(global::Array));
					}
				}
			}
		}


		public static new object __hx_createEmpty() {
			unchecked {
				return new global::com.fennono.games.spaceblocks.Deserializer(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
			}
		}


		public static new object __hx_create(global::Array arr) {
			unchecked {
				return new global::com.fennono.games.spaceblocks.Deserializer();
			}
		}


	}
}
