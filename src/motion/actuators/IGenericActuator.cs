/*
 * Declares the configuration surface for a tween actuator: delay, easing, repeat and playback
 * flags, plus callbacks for completion, repetition and updates.
 */
using System;
namespace motion {
	namespace actuators {
		/// <summary>
		/// Each setter returns the actuator so settings can be chained.
		/// </summary>
		public interface IGenericActuator : global::haxe.lang.IHxObject {
			/// <summary>
			/// The flag is a nullable Haxe bool, so a caller may pass null instead of true or
			/// false; reflect, reverse, smartRotation and snapping take the same type.
			/// </summary>
			global::motion.actuators.IGenericActuator autoVisible(global::haxe.lang.Null<bool> @value);

			global::motion.actuators.IGenericActuator delay(double duration);

			global::motion.actuators.IGenericActuator ease(global::motion.easing.IEasing easing);

			global::motion.actuators.IGenericActuator onComplete(object handler, object parameters);

			/// <summary>
			/// Unlike onComplete and onUpdate, whose parameters are typed as object, the repeat
			/// callback's parameters must be a Haxe Array.
			/// </summary>
			global::motion.actuators.IGenericActuator onRepeat(object handler, global::Array parameters);

			global::motion.actuators.IGenericActuator onUpdate(object handler, object parameters);

			global::motion.actuators.IGenericActuator reflect(global::haxe.lang.Null<bool> @value);

			/// <summary>
			/// times is nullable and may be left out.
			/// </summary>
			global::motion.actuators.IGenericActuator repeat(global::haxe.lang.Null<int> times);

			global::motion.actuators.IGenericActuator reverse(global::haxe.lang.Null<bool> @value);

			global::motion.actuators.IGenericActuator smartRotation(global::haxe.lang.Null<bool> @value);

			global::motion.actuators.IGenericActuator snapping(global::haxe.lang.Null<bool> @value);

		}


	}
}
