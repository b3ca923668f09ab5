/*
 * Round-trips one packed colour through its channel form and back.
 */
using com.fennono.utils;
using Xunit;

public class RuntimeTests {
	[Fact]
	public void ColourUnpackedAndPackedAgainComesBackTheSame() {
		object rgb = ColorConverter.toRGB(0x3A7FC2);
		// Channels hold fractions of 255, checked to six decimal places.
		Assert.Equal(0x3A / 255.0, haxe.lang.Runtime.getField_f(rgb, "r", 114, true), 6);
		Assert.Equal(0x3A7FC2, ColorConverter.toInt(rgb));
	}
}
