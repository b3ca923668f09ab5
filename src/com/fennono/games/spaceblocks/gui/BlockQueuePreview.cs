/*
 * Shows the next three entries of a build queue as a staggered group of tilted, scaled shapes, and
 * animates them forward when the queue advances. The constructor caches seven room shapes from the
 * BuildManager's queue in a static list, builds three parent/child renderable pairs, snaps them to
 * a layout chosen by screen size, and subscribes to two queue events. On QUEUE_NEXT,
 * handleQueueChange sets _offset to 1 and tweens each slot to the next layout position. The last
 * slot's tween then calls handleTweenComplete, which resets _offset, redraws from the queue and
 * snaps the slots back. On QUEUE_RESET that redraw happens at once, without tweening, and the
 * __hx_ methods expose fields and methods to the runtime by name hash.
 */
using System;
using haxe.lang;
using psm.events;
using psm.text;
using psm.geom;
using motion.actuators;
using com.fennono.games.spaceblocks.managers;
using com.fennono.games.spaceblocks.events;
using com.fennono.games.spaceblocks.grid;
using com.fennono.games.spaceblocks.renderers;
using psm.net;

namespace com.fennono.games.spaceblocks.gui
{
	/// <summary>
	/// Three-slot preview of the upcoming block shapes. Each slot is a parent Renderable that
	/// moves, rotates and scales, holding a child that draws one shape offset so that it is centred
	/// on the parent.
	/// </summary>
	public class BlockQueuePreview : global::com.fennono.games.spaceblocks.gui.GUIBase
	{
		static BlockQueuePreview()
		{
			// Each of these three tables has one entry per preview position, indexed by the index
			// value computed in setPositions.
			global::com.fennono.games.spaceblocks.gui.BlockQueuePreview.rotations = new global::Array<int>(new int[]{45, -45, 45});
			// Position 2 has the largest scale, 0.7, and is where slot 2 rests at offset 0, so the
			// slot showing queue entry 0 is drawn biggest; position 0, at 0.2, is the smallest.
			global::com.fennono.games.spaceblocks.gui.BlockQueuePreview.scales = new global::Array<double>(new double[]{0.2, 0.3, 0.7});
			// render reads this table with 2 - i, where i is the slot number, not with the layout
			// index, so slot 2 takes colors[0] and slot 0 takes colors[2] at either offset.
			global::com.fennono.games.spaceblocks.gui.BlockQueuePreview.colors = new global::Array<int>(new int[]{14408667, 9211020, 7171437});
		}
		
