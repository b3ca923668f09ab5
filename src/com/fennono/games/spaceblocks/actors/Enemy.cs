/*
 * Defines enemy actors that move across the play area, steer toward what they target and bob in
 * altitude. Enemy holds the shared setup and movement: its constructor fills in defaults, picks a
 * speed and a random heading, and builds a Shooter. Its update ages the enemy, steers toward the
 * Shooter's current target, moves by velocity times delta and decays wasDamaged. EnemyPyramid
 * drops the shooter and uses its own scan to pick the nearest finished room holding a resource and
 * a cell inside it; its update homes in on that cell, slows near it, then calls the base update.
 * EnemyScout keeps the shooter and adds a repeating ping animation and sound. Each class saves and
 * restores its state through _serialize/deserialize and exposes its fields to the haxe.lang
 * runtime by hashed name.
 */
using System;

namespace com.fennono.games.spaceblocks.actors {
	/// <summary>
	/// Base enemy: a speed (_speed), a heading (velocity) and an optional Shooter, which subclasses
	/// may clear or replace.
	/// </summary>
	public class Enemy : com.fennono.games.spaceblocks.actors.Actor {
		
		
		/// <summary>
		/// Builds an instance without running the setup in __hx_ctor_...; __hx_createEmpty uses
		/// this, and the fields keep their language defaults until something assigns them.
		/// </summary>
		public Enemy(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		/// <summary>
		/// The setup lives in the static __hx_ctor method so that EnemyPyramid and EnemyScout can
		/// run the same steps on their own instances.
		/// </summary>
		public Enemy(global::com.fennono.games.spaceblocks.actors.EnemyType type, double x, double y, double speedBase, double speedVariance, haxe.lang.Null<double> altitude, haxe.lang.Null<double> damage, haxe.lang.Null<double> shootDuration, haxe.lang.Null<double> reloadDuration, haxe.lang.Null<double> range, haxe.lang.Null<double> scanDelay) : base(haxe.lang.EmptyObject.EMPTY) {
			unchecked {
				global::com.fennono.games.spaceblocks.actors.Enemy.__hx_ctor_com_fennono_games_spaceblocks_actors_Enemy(this, type, x, y, speedBase, speedVariance, altitude, damage, shootDuration, reloadDuration, range, scanDelay);
			}
		}
		
		
		/// <summary>
		/// Optional arguments that arrive empty fall back to defaults: altitude, damage,
		/// shootDuration and reloadDuration to 0, scanDelay to 1 and range to 3.
		/// </summary>
		public static void __hx_ctor_com_fennono_games_spaceblocks_actors_Enemy(global::com.fennono.games.spaceblocks.actors.Enemy __temp_me48, global::com.fennono.games.spaceblocks.actors.EnemyType type, double x, double y, double speedBase, double speedVariance, haxe.lang.Null<double> altitude, haxe.lang.Null<double> damage, haxe.lang.Null<double> shootDuration, haxe.lang.Null<double> reloadDuration, haxe.lang.Null<double> range, haxe.lang.Null<double> scanDelay) {
			unchecked {
				// An argument counts as missing when it equals an empty Null<double>; otherwise
				// its wrapped value is used.
				double _altitude = ( (haxe.lang.Runtime.eq((altitude).toDynamic(), new haxe.lang.Null<double>(default(double), false).toDynamic())) ? (0) : (altitude.@value) );
				double _damage = ( (haxe.lang.Runtime.eq((damage).toDynamic(), new haxe.lang.Null<double>(default(double), false).toDynamic())) ? (0) : (damage.@value) );
				double _shootDuration = ( (haxe.lang.Runtime.eq((shootDuration).toDynamic(), new haxe.lang.Null<double>(default(double), false).toDynamic())) ? (0) : (shootDuration.@value) );
				double _reloadDuration = ( (haxe.lang.Runtime.eq((reloadDuration).toDynamic(), new haxe.lang.Null<double>(default(double), false).toDynamic())) ? (0) : (reloadDuration.@value) );
				global::com.fennono.games.spaceblocks.actors.Enemy self = __temp_me48;
				haxe.lang.Null<double> actorArg = new haxe.lang.Null<double>(default(double), false);
				// Runs the Actor setup on this instance, with its one optional argument left
				// empty, before any Enemy field is assigned.
				global::com.fennono.games.spaceblocks.actors.Actor.__hx_ctor_com_fennono_games_spaceblocks_actors_Actor(self, actorArg);
				__temp_me48.type = type;
				__temp_me48.x = x;
				__temp_me48.y = y;
				__temp_me48.z = ((double) (_altitude) );
				__temp_me48.age = ((double) (0) );
				// The speed is uniform in [speedBase - speedVariance, speedBase + speedVariance).
				// For example, base 1.7 and variance 0.1 with a random draw of 0.75 gives 1.7 +
				// (1.5 - 1) * 0.1 = 1.75.
				__temp_me48._speed = ((double) (((double) (speedBase) ) + ((double) (((double) (((double) (((double) (global::Math.rand.NextDouble()) ) * 2) ) - 1) ) * speedVariance) )) );
				__temp_me48.instantShot = false;
				// Shooter receives damage, shootDuration, reloadDuration, scanDelay (default 1)
				// and range (default 3), in that order, plus the flyer fire sound.
				__temp_me48.shooter = new global::com.fennono.games.spaceblocks.actors.Shooter(((double) (_damage) ), ((double) (_shootDuration) ), ((double) (_reloadDuration) ), ((double) ((( (haxe.lang.Runtime.eq((scanDelay).toDynamic(), new haxe.lang.Null<double>(default(double), false).toDynamic())) ? (1) : (scanDelay.@value) ))) ), ((double) ((( (haxe.lang.Runtime.eq((range).toDynamic(), new haxe.lang.Null<double>(default(double), false).toDynamic())) ? (3) : (range.@value) ))) ), global::com.fennono.games.spaceblocks.Sfx.flyer_fire);
				// Both components are drawn from [0,1), so the starting heading always points
				// toward +x and +y. normalize is then called with _speed, which is meant to give
				// the vector that length.
				__temp_me48.velocity = new global::psm.geom.Point(new haxe.lang.Null<double>(global::Math.rand.NextDouble(), true), new haxe.lang.Null<double>(global::Math.rand.NextDouble(), true));
				__temp_me48.velocity.normalize(__temp_me48._speed);
				__temp_me48.armed = true;
			}
		}
		
		
		public static new object __hx_createEmpty() {
			unchecked {
				return new com.fennono.games.spaceblocks.actors.Enemy(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
			}
		}
		
		
		/// <summary>
		/// Reads the array by position: 0 is the type, 1 to 4 are x, y, speedBase and
		/// speedVariance, and 5 to 10 are the optional values in constructor order.
		/// </summary>
		public static new object __hx_create(global::Array arr) {
			unchecked {
				return new com.fennono.games.spaceblocks.actors.Enemy(((global::com.fennono.games.spaceblocks.actors.EnemyType) (arr[0]) ), ((double) (global::haxe.lang.Runtime.toDouble(arr[1])) ), ((double) (global::haxe.lang.Runtime.toDouble(arr[2])) ), ((double) (global::haxe.lang.Runtime.toDouble(arr[3])) ), ((double) (global::haxe.lang.Runtime.toDouble(arr[4])) ), ((haxe.lang.Null<double>) (global::haxe.lang.Null<object>.ofDynamic<double>(arr[5])) ), ((haxe.lang.Null<double>) (global::haxe.lang.Null<object>.ofDynamic<double>(arr[6])) ), ((haxe.lang.Null<double>) (global::haxe.lang.Null<object>.ofDynamic<double>(arr[7])) ), ((haxe.lang.Null<double>) (global::haxe.lang.Null<object>.ofDynamic<double>(arr[8])) ), ((haxe.lang.Null<double>) (global::haxe.lang.Null<object>.ofDynamic<double>(arr[9])) ), ((haxe.lang.Null<double>) (global::haxe.lang.Null<object>.ofDynamic<double>(arr[10])) ));
			}
		}
		
		
		/// <summary>
		/// Each call ages the enemy by delta, lets the shooter look for and track a target, bends
		/// the heading toward that target, moves the enemy, and lowers wasDamaged.
		/// </summary>
		public virtual void update(double delta) {
			unchecked {
				this.age += delta;
				// A pyramid sets shooter to null, so for it this block is skipped and only aging,
				// movement and decay run.
				if ((this.shooter != default(global::com.fennono.games.spaceblocks.actors.Shooter))) {
					// The shooter is given the current position before the heading is adjusted, so
					// target range checks use where the enemy is at the start of this step.
					this.shooter.update(this.x, this.y, delta, default(haxe.lang.Null<bool>));
					if ((this.shooter.target != default(global::com.fennono.games.spaceblocks.actors.Actor))) {
						// The gap to the target, scaled by delta, is subtracted from the velocity
						// and the result is renormalized, which turns the heading gradually. For
						// example, at (0,0) with a target at (2,0) and delta 0.1, vx rises by 0.2
						// before normalizing.
						this.velocity.x -= ((double) (((double) (this.x) ) - ((double) (this.shooter.target.x) )) ) * delta;
						this.velocity.y -= ((double) (((double) (this.y) ) - ((double) (this.shooter.target.y) )) ) * delta;
						this.velocity.normalize(this._speed);
					}
					
				}
				
				// The position is advanced with the velocity that was just steered.
				this.x += ((double) (this.velocity.x) ) * delta;
				this.y += ((double) (this.velocity.y) ) * delta;
				// wasDamaged falls by 5 per unit of delta; for example, delta 0.1 takes off 0.5.
				// Nothing here stops it from going below zero.
				this.wasDamaged -= ((double) (delta) ) * 5;
			}
		}
		
		
		/// <summary>
		/// Runs only when a shooter exists and reports that it is ready to scan; the shooter then
		/// searches the station's minions for a target.
		/// </summary>
		public virtual void scan(global::com.fennono.games.spaceblocks.grid.Station station) {
			unchecked {
				if (((this.shooter != default(global::com.fennono.games.spaceblocks.actors.Shooter)) && this.shooter.get_readyToScan())) {
					this.shooter.scan(station.minions);
				}
				
			}
		}
		
		
		/// <summary>
		/// The Actor data and this class's fields are merged into one record; subclasses merge
		/// their own fields on top of this one.
		/// </summary>
		public override object _serialize() {
			unchecked {
				object baseData = base._serialize();
				object data = null;
				int type1 = global::com.fennono.games.spaceblocks.Serializer.serializeEnum(((object) (this.type) ));
				// The shooter is stored as the int returned by its own serialize, or -1 when there
				// is no shooter; deserialize turns that int back into an object with
				// Deserializer.fetch.
				int ref1 = ( (! (( (this.shooter == default(global::com.fennono.games.spaceblocks.actors.Shooter)) ))) ? (haxe.lang.Runtime.toInt(this.shooter.serialize())) : (-1) );
				global::Array<int> _this = new global::Array<int>(new int[]{519963165, 1729256571});
				global::Array<object> _this1 = new global::Array<object>(new object[]{this.velocity, this.instantShot});
				// Non-numeric values (velocity, instantShot) go in the first pair of arrays, and
				// numbers (_speed, the type index, the shooter reference) in the second. Each is
				// keyed by the same hash that deserialize passes with the field name.
				data = new haxe.lang.DynamicObject(_this, _this1, new global::Array<int>(new int[]{23697287, 1292432058, 1987268620}), new global::Array<double>(new double[]{this._speed, type1, ref1}));
				return base.serializeMerge(baseData, data);
			}
		}
		
		
		/// <summary>
		/// The base deserialize runs first, then each field is read by name and hash. velocity is
		/// rebuilt as a new Point from the saved x and y, and shooter is resolved from its saved
		/// reference.
		/// </summary>
		public override void deserialize(object data) {
			unchecked {
				base.deserialize(data);
				this.type = ((global::com.fennono.games.spaceblocks.actors.EnemyType) (((object) (global::com.fennono.games.spaceblocks.Deserializer.getEnum(typeof(global::com.fennono.games.spaceblocks.actors.EnemyType), haxe.lang.Runtime.toInt(haxe.lang.Runtime.getField(data, "type", 1292432058, true)))))) );
				this.velocity = new global::psm.geom.Point(global::haxe.lang.Null<object>.ofDynamic<double>(haxe.lang.Runtime.getField(haxe.lang.Runtime.getField(data, "velocity", 519963165, true), "x", 120, true)), global::haxe.lang.Null<object>.ofDynamic<double>(haxe.lang.Runtime.getField(haxe.lang.Runtime.getField(data, "velocity", 519963165, true), "y", 121, true)));
				this.shooter = ((global::com.fennono.games.spaceblocks.actors.Shooter) (global::com.fennono.games.spaceblocks.Deserializer.fetch(haxe.lang.Runtime.toInt(haxe.lang.Runtime.getField(data, "shooter", 1987268620, true)))) );
				this.instantShot = ((bool) (haxe.lang.Runtime.getField(data, "instantShot", 1729256571, true)) );
				this._speed = ((double) (haxe.lang.Runtime.toDouble(haxe.lang.Runtime.getField(data, "speed", 23697287, true))) );
			}
		}
		
		
		/// <summary>
		/// Typed double setter: in this class only _speed is handled, and every other hash goes up
		/// to the base class.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 2102451912:
					{
						this._speed = ((double) (value) );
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
		/// Sets a field named by its hash, converting the value to the field's type; hashes not
		/// listed here fall through to the base class.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 2102451912:
					{
						this._speed = ((double) (haxe.lang.Runtime.toDouble(value)) );
						return value;
					}
					
					
					case 1729256571:
					{
						this.instantShot = ((bool) (value) );
						return value;
					}
					
					
					case 1987268620:
					{
						this.shooter = ((global::com.fennono.games.spaceblocks.actors.Shooter) (value) );
						return value;
					}
					
					
					case 519963165:
					{
						this.velocity = ((global::psm.geom.Point) (value) );
						return value;
					}
					
					
					case 1292432058:
					{
						this.type = ((global::com.fennono.games.spaceblocks.actors.EnemyType) (value) );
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
		/// Methods are returned as Closures bound to this instance, so they can be called later by
		/// name; unknown hashes go to the base class.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1292432058:
					{
						return ((object) (this.type) );
					}
					
					
					case 519963165:
					{
						return ((object) (this.velocity) );
					}
					
					
					case 1987268620:
					{
						return ((object) (this.shooter) );
					}
					
					
					case 1729256571:
					{
						return ((object) (this.instantShot) );
					}
					
					
					case 2102451912:
					{
						return ((double) (( (this._speed) )) );
					}
					
					
					case 117802505:
					{
						return ((object) (new global::haxe.lang.Closure(this, haxe.lang.Runtime.toString("update"), 117802505)) );
					}
					
					
					case 1280245117:
					{
						return ((object) (new global::haxe.lang.Closure(this, haxe.lang.Runtime.toString("scan"), 1280245117)) );
					}
					
					
					case 1351932321:
					{
						return ((object) (new global::haxe.lang.Closure(this, haxe.lang.Runtime.toString("_serialize"), 1351932321)) );
					}
					
					
					case 691375679:
					{
						return ((object) (new global::haxe.lang.Closure(this, haxe.lang.Runtime.toString("deserialize"), 691375679)) );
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
					case 2102451912:
					{
						return ((double) (( (this._speed) )) );
					}
					
					
					default:
					{
						return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// _serialize and deserialize are dispatched by name through slowCallField, while scan and
		/// update are called directly and return null.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::Array dynargs) {
			unchecked {
				switch (hash) {
					case 1351932321:
					case 691375679:
					{
						return global::haxe.lang.Runtime.slowCallField(this, field, dynargs);
					}
					
					
					case 1280245117:
					{
						this.scan(((global::com.fennono.games.spaceblocks.grid.Station) (dynargs[0]) ));
						break;
					}
					
					
					case 117802505:
					{
						this.update(((double) (global::haxe.lang.Runtime.toDouble(dynargs[0])) ));
						break;
					}
					
					
					default:
					{
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
				}
				
				return default(object);
			}
		}
		
		
		/// <summary>
		/// Adds this class's field names first, then the base class appends its own.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("_speed");
			baseArr.push("instantShot");
			baseArr.push("shooter");
			baseArr.push("velocity");
			baseArr.push("type");
			base.__hx_getFields(baseArr);
		}
		
		
		/// <summary>
		/// The length that velocity is renormalized to after each steering step; EnemyPyramid
		/// resets it on every update.
		/// </summary>
		public double _speed;
		
		/// <summary>
		/// Set to false in the constructor and saved and restored with the other fields; nothing in
		/// this class reads it.
		/// </summary>
		public bool instantShot;
		
		/// <summary>
		/// The enemy's targeting and firing helper; null for EnemyPyramid, so Enemy.update and
		/// Enemy.scan both check for null first.
		/// </summary>
		public global::com.fennono.games.spaceblocks.actors.Shooter shooter;
		
		/// <summary>
		/// The heading and speed used to move; x and y are added after being multiplied by delta.
		/// </summary>
		public global::psm.geom.Point velocity;
		
		public global::com.fennono.games.spaceblocks.actors.EnemyType type;
		
	}
	
	
	/// <summary>
	/// An enemy with no shooter that seeks out finished rooms holding resources and hovers over a
	/// chosen cell in one of them.
	/// </summary>
	public class EnemyPyramid : global::com.fennono.games.spaceblocks.actors.Enemy {
		
		
		public EnemyPyramid(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		public EnemyPyramid(double x, double y) : base(haxe.lang.EmptyObject.EMPTY) {
			unchecked {
				global::com.fennono.games.spaceblocks.actors.EnemyPyramid.__hx_ctor_com_fennono_games_spaceblocks_actors_EnemyPyramid(this, x, y);
			}
		}
		
		
		public static void __hx_ctor_com_fennono_games_spaceblocks_actors_EnemyPyramid(global::com.fennono.games.spaceblocks.actors.EnemyPyramid __temp_me49, double x, double y) {
			unchecked {
				// Shares Enemy's setup with a speed of 1.7 ± 0.1 and an altitude of 60, then
				// clears the shooter so that only this class's own targeting runs.
				global::com.fennono.games.spaceblocks.actors.Enemy.__hx_ctor_com_fennono_games_spaceblocks_actors_Enemy(__temp_me49, global::com.fennono.games.spaceblocks.actors.EnemyType.pyramid, x, y, 1.7, 0.1, new haxe.lang.Null<double>(60.0, true), default(haxe.lang.Null<double>), default(haxe.lang.Null<double>), default(haxe.lang.Null<double>), default(haxe.lang.Null<double>), default(haxe.lang.Null<double>));
				// With a cooldown of 0, the first call to scan searches right away.
				__temp_me49.scanCooldown = ((double) (0.0) );
				__temp_me49.zTime = ((double) (0) );
				__temp_me49.shooter = default(global::com.fennono.games.spaceblocks.actors.Shooter);
				__temp_me49.zTime = ((double) (0.0) );
			}
		}
		
		
		public static new object __hx_createEmpty() {
			unchecked {
				return new com.fennono.games.spaceblocks.actors.EnemyPyramid(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
			}
		}
		
		
		public static new object __hx_create(global::Array arr) {
			unchecked {
				return new com.fennono.games.spaceblocks.actors.EnemyPyramid(((double) (global::haxe.lang.Runtime.toDouble(arr[0])) ), ((double) (global::haxe.lang.Runtime.toDouble(arr[1])) ));
			}
		}
		
		
		/// <summary>
		/// Drops a target whose room has changed, sets speed and heading toward targetCell, counts
		/// down the scan cooldown, sets the hover height, and finally applies Enemy's movement.
		/// </summary>
		public override void update(double delta) {
			unchecked {
				if ((this.targetRoom != default(global::com.fennono.games.spaceblocks.grid.Room))) {
					// The resource count recorded by scan is compared with the room's current
					// count; any change, whether a rise or a fall, clears the target so a later
					// scan can choose again.
					if ((! (( (this.targetResourceCount == this.targetRoom.inventory.resources[global::Type.enumIndex(((object) (this.targetResource) ))]) )))) {
						this.clearTarget();
					}
					
				}
				
				double dist = ((double) (0.0) );
				if ((this.targetCell == default(global::com.fennono.games.spaceblocks.grid.Cell))) {
					dist = ((double) (0.0) );
				}
				else {
					double distsq = ((double) (0.0) );
					global::com.fennono.games.spaceblocks.grid.Cell c = this.targetCell;
					distsq = ((double) (((double) (((double) (((double) (this.x) ) - ((double) (c.x) )) ) * ((double) (((double) (this.x) ) - ((double) (c.x) )) )) ) + ((double) (((double) (((double) (this.y) ) - ((double) (c.y) )) ) * ((double) (((double) (this.y) ) - ((double) (c.y) )) )) )) );
					// Dividing by 0.3 and multiplying by 0.3 leaves dist as the squared distance
					// to the cell, so the test below compares the squared distance with 1.
					dist = ((double) (((double) (distsq) / ((double) (0.3) )) * ((double) (0.3) )) );
				}
				
				if (((this.targetCell != default(global::com.fennono.games.spaceblocks.grid.Cell)) && ((double) (dist) < 1 ))) {
					// Near the cell the speed scales down with distance. For example, dist 0.5
					// gives (0.55) * 1.7 * 0.5 = 0.4675, and dist 0 gives 0.085; away from the
					// cell the speed is 1.7.
					this._speed = ((double) (((double) (((double) (dist) ) + 0.05) ) * ((double) (1.7) )) * ((double) (0.5) ));
					// zTime advances only while the pyramid hovers near its cell, so the bobbing
					// below moves only then.
					this.zTime += ((double) (delta) );
				}
				else {
					this._speed = ((double) (1.7) );
				}
				
				if ((this.targetCell != default(global::com.fennono.games.spaceblocks.grid.Cell))) {
					// Steers toward the cell ten times harder than Enemy.update steers toward a
					// shooter target.
					this.velocity.x -= ((double) (((double) (((double) (this.x) ) - ((double) (this.targetCell.x) )) ) * ((double) (delta) ))) * 10;
					this.velocity.y -= ((double) (((double) (((double) (this.y) ) - ((double) (this.targetCell.y) )) ) * ((double) (delta) ))) * 10;
					this.velocity.normalize(this._speed);
				}
				
				// The cooldown keeps falling and may go negative; scan sets it back to 1 whenever
				// it runs past its check.
				this.scanCooldown -= ((double) (delta) );
				// sin stays within [-1, 1], so z stays between 48 and 72, and it is 60 while zTime
				// is 0.
				this.z = ((double) (((double) (1) ) + ((double) (global::System.Math.Sin(((double) (((double) (this.zTime) ) * 5) ))) ) * 0.2)) * 60;
				// Runs after the velocity has been set, so movement uses this step's heading;
				// because shooter is null, the base call only ages, moves and decays wasDamaged.
				base.update(delta);
			}
		}
		
		
		/// <summary>
		/// Forgets the room, cell and resource, and sets the cooldown to 0 so the next scan
		/// searches at once.
		/// </summary>
		public virtual void clearTarget() {
			unchecked {
				this.targetRoom = default(global::com.fennono.games.spaceblocks.grid.Room);
				this.targetCell = default(global::com.fennono.games.spaceblocks.grid.Cell);
				this.targetResource = global::com.fennono.games.spaceblocks.Resource._null;
				this.targetResourceCount = ((int) (-1) );
				this.scanCooldown = ((double) (0.0) );
			}
		}
		
		
		/// <summary>
		/// Throttled by scanCooldown, and it does nothing while a room is already targeted;
		/// otherwise it picks the closest eligible room entrance.
		/// </summary>
		public override void scan(global::com.fennono.games.spaceblocks.grid.Station station) {
			unchecked {
				if ((((double) (this.scanCooldown) ) > 0)) {
					return;
				}
				
				// The cooldown is reset before the target check, so a pyramid that already has a
				// target still waits a full cooldown between checks.
				this.scanCooldown = ((double) (1) );
				if ((this.targetRoom != default(global::com.fennono.games.spaceblocks.grid.Room))) {
					return;
				}
				
				global::com.fennono.games.spaceblocks.grid.Room target = default(global::com.fennono.games.spaceblocks.grid.Room);
				// The starting best squared distance: a room whose entrance is 10000000 or more
				// away in squared units is never picked.
				double distsq = ((double) (10000000) );
				double dist = ((double) (0.0) );
				{
					int index = 0;
					global::Array<object> rooms = station.rooms;
					while (( index < rooms.length )) {
						global::com.fennono.games.spaceblocks.grid.Room room = ((global::com.fennono.games.spaceblocks.grid.Room) (rooms[index]) );
						 ++ index;
						// Only rooms whose construction has finished (progress of 1 or more) are
						// considered.
						if ((! (( room.constructionProgress >= 1 ))))  {
							continue;
						}
						
						if ((! (((room.inventory.has(global::com.fennono.games.spaceblocks.Resource.energy) || room.inventory.has(global::com.fennono.games.spaceblocks.Resource.food)) || room.inventory.has(global::com.fennono.games.spaceblocks.Resource.rawfood)) || room.inventory.has(global::com.fennono.games.spaceblocks.Resource.material)) )) {
							continue;
						}
						
						global::com.fennono.games.spaceblocks.grid.Cell cell = room.entrance;
						// The squared distance from the pyramid to the room's entrance cell.
						dist = ((double) (((double) (((double) (((double) (this.x) ) - ((double) (cell.x) )) ) * ((double) (((double) (this.x) ) - ((double) (cell.x) )) )) ) + ((double) (((double) (((double) (this.y) ) - ((double) (cell.y) )) ) * ((double) (((double) (this.y) ) - ((double) (cell.y) )) )) )) );
						// A room at exactly the best distance so far is not skipped, so on a tie
						// the later room in the list wins.
						if ((((double) (dist) ) > distsq)) {
							continue;
						}
						
						distsq = ((double) (dist) );
						target = room;
					}
					
				}
				
				this.targetRoom = target;
				// No eligible room was found, so the cell is cleared as well and the pyramid keeps
				// cruising.
				if ((this.targetRoom == default(global::com.fennono.games.spaceblocks.grid.Room))) {
					this.targetCell = default(global::com.fennono.games.spaceblocks.grid.Cell);
					return;
				}
				
				// Each check below overwrites the previous one, which gives the priority material
				// > food > energy > rawfood. For example, a room holding rawfood and food is
				// targeted for food.
				this.targetResource = global::com.fennono.games.spaceblocks.Resource._null;
				if (this.targetRoom.inventory.has(global::com.fennono.games.spaceblocks.Resource.rawfood)) {
					this.targetResource = global::com.fennono.games.spaceblocks.Resource.rawfood;
				}
				
				if (this.targetRoom.inventory.has(global::com.fennono.games.spaceblocks.Resource.energy)) {
					this.targetResource = global::com.fennono.games.spaceblocks.Resource.energy;
				}
				
				if (this.targetRoom.inventory.has(global::com.fennono.games.spaceblocks.Resource.food)) {
					this.targetResource = global::com.fennono.games.spaceblocks.Resource.food;
				}
				
				if (this.targetRoom.inventory.has(global::com.fennono.games.spaceblocks.Resource.material)) {
					this.targetResource = global::com.fennono.games.spaceblocks.Resource.material;
				}
				
				if ((this.targetResource == global::com.fennono.games.spaceblocks.Resource._null)) {
					this.targetRoom = default(global::com.fennono.games.spaceblocks.grid.Room);
					this.targetCell = default(global::com.fennono.games.spaceblocks.grid.Cell);
				}
				else {
					// The count is recorded here so that update can tell when the room's stock
					// changes.
					this.targetResourceCount = ((int) (this.targetRoom.inventory.resources[global::Type.enumIndex(((object) (this.targetResource) ))]) );
					// The cell index is a random number below the resource count, wrapped to the
					// room's cell count. For example, count 5, 3 cells and a draw of 0.7 give
					// floor(3.5) = 3, and 3 % 3 = 0, which is cellsOrdered[0].
					int id = ((int) (global::System.Math.Floor(((double) (((double) (global::Math.rand.NextDouble()) ) * ((double) (this.targetResourceCount) )) )) % ( (this.targetRoom.get_numCells()) )) );
					this.targetCell = ((global::com.fennono.games.spaceblocks.grid.Cell) (this.targetRoom.cellsOrdered[id]) );
				}
				
			}
		}
		
		
		/// <summary>
		/// Returns the squared distance, with no square root, using the same formula as scan.
		/// </summary>
		public double getDistance(global::com.fennono.games.spaceblocks.grid.Cell cell) {
			unchecked {
				return ((double) (((double) (((double) (((double) (this.x) ) - ((double) (cell.x) )) ) * ((double) (((double) (this.x) ) - ((double) (cell.x) )) )) ) + ((double) (((double) (((double) (this.y) ) - ((double) (cell.y) )) ) * ((double) (((double) (this.y) ) - ((double) (cell.y) )) )) )) );
			}
		}
		
		
		/// <summary>
		/// Adds only zTime to the record from Enemy; the target fields and scanCooldown are not
		/// written.
		/// </summary>
		public override object _serialize() {
			unchecked {
				global::com.fennono.games.spaceblocks.actors.EnemyPyramid self = this;
				object baseData = base._serialize();
				global::Array<int> this1 = new global::Array<int>(new int[]{});
				global::Array<object> this2 = new global::Array<object>(new object[]{});
				global::Array<int> _this = new global::Array<int>(new int[]{1991818663});
				return self.serializeMerge(baseData, new haxe.lang.DynamicObject(this1, this2, _this, new global::Array<double>(new double[]{this.zTime})));
			}
		}
		
		
		/// <summary>
		/// Restores Enemy's fields, then zTime.
		/// </summary>
		public override void deserialize(object data) {
			unchecked {
				base.deserialize(data);
				this.zTime = ((double) (haxe.lang.Runtime.toDouble(haxe.lang.Runtime.getField(data, "zTime", 1991818663, true))) );
			}
		}
		
		
		/// <summary>
		/// Typed setter for the double and int fields declared in this class; other hashes go to
		/// Enemy.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1991818663:
					{
						this.zTime = ((double) (value) );
						return value;
					}
					
					
					case 1982204688:
					{
						this.targetResourceCount = ((int) (value) );
						return value;
					}
					
					
					case 843598408:
					{
						this.scanCooldown = ((double) (value) );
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
		/// Sets this class's fields by hash and passes any other hash to Enemy.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1991818663:
					{
						this.zTime = ((double) (haxe.lang.Runtime.toDouble(value)) );
						return value;
					}
					
					
					case 635406860:
					{
						this.targetRoom = ((global::com.fennono.games.spaceblocks.grid.Room) (value) );
						return value;
					}
					
					
					case 468565395:
					{
						this.targetCell = ((global::com.fennono.games.spaceblocks.grid.Cell) (value) );
						return value;
					}
					
					
					case 608978239:
					{
						this.targetResource = ((global::com.fennono.games.spaceblocks.Resource) (value) );
						return value;
					}
					
					
					case 1982204688:
					{
						this.targetResourceCount = ((int) (haxe.lang.Runtime.toInt(value)) );
						return value;
					}
					
					
					case 843598408:
					{
						this.scanCooldown = ((double) (haxe.lang.Runtime.toDouble(value)) );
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
		/// Returns field values or bound Closures for this class's members; any other hash goes to
		/// Enemy.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1991818663:
					{
						return ((double) (( (this.zTime) )) );
					}
					
					
					case 635406860:
					{
						return ((object) (this.targetRoom) );
					}
					
					
					case 468565395:
					{
						return ((object) (this.targetCell) );
					}
					
					
					case 608978239:
					{
						return ((object) (this.targetResource) );
					}
					
					
					case 1982204688:
					{
						return ((object) (this.targetResourceCount) );
					}
					
					
					case 843598408:
					{
						return ((double) (( (this.scanCooldown) )) );
					}
					
					
					case 117802505:
					{
						return ((object) (new global::haxe.lang.Closure(this, haxe.lang.Runtime.toString("update"), 117802505)) );
					}
					
					
					case 450494654:
					{
						return ((object) (new global::haxe.lang.Closure(this, haxe.lang.Runtime.toString("clearTarget"), 450494654)) );
					}
					
					
					case 1280245117:
					{
						return ((object) (new global::haxe.lang.Closure(this, haxe.lang.Runtime.toString("scan"), 1280245117)) );
					}
					
					
					case 300766699:
					{
						return ((object) (new global::haxe.lang.Closure(this, haxe.lang.Runtime.toString("getDistance"), 300766699)) );
					}
					
					
					case 1351932321:
					{
						return ((object) (new global::haxe.lang.Closure(this, haxe.lang.Runtime.toString("_serialize"), 1351932321)) );
					}
					
					
					case 691375679:
					{
						return ((object) (new global::haxe.lang.Closure(this, haxe.lang.Runtime.toString("deserialize"), 691375679)) );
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
					case 1991818663:
					{
						return ((double) (( (this.zTime) )) );
					}
					
					
					case 1982204688:
					{
						return ((double) (( (this.targetResourceCount) )) );
					}
					
					
					case 843598408:
					{
						return ((double) (( (this.scanCooldown) )) );
					}
					
					
					default:
					{
						return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// The overridden methods are called by name through slowCallField; getDistance and
		/// clearTarget are called directly, and clearTarget returns null.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::Array dynargs) {
			unchecked {
				switch (hash) {
					case 117802505:
					case 691375679:
					case 1280245117:
					case 1351932321:
					{
						return global::haxe.lang.Runtime.slowCallField(this, field, dynargs);
					}
					
					
					case 300766699:
					{
						return ((object) (((double) (this.getDistance(((global::com.fennono.games.spaceblocks.grid.Cell) (dynargs[0]) ))) )) );
					}
					
					
					case 450494654:
					{
						this.clearTarget();
						break;
					}
					
					
					default:
					{
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
				}
				
				return default(object);
			}
		}
		
		
		/// <summary>
		/// Adds this class's field names first, then Enemy appends its own.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("scanCooldown");
			baseArr.push("targetResourceCount");
			baseArr.push("targetResource");
			baseArr.push("targetCell");
			baseArr.push("targetRoom");
			baseArr.push("zTime");
			base.__hx_getFields(baseArr);
		}
		
		
		/// <summary>
		/// The cell the pyramid steers to; scan chooses it from targetRoom.cellsOrdered.
		/// </summary>
		public global::com.fennono.games.spaceblocks.grid.Cell targetCell;
		
		public global::com.fennono.games.spaceblocks.grid.Room targetRoom;
		
		/// <summary>
		/// The resource chosen in scan, or Resource._null when there is none.
		/// </summary>
		public global::com.fennono.games.spaceblocks.Resource targetResource;
		
		/// <summary>
		/// The room's count of targetResource when scan chose it; set to -1 by clearTarget.
		/// </summary>
		public int targetResourceCount;
		
		/// <summary>
		/// Time left before scan will search again.
		/// </summary>
		public double scanCooldown;
		
		/// <summary>
		/// The phase of the hover bob, advanced only while the pyramid is near its cell.
		/// </summary>
		public double zTime;
		
	}
	
	
	/// <summary>
	/// An enemy that keeps its shooter and plays a looping ping animation and sound while it has a
	/// target in range.
	/// </summary>
	public class EnemyScout : global::com.fennono.games.spaceblocks.actors.Enemy {
		
		
		public EnemyScout(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		public EnemyScout(double x, double y) : base(haxe.lang.EmptyObject.EMPTY) {
			unchecked {
				global::com.fennono.games.spaceblocks.actors.EnemyScout.__hx_ctor_com_fennono_games_spaceblocks_actors_EnemyScout(this, x, y);
			}
		}
		
		
		public static void __hx_ctor_com_fennono_games_spaceblocks_actors_EnemyScout(global::com.fennono.games.spaceblocks.actors.EnemyScout __temp_me50, double x, double y) {
			unchecked {
				// Speed 2 ± 0.2, altitude 60, damage 0, shootDuration 0.05, reloadDuration 1.5 and
				// range 1.5, with scanDelay left at its default of 1.
				global::com.fennono.games.spaceblocks.actors.Enemy.__hx_ctor_com_fennono_games_spaceblocks_actors_Enemy(__temp_me50, global::com.fennono.games.spaceblocks.actors.EnemyType.scout, x, y, 2, 0.2, new haxe.lang.Null<double>(60.0, true), new haxe.lang.Null<double>(0.0, true), new haxe.lang.Null<double>(0.05, true), new haxe.lang.Null<double>(1.5, true), new haxe.lang.Null<double>(1.5, true), default(haxe.lang.Null<double>));
				// Adds a random 0 to 16 to age, so scouts created together bob out of step with
				// each other, since z is driven by age.
				__temp_me50.age += ((double) (((double) (global::Math.rand.NextDouble()) ) * 16) );
				__temp_me50.frame = ((double) (0.0) );
			}
		}
		
		
		public static new object __hx_createEmpty() {
			unchecked {
				return new com.fennono.games.spaceblocks.actors.EnemyScout(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
			}
		}
		
		
		public static new object __hx_create(global::Array arr) {
			unchecked {
				return new com.fennono.games.spaceblocks.actors.EnemyScout(((double) (global::haxe.lang.Runtime.toDouble(arr[0])) ), ((double) (global::haxe.lang.Runtime.toDouble(arr[1])) ));
			}
		}
		
		
		public override void update(double delta) {
			unchecked {
				// The base update runs first, so the shooter's target state is current before the
				// animation checks it.
				base.update(delta);
				// z moves between 48 and 72 as age advances.
				this.z = ((double) (((double) (1) ) + ((double) (global::System.Math.Sin(((double) (((double) (this.age) ) * 2.5) ))) ) * 0.2)) * 60;
				// Relies on shooter not being null, which the Enemy constructor sets up for every
				// scout.
				if ((this.shooter.get_targetInRange() || (((double) (this.frame) ) > 0))) {
					// frame rises by 12 per unit of delta and wraps at 16. For example, 15.5 + 0.1
					// * 12 = 16.7, which wraps to 0.7.
					this.frame = ((double) (((double) (this.frame) ) + ((double) (delta) ) * 12) ) % 16;
				}
				else {
					this.frame = ((double) (0.0) );
				}
				
				// The sound is armed while frame is below 1 and played once when frame climbs past
				// 1, which gives one ping for each pass through the frames.
				if ((((double) (this.frame) ) < 1)) {
					this.queuedSound = true;
				}
				
				if ((((double) (this.frame) ) > 1)) {
					if (this.queuedSound) {
						global::com.fennono.games.spaceblocks.managers.SoundManager.playPositional(global::com.fennono.games.spaceblocks.Sfx.scout_ping, this);
						this.queuedSound = false;
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Returns the whole frame number for frames 0 to 9 and 0 from 10 up to 16, which holds the
		/// first frame at the end of each cycle.
		/// </summary>
		public virtual int get_pingFrame() {
			unchecked {
				return ( (((double) (this.frame) ) < 10) ? (((int) (this.frame) )) : (0) );
			}
		}
		
		
		/// <summary>
		/// Adds queuedSound and frame to Enemy's record; deserialize is not overridden in this
		/// class.
		/// </summary>
		public override object _serialize() {
			unchecked {
				global::com.fennono.games.spaceblocks.actors.EnemyScout self = this;
				object baseData = base._serialize();
				global::Array<int> this1 = new global::Array<int>(new int[]{421831196});
				global::Array<object> this2 = new global::Array<object>(new object[]{this.queuedSound});
				global::Array<int> _this = new global::Array<int>(new int[]{109279277});
				return self.serializeMerge(baseData, new haxe.lang.DynamicObject(this1, this2, _this, new global::Array<double>(new double[]{this.frame})));
			}
		}
		
		
		/// <summary>
		/// Typed setter for frame and pingFrame; other hashes go to Enemy.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 109279277:
					{
						this.frame = ((double) (value) );
						return value;
					}
					
					
					case 1710938203:
					{
						this.pingFrame = ((int) (value) );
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
		/// Sets this class's fields by hash and passes any other hash to Enemy.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 421831196:
					{
						this.queuedSound = ((bool) (value) );
						return value;
					}
					
					
					case 109279277:
					{
						this.frame = ((double) (haxe.lang.Runtime.toDouble(value)) );
						return value;
					}
					
					
					case 1710938203:
					{
						this.pingFrame = ((int) (haxe.lang.Runtime.toInt(value)) );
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
					case 421831196:
					{
						return ((object) (this.queuedSound) );
					}
					
					
					case 109279277:
					{
						return ((double) (( (this.frame) )) );
					}
					
					
					// With handleProperties, pingFrame is computed by get_pingFrame; without it,
					// the stored field is returned.
					case 1710938203:
					{
						if (( handleProperties )) {
							return ((object) (this.get_pingFrame()) );
						}
						else {
							return ((object) (this.pingFrame) );
						}
						
					}
					
					
					case 117802505:
					{
						return ((object) (new global::haxe.lang.Closure(this, haxe.lang.Runtime.toString("update"), 117802505)) );
					}
					
					
					case 660515890:
					{
						return ((object) (new global::haxe.lang.Closure(this, haxe.lang.Runtime.toString("get_pingFrame"), 660515890)) );
					}
					
					
					case 1351932321:
					{
						return ((object) (new global::haxe.lang.Closure(this, haxe.lang.Runtime.toString("_serialize"), 1351932321)) );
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
					case 109279277:
					{
						return ((double) (( (this.frame) )) );
					}
					
					
					case 1710938203:
					{
						if (( handleProperties )) {
							return ((double) (this.get_pingFrame()) );
						}
						else {
							return ((double) (( (this.pingFrame) )) );
						}
						
					}
					
					
					default:
					{
						return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// update and _serialize are dispatched by name; get_pingFrame is called directly and its
		/// result returned.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::Array dynargs) {
			unchecked {
				switch (hash) {
					case 117802505:
					case 1351932321:
					{
						return global::haxe.lang.Runtime.slowCallField(this, field, dynargs);
					}
					
					
					case 660515890:
					{
						return ((object) (((int) (this.get_pingFrame()) )) );
					}
					
					
					default:
					{
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
				}
				
			}
		}
		
		
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("queuedSound");
			baseArr.push("frame");
			baseArr.push("pingFrame");
			base.__hx_getFields(baseArr);
		}
		
		
		/// <summary>
		/// Animation position, from 0 up to but not including 16.
		/// </summary>
		public double frame;
		
		/// <summary>
		/// True while a ping is waiting to be played when frame passes 1.
		/// </summary>
		public bool queuedSound;
		
		/// <summary>
		/// The stored field read when properties are not handled; the live value comes from
		/// get_pingFrame.
		/// </summary>
		public int pingFrame;
		
	}
}
