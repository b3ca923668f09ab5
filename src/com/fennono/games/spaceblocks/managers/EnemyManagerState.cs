/*
 * Holds the enemy-wave state that is saved and restored: current wave, cooldown and two flags. A
 * new instance starts at wave -1, with the cooldown taken from EnemyManager.calculateCooldown(-1)
 * and both flags off. _serialize packs the four fields into a DynamicObject, and deserialize reads
 * them back by name, so the two must agree on field names. The __hx_ members give the haxe runtime
 * name-based and typed double access to the same fields.
 */
using System;
using haxe.lang;

namespace com.fennono.games.spaceblocks.managers{
	public class EnemyManagerState : global::com.fennono.games.spaceblocks.Serializable {
		/// <summary>
		/// Leaves the fields at C# defaults (wave 0, cooldown 0, flags false); __hx_createEmpty
		/// uses it.
		/// </summary>
		public EnemyManagerState(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		public EnemyManagerState() {
			global::com.fennono.games.spaceblocks.managers.EnemyManagerState.__hx_ctor_com_fennono_games_spaceblocks_managers_EnemyManagerState(this);
		}
		
		
		/// <summary>
		/// wave is set before cooldown because the cooldown is computed from it.
		/// </summary>
		public static void __hx_ctor_com_fennono_games_spaceblocks_managers_EnemyManagerState(global::com.fennono.games.spaceblocks.managers.EnemyManagerState self){
			self.wave = -1;
			self.cooldown = ( (double) (global::com.fennono.games.spaceblocks.managers.EnemyManager.calculateCooldown(self.wave)) );
			self.enabled = false;
			self.warned = false;
		}
		
		
		public static object __hx_createEmpty() {
			return new global::com.fennono.games.spaceblocks.managers.EnemyManagerState(global::haxe.lang.EmptyObject.EMPTY);
		}
		
		
		public static object __hx_create(global::Array arr) {
			return new global::com.fennono.games.spaceblocks.managers.EnemyManagerState();
		}
		
		
		public int wave;
		
		public double cooldown;
		
		public bool enabled;
		
		public bool warned;
		
		/// <summary>
		/// The flags go in the object array and wave and cooldown in the double array, with wave
		/// widened to double. Each value array is paired with the hash array passed before it.
		/// </summary>
		public override object _serialize() {
			global::Array<object> data = new global::Array<object>(new object[]{this.warned, this.enabled});
			return new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{973363237, 2117141633}), data, new global::Array<int>(new int[]{1324508601, 2040679339}), new global::Array<double>(new double[]{((double) (this.wave) ), this.cooldown}));
		}
		
		
		/// <summary>
		/// Each field is read by name; wave goes through Runtime.toInt, so the double stored by
		/// _serialize comes back as an int.
		/// </summary>
		public override void deserialize(object data) {
			this.wave = ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(data, "wave", 1324508601, true))) );
			this.cooldown = ((double) (global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(data, "cooldown", 2040679339, true))) );
			this.enabled = ((bool) (global::haxe.lang.Runtime.getField(data, "enabled", 2117141633, true)) );
			this.warned = ((bool) (global::haxe.lang.Runtime.getField(data, "warned", 973363237, true)) );
		}
		
		
		/// <summary>
		/// Typed double writes; the wave case casts to int, which truncates, e.g. 2.7 becomes 2.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			switch (hash) {
				case 2040679339:
				{
					this.cooldown = ((double) (value) );
					return value;
				}
				
				
				case 1324508601:
				{
					this.wave = ((int) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			switch (hash) {
				case 973363237:
				{
					this.warned = ((bool) (value) );
					return value;
				}
				
				
				case 2117141633:
				{
					this.enabled = ((bool) (value) );
					return value;
				}
				
				
				case 2040679339:
				{
					this.cooldown = ( (double) (global::haxe.lang.Runtime.toDouble(value)) );
					return value;
				}
				
				
				case 1324508601:
				{
					this.wave = ((int) (global::haxe.lang.Runtime.toInt(value)) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 691375679:
				{
					return new global::haxe.lang.Closure(this, "deserialize", 691375679);
				}
				
				
				case 1351932321:
				{
					return new global::haxe.lang.Closure(this, "_serialize", 1351932321);
				}
				
				
				case 973363237:
				{
					return this.warned;
				}
				
				
				case 2117141633:
				{
					return this.enabled;
				}
				
				
				case 2040679339:
				{
					return this.cooldown;
				}
				
				
				case 1324508601:
				{
					return this.wave;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Typed double reads; wave is widened to double.
		/// </summary>
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			switch (hash) {
				case 2040679339:
				{
					return this.cooldown;
				}
				
				
				case 1324508601:
				{
					return ((double) (this.wave) );
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
		
		
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("warned");
			baseArr.push("enabled");
			baseArr.push("cooldown");
			baseArr.push("wave");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
	}
}
