/*
 * Passes while the enemy manager reports that spawning is enabled, using the manager that
 * Requirement.init supplied. It holds no state of its own, so the only reflective member it adds
 * is a closure over test.
 */
namespace com.fennono.games.spaceblocks.tutorial.requirements {
	using System;
	public class EnemySpawnEnabled : global::com.fennono.games.spaceblocks.tutorial.requirements.Requirement {
		
		public EnemySpawnEnabled(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		public EnemySpawnEnabled() : base(global::haxe.lang.EmptyObject.EMPTY) {
			global::com.fennono.games.spaceblocks.tutorial.requirements.EnemySpawnEnabled.__hx_ctor_com_fennono_games_spaceblocks_tutorial_requirements_EnemySpawnEnabled(this);
		}
		
		
		public static void __hx_ctor_com_fennono_games_spaceblocks_tutorial_requirements_EnemySpawnEnabled(global::com.fennono.games.spaceblocks.tutorial.requirements.EnemySpawnEnabled __temp_me219) {
		}
		
		
		public new static object __hx_createEmpty() {
			return new global::com.fennono.games.spaceblocks.tutorial.requirements.EnemySpawnEnabled(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public new static object __hx_create(global::Array arr) {
			// The argument array is ignored because the constructor takes no parameters.
			return new global::com.fennono.games.spaceblocks.tutorial.requirements.EnemySpawnEnabled();
		}
		
		
		/// <summary>
		/// Reads the flag anew on every call instead of caching it, so the result follows the
		/// manager's current state.
		/// </summary>
		public override bool test() {
			return this.enemies.get_enabled();
		}
		
		
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1291438162:
					{
						return new global::haxe.lang.Closure(this, "test", 1291438162);
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
	}
}
