/*
 * Drives enemy waves for the station. update is called repeatedly with the elapsed time. It first
 * turns spawning on once enough rooms are finished, then counts down a per-wave cooldown, warns
 * near its end and calls spawn, which places that wave's enemies through addEnemy.
 * checkWaveCompletion recounts the live non-scout enemies whenever the station's enemy count
 * changes, and handleWaveCompleted marks the wave done and fades the ambience. Wave number,
 * cooldown, warning flag and enabled flag live in an EnemyManagerState that reset creates or
 * restores and serialize returns, so reset must run before update.
 */
namespace com.fennono.games.spaceblocks.managers
{
	public class EnemyManager : psm.events.EventDispatcher
	{
		/// <summary>
		/// Field keys handed to tweenProperties so Actuate knows which numeric field of this object
		/// to animate.
		/// </summary>
		private const int AMBIENCE_VOLUME_HASH = 413269752;
		private const int COLOR_WARNING_INTENSITY_HASH = 548414522;

		public EnemyManager(BuildManager build) : base()
		{
			this._build = build;
		}


		/// <summary>
		/// Rebuilds all wave state, restoring saved state when data is non-null, and clears the
		/// runtime counters that are not part of the serialized state.
		/// </summary>
		public virtual void reset(object data)
		{
			this.state = new EnemyManagerState();
			if (data != null)
			{
				this.state.deserialize(data);
			}

			this.lastEnemyCount = 0;
			this._spawnSoundCooldown = 0.0;
			this._spawnSoundCount = 0;
			this.roomCountCooldown = 5.0;
			this.colorWarningIntensity = 0.0;
			this.ambienceVolume = 0.0;
			this.waveIsCompleted = true;
			this.numCountableEnemies = 0;

			// if resetting with existing enemies in station we would get a false positive state change
			// so we have to check once to make sure.
			if (this._build.station.enemies.length > 0)
			{
				this.checkWaveCompletion();
			}

			// A near-instant tween snaps ambience to full when countable enemies remain after the
			// recount, else to silence; numCountableEnemies stays 0 here when the station has no
			// enemies at all.
			motion.Actuate.tween(this, 0.01, tweenProperties(AMBIENCE_VOLUME_HASH, this.numCountableEnemies > 0 ? 1 : 0), null);
		}


		/// <summary>
		/// While inMenu, ambience is muted and nothing else advances, so every cooldown pauses.
		/// </summary>
		public virtual void update(double delta, bool inMenu)
		{
			SoundManager.setAmbienceLevel(inMenu ? 0d : this.ambienceVolume);
			if (inMenu)
			{
				return;
			}

			// Room counting runs at most once per 5 seconds outside menus and never in game mode
			// 2; once enabled, the else branch only keeps decrementing roomCountCooldown.
			if (Settings.GAME_MODE != 2 && !this.state.enabled && this.roomCountCooldown < 0)
			{
				// figure out if we've built enough rooms to warrant starting to spawn enemies
				int roomCount = 0;
				int index = 0;
				Array<object> rooms = this._build.station.rooms;
				while (index < rooms.length)
				{
					com.fennono.games.spaceblocks.grid.Room room = (com.fennono.games.spaceblocks.grid.Room)rooms[index];
					++index;
					if (room.constructionProgress >= 1)
					{
						++roomCount;
					}
				}

				// Only fully built rooms count, measured above the station's baseRoomCount; for
				// example, 4 base rooms and 10 finished rooms give 6 and enable spawning.
				if (roomCount - this._build.station.baseRoomCount >= 6)
				{
					this.state.enabled = true;
				}

				this.roomCountCooldown = 5;
			}
			else
			{
				this.roomCountCooldown -= delta;
			}

			// Check enemies only if their number changed.
			if (this._build.station.enemies.length != this.lastEnemyCount)
			{
				this.checkWaveCompletion();
				this.lastEnemyCount = this._build.station.enemies.length;
			}

			if (!this.state.enabled)
			{
				return;
			}

			// Pending spawn sounds play one at a time, 0.35 seconds apart, so a wave of five
			// enemies gives five staggered sounds instead of one burst.
			this._spawnSoundCooldown -= delta;
			if (this._spawnSoundCooldown < 0 && this._spawnSoundCount > 0)
			{
				SoundManager.play(Sfx.flyer_spawn, default(haxe.lang.Null<double>), default(haxe.lang.Null<double>));
				this._spawnSoundCooldown = 0.35;
				this._spawnSoundCount--;
			}

			// do not spawn more enemies while there are still enemies alive
			if (this.numCountableEnemies > 0)
			{
				return;
			}

			// now do cooldown for enemy spawning
			this.state.cooldown -= delta;
			// calculateCooldown never returns less than 21, so the threshold of 20 is crossed once
			// in every wave, and state.warned stops it from repeating.
			if (!this.state.warned && this.get_cooldown() < 20.0)
			{
				this.state.warned = true;
				SoundManager.play(Sfx.flyer_warning, default(haxe.lang.Null<double>), default(haxe.lang.Null<double>));
				// Pulses colorWarningIntensity up to 1 and back in half-second legs, repeated, as
				// a visible alarm.
				motion.Actuate.tween(this, 0.5, tweenProperties(COLOR_WARNING_INTENSITY_HASH, 1), null).ease(motion.easing.Quad.get_easeIn()).reflect(new haxe.lang.Null<bool>(true, true)).repeat(new haxe.lang.Null<int>(3, true));
			}

			// spawning check
			if (this.get_cooldown() < 0)
			{
				this.spawn(default(haxe.lang.Null<bool>));
			}
		}


