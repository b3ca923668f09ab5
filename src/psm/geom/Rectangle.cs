/*
 * A plain axis-aligned box of doubles: its x, y origin plus its width and height. It has no
 * methods, and the constructor keeps negative sizes as given.
 */
using System;

namespace psm.geom {
	public class Rectangle : global::haxe.lang.HxObject {
		/// <summary>
		/// A null argument means 0.
		/// </summary>
		public Rectangle(global::haxe.lang.Null<double> x, global::haxe.lang.Null<double> y, global::haxe.lang.Null<double> width, global::haxe.lang.Null<double> height) {
			this.x = x.hasValue ? x.@value : 0.0;
			this.y = y.hasValue ? y.@value : 0.0;
			this.width = width.hasValue ? width.@value : 0.0;
			this.height = height.hasValue ? height.@value : 0.0;
		}


		public double x;

		public double y;

		public double width;

		public double height;
	}
}
