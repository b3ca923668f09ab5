/*
 * A tutorial requirement that is met whenever the current step's substeps array has length zero,
 * including a step that never had any substeps.
 */
using System;
using haxe.lang;
namespace com.fennono.games.spaceblocks.tutorial.requirements{
	public class WaitForSubsteps : com.fennono.games.spaceblocks.tutorial.requirements.Requirement{
		public WaitForSubsteps(haxe.lang.EmptyObject empty)
			:base(haxe.lang.EmptyObject.EMPTY){
		}
		
		
		public WaitForSubsteps() {
			global::com.fennono.games.spaceblocks.tutorial.requirements.WaitForSubsteps.__hx_ctor_com_fennono_games_spaceblocks_tutorial_requirements_WaitForSubsteps(this);
		}
		
		
		public static void __hx_ctor_com_fennono_games_spaceblocks_tutorial_requirements_WaitForSubsteps(global::com.fennono.games.spaceblocks.tutorial.requirements.WaitForSubsteps __temp_me250){
		}
		
		
		public static new object __hx_createEmpty() {
			return new global::com.fennono.games.spaceblocks.tutorial.requirements.WaitForSubsteps(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		/// <summary>
		/// The argument array is ignored because the constructor takes no parameters.
		/// </summary>
		public static new object __hx_create(global::Array arr) {
			return new global::com.fennono.games.spaceblocks.tutorial.requirements.WaitForSubsteps();
		}
		
		
		/// <summary>
		/// Reads the step held by the Requirement base class, so init must have supplied a step
		/// before test runs; the check is made afresh on each call.
		/// </summary>
		public override bool test() {
			return ( this.step.substeps.length == 0 );
		}
		
		
		/// <summary>
		/// Only the test closure is added here; every other name falls through to Requirement.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1291438162:
					{
						return new global::haxe.lang.Closure(this, "test", hash);
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
	}
}
