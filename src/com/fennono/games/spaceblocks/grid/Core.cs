/*
 * Makes the station's core room, which has no resource price, complete on a timer instead.
 * `postCreate` sets a two-unit countdown and schedules two minions, then 10 material, 15 energy
 * and 8 food, to spawn after it. `update` runs the countdown once the base `Room.update` has run,
 * and completes construction when it drops below zero. The serialize pair saves and restores the
 * countdown alongside the base room data.
 */
namespace com.fennono.games.spaceblocks.grid
{
	public class Core : Room
	{
		public static double RESOURCE_DELAY = 0.05;

		public static double MINION_DELAY = 0.6;

		public double constructionDelay;

		public Core() : base(CellType.core, -1)
		{
		}

		public virtual void postCreate()
		{
			// Trace: `delay` starts at 3.4, the minions come at 4.0 and 4.6, then the gap raises
			// it to 5.2. Resources then step by 0.05: material 5.25–5.7, energy 5.75–6.45, food
			// 6.5–6.85.
			this.constructionDelay = 2;
			double delay = this.constructionDelay + 1.4;
			for (int i = 0; i < 2; i++)
			{
				this.station.spawner.spawnMinionWithOffset(this.doorstep, delay += 0.6, i == 0 ? 0.15 : -0.15, 0d);
			}
			delay += 0.6;
			for (int i = 0; i < 10; i++)
			{
				this.station.spawner.spawnResource(this, Resource.material, delay += 0.05);
			}
			for (int i = 0; i < 15; i++)
			{
				this.station.spawner.spawnResource(this, Resource.energy, delay += 0.05);
			}
			for (int i = 0; i < 8; i++)
			{
				this.station.spawner.spawnResource(this, Resource.food, delay += 0.05);
			}
		}

		public override void update(double delta)
		{
			base.update(delta);
			if (this.constructionProgress < 1)
			{
				// Counts down only while unbuilt, because the base update leaves the progress
				// unchanged for a room without a price.
				this.constructionDelay -= delta;
			}
			if (this.constructionProgress < 1 && this.constructionDelay < 0)
			{
				this.constructionProgress = 1;
				this.completeConstruction();
			}
		}

		public override object _serialize()
		{
			object baseData = base._serialize();
			// The first pair of arrays holds object fields and the second numeric ones, so only
			// the delay goes in.
			object merge = new haxe.lang.DynamicObject(
				new Array<int>(new int[0]),
				new Array<object>(new object[0]),
				// constructionDelay
				new Array<int>(new int[] { 394988466 }),
				new Array<double>(new double[] { this.constructionDelay }));
			return serializeMerge(baseData, merge);
		}

		public override void deserialize(object data)
		{
			base.deserialize(data);
			this.constructionDelay = haxe.lang.Runtime.toDouble(haxe.lang.Runtime.getField(data, "constructionDelay", 394988466, true));
		}

		public virtual void setDoorstep(Cell cell)
		{
			this.doorstep = cell;
		}
	}
}
