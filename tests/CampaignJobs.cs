/*
 * Plays whole campaign scenarios through the shared Play harness and checks the game's trace
 * output, GUI messages and station state. Each test calls start for a mode, then stages the
 * station: place puts rooms through BuildManager's preview-then-build path, and monolith research
 * is finished by pushing progress straight into a monolith's module. Frames are then advanced with
 * waitFor, fast or assign. The helpers read Play.game on every access, so they act on whatever
 * game start left current, and place is only meaningful after start. traced wraps a block so the
 * assertions can match lines the game prints.
 */
using com.fennono.games.spaceblocks;
using com.fennono.games.spaceblocks.actors;
using com.fennono.games.spaceblocks.grid;
using com.fennono.games.spaceblocks.managers;
using Sce.PlayStation.Core.Input;
using Xunit;

/// <summary>
/// Research, enemy waves, game over, tutorial, missions and the ending. Station
/// states that take minutes to build by hand are placed through BuildManager as a placed room is,
/// and stocked as the construction crew would stock them; the game then runs.
/// </summary>
public class CampaignJobs {
	/// <summary>
	/// Re-reads Play.game on each access instead of keeping one instance, so it follows the game
	/// that the latest start set up.
	/// </summary>
	static Game game { get { return Play.game; } }

	static Station station { get { return Play.game.build.station; } }

	/// <summary>A new game in the mode, from play or the menu (Play.newGame).</summary>
	static void start(int mode) {
		// Fails at once if the menu is still up or GAME_MODE differs, so a later failure is not
		// blamed on the scenario itself.
		Play.newGame(mode);
		Assert.True(game.gui.menu.get_isHidden(), "no new game");
		Assert.Equal(mode, Settings.GAME_MODE);
	}

	/// <summary>Places a room of the shape, turned, with its top left cell at (x, y).</summary>
	static Room place(CellType type, int shape, int turns, int x, int y) {
		BuildManager b = game.build;
		// Takes the queue's shape by index and applies rotate() `turns` times. This happens before
		// the offsets are set because the offsets below read minX/minY of the shape as turned.
		b.room = b.queue.getRoomShape(shape);
		for (int i = 0; i < turns; i++) b.room.rotate();
		b.room.setType(type);
		// Anchors the shape's top-left cell at (x, y). For example, a turned shape with minX = -1
		// placed at x = 2 gets offsetX = 3, so its leftmost cell lands on column 2.
		b.room.offsetX = x - b.room.minX;
		b.room.offsetY = y - b.room.minY;
		// canBuild is only read after preview has laid the room at these offsets; the assertion
		// names the type and cell that were refused.
		b.preview();
		Assert.True(b.get_canBuild(), type + " cannot go at " + x + "," + y);
		// The room is held before buildRoom, so the stocking below goes to the room just built
		// whatever b.room holds afterwards.
		Room r = b.room;
		b.buildRoom();
		// Stocks 10 each of material, energy and food, wrapped as haxe nullable ints because that
		// is what the inventory API takes.
		foreach (Resource k in new[] { Resource.material, Resource.energy, Resource.food }) r.inventory.add(k, new haxe.lang.Null<int>(10, true));
		return r;
	}

	/// <summary>The corridors from the core's doorstep to the corridor of the monolith at the top left.</summary>
	static void pathToFirstMonolith() {
		// Two shape-5 pieces go straight up from the doorstep, at y -5 and then y -9. A third
		// piece, turned once, runs left from (-5, -9).
		place(CellType.floor, 5, 0, -1, -5);
		place(CellType.floor, 5, 0, -1, -9);
		place(CellType.floor, 5, 1, -5, -9);
	}

	static MonolithRoom monolith(Upgrade u) {
		// Returns the first monolith carrying the upgrade, or null when the current mode's station
		// has none, which makes the caller fail on first use.
		for (int i = 0; i < station.rooms.length; i++) {
			MonolithRoom m = station.rooms[i] as MonolithRoom;
			if (m != null && m.upgrade == u) return m;
		}
		return null;
	}

	static psm.geom.Point at(double x, double y) {
		// Adds 0.5 to each axis so the screen point is the cell's centre, not its corner. For
		// example, cell (-2, -2) becomes grid point (-1.5, -1.5) before gridToScreen.
		return game.render.gridToScreen(new psm.geom.Point(new haxe.lang.Null<double>(x + 0.5, true), new haxe.lang.Null<double>(y + 0.5, true)));
	}

