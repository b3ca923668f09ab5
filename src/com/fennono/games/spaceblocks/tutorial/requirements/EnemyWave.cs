/*
 * Tests the enemy manager's wave progress against a target wave number. By default it passes once
 * the completed-wave count reaches the target. trueBefore turns it into an upper bound on the
 * current wave. countCompleted makes the test pass only while the manager reports the current wave
 * as completed. The constructor folds both optional flags to false, test reads the manager stored
 * by Requirement.init, and the reflective accessors expose _wave, _before and _countCompleted by
 * key.
 */
namespace com.fennono.games.spaceblocks.tutorial.requirements {
	using System;
	public class EnemyWave : global::com.fennono.games.spaceblocks.tutorial.requirements.Requirement {
		
		public EnemyWave(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		public EnemyWave(int wave, global::haxe.lang.Null<bool> trueBefore, global::haxe.lang.Null<bool> countCompleted) : base(global::haxe.lang.EmptyObject.EMPTY) {
			global::com.fennono.games.spaceblocks.tutorial.requirements.EnemyWave.__hx_ctor_com_fennono_games_spaceblocks_tutorial_requirements_EnemyWave(this, wave, trueBefore, countCompleted);
		}
		
		
		/// <summary>
		/// Each omitted flag becomes false independently, so EnemyWave(3) waits for
		/// get_completedWave to reach 3.
		/// </summary>
		public static void __hx_ctor_com_fennono_games_spaceblocks_tutorial_requirements_EnemyWave(global::com.fennono.games.spaceblocks.tutorial.requirements.EnemyWave __temp_me222, int wave, global::haxe.lang.Null<bool> trueBefore, global::haxe.lang.Null<bool> countCompleted) {
			object d = countCompleted.toDynamic();
			bool a = ( ! (global::haxe.lang.Runtime.eq(d, ((global::haxe.lang.Null<bool>) (default(global::haxe.lang.Null<bool>)) ).toDynamic())) && ((bool) (countCompleted.@value) ) );
			object f = trueBefore.toDynamic();
			bool b = ( ! (global::haxe.lang.Runtime.eq(f, ((global::haxe.lang.Null<bool>) (default(global::haxe.lang.Null<bool>)) ).toDynamic())) && ((bool) (trueBefore.@value) ) );
			__temp_me222._wave = wave;
			__temp_me222._before = b;
			__temp_me222._countCompleted = a;
		}
		
		
		public new static object __hx_createEmpty() {
			return new global::com.fennono.games.spaceblocks.tutorial.requirements.EnemyWave(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public new static object __hx_create(global::Array arr) {
			return new global::com.fennono.games.spaceblocks.tutorial.requirements.EnemyWave(((int) (global::haxe.lang.Runtime.toInt(arr[0])) ), global::haxe.lang.Null<object>.ofDynamic<bool>(arr[1]), global::haxe.lang.Null<object>.ofDynamic<bool>(arr[2]));
		}
		
		
		public int _wave;
		
		public bool _before;
		
		public bool _countCompleted;
		
		/// <summary>
		/// Without countCompleted, the before case reads get_wave but the default case reads
		/// get_completedWave. With _wave 3, get_wave 3 and get_completedWave 2, the before form
		/// passes and the default form fails.
		/// </summary>
		public override bool test() {
			if ( ! (this._countCompleted) ) {
				if (this._before) {
					return ( this.enemies.get_wave() <= this._wave );
				}
				else {
					return ( this.enemies.get_completedWave() >= this._wave );
				}
			}
			else {
				// With countCompleted set, both comparisons use get_wave, and the result is always
				// false while waveIsCompleted is false.
				if (this.enemies.waveIsCompleted) {
					if (this._before) {
						return ( this.enemies.get_wave() <= this._wave );
					}
					else {
						return ( this.enemies.get_wave() >= this._wave );
					}
				}
				else {
					return false;
				}
			}
		}
		
		
		/// <summary>
		/// Only _wave is numeric; the cast truncates toward zero. The two flags fall through to the
		/// base class on this path.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 33784216:
					{
						this._wave = ((int) (value) );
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
		/// Both flags have to arrive as boxed bools; _wave goes through Runtime.toInt.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1337389915:
					{
						this._countCompleted = ((bool) (value) );
						return value;
					}
					
					
					case 145319454:
					{
						this._before = ((bool) (value) );
						return value;
					}
					
					
					case 33784216:
					{
						this._wave = ((int) (global::haxe.lang.Runtime.toInt(value)) );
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
					
					
					case 1337389915:
					{
						return this._countCompleted;
					}
					
					
					case 145319454:
					{
						return this._before;
					}
					
					
					case 33784216:
					{
						return this._wave;
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// _wave is widened to double for numeric reads.
		/// </summary>
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 33784216:
					{
						return ((double) (this._wave) );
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
			baseArr.push("_countCompleted");
			baseArr.push("_before");
			baseArr.push("_wave");
			base.__hx_getFields(baseArr);
		}
		
		
	}
}
