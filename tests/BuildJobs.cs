/*
 * Plays a new game through simulated touches, pad input and fast-forward, then checks rooms being
 * held, turned, placed, selected and refunded, camera pan and zoom, crew task moves and resource
 * counts. Each test begins with fresh, and the helpers read the current game through g. Placing
 * goes through pick, then moveHeld or holdValid, then a tap on the room or on the confirm button,
 * which place wraps. Crew moves go through assign between task slots, and until runs the game on
 * fast-forward so construction and extraction finish within a bounded real time. Sound checks call
 * hush before the action and heard after it.
 */
using com.fennono.games.spaceblocks;
using com.fennono.games.spaceblocks.grid;
using com.fennono.games.spaceblocks.managers;
using Sce.PlayStation.Core.Input;
using Xunit;

/// <summary>
/// Building rooms, managing them, the view, crew tasks and the economy, played with
/// touches on the stage. Grid points are turned into screen points with the game's own view.
/// </summary>
public class BuildJobs {
	/// <summary>
	/// Set by the first fresh call, so only the first game in the process gets 2.5 seconds of play
	/// before newGame; later calls go straight on.
	/// </summary>
	static bool warm;
	static Game g { get { return Play.game; } }


	/// <summary>A new game in the mode; with crew, played on until its two minions are out.</summary>
	static void fresh(int mode = 0, bool crew = true) {
		Play.start();
		if (!warm) Play.seconds(2.5);
		warm = true;
		Play.newGame(mode);
		// Steps one frame at a time, for at most 90 frames, until the menu hides; the assert below
		// fails the test if it never does.
		for (int i = 0; i < 90 && !g.gui.menu.get_isHidden(); i++) Play.frames(1);
		Assert.True(g.gui.menu.get_isHidden());
		// Without crew the caller waits for the two minions itself, as the extractor test does
		// after placing its rooms.
		if (crew) until(() => g.build.station.minions.length == 2, 4);
	}

	static psm.geom.Point scr(double gx, double gy) {
		// Null<double>(v, true) wraps each coordinate as a present value for gridToScreen.
		return g.render.gridToScreen(new psm.geom.Point(new haxe.lang.Null<double>(gx, true), new haxe.lang.Null<double>(gy, true)));
	}

	static void tapGrid(double gx, double gy) { var p = scr(gx, gy); Play.tap(p.x, p.y); Play.frames(3); }

	static void drag(double x0, double y0, double x1, double y1) {
		Play.touch(TouchStatus.Down, x0, y0); Play.frames(2);
		// The finger passes four evenly spaced points two frames apart; for (480, 300) to (360,
		// 270) the moves land at (450, 292.5), (420, 285), (390, 277.5) and (360, 270).
		for (int i = 1; i <= 4; i++) { Play.touch(TouchStatus.Move, x0 + (x1 - x0) * i / 4, y0 + (y1 - y0) * i / 4); Play.frames(2); }
		Play.touch(TouchStatus.Up, x1, y1); Play.frames(2);
	}

	/// <summary>Presses the type's column in the top strip and drags the room out so its origin lands on (ox, oy).</summary>
	static void pick(int column, int ox, int oy, bool release = true) {
		// The finger enters the grid at the middle of the origin cell, then moves on to d cells
		// past the origin on both axes; at zoom 2, d is 2, at zoom 0.5 it is 3.5.
		double d = 1.5 + 1 / g.render.get_zoom();
		var p = scr(ox + 0.5, oy + 0.5);
		var q = scr(ox + d, oy + d);
		// Strip columns sit 110 pixels apart from x = 240 at y = 50, so column 2 is pressed at
		// (460, 50) and column 3 at (570, 50).
		Play.touch(TouchStatus.Down, 240 + 110 * column, 50); Play.frames(2);
		Play.touch(TouchStatus.Move, p.x, p.y); Play.frames(2);
		Play.touch(TouchStatus.Move, q.x, q.y); Play.frames(12);
		// With release false the finger stays down, leaving the room under it for the caller to
		// turn or let go.
		if (release) { Play.touch(TouchStatus.Up, q.x, q.y); Play.frames(10); }
	}

