// Stand-in for the Actuate tween library (motion.Actuate and its actuator): written from this project's callers.
using System.Reflection;
namespace motion {
	public class Actuate {
		static readonly global::System.Collections.Generic.List<Actuator> _actuators = new global::System.Collections.Generic.List<Actuator>();

		static double now() { return global::psm.Lib.getTimer() / 1000.0; }

		/// <summary>overwrite null or true stops the tweens on target that share a property with this one.</summary>
		public static global::motion.actuators.IGenericActuator tween(object target, double duration, object properties, object overwrite) {
			Actuator a = new Actuator(target, duration, properties);
			if (!(overwrite is bool) || (bool) overwrite) stopTweens(target, properties == null ? null : a.props, false, false);
			if (duration <= 0) {
				a.apply();
			} else {
				if (a.alpha != null && a.alpha.end > 0) a.visible(true);
				_actuators.Add(a);
			}
			return a;
		}

		public static global::motion.actuators.IGenericActuator timer(double duration) {
			Actuator a = new Actuator(new object(), duration, null);
			_actuators.Add(a);
			return a;
		}

		/// <summary>complete jumps to the end values; sendEvent (default true) fires onComplete.</summary>
		public static void stop(object target, object properties, global::haxe.lang.Null<bool> complete, global::haxe.lang.Null<bool> sendEvent) {
			stopTweens(target, properties == null ? null : Actuator.readProps(target, properties), complete.hasValue && complete.value, !sendEvent.hasValue || sendEvent.value);
		}

		static void stopTweens(object target, Prop[] props, bool complete, bool sendEvent) {
			foreach (Actuator a in _actuators.ToArray()) {
				if (a.active && a.target == target && (props == null || a.shares(props))) a.finish(complete, sendEvent);
			}
		}

		/// <summary>Advances every running tween to the current time; the start calls it once a frame.</summary>
		public static void update() {
			// Tweens move only when update is called; Actuate itself advances them from the frame
			// event.
			double t = now();
			foreach (Actuator a in _actuators.ToArray()) {
				if (a.active) a.update(t);
			}
			_actuators.RemoveAll(a => !a.active);
		}

		internal sealed class Prop {
			public int hash;
			public string name;
			public double start, end;
			public FieldInfo field;
		}

		sealed class Actuator : global::haxe.lang.HxObject, global::motion.actuators.IGenericActuator {
			const int ALPHA = 563521374;

			public Actuator(object target, double duration, object properties) {
				this.target = target;
				this.duration = duration;
				this.props = properties == null ? new Prop[0] : readProps(target, properties);
				this.alpha = global::System.Array.Find(this.props, p => p.hash == ALPHA);
				this.startTime = now();
			}

			public object target;
			public Prop[] props;
			public Prop alpha;
			public bool active = true;
			double duration, startTime, _delay;
			bool started, _autoVisible = true, _reflect, _reverse;
			int _repeat;
			global::motion.easing.IEasing _ease;
			object _onComplete, _onCompleteParams, _onUpdate, _onUpdateParams, _onRepeat, _onRepeatParams;