	/// <summary>Drags a minion along the task bar from one slot to another.</summary>
	static void assign(int from, int to) {
		// Slot n sits at screen x = 100 + 132·n on row 480, so slot 0 is at x 100 and slot 5 at x
		// 760. The 12 frames of movement let the drag register before release, and each call moves
		// one minion.
		Play.touch(TouchStatus.Down, 100 + 132 * from, 480);
		Play.frames(2);
		Play.touch(TouchStatus.Move, 100 + 132 * to, 480);
		Play.frames(12);
		Play.touch(TouchStatus.Up, 100 + 132 * to, 480);
		Play.frames(2);
	}

	/// <summary>Holds three fingers on the station (fast-forward) until the condition holds.</summary>
	static void fast(double seconds, System.Func<bool> until = null) { Play.fastForward(seconds, until, 300, 150, 250, 2); }

	static bool taskOpen(int slot) {
		return ((com.fennono.games.spaceblocks.managers._TaskManager.MinionTasks) game.tasks.get_tasks()[slot]).available;
	}

	/// <summary>Minions the task bar shows under the slot.</summary>
	static int crew(int slot) {
		// Counts both active and inactive minions of the slot, so a minion counts as soon as it is
		// assigned, whether or not it is working yet.
		com.fennono.games.spaceblocks.managers._TaskManager.MinionTasks t = (com.fennono.games.spaceblocks.managers._TaskManager.MinionTasks) game.tasks.get_tasks()[slot];
		return t.active.length + t.inactive.length;
	}

	static string traced(System.Action a) { return Play.output(a); }

	static void waitFor(double seconds, System.Func<bool> until) {
		// Steps one frame at a time, for at most seconds·60 frames (5 s gives 300), and stops as
		// soon as the condition holds. Running out of time does not fail the test; the assertion
		// that follows does.
		for (int f = 0; f < seconds * 60 && !until(); f++) Play.frames(1);
	}

	[Fact]
	public void ResearchCrewDecodeAMonolithAndUnlockItsUpgrade() {
		// Done in an earlier round, so its level-0 mission shows no overlay over the message.
		game.missions.getMission(MissionType.researchAnyMonolith).setCompletedPreviously();
		start(0);
		pathToFirstMonolith();
		MonolithRoom m = monolith(Upgrade.weaponRange);
		// Waits for the starting pair of minions to sit in slot 0 and for research slot 5 to open
		// once the path reaches the monolith.
		waitFor(5, () => crew(0) == 2 && taskOpen(5));
		// The corridor path has already taken the monolith over, so its first cell is no longer
		// enemy ground.
		Assert.False(((Cell) m.cellsOrdered[0]).enemy);
		// Most of the decoding done already, as by earlier research shifts.
		m.module.addProgress(0.85);
		string log = traced(() => {
			assign(0, 5);
			assign(0, 5);
			Assert.Equal(2, crew(5));
			// Fast-forwards until upgrade index 0 unlocks, which the assertions below show to be
			// weaponRange.
			fast(8, () => station.upgrades[0]);
		});
		Assert.Contains("got upgrade: weaponRange", log);
		// Unlocking raises weapon range from its base of 3, as
		// EachModeBuildsItsStationWithCoreDoorstepAndMonoliths checks, to 3.3.
		Assert.Equal(3.3, Settings.WEAPON_RANGE);
		Assert.EndsWith("\nunlocked ", m.module.get_info());
		waitFor(4, () => game.gui.tutorial.bar.get_message().StartsWith("the monolith"));
		Assert.Equal("the monolith trembles. your weapons reach further.", game.gui.tutorial.bar.get_message());
	}

