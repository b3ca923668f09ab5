/*
 * Kitchen room that turns raw food into food at 0.1 progress per unit of delta. A cycle runs only
 * while the room holds raw food and has space for food. Each completion removes raw food and then
 * lets the base add food. Both limits start at 4. After every inventory change, the raw food limit
 * is lowered by the amount in inventory slot 4.
 */
using System;
using com.fennono.games.spaceblocks.grid;
using haxe.lang;
namespace com.fennono.games.spaceblocks.modules
{
	public class KitchenModule : global::com.fennono.games.spaceblocks.modules.ModuleBase
	{
		
		public KitchenModule(com.fennono.games.spaceblocks.grid.Room room) : base(global::haxe.lang.EmptyObject.EMPTY) {
			global::com.fennono.games.spaceblocks.modules.KitchenModule.__hx_ctor_com_fennono_games_spaceblocks_modules_KitchenModule(this, room);
		}
		
		
		public static void __hx_ctor_com_fennono_games_spaceblocks_modules_KitchenModule(com.fennono.games.spaceblocks.modules.KitchenModule __temp_me180, com.fennono.games.spaceblocks.grid.Room room) {
			global::com.fennono.games.spaceblocks.modules.ModuleBase.__hx_ctor_com_fennono_games_spaceblocks_modules_ModuleBase(__temp_me180, room, Resource.food);
			__temp_me180._room.inventory.setMax(Resource.rawfood, new global::haxe.lang.Null<int>(((int) (4) ), true));
			__temp_me180._room.inventory.setMax(Resource.food, new global::haxe.lang.Null<int>(((int) (4) ), true));
		}
		
		
		public static new object __hx_createEmpty() {
			return new global::com.fennono.games.spaceblocks.modules.KitchenModule(global::haxe.lang.EmptyObject.EMPTY);
		}
		
		
		public static new object __hx_create(global::Array arr) {
			return new global::com.fennono.games.spaceblocks.modules.KitchenModule(((global::com.fennono.games.spaceblocks.grid.Room) (arr[0]) ));
		}
		
		
		public KitchenModule(global::haxe.lang.EmptyObject empty) : base(empty) {
		}
		
		
		/// <summary>
		/// Checks for raw food first, then the base check for space for food.
		/// </summary>
		public override bool canProgress() {
			return ( this._room.inventory.has(Resource.rawfood) && base.canProgress() );
		}
		
		
		/// <summary>
		/// Removes raw food before the base adds food, passing no amount to either call.
		/// </summary>
		public override void completeProgress() {
			this._room.inventory.remove(Resource.rawfood, default(global::haxe.lang.Null<int>));
			base.completeProgress();
		}
		
		
		public override void handleInventoryChange() {
			base.handleInventoryChange();
			// Example: with 3 in slot 4 the raw food limit becomes 1; with 0 it returns to 4.
			this._room.inventory.setMax(Resource.rawfood, new global::haxe.lang.Null<int>(( 4 + ( -1 * this._room.inventory.resources[((int) (4) )] )), true));
		}
		
		
		public override double get_progressSpeed() {
			return 0.1;
		}
		
		
		/// <summary>
		/// Uses the base check alone, so a full food store reads as at capacity even when raw food
		/// is missing. Otherwise get_active, which includes the raw food check, chooses between the
		/// processing and needs-sludge texts.
		/// </summary>
		public override string get_info() {
			if (( ! (base.canProgress()) )) {
				return "at maximum capacity";
			}
			 else if (this.get_active()) {
				return "processing sludge";
			}
			
			return "needs sludge from garden";
		}
		
		
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 1165358071:
				{
					return new global::haxe.lang.Closure(this, "get_info", 1165358071);
				}
				
				
				case 1316628465:
				{
					return new global::haxe.lang.Closure(this, "get_progressSpeed", 1316628465);
				}
				
				
				case 1726167652:
				{
					return new global::haxe.lang.Closure(this, "handleInventoryChange", 1726167652);
				}
				
				
				case 1478071686:
				{
					return new global::haxe.lang.Closure(this, "completeProgress", 1478071686);
				}
				
				
				case 903002077:
				{
					return new global::haxe.lang.Closure(this, "canProgress", 903002077);
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
	}

}
