/*
 * Draws a six-segment hexagonal ring through the inherited renderer, with an optional skew of
 * three corners and one brightness shift shared by all segments. render clears the graphics and
 * calls drawSegment for segments 0 to 5, colouring each one with getColor. drawSegment builds four
 * corner points from the segment's two angles and both radii, squashes and splits their y values
 * with stretchY and offsetY, and shifts some corners through xMul and yMul scaled by
 * monolithRatio. The six public double fields are the only state and are read on every render, so
 * callers change the shape by setting them, directly or through the name-hash accessors, and then
 * rendering again.
 */
using System;
namespace com.fennono.games.spaceblocks.gui.ending
{
	public class HexagonMonolith : com.fennono.games.spaceblocks.Renderable
	{
		/// <summary>
		/// Takes the runtime's empty marker and skips all field setup, so the six fields stay at
		/// zero until set; __hx_createEmpty uses this constructor.
		/// </summary>
		public HexagonMonolith(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		public HexagonMonolith() : base(global::haxe.lang.EmptyObject.EMPTY)
		{
			global::com.fennono.games.spaceblocks.gui.ending.HexagonMonolith.__hx_ctor_com_fennono_games_spaceblocks_gui_ending_HexagonMonolith(this);
		}
		
		
		/// <summary>
		/// Base Renderable setup must run before the defaults are applied. innerRadius (150) is
		/// larger than outerRadius (30), and a monolithRatio of 0 makes xMul and yMul return zero,
		/// so a new instance draws an unskewed ring.
		/// </summary>
		public static void __hx_ctor_com_fennono_games_spaceblocks_gui_ending_HexagonMonolith(global::com.fennono.games.spaceblocks.gui.ending.HexagonMonolith instance)
		{
			global::com.fennono.games.spaceblocks.Renderable.__hx_ctor_com_fennono_games_spaceblocks_Renderable(instance);
			instance.innerRadius = 150;
			instance.outerRadius = 30;
			instance.stretchY = 0.867;
			instance.offsetY = 15;
			instance.monolithRatio = 0;
			instance.colorOffset = 0;
		}
		
		
		public static new object __hx_createEmpty()
		{
			return new global::com.fennono.games.spaceblocks.gui.ending.HexagonMonolith(global::haxe.lang.EmptyObject.EMPTY);
		}
		
		
		/// <summary>
		/// The argument array is ignored; the result is the same as calling the parameterless
		/// constructor.
		/// </summary>
		public static new object __hx_create(global::Array arr)
		{
			return new global::com.fennono.games.spaceblocks.gui.ending.HexagonMonolith();
		}
		
		
		public virtual void render()
		{
			// Clearing first stops each call from drawing over the previous polygons. The loop
			// bound is the literal 6, not SIDES, so changing SIDES does not change how many
			// segments are drawn.
			this.renderer.clearGraphics();
			{
				int counter = 0;
				while (( counter < 6 ))
				{
					int i = counter++;
					this.drawSegment(i, this.getColor(i), this.innerRadius, this.outerRadius);
				}
				
			}
			
		}
		
		
		public virtual void drawSegment(int index, int color, double innerRadius, double outerRadius)
		{
			// Segment k spans vertex k to vertex k+1, and a vertex's angle is (1 - k/6)·2π + π.
			// Traced: k=0 gives 3π (sin 0, cos -1), k=1 gives 8π/3 (sin ≈0.866, cos -0.5), k=3
			// gives 2π (cos 1), and k=6 gives π, which is the same position as k=0 and closes the
			// ring.
			double angle = ( ( ( 1 - ( ((double) (index) ) / 6.0 ) ) * global::Math.PI * 2 ) + global::Math.PI );
			double angleNext = ( ( ( 1 - ( ((double) (( index + 1 )) ) / 6.0 ) ) * global::Math.PI * 2 ) + global::Math.PI );
			// Each x is the sine term plus the xMul skew for that corner; vIndex 0 selects the
			// segment's start vertex and vIndex 1 its end vertex.
			double p1x = ( this.xMul(index, 0, innerRadius) + ( System.Math.Sin(angle) * innerRadius ) );
			double p1y = this.yMul(index, 0, innerRadius);
			double p1offsetY = 0;
			double p1offsetY_tmp = ( System.Math.Cos(angle) * innerRadius );
			// The cosine term is scaled by stretchY and then moved a further offsetY away from
			// zero in the direction of its sign, so the two halves of the ring separate by
			// 2·offsetY. With the defaults at k=0 and r=150: cos is -1, -150·0.867 = -130.05, and
			// minus 15 gives -145.05. Cosine is never exactly zero at these six angles, so the
			// zero case does not occur.
			p1offsetY = ( ( this.stretchY * p1offsetY_tmp ) + ( ( p1offsetY_tmp < 0 ) ? -( this.offsetY ) : this.offsetY ) );
			double p2x = ( this.xMul(index, 0, outerRadius) + ( System.Math.Sin(angle) * outerRadius ) );
			double p2y = this.yMul(index, 0, outerRadius);
			double p2offsetY = 0;
			double p2offsetY_tmp = ( System.Math.Cos(angle) * outerRadius );
			p2offsetY = ( ( this.stretchY * p2offsetY_tmp ) + ( ( p2offsetY_tmp < 0 ) ? -( this.offsetY ) : this.offsetY ) );
			double p3x = ( this.xMul(index, 1, innerRadius) + ( System.Math.Sin(angleNext) * innerRadius ) );
			double p3y = this.yMul(index, 1, innerRadius);
			double p3offsetY = 0;
			double p3offsetY_tmp = ( System.Math.Cos(angleNext) * innerRadius );
			p3offsetY = ( ( this.stretchY * p3offsetY_tmp ) + ( ( p3offsetY_tmp < 0 ) ? -( this.offsetY ) : this.offsetY ) );
			double p4x = ( this.xMul(index, 1, outerRadius) + ( System.Math.Sin(angleNext) * outerRadius ) );
			double p4y = this.yMul(index, 1, outerRadius);
			double p4offsetY = 0;
			double p4offsetY_tmp = ( System.Math.Cos(angleNext) * outerRadius );
			p4offsetY = ( ( this.stretchY * p4offsetY_tmp ) + ( ( p4offsetY_tmp < 0 ) ? -( this.offsetY ) : this.offsetY ) );
			// Points are passed as flat x,y pairs in the order start-inner, start-outer,
			// end-inner, end-outer. The yMul skew is added to each y value here.
			this.renderer.drawPolygon(color, 1, new global::Array<double>(new double[]{p1x, ( p1y + p1offsetY ), p2x, ( p2y + p2offsetY ), p3x, ( p3y + p3offsetY ), p4x, ( p4y + p4offsetY )}));
		}
		
		
		/// <summary>
		/// The six matched (index, vIndex) pairs all refer to ring vertices 0, 1 and 2, reached
		/// from every segment that touches them. Vertex 0 appears as both (0,0) and (5,1). Because
		/// of this, shared corners of neighbouring segments move together and the ring stays
		/// joined. Those corners move by -0.5·r·monolithRatio in x, which is -75 for r=150 and a
		/// ratio of 1.
		/// </summary>
		public virtual double xMul(int index, int vIndex, double r)
		{
			if ((((index == 0) && (vIndex == 1)) || ((((index == 1) && (vIndex == 0)) || ((index == 1) && (vIndex == 1))) || ((((index == 2) && (vIndex == 0)) || ((index == 5) && (vIndex == 1))) || ((index == 0) && (vIndex == 0)))))) {
				return ( ( -0.5 * r ) * this.monolithRatio );
			}
			 else {
				return 0;
			}
			
		}
		
		
		/// <summary>
		/// Must use the same vertex set as xMul. The y shift is 0.25·r·monolithRatio, which is 37.5
		/// for r=150 at a ratio of 1; every other corner gets 0.
		/// </summary>
		public virtual double yMul(int index, int vIndex, double r)
		{
			if ((((index == 0) && (vIndex == 1)) || ((((index == 1) && (vIndex == 0)) || ((index == 1) && (vIndex == 1))) || ((((index == 2) && (vIndex == 0)) || ((index == 5) && (vIndex == 1))) || ((index == 0) && (vIndex == 0)))))) {
				return ( ( 0.25 * r ) * this.monolithRatio );
			}
			 else {
				return 0;
			}
			
		}
		
		
		/// <summary>
		/// Performs the same y transform that drawSegment writes inline. drawSegment does not call
		/// this method, so editing it does not change drawing. When useOffset is false only the
		/// stretchY scaling applies, and a value of exactly 0 gets +offsetY.
		/// </summary>
		public double _stretchY(double value, bool useOffset)
		{
			{
				double value1 = 0;
				if (useOffset) {
					if (( value < 0 )) {
						value1 = -( this.offsetY );
					}
					 else {
						value1 = this.offsetY;
					}
					
				}
				
				return ( ( this.stretchY * value ) + value1 );
			}
			
		}
		
		
		/// <summary>
		/// Uses the same formula as drawSegment but takes a double, so positions between vertices
		/// work; for example, 0.5 gives 11π/6 + π = 17π/6.
		/// </summary>
		public double getAngle(double index)
		{
			return ( ( ( 1 - ( index / 6.0 ) ) * global::Math.PI * 2 ) + global::Math.PI );
		}
		
		
		/// <summary>
		/// Segments share base colours in pairs: 0 and 5, along with any other index, use 63,65,68;
		/// 1 and 2 use 18,19,21; 3 and 4 use 44,46,50. colorOffset is added to each channel, the
		/// result is clamped to 0..255 and packed as 0xRRGGBB. For example, an offset of 200 turns
		/// 63 into 255, and an offset of -30 turns 18 into 0.
		/// </summary>
		public virtual int getColor(int index)
		{
			{
				int color = default(int);
				switch (index){
					case 0:
					{
						double r = System.Math.Min(255.0, System.Math.Max(0.0, ( 63 + this.colorOffset )));
						double g = System.Math.Min(255.0, System.Math.Max(0.0, ( 65 + this.colorOffset )));
						double b = System.Math.Min(255.0, System.Math.Max(0.0, ( 68 + this.colorOffset )));
						color = ( ( ( global::Math.round(r) << 16 ) | ( global::Math.round(g) << 8 ) ) | global::Math.round(b) );
						break;
					}
					
					
					case 1:
					{
						double r = System.Math.Min(255.0, System.Math.Max(0.0, ( 18 + this.colorOffset )));
						double g = System.Math.Min(255.0, System.Math.Max(0.0, ( 19 + this.colorOffset )));
						double b = System.Math.Min(255.0, System.Math.Max(0.0, ( 21 + this.colorOffset )));
						color = ( ( ( global::Math.round(r) << 16 ) | ( global::Math.round(g) << 8 ) ) | global::Math.round(b) );
						break;
					}
					
					
					case 2:
					{
						double r = System.Math.Min(255.0, System.Math.Max(0.0, ( 18 + this.colorOffset )));
						double g = System.Math.Min(255.0, System.Math.Max(0.0, ( 19 + this.colorOffset )));
						double b = System.Math.Min(255.0, System.Math.Max(0.0, ( 21 + this.colorOffset )));
						color = ( ( ( global::Math.round(r) << 16 ) | ( global::Math.round(g) << 8 ) ) | global::Math.round(b) );
						break;
					}
					
					
					case 3:
					{
						double r = System.Math.Min(255.0, System.Math.Max(0.0, ( 44 + this.colorOffset )));
						double g = System.Math.Min(255.0, System.Math.Max(0.0, ( 46 + this.colorOffset )));
						double b = System.Math.Min(255.0, System.Math.Max(0.0, ( 50 + this.colorOffset )));
						color = ( ( ( global::Math.round(r) << 16 ) | ( global::Math.round(g) << 8 ) ) | global::Math.round(b) );
						break;
					}
					
					
					case 4:
					{
						double r = System.Math.Min(255.0, System.Math.Max(0.0, ( 44 + this.colorOffset )));
						double g = System.Math.Min(255.0, System.Math.Max(0.0, ( 46 + this.colorOffset )));
						double b = System.Math.Min(255.0, System.Math.Max(0.0, ( 50 + this.colorOffset )));
						color = ( ( ( global::Math.round(r) << 16 ) | ( global::Math.round(g) << 8 ) ) | global::Math.round(b) );
						break;
					}
					
					
					default:
					{
						double r = System.Math.Min(255.0, System.Math.Max(0.0, ( 63 + this.colorOffset )));
						double g = System.Math.Min(255.0, System.Math.Max(0.0, ( 65 + this.colorOffset )));
						double b = System.Math.Min(255.0, System.Math.Max(0.0, ( 68 + this.colorOffset )));
						color = ( ( ( global::Math.round(r) << 16 ) | ( global::Math.round(g) << 8 ) ) | global::Math.round(b) );
						break;
					}
					
				}
				
				return color;
			}
			
		}
		
		
		/// <summary>
		/// Adds colorOffset, clamps each channel to 0..255, rounds it, and packs red into bits
		/// 16–23, green into 8–15 and blue into 0–7. getColor repeats this arithmetic inline rather
		/// than calling this method.
		/// </summary>
		public int toInt(double r, double g, double b)
		{
			double r1 = System.Math.Min(255.0, System.Math.Max(0.0, ( r + this.colorOffset )));
			double g1 = System.Math.Min(255.0, System.Math.Max(0.0, ( g + this.colorOffset )));
			double b1 = System.Math.Min(255.0, System.Math.Max(0.0, ( b + this.colorOffset )));
			return ( ( ( global::Math.round(r1) << 16 ) | ( global::Math.round(g1) << 8 ) ) | global::Math.round(b1) );
		}
		
		
		/// <summary>
		/// Typed setter for the numeric fields, where each case is a field-name hash. The same
		/// hash-to-field pairing must hold in every accessor below, and unknown hashes are passed
		/// on to Renderable.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties)
		{
			switch (hash){
				case 310576820:
				{
					this.stretchY = ((double) (value) );
					return value;
				}
				
				
				case 435538568:
				{
					this.innerRadius = ((double) (value) );
					return value;
				}
				
				
				case 1390283565:
				{
					this.outerRadius = ((double) (value) );
					return value;
				}
				
				
				case 1466239334:
				{
					this.offsetY = ((double) (value) );
					return value;
				}
				
				
				case 1283726743:
				{
					this.monolithRatio = ((double) (value) );
					return value;
				}
				
				
				case 443033942:
				{
					this.colorOffset = ((double) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Boxed-value version: converts the value to double before storing it, but returns the
		/// original object.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			switch (hash){
				case 310576820:
				{
					this.stretchY = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					return value;
				}
				
				
				case 435538568:
				{
					this.innerRadius = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					return value;
				}
				
				
				case 1390283565:
				{
					this.outerRadius = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					return value;
				}
				
				
				case 1466239334:
				{
					this.offsetY = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					return value;
				}
				
				
				case 1283726743:
				{
					this.monolithRatio = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					return value;
				}
				
				
				case 443033942:
				{
					this.colorOffset = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Besides the six fields, a hash for a method returns a Closure bound to this instance, so
		/// the method can be called later by name.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash){
				case 443033942:
				{
					return this.colorOffset;
				}
				
				
				case 1283726743:
				{
					return this.monolithRatio;
				}
				
				
				case 1466239334:
				{
					return this.offsetY;
				}
				
				
				case 310576820:
				{
					return this.stretchY;
				}
				
				
				case 1390283565:
				{
					return this.outerRadius;
				}
				
				
				case 435538568:
				{
					return this.innerRadius;
				}
				
				
				case 86600534:
				{
					return new global::haxe.lang.Closure(this, "render", (int) 86600534);
				}
				
				
				case 1880560655:
				{
					return new global::haxe.lang.Closure(this, "drawSegment", (int) 1880560655);
				}
				
				
				case 1334603372:
				{
					return new global::haxe.lang.Closure(this, "xMul", (int) 1334603372);
				}
				
				
				case 1345692939:
				{
					return new global::haxe.lang.Closure(this, "yMul", (int) 1345692939);
				}
				
				
				case 1511587347:
				{
					return new global::haxe.lang.Closure(this, "_stretchY", (int) 1511587347);
				}
				
				
				case 45699933:
				{
					return new global::haxe.lang.Closure(this, "getAngle", (int) 45699933);
				}
				
				
				case 708018413:
				{
					return new global::haxe.lang.Closure(this, "getColor", (int) 708018413);
				}
				
				
				case 336707124:
				{
					return new global::haxe.lang.Closure(this, "toInt", (int) 336707124);
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Only the six double fields are handled here; method hashes fall through to the base
		/// class.
		/// </summary>
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
		{
			switch (hash){
				case 443033942:
				{
					return this.colorOffset;
				}
				
				
				case 1283726743:
				{
					return this.monolithRatio;
				}
				
				
				case 1466239334:
				{
					return this.offsetY;
				}
				
				
				case 310576820:
				{
					return this.stretchY;
				}
				
				
				case 1390283565:
				{
					return this.outerRadius;
				}
				
				
				case 435538568:
				{
					return this.innerRadius;
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Calls a method by hash, converting the dynamic arguments first. render and drawSegment
		/// return nothing, so they break out to the null return at the end. The second argument of
		/// _stretchY is cast directly to bool, so it must be a boxed bool, unlike the numeric
		/// arguments, which are converted.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::Array dynargs)
		{
			switch (hash){
				case 86600534:
				{
					this.render();
					break;
				}
				
				
				case 1880560655:
				{
					this.drawSegment(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ), ((int) (global::haxe.lang.Runtime.toInt(dynargs[1])) ), ((double) (global::haxe.lang.Runtime.toDouble(dynargs[2])) ), ((double) (global::haxe.lang.Runtime.toDouble(dynargs[3])) ));
					break;
				}
				
				
				case 1334603372:
				{
					return this.xMul(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ), ((int) (global::haxe.lang.Runtime.toInt(dynargs[1])) ), ((double) (global::haxe.lang.Runtime.toDouble(dynargs[2])) ));
				}
				
				
				case 1345692939:
				{
					return this.yMul(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ), ((int) (global::haxe.lang.Runtime.toInt(dynargs[1])) ), ((double) (global::haxe.lang.Runtime.toDouble(dynargs[2])) ));
				}
				
				
				case 1511587347:
				{
					return this._stretchY(((double) (global::haxe.lang.Runtime.toDouble(dynargs[0])) ), ((bool) (dynargs[1]) ));
				}
				
				
				case 45699933:
				{
					return this.getAngle(((double) (global::haxe.lang.Runtime.toDouble(dynargs[0])) ));
				}
				
				
				case 708018413:
				{
					return this.getColor(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ));
				}
				
				
				case 336707124:
				{
					return this.toInt(((double) (global::haxe.lang.Runtime.toDouble(dynargs[0])) ), ((double) (global::haxe.lang.Runtime.toDouble(dynargs[1])) ), ((double) (global::haxe.lang.Runtime.toDouble(dynargs[2])) ));
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			return null;
		}
		
		
		/// <summary>
		/// Adds this class's six field names before the base class adds its own.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr)
		{
			baseArr.push("colorOffset");
			baseArr.push("monolithRatio");
			baseArr.push("offsetY");
			baseArr.push("stretchY");
			baseArr.push("outerRadius");
			baseArr.push("innerRadius");
			base.__hx_getFields(baseArr);
		}
		
		
		/// <summary>
		/// Radius of each segment's first and third points; 150 by default.
		/// </summary>
		public double innerRadius;
		
		/// <summary>
		/// Radius of each segment's second and fourth points; 30 by default.
		/// </summary>
		public double outerRadius;
		
		/// <summary>
		/// Vertical scale applied to the cosine term before the offsetY split.
		/// </summary>
		public double stretchY;
		
		public double offsetY;
		
		/// <summary>
		/// Skew amount for vertices 0–2: 0 turns the skew off, and 1 applies the full -0.5r x and
		/// +0.25r y shift.
		/// </summary>
		public double monolithRatio;
		
		/// <summary>
		/// Added equally to every colour channel of every segment before clamping.
		/// </summary>
		public double colorOffset;
		
		/// <summary>
		/// The drawing code in this class does not read these statics; it uses its own literals 6,
		/// 150 and 30.
		/// </summary>
		static HexagonMonolith()
		{
			global::com.fennono.games.spaceblocks.gui.ending.HexagonMonolith.FULL_RADIUS = 150;
			global::com.fennono.games.spaceblocks.gui.ending.HexagonMonolith.FULL_STEP = 30;
			global::com.fennono.games.spaceblocks.gui.ending.HexagonMonolith.SIDES = 6;
		}
		
		
		public static int SIDES;
		
		public static double FULL_RADIUS;
		
		public static double FULL_STEP;
		
	}
}
