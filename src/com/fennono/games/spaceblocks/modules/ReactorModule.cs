/*
 * Runs the energy module: the constructor hands Resource.energy to the ModuleBase setup, then caps
 * the room inventory's energy at 4. Its only behaviour of its own is a constant progress speed of
 * 0.025, which __hx_getField also exposes by name. Everything else, including serialization, comes
 * from ModuleBase.
 */
namespace com.fennono.games.spaceblocks.modules {
	public class ReactorModule : ModuleBase {

		public ReactorModule(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		public ReactorModule(com.fennono.games.spaceblocks.grid.Room room) : base(haxe.lang.EmptyObject.EMPTY) {
			unchecked {
			#line 9 "modules/ReactorModule.hx"
			ReactorModule.__hx_ctor_com_fennono_games_spaceblocks_modules_ReactorModule(this, room);
			}
		}
		
		
		public static void __hx_ctor_com_fennono_games_spaceblocks_modules_ReactorModule(global::com.fennono.games.spaceblocks.modules.ReactorModule __temp_me182, com.fennono.games.spaceblocks.grid.Room room) {
			unchecked {
			#line 10 "modules/ReactorModule.hx"
			com.fennono.games.spaceblocks.modules.ModuleBase.__hx_ctor_com_fennono_games_spaceblocks_modules_ModuleBase(__temp_me182, room, com.fennono.games.spaceblocks.Resource.energy);
			#line 11 "modules/ReactorModule.hx"
			// Runs after the base setup, because that setup comes before this line reads _room.
			// The cap is wrapped in haxe.lang.Null<int> because setMax takes a nullable int.
			__temp_me182._room.inventory.setMax(com.fennono.games.spaceblocks.Resource.energy, new haxe.lang.Null<int>(4, true));
			}
		}
		
		
		public static object __hx_createEmpty() {
			unchecked {
			#line 9 "modules/ReactorModule.hx"
			return new global::com.fennono.games.spaceblocks.modules.ReactorModule(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
			}
		}
		
		
		public static object __hx_create(global::Array arr) {
			unchecked {
			#line 9 "modules/ReactorModule.hx"
			return new global::com.fennono.games.spaceblocks.modules.ReactorModule(((com.fennono.games.spaceblocks.grid.Room) (arr[0]) ));
			}
		}


		public override double get_progressSpeed() {
			unchecked {
			#line 15 "modules/ReactorModule.hx"
			// With a speed of 0.025, going from 0 to 1 takes 1 / 0.025 = 40 additions of this
			// value.
			return 0.025;
			}
		}
		
		
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
			#line 9 "modules/ReactorModule.hx"
			// Only get_progressSpeed is handled here, as a bound Closure. Every other hash is left
			// to ModuleBase.
			switch (hash) {
				case 1316628465:
				{
					#line 9 "modules/ReactorModule.hx"
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("get_progressSpeed"), 1316628465);
				}
				
				
				default:
				{
					#line 9 "modules/ReactorModule.hx"
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			}
		}
		
	}
}
