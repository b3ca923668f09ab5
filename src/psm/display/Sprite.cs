/*
 * Implements a display-tree node. Each sprite keeps an ordered child list, a parent link, a
 * transform (position, rotation, scale, alpha) and a renderer built for it at construction.
 * Transform setters and addChild tell the renderer to invalidate its transform, while coordinate
 * conversion and mouse position are delegated to that renderer. Stage lookup climbs the parent
 * chain. The reflection members expose the same state by integer hash and forward unknown keys to
 * EventDispatcher; when handleProperties is set, dynamic writes go through the setters so
 * invalidation still happens.
 */
using System;
using psm.display;
using psm.events;
using psm.geom;
using haxe.lang;

namespace psm.display {
	public class Sprite : psm.events.EventDispatcher, global::haxe.lang.IHxObject
	{
		/// <summary>
		/// No children list or renderer is created here. Until _children and renderer are assigned,
		/// the setters and child methods dereference null.
		/// </summary>
		public Sprite(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}


		public Sprite() : base(global::haxe.lang.EmptyObject.EMPTY) {
			unchecked {
				global::psm.display.Sprite.__hx_ctor_psm_display_Sprite(this);
			}
		}


		/// <summary>
		/// Order matters: EventDispatcher setup runs first, then the children list and renderer are
		/// created, and only then the setters run, because each setter calls
		/// renderer.invalidateTransform. set_y returns its argument, so the nested calls give x = y
		/// = 0 and scaleX = scaleY = 1.
		/// </summary>
		public static void __hx_ctor_psm_display_Sprite(global::psm.display.Sprite __temp_me18) {
			unchecked {
				global::psm.events.EventDispatcher.__hx_ctor_psm_events_EventDispatcher(__temp_me18);
				__temp_me18._children = new global::Array<object>(new object[]{});
				__temp_me18.renderer = new global::psm.display.RendererUniversal(__temp_me18);
				__temp_me18.set_x(__temp_me18.set_y(0.0));
				__temp_me18.set_scaleX(__temp_me18.set_scaleY(1.0));
				__temp_me18.set_alpha(1.0);
				// These flags are plain fields written directly. cacheAsBitmap is left at its
				// default of false.
				__temp_me18.visible = true;
				__temp_me18.buttonMode = false;
				__temp_me18.mouseEnabled = true;
				__temp_me18.mouseChildren = true;
			}
		}


