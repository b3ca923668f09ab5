/*
 * Builds and draws a fixed, seeded starfield around the origin. Construction fills three parallel
 * per-star arrays (hidden or not, base size, colour) from a ParkMiller generator seeded with SEED,
 * so the same stars appear each time, and then draws once. render clears the graphics and places
 * each visible star by its index. Distance from the centre comes from the index plus
 * movementOffset, the angle from rotationOffset plus the index times PHI, and the shape from size,
 * distance and starStretch. Callers change radius, movementOffset, rotationOffset or starStretch
 * and call render again; the reflection setters only store the value.
 */
using System;
using com.fennono.games.spaceblocks;
namespace com.fennono.games.spaceblocks.renderers {
	using ParkMiller = de.polygonal.core.math.random.ParkMiller;
	using Math = System.Math;
	
	public class StarfieldRenderer : global::com.fennono.games.spaceblocks.Renderable {
		public StarfieldRenderer(haxe.lang.EmptyObject empty) : base(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) )) {
			unchecked {
			}
		}
		
		
		public StarfieldRenderer() : base(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) )) {
			unchecked {
				global::com.fennono.games.spaceblocks.renderers.StarfieldRenderer.__hx_ctor_com_fennono_games_spaceblocks_renderers_StarfieldRenderer(this);
			}
		}
		
		
		public static void __hx_ctor_com_fennono_games_spaceblocks_renderers_StarfieldRenderer(global::com.fennono.games.spaceblocks.renderers.StarfieldRenderer __temp_me198) {
			unchecked {
				global::com.fennono.games.spaceblocks.Renderable.__hx_ctor_com_fennono_games_spaceblocks_Renderable(__temp_me198);
				// With a fixed seed the generator yields the same sequence on every run. The loop
				// below must therefore keep drawing exactly three random values per star, in this
				// order, for the field to come out the same.
				global::de.polygonal.core.math.random.ParkMiller rand = new global::de.polygonal.core.math.random.ParkMiller(new global::haxe.lang.Null<int>(global::com.fennono.games.spaceblocks.renderers.StarfieldRenderer.SEED, true));
				// Defaults before the first render: radius 800, no rotation or movement offset,
				// and unstretched stars.
				__temp_me198.radius = ((double) (800) );
				__temp_me198.rotationOffset = ((double) (0) );
				__temp_me198.starStretch = ((double) (1) );
				__temp_me198.movementOffset = ((double) (0) );
				__temp_me198._skips = new global::Array<bool>(new bool[]{});
				__temp_me198._sizes = new global::Array<double>(new double[]{});
				__temp_me198._colors = new global::Array<int>(new int[]{});
				int _g = 0;
				int _g1 = global::com.fennono.games.spaceblocks.renderers.StarfieldRenderer.NUM_STARS;
				while (( _g < _g1 )) {
					int _g2 = _g++;
					// Each star is hidden with probability 0.85, leaving about 150 of the 990
					// visible.
					__temp_me198._skips[_g2] = ( rand.randomFloat() < ((double) (0.85) ) );
					// Base size is floor(1 + 3r), which is 1, 2 or 3.
					__temp_me198._sizes[_g2] = ((int) (global::System.Math.Floor(( ((double) (1) ) + rand.randomFloat() * ((double) (3) ) ))) );
					int _temp = 0;
					double low = ((double) (-0.4999) );
					double high = ((double) (3.4999000000000002) );
					// Picks a colour index from 0 to 3 about evenly. The range -0.4999 to 3.4999
					// is rounded half up by adding 16384.5, truncating to int and subtracting
					// 16384, which keeps the truncation on positive numbers. For example, 2.6
					// becomes 16387.1, then 16387, then 3.
					_temp = ((int) ((low + (high - low) * rand.randomFloat() + 16384.5)) ) - 16384;
					__temp_me198._colors[_g2] = global::com.fennono.games.spaceblocks.renderers.StarfieldRenderer.getColor(_temp);
				}
				
				// Draws immediately, so a new instance shows the field without a separate render
				// call.
				__temp_me198.render();
			}
		}
		
		
		/// <summary>
		/// Number of star slots; fewer stars are visible because of _skips.
		/// </summary>
		public static int NUM_STARS;
		
		/// <summary>
		/// Golden ratio used as the angle step in radians between consecutive stars, so
		/// neighbouring indices land about 93 degrees apart around the circle.
		/// </summary>
		public static double PHI;
		
		public static int SEED;
		
		/// <summary>
		/// Per-star data indexed from 0 to NUM_STARS-1, filled once by the constructor and read by
		/// render.
		/// </summary>
		public global::Array<bool> _skips;
		
		public global::Array<double> _sizes;
		
		public global::Array<int> _colors;
		
		public double rotationOffset;
		
		public double starStretch;
		
		public double movementOffset;
		
		public double radius;
		
		static StarfieldRenderer() {
			unchecked {
				global::com.fennono.games.spaceblocks.renderers.StarfieldRenderer.NUM_STARS = 990;
				global::com.fennono.games.spaceblocks.renderers.StarfieldRenderer.PHI = ((double) (1.61803399) );
				global::com.fennono.games.spaceblocks.renderers.StarfieldRenderer.SEED = 8765;
			}
		}
		
		
		/// <summary>
		/// Maps colour index 0 to 3 to a star colour; any other index returns the same colour as 3.
		/// </summary>
		public static int getColor(int index) {
			unchecked {
				switch (index) {
					case 0:
					{
						return 10071756;
					}
					
					
					case 1:
					{
						return 5858679;
					}
					
					
					case 2:
					{
						return 8030882;
					}
					
					
					case 3:
					{
						return 11914738;
					}
					
					
					default:
					{
						return 11914738;
					}
					
				}
				
			}
		}
		
		
		public static object __hx_createEmpty() {
			unchecked {
				return new global::com.fennono.games.spaceblocks.renderers.StarfieldRenderer(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
			}
		}
		
		
		public static object __hx_create(global::Array arr) {
			unchecked {
				return new global::com.fennono.games.spaceblocks.renderers.StarfieldRenderer();
			}
		}
		
		
		/// <summary>
		/// Redraws all stars from scratch. The rotation is reset to 0, and turning the field is
		/// done through rotationOffset.
		/// </summary>
		public virtual void render() {
			unchecked {
				this.renderer.clearGraphics();
				this.set_rotation(((double) (0) ));
				double dis = ((double) (0) );
				double x = ((double) (0) );
				double y = ((double) (0) );
				double rs = ((double) (0) );
				double rc = ((double) (0) );
				double width = ((double) (0) );
				double height = ((double) (0) );
				int _g1 = 0;
				int _g = global::com.fennono.games.spaceblocks.renderers.StarfieldRenderer.NUM_STARS;
				while (( _g1 < _g )) {
					int i = _g1++;
					if (this._skips[i]) {
						continue;
					}
					else {
						// Spreads stars evenly by index from 0 to radius, shifted by
						// movementOffset and wrapped. C#'s % keeps the sign of a negative
						// dividend, so the loop adds radius until the value is non-negative. With
						// radius 800 and offset 500, star 495 sits at (400 + 500) % 800 = 100.
						dis = ( ( ((double) (i) ) / ((double) (global::com.fennono.games.spaceblocks.renderers.StarfieldRenderer.NUM_STARS) ) * this.radius + this.movementOffset ) % this.radius );
						while (( dis < ((double) (0) ) )) {
							dis += this.radius;
						}
						
						// Size fades in over the first fifth of the radius and out towards the
						// edge: the first factor is (5d/r)^2 capped at 1, the second is 1 -
						// (d/r)^2. At d = 400 of 800 the factors are 1 and 0.75, so a size-2 star
						// is 1.5 wide. At d = 40 the first factor is 0.0625 and every size is
						// culled. starStretch then scales only the height.
						height = width = ( this._sizes[i] * ( global::System.Math.Min(global::System.Math.Pow(( dis / this.radius )*5, 2), ((double) (1) )) * global::System.Math.Min(( ((double) (1) ) - global::System.Math.Pow(( dis / this.radius ), 2) ), ((double) (1) )) ) );
						height *= this.starStretch;
						// Stars narrower than half a unit are not drawn.
						if (width < ((double) (0.5) )) {
							continue;
						}
						else {
							// The angle's sine and cosine give the star's position on its circle
							// and are reused below for its orientation.
							rs = global::System.Math.Sin(( this.rotationOffset + i*global::com.fennono.games.spaceblocks.renderers.StarfieldRenderer.PHI ));
							rc = global::System.Math.Cos(( this.rotationOffset + i*global::com.fennono.games.spaceblocks.renderers.StarfieldRenderer.PHI ));
							x = ( rs * dis );
							y = ( rc * dis );
							// Draws a quad whose base, 2*width across, is centred on the star and
							// perpendicular to its direction from the centre. Its other edge is
							// moved by height towards the centre, so stretched stars become
							// streaks pointing at the origin. The terms multiplied by 0 and -1
							// come from that inward offset.
							this.renderer.drawPolygon(this._colors[i], ((double) (1) ), new global::Array<double>(new double[]{x + rc*width + rs*height*((double) (0) ), y - rs*width + rc*height*((double) (0) ), x - rc*width + rs*height*((double) (0) ), y + rs*width + rc*height*((double) (0) ), x + rc*width + rs*height*-1, y - rs*width - rc*height*1, x - rc*width + rs*height*-1, y + rs*width - rc*height*1}));
						}
					}
				}
				
			}
		}
		
		
		/// <summary>
		/// Reflection setter for the four numeric tuning fields, chosen by the hash of the field
		/// name; other names go to the base class. Setting a value does not redraw.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 821481554:
					{
						this.radius = ((double) (value) );
						return value;
					}
					
					
					case 1634606626:
					{
						this.movementOffset = ((double) (value) );
						return value;
					}
					
					
					case 792494163:
					{
						this.starStretch = ((double) (value) );
						return value;
					}
					
					
					case 1968753521:
					{
						this.rotationOffset = ((double) (value) );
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
		/// Same as above for boxed values. It also accepts replacement star arrays, which render
		/// then reads by star index.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 821481554:
					{
						this.radius = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
						return value;
					}
					
					
					case 1634606626:
					{
						this.movementOffset = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
						return value;
					}
					
					
					case 792494163:
					{
						this.starStretch = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
						return value;
					}
					
					
					case 1968753521:
					{
						this.rotationOffset = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
						return value;
					}
					
					
					case 889050959:
					{
						this._colors = ((global::Array<int>) (global::Array<object>.__hx_cast<int>(((global::Array) (value) ))) );
						return value;
					}
					
					
					case 2025869267:
					{
						this._sizes = ((global::Array<double>) (global::Array<object>.__hx_cast<double>(((global::Array) (value) ))) );
						return value;
					}
					
					
					case 2047205461:
					{
						this._skips = ((global::Array<bool>) (global::Array<object>.__hx_cast<bool>(((global::Array) (value) ))) );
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
		/// Reflection getter; the render hash returns a closure bound to this instance, and the
		/// other hashes return field values.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 86600534:
					{
						return new haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("render"), 86600534);
					}
					
					
					case 821481554:
					{
						return ((double) (this.radius) );
					}
					
					
					case 1634606626:
					{
						return ((double) (this.movementOffset) );
					}
					
					
					case 792494163:
					{
						return ((double) (this.starStretch) );
					}
					
					
					case 1968753521:
					{
						return ((double) (this.rotationOffset) );
					}
					
					
					case 889050959:
					{
						return this._colors;
					}
					
					
					case 2025869267:
					{
						return this._sizes;
					}
					
					
					case 2047205461:
					{
						return this._skips;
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
					case 821481554:
					{
						return ((double) (this.radius) );
					}
					
					
					case 1634606626:
					{
						return ((double) (this.movementOffset) );
					}
					
					
					case 792494163:
					{
						return ((double) (this.starStretch) );
					}
					
					
					case 1968753521:
					{
						return ((double) (this.rotationOffset) );
					}
					
					
					default:
					{
						return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Reflection call; only render is handled here, and it returns null.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::Array dynargs) {
			unchecked {
				switch (hash) {
					case 86600534:
					{
						this.render();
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
		
		
		/// <summary>
		/// Adds this class's field names before the base class's names.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			unchecked {
				baseArr.push("radius");
				baseArr.push("movementOffset");
				baseArr.push("starStretch");
				baseArr.push("rotationOffset");
				baseArr.push("_colors");
				baseArr.push("_sizes");
				baseArr.push("_skips");
				base.__hx_getFields(baseArr);
			}
		}
		
		
	}
}
