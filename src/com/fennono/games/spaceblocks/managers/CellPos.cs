using System;
namespace com.fennono.games.spaceblocks.managers {
	/// <summary>
	/// A grid cell coordinate.
	/// </summary>
	public class CellPos : global::haxe.lang.HxObject {
		
		public CellPos(int x, int y) {
			this.x = x;
			this.y = y;
		}
		
		
		public int x;
		
		public int y;
		
	}
}
