/*
 * Loads a level's integer grid from one of three named arrays in Resources and exposes its size
 * and cell values. Each array holds the width at index 0 and the height at index 1, then the cells
 * row by row, so getValue turns an (x, y) pair into an offset past that two-entry header. The
 * __hx_ members give the Haxe runtime access to width, height, data and getValue by name hash.
 */
using System;
using haxe.lang;

namespace com.fennono.games.spaceblocks{
	public class LevelData : haxe.lang.HxObject {
		public LevelData(haxe.lang.EmptyObject empty) {
		}
		
		
		public LevelData(string name) {
			global::com.fennono.games.spaceblocks.LevelData.__hx_ctor_com_fennono_games_spaceblocks_LevelData(this, name);
		}
		
		
		/// <summary>
		/// Picks the level array by exact name match. Any other name leaves data unassigned, and
		/// the width and height reads below still run against it.
		/// </summary>
		public static void __hx_ctor_com_fennono_games_spaceblocks_LevelData(global::com.fennono.games.spaceblocks.LevelData __temp_me28, string name) {
			global::com.fennono.games.spaceblocks.LevelData level = ((global::com.fennono.games.spaceblocks.LevelData) (__temp_me28) );
			switch (((string) (name) )) {
				case "map":
				{
					level.data = global::com.fennono.games.spaceblocks.Resources.map;
					break;
				}
				
				
				case "map_plus":
				{
					level.data = global::com.fennono.games.spaceblocks.Resources.map_plus;
					break;
				}
				
				
				case "map_zen":
				{
					level.data = global::com.fennono.games.spaceblocks.Resources.map_zen;
					break;
				}
				
				
				default:
				{
					break;
				}
				
			}
			
			// Width and height are copied out once; later changes to data do not update them.
			__temp_me28.width = __temp_me28.data[0];
			__temp_me28.height = __temp_me28.data[1];
		}
		
		
		public static new object __hx_createEmpty() {
			return new global::com.fennono.games.spaceblocks.LevelData(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public static new object __hx_create(global::Array arr) {
			return new global::com.fennono.games.spaceblocks.LevelData(global::haxe.lang.Runtime.toString(arr[0]));
		}
		
		
		public global::Array<int> data;
		
		public int width;
		
		public int height;
		
		/// <summary>
		/// The offset is 2 + y * width + x, so with width 10, (3, 2) reads data[25]. x is not
		/// checked against width, so x equal to width reads the first cell of the next row.
		/// </summary>
		public virtual int getValue(int x, int y) {
			return this.data[2 + ( ( y * this.width ) + x )];
		}
		
		
		/// <summary>
		/// Float-typed writes for height and width are truncated with an int cast; other hashes go
		/// to the base class.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			switch (hash) {
				case 38537191:
				{
					this.height = ((int) (value) );
					return value;
				}
				
				
				case 1247983110:
				{
					this.width = ((int) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Object-typed writes: data is cast to Array&lt;int&gt;, and height and width go through
		/// Runtime.toInt.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			switch (hash) {
				case 38537191:
				{
					this.height = global::haxe.lang.Runtime.toInt(value);
					return value;
				}
				
				
				case 1113806378:
				{
					this.data = ((global::Array<int>) (global::Array<object>.__hx_cast<int>(((global::Array) (value) ))) );
					return value;
				}
				
				
				case 1247983110:
				{
					this.width = global::haxe.lang.Runtime.toInt(value);
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Reads by hash return a field value, or a Closure for getValue.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 294620923:
				{
					return new global::haxe.lang.Closure(this, "getValue", 294620923);
				}
				
				
				case 38537191:
				{
					return this.height;
				}
				
				
				case 1113806378:
				{
					return this.data;
				}
				
				
				case 1247983110:
				{
					return this.width;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Float-typed reads widen the two integer fields to double.
		/// </summary>
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			switch (hash) {
				case 38537191:
				{
					return ((double) (this.height) );
				}
				
				
				case 1247983110:
				{
					return ((double) (this.width) );
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Converts both dynamic arguments with Runtime.toInt before calling getValue.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::Array dynargs) {
			switch (hash) {
				case 294620923:
				{
					return this.getValue(global::haxe.lang.Runtime.toInt(dynargs[0]), global::haxe.lang.Runtime.toInt(dynargs[1]));
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
		}
		
		
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("data");
			baseArr.push("height");
			baseArr.push("width");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
	}
}
