/*
 * Garden room that produces raw food through the base cycle. The base update advances progress at
 * 0.05 per unit of delta and adds raw food on each completion while the room has space for it. The
 * room's raw food limit is set to 4.
 */
using System;
using com.fennono.games.spaceblocks.grid;
using haxe.lang;
namespace com.fennono.games.spaceblocks.modules
{
	public class GardenModule : global::com.fennono.games.spaceblocks.modules.ModuleBase
	{
		
		public GardenModule(com.fennono.games.spaceblocks.grid.Room room) : base(global::haxe.lang.EmptyObject.EMPTY) {
			global::com.fennono.games.spaceblocks.modules.GardenModule.__hx_ctor_com_fennono_games_spaceblocks_modules_GardenModule(this, room);
		}
		
		
		/// <summary>
		/// Sets the limit on the constructor's room argument, which is the same room the base
		/// constructor just stored in _room.
		/// </summary>
		public static void __hx_ctor_com_fennono_games_spaceblocks_modules_GardenModule(com.fennono.games.spaceblocks.modules.GardenModule __temp_me178, com.fennono.games.spaceblocks.grid.Room room) {
			global::com.fennono.games.spaceblocks.modules.ModuleBase.__hx_ctor_com_fennono_games_spaceblocks_modules_ModuleBase(__temp_me178, room, Resource.rawfood);
			room.inventory.setMax(Resource.rawfood, new global::haxe.lang.Null<int>(((int) (4) ), true));
		}
		
		
		public static new object __hx_createEmpty() {
			return new global::com.fennono.games.spaceblocks.modules.GardenModule(global::haxe.lang.EmptyObject.EMPTY);
		}
		
		
		public static new object __hx_create(global::Array arr) {
			return new global::com.fennono.games.spaceblocks.modules.GardenModule(((global::com.fennono.games.spaceblocks.grid.Room) (arr[0]) ));
		}
		
		
		public GardenModule(global::haxe.lang.EmptyObject empty) : base(empty) {
		}
		
		
		/// <summary>
		/// At 0.05 per unit, a full cycle takes 20 units of delta.
		/// </summary>
		public override double get_progressSpeed() {
			return 0.05;
		}
		
		
		/// <summary>
		/// Only the speed getter is overridden, so it is the only extra closure; all other names go
		/// to the base.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 1316628465:
				{
					return new global::haxe.lang.Closure(this, "get_progressSpeed", 1316628465);
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
	}

}