		/// <summary>
		/// Builds an instance without running the set-up helper, leaving _build, both slot arrays
		/// and the listeners unset; __hx_createEmpty uses it.
		/// </summary>
		public BlockQueuePreview(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}
		#line 21 "src/com/fennono/games/spaceblocks/gui/BlockQueuePreview.hx"
		/// <summary>
		/// The body sits in the static helper so the same set-up can run on an instance the runtime
		/// created empty.
		/// </summary>
		public BlockQueuePreview(global::com.fennono.games.spaceblocks.managers.BuildManager build) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
			global::com.fennono.games.spaceblocks.gui.BlockQueuePreview.__hx_ctor_com_fennono_games_spaceblocks_gui_BlockQueuePreview(this, build);
		}
		
		
		/// <summary>
		/// The order matters: _build must be set before the shape loop reads _build.queue, both
		/// slot arrays must exist before setPositions runs, and positions must be assigned before
		/// that call, because setPositions reads it.
		/// </summary>
		public static void __hx_ctor_com_fennono_games_spaceblocks_gui_BlockQueuePreview(global::com.fennono.games.spaceblocks.gui.BlockQueuePreview __temp_me77, global::com.fennono.games.spaceblocks.managers.BuildManager build)
		{
			#line 49 "src/com/fennono/games/spaceblocks/gui/BlockQueuePreview.hx"
			// The GUIBase set-up runs first, before this class adds its own children and sets its
			// own scale.
			global::com.fennono.games.spaceblocks.gui.GUIBase.__hx_ctor_com_fennono_games_spaceblocks_gui_GUIBase(__temp_me77);
			#line 50 "src/com/fennono/games/spaceblocks/gui/BlockQueuePreview.hx"
			// A null build fails on the next step, at _build.queue.
			__temp_me77._build = build;
			#line 51 "src/com/fennono/games/spaceblocks/gui/BlockQueuePreview.hx"
			// roomShapes is static, so each new preview rebuilds it and every instance shares the
			// last one built.
			global::com.fennono.games.spaceblocks.gui.BlockQueuePreview.roomShapes = new global::Array<object>(new object[]{});
			#line 52 "src/com/fennono/games/spaceblocks/gui/BlockQueuePreview.hx"
			{
				#line 52 "src/com/fennono/games/spaceblocks/gui/BlockQueuePreview.hx"
				int _g = 0;
				#line 52 "src/com/fennono/games/spaceblocks/gui/BlockQueuePreview.hx"
				// Seven shapes are cached here. The values in queue.shapes index into this list,
				// so they must stay within 0 to 6.
				while (( _g < 7 ))
				{
					#line 52 "src/com/fennono/games/spaceblocks/gui/BlockQueuePreview.hx"
					int i = _g++;
					#line 54 "src/com/fennono/games/spaceblocks/gui/BlockQueuePreview.hx"
					// getRoomShape is called with 0 to 6, and the results are stored in that
					// order, so roomShapes[k] is the shape for k.
					global::com.fennono.games.spaceblocks.gui.BlockQueuePreview.roomShapes.push(__temp_me77._build.queue.getRoomShape(i));
				}
				
			}
			
			#line 56 "src/com/fennono/games/spaceblocks/gui/BlockQueuePreview.hx"
			// Offset 0 is the resting layout; handleQueueChange sets it to 1 only while the slots
			// slide forward.
			__temp_me77._offset = 0;
			#line 58 "src/com/fennono/games/spaceblocks/gui/BlockQueuePreview.hx"
			// These parents are the objects that setPositions moves, rotates, scales and fades,
			// and that handleTweenComplete fades.
			__temp_me77._blocksParent = new global::Array<object>(new object[]{new global::com.fennono.games.spaceblocks.Renderable(), new global::com.fennono.games.spaceblocks.Renderable(), new global::com.fennono.games.spaceblocks.Renderable()});
			#line 59 "src/com/fennono/games/spaceblocks/gui/BlockQueuePreview.hx"
			// These children are only drawn into and offset by render; their own scale and
			// rotation stay unchanged.
			__temp_me77._blocksChild = new global::Array<object>(new object[]{new global::com.fennono.games.spaceblocks.Renderable(), new global::com.fennono.games.spaceblocks.Renderable(), new global::com.fennono.games.spaceblocks.Renderable()});
			#line 62 "src/com/fennono/games/spaceblocks/gui/BlockQueuePreview.hx"
			// On small screens the third position and the whole panel are moved left, because
			// there is less room.
			if (global::com.fennono.games.spaceblocks.Settings.SCREEN_SMALL)
			{
				#line 64 "src/com/fennono/games/spaceblocks/gui/BlockQueuePreview.hx"
				// positions is static, so the screen setting seen by the last constructed preview
				// decides the layout for every instance.
				global::com.fennono.games.spaceblocks.gui.BlockQueuePreview.positions = new global::Array<object>(new object[]{new global::psm.geom.Point(new global::haxe.lang.Null<double>(94, true), new global::haxe.lang.Null<double>(30, true)), new global::psm.geom.Point(new global::haxe.lang.Null<double>(49, true), new global::haxe.lang.Null<double>(50, true)), new global::psm.geom.Point(new global::haxe.lang.Null<double>(105, true), new global::haxe.lang.Null<double>(66, true))});
				#line 65 "src/com/fennono/games/spaceblocks/gui/BlockQueuePreview.hx"
				// Only the small layout shifts the panel; the other branch leaves x as GUIBase set
				// it.
				__temp_me77.set_x(-10);
			}
			else
			{
				#line 67 "src/com/fennono/games/spaceblocks/gui/BlockQueuePreview.hx"
				// With the panel's scaleY of 0.5, the third point's y of 86 is placed at a local y
				// of 172, which shows on screen at 86.
				global::com.fennono.games.spaceblocks.gui.BlockQueuePreview.positions = new global::Array<object>(new object[]{new global::psm.geom.Point(new global::haxe.lang.Null<double>(94, true), new global::haxe.lang.Null<double>(30, true)), new global::psm.geom.Point(new global::haxe.lang.Null<double>(49, true), new global::haxe.lang.Null<double>(50, true)), new global::psm.geom.Point(new global::haxe.lang.Null<double>(80, true), new global::haxe.lang.Null<double>(86, true))});
			}
			
			#line 69 "src/com/fennono/games/spaceblocks/gui/BlockQueuePreview.hx"
			{
				#line 69 "src/com/fennono/games/spaceblocks/gui/BlockQueuePreview.hx"
				int _g1 = 0;
				#line 69 "src/com/fennono/games/spaceblocks/gui/BlockQueuePreview.hx"
				// The count of 3 matches the three slot arrays and the three layout tables.
				while (( _g1 < 3 ))
				{
					#line 69 "src/com/fennono/games/spaceblocks/gui/BlockQueuePreview.hx"
					// Child i of the panel is parent i, so parent 2 is added last and is drawn
					// above the other two.
					int i1 = _g1++;
					#line 70 "src/com/fennono/games/spaceblocks/gui/BlockQueuePreview.hx"
					// Each slot nests its child inside its parent, so the child can be recentred
					// per shape without touching the parent's transform.
					__temp_me77.addChild(((global::com.fennono.games.spaceblocks.Renderable) (__temp_me77._blocksParent[i1]) ));
					#line 71 "src/com/fennono/games/spaceblocks/gui/BlockQueuePreview.hx"
					((global::com.fennono.games.spaceblocks.Renderable) (__temp_me77._blocksParent[i1]) ).addChild(((global::com.fennono.games.spaceblocks.Renderable) (__temp_me77._blocksChild[i1]) ));
				}
				
			}
			
			#line 73 "src/com/fennono/games/spaceblocks/gui/BlockQueuePreview.hx"
			// Snaps the slots into their positions with no animation, before any queue event
			// arrives.
			__temp_me77.setPositions(true, default(object));
			#line 75 "src/com/fennono/games/spaceblocks/gui/BlockQueuePreview.hx"
			// The panel is squashed vertically by half. The y values in setPositions are doubled
			// to make up for this, so positions hold on-screen y values.
			__temp_me77.set_scaleY(0.5);
			#line 77 "src/com/fennono/games/spaceblocks/gui/BlockQueuePreview.hx"
			// Listeners are bound by method name; renaming handleQueueChange or handleQueueReset
			// breaks them without an error.
			__temp_me77._build.addEventListener(((string) (global::com.fennono.games.spaceblocks.events.BuildEvent.QUEUE_NEXT) ), new global::haxe.lang.Closure(__temp_me77, global::haxe.lang.Runtime.toString("handleQueueChange"), ((int) (1938783001) )));
			#line 78 "src/com/fennono/games/spaceblocks/gui/BlockQueuePreview.hx"
			// A reset uses the same dispatch by name as QUEUE_NEXT and leads straight to
			// handleTweenComplete.
			__temp_me77._build.addEventListener(((string) (global::com.fennono.games.spaceblocks.events.BuildEvent.QUEUE_RESET) ), new global::haxe.lang.Closure(__temp_me77, global::haxe.lang.Runtime.toString("handleQueueReset"), ((int) (120719430) )));
		}
		
		
		/// <summary>
		/// The runtime calls this to make an instance without constructor arguments; the result is
		/// not ready for use until the set-up helper runs on it.
		/// </summary>
		public static new object __hx_createEmpty()
		{
			#line 21 "src/com/fennono/games/spaceblocks/gui/BlockQueuePreview.hx"
			return new global::com.fennono.games.spaceblocks.gui.BlockQueuePreview(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		/// <summary>
		/// The runtime passes constructor arguments in arr, and arr[0] must be a BuildManager for
		/// the cast to succeed.
		/// </summary>
		public static new object __hx_create(global::Array arr)
		{
			#line 21 "src/com/fennono/games/spaceblocks/gui/BlockQueuePreview.hx"
			return new global::com.fennono.games.spaceblocks.gui.BlockQueuePreview(((global::com.fennono.games.spaceblocks.managers.BuildManager) (arr[0]) ));
		}
		
		
		/// <summary>
		/// One rotation per layout index, applied to the parents only.
		/// </summary>
		public static global::Array<int> rotations;
		
		/// <summary>
		/// Used for both scaleX and scaleY, so shapes keep their proportions within the panel's own
		/// squash.
		/// </summary>
		public static global::Array<double> scales;
		
		/// <summary>
		/// Points in on-screen panel units; setPositions doubles y before use.
		/// </summary>
		public static global::Array<object> positions;
		
		/// <summary>
		/// Fill colours passed to GridRenderer, one per slot.
		/// </summary>
		public static global::Array<int> colors;
		
		/// <summary>
		/// Shared cache of the seven shapes, filled by the constructor and indexed by values from
		/// queue.shapes.
		/// </summary>
		public static global::Array<object> roomShapes;
		
		/// <summary>
		/// The event source and queue owner; render reads its queue on every redraw.
		/// </summary>
		public global::com.fennono.games.spaceblocks.managers.BuildManager _build;
		
		/// <summary>
		/// Parent renderables, one per slot, that carry position, rotation, scale and alpha.
		/// </summary>
		public global::Array<object> _blocksParent;
		
		/// <summary>
		/// Child renderables, one per slot, that hold the drawn shape and a centring offset.
		/// </summary>
		public global::Array<object> _blocksChild;
		
		/// <summary>
		/// Either 0 at rest or 1 during the forward slide; setPositions adds it to the slot number.
		/// </summary>
		public int _offset;
		
		/// <summary>
		/// Redraws all three slots from the current queue. Slot i shows queue entry 2 - i and takes
		/// colour 2 - i, so slot 2 holds the entry at index 0.
		/// </summary>
		public virtual void render()
		{
			#line 84 "src/com/fennono/games/spaceblocks/gui/BlockQueuePreview.hx"
			int _g = 0;
			#line 84 "src/com/fennono/games/spaceblocks/gui/BlockQueuePreview.hx"
			// _blocksChild always has three entries here, so the loop reads queue entries 2, 1 and
			// 0.
			int _g1 = this._blocksChild.length;
			#line 84 "src/com/fennono/games/spaceblocks/gui/BlockQueuePreview.hx"
			while (( _g < _g1 ))
			{
				#line 84 "src/com/fennono/games/spaceblocks/gui/BlockQueuePreview.hx"
				// For example, with queue.shapes starting [4, 0, 6], slot 0 draws roomShapes[6],
				// slot 1 roomShapes[0] and slot 2 roomShapes[4]. After drawing, the child is moved
				// by minus the room's centre plus its offset, times 45, so that point lands on the
				// parent's origin; with avgCenterX 1.5 and offsetX 0 the child's x becomes -67.5.
				// Rotation and scale on the parent therefore act around the shape's centre.
				int i = _g++;
				#line 86 "src/com/fennono/games/spaceblocks/gui/BlockQueuePreview.hx"
				// The cast assumes the queue holds at least three entries.
				global::com.fennono.games.spaceblocks.grid.Room room = ((global::com.fennono.games.spaceblocks.grid.Room) (global::com.fennono.games.spaceblocks.gui.BlockQueuePreview.roomShapes[((int) (this._build.queue.shapes[( 2 - i )]) )]) );
				#line 88 "src/com/fennono/games/spaceblocks/gui/BlockQueuePreview.hx"
				((global::com.fennono.games.spaceblocks.Renderable) (this._blocksChild[i]) ).renderer.clearGraphics();
				#line 89 "src/com/fennono/games/spaceblocks/gui/BlockQueuePreview.hx"
				// The old drawing is cleared before this call, so shapes do not pile up between
				// renders.
				global::com.fennono.games.spaceblocks.renderers.GridRenderer.render(((global::com.fennono.games.spaceblocks.Renderable) (this._blocksChild[i]) ), room, new global::haxe.lang.Null<bool>(false, true), new global::haxe.lang.Null<bool>(false, true), new global::haxe.lang.Null<int>(((int) (global::com.fennono.games.spaceblocks.gui.BlockQueuePreview.colors[( 2 - i )]) ), true), default(global::haxe.lang.Null<bool>));
				#line 91 "src/com/fennono/games/spaceblocks/gui/BlockQueuePreview.hx"
				((global::com.fennono.games.spaceblocks.Renderable) (this._blocksChild[i]) ).set_x(( ( - ( ( room.avgCenterX + room.offsetX ) ) ) * 45 ));
				#line 92 "src/com/fennono/games/spaceblocks/gui/BlockQueuePreview.hx"
				((global::com.fennono.games.spaceblocks.Renderable) (this._blocksChild[i]) ).set_y(( ( - ( ( room.avgCenterY + room.offsetY ) ) ) * 45 ));
			}
			
		}
		
		
		/// <summary>
		/// Places slot i at layout index (i + _offset) % 3; the +3 keeps the result non-negative.
		/// With offset 1, slot 0 goes to position 1, slot 1 to position 2 and slot 2 to position 0.
		/// </summary>
		public virtual void setPositions(bool instant, object onComplete)
		{
			#line 95 "src/com/fennono/games/spaceblocks/gui/BlockQueuePreview.hx"
			{
				#line 95 "src/com/fennono/games/spaceblocks/gui/BlockQueuePreview.hx"
				int _g = 0;
				#line 95 "src/com/fennono/games/spaceblocks/gui/BlockQueuePreview.hx"
				// Each slot is placed on its own, with no dependence on the others, so the order
				// of the loop affects only tween delays.
				while (( _g < 3 ))
				{
					#line 95 "src/com/fennono/games/spaceblocks/gui/BlockQueuePreview.hx"
					int i = _g++;
					#line 97 "src/com/fennono/games/spaceblocks/gui/BlockQueuePreview.hx"
					// At offset 0 the index equals i, so every slot goes to its resting position.
					int index = ( ( ( i + this._offset ) + 3 ) % 3 );
					#line 99 "src/com/fennono/games/spaceblocks/gui/BlockQueuePreview.hx"
					// The instant branch sets x, y, scale and rotation but leaves alpha and
					// visible as they are, so any fade set earlier stays in place.
					if (instant)
					{
						#line 101 "src/com/fennono/games/spaceblocks/gui/BlockQueuePreview.hx"
						((global::com.fennono.games.spaceblocks.Renderable) (this._blocksParent[i]) ).set_x(((double) (((global::psm.geom.Point) (global::com.fennono.games.spaceblocks.gui.BlockQueuePreview.positions[index]) ).x) ));
						#line 102 "src/com/fennono/games/spaceblocks/gui/BlockQueuePreview.hx"
						((global::com.fennono.games.spaceblocks.Renderable) (this._blocksParent[i]) ).set_y(((double) (( ((global::psm.geom.Point) (global::com.fennono.games.spaceblocks.gui.BlockQueuePreview.positions[index]) ).y * 2 )) ));
						#line 103 "src/com/fennono/games/spaceblocks/gui/BlockQueuePreview.hx"
						((global::com.fennono.games.spaceblocks.Renderable) (this._blocksParent[i]) ).set_scaleX(((double) (global::com.fennono.games.spaceblocks.gui.BlockQueuePreview.scales[index]) ));
						#line 104 "src/com/fennono/games/spaceblocks/gui/BlockQueuePreview.hx"
						((global::com.fennono.games.spaceblocks.Renderable) (this._blocksParent[i]) ).set_scaleY(((double) (global::com.fennono.games.spaceblocks.gui.BlockQueuePreview.scales[index]) ));
						#line 105 "src/com/fennono/games/spaceblocks/gui/BlockQueuePreview.hx"
						((global::com.fennono.games.spaceblocks.Renderable) (this._blocksParent[i]) ).set_rotation(((double) (((int) (global::com.fennono.games.spaceblocks.gui.BlockQueuePreview.rotations[index]) )) ));
					}
					else
					{
						#line 107 "src/com/fennono/games/spaceblocks/gui/BlockQueuePreview.hx"
						// The tween targets follow the layout tables, except that slot 2 tweens
						// its fourth value to 0 instead of 1 while the others go to 1, so it fades
						// out as it moves away.
						global::motion.actuators.IGenericActuator tween = global::motion.Actuate.tween(((object) (((global::com.fennono.games.spaceblocks.Renderable) (this._blocksParent[i]) )) ), 1, new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{120, 121, 143015230, 563521374, 1009117838, 1009117839}), new global::Array<double>(new double[]{((global::psm.geom.Point) (global::com.fennono.games.spaceblocks.gui.BlockQueuePreview.positions[index]) ).x, ( ((global::psm.geom.Point) (global::com.fennono.games.spaceblocks.gui.BlockQueuePreview.positions[index]) ).y * 2 ), ((double) (global::com.fennono.games.spaceblocks.gui.BlockQueuePreview.rotations[index]) ), ((( i == 2 )) ? (0.0) : (1.0)), global::com.fennono.games.spaceblocks.gui.BlockQueuePreview.scales[index], global::com.fennono.games.spaceblocks.gui.BlockQueuePreview.scales[index]})), null);
						#line 113 "src/com/fennono/games/spaceblocks/gui/BlockQueuePreview.hx"
						// Delays of 0, 0.2 and 0.4 seconds make the slots move one after another,
						// and slot 2 ends last, at 1.4 seconds.
						global::motion.actuators.IGenericActuator genericActuator11 = tween.delay(( ((double) (i) ) * 0.2 )).ease(((global::motion.easing.IEasing) (global::motion.easing.Quad.get_easeInOut()) ));
						#line 114 "src/com/fennono/games/spaceblocks/gui/BlockQueuePreview.hx"
						// Only slot 2 carries onComplete, because it is the last to finish; a
						// callback on an earlier slot would re-render while the others were still
						// moving.
						genericActuator11.onComplete(((( i == 2 )) ? (onComplete) : (default(object))), null);
					}
					
				}
				
			}
			
		}
		
		
		/// <summary>
		/// The queue moved on. The slots slide one position forward, and the tween of the last slot
		/// then calls handleTweenComplete to redraw.
		/// </summary>
		public virtual void handleQueueChange(global::psm.events.Event e)
		{
			#line 120 "src/com/fennono/games/spaceblocks/gui/BlockQueuePreview.hx"
			// With offset 1, slot 1 slides to position 2 and grows to 0.7, slot 0 moves to
			// position 1, and slot 2 goes to the small position 0 while fading.
			this._offset = 1;
			#line 121 "src/com/fennono/games/spaceblocks/gui/BlockQueuePreview.hx"
			// handleTweenComplete is passed as a closure looked up by name, so renaming it breaks
			// the callback without an error.
			this.setPositions(false, ((object) (new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("handleTweenComplete"), ((int) (1724312956) ))) ));
		}
		
		
		/// <summary>
		/// A reset skips the slide and redraws at once.
		/// </summary>
		public virtual void handleQueueReset(global::psm.events.Event e)
		{
			#line 124 "src/com/fennono/games/spaceblocks/gui/BlockQueuePreview.hx"
			// The offset was never raised here, so handleTweenComplete simply redraws the current
			// queue in the resting layout.
			this.handleTweenComplete();
		}
		
		
		/// <summary>
		/// This preview hides by tweening a single property to -135 and shows by tweening it back
		/// to 0, in place of the base property used by GUIBase.
		/// </summary>
		public override object getHideValues()
		{
			// The key is a field name hash, read by the runtime, with one matching value in the
			// number array.
			return new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{121}), new global::Array<double>(new double[]{-135}));
		}
		
		
		public override object getShowValues()
		{
			// The same field as getHideValues, with the value 0, so a show tween undoes a hide
			// tween.
			return new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{121}), new global::Array<double>(new double[]{0}));
		}
		
		
		/// <summary>
		/// Puts the slots back at offset 0 and redraws them with the new queue, so each slot ends
		/// up at the position it left. Slot 2 is made visible and opaque again after its fade, and
		/// slot 0 fades in from 0 over one second to introduce the new entry.
		/// </summary>
		public virtual void handleTweenComplete()
		{
			#line 127 "src/com/fennono/games/spaceblocks/gui/BlockQueuePreview.hx"
			// The offset must go back to 0 before the snap below, or the slots would stay in the
			// slid layout.
			this._offset = 0;
			#line 128 "src/com/fennono/games/spaceblocks/gui/BlockQueuePreview.hx"
			// Redrawing before the snap means that, if the queue moved on by one, slot 2 now draws
			// what slot 1 showed and appears where slot 1 just arrived, so the jump back is not
			// visible.
			this.render();
			#line 129 "src/com/fennono/games/spaceblocks/gui/BlockQueuePreview.hx"
			// Passing no callback here keeps this method from being called again in a loop.
			this.setPositions(true, default(object));
			#line 130 "src/com/fennono/games/spaceblocks/gui/BlockQueuePreview.hx"
			((global::com.fennono.games.spaceblocks.Renderable) (this._blocksParent[2]) ).visible = true;
			#line 131 "src/com/fennono/games/spaceblocks/gui/BlockQueuePreview.hx"
			((global::com.fennono.games.spaceblocks.Renderable) (this._blocksParent[2]) ).set_alpha(1);
			#line 134 "src/com/fennono/games/spaceblocks/gui/BlockQueuePreview.hx"
			((global::com.fennono.games.spaceblocks.Renderable) (this._blocksParent[0]) ).set_alpha(0);
			#line 135 "src/com/fennono/games/spaceblocks/gui/BlockQueuePreview.hx"
			// Slot 0 now sits at position 0, the smallest, at scale 0.2, and it is the one that
			// fades in.
			global::com.fennono.games.spaceblocks.Renderable renderable = ((global::com.fennono.games.spaceblocks.Renderable) (this._blocksParent[0]) );
			#line 137 "src/com/fennono/games/spaceblocks/gui/BlockQueuePreview.hx"
			// The tween has a one-second duration and no delay, and it starts from the alpha of 0
			// set just above.
			global::motion.actuators.IGenericActuator genericActuator12 = global::motion.Actuate.tween(((object) (renderable) ), 1, new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{563521374}), new global::Array<double>(new double[]{1})), null);
			#line 135 "src/com/fennono/games/spaceblocks/gui/BlockQueuePreview.hx"
			// With ease-in the fade starts slowly and speeds up toward full opacity.
			genericActuator12.ease(((global::motion.easing.IEasing) (global::motion.easing.Quad.get_easeIn()) ));
		}
		
		
		/// <summary>
		/// Looks up the field by its precomputed name hash; any hash not listed here, including
		/// those of the methods, is passed on to GUIBase.
		/// </summary>
		public override object __hx_setField(string field, int hash, object @value, bool handleProperties)
		{
			#line 22 "src/com/fennono/games/spaceblocks/gui/BlockQueuePreview.hx"
			switch (hash)
			{
				case 1320593714:
				{
					#line 29 "src/com/fennono/games/spaceblocks/gui/BlockQueuePreview.hx"
					// The value is converted with the runtime's int conversion, because it arrives
					// untyped.
					this._offset = global::haxe.lang.Runtime.toInt(@value);
					return @value;
				}
				
				
				case 624046903:
				{
					#line 30 "src/com/fennono/games/spaceblocks/gui/BlockQueuePreview.hx"
					// The untyped array is converted to an Array of object before it is stored.
					this._blocksChild = ((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (@value) ))) );
					return @value;
				}
				
				
				case 394126127:
				{
					#line 28 "src/com/fennono/games/spaceblocks/gui/BlockQueuePreview.hx"
					this._blocksParent = ((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (@value) ))) );
					return @value;
				}
				
				
				case 919741039:
				{
					#line 25 "src/com/fennono/games/spaceblocks/gui/BlockQueuePreview.hx"
					// Assigning a new build only changes the field; the listeners added in the
					// constructor stay on the old object.
					this._build = ((global::com.fennono.games.spaceblocks.managers.BuildManager) (@value) );
					return @value;
				}
				
				
				default:
				{
					#line 21 "src/com/fennono/games/spaceblocks/gui/BlockQueuePreview.hx"
					return base.__hx_setField(field, hash, @value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// The numeric setter only handles _offset; for example, a value of 1.9 is stored as 1 by
		/// the int cast.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double @value, bool handleProperties)
		{
			#line 22 "src/com/fennono/games/spaceblocks/gui/BlockQueuePreview.hx"
			switch (hash)
			{
				case 1320593714:
				{
					#line 29 "src/com/fennono/games/spaceblocks/gui/BlockQueuePreview.hx"
					this._offset = ((int) (@value) );
					return @value;
				}
				
				
				default:
				{
					#line 21 "src/com/fennono/games/spaceblocks/gui/BlockQueuePreview.hx"
					return base.__hx_setField_f(field, hash, @value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Fields are returned as stored, and each method hash returns a new closure bound to this
		/// instance, which can then be called or passed as a listener.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			#line 22 "src/com/fennono/games/spaceblocks/gui/BlockQueuePreview.hx"
			switch (hash)
			{
				case 1320593714:
				{
					#line 29 "src/com/fennono/games/spaceblocks/gui/BlockQueuePreview.hx"
					return this._offset;
				}
				
				
				case 624046903:
				{
					#line 30 "src/com/fennono/games/spaceblocks/gui/BlockQueuePreview.hx"
					return this._blocksChild;
				}
				
				
				case 394126127:
				{
					#line 28 "src/com/fennono/games/spaceblocks/gui/BlockQueuePreview.hx"
					return this._blocksParent;
				}
				
				
				case 919741039:
				{
					#line 25 "src/com/fennono/games/spaceblocks/gui/BlockQueuePreview.hx"
					return this._build;
				}
				
				
				case 1724312956:
				{
					#line 130 "src/com/fennono/games/spaceblocks/gui/BlockQueuePreview.hx"
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("handleTweenComplete"), ((int) (1724312956) ));
				}
				
				
				case 362677493:
				{
					#line 57 "src/com/fennono/games/spaceblocks/gui/BlockQueuePreview.hx"
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("getShowValues"), ((int) (362677493) ));
				}
				
				
				case 1135543930:
				{
					#line 60 "src/com/fennono/games/spaceblocks/gui/BlockQueuePreview.hx"
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("getHideValues"), ((int) (1135543930) ));
				}
				
				
				case 120719430:
				{
					#line 124 "src/com/fennono/games/spaceblocks/gui/BlockQueuePreview.hx"
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("handleQueueReset"), ((int) (120719430) ));
				}
				
				
				case 1938783001:
				{
					#line 120 "src/com/fennono/games/spaceblocks/gui/BlockQueuePreview.hx"
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("handleQueueChange"), ((int) (1938783001) ));
				}
				
				
				case 1956754344:
				{
					#line 95 "src/com/fennono/games/spaceblocks/gui/BlockQueuePreview.hx"
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("setPositions"), ((int) (1956754344) ));
				}
				
				
				case 86600534:
				{
					#line 83 "src/com/fennono/games/spaceblocks/gui/BlockQueuePreview.hx"
					return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("render"), ((int) (86600534) ));
				}
				
				
				default:
				{
					#line 21 "src/com/fennono/games/spaceblocks/gui/BlockQueuePreview.hx"
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Only _offset is numeric in this class, so the other hashes go to GUIBase.
		/// </summary>
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
		{
			#line 22 "src/com/fennono/games/spaceblocks/gui/BlockQueuePreview.hx"
			switch (hash)
			{
				case 1320593714:
				{
					#line 29 "src/com/fennono/games/spaceblocks/gui/BlockQueuePreview.hx"
					return this._offset;
				}
				
				
				default:
				{
					#line 21 "src/com/fennono/games/spaceblocks/gui/BlockQueuePreview.hx"
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Calls a method by name hash with arguments taken from dynargs in order; void methods
		/// fall through to return null.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::Array dynargs)
		{
			#line 22 "src/com/fennono/games/spaceblocks/gui/BlockQueuePreview.hx"
			switch (hash)
			{
				case 1724312956:
				{
					#line 130 "src/com/fennono/games/spaceblocks/gui/BlockQueuePreview.hx"
					this.handleTweenComplete();
					break;
				}
				
				
				// The show and hide value methods are called through the runtime's slow path
				// instead of directly, and their result is returned.
				case 362677493:
				case 1135543930:
				{
					#line 22 "src/com/fennono/games/spaceblocks/gui/BlockQueuePreview.hx"
					return global::haxe.lang.Runtime.slowCallField(this, field, dynargs);
				}
				
				
				case 120719430:
				{
					#line 124 "src/com/fennono/games/spaceblocks/gui/BlockQueuePreview.hx"
					// dynargs[0] must be a psm Event, or the cast fails.
					this.handleQueueReset(((global::psm.events.Event) (dynargs[0]) ));
					break;
				}
				
				
				case 1938783001:
				{
					#line 120 "src/com/fennono/games/spaceblocks/gui/BlockQueuePreview.hx"
					this.handleQueueChange(((global::psm.events.Event) (dynargs[0]) ));
					break;
				}
				
				
				case 1956754344:
				{
					#line 95 "src/com/fennono/games/spaceblocks/gui/BlockQueuePreview.hx"
					// dynargs[0] must be a boolean for the unboxing cast, and dynargs[1] is the
					// optional callback.
					this.setPositions(((bool) (dynargs[0]) ), ((object) (dynargs[1]) ));
					break;
				}
				
				
				case 86600534:
				{
					#line 83 "src/com/fennono/games/spaceblocks/gui/BlockQueuePreview.hx"
					this.render();
					break;
				}
				
				
				default:
				{
					#line 21 "src/com/fennono/games/spaceblocks/gui/BlockQueuePreview.hx"
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			#line 22 "src/com/fennono/games/spaceblocks/gui/BlockQueuePreview.hx"
			// Reached only after one of the void methods above has run.
			return default(object);
		}
		
		
		/// <summary>
		/// Adds this class's four instance field names, then those of GUIBase, so reflection lists
		/// fields from both levels.
		/// </summary>
		public override void __hx_getFields(global::Array<object> baseArr)
		{
			#line 29 "src/com/fennono/games/spaceblocks/gui/BlockQueuePreview.hx"
			baseArr.push("_offset");
			#line 30 "src/com/fennono/games/spaceblocks/gui/BlockQueuePreview.hx"
			baseArr.push("_blocksChild");
			#line 28 "src/com/fennono/games/spaceblocks/gui/BlockQueuePreview.hx"
			baseArr.push("_blocksParent");
			#line 25 "src/com/fennono/games/spaceblocks/gui/BlockQueuePreview.hx"
			baseArr.push("_build");
			#line 21 "src/com/fennono/games/spaceblocks/gui/BlockQueuePreview.hx"
			base.__hx_getFields(baseArr);
		}
		
	}
	
	
}
