/*
 * Checks the length of the station's enemy list against a fixed count. By default it passes at or
 * above the count; with the below flag set it passes at or below it. Both bounds are inclusive.
 * The constructor folds the optional flag to a bool, and test reaches the list through the build
 * manager stored by Requirement.init. The reflective accessors expose _count and _below by key.
 */
namespace com.fennono.games.spaceblocks.tutorial.requirements {
	using System;
	public class EnemyCount : global::com.fennono.games.spaceblocks.tutorial.requirements.Requirement {
		
		public EnemyCount(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		public EnemyCount(int count, global::haxe.lang.Null<bool> below) : base(global::haxe.lang.EmptyObject.EMPTY) {
			global::com.fennono.games.spaceblocks.tutorial.requirements.EnemyCount.__hx_ctor_com_fennono_games_spaceblocks_tutorial_requirements_EnemyCount(this, count, below);
		}
		
		
		/// <summary>
		/// An omitted below becomes false, so the requirement means "at least count enemies" unless
		/// true is passed explicitly.
		/// </summary>
		public static void __hx_ctor_com_fennono_games_spaceblocks_tutorial_requirements_EnemyCount(global::com.fennono.games.spaceblocks.tutorial.requirements.EnemyCount __temp_me218, int count, global::haxe.lang.Null<bool> below) {
			object c = below.toDynamic();
			bool a = ( ! (global::haxe.lang.Runtime.eq(c, ((global::haxe.lang.Null<bool>) (default(global::haxe.lang.Null<bool>)) ).toDynamic())) && ((bool) (below.@value) ) );
			__temp_me218._count = count;
			__temp_me218._below = a;
		}
		
		
		public new static object __hx_createEmpty() {
			return new global::com.fennono.games.spaceblocks.tutorial.requirements.EnemyCount(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public new static object __hx_create(global::Array arr) {
			return new global::com.fennono.games.spaceblocks.tutorial.requirements.EnemyCount(((int) (global::haxe.lang.Runtime.toInt(arr[0])) ), global::haxe.lang.Null<object>.ofDynamic<bool>(arr[1]));
		}
		
		
		public int _count;
		
		public bool _below;
		
		/// <summary>
		/// With _count 3 and exactly 3 enemies, both modes pass. With _count 0 and below unset, the
		/// check holds for any list length.
		/// </summary>
		public override bool test() {
			if (this._below) {
				return ( this.build.station.enemies.length <= this._count );
			}
			else {
				return ( this.build.station.enemies.length >= this._count );
			}
		}
		
		
		/// <summary>
		/// Only _count is numeric here; the cast truncates toward zero, so 2.9 stores 2. Writes to
		/// _below fall through to the base class.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1179290640:
					{
						this._count = ((int) (value) );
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
		/// _count is converted with Runtime.toInt, while _below has to arrive as a boxed bool or
		/// the unboxing throws.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 742457842:
					{
						this._below = ((bool) (value) );
						return value;
					}
					
					
					case 1179290640:
					{
						this._count = ((int) (global::haxe.lang.Runtime.toInt(value)) );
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
					
					
					case 742457842:
					{
						return this._below;
					}
					
					
					case 1179290640:
					{
						return this._count;
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// _count is widened to double for numeric reads.
		/// </summary>
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1179290640:
					{
						return ((double) (this._count) );
					}
					
					
					default:
					{
						return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
					}
					
				}
				
			}
		}
		
		
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("_below");
			baseArr.push("_count");
			base.__hx_getFields(baseArr);
		}
		
		
	}
}
