/*
 * Decides whether a tutorial step has waited long enough by comparing a stored delay with one of
 * two clocks, chosen by a flag fixed at construction: the tutorial manager's time or the owning
 * step's age. The constructor turns the optional flag into a plain bool. The reflective get and
 * set methods read and write _delay and _global by key, so dynamic code sees the same state that
 * test uses. The step and tutorial references come from Requirement.init, which has to run before
 * test.
 */
namespace com.fennono.games.spaceblocks.tutorial.requirements {
	using System;
	public class Delay : global::com.fennono.games.spaceblocks.tutorial.requirements.Requirement {
		
		/// <summary>
		/// Builds an instance without calling the setup method, so _delay stays 0 and _global stays
		/// false until something sets them.
		/// </summary>
		public Delay(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		public Delay(double time, global::haxe.lang.Null<bool> useGlobalTime) : base(global::haxe.lang.EmptyObject.EMPTY) {
			global::com.fennono.games.spaceblocks.tutorial.requirements.Delay.__hx_ctor_com_fennono_games_spaceblocks_tutorial_requirements_Delay(this, time, useGlobalTime);
		}
		
		
		/// <summary>
		/// An omitted useGlobalTime compares equal to the default null value and gives false. The
		/// delay is then measured against the step's age unless true is passed explicitly.
		/// </summary>
		public static void __hx_ctor_com_fennono_games_spaceblocks_tutorial_requirements_Delay(global::com.fennono.games.spaceblocks.tutorial.requirements.Delay __temp_me216, double time, global::haxe.lang.Null<bool> useGlobalTime) {
			object c = useGlobalTime.toDynamic();
			bool a = ( ! (global::haxe.lang.Runtime.eq(c, ((global::haxe.lang.Null<bool>) (default(global::haxe.lang.Null<bool>)) ).toDynamic())) && ((bool) (useGlobalTime.@value) ) );
			__temp_me216._delay = time;
			__temp_me216._global = a;
		}
		
		
		public new static object __hx_createEmpty() {
			return new global::com.fennono.games.spaceblocks.tutorial.requirements.Delay(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		/// <summary>
		/// arr[0] is converted to double and arr[1] is wrapped as an optional bool, matching the
		/// two-argument constructor.
		/// </summary>
		public new static object __hx_create(global::Array arr) {
			return new global::com.fennono.games.spaceblocks.tutorial.requirements.Delay(((double) (global::haxe.lang.Runtime.toDouble(arr[0])) ), global::haxe.lang.Null<object>.ofDynamic<bool>(arr[1]));
		}
		
		
		public bool _global;
		
		public double _delay;
		
		/// <summary>
		/// The comparison is strict: with _delay 2, an age of exactly 2 fails and 2.1 passes. A
		/// negative delay means the requirement never passes, whatever the clocks say.
		/// </summary>
		public override bool test() {
			if (this._delay < 0) {
				return false;
			}
			else if (this._global) {
				return ( this.tutorial.time > this._delay );
			}
			else {
				return ( this.step.age > this._delay );
			}
		}
		
		
		/// <summary>
		/// Only _delay is numeric, so a write to _global through this path falls through to the
		/// base class.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1393434308:
					{
						this._delay = ((double) (value) );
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
		/// The _global case unboxes directly, so a value that is not a boxed bool throws
		/// InvalidCastException.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1393434308:
					{
						this._delay = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
						return value;
					}
					
					
					case 371802882:
					{
						this._global = ((bool) (value) );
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
					
					
					case 1393434308:
					{
						return this._delay;
					}
					
					
					case 371802882:
					{
						return this._global;
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1393434308:
					{
						return this._delay;
					}
					
					
					default:
					{
						return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// This class adds its own field names first, then the base class appends its own.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("_delay");
			baseArr.push("_global");
			base.__hx_getFields(baseArr);
		}
		
		
	}
}
