/*
 * Represents a station room as a grid of cells that goes through three phases in `update`. First
 * it is under construction, with progress given by its stored resources against its price. Next
 * its cells spawn in one by one. Last the module chosen in `completeConstruction` is updated each
 * tick. The room type lives on the cells, and `get_type` reads it from the entrance, or from the
 * first cell if there is no entrance. `init` must run before `update`, since it sets the station,
 * the entrance and the price. References to other objects are saved as ids and fetched back on
 * load.
 */
using com.fennono.games.spaceblocks.managers;
using com.fennono.games.spaceblocks.modules;
using com.fennono.games.spaceblocks.renderers;

namespace com.fennono.games.spaceblocks.grid
{
	public class Room : Grid
	{
		public Cell entrance;

		public Cell doorstep;

		public CellType type;

		public Inventory inventory;

		public Station station;

		public ModuleBase module;

		/// <summary>
		/// Ranges from 0 to 1; at 1 or above the room counts as constructed.
		/// </summary>
		public double constructionProgress;

		/// <summary>
		/// Dynamic object read by its `material`, `energy` and `food` fields.
		/// </summary>
		public object price;

		public double age;

		public double constructionPriority;

		public bool allCellsSpawned;

		public int shape;

		/// <summary>
		/// Held between 0 and 0.3: `addActivity` caps it and `update` drains 0.05 per unit of
		/// delta, so a full level decays in 6.
		/// </summary>
		public double activity;

		public Room(CellType type, int shape) : base()
		{
			this.activity = 0;
			this.shape = shape;
			this.setType(type);
			this.age = 0;
			this.inventory = new Inventory(this);
			this.allCellsSpawned = false;
			this.activity = 0;
		}

		public virtual void init(Station station, Cell entrance, Cell doorstep)
		{
			this.station = station;
			this.entrance = entrance;
			this.doorstep = doorstep;
			entrance.isEntrance = true;
			this.constructionProgress = 0;
			this.constructionPriority = 0;
			this.price = Settings.getRoomPrice(this.get_type());
			// Monoliths are finished on placement and never collect a price.
			if (this.get_type() == CellType.monolith)
			{
				this.completeConstruction();
			}
			// Moves the entrance to the front of `cellsOrdered` if it is present, so it comes
			// first in later cell loops.
			if (this.cellsOrdered.remove(entrance))
			{
				this.cellsOrdered.unshift(entrance);
			}
		}

		public virtual void update(double delta)
		{
			this.age += delta;
			this.activity -= 0.05 * delta;
			if (this.activity < 0)
			{
				this.activity = 0;
			}
			if (this.constructionProgress < 1)
			{
				// Price fields are truncated to integers.
				int material = (int)haxe.lang.Runtime.getField_f(this.price, "material", 1889885351, true);
				int energy = (int)haxe.lang.Runtime.getField_f(this.price, "energy", 2067310792, true);
				int food = (int)haxe.lang.Runtime.getField_f(this.price, "food", 1136680606, true);
				int stored = this.inventory.resources[(int)Resource.material] + this.inventory.resources[(int)Resource.energy] + this.inventory.resources[(int)Resource.food];
				// Only material, energy and food count toward progress; rawfood does not. Example:
				// price 10/5/5 with 10 stored gives 0.5. A room without a price (the core) keeps its
				// own progress.
				this.constructionProgress = material + energy + food > 0 ? (double)stored / (double)(material + energy + food) : this.constructionProgress;
				if (this.constructionProgress >= 1)
				{
					this.completeConstruction();
				}
			}
			else if (!this.allCellsSpawned)
			{
				// Assumed done until some cell is found still below 1, so the flag only stays set
				// on the tick when every cell has finished.
				this.allCellsSpawned = true;
				for (int i = 0; i < this.cellsOrdered.length; i++)
				{
					Cell cell = (Cell)this.cellsOrdered[i];
					if (cell.spawnProgress >= 1)
					{
						continue;
					}
					// Cells start at -0.22 × index from `completeConstruction`, so cell i needs (1
					// + 0.22i) / 0.83. For example, cell 0 needs about 1.2 and cell 5 about 2.5.
					cell.spawnProgress += delta * 0.83;
					if (cell.spawnProgress >= 1)
					{
						cell.spawnProgress = 1;
					}
					if (cell.spawnProgress < 1)
					{
						this.allCellsSpawned = false;
					}
				}
				if (this.allCellsSpawned)
				{
					// Reached once, on the tick the last cell finishes, since `allCellsSpawned`
					// then blocks this branch.
					this.station.invalidate(true);
				}
			}
			else if (this.module != null)
			{
				this.module.update(delta);
			}
		}

		public virtual void handleInventoryChange(Resource type, int count)
		{
			if (this.module != null)
			{
				this.module.handleInventoryChange();
			}
			// Only additions to non-core rooms show particles, at the cell that `ItemRenderer`
			// gives for the new count; no cell means no effect.
			if (count > 0 && this.get_type() != CellType.core)
			{
				Cell cell = ItemRenderer.getResourceCell(this, this.inventory.resources[(int)type]);
				if (cell == null)
				{
					return;
				}
				switch (type)
				{
					case Resource.material:
						ParticleManager.risingRain(ParticleType.resourceSpawnMaterial, cell.x, cell.y);
						break;
					case Resource.energy:
						ParticleManager.risingRain(ParticleType.resourceSpawnEnergy, cell.x, cell.y);
						break;
					case Resource.rawfood:
						ParticleManager.risingRain(ParticleType.resourceSpawnRawfood, cell.x, cell.y);
						break;
					case Resource.food:
						ParticleManager.risingRain(ParticleType.resourceSpawnFood, cell.x, cell.y);
						break;
				}
			}
		}

