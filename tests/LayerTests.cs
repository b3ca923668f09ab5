/*
 * Checks the layers under gameplay: how touches reach the display list, panel and enemy-manager
 * tweens, the seeded starfield, stations built from the level maps, placement and takeover rules,
 * and serialization round trips. onStage adds MOUSE_DOWN and CLICK listeners to AppMain.stage
 * while a block of touches runs; they append to the static seen list, and last reads the latest
 * event of a type, so each check has to follow the onStage call it is about. newGame sends the
 * menu's game events directly, and Dispose returns to the main menu after each test, so tests
 * start from the one game Play holds.
 */
using com.fennono.games.spaceblocks;
using com.fennono.games.spaceblocks.grid;
using com.fennono.games.spaceblocks.managers;
using psm.events;
using Sce.PlayStation.Core.Input;
using Xunit;

/// <summary>
/// The layers under the jobs: the psm display list and its touch events, the tween library,
/// the station built from the level maps, and the runtime the save code reads back.
/// </summary>
public class LayerTests : System.IDisposable {
	/// <summary>
	/// Shared by every test through the static record method; onStage clears it before each use.
	/// </summary>
	static readonly System.Collections.Generic.List<MouseEvent> seen = new System.Collections.Generic.List<MouseEvent>();

	static void record(MouseEvent e) { seen.Add(e); }

	/// <summary>
	/// A haxe closure naming the static record method of this class, so the stage can call back
	/// into C#.
	/// </summary>
	static haxe.lang.Closure recorder() { return new haxe.lang.Closure(typeof(LayerTests), "record", 0); }

	/// <summary>Records what reaches the stage while the touches run.</summary>
	static void onStage(System.Action touches) {
		seen.Clear();
		foreach (string t in new[] { MouseEvent.MOUSE_DOWN, MouseEvent.CLICK }) AppMain.stage.addEventListener(t, recorder());
		// The finally removes the listeners even when an assertion inside the block throws.
		try { touches(); }
		finally { foreach (string t in new[] { MouseEvent.MOUSE_DOWN, MouseEvent.CLICK }) AppMain.stage.removeEventListener(t, recorder()); }
	}

	/// <summary>
	/// Returns null when no event of that type arrived, which tests use to assert that nothing was
	/// clicked.
	/// </summary>
	static MouseEvent last(string type) { return seen.FindLast(e => e.type == type); }

	/// <summary>Each test ends back at the main menu, where the game starts.</summary>
	public void Dispose() {
		Game g = Play.game;
		// Gives up after 180 steps. It taps home whenever it shows and otherwise waits one frame,
		// until the main menu is showing.
		for (int i = 0; i < 180 && !g.gui.menu.get_isShowing(); i++) {
			if (g.gui._home.get_isShowing()) Play.tapOn(g.gui._home);
			else Play.frames(1);
		}
	}

	/// <summary>A new game in the mode, sent as the menu sends it, from whatever state a test left.</summary>
	static Game newGame(int mode) {
		Play.start();
		Game g = Play.game;
		while (!g.gui._initialized) Play.frames(1);
		// The mode indexes the three game events: 0 for a new game, 1 for plus, 2 for zen.
		g.gui.dispatchEvent(new com.fennono.games.spaceblocks.events.GameEvent(new[] { com.fennono.games.spaceblocks.events.GameEvent.NEW_GAME, com.fennono.games.spaceblocks.events.GameEvent.NEW_GAME_PLUS, com.fennono.games.spaceblocks.events.GameEvent.NEW_GAME_ZEN }[mode]));
		// Waits up to 150 frames for the menu to hide and the home button to show, the state a
		// running game is in.
		for (int i = 0; i < 150 && !(g.gui.menu.get_isHidden() && g.gui._home.get_isShowing()); i++) Play.frames(1);
		Assert.True(g.gui._home.get_isShowing());
		return g;
	}

	// The display layer

