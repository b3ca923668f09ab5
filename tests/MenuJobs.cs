/*
 * Drives the menus from outside: it taps the rendered items, waits out their slides, and reads the
 * game's trace output and the store that SaveManager writes. FreshStart deletes the Documents
 * folder and calls AppMain.init, so a launch finds no save. Home and NewGame work from whatever
 * screen a previous test left, and NewGame confirms an overwrite when the dialog shows. Saved
 * waits on saveInProgress before reading the store, so the value read is the one just written.
 */
using com.fennono.games.spaceblocks;
using com.fennono.games.spaceblocks.grid;
using com.fennono.games.spaceblocks.managers;
using Sce.PlayStation.Core.Input;
using Xunit;

/// <summary>
/// Menus, game modes, restore at launch, home, options, saving, credits and the online-service
/// icon, driven through the game as AppMain joins it.
/// </summary>
public class MenuJobs {
	/// <summary>
	/// Re-reads Play.game each time, so it follows the game that AppMain.init makes on each start.
	/// </summary>
	static global::com.fennono.games.spaceblocks.gui.MainMenu Menu { get { return Play.game.gui.menu; } }

	/// <summary>Standard output (traces, url lines) while the action runs.</summary>
	static string Out(System.Action a) { return Play.output(a); }

	/// <summary>Menu panels slide for 1 s (a panel still sliding out takes the taps).</summary>
	static void Tap(Renderable r, double wait = 1.4) {
		Play.tapOn(r);
		Play.seconds(wait);
	}

	/// <summary>
	/// Sleeps the test thread in 5 ms steps with no time limit.
	/// </summary>
	static void WaitForSave() {
		while (SaveManager.saveInProgress) System.Threading.Thread.Sleep(5);
	}

	static string Saved(string key) {
		WaitForSave();
		// Values come back as strings, such as "true" or "false".
		return SaveManager.data.get(key, default(haxe.lang.Null<bool>));
	}

	/// <summary>A first start on the handheld (no save); returns what it printed.</summary>
	static string FreshStart() {
		Play.start();
		// Waits for a pending save first, so no write recreates the folder after it is deleted.
		WaitForSave();
		if (System.IO.Directory.Exists("Documents")) System.IO.Directory.Delete("Documents", true);
		Settings.GAME_MODE = 0; // as in a new process
		return Out(() => { AppMain.init(); Play.seconds(2.5); });
	}

	static void Home() {
		// Waits 2.5 s only while the GUI is still starting, then taps home if the menu is hidden.
		if (!Play.game.gui._initialized) Play.seconds(2.5);
		if (Menu.get_isHidden()) Tap(Play.game.gui._home);
	}

	static void NewGame(int mode) {
		Home();
		Tap(Menu.menu.getIndex(0));
		Tap(Menu.pickGameType.getIndex(mode));
		// The confirm dialog shows only with minions on the station. Index 1 confirms, 2 cancels,
		// and 0 holds the question.
		if (!Menu.newGameConfirm.get_isHidden()) Tap(Menu.newGameConfirm.getIndex(1));
	}

	/// <summary>Holds three fingers (fast-forward) for the given real time.</summary>
	static void FastForward(double s) { Play.fastForward(s, null, 400, 40, 300, 1); }

	static Mission FirstMission { get { return (Mission) Play.game.missions.missions.first().value; } }

	/// <summary>
	/// Row 0 is colour-blind, 1 music, 2 tutorial, and 3 the clear-missions hold.
	/// </summary>
	static global::com.fennono.games.spaceblocks.gui.OptionsRow Option(int i) { return (global::com.fennono.games.spaceblocks.gui.OptionsRow) Menu._options.options[i]; }

	static void OpenOptions() {
		Home();
		// Menu item 2 opens the options.
		if (!Menu._options.get_isShowing()) Tap(Menu.menu.getIndex(2));
	}

	[Fact]
	public void AfterLaunchTheMenuShowsItsItemsAndTheMissionList() {
		string trace = FreshStart();
		// Trace lines carry the file and line of the code that printed them, so the assertions
		// match those prefixes too.
		Assert.Contains("SaveManager.hx:181: No settings to load!", trace);
		Assert.Contains("Game.hx:158: Reset completed...", trace);
		Assert.True(Menu.get_isShowing());
		for (int i = 0; i < 4; i++) Assert.Equal(new[] { "new game", "resume game", "options", "credits" }[i], Menu.menu.getIndex(i).textfield.text.Trim());
		Assert.False(Menu._missions.get_isHidden());
		Assert.True(Play.game.gui._home.get_isHidden());
		// The first launch builds a mode-0 station with its base rooms.
		Assert.True(Play.game.build.station.rooms.length > 1);
	}

