/*
 * Base for the tutorial's pass-or-fail checks. It holds a tutorial step and six manager
 * references, all supplied together by init, plus a virtual test that subclasses override. Only
 * step takes part in hxSerialize and hxUnserialize, so after restoring, init has to run again
 * before a subclass test that reads a manager. The reflective get, set, invoke and field-list
 * methods dispatch by key so dynamic code can reach the same fields and methods. Subclasses extend
 * each of these by handling their own keys and passing every other key down to this class.
 */
namespace com.fennono.games.spaceblocks.tutorial.requirements {
	using System;
	public class Requirement : global::haxe.lang.HxObject {
		
		/// <summary>
		/// Skips the setup call, so every reference starts null.
		/// </summary>
		public Requirement(global::haxe.lang.EmptyObject empty) {
		}
		
		
		/// <summary>
		/// The setup method it calls has an empty body, so the fields start null here just as in
		/// the empty-object form.
		/// </summary>
		public Requirement() {
			global::com.fennono.games.spaceblocks.tutorial.requirements.Requirement.__hx_ctor_com_fennono_games_spaceblocks_tutorial_requirements_Requirement(this);
		}
		
		
		public static void __hx_ctor_com_fennono_games_spaceblocks_tutorial_requirements_Requirement(global::com.fennono.games.spaceblocks.tutorial.requirements.Requirement __temp_me214) {
		}
		
		
		public new static object __hx_createEmpty() {
			return new global::com.fennono.games.spaceblocks.tutorial.requirements.Requirement(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public new static object __hx_create(global::Array arr) {
			return new global::com.fennono.games.spaceblocks.tutorial.requirements.Requirement();
		}
		
		
		/// <summary>
		/// The step this requirement belongs to; Delay reads its age.
		/// </summary>
		public global::com.fennono.games.spaceblocks.tutorial.TutorialStep step;
		
		/// <summary>
		/// Overwrites all seven references on every call, so calling it again rebinds the
		/// requirement to other managers. Arguments are stored exactly as given, null included.
		/// </summary>
		public virtual void init(global::com.fennono.games.spaceblocks.tutorial.TutorialStep step, global::com.fennono.games.spaceblocks.managers.TutorialManager tutorial, global::com.fennono.games.spaceblocks.managers.BuildManager build, global::com.fennono.games.spaceblocks.managers.InputManager input, global::com.fennono.games.spaceblocks.managers.TaskManager tasks, global::com.fennono.games.spaceblocks.managers.ResourceManager resources, global::com.fennono.games.spaceblocks.managers.EnemyManager enemies) {
			global::com.fennono.games.spaceblocks.tutorial.requirements.Requirement me = this;
			me.step = step;
			me.tutorial = tutorial;
			me.build = build;
			me.input = input;
			me.tasks = tasks;
			me.resources = resources;
			me.enemies = enemies;
		}
		
		
		public global::com.fennono.games.spaceblocks.managers.BuildManager build;
		
		/// <summary>
		/// Returns false, so a plain Requirement never passes; subclasses replace this.
		/// </summary>
		public virtual bool test() {
			return false;
		}
		
		
		public global::com.fennono.games.spaceblocks.managers.InputManager input;
		
		public global::com.fennono.games.spaceblocks.managers.TutorialManager tutorial;
		
		public global::com.fennono.games.spaceblocks.managers.TaskManager tasks;
		
		public global::com.fennono.games.spaceblocks.managers.ResourceManager resources;
		
		public global::com.fennono.games.spaceblocks.managers.EnemyManager enemies;
		
		/// <summary>
		/// Writes a single value, and hxUnserialize reads exactly one back, so the two have to stay
		/// in step if fields are added.
		/// </summary>
		public virtual void hxSerialize(global::haxe.Serializer s) {
			s.serialize(((object) (this.step) ));
		}
		
		
		/// <summary>
		/// Restores only step. The other six references keep what they held before, which is null
		/// for an object made through the empty-object constructor.
		/// </summary>
		public virtual void hxUnserialize(global::haxe.Unserializer s) {
			this.step = ((global::com.fennono.games.spaceblocks.tutorial.TutorialStep) (s.unserialize()) );
		}
		
		
		/// <summary>
		/// Each case casts value to the field's type. null passes through, while an object of
		/// another type throws InvalidCastException.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1393453222:
					{
						this.enemies = ((global::com.fennono.games.spaceblocks.managers.EnemyManager) (value) );
						return value;
					}
					
					
					case 967890917:
					{
						this.resources = ((global::com.fennono.games.spaceblocks.managers.ResourceManager) (value) );
						return value;
					}
					
					
					case 183541134:
					{
						this.tasks = ((global::com.fennono.games.spaceblocks.managers.TaskManager) (value) );
						return value;
					}
					
					
					case 45453214:
					{
						this.tutorial = ((global::com.fennono.games.spaceblocks.managers.TutorialManager) (value) );
						return value;
					}
					
					
					case 1042138122:
					{
						this.input = ((global::com.fennono.games.spaceblocks.managers.InputManager) (value) );
						return value;
					}
					
					
					case 988470062:
					{
						this.build = ((global::com.fennono.games.spaceblocks.managers.BuildManager) (value) );
						return value;
					}
					
					
					case 1281091404:
					{
						this.step = ((global::com.fennono.games.spaceblocks.tutorial.TutorialStep) (value) );
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField(field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Method keys return a new Closure bound to this object on each call; field keys return
		/// the current reference.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 112843575:
					{
						return new global::haxe.lang.Closure(this, "hxUnserialize", 112843575);
					}
					
					
					case 336134320:
					{
						return new global::haxe.lang.Closure(this, "hxSerialize", 336134320);
					}
					
					
					case 1291438162:
					{
						return new global::haxe.lang.Closure(this, "test", 1291438162);
					}
					
					
					case 1169898256:
					{
						return new global::haxe.lang.Closure(this, "init", 1169898256);
					}
					
					
					case 1393453222:
					{
						return this.enemies;
					}
					
					
					case 967890917:
					{
						return this.resources;
					}
					
					
					case 183541134:
					{
						return this.tasks;
					}
					
					
					case 45453214:
					{
						return this.tutorial;
					}
					
					
					case 1042138122:
					{
						return this.input;
					}
					
					
					case 988470062:
					{
						return this.build;
					}
					
					
					case 1281091404:
					{
						return this.step;
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// init reads its seven arguments from dynargs in parameter order: step, tutorial, build,
		/// input, tasks, resources, enemies. The void methods break out of the switch, while test
		/// returns its bool boxed.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::Array dynargs) {
			unchecked {
				switch (hash) {
					case 112843575:
					{
						this.hxUnserialize(((global::haxe.Unserializer) (dynargs[0]) ));
						break;
					}
					
					
					case 336134320:
					{
						this.hxSerialize(((global::haxe.Serializer) (dynargs[0]) ));
						break;
					}
					
					
					case 1291438162:
					{
						return this.test();
					}
					
					
					case 1169898256:
					{
						this.init(((global::com.fennono.games.spaceblocks.tutorial.TutorialStep) (dynargs[0]) ), ((global::com.fennono.games.spaceblocks.managers.TutorialManager) (dynargs[1]) ), ((global::com.fennono.games.spaceblocks.managers.BuildManager) (dynargs[2]) ), ((global::com.fennono.games.spaceblocks.managers.InputManager) (dynargs[3]) ), ((global::com.fennono.games.spaceblocks.managers.TaskManager) (dynargs[4]) ), ((global::com.fennono.games.spaceblocks.managers.ResourceManager) (dynargs[5]) ), ((global::com.fennono.games.spaceblocks.managers.EnemyManager) (dynargs[6]) ));
						break;
					}
					
					
					default:
					{
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
				}
				
				// Reached only after the hxUnserialize, hxSerialize and init cases, which produce
				// no value.
				return null;
			}
		}
		
		
		/// <summary>
		/// Lists the seven reference fields before the base class appends its own.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr) {
			baseArr.push("enemies");
			baseArr.push("resources");
			baseArr.push("tasks");
			baseArr.push("tutorial");
			baseArr.push("input");
			baseArr.push("build");
			baseArr.push("step");
			base.__hx_getFields(baseArr);
		}
		
		
	}
}
