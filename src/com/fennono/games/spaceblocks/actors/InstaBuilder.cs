/*
 * Builds a minion that does instant construction. It reuses Minion's movement and pathing, but
 * once the Minion setup has run it drops the shooter, swaps the idle task for an
 * InstantConstructionTask and doubles the random speed. Its setTask and pickUp overrides do
 * nothing, so calls through them neither change its task nor take resources. get_controllable
 * reports false. It plays its own spawn and death sounds and exposes its overridden methods to the
 * haxe.lang field lookup.
 */
using System;
using haxe.lang;
namespace com.fennono.games.spaceblocks.actors {
	public class InstaBuilder : global::com.fennono.games.spaceblocks.actors.Minion {
		/// <summary>
		/// Skips all setup and leaves every field at its default; __hx_createEmpty uses this form.
		/// </summary>
		public InstaBuilder(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
			unchecked {
			}
			#line default
		}
		
		
		public InstaBuilder(global::com.fennono.games.spaceblocks.grid.Station station, global::com.fennono.games.spaceblocks.grid.Cell cell) : base(global::haxe.lang.EmptyObject.EMPTY) {
			unchecked {
				global::com.fennono.games.spaceblocks.actors.InstaBuilder.__hx_ctor_com_fennono_games_spaceblocks_actors_InstaBuilder(this, station, cell);
			}
			#line default
		}
		
		
		public static void __hx_ctor_com_fennono_games_spaceblocks_actors_InstaBuilder(global::com.fennono.games.spaceblocks.actors.InstaBuilder __temp_me57, global::com.fennono.games.spaceblocks.grid.Station station, global::com.fennono.games.spaceblocks.grid.Cell cell) {
			unchecked {
				#line 8 "InstaBuilder.hx"
				// Minion's setup runs first: it builds an IdleTask and a Shooter and calls
				// reset(cell). The lines below then overwrite those choices.
				global::com.fennono.games.spaceblocks.actors.Minion.__hx_ctor_com_fennono_games_spaceblocks_actors_Minion(__temp_me57, station, cell);
				#line 10 "InstaBuilder.hx"
				// With no shooter, Minion.setTask skips shooter.reset and Minion._serialize stores
				// -1 for it.
				__temp_me57.shooter = default(global::com.fennono.games.spaceblocks.actors.Shooter);
				#line 11 "InstaBuilder.hx"
				// The task is assigned to the field directly, because this class's setTask
				// override ignores its argument.
				__temp_me57.task = new global::com.fennono.games.spaceblocks.tasks.InstantConstructionTask(((global::com.fennono.games.spaceblocks.actors.Minion) (__temp_me57) ), station);
				#line 12 "InstaBuilder.hx"
				// Minion's speed lies in [0.9, 1.1), so this gives [1.8, 2.2); for example 1.0
				// becomes 2.0.
				__temp_me57._speed *= 2.0;
			}
			#line default
		}
		
		
		public static new object __hx_createEmpty() {
			unchecked {
				#line 6 "InstaBuilder.hx"
				return new global::com.fennono.games.spaceblocks.actors.InstaBuilder(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
			}
			#line default
		}
		
		
		public static new object __hx_create(global::Array arr) {
			unchecked {
				#line 6 "InstaBuilder.hx"
				// Expects the station at arr[0] and the cell at arr[1]; the casts throw
				// InvalidCastException for other types.
				return new global::com.fennono.games.spaceblocks.actors.InstaBuilder(((global::com.fennono.games.spaceblocks.grid.Station) (arr[0]) ), ((global::com.fennono.games.spaceblocks.grid.Cell) (arr[1]) ));
			}
			#line default
		}
		
		
		/// <summary>
		/// Does nothing: the source inventory keeps the resource and carrying is not changed.
		/// </summary>
		public override void pickUp(global::com.fennono.games.spaceblocks.Resource type, global::com.fennono.games.spaceblocks.Inventory sourceInventory) {
			unchecked {
				#line 15 "InstaBuilder.hx"
				{
				}
			}
			#line default
		}
		
		
		/// <summary>
		/// Does nothing, so Minion's path trim, resource return and disarm steps are skipped, and
		/// the task is not replaced by newTask.
		/// </summary>
		public override void setTask(global::com.fennono.games.spaceblocks.tasks.BaseTask newTask) {
			unchecked {
				#line 19 "InstaBuilder.hx"
				{
				}
			}
			#line default
		}
		
		
		public override void playDeathSound() {
			unchecked {
				#line 21 "InstaBuilder.hx"
				global::com.fennono.games.spaceblocks.managers.SoundManager.playPositional(global::com.fennono.games.spaceblocks.Sfx.instabuilder_die, this);
			}
			#line default
		}
		
		
		public override void playSpawnSound() {
			unchecked {
				#line 24 "InstaBuilder.hx"
				global::com.fennono.games.spaceblocks.managers.SoundManager.playPositional(global::com.fennono.games.spaceblocks.Sfx.instabuilder_spawn, this);
			}
			#line default
		}
		
		
		/// <summary>
		/// Returns false, where Minion returns true.
		/// </summary>
		public override bool get_controllable() {
			unchecked {
				#line 27 "InstaBuilder.hx"
				return false;
			}
			#line default
		}
		
		
		/// <summary>
		/// Returns a Closure for each of the five methods overridden here. Any other hash falls
		/// through to Minion's lookup, which also serves the data fields.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				#line 6 "InstaBuilder.hx"
				switch (hash) {
					case 310050823:
					{
						#line 6 "InstaBuilder.hx"
						return new global::haxe.lang.Closure(this, "setTask", 310050823);
					}
					
					
					case 1705475087:
					{
						#line 6 "InstaBuilder.hx"
						return new global::haxe.lang.Closure(this, "playDeathSound", 1705475087);
					}
					
					
					case 491295656:
					{
						#line 6 "InstaBuilder.hx"
						return new global::haxe.lang.Closure(this, "playSpawnSound", 491295656);
					}
					
					
					case 2127359388:
					{
						#line 6 "InstaBuilder.hx"
						return new global::haxe.lang.Closure(this, "pickUp", 2127359388);
					}
					
					
					case 637092882:
					{
						#line 6 "InstaBuilder.hx"
						return new global::haxe.lang.Closure(this, "get_controllable", 637092882);
					}
					
					
					default:
					{
						#line 6 "InstaBuilder.hx"
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				#line 6 "InstaBuilder.hx"
			}
			#line default
		}
	}
}