	[Fact]
	public void NewGamePlusAndZenOpenOnlyAfterTheFirstMissionAndBuildTheirStations() {
		FreshStart();
		Tap(Menu.menu.getIndex(0));
		Assert.False(Menu.pickGameType.getIndex(1).get_enabled());
		// Plus is disabled, so tapping it leaves the picker up and starts nothing.
		Tap(Menu.pickGameType.getIndex(1), 0.3);
		Assert.True(Menu.get_isShowing());
		Assert.False(Menu.pickGameType.get_isHidden());
		// Tapping the new game item again closes the picker.
		Tap(Menu.menu.getIndex(0), 0.5);
		FirstMission.setCompletedPreviously(); // as if done in an earlier run
		try {
			NewGame(1);
			Assert.Equal(1, Settings.GAME_MODE);
			Assert.True(Menu.get_isHidden());
			Assert.Contains(System.Linq.Enumerable.Range(0, Play.game.build.station.rooms.length), i => Play.game.build.station.rooms[i] is MonolithRoom m && m.upgrade == Upgrade.instabuilders);
			NewGame(2);
			Assert.Equal(2, Settings.GAME_MODE);
			// The zen station holds the core alone.
			Assert.Equal(1, Play.game.build.station.rooms.length);
		}
		finally {
			// Clears the completion even when a check fails, so plus and zen start locked in later
			// tests.
			Play.game.missions.setAllUncompleted();
		}
	}

	[Fact]
	public void WithMinionsOnTheStationANewGameAsksAndCancelKeepsIt() {
		NewGame(0);
		// Gives the station time to spawn minions, so the next new game asks first.
		FastForward(1.2);
		int minions = Play.game.build.station.minions.length;
		Assert.True(minions > 0);
		Home();
		double age = Play.game.build.station.core.age;
		Tap(Menu.menu.getIndex(0));
		Tap(Menu.pickGameType.getIndex(0), 0.4);
		Assert.False(Menu.newGameConfirm.get_isHidden());
		Assert.Equal("overwrite previous game?", Menu.newGameConfirm.getIndex(0).textfield.text.Trim());
		Tap(Menu.newGameConfirm.getIndex(2), 0.5);
		// Cancel leaves the running game as it was: same core age and same minions.
		Assert.Equal(age, Play.game.build.station.core.age);
		Assert.Equal(minions, Play.game.build.station.minions.length);
		Tap(Menu.menu.getIndex(0));
		Tap(Menu.pickGameType.getIndex(0), 0.4);
		Tap(Menu.newGameConfirm.getIndex(1), 0.5);
		Assert.Equal(0, Play.game.build.station.minions.length);
		// Confirming replaces the game with a younger core and no minions yet.
		Assert.True(Play.game.build.station.core.age < age);
	}

	[Fact]
	public void ResumeIsRefusedOnAFreshStationAndReturnsToARunningOne() {
		FreshStart();
		Assert.False(Menu.get_resumegame().get_enabled());
		// Tapping the disabled resume item does nothing, and the menu stays up.
		Tap(Menu.get_resumegame(), 0.5);
		Assert.True(Menu.get_isShowing());
		NewGame(0);
		Play.seconds(1);
		Home();
		double age = Play.game.build.station.core.age;
		Assert.True(Menu.get_resumegame().get_enabled());
		Tap(Menu.get_resumegame());
		Assert.True(Menu.get_isHidden());
		// Resuming hides the menu, and game time runs again.
		Assert.True(Play.game.build.station.core.age > age);
	}

	static string Links(Station s) {
		System.Text.StringBuilder b = new System.Text.StringBuilder();
		// Concatenates every cell's link bits in cellsOrdered order, so equal strings mean the
		// same cells in the same order with the same links.
		for (int i = 0; i < s.cellsOrdered.length; i++) {
			global::Array<bool> l = ((Cell) s.cellsOrdered[i]).links;
			for (int j = 0; j < l.length; j++) b.Append(l[j] ? '1' : '0');
		}
		return b.ToString();
	}

