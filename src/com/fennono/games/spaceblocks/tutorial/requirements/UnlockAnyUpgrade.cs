/*
 * A tutorial requirement that is met once the build manager's station has any upgrade flag set.
 * init must run before test, because test reads the build manager and the flag that init computes.
 * When built with ignoreUnlockedOnInit true, init records whether some upgrade was already set at
 * that moment; if one was, test fails until init runs again. When the argument is false, upgrades
 * that were already set satisfy test at once. The __hx_ members expose both flags and both methods
 * to the Haxe runtime's reflection by field hash.
 */
using System;
using haxe.lang;
namespace com.fennono.games.spaceblocks.tutorial.requirements{
	public class UnlockAnyUpgrade : com.fennono.games.spaceblocks.tutorial.requirements.Requirement{
		public UnlockAnyUpgrade(haxe.lang.EmptyObject empty)
			:base(haxe.lang.EmptyObject.EMPTY){
		}
		
		
		public UnlockAnyUpgrade(bool ignoreUnlockedOnInit) {
			global::com.fennono.games.spaceblocks.tutorial.requirements.UnlockAnyUpgrade.__hx_ctor_com_fennono_games_spaceblocks_tutorial_requirements_UnlockAnyUpgrade(this, ignoreUnlockedOnInit);
		}
		
		
		/// <summary>
		/// Runs for the public constructor: both flags start false and only the argument is stored,
		/// so the init-time snapshot waits for init.
		/// </summary>
		public static void __hx_ctor_com_fennono_games_spaceblocks_tutorial_requirements_UnlockAnyUpgrade(global::com.fennono.games.spaceblocks.tutorial.requirements.UnlockAnyUpgrade __temp_me248, bool ignoreUnlockedOnInit){
			unchecked {
				__temp_me248._ignoreUnlockedOnInit = false;
				__temp_me248._wasUnlockedOnInit = false;
				__temp_me248._wasUnlockedOnInit = false;
				__temp_me248._ignoreUnlockedOnInit = ignoreUnlockedOnInit;
			}
		}
		
		
		public static new object __hx_createEmpty() {
			return new global::com.fennono.games.spaceblocks.tutorial.requirements.UnlockAnyUpgrade(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		/// <summary>
		/// Reflective factory: arr[0] is unboxed to bool, so an entry of any other type throws
		/// instead of defaulting.
		/// </summary>
		public static new object __hx_create(global::Array arr) {
			return new global::com.fennono.games.spaceblocks.tutorial.requirements.UnlockAnyUpgrade(((bool) (arr[0]) ));
		}
		
		
		public bool _wasUnlockedOnInit;
		
		public bool _ignoreUnlockedOnInit;
		
		public override void init(global::com.fennono.games.spaceblocks.tutorial.TutorialStep step, global::com.fennono.games.spaceblocks.managers.TutorialManager tutorial, global::com.fennono.games.spaceblocks.managers.BuildManager build, global::com.fennono.games.spaceblocks.managers.InputManager input, global::com.fennono.games.spaceblocks.managers.TaskManager tasks, global::com.fennono.games.spaceblocks.managers.ResourceManager resources, global::com.fennono.games.spaceblocks.managers.EnemyManager enemies) {
			base.init(step, tutorial, build, input, tasks, resources, enemies);
			// Cleared on every init so that a reused requirement never keeps an earlier snapshot.
			this._wasUnlockedOnInit = false;
			if (!( this._ignoreUnlockedOnInit )) {
			}
			else {
				{
					int i = 0;
					global::Array<bool> upgrades = this.build.station.upgrades;
					// Visits the whole array without stopping early; the flag ends true if any
					// entry is true, and an empty array leaves it false.
					while (( i < upgrades.length )) {
						bool upgrade = upgrades[i];
						 ++ i;
						if (upgrade) {
							this._wasUnlockedOnInit = true;
						}
					}
				}
			}
		}
		
		
		public override bool test() {
			// Latched by init: while set, the requirement cannot pass however the upgrades change.
			if (this._wasUnlockedOnInit) {
				return false;
			}
			{
				// Returns on the first set entry; for example, [false, true] yields true at the
				// second index, and an all-false or empty array gives false.
				int i = 0;
				global::Array<bool> upgrades = this.build.station.upgrades;
				while (( i < upgrades.length )) {
					bool upgrade = upgrades[i];
					 ++ i;
					if (upgrade) {
						return true;
					}
				}
			}
			return false;
		}
		
		
		/// <summary>
		/// Hashes not matched here are passed on to Requirement.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1288862435:
					{
						this._ignoreUnlockedOnInit = ((bool) (value) );
						return value;
					}
					
					
					case 1174427676:
					{
						this._wasUnlockedOnInit = ((bool) (value) );
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField(field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1291438162:
					{
						return new global::haxe.lang.Closure(this, "test", hash);
					}
					
					
					case 1169898256:
					{
						return new global::haxe.lang.Closure(this, "init", hash);
					}
					
					
					case 1288862435:
					{
						return this._ignoreUnlockedOnInit;
					}
					
					
					case 1174427676:
					{
						return this._wasUnlockedOnInit;
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("_ignoreUnlockedOnInit");
			baseArr.push("_wasUnlockedOnInit");
			base.__hx_getFields(baseArr);
		}
		
	}
}
