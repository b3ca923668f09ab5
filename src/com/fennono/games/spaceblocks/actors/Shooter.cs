/*
 * Runs an attack cycle from one source position. scan picks the nearest living Actor from a list,
 * and update measures the distance to it each frame. update then switches between a reload
 * countdown and a shot countdown, and endShooting deals damage, shows an explosion and lets go of
 * a target that died. One field, shootCooldown, times both the shot and the reload after it, and
 * _shooting tells which of the two is running. update stores the source position that scan and
 * getDistanceSquared read, and the remaining members expose and save this state through haxe.lang
 * reflection and the Serializer and Deserializer.
 */
using System;
using haxe.lang;
using com.fennono.games.spaceblocks.managers;

namespace com.fennono.games.spaceblocks.actors {
	public class Shooter : Serializable {
		/// <summary>
		/// Current victim, or null when none has been chosen, after reset, or once endShooting
		/// finds it dead. scan sets it, and update, startShooting and endShooting read it.
		/// </summary>
		public Actor target;
		/// <summary>
		/// update lowers this by delta every frame, whether or not there is a target; scan refills
		/// it from scanDelay and get_readyToScan checks it for zero or below.
		/// </summary>
		public double scanCooldown;
		/// <summary>
		/// Holds the time left in the current shot while _shooting is true and the time left in the
		/// reload otherwise. update only lowers it while a target is set, so it pauses when there
		/// is none.
		/// </summary>
		public double shootCooldown;
		/// <summary>
		/// endShooting applies this to the target; a value of zero or less stops update from
		/// starting or finishing any shot.
		/// </summary>
		public double damage;
		public double shootDuration;
		public double reloadDuration;
		public double scanDelay;
		/// <summary>
		/// Written only by reflection under the name shooting and read by __hx_getField when
		/// properties are not handled; the firing logic uses _shooting and get_shooting instead.
		/// </summary>
		public bool shooting;
		/// <summary>
		/// True from startShooting until endShooting or reset; it decides whether an expired
		/// shootCooldown ends a shot or starts one.
		/// </summary>
		public bool _shooting;
		/// <summary>
		/// Last source position passed to update, read by scan and getDistanceSquared; it stays at
		/// zero until the first update.
		/// </summary>
		public double _sourceX;
		public double _sourceY;
		/// <summary>
		/// Squared distance to target as of the last update that had a target. scan does not
		/// refresh it, so get_targetInRange can see an old value until the next update.
		/// </summary>
		public double distanceSquared;
		/// <summary>
		/// Range is kept squared so range tests compare squared distances without a square root.
		/// </summary>
		public double rangeSquared;
		public Sfx _sfx;
		/// <summary>
		/// Leaves every field at its default, for __hx_createEmpty; deserialize fills the fields in
		/// afterwards.
		/// </summary>
		public Shooter(EmptyObject empty) : base(EmptyObject.EMPTY) {
		}
		public Shooter(double damage, double shootDuration, double reloadDuration, double scanDelay, double range, Sfx sfx) {
			Shooter.__hx_ctor_com_fennono_games_spaceblocks_actors_Shooter(this, damage, shootDuration, reloadDuration, scanDelay, range, sfx);
		}
		public static void __hx_ctor_com_fennono_games_spaceblocks_actors_Shooter(Shooter __temp_me59, double damage, double shootDuration, double reloadDuration, double scanDelay, double range, Sfx sfx) {
			__temp_me59.serializecomplex = true;
			__temp_me59.damage = damage;
			__temp_me59.shootDuration = shootDuration;
			__temp_me59.reloadDuration = reloadDuration;
			__temp_me59.scanDelay = scanDelay;
			__temp_me59._sfx = sfx;
			__temp_me59._sourceX = __temp_me59._sourceY = 0;
			// The first shot waits a full reload: with reloadDuration 2 and delta 0.5,
			// shootCooldown reaches 0 on the fourth update that has a target.
			__temp_me59.shootCooldown = reloadDuration;
			__temp_me59.scanCooldown = scanDelay;
			__temp_me59.rangeSquared = range * range;
			// Starts just outside range (range 10 gives rangeSquared 100 and distanceSquared 101),
			// so get_targetInRange and get_readyToShoot stay false until update measures a real
			// distance.
			__temp_me59.distanceSquared = __temp_me59.rangeSquared + 1;
		}
		public static object __hx_createEmpty() {
			return new Shooter(EmptyObject.EMPTY);
		}
		/// <summary>
		/// Arguments are read by position in constructor order: damage, shootDuration,
		/// reloadDuration, scanDelay, range, sfx.
		/// </summary>
		public static object __hx_create(global::Array arr) {
			return new Shooter(((double) (global::haxe.lang.Runtime.toDouble(arr[0])) ), ((double) (global::haxe.lang.Runtime.toDouble(arr[1])) ), ((double) (global::haxe.lang.Runtime.toDouble(arr[2])) ), ((double) (global::haxe.lang.Runtime.toDouble(arr[3])) ), ((double) (global::haxe.lang.Runtime.toDouble(arr[4])) ), ((global::com.fennono.games.spaceblocks.Sfx) (arr[5]) ));
		}
		/// <summary>
		/// Called once per frame with the source position and the elapsed time. canShoot gates only
		/// the start of a shot; a shot already under way finishes when its cooldown runs out,
		/// whatever canShoot or the distance are.
		/// </summary>
		public virtual void update(double sourceX, double sourceY, double delta, Null<bool> canShoot) {
			object e = canShoot.toDynamic();
			global::haxe.lang.Null<bool> c;
			c = ((global::haxe.lang.Null<bool> ) (default(global::haxe.lang.Null<bool>)) );
			c = c;
			// A null canShoot compares equal to the null Null<bool> held in c, so leaving the flag
			// out means firing is allowed; otherwise its value decides.
			bool canShoot1 = Runtime.eq(e, ((global::haxe.lang.Null<bool>) (c) ).toDynamic()) || canShoot.value;
			this._sourceX = sourceX;
			this._sourceY = sourceY;
			if (this.target != null) {
				global::com.fennono.games.spaceblocks.actors.Actor t;
				t = this.target;
				// The distance is refreshed only while a target exists; with no target,
				// distanceSquared keeps its last value.
				this.distanceSquared = ((this._sourceX - t.x) * (this._sourceX - t.x) + (this._sourceY - t.y) * (this._sourceY - t.y));
				this.shootCooldown -= delta;
				// Trace with shootDuration 1, reloadDuration 2 and delta 0.5: after four updates
				// the reload reaches 0 and, if the target is in range, startShooting sets the
				// cooldown to 1. Two updates later endShooting deals damage and sets it back to 2.
				if (this.shootCooldown <= 0 && this.damage > 0) {
					if (this._shooting) {
						this.endShooting();
					} else {
						// The comparison is strict, so a target exactly at range (distanceSquared
						// equal to rangeSquared) is not fired on.
						if (((this.distanceSquared < this.rangeSquared) && canShoot1)) {
							this.startShooting();
						}
					}
				}
			}

			// This runs even without a target, so a shooter that lost its target is ready to scan
			// again after scanDelay.
			this.scanCooldown -= delta;
		}

