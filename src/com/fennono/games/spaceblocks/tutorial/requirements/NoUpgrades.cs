/*
 * Tutorial condition that passes only while no entry in the station's upgrades list is set. Like
 * NoBarracks, it stores nothing and exposes only test to reflective lookup.
 */
namespace com.fennono.games.spaceblocks.tutorial.requirements {
	public class NoUpgrades : Requirement {
		public NoUpgrades(haxe.lang.EmptyObject empty): base(haxe.lang.EmptyObject.EMPTY) {
		}
		
		public NoUpgrades() {
			global::com.fennono.games.spaceblocks.tutorial.requirements.NoUpgrades.__hx_ctor_com_fennono_games_spaceblocks_tutorial_requirements_NoUpgrades(this);
		}
		
		
		public static void __hx_ctor_com_fennono_games_spaceblocks_tutorial_requirements_NoUpgrades(global::com.fennono.games.spaceblocks.tutorial.requirements.NoUpgrades __temp_me235) {
		}
		
		
		public static new object __hx_createEmpty() {
			return new global::com.fennono.games.spaceblocks.tutorial.requirements.NoUpgrades(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public static new object __hx_create(global::Array arr) {
			return new global::com.fennono.games.spaceblocks.tutorial.requirements.NoUpgrades();
		}
		
		
		/// <summary>
		/// Walks build.station.upgrades and returns false at the first true entry. An empty list,
		/// or one of all-false values such as [false, false], returns true.
		/// </summary>
		public override bool test() {
			int _g = 0;
			global::Array<bool> _g1 = this.build.station.upgrades;
			while (_g < _g1.length) {
				bool upgrade = _g1[_g];
				++_g;
				if (upgrade) {
					return false;
				}
				
			}
			
			return true;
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
