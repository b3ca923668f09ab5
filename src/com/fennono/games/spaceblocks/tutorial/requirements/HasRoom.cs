/*
 * Scans the station's rooms for one whose type equals a target cell type, counting only fully
 * built rooms when asked. A room's type is its entrance cell's type, or its first ordered cell's
 * type when it has no entrance. A room whose entrance is marked enemy never matches. Both
 * constructor parameters are required plain values, test reads the build manager stored by
 * Requirement.init, and the reflective accessors expose _celltype and _onlyCompleted by key.
 */
namespace com.fennono.games.spaceblocks.tutorial.requirements {
	using System;
	public class HasRoom : global::com.fennono.games.spaceblocks.tutorial.requirements.Requirement {
		
		public HasRoom(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		public HasRoom(global::com.fennono.games.spaceblocks.grid.CellType celltype, bool onlyCompleted) : base(global::haxe.lang.EmptyObject.EMPTY) {
			global::com.fennono.games.spaceblocks.tutorial.requirements.HasRoom.__hx_ctor_com_fennono_games_spaceblocks_tutorial_requirements_HasRoom(this, celltype, onlyCompleted);
		}
		
		
		public static void __hx_ctor_com_fennono_games_spaceblocks_tutorial_requirements_HasRoom(global::com.fennono.games.spaceblocks.tutorial.requirements.HasRoom __temp_me226, global::com.fennono.games.spaceblocks.grid.CellType celltype, bool onlyCompleted) {
			__temp_me226._celltype = celltype;
			__temp_me226._onlyCompleted = onlyCompleted;
		}
		
		
		public new static object __hx_createEmpty() {
			return new global::com.fennono.games.spaceblocks.tutorial.requirements.HasRoom(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		/// <summary>
		/// arr[1] is unboxed straight to bool, so that slot has to hold a real bool; null or
		/// another type throws.
		/// </summary>
		public new static object __hx_create(global::Array arr) {
			return new global::com.fennono.games.spaceblocks.tutorial.requirements.HasRoom(((global::com.fennono.games.spaceblocks.grid.CellType) (arr[0]) ), ((bool) (arr[1]) ));
		}
		
		
		public global::com.fennono.games.spaceblocks.grid.CellType _celltype;
		
		public bool _onlyCompleted;
		
		/// <summary>
		/// Returns true at the first matching room and false when no room matches, including when
		/// the room list is empty.
		/// </summary>
		public override bool test() {
			{
				int _g = 0;
				global::Array<object> _g1 = this.build.station.rooms;
				while (( _g < _g1.length )) {
					global::com.fennono.games.spaceblocks.grid.Room room = ((global::com.fennono.games.spaceblocks.grid.Room) (_g1[_g]) );
					++_g;
					// With _onlyCompleted set, a room at constructionProgress 0.5 is skipped,
					// while one at 1 or more is checked.
					if (this._onlyCompleted) {
						if ( ! (( (( (room.constructionProgress >= 1) )) )) ) {
							continue;
						}
					}
					// The enemy test applies only to rooms with an entrance; a room without one
					// matches on its first cell's type alone.
					if ( ( ( (room.entrance != null) ? room.entrance.type : ((global::com.fennono.games.spaceblocks.grid.Cell) (room.cellsOrdered[0]) ).type ) == this._celltype ) && ( (room.entrance == null) || ! (room.entrance.enemy) ) ) {
						return true;
					}
				}
			}
			
			return false;
		}
		
		
		/// <summary>
		/// This class has no numeric fields, so it overrides no numeric setter. _celltype is cast
		/// to CellType and _onlyCompleted is unboxed as bool.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1864163008:
					{
						this._onlyCompleted = ((bool) (value) );
						return value;
					}
					
					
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
		}
		
		
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1291438162:
					{
						return new global::haxe.lang.Closure(this, "test", 1291438162);
					}
					
					
					case 1864163008:
					{
						return this._onlyCompleted;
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
		}
		
		
		/// <summary>
		/// Own field names come before the base class's.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("_onlyCompleted");
			baseArr.push("_celltype");
			base.__hx_getFields(baseArr);
		}
		
		
	}
}