	[Fact]
	public void WavesComeAfterSixRoomsAndTheDefenseCrewShootsThem() {
		start(0);
		// Five corridors and a weapon room make six placed rooms, the count this test needs before
		// waves start.
		place(CellType.floor, 5, 0, -1, -5);
		place(CellType.floor, 5, 1, -5, -5);
		place(CellType.floor, 5, 0, -1, -9);
		place(CellType.floor, 5, 1, 0, -6);
		place(CellType.floor, 5, 1, 0, -3);
		place(CellType.weapon, 6, 0, 1, -5);
		// Slot 4 opening means the weapon room has crew work; both minions are then dragged there
		// as the defense crew.
		waitFor(5, () => crew(0) == 2 && taskOpen(4));
		Play.seconds(1);
		assign(0, 4);
		assign(0, 4);
		fast(2);
		EnemyManager en = game.enemies;
		Assert.True(en.state.enabled);
		// Waves are enabled and the countdown is running but has not elapsed.
		Assert.InRange(en.state.cooldown, 1, 149);
		string log = traced(() => {
			en.state.cooldown = 0.1; // the bar nearly full, as after the countdown
			Play.frames(3);
			// The first wave brings two enemies, matching the timeline text.
			Assert.Equal(2, station.enemies.length);
			Assert.Equal("wave 1  (2 enemies) ", game.gui._timeline._text.text);
			en.state.cooldown = 0.1;
			Play.frames(3);
			Assert.Equal("wave 2  (1 enemy) ", game.gui._timeline._text.text);
			// Runs until both waves are cleared; the minion count afterwards shows none of the
			// crew was lost.
			fast(12, () => en.get_completedWave() == 1);
		});
		Assert.Contains("completed wave: 0", log);
		Assert.Contains("completed wave: 1", log);
		Assert.Equal(2, station.minions.length);
	}

	[Fact]
	public void AStationWithNoMinionsLeftStopsAndReportsTheScore() {
		start(0);
		Play.seconds(5);
		string log = traced(() => {
			// One damage to each minion is enough here; the assertions below expect the station
			// dead afterwards.
			for (int i = 0; i < station.minions.length; i++) ((Minion) station.minions[i]).takeDamage(1);
			waitFor(9, () => game.missions._deathHandled && game.gui.tutorial.bar.get_message().StartsWith("game over"));
		});
		Assert.False(station.get_alive());
		// A speed of 0 is how the game stops once the death is handled.
		Assert.Equal(0, game.timestep.gameSpeed);
		Assert.Equal("game over. you survived for 0 minutes (0 waves).", game.gui.tutorial.bar.get_message());
		Assert.Contains("handleDeath", log);
		Assert.Contains("Not connected to GameCenter", log);
		// The last queued report is the waves score, kept in the queue because no service is
		// connected.
		com.fennono.games.spaceblocks.managers._GameCenter.GameCenterData score = (com.fennono.games.spaceblocks.managers._GameCenter.GameCenterData) GameCenter.queue.last().value;
		Assert.Equal("lastManyWaves", score.label);
		// The strip ignores a dead station.
		Play.touch(TouchStatus.Down, 240, 50);
		Play.frames(2);
		Play.touch(TouchStatus.Move, 480, 300);
		Play.frames(12);
		Play.touch(TouchStatus.Up, 480, 300);
		Play.frames(2);
		// With the station dead the drag from the strip picks up no room, so build.room stays
		// null.
		Assert.Null(game.build.room);
	}

	[Fact]
	public void TheTutorialAnswersWhatThePlayerDoes() {
		start(0);
		waitFor(4, () => game.gui.tutorial.bar.get_message() == "welcome.");
		Assert.Equal("welcome.", game.gui.tutorial.bar.get_message());
		// A reactor as the first room, turned a full turn with a second finger while dragging.
		int turns = game.tutorial.rotationCount;
		psm.geom.Point p = at(-2, -2);
		// Pressing the strip at (460, 50) picks up a room, and moving to cell (-2, -2) carries it
		// over the station.
		Play.touch(TouchStatus.Down, 460, 50);
		Play.frames(2);
		Play.touch(TouchStatus.Move, p.x, p.y);
		Play.frames(12);
		for (int i = 0; i < 4; i++) {
			// Each tap of a second finger (touch index 1) while the first is held counts as one
			// turn, so four taps add 4.
			Play.touch(TouchStatus.Down, 860, 250, 1);
			Play.frames(2);
			Play.touch(TouchStatus.Up, 860, 250, 1);
			Play.frames(2);
		}
		Play.touch(TouchStatus.Up, p.x, p.y);
		Play.frames(5);
		Assert.Equal(turns + 4, game.tutorial.rotationCount);
		// Tapping the dragged room's spot builds it, making the first room of the station.
		Play.tap(p.x, p.y);
		Assert.Equal(1, station.get_roomCount());
		waitFor(5, () => game.gui.tutorial.bar.get_message().StartsWith("you will need"));
		Assert.Equal("you will need to start with a corridor so you can expand your station.", game.gui.tutorial.bar.get_message());
		// A coloured word keeps the spaces and the full stop around it.
		com.fennono.games.spaceblocks.gui.MessageBar bar = game.gui.tutorial.bar;
		bar.setMessage("you have run out of food.");
		string shown = "";
		// Joins the text of each child in display order; a space or full stop lost at a colour
		// break would show up in this comparison.
		for (int i = 0; i < bar._text.get_numChildren(); i++) shown += ((psm.text.TextField) bar._text.getChildAt(i)).text;
		Assert.Equal("you have run out of food.", shown);
	}

