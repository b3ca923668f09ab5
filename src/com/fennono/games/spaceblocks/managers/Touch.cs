/*
 * Holds the state of one pointer contact: its id, whether it is down, when it went down, and four
 * points for where it started, where it is now, where it was at the last full update and how far
 * it moved then. activate, update and updatePartial divide the raw coordinates by the screen
 * scaling and pass them to _update, which keeps these points consistent; deactivate ends the
 * contact. get_isClick counts a contact as a click when it stayed near its start and was held only
 * briefly.
 */
using System;
using com.fennono.games.spaceblocks.tutorial;
using haxe.lang;
namespace com.fennono.games.spaceblocks.managers{
	public class Touch : global::haxe.lang.HxObject{
		/// <summary>
		/// start, current, delta and last stay null here, and _update dereferences them, so they
		/// must be assigned before any update or activate call.
		/// </summary>
		public Touch(global::haxe.lang.EmptyObject empty){
		}
		
		
		public Touch(){
			global::com.fennono.games.spaceblocks.managers.Touch.__hx_ctor_com_fennono_games_spaceblocks_managers_Touch(this);
		}
		
		
		/// <summary>
		/// Allocates four separate Point objects. start, current, delta and last must not share one
		/// instance, because _update writes them at different moments and each holds a different
		/// position.
		/// </summary>
		public static void __hx_ctor_com_fennono_games_spaceblocks_managers_Touch(global::com.fennono.games.spaceblocks.managers.Touch __temp_me157){
			unchecked{
				#line 12 "src/com/fennono/games/spaceblocks/managers/Touch.hx"
				{
					#line 12 "src/com/fennono/games/spaceblocks/managers/Touch.hx"
					__temp_me157.start = new global::psm.geom.Point(((global::haxe.lang.Null<double>) (default(global::haxe.lang.Null<double>)) ), ((global::haxe.lang.Null<double>) (default(global::haxe.lang.Null<double>)) ));
					#line 12 "src/com/fennono/games/spaceblocks/managers/Touch.hx"
					__temp_me157.current = new global::psm.geom.Point(((global::haxe.lang.Null<double>) (default(global::haxe.lang.Null<double>)) ), ((global::haxe.lang.Null<double>) (default(global::haxe.lang.Null<double>)) ));
					#line 12 "src/com/fennono/games/spaceblocks/managers/Touch.hx"
					__temp_me157.delta = new global::psm.geom.Point(((global::haxe.lang.Null<double>) (default(global::haxe.lang.Null<double>)) ), ((global::haxe.lang.Null<double>) (default(global::haxe.lang.Null<double>)) ));
					#line 12 "src/com/fennono/games/spaceblocks/managers/Touch.hx"
					__temp_me157.last = new global::psm.geom.Point(((global::haxe.lang.Null<double>) (default(global::haxe.lang.Null<double>)) ), ((global::haxe.lang.Null<double>) (default(global::haxe.lang.Null<double>)) ));
				}
			}
		}
		
		
		public static object __hx_createEmpty(){
			#line 12 "src/com/fennono/games/spaceblocks/managers/Touch.hx"
			return new global::com.fennono.games.spaceblocks.managers.Touch(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		/// <summary>
		/// The argument array is ignored, since the constructor takes no parameters.
		/// </summary>
		public static object __hx_create(global::Array arr){
			#line 12 "src/com/fennono/games/spaceblocks/managers/Touch.hx"
			return new global::com.fennono.games.spaceblocks.managers.Touch();
		}
		
		
		/// <summary>
		/// Set by activate; nothing else in this class reads it.
		/// </summary>
		public int id;
		
		/// <summary>
		/// Set by activate and cleared by deactivate. The update methods do not check it, so moves
		/// after deactivate still change positions.
		/// </summary>
		public bool isDown;
		
		/// <summary>
		/// Where the contact began, in scaled coordinates; written only when _update runs with
		/// isStart.
		/// </summary>
		public global::psm.geom.Point start;
		
		/// <summary>
		/// Latest position in scaled coordinates, written by every kind of update, including
		/// partial ones.
		/// </summary>
		public global::psm.geom.Point current;
		
		/// <summary>
		/// Movement from the previous last to the position of the most recent full update; zero
		/// right after activate or deactivate.
		/// </summary>
		public global::psm.geom.Point delta;
		
		/// <summary>
		/// Position at the most recent full update. Partial updates leave it behind, so the next
		/// full update's delta covers every move since then.
		/// </summary>
		public global::psm.geom.Point last;
		
		/// <summary>
		/// Timer reading taken by activate; get_downTime measures from it.
		/// </summary>
		public double downAtTime;
		
		/// <summary>
		/// Records id, state and down time, then scales the position and starts the contact. With
		/// SCREEN_SCALING at 2 and a raw touch at (300, 100), start, current and last all become
		/// (150, 50) and delta becomes (0, 0).
		/// </summary>
		public virtual void activate(double x, double y, int id){
			unchecked{
				#line 26 "src/com/fennono/games/spaceblocks/managers/Touch.hx"
				this.id = id;
				#line 27 "src/com/fennono/games/spaceblocks/managers/Touch.hx"
				this.isDown = true;
				#line 28 "src/com/fennono/games/spaceblocks/managers/Touch.hx"
				this.downAtTime = global::psm.Lib.getTimer();
				#line 31 "src/com/fennono/games/spaceblocks/managers/Touch.hx"
				x = x / global::com.fennono.games.spaceblocks.Settings.SCREEN_SCALING;
				#line 32 "src/com/fennono/games/spaceblocks/managers/Touch.hx"
				y = y / global::com.fennono.games.spaceblocks.Settings.SCREEN_SCALING;
				#line 34 "src/com/fennono/games/spaceblocks/managers/Touch.hx"
				// isStart true makes _update discard the delta it computes against the previous
				// contact's last.
				this._update(x, y, true, false);
			}
		}
		
		
		/// <summary>
		/// Full move: scales the raw position and updates delta and last along with current.
		/// </summary>
		public virtual void update(double x, double y){
			unchecked{
				#line 38 "src/com/fennono/games/spaceblocks/managers/Touch.hx"
				x = x / global::com.fennono.games.spaceblocks.Settings.SCREEN_SCALING;
				#line 39 "src/com/fennono/games/spaceblocks/managers/Touch.hx"
				y = y / global::com.fennono.games.spaceblocks.Settings.SCREEN_SCALING;
				#line 40 "src/com/fennono/games/spaceblocks/managers/Touch.hx"
				this._update(x, y, false, false);
			}
		}
		
		
		/// <summary>
		/// Moves current only; delta and last keep their values until updateFull or update runs.
		/// </summary>
		public virtual void updatePartial(double x, double y){
			unchecked{
				#line 44 "src/com/fennono/games/spaceblocks/managers/Touch.hx"
				x = x / global::com.fennono.games.spaceblocks.Settings.SCREEN_SCALING;
				#line 45 "src/com/fennono/games/spaceblocks/managers/Touch.hx"
				y = y / global::com.fennono.games.spaceblocks.Settings.SCREEN_SCALING;
				#line 46 "src/com/fennono/games/spaceblocks/managers/Touch.hx"
				this._update(x, y, false, true);
			}
		}
		
		
		/// <summary>
		/// Commits partial moves. current is already scaled, so it is not divided again. If last is
		/// (10, 10) and partial moves bring current to (12, 10) and then (15, 10), this sets delta
		/// to (5, 0) and last to (15, 10).
		/// </summary>
		public virtual void updateFull(){
			#line 50 "src/com/fennono/games/spaceblocks/managers/Touch.hx"
			this._update(this.current.x, this.current.y, false, false);
		}
		
		
		/// <summary>
		/// Delta is taken against last before last is moved up to the new position. Reordering these
		/// steps changes which movement delta describes. With last at 10 and updates to 14 and then
		/// 20, the deltas are 4 and then 6, because last is moved to each new position.
		/// </summary>
		public virtual void _update(double x, double y, bool isStart, bool partialUpdate){
			unchecked{
				#line 54 "src/com/fennono/games/spaceblocks/managers/Touch.hx"
				if ( ! (partialUpdate) ) {
					#line 56 "src/com/fennono/games/spaceblocks/managers/Touch.hx"
					this.delta.x = x - this.last.x;
					#line 57 "src/com/fennono/games/spaceblocks/managers/Touch.hx"
					this.delta.y = y - this.last.y;
					#line 58 "src/com/fennono/games/spaceblocks/managers/Touch.hx"
					this.last.x = x;
					#line 59 "src/com/fennono/games/spaceblocks/managers/Touch.hx"
					this.last.y = y;
				}
				#line 62 "src/com/fennono/games/spaceblocks/managers/Touch.hx"
				this.current.x = x;
				#line 63 "src/com/fennono/games/spaceblocks/managers/Touch.hx"
				this.current.y = y;
				#line 65 "src/com/fennono/games/spaceblocks/managers/Touch.hx"
				// On a start, the delta just computed against the old last is thrown away: start
				// and last take the new point and delta is set to zero, so a new contact never
				// reports the jump from where the previous one ended.
				if (isStart) {
					#line 66 "src/com/fennono/games/spaceblocks/managers/Touch.hx"
					this.last.x = this.start.x = x;
					#line 67 "src/com/fennono/games/spaceblocks/managers/Touch.hx"
					this.last.y = this.start.y = y;
					#line 68 "src/com/fennono/games/spaceblocks/managers/Touch.hx"
					this.delta.x = this.delta.y = 0;
				}
			}
		}
		
		
		/// <summary>
		/// Zeroes delta so that readers see no movement after release. start, current and last keep
		/// their values, and get_isClick still reads start and current.
		/// </summary>
		public virtual void deactivate(){
			#line 73 "src/com/fennono/games/spaceblocks/managers/Touch.hx"
			this.delta.x = this.delta.y = 0;
			#line 74 "src/com/fennono/games/spaceblocks/managers/Touch.hx"
			this.isDown = false;
		}
		
		
		/// <summary>
		/// Time held since activate, in getTimer's units. It keeps growing after deactivate,
		/// because deactivate records no release time.
		/// </summary>
		public virtual double get_downTime(){
			unchecked{
				#line 77 "src/com/fennono/games/spaceblocks/managers/Touch.hx"
				return global::psm.Lib.getTimer() - this.downAtTime;
			}
		}
		
		
		/// <summary>
		/// A click needs both a small movement and a short hold, and either check failing returns
		/// false. Both limits are inclusive: a distance of exactly 5 or a hold of exactly 150 still
		/// counts.
		/// </summary>
		public virtual bool get_isClick(){
			unchecked{
				#line 81 "src/com/fennono/games/spaceblocks/managers/Touch.hx"
				// Distance is taken in scaled coordinates. start (0, 0) and current (3, 4) are 5
				// apart, which is not more than 5, so this check passes.
				if (( global::psm.geom.Point.distance(this.start, this.current) > 5 )) {
					#line 82 "src/com/fennono/games/spaceblocks/managers/Touch.hx"
					return false;
				}
				
				
				#line 84 "src/com/fennono/games/spaceblocks/managers/Touch.hx"
				// get_downTime reads the timer at call time, so a contact that is still down stops
				// being a click simply by staying down longer.
				if (( this.get_downTime() > 150 )) {
					#line 85 "src/com/fennono/games/spaceblocks/managers/Touch.hx"
					return false;
				}
				return true;
			}
		}
		
		
		/// <summary>
		/// Float write for downAtTime and id; for id the value is truncated to an int.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties){
			unchecked{
				#line 12 "src/com/fennono/games/spaceblocks/managers/Touch.hx"
				switch (hash) {
					case 133375138:
					{
						#line 12 "src/com/fennono/games/spaceblocks/managers/Touch.hx"
						this.downAtTime = ((double) (value) );
						#line 12 "src/com/fennono/games/spaceblocks/managers/Touch.hx"
						return value;
					}
					
					
					case 23515:
					{
						#line 12 "src/com/fennono/games/spaceblocks/managers/Touch.hx"
						this.id = ((int) (((double) (value) )) );
						#line 12 "src/com/fennono/games/spaceblocks/managers/Touch.hx"
						return value;
					}
					
					
					default:
					{
						#line 12 "src/com/fennono/games/spaceblocks/managers/Touch.hx"
						return base.__hx_setField_f(field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Reflective write by field-name hash: the numeric fields go through Runtime conversions,
		/// while the Points and isDown are cast directly.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties){
			unchecked{
				#line 12 "src/com/fennono/games/spaceblocks/managers/Touch.hx"
				switch (hash) {
					case 133375138:
					{
						#line 12 "src/com/fennono/games/spaceblocks/managers/Touch.hx"
						this.downAtTime = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
						#line 12 "src/com/fennono/games/spaceblocks/managers/Touch.hx"
						return value;
					}
					
					
					case 1202522710:
					{
						#line 12 "src/com/fennono/games/spaceblocks/managers/Touch.hx"
						this.last = ((global::psm.geom.Point) (value) );
						#line 12 "src/com/fennono/games/spaceblocks/managers/Touch.hx"
						return value;
					}
					
					
					case 1462167544:
					{
						#line 12 "src/com/fennono/games/spaceblocks/managers/Touch.hx"
						this.delta = ((global::psm.geom.Point) (value) );
						#line 12 "src/com/fennono/games/spaceblocks/managers/Touch.hx"
						return value;
					}
					
					
					case 1273207865:
					{
						#line 12 "src/com/fennono/games/spaceblocks/managers/Touch.hx"
						this.current = ((global::psm.geom.Point) (value) );
						#line 12 "src/com/fennono/games/spaceblocks/managers/Touch.hx"
						return value;
					}
					
					
					case 67859554:
					{
						#line 12 "src/com/fennono/games/spaceblocks/managers/Touch.hx"
						this.start = ((global::psm.geom.Point) (value) );
						#line 12 "src/com/fennono/games/spaceblocks/managers/Touch.hx"
						return value;
					}
					
					
					case 1607777644:
					{
						#line 12 "src/com/fennono/games/spaceblocks/managers/Touch.hx"
						this.isDown = ((bool) (value) );
						#line 12 "src/com/fennono/games/spaceblocks/managers/Touch.hx"
						return value;
					}
					
					
					case 23515:
					{
						#line 12 "src/com/fennono/games/spaceblocks/managers/Touch.hx"
						this.id = ((int) (global::haxe.lang.Runtime.toInt(value)) );
						#line 12 "src/com/fennono/games/spaceblocks/managers/Touch.hx"
						return value;
					}
					
					
					default:
					{
						#line 12 "src/com/fennono/games/spaceblocks/managers/Touch.hx"
						return base.__hx_setField(field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// isClick and downTime can be read as properties: their name hashes call the getters,
		/// while the get_isClick and get_downTime hashes return closures.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties){
			unchecked{
				#line 12 "src/com/fennono/games/spaceblocks/managers/Touch.hx"
				switch (hash) {
					case 1792966677:
					{
						#line 12 "src/com/fennono/games/spaceblocks/managers/Touch.hx"
						return new global::haxe.lang.Closure(this, "get_isClick", 1792966677);
					}
					
					
					case 922647960:
					{
						#line 12 "src/com/fennono/games/spaceblocks/managers/Touch.hx"
						return new global::haxe.lang.Closure(this, "get_downTime", 922647960);
					}
					
					
					case 1006722100:
					{
						#line 12 "src/com/fennono/games/spaceblocks/managers/Touch.hx"
						return new global::haxe.lang.Closure(this, "deactivate", 1006722100);
					}
					
					
					case 1971099560:
					{
						#line 12 "src/com/fennono/games/spaceblocks/managers/Touch.hx"
						return new global::haxe.lang.Closure(this, "_update", 1971099560);
					}
					
					
					case 2088358968:
					{
						#line 12 "src/com/fennono/games/spaceblocks/managers/Touch.hx"
						return new global::haxe.lang.Closure(this, "updateFull", 2088358968);
					}
					
					
					case 907754616:
					{
						#line 12 "src/com/fennono/games/spaceblocks/managers/Touch.hx"
						return new global::haxe.lang.Closure(this, "updatePartial", 907754616);
					}
					
					
					case 117802505:
					{
						#line 12 "src/com/fennono/games/spaceblocks/managers/Touch.hx"
						return new global::haxe.lang.Closure(this, "update", 117802505);
					}
					
					
					case 1705778099:
					{
						#line 12 "src/com/fennono/games/spaceblocks/managers/Touch.hx"
						return new global::haxe.lang.Closure(this, "activate", 1705778099);
					}
					
					
					case 1692671998:
					{
						#line 12 "src/com/fennono/games/spaceblocks/managers/Touch.hx"
						return this.get_isClick();
					}
					
					
					case 133375138:
					{
						#line 12 "src/com/fennono/games/spaceblocks/managers/Touch.hx"
						return this.downAtTime;
					}
					
					
					case 1202522710:
					{
						#line 12 "src/com/fennono/games/spaceblocks/managers/Touch.hx"
						return this.last;
					}
					
					
					case 1462167544:
					{
						#line 12 "src/com/fennono/games/spaceblocks/managers/Touch.hx"
						return this.delta;
					}
					
					
					case 1273207865:
					{
						#line 12 "src/com/fennono/games/spaceblocks/managers/Touch.hx"
						return this.current;
					}
					
					
					case 67859554:
					{
						#line 12 "src/com/fennono/games/spaceblocks/managers/Touch.hx"
						return this.start;
					}
					
					
					case 31771023:
					{
						#line 12 "src/com/fennono/games/spaceblocks/managers/Touch.hx"
						return this.get_downTime();
					}
					
					
					case 1607777644:
					{
						#line 12 "src/com/fennono/games/spaceblocks/managers/Touch.hx"
						return this.isDown;
					}
					
					
					case 23515:
					{
						#line 12 "src/com/fennono/games/spaceblocks/managers/Touch.hx"
						return this.id;
					}
					
					
					default:
					{
						#line 12 "src/com/fennono/games/spaceblocks/managers/Touch.hx"
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Float read: downAtTime, the downTime property, and id converted to double.
		/// </summary>
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties){
			unchecked{
				#line 12 "src/com/fennono/games/spaceblocks/managers/Touch.hx"
				switch (hash) {
					case 133375138:
					{
						#line 12 "src/com/fennono/games/spaceblocks/managers/Touch.hx"
						return this.downAtTime;
					}
					
					
					case 31771023:
					{
						#line 12 "src/com/fennono/games/spaceblocks/managers/Touch.hx"
						return this.get_downTime();
					}
					
					
					case 23515:
					{
						#line 12 "src/com/fennono/games/spaceblocks/managers/Touch.hx"
						return ((double) (this.id) );
					}
					
					
					default:
					{
						#line 12 "src/com/fennono/games/spaceblocks/managers/Touch.hx"
						return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Reflective call: arguments are converted in the order the typed methods declare them,
		/// and void methods break out to return null.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::Array dynargs){
			unchecked{
				#line 12 "src/com/fennono/games/spaceblocks/managers/Touch.hx"
				switch (hash) {
					case 1792966677:
					{
						#line 12 "src/com/fennono/games/spaceblocks/managers/Touch.hx"
						return this.get_isClick();
					}
					
					
					case 922647960:
					{
						#line 12 "src/com/fennono/games/spaceblocks/managers/Touch.hx"
						return this.get_downTime();
					}
					
					
					case 1006722100:
					{
						#line 12 "src/com/fennono/games/spaceblocks/managers/Touch.hx"
						this.deactivate();
						#line 12 "src/com/fennono/games/spaceblocks/managers/Touch.hx"
						break;
					}
					
					
					case 1971099560:
					{
						#line 12 "src/com/fennono/games/spaceblocks/managers/Touch.hx"
						this._update(((double) (global::haxe.lang.Runtime.toDouble(dynargs[0])) ), ((double) (global::haxe.lang.Runtime.toDouble(dynargs[1])) ), ((bool) (dynargs[2]) ), ((bool) (dynargs[3]) ));
						#line 12 "src/com/fennono/games/spaceblocks/managers/Touch.hx"
						break;
					}
					
					
					case 2088358968:
					{
						#line 12 "src/com/fennono/games/spaceblocks/managers/Touch.hx"
						this.updateFull();
						#line 12 "src/com/fennono/games/spaceblocks/managers/Touch.hx"
						break;
					}
					
					
					case 907754616:
					{
						#line 12 "src/com/fennono/games/spaceblocks/managers/Touch.hx"
						this.updatePartial(((double) (global::haxe.lang.Runtime.toDouble(dynargs[0])) ), ((double) (global::haxe.lang.Runtime.toDouble(dynargs[1])) ));
						#line 12 "src/com/fennono/games/spaceblocks/managers/Touch.hx"
						break;
					}
					
					
					case 117802505:
					{
						#line 12 "src/com/fennono/games/spaceblocks/managers/Touch.hx"
						this.update(((double) (global::haxe.lang.Runtime.toDouble(dynargs[0])) ), ((double) (global::haxe.lang.Runtime.toDouble(dynargs[1])) ));
						#line 12 "src/com/fennono/games/spaceblocks/managers/Touch.hx"
						break;
					}
					
					
					case 1705778099:
					{
						#line 12 "src/com/fennono/games/spaceblocks/managers/Touch.hx"
						this.activate(((double) (global::haxe.lang.Runtime.toDouble(dynargs[0])) ), ((double) (global::haxe.lang.Runtime.toDouble(dynargs[1])) ), ((int) (global::haxe.lang.Runtime.toInt(dynargs[2])) ));
						#line 12 "src/com/fennono/games/spaceblocks/managers/Touch.hx"
						break;
					}
					
					
					default:
					{
						#line 12 "src/com/fennono/games/spaceblocks/managers/Touch.hx"
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
				}
				
				#line 12 "src/com/fennono/games/spaceblocks/managers/Touch.hx"
				return default(object);
			}
		}
		
		
		/// <summary>
		/// Lists the property names isClick and downTime alongside the stored fields, then lets the
		/// base class add its own.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr){
			unchecked{
				#line 12 "src/com/fennono/games/spaceblocks/managers/Touch.hx"
				baseArr.push("isClick");
				#line 12 "src/com/fennono/games/spaceblocks/managers/Touch.hx"
				baseArr.push("downAtTime");
				#line 12 "src/com/fennono/games/spaceblocks/managers/Touch.hx"
				baseArr.push("last");
				#line 12 "src/com/fennono/games/spaceblocks/managers/Touch.hx"
				baseArr.push("delta");
				#line 12 "src/com/fennono/games/spaceblocks/managers/Touch.hx"
				baseArr.push("current");
				#line 12 "src/com/fennono/games/spaceblocks/managers/Touch.hx"
				baseArr.push("start");
				#line 12 "src/com/fennono/games/spaceblocks/managers/Touch.hx"
				baseArr.push("downTime");
				#line 12 "src/com/fennono/games/spaceblocks/managers/Touch.hx"
				baseArr.push("isDown");
				#line 12 "src/com/fennono/games/spaceblocks/managers/Touch.hx"
				baseArr.push("id");
				#line 12 "src/com/fennono/games/spaceblocks/managers/Touch.hx"
				base.__hx_getFields(baseArr);
			}
		}
		
	}
}
