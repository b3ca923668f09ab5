using System;
using System.Collections.Generic;
using Sce.PlayStation.Core;
using Sce.PlayStation.Core.Graphics;

namespace psm.display {
	/// <summary>
	/// Retained draw list: draw calls append triangles to batches (coloured, or textured with one
	/// texture), and render issues each batch, building its vertex buffer once after a change.
	/// </summary>
	public class RendererUniversal : global::psm.display.Renderer {
		public RendererUniversal(global::psm.display.Sprite owner) : base(owner) {
		}


		/// <summary>
		/// Uniforms: 0 world Matrix4, 1 screen Matrix4, 2 float alpha. Streams: 0 Float2 position,
		/// 1 Float4 colour (coloured) or Float2 texture coordinate (textured).
		/// </summary>
		public static ShaderProgram shaderColored;

		public static ShaderProgram shaderTextured;

		/// <summary>
		/// The atlas that defineSprite regions refer to; frames draw with no texture until it is set.
		/// </summary>
		public static Texture2D atlas;

		// key -> {x, y, w, h, frameW, frameH, offsetX, offsetY, sheetW, sheetH, scale}
		private static Dictionary<string, int[]> _sprites = new Dictionary<string, int[]>();

		public static void init() {
			if (shaderColored == null) {
				shaderColored = new ShaderProgram("/Application/shaders/Colored.cgx");
				shaderTextured = new ShaderProgram("/Application/shaders/Textured.cgx");
			}
		}


		/// <summary>
		/// frameW/frameH: the size of each frame in a strip filling the region (-1: one frame).
		/// offsetX/offsetY move the drawing; doubled art is drawn at twice its size.
		/// </summary>
		public static void defineSprite(string key, int x, int y, int w, int h, int frameW, int frameH, int offsetX, int offsetY, int sheetW, int sheetH, bool doubled) {
			_sprites[key] = new int[] { x, y, w, h, global::System.Math.Max(1, frameW > 0 ? frameW : w), global::System.Math.Max(1, frameH > 0 ? frameH : h), offsetX, offsetY, sheetW, sheetH, doubled ? 2 : 1 };
		}


		protected class Batch {
			public bool textured;
			public Texture2D texture;
			public global::System.Collections.Generic.List<float> pos = new global::System.Collections.Generic.List<float>();
			public global::System.Collections.Generic.List<float> attr = new global::System.Collections.Generic.List<float>();
			public VertexBuffer buffer;
		}

		protected global::System.Collections.Generic.List<Batch> batches = new global::System.Collections.Generic.List<Batch>();

		private global::System.Collections.Generic.List<double[]> _hitRects = new global::System.Collections.Generic.List<double[]>();

		public override void clearGraphics() {
			clear(this.batches);
			this._hitRects.Clear();
		}


		protected static void clear(global::System.Collections.Generic.List<Batch> list) {
			foreach (Batch b in list) {
				if (b.buffer != null) {
					b.buffer.Dispose();
				}
			}
			list.Clear();
		}


		protected static Batch batch(global::System.Collections.Generic.List<Batch> list, bool textured, Texture2D texture) {
			Batch b = list.Count > 0 ? list[list.Count - 1] : null;
			if (b == null || b.textured != textured || b.texture != texture) {
				list.Add(b = new Batch { textured = textured, texture = texture });
			}
			else if (b.buffer != null) {
				b.buffer.Dispose();
				b.buffer = null;
			}
			return b;
		}


		protected static void colored(global::System.Collections.Generic.List<Batch> list, int rgb, double alpha, double[] xy, int[] tris) {
			Batch b = batch(list, false, null);
			foreach (int i in tris) {
				b.pos.Add((float) xy[i * 2]);
				b.pos.Add((float) xy[i * 2 + 1]);
				b.attr.Add(((rgb >> 16) & 0xFF) / 255.0f);
				b.attr.Add(((rgb >> 8) & 0xFF) / 255.0f);
				b.attr.Add((rgb & 0xFF) / 255.0f);
				b.attr.Add((float) alpha);
			}
		}


		protected static void textured(global::System.Collections.Generic.List<Batch> list, Texture2D texture, double x, double y, double w, double h, double u0, double v0, double u1, double v1) {
			Batch b = batch(list, true, texture);
			double[] q = { x, y, u0, v0, x + w, y, u1, v0, x, y + h, u0, v1, x + w, y, u1, v0, x + w, y + h, u1, v1, x, y + h, u0, v1 };
			for (int i = 0; i < q.Length; i += 4) {
				b.pos.Add((float) q[i]);
				b.pos.Add((float) q[i + 1]);
				b.attr.Add((float) q[i + 2]);
				b.attr.Add((float) q[i + 3]);
			}
		}


		protected static readonly int[] QUAD = { 0, 1, 2, 1, 3, 2 };

		/// <summary>
		/// Alpha 0 draws nothing but still counts as a hit area.
		/// </summary>
		public override void drawFilledRect(int rgb, double alpha, double x, double y, double w, double h) {
			this._hitRects.Add(new double[] { x, y, w, h });
			if (alpha > 0) {
				colored(this.batches, rgb, alpha, new double[] { x, y, x + w, y, x, y + h, x + w, y + h }, QUAD);
			}
		}