	[Fact]
	public void AGameSavedOnCloseIsRestoredOnTheNextStart() {
		FreshStart();
		NewGame(0);
		FastForward(1.5);
		Station before = Play.game.build.station;
		// Marked by hand so the check after restoring shows upgrades are saved.
		before.upgrades[2] = true; // as if researched
		FirstMission.setCompletedPreviously(); // and its mission done
		string links = Links(before);
		double age = before.core.age, tutorialTime = Play.game.tutorial.time;
		int rooms = before.rooms.length, minions = before.minions.length;
		// Closing saves the game; the next init then loads it.
		AppMain.close();
		string trace = Out(() => { AppMain.init(); Play.seconds(1.5); });
		Assert.Contains("SaveManager.hx:223: Loading...", trace);
		Assert.DoesNotContain("Failed", trace);
		Station after = Play.game.build.station;
		Assert.NotSame(before, after);
		Assert.Equal(age, after.core.age);
		Assert.Equal(rooms, after.rooms.length);
		Assert.Equal(minions, after.minions.length);
		// At least one link has to be set, so that equal strings are not trivially equal.
		Assert.Contains("1", links);
		Assert.Equal(links, Links(after));
		Assert.True(after.upgrades[2]);
		Assert.True(tutorialTime > 0);
		Assert.Equal(tutorialTime, Play.game.tutorial.time);
		Assert.True(Menu.get_resumegame().get_enabled());
		Assert.True(FirstMission.completedPreviously);
		// Undoes the marks so later tests start unresearched and with no completed mission.
		after.upgrades[2] = false;
		Play.game.missions.setAllUncompleted();
	}

	[Fact]
	public void ABrokenSaveStartsAFreshStationWithItsTrace() {
		Play.start();
		WaitForSave();
		System.IO.Directory.CreateDirectory("Documents");
		// The objects value is cut off mid-entry, so loading the station fails while the rest of
		// the file parses.
		System.IO.File.WriteAllText("Documents/save.json", "{\"version\":\"11\",\"station\":\"0\",\"game_mode\":\"0\",\"objects\":\"[{\\\"t\\\":\"}");
		string trace = Out(() => { AppMain.init(); Play.seconds(1.5); });
		Assert.Contains("SaveManager.hx:223: Loading...", trace);
		Assert.Contains("SaveManager.hx:240: Failed to load station", trace);
		// After the failed load the game falls back to a fresh mode-0 station with core age 0,
		// base rooms, and resume disabled.
		Assert.Equal(0.0, Play.game.build.station.core.age);
		Assert.True(Play.game.build.station.rooms.length > 1);
		Assert.False(Menu.get_resumegame().get_enabled());
	}

	[Fact]
	public void HomePausesTheGameShowsTheMenuAndSaves() {
		NewGame(0);
		Play.seconds(0.5);
		// Read before going home, so a new timestamp proves home saved.
		string stamp = Saved("timestamp");
		Tap(Play.game.gui._home);
		Assert.True(Menu.get_isShowing());
		Assert.True(Play.game.gui.get_inMenu());
		double age = Play.game.build.station.core.age;
		Play.seconds(0.5);
		// Half a second at the menu leaves the core's age unchanged, because the game is paused.
		Assert.Equal(age, Play.game.build.station.core.age);
		Assert.NotEqual(stamp, Saved("timestamp"));
	}

	[Fact]
	public void OptionsToggleColourBlindMusicAndTutorialAndSaveThem() {
		OpenOptions();
		bool[] was = { Settings.COLORBLIND_ENABLED, Settings.MUSIC_ENABLED, Settings.TUTORIAL_ENABLED };
		string[] keys = { "colorblind_enabled", "music_enabled", "tutorial_enabled" };
		for (int i = 0; i < 3; i++) {
			Tap(Option(i), 0.6);
			// The label carries a trailing space, and the store holds the new value as "true" or
			// "false".
			Assert.Equal(was[i] ? "off " : "on ", Option(i).valuelabel.text);
			Assert.Equal(was[i] ? "false" : "true", Saved(keys[i]));
		}
		Assert.Equal(!was[0], Settings.COLORBLIND_ENABLED);
		Assert.Equal(!was[1], Settings.MUSIC_ENABLED);
		Assert.Equal(!was[2], Settings.TUTORIAL_ENABLED);
		// Taps each row once more to put the settings back for later tests.
		for (int i = 0; i < 3; i++) Tap(Option(i), 0.6);
		Assert.Equal(was[2], Settings.TUTORIAL_ENABLED);
	}

