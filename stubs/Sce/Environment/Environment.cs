// Stand-in for the handheld SDK's system events and OS shell (Sce.PlayStation.Core.Environment): written from this project's callers. Each CheckEvents is one frame of the touch script; a web link is printed.
namespace Sce.PlayStation.Core.Environment {
	public static class SystemEvents {
		public static bool IsClosing { get { return TouchScript.done; } }
		public static void CheckEvents() { TouchScript.frame(); }
	}

	public static class Shell {
		public static void Execute(string url) { global::System.Console.WriteLine("open url: " + url); }
	}
}