		/// <summary>
		/// Drops the target and any shot under way without dealing damage, and restarts the reload;
		/// scanCooldown and distanceSquared keep their values.
		/// </summary>
		public virtual void reset() {
			this._shooting = false;
			this.shootCooldown = this.reloadDuration;
			this.target = null;
		}

		/// <summary>
		/// Picks the closest living actor from targets, measured from the position stored by the
		/// last update, and restarts the scan countdown. It ignores range, so the chosen target may
		/// be out of reach until it comes closer. An empty list, or one with no living actor, sets
		/// target to null.
		/// </summary>
		public virtual void scan(global::Array targets) {
			// Only actors whose adjusted squared distance is below 1e+07 can be chosen.
			double closestSquared = 1e+07;
			double smallestDistanceSquared = 1e+07;
			global::com.fennono.games.spaceblocks.actors.Actor candidate = null;
			int _g = 0;
			// targets is an untyped Array, so length is read through the runtime; each element is
			// cast to Actor.
			int _g1 = ((int) (global::haxe.lang.Runtime.getField_f(((object) (targets) ), "length", 520590566, true)) );
			while (( _g < _g1 )) {
				int i = _g++;
				global::com.fennono.games.spaceblocks.actors.Actor target = ((global::com.fennono.games.spaceblocks.actors.Actor) (targets[i]) );
				closestSquared = ((this._sourceX - target.x) * (this._sourceX - target.x) + (this._sourceY - target.y) * (this._sourceY - target.y));
				if (!(target.get_isAlive())) {
					continue;
				}

				// Unarmed actors get a small bias: an armed actor at squared distance 10 loses to
				// an unarmed one at 13, because 13 - 4 = 9.
				if (!(target.armed)) {
					closestSquared -= 4;
				}

				// The strict less-than keeps the earliest actor when adjusted distances tie.
				if (( closestSquared < smallestDistanceSquared )) {
					smallestDistanceSquared = closestSquared;
					candidate = target;
				}

			}

			this.target = candidate;
			this.scanCooldown = this.scanDelay;
		}

