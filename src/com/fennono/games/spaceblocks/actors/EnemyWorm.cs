/*
 * Drives a worm enemy whose body is a fixed ring of trail segments that record where the worm has
 * been, and turns that trail into screen-space vertices for drawing. The constructor and
 * deserialize both call initTrail, which must run before update or updateGraphics because it
 * creates the trail, the head references and both vertex buffers. update rotates the oldest
 * segment to the head on a timer. updateGraphics then projects a nose point and a left/right pair
 * per segment into verts, copies them into shadowverts, and adds random jitter while damaged. A
 * static index list, built once, is shared by every worm. The hash-keyed field methods let the
 * runtime read, write and call members by name.
 */
namespace com.fennono.games.spaceblocks.actors {
	public class EnemyWorm : global::com.fennono.games.spaceblocks.actors.Enemy {
		/// <summary>
		/// Number of trail segments. The literals 74 and 108 in initTrail and 18.0 in
		/// updateGraphics all assume this stays 18.
		/// </summary>
		public static int TRAIL_L;
		public static double NOSE_L;
		/// <summary>
		/// Seconds between trail rotations. With 18 segments the body spans about 18 × 0.13 ≈ 2.3 s
		/// of past movement.
		/// </summary>
		public static double COOLDOWN;
		/// <summary>
		/// Pixel scale of the damage jitter. Each jittered coordinate moves by up to
		/// ±GLITCH_AMOUNT/2 × wasDamaged.
		/// </summary>
		public static double GLITCH_AMOUNT;
		/// <summary>
		/// Triangle indices over the 37 vertices in verts. All instances share them, and initTrail
		/// builds them only while the field is still null.
		/// </summary>
		public static global::psm.Vector<int> indices;
		/// <summary>
		/// Counts down by delta in update. At zero or below, one trail rotation happens.
		/// </summary>
		public double _trailCooldown;
		/// <summary>
		/// Ordered oldest-first. The last element is always head0, which is the segment that
		/// follows the live position.
		/// </summary>
		public global::List<object> _trail;
		/// <summary>
		/// head0 is the newest segment and head1 the one before it. updateGraphics takes the facing
		/// direction from the vector head1 → head0.
		/// </summary>
		public global::com.fennono.games.spaceblocks.actors._EnemyWorm.Segment head0;
		public global::com.fennono.games.spaceblocks.actors._EnemyWorm.Segment head1;
		/// <summary>
		/// 74 doubles, which is 37 x,y vertices. Slot 0–1 holds the nose. Each segment with draw
		/// index i fills slots 4i+2 to 4i+5 with its left vertex and then its right vertex.
		/// </summary>
		public global::psm.Vector<double> verts;
		/// <summary>
		/// Same layout as verts with the z lift removed, so the shadow sits on the ground plane.
		/// </summary>
		public global::psm.Vector<double> shadowverts;
		static EnemyWorm() {
			global::com.fennono.games.spaceblocks.actors.EnemyWorm.TRAIL_L = 18;
			global::com.fennono.games.spaceblocks.actors.EnemyWorm.NOSE_L = 0.25;
			global::com.fennono.games.spaceblocks.actors.EnemyWorm.COOLDOWN = 0.13;
			global::com.fennono.games.spaceblocks.actors.EnemyWorm.GLITCH_AMOUNT = 10;
		}
		/// <summary>
		/// Creates the object without running the worm setup, so the trail and buffers stay null
		/// until initTrail runs.
		/// </summary>
		public EnemyWorm(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}
		public EnemyWorm(double x, double y) : base(global::haxe.lang.EmptyObject.EMPTY) {
			global::com.fennono.games.spaceblocks.actors.EnemyWorm.__hx_ctor_com_fennono_games_spaceblocks_actors_EnemyWorm(this, x, y);
		}
		public static void __hx_ctor_com_fennono_games_spaceblocks_actors_EnemyWorm(global::com.fennono.games.spaceblocks.actors.EnemyWorm self, double x, double y) {
			global::com.fennono.games.spaceblocks.actors.Enemy.__hx_ctor_com_fennono_games_spaceblocks_actors_Enemy(self, global::com.fennono.games.spaceblocks.actors.EnemyType.worm, x, y, ((double) (2) ), ((double) (1) ), new global::haxe.lang.Null<double>(60, true), new global::haxe.lang.Null<double>(0.25, true), new global::haxe.lang.Null<double>(0.2, true), new global::haxe.lang.Null<double>(0.6, true), default(global::haxe.lang.Null<double>), default(global::haxe.lang.Null<double>));
			// initTrail seeds every segment from this.x and this.y, so it has to follow the base
			// initializer.
			self.initTrail();
		}
		public static object __hx_createEmpty() {
			return new global::com.fennono.games.spaceblocks.actors.EnemyWorm(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		public static object __hx_create(global::Array arr) {
			// arr[0] and arr[1] are read as x and y, matching the positional constructor.
			return new global::com.fennono.games.spaceblocks.actors.EnemyWorm(((double) (global::haxe.lang.Runtime.toDouble(arr[0])) ), ((double) (global::haxe.lang.Runtime.toDouble(arr[1])) ));
		}
		public override void update(double delta) {
			base.update(delta);
			// initTrail leaves this at 0, so the first update rotates at once. The reset ignores
			// overshoot: with delta 0.016, 0.13 lasts 9 frames.
			this._trailCooldown -= delta;
			if ((this._trailCooldown <= 0)) {
				this._trailCooldown = global::com.fennono.games.spaceblocks.actors.EnemyWorm.COOLDOWN;
				// Moves the front (oldest) segment to the back so it becomes the new head. Its
				// stale x, y, cos and sin stay in place until updateGraphics overwrites the head.
				this._trail.@add(((object) (((global::com.fennono.games.spaceblocks.actors._EnemyWorm.Segment) (this._trail.pop().@value) )) ));
				// The former head keeps its last written position and angle for good. This is how
				// each segment freezes one sampled point of the path.
				this.head1 = this.head0;
				this.head0 = ((global::com.fennono.games.spaceblocks.actors._EnemyWorm.Segment) (this._trail.last().@value) );
			}
		}
		public virtual void updateGraphics() {
			// Only head0 tracks the live position. Older segments never change after they leave
			// the head slot.
			this.head0.x = this.x;
			this.head0.y = this.y;
			// atan2(dx, dy) gives θ with sin θ = dx/len and cos θ = dy/len. Subtracting π/2 makes
			// head0.cos = dx/len and head0.sin = -dy/len, a unit vector perpendicular to motion.
			// If head0 and head1 coincide, as after initTrail, atan2(0,0) is 0, which gives cos ≈
			// 0 and sin = -1.
			double angle = ( ((double) (global::System.Math.Atan2(( this.head0.x - this.head1.x ), ( this.head0.y - this.head1.y ))) ) - ( global::System.Math.PI / 2 ) );
			this.head0.cos = global::System.Math.Cos(((double) (angle) ));
			this.head0.sin = global::System.Math.Sin(((double) (angle) ));
			// The nose sits 0.25 units ahead along the motion direction, because
			// sin/cos(angle+π/2) are dx/len and dy/len. Each point is rotated by the renderer's
			// sin/cos and scaled by 50. The Y result is halved, renderer offset included, and then
			// raised by z.
			this.verts[0] = ((double) (( global::com.fennono.games.spaceblocks.renderers.ItemRenderer.x + ( ( ( global::com.fennono.games.spaceblocks.renderers.ItemRenderer.sin * ( this.x + ( global::System.Math.Sin(((double) (( angle + ( global::System.Math.PI / 2 ) )) )) * 0.25 ) ) ) - ( global::com.fennono.games.spaceblocks.renderers.ItemRenderer.cos * ( this.y + ( global::System.Math.Cos(((double) (( angle + ( global::System.Math.PI / 2 ) )) )) * 0.25 ) ) ) ) * 50 ) )) );
			this.verts[1] = ((double) (( (( global::com.fennono.games.spaceblocks.renderers.ItemRenderer.y + ( ( ( global::com.fennono.games.spaceblocks.renderers.ItemRenderer.sin * ( this.y + ( global::System.Math.Cos(((double) (( angle + ( global::System.Math.PI / 2 ) )) )) * 0.25 ) ) ) + ( global::com.fennono.games.spaceblocks.renderers.ItemRenderer.cos * ( this.x + ( global::System.Math.Sin(((double) (( angle + ( global::System.Math.PI / 2 ) )) )) * 0.25 ) ) ) ) * 50 ) ) * 0.5 ) - this.z )) );
			// The shadow is copied before the jitter below, so only the body flickers while the
			// shadow stays steady.
			this.shadowverts[0] = this.verts[0];
			this.shadowverts[1] = ( this.verts[1] + this.z );
			if ((this.wasDamaged > 0)) {
				int noseXIndex = 0;
				double noseX = this.verts[noseXIndex];
				// NextDouble() − 0.5 lies in [−0.5, 0.5). With GLITCH_AMOUNT 10 and wasDamaged
				// 0.5, the nose moves by up to ±2.5 pixels.
				double glitchedNoseX = ( noseX + ( ( ( (( global::Math.rand.NextDouble() - 0.5 )) * global::com.fennono.games.spaceblocks.actors.EnemyWorm.GLITCH_AMOUNT ) ) * this.wasDamaged ) );
				this.verts[noseXIndex] = ((double) (glitchedNoseX) );
				int noseYIndex = 1;
				double noseY = this.verts[noseYIndex];
				double glitchedNoseY = ( noseY + ( ( ( (( global::Math.rand.NextDouble() - 0.5 )) * global::com.fennono.games.spaceblocks.actors.EnemyWorm.GLITCH_AMOUNT ) ) * this.wasDamaged ) );
				this.verts[noseYIndex] = ((double) (glitchedNoseY) );
			}
			double halfWidth = 0;
			int index = ( global::com.fennono.games.spaceblocks.actors.EnemyWorm.TRAIL_L - 1);
			global::List<object> trail = this._trail;
			object iterator = trail.iterator();
			while (((bool) (global::haxe.lang.Runtime.callField(iterator, "hasNext", 407283053, default(global::Array))) )) {
				global::com.fennono.games.spaceblocks.actors._EnemyWorm.Segment segment = ((global::com.fennono.games.spaceblocks.actors._EnemyWorm.Segment) (((global::com.fennono.games.spaceblocks.actors._EnemyWorm.Segment) (global::haxe.lang.Runtime.callField(iterator, "next", 1224901875, default(global::Array))) )) );
				// Iteration runs oldest-first while index counts down from 17, so head0 gets index
				// 0. Width tapers from 0.2 at index 0 to 0.2 × 1/18 ≈ 0.011 at index 17.
				halfWidth = ( ( 1 - ( index / 18.0 ) ) * 0.2 );
				// Left vertex = segment position + (sin, cos) × halfWidth. The right vertex
				// subtracts the same offset. Each segment uses the perpendicular it stored while
				// it was head.
				this.verts[( ( index * 4 ) + 2 )] = ((double) (( global::com.fennono.games.spaceblocks.renderers.ItemRenderer.x + ( ( ( global::com.fennono.games.spaceblocks.renderers.ItemRenderer.sin * ( segment.x + ( segment.sin * halfWidth ) ) ) - ( global::com.fennono.games.spaceblocks.renderers.ItemRenderer.cos * ( segment.y + ( segment.cos * halfWidth ) ) ) ) * 50 ) )) );
				this.verts[( ( ( index * 4 ) + 2 ) + 1 )] = ((double) (( (( global::com.fennono.games.spaceblocks.renderers.ItemRenderer.y + ( ( ( global::com.fennono.games.spaceblocks.renderers.ItemRenderer.sin * ( segment.y + ( segment.cos * halfWidth ) ) ) + ( global::com.fennono.games.spaceblocks.renderers.ItemRenderer.cos * ( segment.x + ( segment.sin * halfWidth ) ) ) ) * 50 ) ) * 0.5 ) - this.z )) );
				this.verts[( ( ( index * 4 ) + 2 ) + 2 )] = ((double) (( global::com.fennono.games.spaceblocks.renderers.ItemRenderer.x + ( ( ( global::com.fennono.games.spaceblocks.renderers.ItemRenderer.sin * ( segment.x - ( segment.sin * halfWidth ) ) ) - ( global::com.fennono.games.spaceblocks.renderers.ItemRenderer.cos * ( segment.y - ( segment.cos * halfWidth ) ) ) ) * 50 ) )) );
				this.verts[( ( ( ( index * 4 ) + 2 ) + 2 ) + 1 )] = ((double) (( (( global::com.fennono.games.spaceblocks.renderers.ItemRenderer.y + ( ( ( global::com.fennono.games.spaceblocks.renderers.ItemRenderer.sin * ( segment.y - ( segment.cos * halfWidth ) ) ) + ( global::com.fennono.games.spaceblocks.renderers.ItemRenderer.cos * ( segment.x - ( segment.sin * halfWidth ) ) ) ) * 50 ) ) * 0.5 ) - this.z )) );
				this.shadowverts[( ( index * 4 ) + 2 )] = ((double) (this.verts[( ( index * 4 ) + 2 )]) );
				this.shadowverts[( ( ( index * 4 ) + 2 ) + 1 )] = ( this.verts[( ( ( index * 4 ) + 2 ) + 1 )] + this.z );
				this.shadowverts[( ( ( index * 4 ) + 2 ) + 2 )] = ((double) (this.verts[( ( ( index * 4 ) + 2 ) + 2 )]) );
				this.shadowverts[( ( ( ( index * 4 ) + 2 ) + 2 ) + 1 )] = ( this.verts[( ( ( ( index * 4 ) + 2 ) + 2 ) + 1 )] + this.z );
				if ((this.wasDamaged > 0)) {
					int leftXIndex = ( ( index * 4 ) + 2 );
					double leftX = this.verts[leftXIndex];
					double glitchedLeftX = ( leftX + ( ( ( (( global::Math.rand.NextDouble() - 0.5 )) * global::com.fennono.games.spaceblocks.actors.EnemyWorm.GLITCH_AMOUNT ) ) * this.wasDamaged ) );
					this.verts[leftXIndex] = ((double) (glitchedLeftX) );
					int leftYIndex = ( ( ( index * 4 ) + 2 ) + 1 );
					double leftY = this.verts[leftYIndex];
					double glitchedLeftY = ( leftY + ( ( ( (( global::Math.rand.NextDouble() - 0.5 )) * global::com.fennono.games.spaceblocks.actors.EnemyWorm.GLITCH_AMOUNT ) ) * this.wasDamaged ) );
					this.verts[leftYIndex] = ((double) (glitchedLeftY) );
					int rightXIndex = ( ( ( index * 4 ) + 2 ) + 2 );
					double rightX = this.verts[rightXIndex];
					double glitchedRightX = ( rightX + ( ( ( (( global::Math.rand.NextDouble() - 0.5 )) * global::com.fennono.games.spaceblocks.actors.EnemyWorm.GLITCH_AMOUNT ) ) * this.wasDamaged ) );
					this.verts[rightXIndex] = ((double) (glitchedRightX) );
					int rightYIndex = ( ( ( ( index * 4 ) + 2 ) + 2 ) + 1 );
					double rightY = this.verts[rightYIndex];
					double glitchedRightY = ( rightY + ( ( ( (( global::Math.rand.NextDouble() - 0.5 )) * global::com.fennono.games.spaceblocks.actors.EnemyWorm.GLITCH_AMOUNT ) ) * this.wasDamaged ) );
					this.verts[rightYIndex] = ((double) (glitchedRightY) );
				}
				// Reaches -1 after exactly TRAIL_L iterations, so every slot from 2 to 73 is
				// written each frame.
				index--;
			}
		}
		public override void deserialize(object data) {
			base.deserialize(data);
			// The trail is rebuilt, not restored, so after loading every segment collapses onto
			// the deserialized position.
			this.initTrail();
		}
		public virtual void initTrail() {
			this._trail = new global::List<object>();
			this.verts = new global::psm.Vector<double>(74);
			this.shadowverts = new global::psm.Vector<double>(74);
			// Starting at 0 makes the first update rotate the trail immediately.
			this._trailCooldown = 0;
			if (( global::com.fennono.games.spaceblocks.actors.EnemyWorm.indices == default(global::psm.Vector<int>) )) {
				// 108 indices hold 36 triangles. The strip over 37 vertices fills 35, one per counter
				// step below TRAIL_L*2-1; the last three indices stay 0 as a degenerate triangle.
				global::com.fennono.games.spaceblocks.actors.EnemyWorm.indices = new global::psm.Vector<int>(108);
				int counter = 0;
				int count = ( ( global::com.fennono.games.spaceblocks.actors.EnemyWorm.TRAIL_L * 2) - 1 );
				while ((counter < count)) {
					int vertex = counter++;
					// Even steps emit (v, v+2, v+1) and odd steps emit (v+1, v+2, v), which keeps
					// the winding consistent along the strip. For example, v=0 gives 0,2,1 (nose,
					// right, left) and v=1 gives 2,3,1.
					if ((((vertex % 2) == 0))) {
						global::com.fennono.games.spaceblocks.actors.EnemyWorm.indices[( vertex * 3 )] = vertex;
						global::com.fennono.games.spaceblocks.actors.EnemyWorm.indices[( ( vertex * 3 ) + 1 )] = ( vertex + 2 );
						global::com.fennono.games.spaceblocks.actors.EnemyWorm.indices[( ( vertex * 3 ) + 2 )] = ( vertex + 1 );
					}
					else {
						global::com.fennono.games.spaceblocks.actors.EnemyWorm.indices[( vertex * 3 )] = ( vertex + 1 );
						global::com.fennono.games.spaceblocks.actors.EnemyWorm.indices[( ( vertex * 3 ) + 1 )] = ( vertex + 2 );
						global::com.fennono.games.spaceblocks.actors.EnemyWorm.indices[( ( vertex * 3 ) + 2 )] = ( vertex + 0 );
					}
				}
			}
			int segmentCounter = 0;
			while ((segmentCounter < global::com.fennono.games.spaceblocks.actors.EnemyWorm.TRAIL_L)) {
				int segmentIndex = segmentCounter++;
				global::com.fennono.games.spaceblocks.actors._EnemyWorm.Segment segment = new global::com.fennono.games.spaceblocks.actors._EnemyWorm.Segment();
				segment.x = this.x;
				segment.y = this.y;
				// push inserts at the front, so segment 0 ends up last, where update and
				// updateGraphics expect head0, and segment 1 ends up just before it as head1.
				this._trail.push(segment);
				if ((segmentIndex == 0)) {
					this.head0 = segment;
				}
				if ((segmentIndex == 1)) {
					this.head1 = segment;
				}
			}
		}
		/// <summary>
		/// Fast path for double-typed writes. Only _trailCooldown is handled here, and other hashes
		/// go to the base class.
		/// </summary>
		public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties) {
			int _hx_switch_1 = hash;
			if (_hx_switch_1 == 617071058) {
				this._trailCooldown = ((double) (value) );
				return value;
			}
			else {
				return base.__hx_setField_f(@field, hash, value, handleProperties);
			}
		}
		public override object __hx_setField(string @field, int hash, object @value, bool handleProperties) {
			switch (hash) {
				case 302439175:
				{
					// The value must be a List at runtime, because it is cast before being
					// converted to the typed List<object>.
					this._trail = ((global::List<object>) (global::List<object>.__hx_cast<object>(((global::List) (@value) ))) );
					return @value;
				}
				
				case 402690754:
				{
					this.shadowverts = ((global::psm.Vector<double>) (@value) );
					return @value;
				}
				
				case 878831266:
				{
					this.verts = ((global::psm.Vector<double>) (@value) );
					return @value;
				}
				
				case 616092433:
				{
					this.head1 = ((global::com.fennono.games.spaceblocks.actors._EnemyWorm.Segment) (@value) );
					return @value;
				}
				
				case 616092432:
				{
					this.head0 = ((global::com.fennono.games.spaceblocks.actors._EnemyWorm.Segment) (@value) );
					return @value;
				}
				
				case 617071058:
				{
					this._trailCooldown = ((double) (global::haxe.lang.Runtime.toDouble(@value)) );
					return @value;
				}
				
				default:
				{
					return base.__hx_setField(@field, hash, @value, handleProperties);
				}
				
			}
		}
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 833728150:
				{
					return new global::haxe.lang.Closure(this, "initTrail", 833728150);
				}
				
