/*
 * Turns a text field's string into one texture and draws it over the renderer's own draw list.
 * measure() splits and sizes the lines, and rasterise() paints them into an image copied into a
 * Texture2D; each runs at most once until invalidateBuffer() clears its flag. render() triggers
 * rasterise, while getTextWidth, getTextHeight and hitLocal trigger only measure. Fonts come from
 * one static cache shared by every instance and keyed by point size.
 */
using System;
using System.Collections.Generic;
using Sce.PlayStation.Core.Graphics;
using Sce.PlayStation.Core.Imaging;

namespace psm.display {
	/// <summary>
	/// Draws a TextField's text (lines split at newlines, aligned left or right within width) from
	/// a texture that is measured and rasterised again whenever the buffer is invalidated.
	/// </summary>
	public class RendererTextfield : global::psm.display.RendererUniversal {
		public RendererTextfield(global::com.fennono.games.spaceblocks.Renderable owner) : base(owner) {
		}


		private static Dictionary<int, Font> _fonts = new Dictionary<int, Font>();

		private bool _measured;

		private bool _rasterised;

		private string[] _lines = new string[0];

		private int[] _lineWidths = new int[0];

		private int _lineHeight;

		private double _width;

		private double _left;

		private bool _right;

		private Texture2D _texture;

		private global::System.Collections.Generic.List<global::psm.display.RendererUniversal.Batch> _text = new global::System.Collections.Generic.List<global::psm.display.RendererUniversal.Batch>();

		public override void invalidateBuffer() {
			this._measured = this._rasterised = false;
		}


		private Font font() {
			global::psm.text.TextField field = this.owner as global::psm.text.TextField;
			// Size falls back to 12 when the owner is not a TextField, has no format, or gives a
			// size of 0 or less.
			int size = field == null || field.defaultTextFormat == null || field.defaultTextFormat.size <= 0 ? 12 : field.defaultTextFormat.size;
			Font f;
			if (!_fonts.TryGetValue(size, out f)) {
				_fonts[size] = f = new Font(FontAlias.System, size, FontStyle.Regular);
			}
			return f;
		}


		private void measure() {
			if (this._measured) {
				return;
			}
			global::psm.text.TextField field = this.owner as global::psm.text.TextField;
			Font f = this.font();
			string text = field == null || field.text == null ? "" : field.text;
			// CRLF and lone CR line ends become LF first; empty text yields no lines rather than
			// one empty line, so its height is 0.
			this._lines = text.Length == 0 ? new string[0] : text.Replace("\r\n", "\n").Replace('\r', '\n').Split('\n');
			this._lineWidths = new int[this._lines.Length];
			this._lineHeight = f.Metrics.Height;
			this._width = 0;
			for (int i = 0; i < this._lines.Length; i++) {
				this._lineWidths[i] = f.GetTextWidth(this._lines[i]);
				this._width = global::System.Math.Max(this._width, this._lineWidths[i]);
			}
			this._right = field != null && field.defaultTextFormat != null && field.defaultTextFormat.align == global::psm.text.TextFormatAlign.RIGHT;
			// Right alignment shifts the whole block: with a field width of 200 and a widest line
			// of 150, _left is 50, and text wider than the field gives a negative _left.
			this._left = this._right ? field.width - this._width : 0;
			this._measured = true;
		}


		public virtual double getTextWidth() {
			this.measure();
			return this._width;
		}


		public virtual double getTextHeight() {
			this.measure();
			return this._lines.Length * this._lineHeight;
		}


		private void rasterise() {
			this.measure();
			clear(this._text);
			if (this._texture != null) {
				this._texture.Dispose();
				this._texture = null;
			}
			// Set before the size check, so empty text is not rasterised again on every frame.
			this._rasterised = true;
			int w = (int) global::System.Math.Ceiling(this._width);
			int h = this._lines.Length * this._lineHeight;
			// An owner that is not a TextField always measures as no lines and returns here, so
			// the cast below only meets TextFields.
			if (w <= 0 || h <= 0) {
				return;
			}
			global::psm.text.TextField field = (global::psm.text.TextField) this.owner;
			int rgb = field.defaultTextFormat == null ? 0 : field.defaultTextFormat.color;
			ImageColor color = new ImageColor((rgb >> 16) & 0xFF, (rgb >> 8) & 0xFF, rgb & 0xFF, 255);
			Image image = new Image(ImageMode.Rgba, new ImageSize(w, h), new ImageColor(0, 0, 0, 0));
			for (int i = 0; i < this._lines.Length; i++) {
				// Each line is right-aligned within the texture, whose width is that of the widest
				// line.
				int x = this._right ? w - this._lineWidths[i] : 0;
				image.DrawText(this._lines[i], color, this.font(), new ImagePosition(x, i * this._lineHeight));
			}
			this._texture = new Texture2D(w, h, false, PixelFormat.Rgba);
			this._texture.SetPixels(0, image.ToBuffer());
			image.Dispose();
			textured(this._text, this._texture, this._left, 0, w, h, 0, 0, 1, 1);
		}


		public override bool hitLocal(double x, double y) {
			this.measure();
			// The whole text box counts even where glyphs are blank, and hit rects from the base
			// draw list also count.
			return x >= this._left && x < this._left + this._width && y >= 0 && y < this.getTextHeight() || base.hitLocal(x, y);
		}


		public override void render(GraphicsContext context) {
			if (!this._rasterised) {
				this.rasterise();
			}
			// The text is drawn after the base list, so it lies on top of anything drawn through
			// the base draw calls.
			base.render(context);
			this.draw(context, this._text);
		}
	}
}
