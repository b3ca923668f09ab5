/*
 * A tutorial requirement that is met once one chosen upgrade is unlocked on the build manager's
 * station, read as the bool at that Upgrade value's enum index in station.upgrades. init must run
 * before test. With ignoreUnlockedOnInit true, init snapshots that flag and logs a trace message
 * when it is already set; the snapshot then makes test return false until the next init. With the
 * argument false, an upgrade unlocked before init satisfies test immediately. The __hx_ members
 * let the Haxe runtime read and write _type and both flags by field hash.
 */
using System;
using haxe.lang;
namespace com.fennono.games.spaceblocks.tutorial.requirements{
	public class UnlockUpgrade : com.fennono.games.spaceblocks.tutorial.requirements.Requirement{
		public UnlockUpgrade(haxe.lang.EmptyObject empty)
			:base(haxe.lang.EmptyObject.EMPTY){
		}
		
		
		public UnlockUpgrade(global::com.fennono.games.spaceblocks.Upgrade type, bool ignoreUnlockedOnInit) {
			global::com.fennono.games.spaceblocks.tutorial.requirements.UnlockUpgrade.__hx_ctor_com_fennono_games_spaceblocks_tutorial_requirements_UnlockUpgrade(this, type, ignoreUnlockedOnInit);
		}
		
		
		public static void __hx_ctor_com_fennono_games_spaceblocks_tutorial_requirements_UnlockUpgrade(global::com.fennono.games.spaceblocks.tutorial.requirements.UnlockUpgrade __temp_me249, global::com.fennono.games.spaceblocks.Upgrade type, bool ignoreUnlockedOnInit){
			unchecked {
				__temp_me249._ignoreUnlockedOnInit = false;
				__temp_me249._wasUnlockedOnInit = false;
				__temp_me249._type = type;
				__temp_me249._ignoreUnlockedOnInit = ignoreUnlockedOnInit;
			}
		}
		
		
		public static new object __hx_createEmpty() {
			return new global::com.fennono.games.spaceblocks.tutorial.requirements.UnlockUpgrade(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public static new object __hx_create(global::Array arr) {
			// arr[0] must hold an Upgrade and arr[1] a bool, in constructor order; entries of
			// other types throw on the casts.
			return new global::com.fennono.games.spaceblocks.tutorial.requirements.UnlockUpgrade(((global::com.fennono.games.spaceblocks.Upgrade) (arr[0]) ), ((bool) (arr[1]) ));
		}
		
		
		/// <summary>
		/// Type.enumIndex gives this value's constructor index, which is the slot checked in
		/// station.upgrades, so that array's order must follow the Upgrade declaration order.
		/// </summary>
		public global::com.fennono.games.spaceblocks.Upgrade _type;
		
		public bool _wasUnlockedOnInit;
		
		public bool _ignoreUnlockedOnInit;
		
		public override void init(global::com.fennono.games.spaceblocks.tutorial.TutorialStep step, global::com.fennono.games.spaceblocks.managers.TutorialManager tutorial, global::com.fennono.games.spaceblocks.managers.BuildManager build, global::com.fennono.games.spaceblocks.managers.InputManager input, global::com.fennono.games.spaceblocks.managers.TaskManager tasks, global::com.fennono.games.spaceblocks.managers.ResourceManager resources, global::com.fennono.games.spaceblocks.managers.EnemyManager enemies) {
			base.init(step, tutorial, build, input, tasks, resources, enemies);
			// Cleared on each init; it only becomes true through the snapshot below.
			this._wasUnlockedOnInit = false;
			if (!( this._ignoreUnlockedOnInit )) {
			}
			else {
				// Uses the same lookup as test, so the snapshot and the later checks read the same
				// slot.
				this._wasUnlockedOnInit = this.build.station.upgrades[global::Type.enumIndex(this._type)];
				if (this._wasUnlockedOnInit) {
					// Logs a message naming the upgrade, with Haxe position info attached as the
					// dynamic object.
					global::haxe.Log.trace.__hx_invoke2_o(default(double), default(double), global::haxe.lang.Runtime.concat(global::Std.@string(this._type), " was unlocked on init"), new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{302979532, 1547539107, 1648581351}), new global::Array<object>(new object[]{"init", "com.fennono.games.spaceblocks.tutorial.requirements.UnlockUpgrade", "UnlockUpgrade.hx"}), new global::Array<int>(new int[]{1981972957}), new global::Array<double>(new double[]{((double) (36) )})));
				}
			}
		}
		
		
		public override bool test() {
			if (this._wasUnlockedOnInit) {
				return false;
			}
			// Example: if _type's enum index is 2, this returns upgrades[2] directly, so the
			// result follows the station's state on every call.
			return this.build.station.upgrades[global::Type.enumIndex(this._type)];
		}
		
		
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
					
					
					// The value is cast straight to Upgrade, so a value of another type throws.
					case 1707673:
					{
						this._type = ((global::com.fennono.games.spaceblocks.Upgrade) (value) );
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
					
					
					case 1707673:
					{
						return this._type;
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
			baseArr.push("_type");
			base.__hx_getFields(baseArr);
		}
		
	}
}
