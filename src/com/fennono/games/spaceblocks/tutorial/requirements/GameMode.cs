/*
 * Compares the global Settings.GAME_MODE with a stored mode. It passes on a match, or on any
 * mismatch when trueForOtherModes is set. test reads only that static value and its own two
 * fields, never a manager, so its result does not depend on Requirement.init having run. The
 * constructor folds the optional flag to false, and the reflective accessors expose mode and
 * trueForOtherModes by key.
 */
namespace com.fennono.games.spaceblocks.tutorial.requirements {
	using System;
	public class GameMode : global::com.fennono.games.spaceblocks.tutorial.requirements.Requirement {
		
		public GameMode(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		public GameMode(int mode, global::haxe.lang.Null<bool> trueForOtherModes) : base(global::haxe.lang.EmptyObject.EMPTY) {
			global::com.fennono.games.spaceblocks.tutorial.requirements.GameMode.__hx_ctor_com_fennono_games_spaceblocks_tutorial_requirements_GameMode(this, mode, trueForOtherModes);
		}
		
		
		/// <summary>
		/// An omitted trueForOtherModes becomes false, so by default the requirement needs an exact
		/// match.
		/// </summary>
		public static void __hx_ctor_com_fennono_games_spaceblocks_tutorial_requirements_GameMode(global::com.fennono.games.spaceblocks.tutorial.requirements.GameMode __temp_me224, int mode, global::haxe.lang.Null<bool> trueForOtherModes) {
			object c = trueForOtherModes.toDynamic();
			bool a = ( ! (global::haxe.lang.Runtime.eq(c, ((global::haxe.lang.Null<bool>) (default(global::haxe.lang.Null<bool>)) ).toDynamic())) && ((bool) (trueForOtherModes.@value) ) );
			__temp_me224.trueForOtherModes = a;
			__temp_me224.mode = mode;
		}
		
		
		public new static object __hx_createEmpty() {
			return new global::com.fennono.games.spaceblocks.tutorial.requirements.GameMode(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public new static object __hx_create(global::Array arr) {
			return new global::com.fennono.games.spaceblocks.tutorial.requirements.GameMode(((int) (global::haxe.lang.Runtime.toInt(arr[0])) ), global::haxe.lang.Null<object>.ofDynamic<bool>(arr[1]));
		}
		
		
		public int mode;
		
		public bool trueForOtherModes;
		
		/// <summary>
		/// GAME_MODE is read on every call, so a mode change shows up at the next test. With mode 1
		/// and GAME_MODE 2, the default form fails and the trueForOtherModes form passes.
		/// </summary>
		public override bool test() {
			if (this.trueForOtherModes) {
				return ! (( global::com.fennono.games.spaceblocks.Settings.GAME_MODE == this.mode ));
			}
			else {
				return ( global::com.fennono.games.spaceblocks.Settings.GAME_MODE == this.mode );
			}
		}
		
		
		/// <summary>
		/// Only mode is numeric; a double is truncated toward zero when stored. Writes to the flag
		/// fall through to the base class.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1214305123:
					{
						this.mode = ((int) (value) );
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField_f(field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// The flag has to arrive as a boxed bool; mode goes through Runtime.toInt.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 738687739:
					{
						this.trueForOtherModes = ((bool) (value) );
						return value;
					}
					
					
					case 1214305123:
					{
						this.mode = ((int) (global::haxe.lang.Runtime.toInt(value)) );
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
						return new global::haxe.lang.Closure(this, "test", 1291438162);
					}
					
					
					case 738687739:
					{
						return this.trueForOtherModes;
					}
					
					
					case 1214305123:
					{
						return this.mode;
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// mode is widened to double for numeric reads.
		/// </summary>
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1214305123:
					{
						return ((double) (this.mode) );
					}
					
					
					default:
					{
						return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Own field names come before the base class's.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("trueForOtherModes");
			baseArr.push("mode");
			base.__hx_getFields(baseArr);
		}
		
		
	}
}
