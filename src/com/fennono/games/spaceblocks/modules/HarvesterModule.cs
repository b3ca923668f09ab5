/*
 * Harvester room that mines material from resource cells next to it. findSource walks the room's
 * cells in order and picks the first neighbouring material cell that still has resources;
 * canProgress blocks while none is found. Each completed cycle moves resource from that cell into
 * the room inventory and increments the station's extraction counter. It then removes the cell
 * from the station grid once the cell is empty and searches again. Material storage is capped at
 * 4, and the source is saved as the integer its serialize call returns.
 */
using System;
using com.fennono.games.spaceblocks.grid;
using haxe.lang;
using com.fennono.games.spaceblocks.managers;
namespace com.fennono.games.spaceblocks.modules
{
	public class HarvesterModule : global::com.fennono.games.spaceblocks.modules.ModuleBase
	{
		
		public HarvesterModule(com.fennono.games.spaceblocks.grid.Room room) : base(global::haxe.lang.EmptyObject.EMPTY) {
			global::com.fennono.games.spaceblocks.modules.HarvesterModule.__hx_ctor_com_fennono_games_spaceblocks_modules_HarvesterModule(this, room);
		}
		
		
		/// <summary>
		/// The search runs during construction, so the room's cells and the station grid must
		/// already be readable here.
		/// </summary>
		public static void __hx_ctor_com_fennono_games_spaceblocks_modules_HarvesterModule(com.fennono.games.spaceblocks.modules.HarvesterModule __temp_me179, com.fennono.games.spaceblocks.grid.Room room) {
			global::com.fennono.games.spaceblocks.modules.ModuleBase.__hx_ctor_com_fennono_games_spaceblocks_modules_ModuleBase(__temp_me179, room, Resource.material);
			__temp_me179._room.inventory.setMax(Resource.material, new global::haxe.lang.Null<int>(((int) (4) ), true));
			__temp_me179.findSource();
		}
		
		
		public static new object __hx_createEmpty() {
			return new global::com.fennono.games.spaceblocks.modules.HarvesterModule(global::haxe.lang.EmptyObject.EMPTY);
		}
		
		
		public static new object __hx_create(global::Array arr) {
			return new global::com.fennono.games.spaceblocks.modules.HarvesterModule(((global::com.fennono.games.spaceblocks.grid.Room) (arr[0]) ));
		}
		
		
		public HarvesterModule(global::haxe.lang.EmptyObject empty) : base(empty) {
		}
		
		
		/// <summary>
		/// Adds the source requirement to the base check for space for material.
		/// </summary>
		public override bool canProgress() {
			return ( ( this.source != null ) && base.canProgress() );
		}
		
		
		/// <summary>
		/// Does not call the base completion, so the base adds no material; the cell's getResource
		/// fills the inventory instead.
		/// </summary>
		public override void completeProgress() {
			this.source.getResource(this._room.inventory);
			this._room.station.materialsExtracted++;
			// An emptied cell is removed only if the grid still holds a cell at its position; set
			// is passed a null cell.
			if (( ! (this.source.get_hasResources()) )) {
				if (( this._room.station.get(this.source.x, this.source.y) != null )) {
					this._room.station.set(this.source.x, this.source.y, default(global::com.fennono.games.spaceblocks.grid.Cell), default(global::haxe.lang.Null<bool>));
				}
				
			}
			
			// Searching after each cycle moves on to another field once the current one is empty,
			// or leaves source null when none remain.
			this.findSource();
		}
		
		
		/// <summary>
		/// Example: for room cells A then B, every direction around A is tried before any direction
		/// around B, and the first match wins, so the room's cell order decides which field is
		/// mined.
		/// </summary>
		public virtual void findSource() {
			global::com.fennono.games.spaceblocks.grid.ResourceCell result = null;
			int cellIndex = 0;
			global::Array<object> cells = this._room.cellsOrdered;
			while (( cellIndex < cells.length )) {
				global::com.fennono.games.spaceblocks.grid.Cell cell = ((global::com.fennono.games.spaceblocks.grid.Cell) (cells[cellIndex]) );
				 ++ cellIndex;
				int directionIndex = 0;
				global::Array<object> directions = global::com.fennono.games.spaceblocks.managers.GridManager.directions;
				while (( directionIndex < directions.length )) {
					global::com.fennono.games.spaceblocks.managers.CellPos direction = ((global::com.fennono.games.spaceblocks.managers.CellPos) (directions[directionIndex]) );
					 ++ directionIndex;
					// Positions where the grid returns null are skipped.
					global::com.fennono.games.spaceblocks.grid.Cell c = this._room.station.get(( cell.x + direction.x ), ( cell.y + direction.y ));
					if (( c == null )) {
						continue;
					}
					
					if (( ! (( ((int) (c.type) ) == ((int) (global::com.fennono.games.spaceblocks.grid.CellType.resourceMaterial) ) )) )) {
						continue;
					}
					
					global::com.fennono.games.spaceblocks.grid.ResourceCell res = ((global::com.fennono.games.spaceblocks.grid.ResourceCell) (c) );
					if (( ! (res.get_hasResources()) )) {
						continue;
					}
					
					result = res;
					// This break leaves only the direction loop; the check below also ends the
					// cell loop.
					break;
				}
				
				if (( result != null )) {
					break;
				}
				
			}
			
			this.source = result;
		}
		
		
		/// <summary>
		/// The field being mined, or null when no neighbouring material cell has resources left.
		/// </summary>
		public global::com.fennono.games.spaceblocks.grid.ResourceCell source;
		
		
		/// <summary>
		/// Reports a depleted field both when there is no source and when its value is 0.
		/// </summary>
		public override string get_info() {
			if (( ( this.source == null ) || ( this.source.get_value() == 0 ) )) {
				return "particle field depleted ";
			}
			
			return global::System.String.Concat(global::haxe.lang.Runtime.toString(this.source.get_value()), " material remaining in field ");
		}
		
		
		/// <summary>
		/// Speed comes from a shared setting rather than a constant in this class.
		/// </summary>
		public override double get_progressSpeed() {
			return Settings.HARVESTER_SPEED;
		}
		
		
		/// <summary>
		/// The source is stored as its serialized integer, or -1 when there is none, under the key
		/// deserialize reads.
		/// </summary>
		public override object _serialize() {
			return this.serializeMerge(base._serialize(), new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{842117339}), new global::Array<double>(new double[]{((double) ((( ( this.source != null ) ? global::haxe.lang.Runtime.toInt(this.source.serialize()) : -1 ))) )})));
		}
		
		
		/// <summary>
		/// Looks the cell up again through the deserializer by that integer.
		/// </summary>
		public override void deserialize(object data) {
			base.deserialize(data);
			this.source = ((global::com.fennono.games.spaceblocks.grid.ResourceCell) (Deserializer.fetch(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(data, "source", 842117339, true)))) );
		}
		
		
		/// <summary>
		/// Setter for source only; other hashes go to the base.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			switch (hash) {
				case 842117339:
				{
					this.source = ((global::com.fennono.games.spaceblocks.grid.ResourceCell) (value) );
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
				case 691375679:
				{
					return new global::haxe.lang.Closure(this, "deserialize", 691375679);
				}
				
				
				case 1351932321:
				{
					return new global::haxe.lang.Closure(this, "_serialize", 1351932321);
				}
				
				
				case 1316628465:
				{
					return new global::haxe.lang.Closure(this, "get_progressSpeed", 1316628465);
				}
				
				
				case 1165358071:
				{
					return new global::haxe.lang.Closure(this, "get_info", 1165358071);
				}
				
				
				case 1535469044:
				{
					return new global::haxe.lang.Closure(this, "findSource", 1535469044);
				}
				
				
				case 1478071686:
				{
					return new global::haxe.lang.Closure(this, "completeProgress", 1478071686);
				}
				
				
				case 903002077:
				{
					return new global::haxe.lang.Closure(this, "canProgress", 903002077);
				}
				
				
				case 842117339:
				{
					return this.source;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// findSource is called directly and yields null; the other overrides go through the slow
		/// reflective call.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::Array dynargs) {
			switch (hash) {
				case 691375679:
				case 903002077:
				case 1165358071:
				case 1316628465:
				case 1351932321:
				case 1478071686:
				{
					return global::haxe.lang.Runtime.slowCallField(this, field, dynargs);
				}
				
				
				case 1535469044:
				{
					this.findSource();
					break;
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			return null;
		}
		
		
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("source");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
	}

}