	/// <summary>The grid point of the room's cell nearest the middle of the screen, clear of the buttons.</summary>
	static psm.geom.Point mid(Room r) {
		psm.geom.Point best = null;
		double d = 0;
		for (int i = 0; i < r.cellsOrdered.length; i++) {
			var c = (Cell) r.cellsOrdered[i];
			var p = scr(r.offsetX + c.x, r.offsetY + c.y);
			// Screen distance from (480, 272), summed over both axes; only a strictly smaller
			// value replaces best, so ties keep the earlier cell of cellsOrdered.
			double e = System.Math.Abs(p.x - 480) + System.Math.Abs(p.y - 272);
			if (best == null || e < d) { d = e; best = new psm.geom.Point(new haxe.lang.Null<double>(r.offsetX + c.x, true), new haxe.lang.Null<double>(r.offsetY + c.y, true)); }
		}
		return best;
	}

	/// <summary>Drags the held room by whole cells, grabbing it at one of its cells.</summary>
	static void moveHeld(int dx, int dy) {
		// Grabbing at one of the room's cells starts the drag on the room itself; dx and dy are
		// whole cells, converted through scr at both ends.
		var c = mid(g.build.room);
		var a = scr(c.x, c.y);
		var b = scr(c.x + dx, c.y + dy);
		drag(a.x, a.y, b.x, b.y);
	}

	/// <summary>Holds the room at the first origin and turn where it could be built (holdValid), then "build room" takes it.</summary>
	static Room place(int column, params int[] origins) {
		holdValid(column, origins);
		// The count before placing is also the index the new room is read from, once the assert
		// has checked that exactly one was added.
		int n = g.build.station.rooms.length;
		Play.tapOn(g.gui.selectedview._confirm); Play.frames(10);
		Assert.Equal(n + 1, g.build.station.rooms.length);
		return (Room) g.build.station.rooms[n];
	}

	/// <summary>
	/// Slots are 132 pixels wide from x = 35 and this is the centre: slot 0 is at 101, slot 3 at
	/// 497.
	/// </summary>
	static int slot(int task) { return 35 + 132 * task + 66; }

	/// <summary>Drags a minion icon from one task slot to another, released at the height y (the bottom panel by default).</summary>
	static void assign(int from, int to, int y = 500) {
		// The press is always on the panel row y = 500; only the release height changes.
		Play.touch(TouchStatus.Down, slot(from), 500); Play.frames(3);
		Play.touch(TouchStatus.Move, slot(to), y); Play.frames(12);
		Play.touch(TouchStatus.Up, slot(to), y); Play.frames(3);
	}

	static int crew(int task) {
		int n = 0;
		for (int i = 0; i < g.build.station.minions.length; i++) {
			// Compares the task type as an int with the slot number, so the tests read slot 3 as
			// construction, which the slot test's last assert checks.
			if ((int) ((com.fennono.games.spaceblocks.actors.Minion) g.build.station.minions[i]).task.type == task) n++;
		}
		return n;
	}

	/// <summary>Holds three fingers on the station (fast-forward) until done, for at most the given real time.</summary>
	static void until(System.Func<bool> done, double seconds) { Play.fastForward(seconds, done, 330, 150, 300, 30); }

	/// <summary>
	/// Stops every loaded sound so a following heard reports only sounds started after this.
	/// </summary>
	static void hush() { foreach (var p in SoundPlayer.sounds.Values) p.Stop(); }

	static bool heard(string sfx) {
		Sce.PlayStation.Core.Audio.SoundPlayer p;
		// False when the effect is not in SoundPlayer.sounds or is no longer playing.
		return SoundPlayer.sounds.TryGetValue(sfx, out p) && p.Status == Sce.PlayStation.Core.Audio.SoundStatus.Playing;
	}

	static string cells(Room r) {
		var s = "";
		// Lists cells in cellsOrdered order as absolute grid points with the offset added, for
		// example (-3,-2)(-3,-1)(-2,-1)(-2,0).
		for (int i = 0; i < r.cellsOrdered.length; i++) { var c = (Cell) r.cellsOrdered[i]; s += "(" + (r.offsetX + c.x) + "," + (r.offsetY + c.y) + ")"; }
		return s;
	}

	static int core(Resource r) { return g.build.station.core.inventory.resources[(int) r]; }

	/// <summary>Energy, material and food in the core and in the minions' hands.</summary>
	static int stock() {
		int n = core(Resource.energy) + core(Resource.material) + core(Resource.food);
		for (int i = 0; i < g.build.station.minions.length; i++) {
			var m = (com.fennono.games.spaceblocks.actors.Minion) g.build.station.minions[i];
			// Each minion adds one if it carries energy, material or food, so resources on their
			// way to the core still count.
			if (m.carrying == Resource.energy || m.carrying == Resource.material || m.carrying == Resource.food) n++;
		}
		return n;
	}