	[Fact]
	public void APressOnTheWorldReachesTheStageAndPansWhileATapOnAButtonClicksIt() {
		Game g = newGame(0);
		double panX = g.render.panX, panY = g.render.panY;
		onStage(() => {
			Play.touch(TouchStatus.Down, 480, 300);
			Play.frames(2);
			// Ten moves of 8 px right and 4 px down take the finger from (480, 300) to (560, 340).
			for (int i = 1; i <= 10; i++) { Play.touch(TouchStatus.Move, 480 + 8 * i, 300 + 4 * i); Play.frames(1); }
			Play.touch(TouchStatus.Up, 560, 340);
			Play.frames(1);
		});
		// A press on the world has no display object as its target, yet the view still pans.
		Assert.Null(last(MouseEvent.MOUSE_DOWN).target);
		Assert.NotEqual(panX, g.render.panX);
		Assert.NotEqual(panY, g.render.panY);
		onStage(() => Play.tapOn(g.gui._home));
		// A tap on a button arrives as a click aimed at that button.
		Assert.Same(g.gui._home, last(MouseEvent.CLICK).target);
		Play.seconds(1.2);
		Assert.True(g.gui.menu.get_isShowing());
		onStage(() => Play.tapOn(g.gui.menu.menu.getIndex(0)));
		Assert.Same(g.gui.menu.menu.getIndex(0), last(MouseEvent.CLICK).target);
		Play.seconds(1.2);
		Assert.True(g.gui.menu.pickGameType.get_isShowing());
		// Tapping the new game item again closes the picker it opened.
		Play.tapOn(g.gui.menu.menu.getIndex(0));
		Play.seconds(0.5);
		Assert.True(g.gui.menu.pickGameType.get_isHidden());
	}

	[Fact]
	public void HiddenPanelsLetTouchesThroughAndAPressDraggedOffAButtonDoesNotClick() {
		Game g = newGame(0);
		// The menu is hidden here, so its first item's position is bare world.
		psm.geom.Point button = Play.centre(g.gui.menu.menu.getIndex(0));
		onStage(() => Play.tap(button.x, button.y));
		// The hidden menu takes no touches, so the press lands with no target.
		Assert.Null(last(MouseEvent.MOUSE_DOWN).target);
		psm.geom.Point home = Play.centre(g.gui._home);
		onStage(() => {
			Play.touch(TouchStatus.Down, home.x, home.y);
			Play.frames(1);
			Play.touch(TouchStatus.Move, 480, 300);
			Play.frames(1);
			Play.touch(TouchStatus.Up, 480, 300);
			Play.frames(1);
		});
		// The press lands on home, but after the finger slides off no click follows, and the menu
		// stays hidden.
		Assert.Same(g.gui._home, last(MouseEvent.MOUSE_DOWN).target);
		Assert.Null(last(MouseEvent.CLICK));
		Play.seconds(1.2);
		Assert.True(g.gui.menu.get_isHidden());
	}

	// The tween library

	[Fact]
	public void PanelsShowAndHideOverTheirDurationAsTheFramesTickTheTweens() {
		var gui = newGame(0).gui;
		gui.tutorial.hide(default(haxe.lang.Null<bool>));
		gui._timeline.hide(default(haxe.lang.Null<bool>));
		// Half a second in, both panels are mid-tween.
		Play.seconds(0.5);
		Assert.True(gui.tutorial.get_inTransition());
		Assert.InRange(gui.tutorial.alpha, 0.05, 0.95);
		// The timeline slides between 441 when showing and 544 when hidden; at 0.5 s it has to be
		// strictly between them.
		Assert.InRange(gui._timeline.y, 442, 543);
		Play.seconds(0.7);
		Assert.True(gui.tutorial.get_isHidden());
		// Once the fade ends, the tutorial bar is also made invisible and its alpha is exactly 0.
		Assert.False(gui.tutorial.visible);
		Assert.Equal(0, gui.tutorial.alpha);
		Assert.True(gui._timeline.get_isHidden());
		Assert.Equal(544, gui._timeline.y);
		gui.tutorial.show(default(haxe.lang.Null<bool>));
		gui._timeline.show(default(haxe.lang.Null<bool>));
		// show makes the bar visible at once, before its fade-in starts.
		Assert.True(gui.tutorial.visible);
		Play.seconds(1.2);
		Assert.True(gui.tutorial.get_isShowing());
		Assert.Equal(1, gui.tutorial.alpha);
		Assert.True(gui._timeline.get_isShowing());
		Assert.Equal(441, gui._timeline.y);
	}

