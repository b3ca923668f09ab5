/*
 * A small mutable record of a position (x, y) together with a sine and a cosine, all starting at
 * zero. It comes with the haxe.lang reflection hooks that read and write those four fields by
 * hashed name, passing any other name to HxObject.
 */
using System;

namespace com.fennono.games.spaceblocks.actors._EnemyWorm {
	public class Segment : haxe.lang.HxObject {
		
		
		/// <summary>
		/// Creates an instance without running the zeroing setup; the fields keep the language
		/// default of 0.
		/// </summary>
		public Segment(haxe.lang.EmptyObject empty) {
		}
		
		
		public Segment() {
			unchecked {
				global::com.fennono.games.spaceblocks.actors._EnemyWorm.Segment.__hx_ctor_com_fennono_games_spaceblocks_actors__EnemyWorm_Segment(this);
			}
		}
		
		
		/// <summary>
		/// Sets all four fields to zero, so a new segment sits at the origin with both stored
		/// values at 0.
		/// </summary>
		public static void __hx_ctor_com_fennono_games_spaceblocks_actors__EnemyWorm_Segment(global::com.fennono.games.spaceblocks.actors._EnemyWorm.Segment __temp_me51) {
			unchecked {
				__temp_me51.x = ((double) (((double) (0) )) );
				__temp_me51.y = ((double) (((double) (0) )) );
				__temp_me51.sin = ((double) (((double) (0) )) );
				__temp_me51.cos = ((double) (((double) (0) )) );
			}
		}
		
		
		public static object __hx_createEmpty() {
			unchecked {
				return new global::com.fennono.games.spaceblocks.actors._EnemyWorm.Segment(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
			}
		}
		
		
		/// <summary>
		/// The array argument is ignored, because the constructor takes no parameters.
		/// </summary>
		public static object __hx_create(global::Array arr) {
			unchecked {
				return new global::com.fennono.games.spaceblocks.actors._EnemyWorm.Segment();
			}
		}
		
		
		/// <summary>
		/// Typed double setter covering all four fields; any unmatched hash is passed to HxObject.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 120:
					{
						this.x = ((double) (value) );
						return value;
					}
					
					
					case 121:
					{
						this.y = ((double) (value) );
						return value;
					}
					
					
					case 5742360:
					{
						this.sin = ((double) (value) );
						return value;
					}
					
					
					case 4948039:
					{
						this.cos = ((double) (value) );
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField_f(field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 120:
					{
						this.x = ((double) (haxe.lang.Runtime.toDouble(value)) );
						return value;
					}
					
					
					case 121:
					{
						this.y = ((double) (haxe.lang.Runtime.toDouble(value)) );
						return value;
					}
					
					
					case 5742360:
					{
						this.sin = ((double) (haxe.lang.Runtime.toDouble(value)) );
						return value;
					}
					
					
					case 4948039:
					{
						this.cos = ((double) (haxe.lang.Runtime.toDouble(value)) );
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField(field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Returns the field as a boxed double; unknown hashes go to HxObject.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 120:
					{
						return ((double) (( (this.x) )) );
					}
					
					
					case 121:
					{
						return ((double) (( (this.y) )) );
					}
					
					
					case 5742360:
					{
						return ((double) (( (this.sin) )) );
					}
					
					
					case 4948039:
					{
						return ((double) (( (this.cos) )) );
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
					case 120:
					{
						return ((double) (( (this.x) )) );
					}
					
					
					case 121:
					{
						return ((double) (( (this.y) )) );
					}
					
					
					case 5742360:
					{
						return ((double) (( (this.sin) )) );
					}
					
					
					case 4948039:
					{
						return ((double) (( (this.cos) )) );
					}
					
					
					default:
					{
						return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Adds the four field names, then lets HxObject append its own.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			unchecked {
				baseArr.push("cos");
				baseArr.push("sin");
				baseArr.push("y");
				baseArr.push("x");
				base.__hx_getFields(baseArr);
			}
		}
		
		
		public double x;
		
		public double y;
		
		public double sin;
		
		public double cos;
		
	}
}