		/// <summary>
		/// Starts the shot: shootCooldown now times the shot rather than the reload, and the sound
		/// plays at the target. Damage waits for endShooting.
		/// </summary>
		public virtual void startShooting() {
			this.shootCooldown = this.shootDuration;
			this._shooting = true;
			global::com.fennono.games.spaceblocks.managers.SoundManager.playPositional(this._sfx, this.target);
		}

		/// <summary>
		/// Finishes a shot: deals damage, restarts the reload and shows an explosion at the
		/// target's x, y and z. It reads target without a null check, so it relies on update
		/// calling it only while a target is set.
		/// </summary>
		public virtual void endShooting() {
			this.target.takeDamage(this.damage);
			this.shootCooldown = this.reloadDuration;
			this._shooting = false;
			global::com.fennono.games.spaceblocks.managers.ParticleManager.explode(global::com.fennono.games.spaceblocks.managers.ParticleType.explosion, this.target.x, this.target.y, new Null<double>(this.target.z, true));
			// A target that died from this hit is released so the next scan can pick another.
			if (!(this.target.get_isAlive())) {
				this.target = null;
			}

		}

		/// <summary>
		/// Both inputs come from the last update: distanceSquared for range and shootCooldown for
		/// timing.
		/// </summary>
		public virtual bool get_readyToShoot() {
			return (this.get_targetInRange() && ( this.shootCooldown <= 0 ));
		}

		/// <summary>
		/// Returns false during a shot, so a caller that checks it does not swap the target before
		/// endShooting damages it.
		/// </summary>
		public virtual bool get_readyToScan() {
			return ((!(this._shooting)) && ( this.scanCooldown <= 0 ));
		}

		/// <summary>
		/// True only during a shot whose target still exists and is alive; _shooting alone can stay
		/// true after the target dies of another cause.
		/// </summary>
		public virtual bool get_shooting() {
			return ((this._shooting && !(this.target == null)) && this.target.get_isAlive());
		}

		/// <summary>
		/// Fraction of the shot done: with shootDuration 1 and 0.25 left it returns 0.75. During a
		/// reload the countdown holds the reload time, so reloadDuration 2 with 2 left gives -1.
		/// </summary>
		public virtual double get_shotProgress() {
			return ( 1 - ( ( this.shootCooldown / this.shootDuration ) ) );
		}

		/// <summary>
		/// Measures from the last stored source position without changing distanceSquared or
		/// target.
		/// </summary>
		public double getDistanceSquared(global::com.fennono.games.spaceblocks.actors.Actor target) {
			return ((this._sourceX - target.x) * (this._sourceX - target.x) + (this._sourceY - target.y) * (this._sourceY - target.y));
		}

		public virtual bool get_targetInRange() {
			// A null target is never in range, whatever distanceSquared holds.
			return ((!(this.target == null)) && ( this.distanceSquared < this.rangeSquared ));
		}

		/// <summary>
		/// Packs the state into a DynamicObject. shooting is the one non-numeric entry, and the
		/// twelve numeric entries pair the hash array with the value array by position, so both
		/// arrays must be edited together; the hashes are listed in ascending order.
		/// </summary>
		public override object _serialize() {
			int target;
			// No target is saved as -1; otherwise the integer returned by target.serialize() is
			// kept in place of the actor itself.
			if (!(!(this.target == null))) {
				target = -1;
			} else {
				target = Runtime.toInt(this.target.serialize());
			}

			// The sound enum is saved as an integer, and deserialize restores it with
			// Deserializer.getEnum.
			int _sfx = Serializer.serializeEnum(((object) (this._sfx) ));
			global::Array<int> __hx_fields_1 = new global::Array<int>(new int[]{779468899});
			global::Array<object> __hx_values_1 = new global::Array<object>(new object[]{this._shooting});
			return new global::haxe.lang.DynamicObject(__hx_fields_1, __hx_values_1, new global::Array<int>(new int[]{5741701, 68657101, 116192081, 137118918, 205528690, 501518447, 843598408, 883884202, 961089309, 961089310, 1335542867, 1940712682}), new global::Array<double>(new double[]{_sfx, this.reloadDuration, target, this.scanDelay, this.distanceSquared, this.damage, this.scanCooldown, this.shootCooldown, this._sourceX, this._sourceY, this.shootDuration, this.rangeSquared}));
		}