	[Fact]
	public void PickingATypeAndDraggingOutOfTheStripHoldsARoomOfThatType() {
		fresh();
		pick(2, -3, -2, false);
		Assert.Equal(CellType.reactor, g.build.room.get_type());
		Assert.Equal("(-3,-2)(-3,-1)(-2,-1)(-2,0)", cells(g.build.room));
		// Lifting the finger keeps the room held and brings up the rotate button.
		Play.touch(TouchStatus.Up, 0, 0); Play.frames(10);
		Assert.True(g.gui.selectedview._rotate.visible);
		// Tapping column 3 in the strip turns the held room into a garden without dropping it.
		Play.tap(570, 50);
		Assert.Equal(CellType.garden, g.build.room.get_type());
	}

	[Fact]
	public void DraggingTheHeldRoomMovesItByWholeCells() {
		fresh();
		pick(0, -2, -4);
		// From origin (-2, -4), one cell right and two down puts the first cell at (-1, -2).
		moveHeld(1, 2);
		Assert.Equal("(-1,-2)(-1,-1)(0,-1)(0,0)", cells(g.build.room));
		Assert.False(g.build.get_canBuild());
	}

	[Fact]
	public void ASecondFingerTheButtonAndTheShoulderButtonsTurnTheRoom() {
		fresh();
		pick(0, -1, -4, false);
		string before = cells(g.build.room);
		int turns = g.tutorial.rotationCount;
		// A second finger, id 1, pressed and lifted while the first holds the room, counts as one
		// turn.
		Play.touch(TouchStatus.Down, 200, 300, 1); Play.frames(2); Play.touch(TouchStatus.Up, 200, 300, 1);
		Play.touch(TouchStatus.Up, 0, 0); Play.frames(10);
		Assert.NotEqual(before, cells(g.build.room));
		Assert.Equal(turns + 1, g.tutorial.rotationCount);
		Play.tapOn(g.gui.selectedview._rotate);
		Assert.Equal(turns + 1, g.tutorial.rotationCount);
		// the start hands the pad's R and L to updateInputs
		g.input.updateInputs(0, 0, 0, 0, true, false, false, false, false); Play.frames(2);
		g.input.updateInputs(0, 0, 0, 0, false, true, false, false, false); Play.frames(2);
		// Finger, button, R and L make four turns, which bring the cells back to before;
		// rotationCount rises by 3 because the button turn is not counted.
		Assert.Equal(before, cells(g.build.room));
		Assert.Equal(turns + 3, g.tutorial.rotationCount);
	}

	[Fact]
	public void TappingTheHeldRoomPlacesItAndTheCrewBuildsIt() {
		fresh();
		pick(0, -1, -4);
		int rooms = g.build.station.rooms.length;
		hush();
		// Tapping the held room at its origin builds it where it stands, with no confirm button.
		tapGrid(-1, -4);
		Assert.Null(g.build.room);
		Assert.Equal(rooms + 1, g.build.station.rooms.length);
		Assert.True(heard("room_place"));
		Room corridor = (Room) g.build.station.rooms[rooms];
		Assert.Equal(0, corridor.constructionProgress);
		assign(0, 3); assign(0, 3);
		until(() => corridor.constructionProgress >= 1, 8);
		Assert.Equal(1, corridor.constructionProgress);
		Assert.Equal(9, core(Resource.material));
	}

	[Fact]
	public void TheCancelButtonAndTheTopAndBottomBarsHandTheRoomBack() {
		fresh();
		pick(1, -1, -4);
		int shape = g.build.room.shape;
		Play.tapOn(g.gui.selectedview._cancel);
		Assert.Null(g.build.room);
		Assert.Contains(shape, new[] { g.build.queue.shapes[0], g.build.queue.shapes[1], g.build.queue.shapes[2] });
		pick(1, -1, -4);
		var a = scr(-1, -4);
		// Dragging the room up onto the strip at y = 60, or down onto the panel at y = 520, hands
		// it back just as cancel does.
		drag(a.x, a.y, a.x, 60);
		Assert.Null(g.build.room);
		pick(1, -1, -4);
		drag(a.x, a.y, a.x, 520);
		Assert.Null(g.build.room);
	}

