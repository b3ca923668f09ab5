/*
 * Loads per-sound volume numbers from assets/sounds.cfg through the SettingsLoader base class and
 * stores whatever setValue receives as a number in a map. reload rebuilds that map, and getValue
 * reads from it, falling back to 1 for names it does not hold.
 */
using System;
using haxe.lang;
namespace com.fennono.utils{
	public class SoundSettingsLoader : global::com.fennono.utils.SettingsLoader {
		
		public SoundSettingsLoader(haxe.lang.EmptyObject empty)
			:base(haxe.lang.EmptyObject.EMPTY){
		}
		
		
		public SoundSettingsLoader()
			:base(haxe.lang.EmptyObject.EMPTY) {
			// The base constructor receives the empty marker, and the SettingsLoader setup is then
			// run by the Haxe constructor chain below with this class's file path.
			global::com.fennono.utils.SoundSettingsLoader.__hx_ctor_com_fennono_utils_SoundSettingsLoader(this);
		}
		
		
		public static void __hx_ctor_com_fennono_utils_SoundSettingsLoader(global::com.fennono.utils.SoundSettingsLoader __temp_me258){
			global::com.fennono.utils.SettingsLoader.__hx_ctor_com_fennono_utils_SettingsLoader(__temp_me258, "assets/sounds.cfg");
		}
		
		
		public static new object __hx_createEmpty() {
			return new global::com.fennono.utils.SoundSettingsLoader(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public static new object __hx_create(global::Array arr) {
			return new global::com.fennono.utils.SoundSettingsLoader();
		}
		
		
		/// <summary>
		/// Created only by reload, so setValue has no map to write to before the first reload.
		/// </summary>
		public global::haxe.ds.StringMap<double> volumes;
		
		public override void reload(){
			unchecked {
				// A fresh map is made before the base reload runs, so values set before this
				// reload are discarded.
				this.volumes = new global::haxe.ds.StringMap<double>();
				base.reload();
			}
		}
		
		
		public override void setValue(string name, object value){
			unchecked {
				// Each value is turned into a string and parsed as a float; text that is not a
				// number yields NaN, and a repeated name overwrites the earlier volume.
				this.volumes.@set(name, global::Std.parseFloat(global::haxe.lang.Runtime.toString(value)));
			}
		}
		
		
		public virtual double getValue(string key){
			unchecked {
				if (this.volumes.exists(key)) {
					return this.volumes.@get(key).value;
				}
				// A name with no entry gets volume 1.
				return 1;
			}
		}
		
		
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 158430553:
					{
						this.volumes = ((global::haxe.ds.StringMap<double>) (global::haxe.ds.StringMap<object>.__hx_cast<double>(((global::haxe.ds.StringMap) (value) ))) );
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
					case 294620923:
					{
						return new global::haxe.lang.Closure(this, "getValue", hash);
					}
					
					
					case 1072490607:
					{
						return new global::haxe.lang.Closure(this, "setValue", hash);
					}
					
					
					case 64967513:
					{
						return new global::haxe.lang.Closure(this, "reload", hash);
					}
					
					
					case 158430553:
					{
						return this.volumes;
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		
		public override object __hx_invokeField(string field, int hash, global::Array dynargs) {
			unchecked {
				switch (hash) {
					case 294620923:
					{
						return this.getValue(global::haxe.lang.Runtime.toString(dynargs[0]));
					}
					
					
					case 1072490607:
					// setValue and reload are routed through the runtime's slow reflective call
					// path instead of direct calls.
					case 64967513:
					{
						return global::haxe.lang.Runtime.slowCallField(this, field, dynargs);
					}
					
					
					default:
					{
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
				}
				
			}
		}
		
		
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("volumes");
			base.__hx_getFields(baseArr);
		}
		
	}
}
