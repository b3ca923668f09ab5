using System.Collections.Generic;
using com.fennono.games.spaceblocks;
using Sce.PlayStation.Core.Input;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Starts the game once, as AppMain joins it, and drives it with touches on the stage.
/// </summary>
public static class Play {
	static bool started;

	public static Game game { get { start(); return AppMain.game; } }

	public static void start() {
		if (started) return;
		started = true;
		AppMain.init();
	}

	public static void frames(int n) {
		start();
		for (int i = 0; i < n; i++) AppMain.frame();
	}

	public static void touch(TouchStatus status, double x, double y, int id = 0) {
		start();
		AppMain.stage.handleTouchData(new global::System.Collections.Generic.List<TouchData> { new TouchData { ID = id, Status = status, X = (float) x, Y = (float) y } });
	}

	public static void tap(double x, double y) {
		touch(TouchStatus.Down, x, y);
		frames(1);
		touch(TouchStatus.Up, x, y);
		frames(1);
	}
}