	[Fact]
	public void TheEnemyManagersAmbienceAndWarningFieldsAreTweened() {
		EnemyManager en = newGame(0).enemies;
		en.state.enabled = true;
		// Enables waves with the countdown set just above 20 so the warning stage is reached
		// within the next frames.
		en.state.cooldown = 20.2;
		Play.seconds(0.8);
		Assert.True(en.state.warned);
		// 0.8 s in, the warning has fired and its intensity is partway through its tween.
		Assert.InRange(en.colorWarningIntensity, 0.05, 1);
		Play.seconds(2.2);
		// At 3.0 s in total, the intensity has tweened back to 0.
		Assert.Equal(0, en.colorWarningIntensity);
		en.state.wave = 0;
		// Spawning a wave from wave 0 starts the ambience rising; it reaches full volume within
		// 1.2 s.
		en.spawn(new haxe.lang.Null<bool>(true, true));
		Play.seconds(0.5);
		Assert.InRange(en.ambienceVolume, 0.05, 0.95);
		Play.seconds(0.7);
		Assert.Equal(1, en.ambienceVolume);
	}

	[Fact]
	public void TheStarfieldFromItsSeededGeneratorShowsAboutOneStarInSevenInAllSizesAndColours() {
		var stars = Play.game.render.starfield;
		int shown = 0;
		var sizes = new System.Collections.Generic.HashSet<double>();
		var colours = new System.Collections.Generic.HashSet<int>();
		for (int i = 0; i < stars._skips.length; i++) {
			if (!stars._skips[i]) shown++;
			sizes.Add(stars._sizes[i]);
			colours.Add(stars._colors[i]);
		}
		// Unhidden stars must number between a tenth and a fifth of all entries; for 700 entries
		// that is 70 to 140, and one in seven gives 100.
		Assert.InRange(shown, stars._skips.length / 10, stars._skips.length / 5);
		Assert.Equal(new double[] { 1, 2, 3 }, new System.Collections.Generic.SortedSet<double>(sizes));
		Assert.Equal(4, colours.Count);
		// A second renderer built from the same seed produces the same hidden flags and colours.
		var again = new com.fennono.games.spaceblocks.renderers.StarfieldRenderer();
		Assert.Equal(stars._skips.ToString() + stars._colors, again._skips.ToString() + again._colors);
	}

	// The station built from the level maps

	[Fact]
	public void EachModeBuildsItsStationWithCoreDoorstepAndMonoliths() {
		Play.start();
		Game g = Play.game;
		var expected = new[] {
			new[] { Upgrade.weaponRange, Upgrade.minionSpeed, Upgrade.betterHarvesters, Upgrade.delaySpawn },
			new[] { Upgrade.instabuilders, Upgrade.minionBoost, Upgrade.infiniteMaterials, Upgrade.instantCrew },
			new Upgrade[0] };
		for (int mode = 0; mode < 3; mode++) {
			// Unlocked before each reset so the weapon-range check below shows that reset undoes
			// it.
			g.build.station.unlockUpgrade(Upgrade.weaponRange, null);
			g.reset(new haxe.lang.Null<bool>(false, true), new haxe.lang.Null<int>(mode, true));
			Station s = g.build.station;
			// The core fills six cells and is always the station's first room.
			Assert.Equal(6, s.core.cellsOrdered.length);
			Assert.Same(s.core, s.rooms[0]);
			Cell door = s.core.doorstep;
			Assert.Equal(CellType.floor, door.type);
			Assert.False(door.enemy);
			Assert.True(door.links[1]);
			var upgrades = new System.Collections.Generic.List<Upgrade>();
			for (int i = 0; i < s.rooms.length; i++) {
				if (!(s.rooms[i] is MonolithRoom m)) continue;
				upgrades.Add(m.upgrade);
				Assert.Equal(4, m.cellsOrdered.length);
				// Every monolith starts behind enemy ground: both its entrance and its doorstep
				// are enemy cells.
				Assert.True(m.entrance.enemy);
				Assert.True(m.doorstep.enemy);
			}
			upgrades.Sort();
			Assert.Equal(expected[mode], upgrades);
			// A fresh station counts all its rooms as base rooms, and its player room count is 0.
			Assert.Equal(s.rooms.length, s.baseRoomCount);
			Assert.Equal(0, s.get_roomCount());
			Assert.Equal(3, Settings.WEAPON_RANGE);
		}
	}