		/// <summary>
		/// Advances the wave before spawning, so the new cooldown and the enemy count both use the
		/// new number; force lets addEnemy spawn even while spawning is disabled.
		/// </summary>
		public virtual void spawn(haxe.lang.Null<bool> force)
		{
			bool forceSmall = force.hasValue && force.value;

			// update wave
			this.state.wave++;
			this.state.cooldown = EnemyManager.calculateCooldown(this.get_wave());
			this.state.warned = false;
			this.waveIsCompleted = false;

			// spawning actual enemies
			int count = this.getWaveEnemyCount(this.get_wave());
			int spawned = 0;
			while (spawned < count)
			{
				spawned++;
				this.addEnemy(new haxe.lang.Null<bool>(forceSmall, true));
			}

			// Wave 0 is the scout wave and does not raise the ambience.
			if (this.get_wave() > 0)
			{
				motion.Actuate.tween(this, 1, tweenProperties(AMBIENCE_VOLUME_HASH, 1), true).ease(motion.easing.Quad.get_easeIn());
			}

			// addEnemy already synced lastEnemyCount, so update's change check will not fire for
			// these enemies; this explicit recount sets numCountableEnemies, which halts the
			// countdown while the wave lives.
			this.checkWaveCompletion();
			this.dispatchEvent(new com.fennono.games.spaceblocks.events.EnemyEvent(haxe.lang.Runtime.toString(com.fennono.games.spaceblocks.events.EnemyEvent.WAVE_START)));
		}


		/// <summary>
		/// Does nothing unless spawning is enabled or force is true.
		/// </summary>
		public virtual void addEnemy(haxe.lang.Null<bool> force)
		{
			bool forceSmall = force.hasValue && force.value;

			if (!this.state.enabled && !forceSmall)
			{
				return;
			}

			// Takes a random direction from a point in the square around zero; wave 0 instead uses
			// a near-fixed diagonal with slight jitter, so scouts arrive from one side.
			psm.geom.Point p = new psm.geom.Point(new haxe.lang.Null<double>(Math.rand.NextDouble() - 0.5, true), new haxe.lang.Null<double>(Math.rand.NextDouble() - 0.5, true));
			if (this.get_wave() == 0)
			{
				p.x = (-1) + (Math.rand.NextDouble() * 0.02);
				p.y = (-1) + (Math.rand.NextDouble() * 0.02);
			}

			// to start somewhat nearby.
			p.normalize(this._build.station.maxDistance * 0.5);
			if (this.get_wave() == 0)
			{
				this._build.station.addEnemy(new com.fennono.games.spaceblocks.actors.EnemyScout((double)p.x, (double)p.y));
			}
			else
			{
				this._build.station.addEnemy(new com.fennono.games.spaceblocks.actors.EnemyWorm((double)p.x, (double)p.y));
			}
			// Keeping lastEnemyCount in step stops update from treating this addition as a change.
			this.lastEnemyCount = this._build.station.enemies.length;
			this._spawnSoundCount++;
		}


		/// <summary>
		/// Recounts from scratch on each call and never counts scouts, so a station with only
		/// scouts counts as a completed wave and does not block the next spawn.
		/// </summary>
		public virtual void checkWaveCompletion()
		{
			bool hadCountableEnemiesBefore = this.numCountableEnemies > 0;
			this.numCountableEnemies = 0;
			int index = 0;
			Array<object> enemies = this._build.station.enemies;
			while (index < enemies.length)
			{
				com.fennono.games.spaceblocks.actors.Enemy e = (com.fennono.games.spaceblocks.actors.Enemy)enemies[index];
				++index;
				if (Type.enumEq<com.fennono.games.spaceblocks.actors.EnemyType>(e.type, com.fennono.games.spaceblocks.actors.EnemyType.scout))
				{
					continue;
				}

				++this.numCountableEnemies;
			}

			if (this.numCountableEnemies == 0)
			{
				this.handleWaveCompleted(hadCountableEnemiesBefore);
			}
		}