			internal static Prop[] readProps(object target, object properties) {
				global::haxe.lang.IHxObject src = (global::haxe.lang.IHxObject) properties;
				global::Array<object> names = new global::Array<object>(new object[0]);
				src.__hx_getFields(names);
				Prop[] result = new Prop[names.length];
				for (int i = 0; i < result.Length; i++) {
					string name = (string) names[i];
					int hash = global::haxe.lang.FieldLookup.hash(name);
					FieldInfo field = null;
					if (target != null && target.GetType().GetMember("set_" + name, MemberTypes.Method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Length == 0) {
						field = target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
					}
					result[i] = new Prop { hash = hash, name = name, end = src.__hx_getField_f(name, hash, false, true), field = field };
				}
				return result;
			}

			public bool shares(Prop[] other) {
				foreach (Prop p in this.props) {
					foreach (Prop q in other) {
						if (p.hash == q.hash) return true;
					}
				}
				return false;
			}

			double get(Prop p) {
				if (p.field != null) return global::System.Convert.ToDouble(p.field.GetValue(this.target));
				return ((global::haxe.lang.IHxObject) this.target).__hx_getField_f(p.name, p.hash, false, true);
			}

			void set(Prop p, double v) {
				if (p.field != null) p.field.SetValue(this.target, global::System.Convert.ChangeType(v, p.field.FieldType));
				else ((global::haxe.lang.IHxObject) this.target).__hx_setField_f(p.name, p.hash, v, true);
			}

			public void visible(bool v) {
				if (this._autoVisible && this.target is global::psm.display.Sprite) ((global::psm.display.Sprite) this.target).visible = v;
			}

			public void apply() {
				foreach (Prop p in this.props) set(p, p.end);
				if (this.alpha != null) visible(this.alpha.end > 0);
			}

			static void call(object handler, object parameters) {
				global::haxe.lang.Function f = handler as global::haxe.lang.Function;
				if (f == null) return;
				global::Array args = parameters as global::Array;
				if (args != null) f.__hx_invokeDynamic(args);
				else f.__hx_invoke0_o();
			}

			public void finish(bool complete, bool sendEvent) {
				this.active = false;
				if (complete) apply();
				if (sendEvent) {
					call(this._onUpdate, this._onUpdateParams);
					call(this._onComplete, this._onCompleteParams);
				}
			}

			public void update(double t) {
				double begin = this.startTime + this._delay;
				if (t < begin) return;
				if (!this.started) {
					this.started = true;
					foreach (Prop p in this.props) p.start = get(p);
				}
				double k = this.duration > 0 ? global::System.Math.Min(1.0, (t - begin) / this.duration) : 1.0;
				double e = this._reverse ? 1.0 - k : k;
				e = this._ease != null ? this._ease.calculate(e) : (e >= 1 ? 1.0 : 1.0 - global::System.Math.Pow(2, -10 * e));
				foreach (Prop p in this.props) set(p, p.start + (p.end - p.start) * e);
				if (k < 1) {
					call(this._onUpdate, this._onUpdateParams);
				} else if (this._repeat == 0) {
					if (this.alpha != null && get(this.alpha) == 0) visible(false);
					finish(false, true);
				} else {
					if (this._reflect) this._reverse = !this._reverse;
					if (this._repeat > 0) this._repeat--;
					this.startTime = t;
					call(this._onRepeat, this._onRepeatParams);
					call(this._onUpdate, this._onUpdateParams);
				}
			}

			public global::motion.actuators.IGenericActuator autoVisible(global::haxe.lang.Null<bool> @value) { this._autoVisible = !@value.hasValue || @value.value; return this; }
			public global::motion.actuators.IGenericActuator delay(double duration) { this._delay = duration; return this; }
			public global::motion.actuators.IGenericActuator ease(global::motion.easing.IEasing easing) { this._ease = easing; return this; }
			public global::motion.actuators.IGenericActuator onComplete(object handler, object parameters) { this._onComplete = handler; this._onCompleteParams = parameters; return this; }
			public global::motion.actuators.IGenericActuator onRepeat(object handler, global::Array parameters) { this._onRepeat = handler; this._onRepeatParams = parameters; return this; }
			public global::motion.actuators.IGenericActuator onUpdate(object handler, object parameters) { this._onUpdate = handler; this._onUpdateParams = parameters; return this; }
			public global::motion.actuators.IGenericActuator reflect(global::haxe.lang.Null<bool> @value) { this._reflect = !@value.hasValue || @value.value; return this; }
			public global::motion.actuators.IGenericActuator repeat(global::haxe.lang.Null<int> times) { this._repeat = times.hasValue ? times.value : -1; return this; }
			public global::motion.actuators.IGenericActuator reverse(global::haxe.lang.Null<bool> @value) { this._reverse = !@value.hasValue || @value.value; return this; }
			/// <summary>
			/// smartRotation and snapping only return this here; in Actuate, smartRotation turns
			/// rotations the short way round and snapping rounds values to whole numbers.
			/// </summary>
			public global::motion.actuators.IGenericActuator smartRotation(global::haxe.lang.Null<bool> @value) { return this; }
			public global::motion.actuators.IGenericActuator snapping(global::haxe.lang.Null<bool> @value) { return this; }
		}
	}
}