	[Fact]
	public void ACompletedMissionShowsItsOverlayIsSavedAndUnlocksTheOtherModes() {
		// Clears earlier completions so this round's first research counts as new.
		game.missions.setAllUncompleted();
		start(0);
		MonolithRoom m = monolith(Upgrade.minionSpeed);
		// Taking the monolith's cell by hand gives the station ownership without any corridors.
		GridManager.takeOwnership(station, (Cell) m.cellsOrdered[0]);
		// Progress past 1 finishes the research in a single step.
		m.module.addProgress(1.01);
		string log = traced(() => waitFor(8, () => !game.gui._missions.get_isHidden()));
		Assert.Contains("completed research any monolith - previously completed: false", log);
		Assert.True(game.gui.get_inMenu());
		// Waits for the mission overlay to hide itself before tapping home, which saves.
		waitFor(12, () => game.gui._missions.get_isHidden());
		Play.tapOn(game.gui._home);
		Play.seconds(1.5);
		// The stored missions value is itself JSON text, so it is parsed a second time before the
		// mission names are looked up.
		object saved = haxe.Json.parse((string) haxe.lang.Runtime.getField(haxe.Json.parse(System.IO.File.ReadAllText("Documents/save.json")), "missions", 1621328551, true));
		Assert.True(Reflect.hasField(haxe.lang.Runtime.getField(saved, "missions", 1621328551, true), "researchAnyMonolith"));
		// The first menu item opens the game-type picker; indices 1 and 2 are the plus and zen
		// modes that the completion unlocks.
		Play.tapOn(game.gui.menu.menu.getIndex(0));
		Play.seconds(0.5);
		Assert.True(game.gui.menu.pickGameType.getIndex(1).get_enabled());
		Assert.True(game.gui.menu.pickGameType.getIndex(2).get_enabled());
	}

	[Fact]
	public void CompletingTheLastMissionOfALevelPlaysTheEndingAndHomeLeavesIt() {
		game.missions.setAllUncompleted();
		// With these three marked done, the one left open for level 0 is the timed all-monoliths
		// mission.
		foreach (MissionType t in new[] { MissionType.researchAnyMonolith, MissionType.researchAllMonoliths, MissionType.lastManyWaves }) game.missions.getMission(t).setCompletedPreviously();
		start(0);
		// Finishes all four level-0 monoliths, the same set
		// EachModeBuildsItsStationWithCoreDoorstepAndMonoliths expects for mode 0.
		foreach (Upgrade u in new[] { Upgrade.weaponRange, Upgrade.minionSpeed, Upgrade.betterHarvesters, Upgrade.delaySpawn }) {
			GridManager.takeOwnership(station, (Cell) monolith(u).cellsOrdered[0]);
			monolith(u).module.addProgress(1.01);
		}
		string log = traced(() => waitFor(20, () => game.gui._ending.get_isShowing()));
		// Earlier completions are only marked on the first check; the open one ends the level.
		Assert.Contains("completed research all monoliths (normal) - previously completed: true first check: true", log);
		Assert.Contains("completed research all monoliths in less than 45 minutes (normal) - previously completed: false", log);
		Assert.True(game.gui._ending.get_isShowing());
		Assert.True(game.gui.get_inMenu());
		waitFor(12, () => game.gui._missions.get_isHidden());
		Play.tapOn(game.gui._home);
		Play.seconds(1.5);
		// Going home from the ending hides it and brings back the main menu.
		Assert.True(game.gui._ending.get_isHidden());
		Assert.True(game.gui.menu.get_isShowing());
	}