		/// <summary>
		/// Restores what _serialize wrote, so its key names and hashes must stay in step with
		/// _serialize. The saved keys sourceX, sourceY, shooting and sfx are read back into
		/// _sourceX, _sourceY, _shooting and _sfx, and target is looked up from its saved integer
		/// through Deserializer.fetch.
		/// </summary>
		public override void deserialize(object data) {
			this.target = ((global::com.fennono.games.spaceblocks.actors.Actor) (Deserializer.fetch(((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(((object) (data) ), "target", 116192081, true))) ))) );
			this.scanCooldown = ((double) (global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(((object) (data) ), "scanCooldown", 843598408, true))) );
			this.shootCooldown = ((double) (global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(((object) (data) ), "shootCooldown", 883884202, true))) );
			this.damage = ((double) (global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(((object) (data) ), "damage", 501518447, true))) );
			this.shootDuration = ((double) (global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(((object) (data) ), "shootDuration", 1335542867, true))) );
			this.reloadDuration = ((double) (global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(((object) (data) ), "reloadDuration", 68657101, true))) );
			this.scanDelay = ((double) (global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(((object) (data) ), "scanDelay", 137118918, true))) );
			this._shooting = ((bool) (global::haxe.lang.Runtime.getField(((object) (data) ), "shooting", 779468899, true)) );
			this._sourceX = ((double) (global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(((object) (data) ), "sourceX", 961089309, true))) );
			this._sourceY = ((double) (global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(((object) (data) ), "sourceY", 961089310, true))) );
			this.distanceSquared = ((double) (global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(((object) (data) ), "distanceSquared", 205528690, true))) );
			this.rangeSquared = ((double) (global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(((object) (data) ), "rangeSquared", 1940712682, true))) );
			this._sfx = ((global::com.fennono.games.spaceblocks.Sfx) (Deserializer.getEnum(typeof(global::com.fennono.games.spaceblocks.Sfx), global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(((object) (data) ), "sfx", 5741701, true)))) );
		}

		/// <summary>
		/// Reflection setter for numeric fields by name hash. The outer switch groups the hashes
		/// that the inner switch handles, and any other hash goes to the base class.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			switch (hash) {
				case 68657101:case 137118918:case 205528690:case 501518447:case 843598408:case 883884202:case 1335542867:case 1940712682:
				{
					switch (hash) {
						case 68657101:
						{
							this.reloadDuration = ((double) (value) );
							return value;
						}

						case 137118918:
						{
							this.scanDelay = ((double) (value) );
							return value;
						}

						case 205528690:
						{
							this.distanceSquared = ((double) (value) );
							return value;
						}

						case 501518447:
						{
							this.damage = ((double) (value) );
							return value;
						}

						case 843598408:
						{
							this.scanCooldown = ((double) (value) );
							return value;
						}

						case 883884202:
						{
							this.shootCooldown = ((double) (value) );
							return value;
						}

						case 1335542867:
						{
							this.shootDuration = ((double) (value) );
							return value;
						}

						case 1940712682:
						{
							this.rangeSquared = ((double) (value) );
							return value;
						}

						default:
						{
							return base.__hx_setField_f(field, hash, value, handleProperties);
						}

					}

				}

				// These two hashes set _sourceX and _sourceY; they differ from the sourceX and
				// sourceY keys used when saving.
				case 1929472158:
				{
					this._sourceX = ((double) (value) );
					return value;
				}

				case 1929472159:
				{
					this._sourceY = ((double) (value) );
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
				case 68657101:case 116192081:case 137118918:case 205528690:case 501518447:case 779468899:case 843598408:case 883884202:case 1059250566:case 1335542867:case 1929472158:case 1929472159:case 1940712682:case 1980479426:
				{
					switch (hash) {
						case 68657101:
						{
							this.reloadDuration = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
							return value;
						}

						case 116192081:
						{
							this.target = ((global::com.fennono.games.spaceblocks.actors.Actor) (value) );
							return value;
						}

						case 137118918:
						{
							this.scanDelay = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
							return value;
						}

						case 205528690:
						{
							this.distanceSquared = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
							return value;
						}

						case 501518447:
						{
							this.damage = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
							return value;
						}

						// The hash for shooting writes the plain shooting field, not _shooting,
						// which has its own hash further down.
						case 779468899:
						{
							this.shooting = ((bool) (value) );
							return value;
						}

						case 843598408:
						{
							this.scanCooldown = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
							return value;
						}

						case 883884202:
						{
							this.shootCooldown = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
							return value;
						}

						case 1059250566:
						{
							this._sfx = ((global::com.fennono.games.spaceblocks.Sfx) (value) );
							return value;
						}

						case 1335542867:
						{
							this.shootDuration = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
							return value;
						}

						case 1929472158:
						{
							this._sourceX = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
							return value;
						}

						case 1929472159:
						{
							this._sourceY = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
							return value;
						}

						case 1940712682:
						{
							this.rangeSquared = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
							return value;
						}

						case 1980479426:
						{
							this._shooting = ((bool) (value) );
							return value;
						}

						default:
						{
							return base.__hx_setField(field, hash, value, handleProperties);
						}

					}

				}

				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}

			}

		}

		/// <summary>
		/// Reflection getter. Method names return a Closure bound to this instance, targetInRange,
		/// shotProgress, readyToScan and readyToShoot call their getters, and field names return
		/// the stored value.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 5797953:case 68657101:case 83322058:case 116192081:case 117802505:case 137118918:case 205528690:case 501518447:case 616440050:case 691375679:case 779468899:case 843598408:case 858858213:case 883884202:case 940256327:case 954471111:case 1031995216:case 1048262558:case 1057341052:case 1059250566:case 1280245117:case 1335542867:case 1351932321:case 1670345836:case 1675389275:case 1714705246:case 1724402127:case 1929472158:case 1929472159:case 1940712682:case 1980479426:
				{
					switch (hash) {
						case 691375679:
						{
							return new global::haxe.lang.Closure(this, "deserialize", 691375679);
						}

						case 1351932321:
						{
							return new global::haxe.lang.Closure(this, "_serialize", 1351932321);
						}

						case 1048262558:
						{
							return new global::haxe.lang.Closure(this, "get_targetInRange", 1048262558);
						}

						case 1057341052:
						{
							return new global::haxe.lang.Closure(this, "getDistanceSquared", 1057341052);
						}

						case 1031995216:
						{
							return new global::haxe.lang.Closure(this, "get_shotProgress", 1031995216);
						}

						case 1670345836:
						{
							return new global::haxe.lang.Closure(this, "get_shooting", 1670345836);
						}

						case 616440050:
						{
							return new global::haxe.lang.Closure(this, "get_readyToScan", 616440050);
						}

						case 83322058:
						{
							return new global::haxe.lang.Closure(this, "get_readyToShoot", 83322058);
						}

						case 1714705246:
						{
							return new global::haxe.lang.Closure(this, "endShooting", 1714705246);
						}

						case 858858213:
						{
							return new global::haxe.lang.Closure(this, "startShooting", 858858213);
						}

						case 1280245117:
						{
							return new global::haxe.lang.Closure(this, "scan", 1280245117);
						}

						case 1724402127:
						{
							return new global::haxe.lang.Closure(this, "reset", 1724402127);
						}

						case 117802505:
						{
							return new global::haxe.lang.Closure(this, "update", 117802505);
						}

						case 940256327:
						{
							return this.get_targetInRange();
						}

						case 954471111:
						{
							return this.get_shotProgress();
						}

						case 1675389275:
						{
							return this.get_readyToScan();
						}

						case 5797953:
						{
							return this.get_readyToShoot();
						}

						case 1059250566:
						{
							return this._sfx;
						}

						case 205528690:
						{
							return this.distanceSquared;
						}

						case 1929472159:
						{
							return this._sourceY;
						}

						case 1929472158:
						{
							return this._sourceX;
						}

						// With handleProperties the shooting name goes through get_shooting;
						// without it, the plain shooting field is returned.
						case 779468899:
						{
							if (handleProperties) {
								return this.get_shooting();
							}

							return this.shooting;
						}

						case 137118918:
						{
							return this.scanDelay;
						}

						case 68657101:
						{
							return this.reloadDuration;
						}

						case 1335542867:
						{
							return this.shootDuration;
						}

						case 501518447:
						{
							return this.damage;
						}

						case 883884202:
						{
							return this.shootCooldown;
						}

						case 843598408:
						{
							return this.scanCooldown;
						}

						case 116192081:
						{
							return this.target;
						}

						case 1940712682:
						{
							return this.rangeSquared;
						}

						case 1980479426:
						{
							return this._shooting;
						}

						default:
						{
							return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
						}

					}

				}

				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}

			}

		}

		/// <summary>
		/// Numeric-only version of __hx_getField; shotProgress is computed afresh on each read.
		/// </summary>
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			switch (hash) {
				case 68657101:case 137118918:case 205528690:case 501518447:case 843598408:case 883884202:case 954471111:case 1335542867:case 1929472158:case 1929472159:case 1940712682:
				{
					switch (hash) {
						case 954471111:
						{
							return this.get_shotProgress();
						}

						case 205528690:
						{
							return this.distanceSquared;
						}

						case 68657101:
						{
							return this.reloadDuration;
						}

						case 137118918:
						{
							return this.scanDelay;
						}

						case 1335542867:
						{
							return this.shootDuration;
						}

						case 501518447:
						{
							return this.damage;
						}

						case 883884202:
						{
							return this.shootCooldown;
						}

						case 843598408:
						{
							return this.scanCooldown;
						}

						case 1929472158:
						{
							return this._sourceX;
						}

						case 1929472159:
						{
							return this._sourceY;
						}

						case 1940712682:
						{
							return this.rangeSquared;
						}

						default:
						{
							return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
						}

					}

				}

				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}

			}

		}

		/// <summary>
		/// Calls a method by hash with its arguments in dynargs. Getters return their value, void
		/// methods break out and return null, and deserialize and _serialize go through
		/// Runtime.slowCallField.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::Array dynargs) {
			switch (hash) {
				case 691375679:case 1351932321:
				{
					return global::haxe.lang.Runtime.slowCallField(this, field, dynargs);
				}

				case 1048262558:
				{
					return this.get_targetInRange();
				}

				case 1057341052:
				{
					return this.getDistanceSquared(((global::com.fennono.games.spaceblocks.actors.Actor) (dynargs[0]) ));
				}

				case 1031995216:
				{
					return this.get_shotProgress();
				}

				case 1670345836:
				{
					return this.get_shooting();
				}

				case 616440050:
				{
					return this.get_readyToScan();
				}

				case 83322058:
				{
					return this.get_readyToShoot();
				}

				case 1714705246:
				{
					this.endShooting();
					break;
				}

				case 858858213:
				{
					this.startShooting();
					break;
				}

				case 1280245117:
				{
					this.scan(((global::Array) (dynargs[0]) ));
					break;
				}

				case 1724402127:
				{
					this.reset();
					break;
				}

				case 117802505:
				{
					// The fourth argument is wrapped with Null.ofDynamic, so a null argument
					// reaches update as a null canShoot and counts as allowed.
					this.update(((double) (global::haxe.lang.Runtime.toDouble(dynargs[0])) ), ((double) (global::haxe.lang.Runtime.toDouble(dynargs[1])) ), ((double) (global::haxe.lang.Runtime.toDouble(dynargs[2])) ), global::haxe.lang.Null<object>.ofDynamic<bool>(dynargs[3]));
					break;
				}

				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}

			}

			return null;
		}

		/// <summary>
		/// Adds this class's field and property names for reflection, then the base class's names.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("targetInRange");
			baseArr.push("shotProgress");
			baseArr.push("readyToScan");
			baseArr.push("readyToShoot");
			baseArr.push("_sfx");
			baseArr.push("rangeSquared");
			baseArr.push("distanceSquared");
			baseArr.push("_sourceY");
			baseArr.push("_sourceX");
			baseArr.push("_shooting");
			baseArr.push("shooting");
			baseArr.push("scanDelay");
			baseArr.push("reloadDuration");
			baseArr.push("shootDuration");
			baseArr.push("damage");
			baseArr.push("shootCooldown");
			baseArr.push("scanCooldown");
			baseArr.push("target");
			base.__hx_getFields(baseArr);
		}

	}
}