				case 302439175:
				{
					return this._trail;
				}
				
				case 402690754:
				{
					return this.shadowverts;
				}
				
				case 1200745460:
				{
					return new global::haxe.lang.Closure(this, "updateGraphics", 1200745460);
				}
				
				case 878831266:
				{
					return this.verts;
				}
				
				case 616092433:
				{
					return this.head1;
				}
				
				case 616092432:
				{
					return this.head0;
				}
				
				case 691375679:
				{
					return new global::haxe.lang.Closure(this, "deserialize", 691375679);
				}
				
				case 617071058:
				{
					return this._trailCooldown;
				}
				
				case 117802505:
				{
					return new global::haxe.lang.Closure(this, "update", 117802505);
				}
				
				default:
				{
					return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
		public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties) {
			int _hx_switch_3 = hash;
			if (_hx_switch_3 == 617071058) {
				return ((double) (this._trailCooldown) );
			}
			else {
				return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
			}
		}
		/// <summary>
		/// update and deserialize take arguments, so they go through the runtime's generic call.
		/// updateGraphics and initTrail take none, so they are called directly and return null.
		/// </summary>
		public override object __hx_invokeField(string @field, int hash, global::Array dynargs) {
			switch (hash) {
				case 117802505:
				case 691375679:
				{
					return global::haxe.lang.Runtime.slowCallField(this, @field, dynargs);
				}
				
				case 1200745460:
				{
					this.updateGraphics();
					break;
				}
				
				case 833728150:
				{
					this.initTrail();
					break;
				}
				
				default:
				{
					return base.__hx_invokeField(@field, hash, dynargs);
				}
				
			}
			return default(object);
		}
		/// <summary>
		/// Adds this class's field names before the base class adds its own, so the array lists
		/// subclass fields first.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("shadowverts");
			baseArr.push("verts");
			baseArr.push("head1");
			baseArr.push("head0");
			baseArr.push("_trail");
			baseArr.push("_trailCooldown");
			base.__hx_getFields(baseArr);
		}
	}
}
