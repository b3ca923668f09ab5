using System;
using Sce.PlayStation.Core;
using Sce.PlayStation.Core.Graphics;
using Sce.PlayStation.Core.Input;

namespace psm.display {
	/// <summary>
	/// Root of the display list. Turns the touch screen into touch and mouse events and draws the
	/// list. Stage coordinates span Settings.STAGE_W x STAGE_H over the 960 x 544 screen.
	/// </summary>
	public class Stage : global::psm.display.Sprite {
		public Stage() : base() {
			this.___stage = this;
		}


		/// <summary>
		/// The primary touch in stage coordinates; it keeps its value after release.
		/// </summary>
		public double pointerX;

		public double pointerY;

		private int _primary = -1;

		private global::psm.display.Sprite _pressTarget;

		/// <summary>
		/// TOUCH_BEGIN/MOVE/END for every finger; MOUSE_DOWN/MOVE/UP and CLICK for the first finger
		/// down, bubbling from the object under it to the stage. A cancelled primary touch gives
		/// MOUSE_LEAVE.
		/// </summary>
		public void handleTouchData(global::System.Collections.Generic.List<TouchData> touches) {
			double sx = global::com.fennono.games.spaceblocks.Settings.STAGE_W / 960.0;
			double sy = global::com.fennono.games.spaceblocks.Settings.STAGE_H / 544.0;
			foreach (TouchData t in touches) {
				double x = t.X * sx;
				double y = t.Y * sy;
				bool end = t.Status == TouchStatus.Up || t.Status == TouchStatus.Canceled;
				if (t.Status == TouchStatus.None) {
					continue;
				}
				this.dispatchEvent(new global::psm.events.TouchEvent(t.Status == TouchStatus.Down ? global::psm.events.TouchEvent.TOUCH_BEGIN : end ? global::psm.events.TouchEvent.TOUCH_END : global::psm.events.TouchEvent.TOUCH_MOVE, t.ID, x, y));
				if (t.Status == TouchStatus.Down && this._primary < 0) {
					this._primary = t.ID;
					this.pointerX = x;
					this.pointerY = y;
					this._pressTarget = this.hitTest(this, x, y);
					this.bubble(global::psm.events.MouseEvent.MOUSE_DOWN, this._pressTarget);
				}
				else if (t.ID == this._primary && t.Status == TouchStatus.Move && (x != this.pointerX || y != this.pointerY)) {
					this.pointerX = x;
					this.pointerY = y;
					this.bubble(global::psm.events.MouseEvent.MOUSE_MOVE, this.hitTest(this, x, y));
				}
				else if (t.ID == this._primary && end) {
					this._primary = -1;
					this.pointerX = x;
					this.pointerY = y;
					if (t.Status == TouchStatus.Canceled) {
						this.dispatchEvent(new global::psm.events.Event(global::psm.events.Event.MOUSE_LEAVE));
						continue;
					}
					global::psm.display.Sprite target = this.hitTest(this, x, y);
					this.bubble(global::psm.events.MouseEvent.MOUSE_UP, target);
					if (target == this._pressTarget) {
						this.bubble(global::psm.events.MouseEvent.CLICK, target);
					}
				}
			}
		}


		/// <summary>
		/// Sends one event to the target and each ancestor in turn; the path is fixed before the
		/// first listener runs. A null target reaches the stage alone.
		/// </summary>
		private void bubble(string type, global::psm.display.Sprite target) {
			global::psm.events.MouseEvent e = new global::psm.events.MouseEvent(type);
			e.target = target;
			e.stageX = this.pointerX;
			e.stageY = this.pointerY;
			global::System.Collections.Generic.List<global::psm.display.Sprite> path = new global::System.Collections.Generic.List<global::psm.display.Sprite>();
			for (global::psm.display.Sprite s = target == null ? this : target; s != null; s = s.parent) {
				path.Add(s);
			}
			foreach (global::psm.display.Sprite s in path) {
				e.currentTarget = s;
				s.dispatchEvent(e);
			}
		}


