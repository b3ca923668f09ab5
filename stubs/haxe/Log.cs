// Stand-in for the Haxe standard library (haxe.Log): written from this project's callers.
namespace haxe {
	public static class Log {
		public static global::haxe.lang.Function trace = new global::haxe.Log.Trace();

		class Trace : global::haxe.lang.Function {
			public Trace() : base(2, 0) {
			}

			public override object __hx_invokeDynamic(global::Array args) {
				string s = global::Std.@string(args[0]);
				object p = global::haxe.lang.Runtime.len(args) > 1 ? args[1] : null;
				// Unlike Haxe's formatOutput, customParams from the position info are never
				// appended.
				if (p != null) s = global::Std.@string(global::haxe.lang.Runtime.getField(p, "fileName", 1648581351, false)) + ":" + global::Std.@string(global::haxe.lang.Runtime.getField(p, "lineNumber", 1981972957, false)) + ": " + s;
				lock (typeof(global::haxe.Log)) System.Console.WriteLine(s);
				return null;
			}
		}
	}
}
