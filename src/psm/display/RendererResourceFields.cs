using System;
using Sce.PlayStation.Core.Graphics;

namespace psm.display {
	/// <summary>
	/// A RendererUniversal that also draws the resource cells listed this frame, after its own
	/// draw list: one square per 50 px grid cell, larger for a higher value, with a slow pulse.
	/// </summary>
	public class RendererResourceFields : global::psm.display.RendererUniversal {
		public RendererResourceFields(global::psm.display.Sprite owner) : base(owner) {
		}


		private global::System.Collections.Generic.List<global::psm.display.RendererUniversal.Batch> _cells = new global::System.Collections.Generic.List<global::psm.display.RendererUniversal.Batch>();

		public virtual void clearCells() {
			clear(this._cells);
		}


		public virtual void renderCell(int gridX, int gridY, int @value, double time) {
			if (@value <= 0) {
				return;
			}
			double half = 6 + 14 * global::System.Math.Min(@value, 20) / 20.0;
			double cx = gridX * 50 + 25;
			double cy = gridY * 50 + 25;
			double alpha = 0.35 + 0.1 * global::System.Math.Sin(time * 2 + gridX + gridY);
			colored(this._cells, 0x8C7A5B, alpha, new double[] { cx - half, cy - half, cx + half, cy - half, cx - half, cy + half, cx + half, cy + half }, QUAD);
		}


		public override void render(GraphicsContext context) {
			base.render(context);
			this.draw(context, this._cells);
		}
	}
}
