using System;
namespace com.fennono.utils {
	/// <summary>
	/// Frame clock. tick() sets _delta to the time since the previous tick in frames of 1/fps
	/// seconds (1 at a steady fps), clamped to maxDelta and optionally smoothed.
	/// </summary>
	public class Timestep : global::haxe.lang.HxObject {
		
		/// <summary>
		/// Defaults: fps 60, maxDelta 4 frames, smoothing 0 (none), gameSpeed 1.
		/// </summary>
		public Timestep(global::haxe.lang.Null<int> fps, global::haxe.lang.Null<double> maxDelta, global::haxe.lang.Null<double> smoothing, global::haxe.lang.Null<double> gameSpeed) {
			this.fps = ( (fps.hasValue) ? (fps.@value) : (60) );
			this.maxDelta = ( (maxDelta.hasValue) ? (maxDelta.@value) : (4.0) );
			this.smoothing = ( (smoothing.hasValue) ? (smoothing.@value) : (0.0) );
			this.gameSpeed = ( (gameSpeed.hasValue) ? (gameSpeed.@value) : (1.0) );
			this._delta = 1.0;
			this._last = global::psm.Lib.getTimer();
		}
		
		
		public int fps;
		
		public double maxDelta;
		
		public double smoothing;
		
		public double gameSpeed;
		
		public double _delta;
		
		public int _last;
		
		public virtual void tick() {
			int now = global::psm.Lib.getTimer();
			double frames = global::System.Math.Clamp(( ( ( now - this._last ) * this.fps ) / 1000.0 ), 0.0, this.maxDelta);
			this._last = now;
			this._delta = ( ( this._delta * this.smoothing ) + ( frames * ( 1.0 - this.smoothing ) ) );
		}
		
		
	}
}
