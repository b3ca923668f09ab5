/*
 * Tutorial condition that passes once the build controller's current room exists and has the
 * wanted cell type. A room's type is taken from its entrance cell, or from its first ordered cell
 * when it has no entrance, the same rule MissingRoom uses. _celltype is set once by the
 * constructor helper and is also reachable through the runtime's hash-based field access.
 */
namespace com.fennono.games.spaceblocks.tutorial.requirements {
	public class StartBuildRoom : Requirement {
		public StartBuildRoom(haxe.lang.EmptyObject empty): base(haxe.lang.EmptyObject.EMPTY) {
		}
		
		public StartBuildRoom(global::com.fennono.games.spaceblocks.grid.CellType celltype) {
			global::com.fennono.games.spaceblocks.tutorial.requirements.StartBuildRoom.__hx_ctor_com_fennono_games_spaceblocks_tutorial_requirements_StartBuildRoom(this, celltype);
		}
		
		
		public static void __hx_ctor_com_fennono_games_spaceblocks_tutorial_requirements_StartBuildRoom(global::com.fennono.games.spaceblocks.tutorial.requirements.StartBuildRoom __temp_me243, global::com.fennono.games.spaceblocks.grid.CellType celltype) {
			__temp_me243._celltype = celltype;
		}
		
		
		public static new object __hx_createEmpty() {
			return new global::com.fennono.games.spaceblocks.tutorial.requirements.StartBuildRoom(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public static new object __hx_create(global::Array arr) {
			// arr[0] is cast straight to CellType.
			return new global::com.fennono.games.spaceblocks.tutorial.requirements.StartBuildRoom(((global::com.fennono.games.spaceblocks.grid.CellType) (arr[0]) ));
		}
		
		
		public global::com.fennono.games.spaceblocks.grid.CellType _celltype;
		
		/// <summary>
		/// Reads build.room rather than the station's room list, so only the room currently held by
		/// build is checked.
		/// </summary>
		public override bool test() {
			bool _hx_tmp;
			// A null build.room leads to false before any cell is read, so entrance and
			// cellsOrdered are never touched on a null room.
			bool _hx_tmp1 = (!((this.build.room == default(global::com.fennono.games.spaceblocks.grid.Room))));
			if (_hx_tmp1) {
				// The _null placeholder is overwritten on the next line.
				global::com.fennono.games.spaceblocks.grid.CellType cellType = global::com.fennono.games.spaceblocks.grid.CellType._null;
				cellType = ((((this.build.room.entrance != null) ? ( (global::com.fennono.games.spaceblocks.grid.Cell) (this.build.room.entrance) ).type : ( (global::com.fennono.games.spaceblocks.grid.Cell) (((global::com.fennono.games.spaceblocks.grid.Cell) (this.build.room.cellsOrdered[0]) )) ).type)));
				_hx_tmp = (cellType == this._celltype);
			}
			else {
				_hx_tmp = false;
			}
			// The result is the type match when a room exists and false otherwise.
			bool _hx_tmp2 = _hx_tmp1 ? _hx_tmp : false;
			return _hx_tmp2;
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
