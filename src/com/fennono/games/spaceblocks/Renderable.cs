/*
 * Adds a rectangular click box to a sprite. The box is stored as four doubles, all set together by
 * setClickBox and zeroed at construction. The rest of the class exposes those fields and
 * setClickBox through the haxe.lang reflection protocol. Each dynamic get, set, invoke or field
 * listing switches on an integer hash, handles the keys of this class and forwards any other key
 * to Sprite, so dynamic callers reach the same fields as direct code.
 */
using System;
using haxe.lang;

namespace com.fennono.games.spaceblocks {
	public class Renderable : psm.display.Sprite, global::haxe.lang.IHxObject
	{
		/// <summary>
		/// Allocation-only constructor that runs no setup, so the renderer, children and click box
		/// stay at their CLR defaults; __hx_createEmpty uses it.
		/// </summary>
		public Renderable(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}


		/// <summary>
		/// Real setup runs in the static method below, the same way that method chains into
		/// Sprite's static setup.
		/// </summary>
		public Renderable() : base(global::haxe.lang.EmptyObject.EMPTY) {
			unchecked {
				global::com.fennono.games.spaceblocks.Renderable.__hx_ctor_com_fennono_games_spaceblocks_Renderable(this);
			}
		}


		/// <summary>
		/// Sprite's setup must run first because it creates the renderer and the default transform.
		/// The chained assignment then sets all four box fields to 0.0.
		/// </summary>
		public static void __hx_ctor_com_fennono_games_spaceblocks_Renderable(global::com.fennono.games.spaceblocks.Renderable __temp_me19) {
			unchecked {
				global::psm.display.Sprite.__hx_ctor_psm_display_Sprite(__temp_me19);
				__temp_me19.clickBoxX = __temp_me19.clickBoxY = __temp_me19.clickBoxW = __temp_me19.clickBoxH = 0.0;
			}
		}


		public static new object __hx_createEmpty() {
			unchecked {
				return new global::com.fennono.games.spaceblocks.Renderable(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
			}
		}


		/// <summary>
		/// arr is ignored; the result matches the normal constructor.
		/// </summary>
		public static new object __hx_create(global::Array arr) {
			unchecked {
				return new global::com.fennono.games.spaceblocks.Renderable();
			}
		}


		/// <summary>
		/// Overwrites all four values with no validation, so a negative width or height is stored
		/// as given. The renderer is not notified.
		/// </summary>
		public virtual void setClickBox(double x, double y, double width, double height) {
			unchecked {
				this.clickBoxX = x;
				this.clickBoxY = y;
				this.clickBoxW = width;
				this.clickBoxH = height;
			}
		}


		public double clickBoxX;
		
		public double clickBoxY;
		
		public double clickBoxW;
		
		public double clickBoxH;
		
		
		/// <summary>
		/// Typed double path of dynamic assignment. The four matching cases store straight into the
		/// box fields, and any other hash goes to Sprite, where handleProperties can route the
		/// value through a setter.
		/// </summary>
		public override double __hx_setField_f(string @field, int hash, double @value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 538638405:
					{
						this.clickBoxH = ((double) (@value) );
						return @value;
					}
					
					
					case 538638420:
					{
						this.clickBoxW = ((double) (@value) );
						return @value;
					}
					
					
					case 538638422:
					{
						this.clickBoxY = ((double) (@value) );
						return @value;
					}
					
					
					case 538638421:
					{
						this.clickBoxX = ((double) (@value) );
						return @value;
					}
					
					
					default:
					{
						return base.__hx_setField_f(@field, hash, @value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		public override object __hx_setField(string @field, int hash, object @value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 538638405:
					{
						this.clickBoxH = ((double) (global::haxe.lang.Runtime.toDouble(@value)) );
						return @value;
					}
					
					
					case 538638420:
					{
						this.clickBoxW = ((double) (global::haxe.lang.Runtime.toDouble(@value)) );
						return @value;
					}
					
					
					case 538638422:
					{
						this.clickBoxY = ((double) (global::haxe.lang.Runtime.toDouble(@value)) );
						return @value;
					}
					
					
					case 538638421:
					{
						this.clickBoxX = ((double) (global::haxe.lang.Runtime.toDouble(@value)) );
						return @value;
					}
					
					
					default:
					{
						return base.__hx_setField(@field, hash, @value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// The method case returns a Closure bound to this instance and to setClickBox, which a
		/// caller can later run through __hx_invokeField. The field cases box the current value.
		/// </summary>
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 486645861:
					{
						return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(((object) (this) ), ((string) ("setClickBox") ), ((int) (486645861) ))) );
					}
					
					
					case 538638405:
					{
						return ((object) (this.clickBoxH) );
					}
					
					
					case 538638420:
					{
						return ((object) (this.clickBoxW) );
					}
					
					
					case 538638422:
					{
						return ((object) (this.clickBoxY) );
					}
					
					
					case 538638421:
					{
						return ((object) (this.clickBoxX) );
					}
					
					
					default:
					{
						return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 538638405:
					{
						return this.clickBoxH;
					}
					
					
					case 538638420:
					{
						return this.clickBoxW;
					}
					
					
					case 538638422:
					{
						return this.clickBoxY;
					}
					
					
					case 538638421:
					{
						return this.clickBoxX;
					}
					
					
					default:
					{
						return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
					}
					
				}
				
			}
		}
		
		
		public override object __hx_invokeField(string @field, int hash, global::Array dynargs) {
			unchecked {
				switch (hash) {
					case 486645861:
					{
						this.setClickBox(((double) (global::haxe.lang.Runtime.toDouble(dynargs[0])) ), ((double) (global::haxe.lang.Runtime.toDouble(dynargs[1])) ), ((double) (global::haxe.lang.Runtime.toDouble(dynargs[2])) ), ((double) (global::haxe.lang.Runtime.toDouble(dynargs[3])) ));
						break;
					}
					
					
					default:
					{
						return base.__hx_invokeField(@field, hash, dynargs);
					}
					
				}
				
				return null;
			}
		}
		
		
		/// <summary>
		/// Appends this class's four field names before Sprite appends its own, so the list runs
		/// subclass first; setClickBox is not listed.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			unchecked {
				baseArr.push("clickBoxH");
				baseArr.push("clickBoxW");
				baseArr.push("clickBoxY");
				baseArr.push("clickBoxX");
				{
					base.__hx_getFields(baseArr);
				}
				
			}
		}
		
	}
}
