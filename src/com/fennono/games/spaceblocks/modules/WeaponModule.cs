/*
 * Runs the weapon module: it admits only armed minions on a weapons task and reports how many of
 * them are manning it against Settings.WEAPON_MAX_MINIONS. Construction passes Resource._null to
 * the CountedMinionModule setup and adds no state, so this class changes only the info text, the
 * minion test and a negative progress speed. __hx_getField exposes those three overrides by name.
 */
namespace com.fennono.games.spaceblocks.modules {
	public class WeaponModule : CountedMinionModule {

		public WeaponModule(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		public WeaponModule(com.fennono.games.spaceblocks.grid.Room room) : base(haxe.lang.EmptyObject.EMPTY) {
			unchecked {
			#line 8 "modules/WeaponModule.hx"
			WeaponModule.__hx_ctor_com_fennono_games_spaceblocks_modules_WeaponModule(this, room);
			}
		}
		
		
		public static void __hx_ctor_com_fennono_games_spaceblocks_modules_WeaponModule(global::com.fennono.games.spaceblocks.modules.WeaponModule __temp_me183, com.fennono.games.spaceblocks.grid.Room room) {
			unchecked {
			#line 9 "modules/WeaponModule.hx"
			com.fennono.games.spaceblocks.modules.CountedMinionModule.__hx_ctor_com_fennono_games_spaceblocks_modules_CountedMinionModule(((com.fennono.games.spaceblocks.modules.CountedMinionModule) (__temp_me183) ), room, com.fennono.games.spaceblocks.Resource._null);
			}
		}
		
		
		public static object __hx_createEmpty() {
			unchecked {
			#line 8 "modules/WeaponModule.hx"
			return new global::com.fennono.games.spaceblocks.modules.WeaponModule(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
			}
		}
		
		
		public static object __hx_create(global::Array arr) {
			unchecked {
			#line 8 "modules/WeaponModule.hx"
			return new global::com.fennono.games.spaceblocks.modules.WeaponModule(((com.fennono.games.spaceblocks.grid.Room) (arr[0]) ));
			}
		}


		public override string get_info() {
			unchecked {
			#line 13 "modules/WeaponModule.hx"
			// The branch follows get_progress and not minionCount. When progress is above 0 with
			// minionCount 2, the text is "manned (2 of N) ", where N is WEAPON_MAX_MINIONS.
			if (this.get_progress() > 0) {
				#line 14 "modules/WeaponModule.hx"
				return global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("manned (", global::haxe.lang.Runtime.toString(this.minionCount)), " of "), global::haxe.lang.Runtime.toString(global::com.fennono.games.spaceblocks.Settings.WEAPON_MAX_MINIONS)), ") ");
			}
			else {
				#line 16 "modules/WeaponModule.hx"
				// Here the count is written as a literal 0, whatever minionCount holds.
				return global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("not manned (0 of ", global::haxe.lang.Runtime.toString(global::com.fennono.games.spaceblocks.Settings.WEAPON_MAX_MINIONS)), ") ");
			}
			}
		}
		
		
		public override bool testMinion(com.fennono.games.spaceblocks.actors.Minion minion) {
			unchecked {
			#line 20 "modules/WeaponModule.hx"
			// Three checks run in order: the base check, a weapons task, then minion.armed. Any
			// failure returns false at once.
			if (! (base.testMinion(minion))) {
				#line 21 "modules/WeaponModule.hx"
				return false;
			}
			
			#line 22 "modules/WeaponModule.hx"
			if (! (minion.task.type == com.fennono.games.spaceblocks.tasks.TaskType.weapons)) {
				#line 23 "modules/WeaponModule.hx"
				return false;
			}
			
			#line 24 "modules/WeaponModule.hx"
			if (! (minion.armed)) {
				#line 25 "modules/WeaponModule.hx"
				return false;
			}
			
			#line 26 "modules/WeaponModule.hx"
			return true;
			}
		}
		
		
		public override double get_progressSpeed() {
			unchecked {
			#line 30 "modules/WeaponModule.hx"
			// The only negative speed among these modules: -0.3, against 0.025 for ReactorModule
			// and 0 for MonolithModule.
			return ((double) (-0.3) );
			}
		}
		
		
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
			#line 8 "modules/WeaponModule.hx"
			// The three overridden methods return bound Closures. Every other hash goes to
			// CountedMinionModule.
			switch (hash) {
				case 1316628465:
				{
					#line 8 "modules/WeaponModule.hx"
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("get_progressSpeed"), 1316628465);
				}
				
				
				case 1811089768:
				{
					#line 8 "modules/WeaponModule.hx"
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("testMinion"), 1811089768);
				}
				
				
				case 1165358071:
				{
					#line 8 "modules/WeaponModule.hx"
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("get_info"), 1165358071);
				}
				
				
				default:
				{
					#line 8 "modules/WeaponModule.hx"
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			}
		}
		
	}
}
