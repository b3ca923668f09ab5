/*
 * Compares the station's materialsExtracted value with a fixed count. By default it passes at or
 * above the count; with trueBefore set it passes strictly below it. Both constructor arguments are
 * required plain values, unlike the optional flags of the sibling requirements. test reads the
 * station through the build manager stored by Requirement.init, and the reflective accessors
 * expose count and trueBefore by key.
 */
namespace com.fennono.games.spaceblocks.tutorial.requirements {
	using System;
	public class MaterialsExtracted : global::com.fennono.games.spaceblocks.tutorial.requirements.Requirement {
		
		public MaterialsExtracted(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		public MaterialsExtracted(int count, bool trueBefore) : base(global::haxe.lang.EmptyObject.EMPTY) {
			global::com.fennono.games.spaceblocks.tutorial.requirements.MaterialsExtracted.__hx_ctor_com_fennono_games_spaceblocks_tutorial_requirements_MaterialsExtracted(this, count, trueBefore);
		}
		
		
		public static void __hx_ctor_com_fennono_games_spaceblocks_tutorial_requirements_MaterialsExtracted(global::com.fennono.games.spaceblocks.tutorial.requirements.MaterialsExtracted __temp_me229, int count, bool trueBefore) {
			__temp_me229.count = count;
			__temp_me229.trueBefore = trueBefore;
		}
		
		
		public new static object __hx_createEmpty() {
			return new global::com.fennono.games.spaceblocks.tutorial.requirements.MaterialsExtracted(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public new static object __hx_create(global::Array arr) {
			// arr[1] is unboxed straight to bool, so that slot has to hold a real bool.
			return new global::com.fennono.games.spaceblocks.tutorial.requirements.MaterialsExtracted(((int) (global::haxe.lang.Runtime.toInt(arr[0])) ), ((bool) (arr[1]) ));
		}
		
		
		public int count;
		
		public bool trueBefore;
		
		/// <summary>
		/// The two branches are exact complements. With count 10 and 10 extracted, the default form
		/// passes and the trueBefore form fails; at 9 extracted the results swap.
		/// </summary>
		public override bool test() {
			if ( ( ! (this.trueBefore) && ( this.build.station.materialsExtracted >= this.count ) ) ) {
				return true;
			}
			else if ( ( this.trueBefore && ( this.build.station.materialsExtracted < this.count ) ) ) {
				return true;
			}
			else {
				return false;
			}
		}
		
		
		/// <summary>
		/// Only count is numeric; the cast truncates toward zero. Writes to trueBefore fall through
		/// to the base class.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1248019663:
					{
						this.count = ((int) (value) );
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
		/// trueBefore has to arrive as a boxed bool; count goes through Runtime.toInt.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1812717165:
					{
						this.trueBefore = ((bool) (value) );
						return value;
					}
					
					
					case 1248019663:
					{
						this.count = ((int) (global::haxe.lang.Runtime.toInt(value)) );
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
					
					
					case 1812717165:
					{
						return this.trueBefore;
					}
					
					
					case 1248019663:
					{
						return this.count;
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// count is widened to double for numeric reads.
		/// </summary>
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1248019663:
					{
						return ((double) (this.count) );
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
			baseArr.push("trueBefore");
			baseArr.push("count");
			base.__hx_getFields(baseArr);
		}
		
		
	}
}
