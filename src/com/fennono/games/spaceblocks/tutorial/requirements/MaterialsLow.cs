/*
 * Passes when the station has at least one finished harvester room and none of those harvesters
 * has a source holding more than threshold. test walks build.station.rooms, reached through the
 * manager stored by Requirement.init, with two flags. The first records whether any finished
 * harvester exists; the second records whether one has enough, and the loop stops as soon as it is
 * set. The flags are combined at the end. The reflective accessors expose threshold through both
 * the object path and the numeric path.
 */
namespace com.fennono.games.spaceblocks.tutorial.requirements {
	using System;
	public class MaterialsLow : global::com.fennono.games.spaceblocks.tutorial.requirements.Requirement {
		
		public MaterialsLow(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		public MaterialsLow(int threshold) : base(global::haxe.lang.EmptyObject.EMPTY) {
			global::com.fennono.games.spaceblocks.tutorial.requirements.MaterialsLow.__hx_ctor_com_fennono_games_spaceblocks_tutorial_requirements_MaterialsLow(this, threshold);
		}
		
		
		public static void __hx_ctor_com_fennono_games_spaceblocks_tutorial_requirements_MaterialsLow(global::com.fennono.games.spaceblocks.tutorial.requirements.MaterialsLow __temp_me230, int threshold) {
			__temp_me230.threshold = threshold;
		}
		
		
		public new static object __hx_createEmpty() {
			return new global::com.fennono.games.spaceblocks.tutorial.requirements.MaterialsLow(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public new static object __hx_create(global::Array arr) {
			return new global::com.fennono.games.spaceblocks.tutorial.requirements.MaterialsLow(((int) (global::haxe.lang.Runtime.toInt(arr[0])) ));
		}
		
		
		public int threshold;
		
		/// <summary>
		/// A station with no finished harvester gives false, so the requirement does not pass just
		/// because nothing is being collected.
		/// </summary>
		public override bool test() {
			bool hasHarvester = false;
			bool hasEnoughResources = false;
			{
				int _g = 0;
				global::Array<object> _g1 = this.build.station.rooms;
				while (( _g < _g1.length )) {
					global::com.fennono.games.spaceblocks.grid.Room room = ((global::com.fennono.games.spaceblocks.grid.Room) (_g1[_g]) );
					++_g;
					// Room type is worked out as in HasRoom, from the entrance or else the first
					// ordered cell. There is no enemy-entrance check here, and rooms below
					// constructionProgress 1 are ignored.
					if ( ( ( room.constructionProgress >= 1 ) && ( ( ( (room.entrance != null) ? room.entrance.type : ((global::com.fennono.games.spaceblocks.grid.Cell) (room.cellsOrdered[0]) ).type ) == global::com.fennono.games.spaceblocks.grid.CellType.harvester ) ) ) ) {
						hasHarvester = true;
						// The cast expects the module of a harvester room to be a HarvesterModule
						// or null. A null module or a null source counts as not having enough.
						global::com.fennono.games.spaceblocks.modules.HarvesterModule harvester = ((global::com.fennono.games.spaceblocks.modules.HarvesterModule) (((object) (room.module) )) );
						// The comparison is strict: with threshold 5, a source value of 5 still
						// counts as low, while 6 counts as enough and ends the loop.
						if ( ( ( harvester != null ) && ( harvester.source != null ) ) && ( harvester.source.get_value() > this.threshold ) ) {
							hasEnoughResources = true;
							break;
						}
					}
				}
			}
			
			// With two finished harvesters holding 3 and 4 against threshold 5, hasHarvester is
			// true, hasEnoughResources stays false, and the result is true.
			return ( hasHarvester && ! (hasEnoughResources) );
		}
		
		
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 883147691:
					{
						// A numeric write truncates toward zero, so 4.7 stores 4.
						this.threshold = ((int) (value) );
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField_f(field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 883147691:
					{
						// Object writes go through Runtime.toInt before being stored.
						this.threshold = ((int) (global::haxe.lang.Runtime.toInt(value)) );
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
					
					
					case 883147691:
					{
						return this.threshold;
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 883147691:
					{
						return ((double) (this.threshold) );
					}
					
					
					default:
					{
						return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Own field names come before the base class's.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("threshold");
			base.__hx_getFields(baseArr);
		}
		
		
	}
}
