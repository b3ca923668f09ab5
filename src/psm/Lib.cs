using System;

namespace psm {
	public class Lib {
		public static global::psm.display.Sprite current;

		private static readonly global::System.Diagnostics.Stopwatch _clock = global::System.Diagnostics.Stopwatch.StartNew();

		/// <summary>
		/// Milliseconds since the program started using this class.
		/// </summary>
		public static int getTimer() {
			return (int) _clock.ElapsedMilliseconds;
		}


		public static void getURL(global::psm.net.URLRequest request) {
			global::Sce.PlayStation.Core.Environment.Shell.Execute(request.url);
		}
	}
}
