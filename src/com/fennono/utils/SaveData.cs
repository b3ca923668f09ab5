using System;
namespace com.fennono.utils {
	/// <summary>
	/// String key/value store kept as one JSON object in Documents/save.json under the working
	/// directory. get and set may run on the main thread while save() runs on a pool thread; save
	/// writes a temporary file and renames it over the old one, so a crash never leaves half a
	/// file. The flag arguments are unused.
	/// </summary>
	public class SaveData : global::haxe.lang.HxObject {
		
		public SaveData() {
		}
		
		
		public static string PATH = global::System.IO.Path.Combine("Documents", "save.json");
		
		public global::System.Collections.Generic.Dictionary<string, string> _values = new global::System.Collections.Generic.Dictionary<string, string>();
		
		public object _fileLock = new object();
		
		/// <summary>
		/// A missing or unreadable file leaves the store empty.
		/// </summary>
		public virtual void load() {
			global::System.Collections.Generic.Dictionary<string, string> values = null;
			try {
				lock (this._fileLock) {
					if (global::System.IO.File.Exists(global::com.fennono.utils.SaveData.PATH)) {
						values = global::System.Text.Json.JsonSerializer.Deserialize<global::System.Collections.Generic.Dictionary<string, string>>(global::System.IO.File.ReadAllText(global::com.fennono.utils.SaveData.PATH));
					}
				}
			}
			catch (global::System.Exception) {
				values = null;
			}
			lock (this._values) {
				this._values.Clear();
				if (( values != null )) {
					foreach (global::System.Collections.Generic.KeyValuePair<string, string> pair in values) {
						this._values[pair.Key] = pair.Value;
					}
				}
			}
		}
		
		
		/// <summary>
		/// A missing key gives null.
		/// </summary>
		public virtual string get(string key, global::haxe.lang.Null<bool> flag) {
			lock (this._values) {
				string @value;
				return ( (this._values.TryGetValue(key, out @value)) ? (@value) : (null) );
			}
		}
		
		
		public virtual void set(string key, string @value, global::haxe.lang.Null<bool> flag) {
			lock (this._values) {
				this._values[key] = @value;
			}
		}
		
		
		public virtual void save() {
			string json;
			lock (this._values) {
				json = global::System.Text.Json.JsonSerializer.Serialize(this._values);
			}
			// The caller runs this on a pool thread without a catch, so a failed write is only
			// reported.
			try {
				lock (this._fileLock) {
					string path = global::System.IO.Path.GetFullPath(global::com.fennono.utils.SaveData.PATH);
					global::System.IO.Directory.CreateDirectory(global::System.IO.Path.GetDirectoryName(path));
					string temp = ( path + ".tmp" );
					global::System.IO.File.WriteAllText(temp, json);
					global::System.IO.File.Move(temp, path, true);
				}
			}
			catch (global::System.Exception e) {
				global::System.Console.Error.WriteLine(( "SaveData: save failed: " + e.Message ));
			}
		}
		
		
	}
}
