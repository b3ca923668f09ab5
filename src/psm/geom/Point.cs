/*
 * A two-dimensional point or vector of doubles that can be copied, measured against another point,
 * rescaled to a given length or built from polar coordinates.
 */
using System;

namespace psm.geom {
	public class Point : global::haxe.lang.HxObject {
		/// <summary>
		/// A null coordinate means 0.
		/// </summary>
		public Point(global::haxe.lang.Null<double> x, global::haxe.lang.Null<double> y) {
			this.x = x.hasValue ? x.@value : 0.0;
			this.y = y.hasValue ? y.@value : 0.0;
		}


		public double x;

		public double y;

		public virtual global::psm.geom.Point clone() {
			return new global::psm.geom.Point(new global::haxe.lang.Null<double>(this.x, true), new global::haxe.lang.Null<double>(this.y, true));
		}


		/// <summary>
		/// Straight-line distance: for (0,0) and (3,4), dx is 3 and dy is 4, giving 5.
		/// </summary>
		public static double distance(global::psm.geom.Point p1, global::psm.geom.Point p2) {
			double dx = p2.x - p1.x;
			double dy = p2.y - p1.y;
			return global::System.Math.Sqrt(dx * dx + dy * dy);
		}


		/// <summary>
		/// Scales the point to the given length; a zero point stays zero.
		/// </summary>
		public virtual void normalize(double thickness) {
			// For (3,4) and thickness 10, len is 5 and the point becomes (6,8); a negative
			// thickness also reverses the direction.
			double len = global::System.Math.Sqrt(this.x * this.x + this.y * this.y);
			if (len > 0) {
				this.x = this.x * thickness / len;
				this.y = this.y * thickness / len;
			}
		}


		/// <summary>
		/// The angle is in radians, measured from the positive x axis toward positive y, so
		/// polar(2, π/2) gives about (0, 2).
		/// </summary>
		public static global::psm.geom.Point polar(double len, double angle) {
			return new global::psm.geom.Point(new global::haxe.lang.Null<double>(len * global::System.Math.Cos(angle), true), new global::haxe.lang.Null<double>(len * global::System.Math.Sin(angle), true));
		}
	}
}