	[Fact]
	public void TappingARoomSelectsItAndTappingAgainLetsGo() {
		fresh();
		place(2, -3, -2);
		tapGrid(-3, -2);
		Assert.Equal(CellType.reactor, g.build.get_selected().get_type());
		Play.frames(10);
		// The two trailing spaces are part of the compared button text.
		Assert.Equal("cancel (no cost)  ", g.gui.selectedview._cancel.get_text());
		Assert.StartsWith(Settings.getRoomDescription(CellType.reactor), g.gui.selectedview._description.text);
		tapGrid(-3, -2);
		Assert.Null(g.build.get_selected());
	}

	[Fact]
	public void DisassemblingAFinishedRoomRefundsThreeQuartersOfItsPrice() {
		fresh();
		Room reactor = place(2, -3, -2);
		assign(0, 3); assign(0, 3);
		until(() => reactor.constructionProgress >= 1, 10);
		tapGrid(-3, -2); Play.frames(10);
		Assert.Equal("disassemble room (returns 75% of value)  ", g.gui.selectedview._cancel.get_text());
		int energy = core(Resource.energy), material = core(Resource.material);
		Play.tapOn(g.gui.selectedview._cancel);
		for (int i = 0; i < g.build.station.rooms.length; i++) Assert.NotSame(reactor, g.build.station.rooms[i]);
		// reactor price: 6 energy, 2 material
		Assert.Equal(energy + 4, core(Resource.energy));
		Assert.Equal(material + 1, core(Resource.material));
	}

	[Fact]
	public void PrioritizeMovesTheSelectedRoomToTheFrontOfConstruction() {
		fresh();
		Room first = place(2, -3, -2);
		// Tries origin (0, -3), then (-1, 0), each with up to four turns, until the corridor can
		// be built.
		Room corridor = place(0, 0, -3, -1, 0);
		tapGrid(-3, -2); Play.frames(10);
		Assert.True(g.gui.selectedview._priority.visible);
		Play.tapOn(g.gui.selectedview._priority); Play.frames(10);
		Assert.Equal(2, first.constructionPriority);
		Assert.Equal(0, corridor.constructionPriority);
		Assert.False(g.gui.selectedview._priority.visible);
	}

	[Fact]
	public void OneFingerPansAndAPinchZooms() {
		fresh();
		double x = g.render.panX, y = g.render.panY, zoom = g.render.get_zoom();
		// Thirty frames pass before the pan is measured; it must have moved more than 20 across x
		// and y together.
		drag(480, 300, 360, 270); Play.frames(30);
		Assert.True(System.Math.Abs(g.render.panX - x) + System.Math.Abs(g.render.panY - y) > 20);
		Play.touch(TouchStatus.Down, 400, 300, 0); Play.frames(1); Play.touch(TouchStatus.Down, 560, 300, 1); Play.frames(12);
		// The fingers start 160 pixels apart at 400 and 560 and spread 30 pixels each per frame
		// for five frames, ending 460 apart at 250 and 710.
		for (int i = 1; i <= 5; i++) { Play.touch(TouchStatus.Move, 400 - 30 * i, 300, 0); Play.touch(TouchStatus.Move, 560 + 30 * i, 300, 1); Play.frames(1); }
		Play.touch(TouchStatus.Up, 250, 300, 0); Play.touch(TouchStatus.Up, 710, 300, 1); Play.frames(10);
		Assert.True(g.render.get_zoom() > zoom * 1.5, "zoom " + g.render.get_zoom());
	}

	[Fact]
	public void ThreeFingersRunTheGameTenTimesFasterUntilLifted() {
		fresh();
		for (int i = 0; i < 3; i++) Play.touch(TouchStatus.Down, 330 + 150 * i, 300, i);
		// The three fingers stay down and report Move every frame for 60 frames before the speed
		// is read.
		for (int f = 0; f < 60; f++) { for (int i = 0; i < 3; i++) Play.touch(TouchStatus.Move, 330 + 150 * i, 300, i); Play.frames(1); }
		Assert.Equal(Settings.getFastForwardSpeed(), g.timestep.gameSpeed, 6);
		double age = g.build.station.core.age;
		Play.seconds(1);
		// One second of real play on fast-forward must age the core by more than 8.
		Assert.True(g.build.station.core.age - age > 8, "age " + (g.build.station.core.age - age));
		for (int i = 0; i < 3; i++) Play.touch(TouchStatus.Up, 330 + 150 * i, 300, i);
		Play.seconds(1);
		Assert.Equal(Settings.DEFAULT_GAME_SPEED, g.timestep.gameSpeed, 6);
	}