		/// <summary>
		/// The points form a triangle strip.
		/// </summary>
		public override void drawPolygon(int rgb, double alpha, global::Array<double> xy) {
			int n = xy.length / 2;
			if (n < 3 || alpha <= 0) {
				return;
			}
			double[] pts = new double[n * 2];
			for (int i = 0; i < pts.Length; i++) {
				pts[i] = xy[i];
			}
			int[] tris = new int[(n - 2) * 3];
			for (int i = 0; i < n - 2; i++) {
				tris[i * 3] = i;
				tris[i * 3 + 1] = i + 1;
				tris[i * 3 + 2] = i + 2;
			}
			colored(this.batches, rgb, alpha, pts, tris);
		}


		public override void drawPolygonD(int rgb, global::psm.Vector<double> xy, global::psm.Vector<int> indices, double alpha) {
			if (alpha <= 0) {
				return;
			}
			double[] pts = new double[xy.length];
			for (int i = 0; i < pts.Length; i++) {
				pts[i] = xy[i];
			}
			// A triangle naming a vertex past the end is left out (the worm's list ends with one).
			global::System.Collections.Generic.List<int> tris = new global::System.Collections.Generic.List<int>();
			for (int i = 0; i + 2 < indices.length; i += 3) {
				if (indices[i] * 2 < pts.Length && indices[i + 1] * 2 < pts.Length && indices[i + 2] * 2 < pts.Length) {
					tris.AddRange(new int[] { indices[i], indices[i + 1], indices[i + 2] });
				}
			}
			colored(this.batches, rgb, alpha, pts, tris.ToArray());
		}


		/// <summary>
		/// Frame numbers wrap around the frames in the region. An undefined key draws nothing.
		/// </summary>
		public override void drawFrame(string key, double x, double y, int frame) {
			int[] s;
			if (!_sprites.TryGetValue(key, out s)) {
				return;
			}
			int cols = global::System.Math.Max(1, s[2] / s[4]);
			int count = cols * global::System.Math.Max(1, s[3] / s[5]);
			int f = ((frame % count) + count) % count;
			this.image(s, s[0] + (f % cols) * s[4], s[1] + (f / cols) * s[5], s[4], s[5], x + s[6] * s[10], y + s[7] * s[10], s[10]);
		}


		public override void drawTexturedRectFixedSize(string key, double x, double y) {
			int[] s;
			if (_sprites.TryGetValue(key, out s)) {
				this.image(s, s[0], s[1], s[2], s[3], x, y, 1);
			}
		}


		private void image(int[] s, int u, int v, int w, int h, double x, double y, int scale) {
			this._hitRects.Add(new double[] { x, y, w * scale, h * scale });
			double sw = global::System.Math.Max(1, s[8]);
			double sh = global::System.Math.Max(1, s[9]);
			textured(this.batches, atlas, x, y, w * scale, h * scale, u / sw, v / sh, (u + w) / sw, (v + h) / sh);
		}


		public override bool hitLocal(double x, double y) {
			foreach (double[] r in this._hitRects) {
				if (x >= global::System.Math.Min(r[0], r[0] + r[2]) && x < global::System.Math.Max(r[0], r[0] + r[2]) && y >= global::System.Math.Min(r[1], r[1] + r[3]) && y < global::System.Math.Max(r[1], r[1] + r[3])) {
					return true;
				}
			}
			return false;
		}


		/// <summary>
		/// Takes the world transform from the Stage's traversal, then issues the draw list.
		/// </summary>
		public override void render(GraphicsContext context) {
			double[] m = this.world;
			this.sceneTransform = new Matrix4(new Vector4((float) m[0], (float) m[1], 0, 0), new Vector4((float) m[2], (float) m[3], 0, 0), new Vector4(0, 0, 1, 0), new Vector4((float) m[4], (float) m[5], 0, 1));
			this.draw(context, this.batches);
		}


		protected void draw(GraphicsContext context, global::System.Collections.Generic.List<Batch> list) {
			foreach (Batch b in list) {
				if (b.pos.Count == 0) {
					continue;
				}
				if (b.buffer == null) {
					b.buffer = new VertexBuffer(b.pos.Count / 2, VertexFormat.Float2, b.textured ? VertexFormat.Float2 : VertexFormat.Float4);
					b.buffer.SetVertices(0, b.pos.ToArray());
					b.buffer.SetVertices(1, b.attr.ToArray());
				}
				ShaderProgram shader = b.textured ? shaderTextured : shaderColored;
				shader.SetUniformValue(0, ref this.sceneTransform);
				shader.SetUniformValue(1, ref screenMatrix);
				shader.SetUniformValue(2, (float) this.worldAlpha);
				context.SetShaderProgram(shader);
				if (b.textured) {
					context.SetTexture(0, b.texture);
				}
				context.SetVertexBuffer(0, b.buffer);
				context.DrawArrays(DrawMode.Triangles, 0, b.buffer.VertexCount);
			}
		}
	}
}
