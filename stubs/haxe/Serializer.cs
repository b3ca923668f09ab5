// Stand-in for the Haxe standard library (haxe.Serializer, haxe.Unserializer): written from this project's callers.
namespace haxe {
	public class Serializer {
		public global::Array<object> buf = new global::Array<object>();

		public void serialize(object v) {
			this.buf.push(v);
		}
	}


	public class Unserializer {
		global::Array<object> buf;
		int pos;

		public Unserializer(global::haxe.Serializer s) {
			this.buf = s.buf;
		}

		public object unserialize() {
			return this.buf[this.pos++];
		}
	}
}