	[Fact]
	public void RoomsGoBesideACorridorNotOnAnotherRoomAndHarvestersOnlyBesideAResourceField() {
		Play.start();
		Game g = Play.game;
		g.reset(new haxe.lang.Null<bool>(false, true), new haxe.lang.Null<int>(0, true));
		BuildManager b = g.build;
		// Shape 3 at (0, -2) is refused, since it would lie on a room the map already placed.
		b.room = b.queue.getRoomShape(3);
		b.room.offsetX = 0;
		b.room.offsetY = -2;
		b.preview();
		Assert.False(b.get_canBuild());
		b.room = b.queue.getRoomShape(6);
		// A harvester at (-2, -3) is refused, but the same shape at (-3, -1) is allowed; per this
		// test's name, that spot lies beside a resource field.
		b.room.setType(CellType.harvester);
		b.room.offsetX = -2;
		b.room.offsetY = -3;
		b.preview();
		Assert.False(b.get_canBuild());
		b.room.offsetX = -3;
		b.room.offsetY = -1;
		b.preview();
		Assert.True(b.get_canBuild());
		// The tutorial room, typed as corridor, builds at once beside the core.
		b.room = b.getTutorialRoom();
		b.room.setType(CellType.floor);
		b.preview();
		Assert.True(b.get_canBuild());
		b.buildRoom();
		Assert.Equal(1, b.station.get_roomCount());
		Room corridor = b.station.getRoom(-1, -2);
		// The new corridor uses the core's doorstep as its own, and the two are linked on both
		// sides.
		Assert.Same(b.station.core.doorstep, corridor.doorstep);
		Assert.True(b.station.get(-1, -1).links[0]);
		Assert.True(corridor.entrance.links[2]);
	}

	[Fact]
	public void AFinishedRoomLinkedToAnEnemyCorridorTakesItAndItsMonolithOver() {
		Play.start();
		Play.game.reset(new haxe.lang.Null<bool>(false, true), new haxe.lang.Null<int>(0, true));
		Station s = Play.game.build.station;
		Room c = new Room(CellType.floor, -1);
		// Builds a one-cell corridor at (-5, -9) by hand and gets its links the way a preview
		// would: merge into clones of the station and room, then make the links.
		c.set(-5, -9, new Cell(CellType.floor), default(haxe.lang.Null<bool>));
		GridManager.mergeAndMarkDoors(c);
		Grid preview = s.clone();
		Grid test = c.clone();
		preview.merge(test);
		haxe.ds.StringMap<object> links = GridManager.makeLinks(preview, test, default(haxe.lang.Null<bool>));
		// The key runs from the new cell to its neighbour at (-6, -9); that link is not a
		// potential entrance.
		object link = links.get("-5,-9:-6,-9").value;
		Assert.False((bool) haxe.lang.Runtime.getField(link, "potentialEntrance", 561780, true));
		s.add(c, new CellPos(-5, -9), null, links);
		Room monolith = s.getRoom(-10, -10);
		Assert.True(monolith.entrance.enemy);
		// Completing construction takes over the enemy corridor at (-8, -9) and the monolith at
		// (-10, -10). Enemy ground away from it, such as (9, -8), stays enemy.
		c.completeConstruction();
		Assert.False(monolith.entrance.enemy);
		Assert.False(s.get(-8, -9).enemy);
		Assert.True(s.get(9, -8).enemy);
	}