	[Fact]
	public void DraggingBetweenSlotsMovesAMinionAndAQuickTapRepeatsIt() {
		fresh();
		place(0, -1, -4);
		hush();
		// Released above the panel, the drag is cancelled and no one moves.
		assign(0, 3, 300);
		Assert.Equal(0, crew(3));
		assign(0, 3);
		Assert.True(heard("minion_task_assign"));
		Assert.Equal(1, crew(3));
		// A quick tap on slot 3 repeats the last move, taking the second minion from slot 0.
		Play.tap(slot(3), 500); Play.frames(3);
		Assert.Equal(2, crew(3));
		Assert.Equal(0, crew(0));
		Assert.Equal(com.fennono.games.spaceblocks.tasks.TaskType.construction, ((com.fennono.games.spaceblocks.actors.Minion) g.build.station.minions[0]).task.type);
	}

	[Fact]
	public void AnExtractorBringsInMaterialAndTheCountersShowTheTotals() {
		// With crew false there is no wait for the minions, so both rooms are placed first and the
		// wait comes after.
		fresh(0, false);
		place(0, -2, -1);
		// The extractor is column 1, tried at (-4, -2) and then at (-4, -1).
		Room harvester = place(1, -4, -2, -4, -1);
		until(() => g.build.station.minions.length == 2, 4);
		assign(0, 3); assign(0, 3);
		until(() => g.build.station.materialsExtracted > 0, 12);
		Assert.Equal(1, harvester.constructionProgress);
		Assert.True(g.build.station.materialsExtracted > 0);
		var fields = g.gui._resourceview._fields;
		Assert.Equal(g.resources.energy + " ", ((psm.text.TextField) fields[0]).text);
		Assert.Equal(g.resources.material + " ", ((psm.text.TextField) fields[1]).text);
		Assert.Equal(g.resources.food + " ", ((psm.text.TextField) fields[2]).text);
	}

	/// <summary>Drags a room out and moves it through the origins (turning it) until it could be built.</summary>
	static void holdValid(int column, params int[] origins) {
		pick(column, origins[0], origins[1]);
		// origins is read in (x, y) pairs; pick drops the room on the first pair, and later pairs
		// move it by the difference from its current offset, e.g. from (-2, -3) to (0, -4) is a
		// move of (2, -1).
		for (int i = 0; i < origins.Length; i += 2) {
			if (i > 0) moveHeld(origins[i] - g.build.room.offsetX, origins[i + 1] - g.build.room.offsetY);
			// Each spot gets up to four tries, eight frames apart, with a turn after every refused
			// one; the first buildable turn returns.
			for (int r = 0; r < 4; r++) {
				Play.frames(8);
				if (g.build.get_canBuild()) return;
				Play.tapOn(g.gui.selectedview._rotate);
			}
		}
		Assert.Fail("no valid spot");
	}

	static void retype(int column) { Play.tap(240 + 110 * column, 50); Play.frames(8); }

	[Fact]
	public void RefusedPlacementsPlayTheInvalidSoundAndKeepTheRoomHeld() {
		fresh();
		place(5, -3, -2);
		holdValid(2, -2, -3, 0, -4);
		Room held = g.build.room;
		int rooms = g.build.station.rooms.length;
		// Each refusal: the room cannot be built, confirm is hidden, and a tap on the room plays
		// the invalid sound, keeps it held and adds no room.
		System.Action refused = () => {
			Assert.False(g.build.get_canBuild());
			Assert.False(g.gui.selectedview._confirm.get_isShowing());
			var c = mid(held);
			hush();
			tapGrid(c.x, c.y);
			Assert.True(heard("room_place_invalid"));
			Assert.Same(held, g.build.room);
			Assert.Equal(rooms, g.build.station.rooms.length);
		};
		// the same spot: a weapons room within the first one's range, an extractor off the fields
		retype(5); refused();
		retype(1); refused();
		// two cells to the right it touches the core but no corridor; a corridor may go there
		retype(2); moveHeld(2, 0); refused();
		retype(0); Assert.True(g.build.get_canBuild());
		// one down it overlaps the core
		moveHeld(0, 1); refused();
	}