		public virtual void completeConstruction()
		{
			this.constructionProgress = 1;
			// Resets the inventory that held the deposits counted toward the price.
			this.inventory.reset();
			for (int i = 0; i < this.cellsOrdered.length; i++)
			{
				Cell cell = (Cell)this.cellsOrdered[i];
				cell.constructed = true;
			}
			CellType type = this.get_type();
			// Types not listed here, such as the core, keep whatever module they had.
			switch (type)
			{
				case CellType.weapon:
					this.module = new WeaponModule(this);
					break;
				case CellType.barrack:
					this.module = new BarrackModule(this);
					break;
				case CellType.harvester:
					this.module = new HarvesterModule(this);
					break;
				case CellType.reactor:
					this.module = new ReactorModule(this);
					break;
				case CellType.garden:
					this.module = new GardenModule(this);
					break;
				case CellType.kitchen:
					this.module = new KitchenModule(this);
					break;
				case CellType.monolith:
					this.module = new MonolithModule(this);
					break;
			}
			// Skips the sound for rooms finished within their first second of age, such as
			// monoliths completed inside `init` at age 0.
			if (this.age > 1)
			{
				SoundManager.playAtGridPos(Sfx.room_build_complete, this.avgCenterX, this.avgCenterY);
			}
			this.station.handleConstructionComplete(this);
			for (int i = 0; i < this.cellsOrdered.length; i++)
			{
				Cell cell = (Cell)this.cellsOrdered[i];
				// Staggers the spawn animation: cell 0 starts at 0, cell 1 at -0.22 and cell 3 at
				// -0.66.
				cell.spawnProgress = -0.22 * i;
			}
		}

		public virtual void setType(CellType type)
		{
			// The type is written to each cell, not kept on the room; `get_type` reads it back
			// from the cells.
			for (int i = 0; i < this.cellsOrdered.length; i++)
			{
				Cell cell = (Cell)this.cellsOrdered[i];
				cell.type = type;
			}
		}

		public virtual void takeOwnership()
		{
		}

		public virtual void addActivity(double amount)
		{
			this.activity += amount;
			if (this.activity > 0.3)
			{
				this.activity = 0.3;
			}
		}

		public virtual Cell getTaskCell()
		{
			return this.entrance;
		}

		public CellType get_type()
		{
			// With no entrance, this reads the first cell and so needs at least one cell.
			return this.entrance != null ? this.entrance.type : ((Cell)this.cellsOrdered[0]).type;
		}

		public bool get_constructed()
		{
			return this.constructionProgress >= 1;
		}

		public override object _serialize()
		{
			object baseData = base._serialize();
			// Links to other objects are saved as their serialized ids; a missing doorstep or
			// module is saved as -1.
			object entranceId = this.entrance.serialize();
			int doorstepId = this.doorstep != null ? haxe.lang.Runtime.toInt(this.doorstep.serialize()) : -1;
			object inventoryId = this.inventory.serialize();
			object stationId = this.station.serialize();
			int moduleId = this.module != null ? haxe.lang.Runtime.toInt(this.module.serialize()) : -1;
			object merge = new haxe.lang.DynamicObject(
				// entrance, station, price, inventory, allCellsSpawned
				new Array<int>(new int[] { 883264118, 912606836, 1217089161, 1219917468, 1236938122 }),
				new Array<object>(new object[] { entranceId, stationId, this.price, inventoryId, this.allCellsSpawned }),
				// age, constructionProgress, doorstep, module, constructionPriority, shape
				new Array<int>(new int[] { 4846783, 443566814, 824846266, 1087583404, 1334038165, 2082267937 }),
				new Array<double>(new double[] { this.age, this.constructionProgress, doorstepId, moduleId, this.constructionPriority, this.shape }));
			return serializeMerge(baseData, merge);
		}

		public override void deserialize(object data)
		{
			base.deserialize(data);
			// Activity is not saved, so a loaded room starts idle.
			this.activity = 0;
			this.shape = haxe.lang.Runtime.toInt(haxe.lang.Runtime.getField(data, "shape", 2082267937, true));
			this.entrance = (Cell)Deserializer.fetch(haxe.lang.Runtime.toInt(haxe.lang.Runtime.getField(data, "entrance", 883264118, true)));
			this.doorstep = (Cell)Deserializer.fetch(haxe.lang.Runtime.toInt(haxe.lang.Runtime.getField(data, "doorstep", 824846266, true)));
			this.inventory = (Inventory)Deserializer.fetch(haxe.lang.Runtime.toInt(haxe.lang.Runtime.getField(data, "inventory", 1219917468, true)));
			this.station = (Station)Deserializer.fetch(haxe.lang.Runtime.toInt(haxe.lang.Runtime.getField(data, "station", 912606836, true)));
			this.module = (ModuleBase)Deserializer.fetch(haxe.lang.Runtime.toInt(haxe.lang.Runtime.getField(data, "module", 1087583404, true)));
			this.constructionProgress = haxe.lang.Runtime.toDouble(haxe.lang.Runtime.getField(data, "constructionProgress", 443566814, true));
			this.price = haxe.lang.Runtime.getField(data, "price", 1217089161, true);
			this.age = haxe.lang.Runtime.toDouble(haxe.lang.Runtime.getField(data, "age", 4846783, true));
			this.constructionPriority = haxe.lang.Runtime.toDouble(haxe.lang.Runtime.getField(data, "constructionPriority", 1334038165, true));
			this.allCellsSpawned = (bool)haxe.lang.Runtime.getField(data, "allCellsSpawned", 1236938122, true);
		}
	}
}