		/// <summary>
		/// The front-most interactive object under a stage point among the children of s, or null.
		/// Invisible subtrees are skipped, an object with mouseEnabled false lets the point through
		/// to what lies below, and one with mouseChildren false takes the hits of its descendants.
		/// </summary>
		private global::psm.display.Sprite hitTest(global::psm.display.Sprite s, double x, double y) {
			for (int i = s._children.length - 1; i >= 0; i--) {
				global::psm.display.Sprite c = (global::psm.display.Sprite) s._children[i];
				if (!c.visible || c.renderer == null) {
					continue;
				}
				if (!c.mouseChildren) {
					if (c.mouseEnabled && this.under(c, x, y, true)) {
						return c;
					}
					continue;
				}
				global::psm.display.Sprite t = this.hitTest(c, x, y);
				if (t != null) {
					return t;
				}
				if (c.mouseEnabled && this.under(c, x, y, false)) {
					return c;
				}
			}
			return null;
		}


		/// <summary>
		/// Whether the point is on s's own shape (its click box if it has one, else what it draws),
		/// or with deep set on any visible descendant's.
		/// </summary>
		private bool under(global::psm.display.Sprite s, double x, double y, bool deep) {
			global::psm.geom.Point p = s.renderer.globalToLocal(new global::psm.geom.Point(new global::haxe.lang.Null<double>(x, true), new global::haxe.lang.Null<double>(y, true)));
			global::com.fennono.games.spaceblocks.Renderable r = s as global::com.fennono.games.spaceblocks.Renderable;
			if (r != null && r.clickBoxW != 0 && r.clickBoxH != 0) {
				if (p.x >= global::System.Math.Min(r.clickBoxX, r.clickBoxX + r.clickBoxW) && p.x < global::System.Math.Max(r.clickBoxX, r.clickBoxX + r.clickBoxW) && p.y >= global::System.Math.Min(r.clickBoxY, r.clickBoxY + r.clickBoxH) && p.y < global::System.Math.Max(r.clickBoxY, r.clickBoxY + r.clickBoxH)) {
					return true;
				}
			}
			else if (s.renderer.hitLocal(p.x, p.y)) {
				return true;
			}
			if (deep) {
				for (int i = 0; i < s._children.length; i++) {
					global::psm.display.Sprite c = (global::psm.display.Sprite) s._children[i];
					if (c.visible && c.renderer != null && this.under(c, x, y, true)) {
						return true;
					}
				}
			}
			return false;
		}


		/// <summary>
		/// Draws every visible sprite depth-first in child order with its accumulated transform
		/// and alpha.
		/// </summary>
		public void renderDisplayList(GraphicsContext gc) {
			global::psm.display.RendererUniversal.init();
			global::psm.display.Renderer.screenMatrix = Matrix4.Ortho(0, global::com.fennono.games.spaceblocks.Settings.STAGE_W, global::com.fennono.games.spaceblocks.Settings.STAGE_H, 0, -1, 1);
			this.renderSprite(gc, this, new double[] { 1, 0, 0, 1, 0, 0 }, 1);
		}


		private void renderSprite(GraphicsContext gc, global::psm.display.Sprite s, double[] parent, double alpha) {
			global::psm.display.Renderer r = s.renderer;
			if (!s.visible || r == null) {
				return;
			}
			r.world = global::psm.display.Renderer.concat(parent, global::psm.display.Renderer.local(s));
			r.worldAlpha = alpha * s.alpha;
			if (r.worldAlpha <= 0) {
				return;
			}
			r.render(gc);
			for (int i = 0; i < s._children.length; i++) {
				this.renderSprite(gc, (global::psm.display.Sprite) s._children[i], r.world, r.worldAlpha);
			}
		}
	}
}