		public static new object __hx_createEmpty() {
			unchecked {
				return new global::psm.display.Sprite(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
			}
		}


		/// <summary>
		/// arr is ignored.
		/// </summary>
		public static new object __hx_create(global::Array arr) {
			unchecked {
				return new global::psm.display.Sprite();
			}
		}


		/// <summary>
		/// Reads the entry at index, then removes it by value. Array.remove drops the first equal
		/// entry, so if the same sprite was added twice, the earlier copy is removed. The renderer
		/// is not invalidated here, unlike in addChild.
		/// </summary>
		public virtual global::psm.display.Sprite removeChildAt(int index) {
			unchecked {
				global::psm.display.Sprite ret = ((global::psm.display.Sprite) (this._children[index]) );
				this._children.@remove(((object) (ret) ));
				ret.parent = null;
				return ret;
			}
		}
		
		
		/// <summary>
		/// Appends without checking for duplicates or for an existing parent. A sprite already held
		/// by another parent stays in that parent's list while its parent field now points here.
		/// The child's transform is invalidated because its parent has changed.
		/// </summary>
		public virtual global::psm.display.Sprite addChild(global::psm.display.Sprite child) {
			unchecked {
				this._children.push(((object) (child) ));
				child.parent = this;
				((global::psm.display.Renderer) (child.renderer) ).invalidateTransform();
				return child;
			}
		}
		
		
		/// <summary>
		/// Clears the child's parent link even when the child was not in this list, so passing a
		/// sprite owned elsewhere still detaches its parent reference.
		/// </summary>
		public virtual global::psm.display.Sprite removeChild(global::psm.display.Sprite child) {
			unchecked {
				this._children.@remove(((object) (child) ));
				child.parent = null;
				return child;
			}
		}
		
		
		/// <summary>
		/// No range check of its own. The cast assumes every entry is a Sprite, which holds while
		/// the list is filled only through addChild.
		/// </summary>
		public virtual global::psm.display.Sprite getChildAt(int index) {
			unchecked {
				return ((global::psm.display.Sprite) (this._children[index]) );
			}
		}
		
		
		/// <summary>
		/// Both conversions are delegated entirely to the renderer; this class keeps no matrix of
		/// its own.
		/// </summary>
		public virtual global::psm.geom.Point localToGlobal(global::psm.geom.Point p) {
			unchecked {
				return ((global::psm.display.Renderer) (this.renderer) ).localToGlobal(p);
			}
		}
		
		
		public virtual global::psm.geom.Point globalToLocal(global::psm.geom.Point p) {
			unchecked {
				return ((global::psm.display.Renderer) (this.renderer) ).globalToLocal(p);
			}
		}
		
		
		/// <summary>
		/// Each transform setter invalidates, then stores and returns the value, so chained calls
		/// like set_x(set_y(v)) pass v along. Invalidation happens even when the value is
		/// unchanged.
		/// </summary>
		public virtual double set_x(double value) {
			unchecked {
				((global::psm.display.Renderer) (this.renderer) ).invalidateTransform();
				return this.x = value;
			}
		}
		
		
		public virtual double set_y(double value) {
			unchecked {
				((global::psm.display.Renderer) (this.renderer) ).invalidateTransform();
				return this.y = value;
			}
		}
		
		
		public virtual double set_rotation(double value) {
			unchecked {
				((global::psm.display.Renderer) (this.renderer) ).invalidateTransform();
				return this.rotation = value;
			}
		}
		
		
		public virtual double set_scaleX(double value) {
			unchecked {
				((global::psm.display.Renderer) (this.renderer) ).invalidateTransform();
				return this.scaleX = value;
			}
		}
		
		
		public virtual double set_scaleY(double value) {
			unchecked {
				((global::psm.display.Renderer) (this.renderer) ).invalidateTransform();
				return this.scaleY = value;
			}
		}
		
		
		/// <summary>
		/// alpha also calls invalidateTransform, so opacity changes take the same path as position
		/// changes.
		/// </summary>
		public virtual double set_alpha(double value) {
			unchecked {
				((global::psm.display.Renderer) (this.renderer) ).invalidateTransform();
				return this.alpha = value;
			}
		}
		
		
		/// <summary>
		/// Returns this sprite's own ___stage if set, otherwise asks the parent recursively, and
		/// yields null at a root with no stage. Example: child, then panel, then root holding stage
		/// S gives S after two hops up.
		/// </summary>
		public virtual global::psm.display.Stage get_stage() {
			unchecked {
				if (this.___stage != null) {
					return this.___stage;
				}
				 else if (this.parent == null) {
					return null;
				}
				
				return this.parent.get_stage();
			}
		}
		
		
		/// <summary>
		/// The mouse position is read from the renderer on each call; nothing is cached here.
		/// </summary>
		public virtual double get_mouseX() {
			unchecked {
				return ((global::psm.display.Renderer) (this.renderer) ).getMouseX();
			}
		}
		
		
		public virtual double get_mouseY() {
			unchecked {
				return ((global::psm.display.Renderer) (this.renderer) ).getMouseY();
			}
		}
		
		
		/// <summary>
		/// Counts the entries in _children, duplicates included.
		/// </summary>
		public virtual int get_numChildren() {
			unchecked {
				return this._children.length;
			}
		}
		
		
		/// <summary>
		/// Writing the transform fields directly skips renderer invalidation; only the set_ methods
		/// trigger it.
		/// </summary>
		public double x;
		
		public double y;
		
		public double rotation;
		
		public double scaleX;
		
		public double scaleY;
		
		public double alpha;
		
		public bool visible;
		
		public bool cacheAsBitmap;
		
		/// <summary>
		/// When non-null, get_stage returns this without consulting parent.
		/// </summary>
		public global::psm.display.Stage ___stage;
		
		public bool buttonMode;
		
		public bool mouseEnabled;
		
		public bool mouseChildren;
		
		/// <summary>
		/// Set by addChild and cleared by removeChild and removeChildAt; null for a root or a
		/// detached sprite.
		/// </summary>
		public global::psm.display.Sprite parent;
		
		public global::psm.display.Renderer renderer;
		
		/// <summary>
		/// Ordered child list whose entries are held as object and cast back to Sprite on read.
		/// </summary>
		public global::Array<object> _children;
		
		/// <summary>
		/// Typed double writes. For transform keys, handleProperties picks either the setter, which
		/// invalidates the renderer, or a raw field store, which does not. Other keys go to the
		/// base.
		/// </summary>
		public override double __hx_setField_f(string @field, int hash, double @value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 143015230:
					{
						if (handleProperties) {
							double this1 = @value;
							this.set_rotation(this1);
							return @value;
						}
						
						this.rotation = ((double) (@value) );
						return @value;
					}
					
					
					case 121:
					{
						if (handleProperties) {
							double this2 = @value;
							this.set_y(this2);
							return @value;
						}
						
						this.y = ((double) (@value) );
						return @value;
					}
					
					
					case 120:
					{
						if (handleProperties) {
							double this3 = @value;
							this.set_x(this3);
							return @value;
						}
						
						this.x = ((double) (@value) );
						return @value;
					}
					
					
					case 1009117838:
					{
						if (handleProperties) {
							double this4 = @value;
							this.set_scaleX(this4);
							return @value;
						}
						
						this.scaleX = ((double) (@value) );
						return @value;
					}
					
					
					case 1009117839:
					{
						if (handleProperties) {
							double this5 = @value;
							this.set_scaleY(this5);
							return @value;
						}
						
						this.scaleY = ((double) (@value) );
						return @value;
					}
					
					
					case 563521374:
					{
						if (handleProperties) {
							double this6 = ((double) (@value) );
							this.set_alpha(this6);
							return @value;
						}
						
						this.alpha = ((double) (@value) );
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
					case 143015230:
					{
						if (handleProperties) {
							double this1 = global::haxe.lang.Runtime.toDouble(@value);
							this.set_rotation(this1);
							return @value;
						}
						
						this.rotation = ((double) (global::haxe.lang.Runtime.toDouble(@value)) );
						return @value;
					}
					
					
					case 121:
					{
						if (handleProperties) {
							double this2 = global::haxe.lang.Runtime.toDouble(@value);
							this.set_y(this2);
							return @value;
						}
						
						this.y = ((double) (global::haxe.lang.Runtime.toDouble(@value)) );
						return @value;
					}
					
					
					case 120:
					{
						if (handleProperties) {
							double this3 = global::haxe.lang.Runtime.toDouble(@value);
							this.set_x(this3);
							return @value;
						}
						
						this.x = ((double) (global::haxe.lang.Runtime.toDouble(@value)) );
						return @value;
					}
					
					
					case 1009117838:
					{
						if (handleProperties) {
							double this4 = global::haxe.lang.Runtime.toDouble(@value);
							this.set_scaleX(this4);
							return @value;
						}
						
						this.scaleX = ((double) (global::haxe.lang.Runtime.toDouble(@value)) );
						return @value;
					}
					
					
					case 1009117839:
					{
						if (handleProperties) {
							double this5 = global::haxe.lang.Runtime.toDouble(@value);
							this.set_scaleY(this5);
							return @value;
						}
						
						this.scaleY = ((double) (global::haxe.lang.Runtime.toDouble(@value)) );
						return @value;
					}
					
					
					case 563521374:
					{
						if (handleProperties) {
							double this6 = global::haxe.lang.Runtime.toDouble(@value);
							this.set_alpha(this6);
							return @value;
						}
						
						this.alpha = ((double) (global::haxe.lang.Runtime.toDouble(@value)) );
						return @value;
					}
					
					
					// Replaces the child list wholesale. The parent links of the old and new
					// children are left as they were.
					case 939528350:
					{
						this._children = ((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (@value) ))) );
						return @value;
					}
					
					
					case 844579445:
					{
						this.buttonMode = ((bool) (@value) );
						return @value;
					}
					
					
					case 673324319:
					{
						this.___stage = ((global::psm.display.Stage) (@value) );
						return @value;
					}
					
					
					case 589592690:
					{
						this.visible = ((bool) (@value) );
						return @value;
					}
					
					
					case 853263683:
					{
						this.renderer = ((global::psm.display.Renderer) (@value) );
						return @value;
					}
					
					
					case 1779401443:
					{
						this.cacheAsBitmap = ((bool) (@value) );
						return @value;
					}
					
					
					case 1607881948:
					{
						this.mouseEnabled = ((bool) (@value) );
						return @value;
					}
					
					
					case 2137725060:
					{
						this.mouseChildren = ((bool) (@value) );
						return @value;
					}
					
					
					// Only the link is reassigned here; neither the old nor the new parent's child
					// list is changed.
					case 1836975402:
					{
						this.parent = ((global::psm.display.Sprite) (@value) );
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
		/// Dynamic read. Plain fields are boxed, cases that call a getter box its computed result,
		/// and method cases return a Closure bound to this instance for later use through
		/// __hx_invokeField.
		/// </summary>
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 143015230:
					{
						return ((object) (this.rotation) );
					}
					
					
					case 121:
					{
						return ((object) (this.y) );
					}
					
					
					case 120:
					{
						return ((object) (this.x) );
					}
					
					
					case 1217458113:
					{
						return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(((object) (this) ), ((string) ("set_alpha") ), ((int) (1217458113) ))) );
					}
					
					
					case 563521374:
					{
						return ((object) (this.alpha) );
					}
					
					
					case 1206600137:
					{
						return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(((object) (this) ), ((string) ("localToGlobal") ), ((int) (1206600137) ))) );
					}
					
					
					case 1009117838:
					{
						return ((object) (this.scaleX) );
					}
					
					
					case 1806585549:
					{
						return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(((object) (this) ), ((string) ("globalToLocal") ), ((int) (1806585549) ))) );
					}
					
					
					case 1385764027:
					{
						return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(((object) (this) ), ((string) ("set_rotation") ), ((int) (1385764027) ))) );
					}
					
					
					case 1009117839:
					{
						return ((object) (this.scaleY) );
					}
					
					
					case 808122572:
					{
						return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(((object) (this) ), ((string) ("set_scaleY") ), ((int) (808122572) ))) );
					}
					
					
					case 808122571:
					{
						return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(((object) (this) ), ((string) ("set_scaleX") ), ((int) (808122571) ))) );
					}
					
					
					case 906889145:
					{
						return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(((object) (this) ), ((string) ("getChildAt") ), ((int) (906889145) ))) );
					}
					
					
					case 939528350:
					{
						return ((object) (this._children) );
					}
					
					
					case 1063706059:
					{
						return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(((object) (this) ), ((string) ("removeChildAt") ), ((int) (1063706059) ))) );
					}
					
					
					case 1058459579:
					{
						return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(((object) (this) ), ((string) ("addChild") ), ((int) (1058459579) ))) );
					}
					
					
					case 1139639992:
					{
						return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(((object) (this) ), ((string) ("removeChild") ), ((int) (1139639992) ))) );
					}
					
					
					case 1836975402:
					{
						return ((object) (this.parent) );
					}
					
					
					case 492970300:
					{
						return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(((object) (this) ), ((string) ("get_numChildren") ), ((int) (492970300) ))) );
					}
					
					
					case 1551919525:
					{
						return ((object) (this.get_numChildren()) );
					}
					
					
					case 2049940315:
					{
						return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(((object) (this) ), ((string) ("set_x") ), ((int) (2049940315) ))) );
					}
					
					
					case 1016445532:
					{
						return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(((object) (this) ), ((string) ("get_mouseX") ), ((int) (1016445532) ))) );
					}
					
					
					case 1276005011:
					{
						return ((object) (this.get_mouseX()) );
					}
					
					
					case 1016445533:
					{
						return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(((object) (this) ), ((string) ("get_mouseY") ), ((int) (1016445533) ))) );
					}
					
					
					case 1276005012:
					{
						return ((object) (this.get_mouseY()) );
					}
					
					
					case 2049940316:
					{
						return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(((object) (this) ), ((string) ("set_y") ), ((int) (2049940316) ))) );
					}
					
					
					case 853263683:
					{
						return ((object) (this.renderer) );
					}
					
					
					case 1203029781:
					{
						return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(((object) (this) ), ((string) ("get_stage") ), ((int) (1203029781) ))) );
					}
					
					
					case 67857086:
					{
						return ((object) (this.get_stage()) );
					}
					
					
					case 673324319:
					{
						return ((object) (this.___stage) );
					}
					
					
					case 1779401443:
					{
						return ((object) (this.cacheAsBitmap) );
					}
					
					
					case 589592690:
					{
						return ((object) (this.visible) );
					}
					
					
					case 844579445:
					{
						return ((object) (this.buttonMode) );
					}
					
					
					case 1607881948:
					{
						return ((object) (this.mouseEnabled) );
					}
					
					
					case 2137725060:
					{
						return ((object) (this.mouseChildren) );
					}
					
					
					default:
					{
						return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Unboxed numeric read covering the transform fields, the child count converted to double
		/// and the renderer's mouse coordinates; non-numeric members fall through to the base.
		/// </summary>
		public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 143015230:
					{
						return this.rotation;
					}
					
					
					case 121:
					{
						return this.y;
					}
					
					
					case 120:
					{
						return this.x;
					}
					
					
					case 563521374:
					{
						return this.alpha;
					}
					
					
					case 1009117838:
					{
						return this.scaleX;
					}
					
					
					case 1009117839:
					{
						return this.scaleY;
					}
					
					
					case 1551919525:
					{
						return ((double) (this.get_numChildren()) );
					}
					
					
					case 1276005012:
					{
						return this.get_mouseY();
					}
					
					
					case 1276005011:
					{
						return this.get_mouseX();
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
					case 492970300:
					{
						return ((object) (((object) (this.get_numChildren()) )) );
					}
					
					
					case 1016445533:
					{
						return ((object) (this.get_mouseY()) );
					}
					
					
					case 1016445532:
					{
						return this.get_mouseX();
					}
					
					
					case 1203029781:
					{
						return ((object) (this.get_stage()) );
					}
					
					
					case 1217458113:
					{
						return this.set_alpha(((double) (global::haxe.lang.Runtime.toDouble(dynargs[0])) ));
					}
					
					
					case 808122572:
					{
						return this.set_scaleY(((double) (global::haxe.lang.Runtime.toDouble(dynargs[0])) ));
					}
					
					
					case 808122571:
					{
						return this.set_scaleX(((double) (global::haxe.lang.Runtime.toDouble(dynargs[0])) ));
					}
					
					
					case 1385764027:
					{
						return this.set_rotation(((double) (global::haxe.lang.Runtime.toDouble(dynargs[0])) ));
					}
					
					
					case 906889145:
					{
						return ((global::psm.display.Sprite) (this.getChildAt(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ))) );
					}
					
					
					case 1139639992:
					{
						return ((global::psm.display.Sprite) (this.removeChild(((global::psm.display.Sprite) (dynargs[0]) ))) );
					}
					
					
					case 1058459579:
					{
						return ((global::psm.display.Sprite) (this.addChild(((global::psm.display.Sprite) (dynargs[0]) ))) );
					}
					
					
					case 1063706059:
					{
						return ((global::psm.display.Sprite) (this.removeChildAt(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ))) );
					}
					
					
					case 1206600137:
					{
						return ((global::psm.geom.Point) (this.localToGlobal(((global::psm.geom.Point) (dynargs[0]) ))) );
					}
					
					
					case 1806585549:
					{
						return ((global::psm.geom.Point) (this.globalToLocal(((global::psm.geom.Point) (dynargs[0]) ))) );
					}
					
					
					case 2049940316:
					{
						return ((object) (this.set_y(((double) (global::haxe.lang.Runtime.toDouble(dynargs[0])) ))) );
					}
					
					
					case 2049940315:
					{
						return ((object) (this.set_x(((double) (global::haxe.lang.Runtime.toDouble(dynargs[0])) ))) );
					}
					
					
					default:
					{
						return base.__hx_invokeField(@field, hash, dynargs);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Lists this class's names, including properties with no backing field such as stage,
		/// numChildren, mouseX and mouseY, before the base adds its own.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			unchecked {
				baseArr.push("_children");
				baseArr.push("parent");
				baseArr.push("numChildren");
				baseArr.push("mouseY");
				baseArr.push("mouseX");
				baseArr.push("mouseChildren");
				baseArr.push("mouseEnabled");
				baseArr.push("buttonMode");
				baseArr.push("stage");
				baseArr.push("___stage");
				baseArr.push("cacheAsBitmap");
				baseArr.push("visible");
				baseArr.push("alpha");
				baseArr.push("scaleY");
				baseArr.push("scaleX");
				baseArr.push("rotation");
				baseArr.push("y");
				baseArr.push("x");
				baseArr.push("renderer");
				{
					base.__hx_getFields(baseArr);
				}
				
			}
		}
		
	}
}
