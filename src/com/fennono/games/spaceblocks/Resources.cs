namespace com.fennono.games.spaceblocks {
	/// <summary>
	/// The data the game reads, loaded from the assets folder next to the program: the atlas
	/// JSON, the settings files and the three level maps.
	/// </summary>
	public static class Resources {
		public static string rymdkapsel = global::com.fennono.games.spaceblocks.Resources.read("atlas.json");
		
		public static string values = global::com.fennono.games.spaceblocks.Resources.read("values.cfg");
		
		public static string sounds = global::com.fennono.games.spaceblocks.Resources.read("sounds.cfg");
		
		public static global::Array<int> map = global::com.fennono.games.spaceblocks.Resources.level("map");
		
		public static global::Array<int> map_plus = global::com.fennono.games.spaceblocks.Resources.level("map_plus");
		
		public static global::Array<int> map_zen = global::com.fennono.games.spaceblocks.Resources.level("map_zen");
		
		static string read(string name) {
			return global::System.IO.File.ReadAllText(global::System.IO.Path.Combine(global::System.AppContext.BaseDirectory, "assets", name));
		}
		
		
		/// <summary>
		/// A level file holds "width height" on its first line, then one line per row with one
		/// character per cell: a base-36 digit giving the cell code, or "." for 0. The result is
		/// [width, height, cells...] in row-major order, as LevelData reads it.
		/// </summary>
		static global::Array<int> level(string name) {
			string[] lines = global::com.fennono.games.spaceblocks.Resources.read("levels/" + name + ".txt").Replace("\r", "").Split('\n');
			string[] size = lines[0].Split(' ');
			int width = int.Parse(size[0]);
			int height = int.Parse(size[1]);
			int[] data = new int[2 + width * height];
			data[0] = width;
			data[1] = height;
			for (int y = 0; y < height && 1 + y < lines.Length; y++) {
				for (int x = 0; x < width && x < lines[1 + y].Length; x++) {
					data[2 + y * width + x] = global::System.Math.Max(0, "0123456789abcdefghijklmnopqrstuvwxyz".IndexOf(lines[1 + y][x]));
				}
			}
			return new global::Array<int>(data);
		}
		
		
	}
}
