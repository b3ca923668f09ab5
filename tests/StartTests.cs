using Xunit;

public class StartTests {
	[Fact]
	public void TheStartBuildsAStationWithItsCore() {
		Play.frames(2);
		Assert.NotNull(Play.game.build.station.core);
		Assert.True(Play.game.build.station.rooms.length > 0);
	}
}
