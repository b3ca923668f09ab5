/*
 * Tutorial condition that passes while the enemies cooldown reading is below a fixed cutoff. It
 * holds no state, so reflective lookup adds only the test closure.
 */
namespace com.fennono.games.spaceblocks.tutorial.requirements {
	public class SpawnWarning : Requirement {
		public SpawnWarning(haxe.lang.EmptyObject empty): base(haxe.lang.EmptyObject.EMPTY) {
		}
		
		public SpawnWarning() {
			global::com.fennono.games.spaceblocks.tutorial.requirements.SpawnWarning.__hx_ctor_com_fennono_games_spaceblocks_tutorial_requirements_SpawnWarning(this);
		}
		
		
		public static void __hx_ctor_com_fennono_games_spaceblocks_tutorial_requirements_SpawnWarning(global::com.fennono.games.spaceblocks.tutorial.requirements.SpawnWarning __temp_me242) {
		}
		
		
		public static new object __hx_createEmpty() {
			return new global::com.fennono.games.spaceblocks.tutorial.requirements.SpawnWarning(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public static new object __hx_create(global::Array arr) {
			// The argument array is ignored because there is nothing to configure.
			return new global::com.fennono.games.spaceblocks.tutorial.requirements.SpawnWarning();
		}
		
		
		/// <summary>
		/// cooldown - 20 + 2 &lt; 0 reduces to cooldown &lt; 18. A cooldown of 17.5 gives -0.5 and
		/// passes, while 18 gives 0 and fails. The cooldown is read afresh on each call.
		/// </summary>
		public override bool test() {
			return (((enemies.get_cooldown() - 20.0) + 2.0) < 0.0);
		}
		
		
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 1291438162:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("test"), 1291438162);
				}
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
		
	}
}
