// Stand-in for the handheld's touch screen and pad: written from this project's callers. Reads the touch script (one command a line) from standard input and applies it frame by frame.
using System.Collections.Generic;
using Sce.PlayStation.Core.Input;

namespace Sce.PlayStation.Core.Environment {
	internal static class TouchScript {
		static readonly global::System.Collections.Concurrent.ConcurrentQueue<string> lines = new global::System.Collections.Concurrent.ConcurrentQueue<string>();
		static readonly global::System.Collections.Generic.List<string> pending = new global::System.Collections.Generic.List<string>();
		static volatile bool ended;
		static global::System.Threading.Thread reader;
		static int wait;
		internal static bool done;

		internal static void frame() {
			if (reader == null) {
				reader = new global::System.Threading.Thread(() => {
					string l;
					while ((l = global::System.Console.In.ReadLine()) != null) lines.Enqueue(l);
					ended = true;
				});
				reader.IsBackground = true;
				reader.Start();
			}
			global::System.Collections.Generic.List<TouchData> f = Touch.fingers;
			f.RemoveAll(t => t.Status == TouchStatus.Up || t.Status == TouchStatus.Canceled);
			for (int i = 0; i < f.Count; i++) {
				TouchData t = f[i];
				t.Status = TouchStatus.Move;
				f[i] = t;
			}
			GamePad.state.ButtonsUp = GamePad.state.Buttons;
			GamePad.state.Buttons = GamePad.state.ButtonsDown = 0;
			bool finished = ended;
			string line;
			while (lines.TryDequeue(out line)) pending.Add(line);
			if (wait > 0) wait--;
			else apply();
			done = finished && pending.Count == 0 && wait == 0;
		}

		static void apply() {
			HashSet<string> changed = new HashSet<string>();
			while (pending.Count > 0) {
				string line = pending[0];
				pending.RemoveAt(0);
				int c = line.IndexOf('#');
				string[] w = (c >= 0 ? line.Substring(0, c) : line).Split((char[])null, global::System.StringSplitOptions.RemoveEmptyEntries);
				if (w.Length == 0) continue;
				try {
					string key = w[0] == "press" ? "b" + w[1].ToLowerInvariant() : w[0] == "down" || w[0] == "move" || w[0] == "up" || w[0] == "tap" ? "f" + finger(w) : null;
					// A second change to the same finger or button waits for the next frame.
					if (key != null && !changed.Add(key)) {
						pending.Insert(0, line);
						return;
					}
					if (!run(w)) global::System.Console.Error.WriteLine("touch script: skipped unknown command: " + line);
					else if (wait > 0) return;
				}
				catch (global::System.Exception) {
					global::System.Console.Error.WriteLine("touch script: skipped bad command: " + line);
				}
			}
		}

		static int finger(string[] w) { return w[0] == "up" ? (w.Length > 1 ? int.Parse(w[1]) : 0) : w.Length > 3 ? int.Parse(w[3]) : 0; }

		static float num(string s) { return float.Parse(s, global::System.Globalization.CultureInfo.InvariantCulture); }

		static bool run(string[] w) {
			global::System.Collections.Generic.List<TouchData> f = Touch.fingers;
			int id = 0, i = -1;
			if (w[0] != "wait" && w[0] != "press" && w[0] != "stick") {
				id = finger(w);
				i = f.FindIndex(t => t.ID == id);
			}
			switch (w[0]) {
				case "wait": wait = int.Parse(w[1]); return true;
				case "down":
				case "tap":
					if (i >= 0) f.RemoveAt(i);
					f.Add(new TouchData { ID = id, Status = TouchStatus.Down, X = num(w[1]), Y = num(w[2]) });
					if (w[0] == "tap") pending.Insert(0, "up " + id);
					return true;
				case "move":
				case "up":
					if (i < 0) throw new global::System.InvalidOperationException();
					TouchData t = f[i];
					if (w[0] == "up") t.Status = TouchStatus.Up;
					else { t.X = num(w[1]); t.Y = num(w[2]); }
					f[i] = t;
					return true;
				case "press":
					GamePadButtons b = global::System.Enum.Parse<GamePadButtons>(w[1], true);
					GamePad.state.Buttons |= b;
					GamePad.state.ButtonsDown |= b;
					return true;
				case "stick":
					if (w[1] == "left") { GamePad.state.AnalogLeftX = num(w[2]); GamePad.state.AnalogLeftY = num(w[3]); }
					else if (w[1] == "right") { GamePad.state.AnalogRightX = num(w[2]); GamePad.state.AnalogRightY = num(w[3]); }
					else return false;
					return true;
			}
			return false;
		}
	}
}
