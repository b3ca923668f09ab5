/*
 * Tutorial condition that holds while the station has no room of a given cell type. A room's type
 * is read from its entrance cell, or from its first ordered cell when it has no entrance, and
 * compared with the stored _celltype. The remaining members expose _celltype and test to the haxe
 * runtime's reflective access.
 */
namespace com.fennono.games.spaceblocks.tutorial.requirements {
	public class MissingRoom : Requirement {
		public MissingRoom(haxe.lang.EmptyObject empty): base(haxe.lang.EmptyObject.EMPTY) {
		}
		
		public MissingRoom(global::com.fennono.games.spaceblocks.grid.CellType celltype) {
			global::com.fennono.games.spaceblocks.tutorial.requirements.MissingRoom.__hx_ctor_com_fennono_games_spaceblocks_tutorial_requirements_MissingRoom(this, celltype);
		}
		
		
		public static void __hx_ctor_com_fennono_games_spaceblocks_tutorial_requirements_MissingRoom(global::com.fennono.games.spaceblocks.tutorial.requirements.MissingRoom __temp_me233, global::com.fennono.games.spaceblocks.grid.CellType celltype) {
			__temp_me233._celltype = celltype;
		}
		
		
		public static new object __hx_createEmpty() {
			return new global::com.fennono.games.spaceblocks.tutorial.requirements.MissingRoom(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public static new object __hx_create(global::Array arr) {
			// arr[0] is cast straight to CellType with no conversion step.
			return new global::com.fennono.games.spaceblocks.tutorial.requirements.MissingRoom(((global::com.fennono.games.spaceblocks.grid.CellType) (arr[0]) ));
		}
		
		
		public global::com.fennono.games.spaceblocks.grid.CellType _celltype;
		
		/// <summary>
		/// Scans build.station.rooms in order and returns false at the first room whose type
		/// matches. With no rooms, or none matching, it returns true. Unlike ResourceCountInRoom,
		/// rooms still under construction or with enemy entrances are not excluded here.
		/// </summary>
		public override bool test() {
			int _g = 0;
			global::Array<object> _g1 = this.build.station.rooms;
			while (_g < _g1.length) {
				global::com.fennono.games.spaceblocks.grid.Room room = ((global::com.fennono.games.spaceblocks.grid.Room) (_g1[_g]) );
				++_g;
				// The entrance cell takes precedence; cellsOrdered[0] is read only when entrance
				// is null.
				if ((((room.entrance != null) ? ( (global::com.fennono.games.spaceblocks.grid.Cell) (room.entrance) ).type : ( (global::com.fennono.games.spaceblocks.grid.Cell) (((global::com.fennono.games.spaceblocks.grid.Cell) (room.cellsOrdered[0]) )) ).type) == this._celltype)) {
					return false;
				}
				
			}
			
			return true;
		}
		
		
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			switch (hash) {
				case 2028635323:
				{
					this._celltype = ((global::com.fennono.games.spaceblocks.grid.CellType) (value) );
					return value;
				}
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// The test hash yields a closure bound to this instance, the _celltype hash yields the
		/// stored type, and anything else goes to Requirement.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 1291438162:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("test"), 1291438162);
				}
				
				case 2028635323:
				{
					return this._celltype;
				}
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
		
		
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("_celltype");
			base.__hx_getFields(baseArr);
		}
		
	}
}
