/*
 * Holds the state of one particle (position, per-axis velocity, age, lifespan and a ParticleType)
 * as public mutable fields, and exposes those fields to the haxe.lang reflection layer. Instances
 * come from one of two constructors. The plain constructor zeroes the motion fields and sets
 * lifespan to 1. The EmptyObject constructor, used by __hx_createEmpty, runs no setup. Dynamic
 * reads and writes match a field-name hash to the field it stands for and pass any unknown hash to
 * HxObject, while __hx_getFields lists the nine names ahead of the base class's.
 */
using System;
using haxe.lang;

namespace com.fennono.games.spaceblocks.managers {
	public class Particle : HxObject {
		/// <summary>
		/// ParticleManager.update advances each axis by its velocity times delta.
		/// </summary>
		public double x;
		public double y;
		public double z;
		/// <summary>
		/// Neither constructor sets this, so it stays null until a caller or a reflective write
		/// assigns it.
		/// </summary>
		public ParticleType type;
		public double velocityX;
		public double velocityY;
		public double velocityZ;
		/// <summary>
		/// Accumulated elapsed time, which update compares against lifespan to decide when the
		/// particle expires.
		/// </summary>
		public double age;
		/// <summary>
		/// The age beyond which update removes the particle from the live list.
		/// </summary>
		public double lifespan;
		/// <summary>
		/// Skips all initialisation, so lifespan stays 0 here rather than the 1 set by the main
		/// constructor.
		/// </summary>
		public Particle(EmptyObject empty) {
		}
		public Particle() {
			global::com.fennono.games.spaceblocks.managers.Particle.__hx_ctor_com_fennono_games_spaceblocks_managers_Particle(this);
		}
		/// <summary>
		/// Shared initialiser for the default constructor; lifespan 1 gives a new particle a
		/// nonzero life until a caller overwrites it.
		/// </summary>
		public static void __hx_ctor_com_fennono_games_spaceblocks_managers_Particle(global::com.fennono.games.spaceblocks.managers.Particle me) {
			unchecked {
				me.z = (double) (0);
				me.y = (double) (0);
				me.x = (double) (0);
				me.velocityZ = (double) (0);
				me.velocityY = (double) (0);
				me.velocityX = (double) (0);
				me.age = (double) (0);
				me.lifespan = (double) (1);
			}
		}
		public static object __hx_createEmpty() {
			return new global::com.fennono.games.spaceblocks.managers.Particle(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		/// <summary>
		/// The argument array is ignored, so the result matches the default constructor.
		/// </summary>
		public static object __hx_create(global::Array arr) {
			return new global::com.fennono.games.spaceblocks.managers.Particle();
		}
		/// <summary>
		/// Unboxed double setter that handles only the eight numeric fields; a write to type by
		/// hash has no case here and goes to the base class.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			unchecked {
				switch (hash) {
				case 1808669126:  {
					this.lifespan = ((double) (value) );
					return value;
				}
				
				
				case 4846783:  {
					this.age = ((double) (value) );
					return value;
				}
				
				
				case 2135152541:  {
					this.velocityZ = ((double) (value) );
					return value;
				}
				
				
				case 2135152540:  {
					this.velocityY = ((double) (value) );
					return value;
				}
				
				
				case 2135152539:  {
					this.velocityX = ((double) (value) );
					return value;
				}
				
				
				case 122:  {
					this.z = ((double) (value) );
					return value;
				}
				
				
				case 121:  {
					this.y = ((double) (value) );
					return value;
				}
				
				
				case 120:  {
					this.x = ((double) (value) );
					return value;
				}
				
				
				default:  {
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
				}
				
			}
		}
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			unchecked {
				switch (hash) {
				case 1808669126:  {
					this.lifespan = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					return value;
				}
				
				
				case 4846783:  {
					this.age = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					return value;
				}
				
				
				case 2135152541:  {
					this.velocityZ = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					return value;
				}
				
				
				case 2135152540:  {
					this.velocityY = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					return value;
				}
				
				
				case 2135152539:  {
					this.velocityX = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					return value;
				}
				
				
				case 1292432058:  {
					this.type = ((global::com.fennono.games.spaceblocks.managers.ParticleType) (value) );
					return value;
				}
				
				
				case 122:  {
					this.z = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					return value;
				}
				
				
				case 121:  {
					this.y = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					return value;
				}
				
				
				case 120:  {
					this.x = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					return value;
				}
				
				
				default:  {
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
				}
				
			}
		}
		/// <summary>
		/// Returns numeric fields boxed as object and type as stored; the base class resolves every
		/// other hash.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
				case 1808669126:  {
					return this.lifespan;
				}
				
				
				case 4846783:  {
					return this.age;
				}
				
				
				case 2135152541:  {
					return this.velocityZ;
				}
				
				
				case 2135152540:  {
					return this.velocityY;
				}
				
				
				case 2135152539:  {
					return this.velocityX;
				}
				
				
				case 1292432058:  {
					return this.type;
				}
				
				
				case 122:  {
					return this.z;
				}
				
				
				case 121:  {
					return this.y;
				}
				
				
				case 120:  {
					return this.x;
				}
				
				
				default:  {
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
				}
				
			}
		}
		/// <summary>
		/// Unboxed numeric getter; type has no case because it is not a double.
		/// </summary>
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			unchecked {
				switch (hash) {
				case 1808669126:  {
					return this.lifespan;
				}
				
				
				case 4846783:  {
					return this.age;
				}
				
				
				case 2135152541:  {
					return this.velocityZ;
				}
				
				
				case 2135152540:  {
					return this.velocityY;
				}
				
				
				case 2135152539:  {
					return this.velocityX;
				}
				
				
				case 122:  {
					return this.z;
				}
				
				
				case 121:  {
					return this.y;
				}
				
				
				case 120:  {
					return this.x;
				}
				
				
				default:  {
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
				}
				
			}
		}
		/// <summary>
		/// Own field names are pushed before the base call, so they appear first in the list.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			unchecked {
				baseArr.push("lifespan");
				baseArr.push("age");
				baseArr.push("velocityZ");
				baseArr.push("velocityY");
				baseArr.push("velocityX");
				baseArr.push("type");
				baseArr.push("z");
				baseArr.push("y");
				baseArr.push("x");
				{
					base.__hx_getFields(baseArr);
				}
				
			}
		}
	}
}
