/*
 * Tutorial condition that passes only while the station's hasBuiltBarracks flag is false. It has
 * no fields of its own, so the reflective lookup adds only the test closure.
 */
namespace com.fennono.games.spaceblocks.tutorial.requirements {
	public class NoBarracks : Requirement {
		public NoBarracks(haxe.lang.EmptyObject empty): base(haxe.lang.EmptyObject.EMPTY) {
		}
		
		public NoBarracks() {
			global::com.fennono.games.spaceblocks.tutorial.requirements.NoBarracks.__hx_ctor_com_fennono_games_spaceblocks_tutorial_requirements_NoBarracks(this);
		}
		
		
		public static void __hx_ctor_com_fennono_games_spaceblocks_tutorial_requirements_NoBarracks(global::com.fennono.games.spaceblocks.tutorial.requirements.NoBarracks __temp_me234) {
		}
		
		
		public static new object __hx_createEmpty() {
			return new global::com.fennono.games.spaceblocks.tutorial.requirements.NoBarracks(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public static new object __hx_create(global::Array arr) {
			// The argument array is ignored because the constructor takes no arguments.
			return new global::com.fennono.games.spaceblocks.tutorial.requirements.NoBarracks();
		}
		
		
		/// <summary>
		/// Negates build.station.hasBuiltBarracks on every call, so the result follows the flag's
		/// current value and turns false as soon as the flag is set.
		/// </summary>
		public override bool test() {
			return !(((bool) (this.build.station.hasBuiltBarracks) ));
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