	[Fact]
	public void MovesFromAnEmptySlotToIdleOrToAnUnavailableTaskAreRefused() {
		fresh();
		hush();
		// Slot 1 is empty at the start, so this move is refused with the cancel sound.
		assign(1, 3);
		Assert.True(heard("minion_task_cancel"));
		// With no room to build yet, construction is unavailable and both minions stay in slot 0.
		assign(0, 3);
		Assert.Equal(2, crew(0));
		place(0, -1, -4);
		assign(0, 3);
		Assert.Equal(1, crew(3));
		// Slot 0 is idle and shows no unavailable text; every target is refused and the minion
		// stays in slot 3.
		foreach (int to in new[] { 0, 1, 2, 4, 5 }) {
			Play.touch(TouchStatus.Down, slot(3), 500); Play.frames(3);
			Play.touch(TouchStatus.Move, slot(to), 500); Play.frames(12);
			if (to != 0) Assert.Equal("(task currently unavailable)", g.gui.taskpicker._description.text);
			hush();
			Play.touch(TouchStatus.Up, slot(to), 500); Play.frames(3);
			Assert.True(heard("minion_task_cancel"), "to " + to);
			Assert.Equal(1, crew(3));
		}
		assign(3, 6);
		Assert.Equal(1, crew(3));
	}

	[Fact]
	public void UnfinishedRoomsGoBackFreeAndTheCoreAndFinishedCorridorsCannotBeSelected() {
		fresh();
		Room corridor = place(0, -1, -4);
		assign(0, 3); assign(0, 3);
		until(() => core(Resource.food) == 8 && corridor.constructionProgress >= 1, 6);
		int before = stock();
		Room reactor = place(2, -3, -2, -2, -3);
		int shape = reactor.shape;
		var c = mid(reactor);
		tapGrid(c.x, c.y); Play.frames(10);
		Assert.Equal("cancel (no cost)  ", g.gui.selectedview._cancel.get_text());
		Play.tapOn(g.gui.selectedview._cancel); Play.frames(10);
		Assert.Null(g.build.get_selected());
		for (int i = 0; i < g.build.station.rooms.length; i++) Assert.NotSame(reactor, g.build.station.rooms[i]);
		Assert.Equal(shape, g.build.queue.shapes[2]);
		// Equal stock shows that the unfinished reactor cost nothing once it went back.
		Assert.Equal(before, stock());
		tapGrid(-1, -4);
		Assert.Null(g.build.get_selected());
		// (-1, -4) is the finished corridor; (1, 0) is taken here as a cell of the core.
		tapGrid(1, 0);
		Assert.Null(g.build.get_selected());
	}

	[Fact]
	public void ZoomStaysBetweenHalfAndFourAndThePadSticksPanAndZoom() {
		fresh();
		// GamePad keeps its pad data in a private static field named state; the test writes the
		// sticks into it directly.
		var state = typeof(GamePad).GetField("state", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static);
		// Each call reads the field, sets both left-stick axes and the right stick's y, and stores
		// the value back with SetValue.
		System.Action<float, float, float> sticks = (lx, ly, ry) => { var d = (GamePadData) state.GetValue(null); d.AnalogLeftX = lx; d.AnalogLeftY = ly; d.AnalogRightY = ry; state.SetValue(null, d); };
		double x = g.render.panX;
		sticks(0.8f, 0.5f, -1); Play.seconds(2);
		sticks(0, 0, 0); Play.frames(60);
		// Two seconds with the right stick at -1 take the zoom up to its cap of 4, where it stays
		// once the sticks are released.
		Assert.Equal(4, g.render.get_zoom());
		Assert.True(System.Math.Abs(g.render.panX - x) > 20);
		for (int k = 0; k < 2; k++) {
			// Each pinch starts the fingers 760 pixels apart and closes them by 45 pixels each per
			// frame for eight frames, ending 40 apart; after two pinches the zoom sits at its
			// floor of 0.5.
			Play.touch(TouchStatus.Down, 100, 300, 0); Play.frames(1); Play.touch(TouchStatus.Down, 860, 300, 1); Play.frames(12);
			for (int i = 1; i <= 8; i++) { Play.touch(TouchStatus.Move, 100 + 45 * i, 300, 0); Play.touch(TouchStatus.Move, 860 - 45 * i, 300, 1); Play.frames(1); }
			Play.touch(TouchStatus.Up, 460, 300, 0); Play.touch(TouchStatus.Up, 500, 300, 1); Play.frames(10);
		}
		Assert.Equal(0.5, g.render.get_zoom());
	}
}
