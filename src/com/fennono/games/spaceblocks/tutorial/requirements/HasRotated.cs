/*
 * Passes once the tutorial manager's rotation count reaches a threshold, which is 1 when none is
 * given. The constructor resolves that default. test reads the manager stored by Requirement.init.
 * _threshold can be read and written reflectively through both the object path and the numeric
 * path.
 */
namespace com.fennono.games.spaceblocks.tutorial.requirements {
	using System;
	public class HasRotated : global::com.fennono.games.spaceblocks.tutorial.requirements.Requirement {
		
		public HasRotated(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		public HasRotated(global::haxe.lang.Null<int> threshold) : base(global::haxe.lang.EmptyObject.EMPTY) {
			global::com.fennono.games.spaceblocks.tutorial.requirements.HasRotated.__hx_ctor_com_fennono_games_spaceblocks_tutorial_requirements_HasRotated(this, threshold);
		}
		
		
		/// <summary>
		/// An omitted threshold compares equal to the null default and becomes 1. Any supplied
		/// value is kept as given, including 0.
		/// </summary>
		public static void __hx_ctor_com_fennono_games_spaceblocks_tutorial_requirements_HasRotated(global::com.fennono.games.spaceblocks.tutorial.requirements.HasRotated __temp_me228, global::haxe.lang.Null<int> threshold) {
			object c = threshold.toDynamic();
			int a = ( global::haxe.lang.Runtime.eq(c, ((global::haxe.lang.Null<int>) (default(global::haxe.lang.Null<int>)) ).toDynamic()) ? (((int) (1) )) : (((int) (threshold.@value) )) );
			__temp_me228._threshold = a;
		}
		
		
		public new static object __hx_createEmpty() {
			return new global::com.fennono.games.spaceblocks.tutorial.requirements.HasRotated(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public new static object __hx_create(global::Array arr) {
			// arr[0] is wrapped as an optional int, so a null entry there also yields the default
			// of 1.
			return new global::com.fennono.games.spaceblocks.tutorial.requirements.HasRotated(global::haxe.lang.Null<object>.ofDynamic<int>(arr[0]));
		}
		
		
		public int _threshold;
		
		/// <summary>
		/// The comparison is inclusive: with the default threshold 1, a count of 0 fails and a
		/// count of 1 passes.
		/// </summary>
		public override bool test() {
			return ( this.tutorial.rotationCount >= this._threshold );
		}
		
		
		/// <summary>
		/// A numeric write truncates toward zero, so 2.9 stores 2.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 273039212:
					{
						this._threshold = ((int) (value) );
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
		/// Object writes go through Runtime.toInt before being stored.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 273039212:
					{
						this._threshold = ((int) (global::haxe.lang.Runtime.toInt(value)) );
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
					
					
					case 273039212:
					{
						return this._threshold;
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// _threshold is widened to double for numeric reads.
		/// </summary>
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 273039212:
					{
						return ((double) (this._threshold) );
					}
					
					
					default:
					{
						return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
					}
					
				}
				
			}
		}
		
		
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("_threshold");
			base.__hx_getFields(baseArr);
		}
		
		
	}
}
