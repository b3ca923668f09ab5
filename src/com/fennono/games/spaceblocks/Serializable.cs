/*
 * Gives objects a choice between two encodings. By default serialize returns the result of
 * _serialize, which is null here. When serializecomplex is set, the object instead registers
 * itself with Serializer and returns the int it gets back. deserialize is an empty virtual method,
 * serializeMerge copies one object's fields onto another, and the reflection overrides expose
 * serializerid, serializecomplex and the methods by hashed name.
 */
using System;

using psm;
using psm.events;

using haxe.lang;
namespace com.fennono.games.spaceblocks{
	public class Serializable : global::psm.Tweenable {
		public Serializable(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		public Serializable() : base(global::haxe.lang.EmptyObject.EMPTY) {
			global::com.fennono.games.spaceblocks.Serializable.__hx_ctor_com_fennono_games_spaceblocks_Serializable(this);
		}
		
		
		public static void __hx_ctor_com_fennono_games_spaceblocks_Serializable(global::com.fennono.games.spaceblocks.Serializable instance){
			global::psm.Tweenable.__hx_ctor_psm_Tweenable(instance);
			// New objects use the plain encoding; serializecomplex must be set to true to get the
			// registered form.
			instance.serializecomplex = false;
		}
		
		
		public static object __hx_createEmpty() {
			return new global::com.fennono.games.spaceblocks.Serializable(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public static object __hx_create(global::Array arr) {
			return new global::com.fennono.games.spaceblocks.Serializable();
		}
		
		
		public  bool serializecomplex;
		
		/// <summary>
		/// Readable and writable by hash through the reflection overrides, including the double
		/// path.
		/// </summary>
		public  int serializerid;
		
		
		/// <summary>
		/// Returns either the object from _serialize or the boxed int from _serializeComplex, so
		/// callers must handle both kinds of result.
		/// </summary>
		public virtual   object serialize() {
			if (this.serializecomplex) {
				return this._serializeComplex();
			}
			
			return this._serialize();
		}
		
		
		public virtual   void deserialize(object data) {
		}
		
		
		public virtual   object _serialize() {
			return default(object);
		}
		
		
		/// <summary>
		/// Returns whatever Serializer.register gives back for this object.
		/// </summary>
		public virtual   int _serializeComplex() {
			return global::com.fennono.games.spaceblocks.Serializer.register(this);
		}
		
		
		/// <summary>
		/// Copies every field listed by Reflect.fields(newData) onto data, reading each with
		/// getProperty. Keys already present in data are overwritten, and the same data object is
		/// returned. Example: merging {b:3} into {a:1, b:2} leaves data as {a:1, b:3}.
		/// </summary>
		public virtual   object serializeMerge(object data, object newData) {
			{
				global::Array<object> keys = global::Reflect.fields(newData);
				int index = 0;
				while (( index < keys.length )) {
					string key = global::haxe.lang.Runtime.toString(keys[index]);
					index++;
					global::Reflect.setField(data, key, global::Reflect.getProperty(newData, key));
				}
				
			}
			
			return data;
		}
		
		
		/// <summary>
		/// The double write path covers only serializerid.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			switch (hash) {
				case 999058157:
				{
					this.serializerid = ((int) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// serializerid goes through Runtime.toInt, while serializecomplex is cast straight to
		/// bool.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			switch (hash) {
				case 999058157:
				{
					this.serializerid = global::haxe.lang.Runtime.toInt(value);
					return value;
				}
				
				
				case 1347978320:
				{
					this.serializecomplex = ((bool) (value) );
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
				case 927033528:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString(@"serializeMerge"), ((int) (927033528) ));
				}
				
				
				case 908368527:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString(@"_serializeComplex"), ((int) (908368527) ));
				}
				
				
				case 1351932321:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString(@"_serialize"), ((int) (1351932321) ));
				}
				
				
				case 691375679:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString(@"deserialize"), ((int) (691375679) ));
				}
				
				
				case 1962040800:
				{
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString(@"serialize"), ((int) (1962040800) ));
				}
				
				
				case 999058157:
				{
					return this.serializerid;
				}
				
				
				case 1347978320:
				{
					return this.serializecomplex;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			switch (hash) {
				case 999058157:
				{
					return this.serializerid;
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// deserialize is the only void method here, so it breaks out and returns null; the other
		/// methods return their results directly.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::Array dynargs) {
			switch (hash) {
				case 927033528:
				{
					return this.serializeMerge(dynargs[0], dynargs[1]);
				}
				
				
				case 908368527:
				{
					return this._serializeComplex();
				}
				
				
				case 1351932321:
				{
					return this._serialize();
				}
				
				
				case 691375679:
				{
					this.deserialize(dynargs[0]);
					break;
				}
				
				
				case 1962040800:
				{
					return this.serialize();
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			return default(object);
		}
		
		
		/// <summary>
		/// Lists this class's two field names, then appends the base class's.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push(@"serializerid");
			baseArr.push(@"serializecomplex");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
	}
}