		public virtual void handleWaveCompleted(bool hadCountableEnemiesBefore)
		{
			this.waveIsCompleted = true;
			logTrace("completed wave: " + this.get_completedWave(), "handleWaveCompleted", 189);
			this.dispatchEvent(new com.fennono.games.spaceblocks.events.EnemyEvent(haxe.lang.Runtime.toString(com.fennono.games.spaceblocks.events.EnemyEvent.WAVE_COMPLETE)));

			// The sound and the ambience fade play only when countable enemies existed before this
			// recount, or when the completed wave is 0 and the station is empty; a recount that
			// only confirms zero stays silent.
			if (hadCountableEnemiesBefore || this.get_completedWave() == 0 && this._build.station.enemies.length == 0)
			{
				SoundManager.play(Sfx.flyer_wave_complete, default(haxe.lang.Null<double>), default(haxe.lang.Null<double>));
				motion.Actuate.tween(this, 2.0, tweenProperties(AMBIENCE_VOLUME_HASH, 0.0), null).ease(motion.easing.Quad.get_easeOut());
			}
		}


		/// <summary>
		/// Gives the fraction of the current cooldown that has elapsed; a remaining cooldown of 30
		/// out of 40 gives 0.25.
		/// </summary>
		public virtual double get_progress()
		{
			return 1.0 - this.get_cooldown() / EnemyManager.calculateCooldown(this.get_wave());
		}


		public virtual bool get_enabled()
		{
			return this.state.enabled;
		}


		public virtual int get_wave()
		{
			return this.state.wave;
		}


		public virtual int get_completedWave()
		{
			// While a wave is in progress, the last finished wave is one below the current wave
			// number.
			if (!this.waveIsCompleted)
			{
				return this.state.wave - 1;
			}

			return this.state.wave;
		}


		public virtual double get_cooldown()
		{
			return this.state.cooldown;
		}


		/// <summary>
		/// Wave 0 always spawns 2; later waves spawn 1 + floor(wave/2), so wave 5 gives 3, while
		/// game mode 1 uses 1 + wave, giving 6.
		/// </summary>
		public virtual int getWaveEnemyCount(int wave)
		{
			if (wave == 0)
			{
				return 2;
			}

			int count = 1 + (int)System.Math.Floor(wave / 2d);
			if (Settings.GAME_MODE == 1)
			{
				count = 1 + wave;
			}

			return count;
		}


		public virtual object serialize()
		{
			return this.state.serialize();
		}


		/// <summary>
		/// Builds the property object Actuate expects, holding one numeric field keyed by
		/// fieldHash.
		/// </summary>
		private static haxe.lang.DynamicObject tweenProperties(int fieldHash, double value)
		{
			return new haxe.lang.DynamicObject(new Array<int>(new int[0]), new Array<object>(new object[0]), new Array<int>(new int[] { fieldHash }), new Array<double>(new double[] { value }));
		}


		private static void logTrace(string message, string methodName, double lineNumber)
		{
			haxe.Log.trace.__hx_invoke2_o(0d, 0d, message, new haxe.lang.DynamicObject(
				new Array<int>(new int[] { 302979532, 1547539107, 1648581351 }),
				new Array<object>(new object[] { methodName, "com.fennono.games.spaceblocks.managers.EnemyManager", "EnemyManager.hx" }),
				new Array<int>(new int[] { 1981972957 }),
				new Array<double>(new double[] { lineNumber })));
		}


		public BuildManager _build;

		public EnemyManagerState state;

		/// <summary>
		/// Pending spawn sounds and the delay before the next one; addEnemy adds to the count and
		/// update plays them.
		/// </summary>
		public double _spawnSoundCooldown;

		public int _spawnSoundCount;

		/// <summary>
		/// True between handleWaveCompleted and the next spawn; get_completedWave reads it.
		/// </summary>
		public bool waveIsCompleted;

		/// <summary>
		/// Tween targets between 0 and 1; update passes ambience to SoundManager.
		/// </summary>
		public double colorWarningIntensity;

		public double roomCountCooldown;

		public double ambienceVolume;

		/// <summary>
		/// The station's enemy count at the last check, so recounting is skipped when nothing
		/// changed.
		/// </summary>
		public int lastEnemyCount;

		/// <summary>
		/// Live non-scout enemies; any value above zero blocks the spawn countdown.
		/// </summary>
		public int numCountableEnemies;

		/// <summary>
		/// Step -1 gives a fixed 150; otherwise the delay shrinks by 10 per wave down to a floor of
		/// 21, so wave 3 gets ENEMY_SPAWN_DELAY minus 30 unless that is below 21.
		/// </summary>
		public static double calculateCooldown(int step)
		{
			if (step == -1)
			{
				return 150.0;
			}

			double v = Settings.ENEMY_SPAWN_DELAY - step * 10;
			if (v < 21.0)
			{
				v = 21.0;
			}

			return v;
		}
	}
}
