/*
 * Passes once the station, reached through the build manager that Requirement.init stores, reports
 * that it is no longer alive. It has no fields of its own, so the only reflective member it adds
 * is a closure over test.
 */
namespace com.fennono.games.spaceblocks.tutorial.requirements {
	using System;
	public class GameOver : global::com.fennono.games.spaceblocks.tutorial.requirements.Requirement {
		
		public GameOver(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		public GameOver() : base(global::haxe.lang.EmptyObject.EMPTY) {
			global::com.fennono.games.spaceblocks.tutorial.requirements.GameOver.__hx_ctor_com_fennono_games_spaceblocks_tutorial_requirements_GameOver(this);
		}
		
		
		public static void __hx_ctor_com_fennono_games_spaceblocks_tutorial_requirements_GameOver(global::com.fennono.games.spaceblocks.tutorial.requirements.GameOver __temp_me225) {
		}
		
		
		public new static object __hx_createEmpty() {
			return new global::com.fennono.games.spaceblocks.tutorial.requirements.GameOver(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public new static object __hx_create(global::Array arr) {
			// The argument array is ignored because the constructor takes no parameters.
			return new global::com.fennono.games.spaceblocks.tutorial.requirements.GameOver();
		}
		
		
		/// <summary>
		/// Nothing is latched: each call simply negates the current get_alive result.
		/// </summary>
		public override bool test() {
			return ! (this.build.station.get_alive());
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
