/*
 * Base for room modules that turn elapsed time into production cycles. Each update asks
 * canProgress, adds progressSpeed times delta to _progress, and runs completeProgress once for
 * every whole unit above 1. By default a completion adds the produced resource to the room
 * inventory. A produced value of Resource._null means nothing is added and no space is needed.
 * Subclasses change the rules by overriding canProgress, completeProgress, get_progressSpeed and
 * get_info. The room, progress, produced resource and minionCount are serialized, restored and
 * reachable by name through hash-keyed dynamic accessors.
 */
using System;
using com.fennono.games.spaceblocks.grid;
using haxe.lang;
namespace com.fennono.games.spaceblocks.modules
{
	public class ModuleBase : Serializable
	{
		
		public ModuleBase(com.fennono.games.spaceblocks.grid.Room room, Resource produces) {
			global::com.fennono.games.spaceblocks.modules.ModuleBase.__hx_ctor_com_fennono_games_spaceblocks_modules_ModuleBase(this, room, produces);
		}
		
		
		/// <summary>
		/// Flags the object for complex serialization and stores the room and produced resource;
		/// progress starts at 0.
		/// </summary>
		public static void __hx_ctor_com_fennono_games_spaceblocks_modules_ModuleBase(com.fennono.games.spaceblocks.modules.ModuleBase __temp_me175, com.fennono.games.spaceblocks.grid.Room room, Resource produces) {
			__temp_me175.serializecomplex = true;
			__temp_me175._room = room;
			__temp_me175._progress = ((double) (0) );
			__temp_me175._produces = produces;
		}
		
		
		public static new object __hx_createEmpty() {
			return new global::com.fennono.games.spaceblocks.modules.ModuleBase(global::haxe.lang.EmptyObject.EMPTY);
		}
		
		
		public static new object __hx_create(global::Array arr) {
			return new global::com.fennono.games.spaceblocks.modules.ModuleBase(((global::com.fennono.games.spaceblocks.grid.Room) (arr[0]) ), ((Resource) (arr[1]) ));
		}
		
		
		/// <summary>
		/// Skips all field setup; __hx_createEmpty uses it before deserialize restores the fields.
		/// </summary>
		public ModuleBase(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		/// <summary>
		/// Example: speed 0.25, delta 10 and progress 0.5 give 3.0. Two cycles complete and 1.0
		/// remains, because the loop needs strictly more than 1.
		/// </summary>
		public virtual void update(double delta) {
			if (( ! (this.canProgress()) )) {
				return;
			}
			
			this._progress += ( ( this.get_progressSpeed() * delta ) );
			// Guards against a negative speed or delta pulling progress below 0.
			if (( this._progress < 0 )) {
				this._progress = ((double) (0) );
			}
			
			// canProgress is not checked again inside the loop, so all pending cycles complete
			// even if the first one fills the inventory.
			while (( this._progress > 1 )) {
				this._progress -= 1;
				this.completeProgress();
			}
			
		}
		
		
		/// <summary>
		/// A module with a produced resource needs space for it; a module producing _null is never
		/// blocked here.
		/// </summary>
		public virtual bool canProgress() {
			if (( ( ( (int) (this._produces) != (int) (Resource._null) ) && ! (this._room.inventory.hasRoom(this._produces)) ) )) {
				return false;
			}
			
			return true;
		}
		
		
		public virtual void completeProgress() {
			// No amount is passed, leaving the quantity to the inventory's default.
			if (( this._produces != ((Resource) (Resource._null) ) )) {
				this._room.inventory.add(this._produces, default(global::haxe.lang.Null<int>));
			}
			
		}
		
		
		/// <summary>
		/// Adds progress without running completions; those happen on the next update once progress
		/// exceeds 1. Nothing is added while canProgress is false.
		/// </summary>
		public virtual void addProgress(double value) {
			if (( ! (this.canProgress()) )) {
				return;
			}
			
			this._progress += value;
		}
		
		
		/// <summary>
		/// Empty hook that subclasses override to react to inventory changes.
		/// </summary>
		public virtual void handleInventoryChange() {
		}
		
		
		public virtual double get_progress() {
			return this._progress;
		}
		
		
		public virtual string get_info() {
			return "";
		}
		
		
		/// <summary>
		/// Active means the module can progress right now.
		/// </summary>
		public virtual bool get_active() {
			return this.canProgress();
		}
		
		
		/// <summary>
		/// Zero by default, so a module without its own speed never advances through update.
		/// </summary>
		public virtual double get_progressSpeed() {
			return ((double) (0) );
		}
		
		
		/// <summary>
		/// After an update that ran, the value lies between 0 and 1 inclusive; addProgress can push
		/// it higher until the next update.
		/// </summary>
		public double _progress;
		
		/// <summary>
		/// Room whose inventory and station the module reads and writes.
		/// </summary>
		public global::com.fennono.games.spaceblocks.grid.Room _room;
		
		/// <summary>
		/// Resource._null means the module adds nothing on completion.
		/// </summary>
		public Resource _produces;
		
		/// <summary>
		/// Stored here so it is serialized; subclasses such as CountedMinionModule update it.
		/// </summary>
		public int minionCount;
		
		
		/// <summary>
		/// Stores the room as its serialized value and the enum as an integer. Progress,
		/// minionCount and produces go in as doubles under the keys deserialize reads.
		/// </summary>
		public override object _serialize() {
			object room = this._room.serialize();
			int produces = Serializer.serializeEnum(((object) (this._produces) ));
			global::Array<int> objectHashes = new global::Array<int>(new int[]{1269755419});
			
			global::Array<object> objectValues = new global::Array<object>(new object[]{room});
			
			return new global::haxe.lang.DynamicObject(objectHashes, objectValues, new global::Array<int>(new int[]{103479213, 927704441, 1307659603}), new global::Array<double>(new double[]{((double) (this._progress) ), ((double) (this.minionCount) ), ((double) (produces) )}));
		}
		
		
		/// <summary>
		/// Reads each field back by name and key; the room and the enum are resolved through the
		/// deserializer.
		/// </summary>
		public override void deserialize(object data) {
			this._progress = ((double) (global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.getField(data, "progress", 103479213, true))) );
			this._room = ((global::com.fennono.games.spaceblocks.grid.Room) (Deserializer.fetch(global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(data, "room", 1269755419, true)))) );
			this._produces = ((Resource) (Deserializer.getEnum(typeof(Resource), global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(data, "produces", 1307659603, true)))) );
			this.minionCount = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(data, "minionCount", 927704441, true));
		}
		
		
		/// <summary>
		/// Numeric setter for minionCount, truncated to int, and _progress; other hashes go to the
		/// base.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			switch (hash) {
				case 927704441:
				{
					this.minionCount = ((int) (value) );
					return value;
				}
				
				
				case 1304489740:
				{
					this._progress = ((double) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			switch (hash) {
				case 927704441:
				{
					this.minionCount = global::haxe.lang.Runtime.toInt(value);
					return value;
				}
				
				
				case 361186482:
				{
					this._produces = ((Resource) (value) );
					return value;
				}
				
				
				case 2126514682:
				{
					this._room = ((global::com.fennono.games.spaceblocks.grid.Room) (value) );
					return value;
				}
				
				
				case 1304489740:
				{
					this._progress = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Returns bound closures for methods and current values for fields. For the property names
		/// listed by __hx_getFields, it returns the getter's result.
		/// </summary>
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
				
				
				case 114143631:
				{
					return new global::haxe.lang.Closure(this, "get_active", 114143631);
				}
				
				
				case 1165358071:
				{
					return new global::haxe.lang.Closure(this, "get_info", 1165358071);
				}
				
				
				case 994356150:
				{
					return new global::haxe.lang.Closure(this, "get_progress", 994356150);
				}
				
				
				case 1726167652:
				{
					return new global::haxe.lang.Closure(this, "handleInventoryChange", 1726167652);
				}
				
				
				case 931606254:
				{
					return new global::haxe.lang.Closure(this, "addProgress", 931606254);
				}
				
				
				case 1478071686:
				{
					return new global::haxe.lang.Closure(this, "completeProgress", 1478071686);
				}
				
				
				case 903002077:
				{
					return new global::haxe.lang.Closure(this, "canProgress", 903002077);
				}
				
				
				case 117802505:
				{
					return new global::haxe.lang.Closure(this, "update", 117802505);
				}
				
				
				case 927704441:
				{
					return this.minionCount;
				}
				
				
				case 1208622234:
				{
					return this.get_progressSpeed();
				}
				
				
				case 361186482:
				{
					return this._produces;
				}
				
				
				case 1169897582:
				{
					return this.get_info();
				}
				
				
				case 373703110:
				{
					return this.get_active();
				}
				
				
				case 103479213:
				{
					return this.get_progress();
				}
				
				
				case 2126514682:
				{
					return this._room;
				}
				
				
				case 1304489740:
				{
					return this._progress;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			switch (hash) {
				case 927704441:
				{
					return ((double) (this.minionCount) );
				}
				
				
				case 1208622234:
				{
					return this.get_progressSpeed();
				}
				
				
				case 103479213:
				{
					return this.get_progress();
				}
				
				
				case 1304489740:
				{
					return this._progress;
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Methods without arguments are called directly. update and addProgress convert their
		/// first argument to double, void methods yield null, and deserialize and _serialize go
		/// through the slow reflective call.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::Array dynargs) {
			switch (hash) {
				case 691375679:
				case 1351932321:
				{
					return global::haxe.lang.Runtime.slowCallField(this, field, dynargs);
				}
				
				
				case 1316628465:
				{
					return this.get_progressSpeed();
				}
				
				
				case 114143631:
				{
					return this.get_active();
				}
				
				
				case 1165358071:
				{
					return this.get_info();
				}
				
				
				case 994356150:
				{
					return this.get_progress();
				}
				
				
				case 1726167652:
				{
					this.handleInventoryChange();
					break;
				}
				
				
				case 931606254:
				{
					this.addProgress(global::haxe.lang.Runtime.toDouble(dynargs[0]));
					break;
				}
				
				
				case 1478071686:
				{
					this.completeProgress();
					break;
				}
				
				
				case 903002077:
				{
					return this.canProgress();
				}
				
				
				case 117802505:
				{
					this.update(global::haxe.lang.Runtime.toDouble(dynargs[0]));
					break;
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			return null;
		}
		
		
		/// <summary>
		/// Lists the fields and the property names progressSpeed, info, active and progress, then
		/// the base's names.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("minionCount");
			baseArr.push("progressSpeed");
			baseArr.push("_produces");
			baseArr.push("info");
			baseArr.push("active");
			baseArr.push("progress");
			baseArr.push("_room");
			baseArr.push("_progress");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
	}

}