	[Fact]
	public void AStationSavedAndReadBackHasTheSameRoomsLinksAndUpgrades() {
		Play.start();
		Game g = Play.game;
		g.reset(new haxe.lang.Null<bool>(false, true), new haxe.lang.Null<int>(0, true));
		BuildManager b = g.build;
		b.room = b.getTutorialRoom();
		b.room.setType(CellType.floor);
		b.preview();
		b.buildRoom();
		b.station.unlockUpgrade(Upgrade.delaySpawn, null);
		// Reset before serializing so the object ids come from this station alone.
		Serializer.reset();
		int id = (int) b.station.serialize();
		// Goes through JSON text so the round trip covers the parser as well as the serializer.
		string json = haxe.Json.stringify(Serializer.serializeObjects(), null);
		Deserializer.deserializeObjects((global::Array) haxe.Json.parse(json));
		Station back = (Station) Deserializer.fetch(id);
		Assert.Equal(describe(b.station), describe(back));
		Assert.True(back.upgrades[(int) Upgrade.delaySpawn]);
		Assert.False(back.upgrades[(int) Upgrade.weaponRange]);
		Assert.Equal(b.station.baseRoomCount, back.baseRoomCount);
	}

	static string describe(Station s) {
		// One line per room gives its type, offsets, entrance and doorstep, with "-" where unset.
		// One line per cell gives its position, type, enemy or own, and four link bits, such as
		// "3,4 floor own 0100".
		var b = new System.Text.StringBuilder();
		for (int i = 0; i < s.rooms.length; i++) {
			Room r = (Room) s.rooms[i];
			b.Append(r.get_type()).Append(' ').Append(r.offsetX).Append(',').Append(r.offsetY).Append(" door ").Append(r.entrance == null ? "-" : r.entrance.x + "," + r.entrance.y).Append(" step ").Append(r.doorstep == null ? "-" : r.doorstep.x + "," + r.doorstep.y).Append('\n');
		}
		for (int i = 0; i < s.cellsOrdered.length; i++) {
			Cell c = (Cell) s.cellsOrdered[i];
			b.Append(c.x).Append(',').Append(c.y).Append(' ').Append(c.type).Append(c.enemy ? " enemy " : " own ");
			for (int d = 0; d < 4; d++) b.Append(c.links[d] ? '1' : '0');
			b.Append('\n');
		}
		return b.ToString();
	}

	// The runtime the save code reads back

	[Fact]
	public void SettingsEnemiesAndMissionsWrittenAsTextBySaveCodeReadBackTheSame() {
		Game g = newGame(0);
		try {
			Settings.COLORBLIND_ENABLED = true;
			Settings.MUSIC_ENABLED = false;
			SaveManager.save();
			while (SaveManager.saveInProgress) System.Threading.Thread.Sleep(10);
			// The store keeps values as strings, so a true setting reads back as "true".
			Assert.Equal("true", SaveManager.data.get("colorblind_enabled", default(haxe.lang.Null<bool>)));
			Settings.COLORBLIND_ENABLED = false;
			Settings.MUSIC_ENABLED = true;
			SaveManager.loadSettings();
			Assert.True(Settings.COLORBLIND_ENABLED);
			Assert.False(Settings.MUSIC_ENABLED);
		}
		finally {
			// Restores the defaults even on failure, so later tests start with colour-blind mode
			// off and music on.
			Settings.COLORBLIND_ENABLED = false;
			Settings.MUSIC_ENABLED = true;
		}
		g.enemies.state.wave = 3;
		g.enemies.state.cooldown = 150;
		g.enemies.state.enabled = true;
		// The enemy state is copied through JSON text and read back into the same manager.
		g.enemies.reset(haxe.Json.parse(haxe.Json.stringify(g.enemies.serialize(), null)));
		Assert.Equal(3, g.enemies.state.wave);
		Assert.Equal(150, g.enemies.state.cooldown);
		Assert.True(g.enemies.state.enabled);
		// Two new managers are built over the same game, so reading back starts from fresh
		// missions and not from those of the running game.
		var missions = new MissionManager(g.build, g.input, g.tasks, g.resources, g.enemies);
		((Mission) missions.missions.first().value).setCompletedPreviously();
		var read = new MissionManager(g.build, g.input, g.tasks, g.resources, g.enemies);
		read.deserialize(haxe.Json.parse(haxe.Json.stringify(missions.serialize(), null)));
		Assert.True(((Mission) read.missions.first().value).completedPreviously);
		Assert.False(((Mission) read.missions.last().value).completedPreviously);
	}
}
