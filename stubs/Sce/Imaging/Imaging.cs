// Stand-in for the handheld SDK's imaging (Sce.PlayStation.Core.Imaging): written from this project's callers. Fonts measure about 0.55 x size per character and size per line; images stay blank.
namespace Sce.PlayStation.Core.Imaging {
	public enum FontAlias { System }
	public enum FontStyle { Regular }
	public enum ImageMode { Rgba }

	public struct ImageSize {
		public int Width, Height;
		public ImageSize(int width, int height) { Width = width; Height = height; }
	}

	public struct ImageColor {
		public int R, G, B, A;
		public ImageColor(int r, int g, int b, int a) { R = r; G = g; B = b; A = a; }
	}

	public struct ImagePosition {
		public int X, Y;
		public ImagePosition(int x, int y) { X = x; Y = y; }
	}

	public struct FontMetrics {
		public int Ascent, Descent, Leading;
		public int Height { get { return Ascent + Descent + Leading; } }
	}

	public class Font : global::System.IDisposable {
		public int Size { get; }
		public FontMetrics Metrics { get; }
		public Font(FontAlias alias, int size, FontStyle style) {
			Size = size;
			int ascent = (size * 4 + 2) / 5;
			Metrics = new FontMetrics { Ascent = ascent, Descent = size - ascent, Leading = 0 };
		}
		/// <summary>
		/// Estimates the width, unlike the SDK, which measures the glyphs. For example, size 20 and
		/// "abc" give ceil(0.55 × 20 × 3) = 33.
		/// </summary>
		public int GetTextWidth(string text) { return text == null ? 0 : (int)global::System.Math.Ceiling(0.55 * Size * text.Length); }
		public void Dispose() { }
	}

	public class Image : global::System.IDisposable {
		public ImageSize Size { get; }
		public Image(ImageMode mode, ImageSize size, ImageColor color) { Size = size; }
		public void DrawText(string text, ImageColor color, Font font, ImagePosition position) { }
		public byte[] ToBuffer() { return new byte[Size.Width * Size.Height * 4]; }
		public void Dispose() { }
	}
}
