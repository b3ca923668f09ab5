/*
 * Starts mode 0 through the menu, then checks the station's core exists and gets fully built.
 */
using Xunit;

public class StartTests {
	[Fact]
	public void ANewGameFromTheStartHasAStationWithItsCore() {
		Play.newGame(0);
		Assert.True(Play.game.gui.menu.get_isHidden());
		Assert.Equal(0, com.fennono.games.spaceblocks.Settings.GAME_MODE);
		Assert.NotNull(Play.game.build.station.core);
		// Three seconds runs 180 frames at 60 per second.
		Play.seconds(3);
		Assert.Equal(1.0, Play.game.build.station.core.constructionProgress);
	}
}
