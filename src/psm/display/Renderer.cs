using System;
using Sce.PlayStation.Core;
using Sce.PlayStation.Core.Graphics;

namespace psm.display {
	/// <summary>
	/// Per-sprite drawing and coordinate conversion. Transforms are not cached: they are rebuilt
	/// from the x, y, scaleX, scaleY and rotation (degrees) fields of the sprite and its parents at
	/// each use. Affine matrices are arrays {a, b, c, d, tx, ty}: X = a*x + c*y + tx, Y = b*x + d*y + ty.
	/// </summary>
	public abstract class Renderer : global::haxe.lang.HxObject {
		public Renderer(global::psm.display.Sprite owner) {
			this.owner = owner;
		}


		public global::psm.display.Sprite owner;

		/// <summary>
		/// Stage to clip space, set by the Stage before each frame is drawn.
		/// </summary>
		public static Matrix4 screenMatrix = Matrix4.Identity;

		public Matrix4 sceneTransform = Matrix4.Identity;

		/// <summary>
		/// Accumulated transform and alpha, written by the Stage's traversal before render.
		/// </summary>
		public double[] world = new double[] { 1, 0, 0, 1, 0, 0 };

		public double worldAlpha = 1;

		public virtual void invalidateTransform() {
		}


		public virtual void invalidateBuffer() {
		}


		public abstract void clearGraphics();

		public abstract void drawFilledRect(int rgb, double alpha, double x, double y, double w, double h);

		public abstract void drawPolygon(int rgb, double alpha, global::Array<double> xy);

		public abstract void drawPolygonD(int rgb, global::psm.Vector<double> xy, global::psm.Vector<int> indices, double alpha);

		public abstract void drawFrame(string key, double x, double y, int frame);

		public abstract void drawTexturedRectFixedSize(string key, double x, double y);

		public abstract void render(GraphicsContext context);

		/// <summary>
		/// Whether a point in the owner's local space lies on what this renderer draws.
		/// </summary>
		public virtual bool hitLocal(double x, double y) {
			return false;
		}


		public static double[] local(global::psm.display.Sprite s) {
			double r = s.rotation * global::System.Math.PI / 180;
			double cos = global::System.Math.Cos(r);
			double sin = global::System.Math.Sin(r);
			return new double[] { cos * s.scaleX, sin * s.scaleX, -sin * s.scaleY, cos * s.scaleY, s.x, s.y };
		}


		/// <summary>
		/// The transform that applies n first, then m.
		/// </summary>
		public static double[] concat(double[] m, double[] n) {
			return new double[] { m[0] * n[0] + m[2] * n[1], m[1] * n[0] + m[3] * n[1], m[0] * n[2] + m[2] * n[3], m[1] * n[2] + m[3] * n[3], m[0] * n[4] + m[2] * n[5] + m[4], m[1] * n[4] + m[3] * n[5] + m[5] };
		}


		public virtual double[] globalMatrix() {
			double[] m = local(this.owner);
			for (global::psm.display.Sprite s = this.owner.parent; s != null; s = s.parent) {
				m = concat(local(s), m);
			}
			return m;
		}


		public virtual global::psm.geom.Point localToGlobal(global::psm.geom.Point p) {
			double[] m = this.globalMatrix();
			return new global::psm.geom.Point(new global::haxe.lang.Null<double>(m[0] * p.x + m[2] * p.y + m[4], true), new global::haxe.lang.Null<double>(m[1] * p.x + m[3] * p.y + m[5], true));
		}


		public virtual global::psm.geom.Point globalToLocal(global::psm.geom.Point p) {
			double[] m = this.globalMatrix();
			double det = m[0] * m[3] - m[2] * m[1];
			double dx = p.x - m[4];
			double dy = p.y - m[5];
			return new global::psm.geom.Point(new global::haxe.lang.Null<double>((m[3] * dx - m[2] * dy) / det, true), new global::haxe.lang.Null<double>((m[0] * dy - m[1] * dx) / det, true));
		}


		/// <summary>
		/// The stage's pointer (the primary touch, kept after release) in the owner's local space.
		/// </summary>
		public virtual double getMouseX() {
			return this.mouse().x;
		}


		public virtual double getMouseY() {
			return this.mouse().y;
		}


		private global::psm.geom.Point mouse() {
			global::psm.display.Stage stage = this.owner.get_stage();
			return this.globalToLocal(stage == null ? new global::psm.geom.Point(default(global::haxe.lang.Null<double>), default(global::haxe.lang.Null<double>)) : new global::psm.geom.Point(new global::haxe.lang.Null<double>(stage.pointerX, true), new global::haxe.lang.Null<double>(stage.pointerY, true)));
		}
	}
}
