/*
 * Moves a sprite by a damped spring offset to make it shake. shake adds to the velocity, while
 * shakeRandom replaces it with a random direction. update is called with the elapsed time; it
 * damps the velocity, pulls the offset back toward zero and writes the offset to the sprite. The
 * static _shakeDuration is shared by every Shaker: while it is positive, each update call
 * re-randomises the velocity and subtracts its own delta, so with several Shakers updated per
 * frame the timer runs down that many times faster.
 */
using System;
using haxe.lang;
namespace com.fennono.utils{
	public class Shaker : haxe.lang.HxObject {
		
		public Shaker(haxe.lang.EmptyObject empty) {
		}
		
		
		public Shaker(global::psm.display.Sprite target) {
			global::com.fennono.utils.Shaker.__hx_ctor_com_fennono_utils_Shaker(this, target);
		}
		
		
		public static void __hx_ctor_com_fennono_utils_Shaker(global::com.fennono.utils.Shaker __temp_me257, global::psm.display.Sprite target){
			unchecked {
				__temp_me257._target = target;
				__temp_me257._velocity = new global::psm.geom.Point(default(global::haxe.lang.Null<double>), default(global::haxe.lang.Null<double>));
				__temp_me257._position = new global::psm.geom.Point(default(global::haxe.lang.Null<double>), default(global::haxe.lang.Null<double>));
				__temp_me257._drag = 0.2;
				__temp_me257._elasticity = 0.2;
			}
		}
		
		
		public static new object __hx_createEmpty() {
			return new global::com.fennono.utils.Shaker(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public static new object __hx_create(global::Array arr) {
			return new global::com.fennono.utils.Shaker(((global::psm.display.Sprite) (arr[0]) ));
		}
		
		
		/// <summary>
		/// Remaining time of continuous random shaking; zero or less means none.
		/// </summary>
		public static double _shakeDuration;

		public global::psm.geom.Point _velocity;
		
		public global::psm.geom.Point _position;
		
		public global::psm.display.Sprite _target;
		
		/// <summary>
		/// Fraction of velocity removed per unit of delta; with 0.2, a delta above 5 would reverse
		/// the velocity's sign in one update.
		/// </summary>
		public double _drag;
		
		/// <summary>
		/// Spring strength pulling the offset back to zero, per unit of offset and delta.
		/// </summary>
		public double _elasticity;
		
		public virtual void shake(double powerX, double powerY){
			unchecked {
				// Adds to any motion already under way rather than replacing it.
				this._velocity.x += powerX;
				this._velocity.y += powerY;
			}
		}
		
		
		public static void shakeDuration(double time){
			unchecked {
				global::com.fennono.utils.Shaker._shakeDuration = time;
			}
		}
		
		
		public virtual void shakeRandom(double power){
			unchecked {
				// Replaces the velocity with a vector of length power at a uniform random angle in
				// 0..2π.
				this._velocity = global::psm.geom.Point.polar(power, ( ( ((double) (global::Math.rand.NextDouble()) ) * global::System.Math.PI ) * 2 ));
			}
		}
		
		
		public virtual void update(double delta){
			unchecked {
				// During a timed shake the velocity is reset to length 3 every frame, so the
				// spring only settles after the timer has run out.
				if (( global::com.fennono.utils.Shaker._shakeDuration > 0 )) {
					this.shakeRandom(((double) (3) ));
					global::com.fennono.utils.Shaker._shakeDuration -= delta;
				}
				// Drag is applied before the spring force, and the spring uses the previous
				// frame's position. Example with both factors 0.2, delta 1, velocity x 3 and
				// offset 0: velocity becomes 2.4, offset 2.4 and target x 2. On the next frame,
				// velocity is 1.92 - 0.48 = 1.44 and offset is 3.84.
				this._velocity.x -= ( ( this._velocity.x * this._drag ) * delta );
				this._velocity.y -= ( ( this._velocity.y * this._drag ) * delta );
				this._velocity.x -= ( ( this._position.x * this._elasticity ) * delta );
				this._velocity.y -= ( ( this._position.y * this._elasticity ) * delta );
				this._position.x += ( this._velocity.x * delta );
				this._position.y += ( this._velocity.y * delta );
				// The offset is written as the sprite's absolute x and y, truncated toward zero,
				// so any other position given to the sprite is overwritten on the next update.
				this._target.set_x(( ((int) (( (int) ((this._position.x)) )) ) ));
				this._target.set_y(( ((int) (( (int) ((this._position.y)) )) ) ));
			}
		}
		
		
		/// <summary>
		/// Typed double path of the reflection setter, covering only _elasticity and _drag.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 540930200:
					{
						this._elasticity = ((double) (value) );
						return value;
					}
					
					
					case 1971406803:
					{
						this._drag = ((double) (value) );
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
					case 540930200:
					{
						this._elasticity = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
						return value;
					}
					
					
					case 1971406803:
					{
						this._drag = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
						return value;
					}
					
					
					case 1969489136:
					{
						this._target = ((global::psm.display.Sprite) (value) );
						return value;
					}
					
					
					case 311465992:
					{
						this._position = ((global::psm.geom.Point) (value) );
						return value;
					}
					
					
					case 1720973692:
					{
						this._velocity = ((global::psm.geom.Point) (value) );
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
					case 117802505:
					{
						return new global::haxe.lang.Closure(this, "update", hash);
					}
					
					
					case 735366505:
					{
						return new global::haxe.lang.Closure(this, "shakeRandom", hash);
					}
					
					
					case 2082266822:
					{
						return new global::haxe.lang.Closure(this, "shake", hash);
					}
					
					
					case 540930200:
					{
						return this._elasticity;
					}
					
					
					case 1971406803:
					{
						return this._drag;
					}
					
					
					case 1969489136:
					{
						return this._target;
					}
					
					
					case 311465992:
					{
						return this._position;
					}
					
					
					case 1720973692:
					{
						return this._velocity;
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
					case 540930200:
					{
						return this._elasticity;
					}
					
					
					case 1971406803:
					{
						return this._drag;
					}
					
					
					default:
					{
						return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Dispatches reflective calls by name hash; the three methods return nothing, so these
		/// cases fall through to return null.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::Array dynargs) {
			unchecked {
				switch (hash) {
					case 117802505:
					{
						this.update(((double) (global::haxe.lang.Runtime.toDouble(dynargs[0])) ));
						break;
					}
					
					
					case 735366505:
					{
						this.shakeRandom(((double) (global::haxe.lang.Runtime.toDouble(dynargs[0])) ));
						break;
					}
					
					
					case 2082266822:
					{
						this.shake(((double) (global::haxe.lang.Runtime.toDouble(dynargs[0])) ), ((double) (global::haxe.lang.Runtime.toDouble(dynargs[1])) ));
						break;
					}
					
					
					default:
					{
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
				}
				
				return null;
			}
		}
		
		
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("_elasticity");
			baseArr.push("_drag");
			baseArr.push("_target");
			baseArr.push("_position");
			baseArr.push("_velocity");
			base.__hx_getFields(baseArr);
		}
		
	}
}
