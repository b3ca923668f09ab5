using com.fennono.games.spaceblocks;
using Sce.PlayStation.Core.Input;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Starts the game once, as AppMain joins it, and drives it with touches on the stage (screen
/// pixels, the stage being the screen) and with frames of real time.
/// </summary>
public static class Play {
	static bool started;

	public static Game game { get { start(); return AppMain.game; } }

	public static void start() {
		if (started) return;
		started = true;
		if (global::System.IO.Directory.Exists("Documents")) global::System.IO.Directory.Delete("Documents", true);
		AppMain.init();
	}

	public static void frames(int n) {
		start();
		for (int i = 0; i < n; i++) AppMain.frame();
	}

	public static void seconds(double s) { frames((int) (s * 60)); }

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

	/// <summary>
	/// Holds three fingers (x, x+dx, x+2dx at y) on the stage, which runs the game ten times
	/// faster, until done or the real time is up; then lifts them and lets the frames pass.
	/// </summary>
	public static void fastForward(double seconds, global::System.Func<bool> done, double x, double dx, double y, int after) {
		for (int i = 0; i < 3; i++) touch(TouchStatus.Down, x + dx * i, y, i);
		for (int f = 0; f < seconds * 60 && (done == null || !done()); f++) {
			for (int i = 0; i < 3; i++) touch(TouchStatus.Move, x + dx * i, y, i);
			frames(1);
		}
		for (int i = 0; i < 3; i++) touch(TouchStatus.Up, x + dx * i, y, i);
		frames(after);
	}

	/// <summary>What the action printed on standard output (the game's traces).</summary>
	public static string output(global::System.Action a) {
		global::System.IO.StringWriter w = new global::System.IO.StringWriter();
		global::System.IO.TextWriter old = global::System.Console.Out;
		global::System.Console.SetOut(w);
		try { a(); } finally { global::System.Console.SetOut(old); }
		return w.ToString();
	}

	/// <summary>Where the middle of a button's click box is on the screen.</summary>
	public static psm.geom.Point centre(Renderable r) {
		return r.localToGlobal(new psm.geom.Point(new haxe.lang.Null<double>(r.clickBoxX + r.clickBoxW / 2, true), new haxe.lang.Null<double>(r.clickBoxY + r.clickBoxH / 2, true)));
	}

	public static void tapOn(Renderable r) {
		psm.geom.Point p = centre(r);
		tap(p.x, p.y);
	}

	/// <summary>
	/// From the running game or the menu: home, then "new game" and the mode, saying yes to an
	/// overwrite. Each bar button is tapped once it has slid in (0.2 s a button, then the tween).
	/// </summary>
	public static void newGame(int mode) {
		start();
		if (game.gui.menu.get_isHidden()) tapOn(game.gui._home);
		for (int i = 0; i < 180 && !game.gui.menu.get_isShowing(); i++) frames(1);
		seconds(0.5);
		if (game.gui.menu.pickGameType.get_isHidden()) tapOn(game.gui.menu.menu.getIndex(0));
		seconds(1 + 0.2 * mode);
		tapOn(game.gui.menu.pickGameType.getIndex(mode));
		seconds(0.5);
		if (!game.gui.menu.newGameConfirm.get_isHidden()) {
			seconds(0.5);
			tapOn(game.gui.menu.newGameConfirm.getIndex(1));
		}
		for (int i = 0; i < 180 && !game.gui.menu.get_isHidden(); i++) frames(1);
	}
}
