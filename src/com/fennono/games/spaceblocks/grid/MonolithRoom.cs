/*
 * Makes a monolith room that holds one `Upgrade` and hands it to the station when unlocked. It has
 * a -1 shape, and `Room.init` completes it at once, building a `MonolithModule`. Discovery and
 * unlock each play their own sound; unlocking also logs the upgrade and shakes the screen for 250.
 * Task and random cells are drawn only from walkable cells. The upgrade is saved as an integer
 * enum index and rebuilt from it on load.
 */
using com.fennono.games.spaceblocks.managers;
using com.fennono.utils;

namespace com.fennono.games.spaceblocks.grid
{
	public class MonolithRoom : Room
	{
		public Upgrade upgrade;

		public MonolithRoom(Upgrade upgrade) : base(CellType.monolith, -1)
		{
			this.upgrade = upgrade;
		}

		/// <summary>
		/// Replaces the base method, which does nothing, so claiming a monolith only plays the
		/// discovery sound.
		/// </summary>
		public override void takeOwnership()
		{
			SoundManager.play(Sfx.monolith_discover, default(haxe.lang.Null<double>), default(haxe.lang.Null<double>));
		}

		public virtual void unlock()
		{
			object posInfos = new haxe.lang.DynamicObject(
				// methodName, className, fileName
				new Array<int>(new int[] { 302979532, 1547539107, 1648581351 }),
				new Array<object>(new object[] { "unlock", "com.fennono.games.spaceblocks.grid.MonolithRoom", "MonolithRoom.hx" }),
				// lineNumber
				new Array<int>(new int[] { 1981972957 }),
				new Array<double>(new double[] { 28d }));
			haxe.Log.trace.__hx_invoke2_o(0d, 0d, "got upgrade: " + Std.@string(this.upgrade), posInfos);
			// Passes itself along with the upgrade so the station knows which room granted it.
			this.station.unlockUpgrade(this.upgrade, this);
			SoundManager.play(Sfx.monolith_unlock, default(haxe.lang.Null<double>), default(haxe.lang.Null<double>));
			Shaker.shakeDuration(250d);
		}

		public override Cell getTaskCell()
		{
			// Workers go to any walkable cell of the monolith rather than to the entrance, as the
			// base room would send them.
			return this.getRandomCell();
		}

		public override Cell getRandomCell()
		{
			Cell cell = null;
			// Keeps drawing until the base returns a non-null walkable cell, so the room must
			// contain at least one walkable cell for this to return.
			while (cell == null || !cell.walkable)
			{
				cell = base.getRandomCell();
			}
			return cell;
		}

		public override object _serialize()
		{
			object baseData = base._serialize();
			// The enum is stored as an integer and restored through `Deserializer.getEnum`.
			int upgradeId = Serializer.serializeEnum(this.upgrade);
			object merge = new haxe.lang.DynamicObject(
				new Array<int>(new int[0]),
				new Array<object>(new object[0]),
				// upgrade
				new Array<int>(new int[] { 1664201884 }),
				new Array<double>(new double[] { upgradeId }));
			return serializeMerge(baseData, merge);
		}

		public override void deserialize(object data)
		{
			base.deserialize(data);
			this.upgrade = (Upgrade)Deserializer.getEnum(typeof(Upgrade), haxe.lang.Runtime.toInt(haxe.lang.Runtime.getField(data, "upgrade", 1664201884, true)));
		}
	}
}