	[Fact]
	public void PlusShowsItsNoticeAndItsCrewUpgradesSpawnThroughTheSpawnerAtTheMonolith() {
		game.missions.getMission(MissionType.researchAnyMonolith).setCompletedPreviously();
		start(1);
		// Waits for the first message, which in this mode is the new game+ notice.
		waitFor(4, () => game.gui.tutorial.bar.get_message() != "");
		Assert.Equal("you are playing new game+.", game.gui.tutorial.bar.get_message());
		waitFor(3, () => station.minions.length == 2);
		MonolithRoom builders = monolith(Upgrade.instabuilders), crew = monolith(Upgrade.instantCrew);
		foreach (MonolithRoom m in new[] { builders, crew }) {
			GridManager.takeOwnership(station, (Cell) m.cellsOrdered[0]);
			m.module.addProgress(1.01);
		}
		// Both upgrades have to be unlocked before their spawns are queued.
		waitFor(3, () => station.upgrades[(int) Upgrade.instabuilders] && station.upgrades[(int) Upgrade.instantCrew]);
		int minions = station.minions.length;
		// Station.addMinionsForUpgrade hands each cell and delay to spawnMinion/spawnInstabuilder
		// through the dynamic call: the first of each comes after 1.6 s, on a cell of its monolith.
		System.Collections.Generic.List<com.fennono.games.spaceblocks._Spawner.SpawnItem> items = new System.Collections.Generic.List<com.fennono.games.spaceblocks._Spawner.SpawnItem>();
		for (int i = 0; i < station.spawner.queue.length; i++) {
			com.fennono.games.spaceblocks._Spawner.SpawnItem item = (com.fennono.games.spaceblocks._Spawner.SpawnItem) station.spawner.queue[i];
			// Skips queue entries with no minion, keeping only minion spawns.
			if (item.minion != MinionType.none) items.Add(item);
		}
		// Each of the four instabuilders is queued on a cell of the builders monolith, and each of
		// the six crew on a cell of the crew monolith.
		Assert.Equal(4, items.FindAll(it => it.minion == MinionType.instabuilder && builders.@get(it.cell.x, it.cell.y) != null).Count);
		Assert.Equal(6, items.FindAll(it => it.minion == MinionType.normal && crew.@get(it.cell.x, it.cell.y) != null).Count);
		Assert.InRange(items.Find(it => it.minion == MinionType.instabuilder).delay, 1.5, 1.6);
		Play.seconds(6);
		int builderCount = 0;
		for (int i = 0; i < station.minions.length; i++) if (station.minions[i] is InstaBuilder) builderCount++;
		Assert.Equal(4, builderCount);
		// Counts stay within one above the six queued crew.
		Assert.InRange(station.numMinions, minions + 6, minions + 7);
	}

	[Fact]
	public void ZenHasNoWavesAndCompletesNoMission() {
		game.missions.setAllUncompleted();
		game.missions.getMission(MissionType.researchAnyMonolith).setCompletedPreviously();
		start(2);
		waitFor(4, () => game.gui.tutorial.bar.get_message() != "");
		Assert.Equal("you are playing in zen mode.", game.gui.tutorial.bar.get_message());
		place(CellType.floor, 5, 0, -1, -5);
		place(CellType.floor, 5, 1, -5, -5);
		place(CellType.floor, 5, 0, -1, -9);
		place(CellType.floor, 5, 1, 0, -6);
		place(CellType.floor, 5, 1, 0, -3);
		place(CellType.floor, 5, 1, -5, -9);
		station.materialsExtracted = 140; // enough for the extraction mission anywhere but zen
		string log = traced(() => fast(4));
		// No trace line contains "completed", so no mission finished in zen.
		Assert.DoesNotContain("completed", log);
		Assert.False(game.enemies.state.enabled);
		// Four real seconds of fast-forward leave the core older than 20 game seconds, so
		// fast-forward ran the game several times faster than real time.
		Assert.True(station.core.age > 20);
	}
}