	[Fact]
	public void ClearCompletedMissionsNeedsTheTwoSecondHold() {
		OpenOptions();
		FirstMission.setCompletedPreviously(); // as if done in an earlier run
		// An ordinary tap, however long the wait after it, does not clear missions.
		Tap(Option(3), 2.3);
		Assert.True(FirstMission.completedPreviously);
		Renderable row = Option(3);
		psm.geom.Point p = Play.centre(row);
		Play.touch(TouchStatus.Down, p.x, p.y);
		// Holding for 2.2 s passes the two-second hold, and the clear happens on release.
		Play.seconds(2.2);
		Play.touch(TouchStatus.Up, p.x, p.y);
		Play.frames(1);
		Assert.False(FirstMission.completedPreviously);
		// The cleared store keeps an empty missions object.
		Assert.Equal("{\"missions\":{}}", Saved("missions"));
		Tap(Menu.menu.getIndex(0));
		Assert.False(Menu.pickGameType.getIndex(1).get_enabled());
		Tap(Menu.menu.getIndex(0));
	}

	[Fact]
	public void AnOptionChangeAndTheCloseSaveTheStore() {
		OpenOptions();
		Play.seconds(0.6);
		bool was = Settings.COLORBLIND_ENABLED;
		Tap(Option(0), 0.6);
		Assert.Equal(was ? "false" : "true", Saved("colorblind_enabled"));
		// The save reaches the file on disk, not just the in-memory store.
		Assert.Contains("\"colorblind_enabled\":\"" + (was ? "false" : "true") + "\"", System.IO.File.ReadAllText("Documents/save.json"));
		string trace = Out(() => AppMain.close());
		Assert.Contains("SaveManager.hx:171: Save completed, no further save queued", trace);
		// Flips colour-blind back to how the test found it.
		Tap(Option(0), 0.6);
	}

	[Fact]
	public void ASaveDuringAWriteIsQueuedAndOneWithin500msBails() {
		OpenOptions();
		Play.seconds(0.6);
		string trace = Out(() => {
			// The lock is held here, so the first save cannot finish its write. The taps still
			// return, so the write runs off the test thread, and the second tap finds a save in
			// progress and is queued.
			lock (SaveManager.data._fileLock) { // the first write waits here
				Play.tapOn(Option(0));
				Play.tapOn(Option(0));
				Assert.True(SaveManager.saveIsQueued);
			}
			WaitForSave();
			Play.seconds(0.1);
		});
		Assert.Contains("SaveManager.hx:96: New save requested while saving in progress, queuing save", trace);
		Assert.Contains("SaveManager.hx:167: Save completed with save queued.", trace);
		// The queued save, coming less than 500 ms after the first, bails instead of writing
		// again.
		Assert.Contains("SaveManager.hx:103: already saved less than 500ms seconds ago, bailing", trace);
	}

	[Fact]
	public void TheCreditNameLinesOpenTheirLinks() {
		Home();
		Tap(Menu.menu.getIndex(3));
		Assert.True(Menu._credits.get_isShowing());
		string urls = Out(() => {
			foreach (int i in new[] { 1, 4 }) {
				psm.text.TextField line = (psm.text.TextField) Menu._credits._texts[i];
				psm.geom.Point p = line.localToGlobal(new psm.geom.Point(new haxe.lang.Null<double>(150, true), new haxe.lang.Null<double>(12, true)));
				Play.tap(p.x, p.y);
			}
		});
		Assert.Contains("open url: http://alexsample.example", urls);
		Assert.Contains("open url: http://robinexample.example", urls);
	}

	[Fact]
	public void WithoutAServiceTheIconStaysHiddenAndReportsStayQueued() {
		FreshStart(); // no mission completed yet
		Assert.False(GameCenter.capable);
		Assert.False(Menu._gameCenterIcon.icon.visible);
		// Tapping where the hidden icon sits does not request the service's login screen.
		Play.tap(940, 36);
		Assert.False(GameCenter.showOnLogin);
		NewGame(0);
		int queued = GameCenter.queue.length;
		// Setting upgrade 0 completes the first mission, whose report joins the queue.
		Play.game.build.station.upgrades[0] = true; // as if researched: the first mission completes
		string trace = Out(() => Play.seconds(4));
		Assert.True(GameCenter.queue.length > queued);
		// The trace reports the whole queue length, counted after the new report was added.
		Assert.Contains("GameCenter.hx:162: Trying to send " + GameCenter.queue.length + " queued items...", trace);
		Assert.Contains("GameCenter.hx:164: Not connected to GameCenter", trace);
		FreshStart(); // drops the mission overlay and the completion
	}
}
