/*
 * Tracks a game object's position, health, armed flag and age, and updates health as damage and
 * healing arrive. takeDamage lowers hp, floors it at zero and sets wasDamaged to 1; heal raises hp
 * and caps it at maxHp; get_isAlive is true only while hp is above zero. _serialize and
 * deserialize save and restore position, hp, maxHp, armed and age, while wasDamaged is left out
 * and reset to 0 on load. The remaining overrides let the dynamic runtime read, write and call
 * these members by field hash.
 */
using System;

namespace com.fennono.games.spaceblocks.actors
{
	public class Actor : global::com.fennono.games.spaceblocks.Serializable
	{
		/// <summary>
		/// Blank construction for loading; fields keep their defaults until deserialize or
		/// __hx_setField sets them.
		/// </summary>
		public Actor(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		public Actor(global::haxe.lang.Null<double> hp)
		{
			global::com.fennono.games.spaceblocks.actors.Actor.__hx_ctor_com_fennono_games_spaceblocks_actors_Actor(this, hp);
		}
		
		
		/// <summary>
		/// A missing hp becomes 1, but maxHp is always set to 1 here whatever hp is given. Example:
		/// with hp 3, a later heal(0) pulls hp down to 1 because heal caps at maxHp.
		/// </summary>
		public static void __hx_ctor_com_fennono_games_spaceblocks_actors_Actor(global::com.fennono.games.spaceblocks.actors.Actor __temp_me45, global::haxe.lang.Null<double> hp)
		{
			double hp1 = default(double);
			global::haxe.lang.Null<double> tmp = default(global::haxe.lang.Null<double>);
			if (global::haxe.lang.Runtime.eq(hp.toDynamic(), tmp.toDynamic()))
			{
				hp1 = 1;
			}
			else
			{
				hp1 = hp.@value;
			}
			
			__temp_me45.serializecomplex = true;
			__temp_me45.hp = hp1;
			__temp_me45.maxHp = ((double) (1) );
			// Position starts at the origin; the chained assignment sets z, y and x to 0 in one
			// statement.
			__temp_me45.z = __temp_me45.y = __temp_me45.x = ((double) (0) );
			__temp_me45.armed = false;
			__temp_me45.age = ((double) (0) );
			__temp_me45.wasDamaged = ((double) (0) );
		}
		
		public static new object __hx_createEmpty()
		{
			return new global::com.fennono.games.spaceblocks.actors.Actor(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		public static new object __hx_create(global::Array arr)
		{
			return new global::com.fennono.games.spaceblocks.actors.Actor(global::haxe.lang.Null<object>.ofDynamic<double>(arr[0]));
		}
		
		
		public double x;
		
		public double y;
		
		public double z;
		
		public double hp;
		
		public double maxHp;
		
		public bool armed;
		
		public double age;
		
		public double wasDamaged;
		
		/// <summary>
		/// Example: hp 1 and damage 3 give -2, which is raised to 0. wasDamaged is set to 1 on
		/// every call, even when damage is 0.
		/// </summary>
		public virtual void takeDamage(double damage)
		{
			this.hp -= damage;
			this.wasDamaged = ((double) (1) );
			if ((this.hp < 0)) {
				this.hp = ((double) (0) );
			}
		}
		
		
		/// <summary>
		/// Example: hp 0.5 with maxHp 1 and amount 2 gives 2.5, which is capped to 1. The cap is
		/// also applied when hp was already above maxHp.
		/// </summary>
		public virtual void heal(double amount)
		{
			this.hp += amount;
			if ((this.hp > this.maxHp)) {
				this.hp = this.maxHp;
			}
		}
		
		
		/// <summary>
		/// An hp of exactly 0 counts as dead, which is where takeDamage leaves an actor whose hp
		/// would have gone negative.
		/// </summary>
		public virtual bool get_isAlive()
		{
			return (this.hp > 0);
		}
		
		
		/// <summary>
		/// The armed flag goes into the object part of the dynamic record and the six numbers into
		/// the numeric part. wasDamaged is not saved.
		/// </summary>
		public override object _serialize()
		{
			return new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{((int) (629908923) )}), new global::Array<object>(new object[]{this.armed}), new global::Array<int>(new int[]{((int) (120) ), ((int) (121) ), ((int) (122) ), ((int) (23304) ), ((int) (4846783) ), ((int) (52837068) )}), new global::Array<double>(new double[]{((double) (this.x) ), ((double) (this.y) ), ((double) (this.z) ), ((double) (this.hp) ), ((double) (this.age) ), ((double) (this.maxHp) )}));
		}
		
		
		public override void deserialize(object data)
		{
			this.x = ((double) (global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(data, "x", ((int) (120) ), true))) );
			this.y = ((double) (global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(data, "y", ((int) (121) ), true))) );
			this.z = ((double) (global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(data, "z", ((int) (122) ), true))) );
			this.hp = ((double) (global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(data, "hp", ((int) (23304) ), true))) );
			this.maxHp = ((double) (global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(data, "maxHp", ((int) (52837068) ), true))) );
			this.armed = ((bool) (global::haxe.lang.Runtime.getField(data, "armed", ((int) (629908923) ), true)) );
			this.age = ((double) (global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(data, "age", ((int) (4846783) ), true))) );
			// wasDamaged is not part of the saved data, so every loaded actor starts with it at 0.
			this.wasDamaged = ((double) (0) );
		}
		
		
		/// <summary>
		/// Numeric fast-path setter covering every double field, wasDamaged included, even though
		/// wasDamaged is never serialized.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties)
		{
			switch (hash)
			{
				case 120:
				{
					this.x = ((double) (value) );
					return ((double) (value) );
				}
				
				
				case 121:
				{
					this.y = ((double) (value) );
					return ((double) (value) );
				}
				
				
				case 122:
				{
					this.z = ((double) (value) );
					return ((double) (value) );
				}
				
				
				case 23304:
				{
					this.hp = ((double) (value) );
					return ((double) (value) );
				}
				
				
				case 4846783:
				{
					this.age = ((double) (value) );
					return ((double) (value) );
				}
				
				
				case 52837068:
				{
					this.maxHp = ((double) (value) );
					return ((double) (value) );
				}
				
				
				case 1495973612:
				{
					this.wasDamaged = ((double) (value) );
					return ((double) (value) );
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		public override object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 629908923:
				{
					this.armed = ((bool) (value) );
					return ((object) (value) );
				}
				
				
				case 120:
				{
					this.x = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					return ((object) (value) );
				}
				
				
				case 121:
				{
					this.y = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					return ((object) (value) );
				}
				
				
				case 122:
				{
					this.z = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					return ((object) (value) );
				}
				
				
				case 23304:
				{
					this.hp = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					return ((object) (value) );
				}
				
				
				case 4846783:
				{
					this.age = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					return ((object) (value) );
				}
				
				
				case 52837068:
				{
					this.maxHp = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					return ((object) (value) );
				}
				
				
				case 1495973612:
				{
					this.wasDamaged = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					return ((object) (value) );
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 120:
				{
					return this.x;
				}
				
				
				case 121:
				{
					return this.y;
				}
				
				
				case 122:
				{
					return this.z;
				}
				
				
				case 691375679:
				{
					return new global::haxe.lang.Closure(this, "deserialize", 691375679);
				}
				
				
				case 23304:
				{
					return this.hp;
				}
				
				
				// isAlive is readable as if it were a field; it is computed from hp on each read
				// and has no setter case.
				case 1041696643:
				{
					return this.get_isAlive();
				}
				
				
				case 1141991322:
				{
					return new global::haxe.lang.Closure(this, "get_isAlive", 1141991322);
				}
				
				
				case 52837068:
				{
					return this.maxHp;
				}
				
				
				case 629908923:
				{
					return this.armed;
				}
				
				
				case 1158359336:
				{
					return new global::haxe.lang.Closure(this, "heal", 1158359336);
				}
				
				
				case 4846783:
				{
					return this.age;
				}
				
				
				case 834513942:
				{
					return new global::haxe.lang.Closure(this, "takeDamage", 834513942);
				}
				
				
				case 1351932321:
				{
					return new global::haxe.lang.Closure(this, "_serialize", 1351932321);
				}
				
				
				case 1495973612:
				{
					return this.wasDamaged;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
		{
			switch (hash)
			{
				case 120:
				{
					return this.x;
				}
				
				
				case 121:
				{
					return this.y;
				}
				
				
				case 122:
				{
					return this.z;
				}
				
				
				case 23304:
				{
					return this.hp;
				}
				
				
				case 4846783:
				{
					return this.age;
				}
				
				
				case 52837068:
				{
					return this.maxHp;
				}
				
				
				case 1495973612:
				{
					return this.wasDamaged;
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
		
		
		public override object __hx_invokeField(string field, int hash, global::Array dynargs)
		{
			switch (hash)
			{
				case 691375679:
				case 1351932321:
				{
					return global::haxe.lang.Runtime.slowCallField(this, field, dynargs);
				}
				
				
				case 1141991322:
				{
					return this.get_isAlive();
				}
				
				
				case 1158359336:
				{
					this.heal(((double) (global::haxe.lang.Runtime.toDouble(dynargs[0])) ));
					break;
				}
				
				
				case 834513942:
				{
					this.takeDamage(((double) (global::haxe.lang.Runtime.toDouble(dynargs[0])) ));
					break;
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			return default(object);
		}
		
		
		public override void __hx_getFields(global::Array<object> baseArr)
		{
			baseArr.push("wasDamaged");
			baseArr.push("age");
			baseArr.push("armed");
			// isAlive is listed among the fields although it is computed by get_isAlive rather
			// than stored.
			baseArr.push("isAlive");
			baseArr.push("maxHp");
			baseArr.push("hp");
			baseArr.push("z");
			baseArr.push("y");
			baseArr.push("x");
			base.__hx_getFields(baseArr);
		}
		
		
	}
}
