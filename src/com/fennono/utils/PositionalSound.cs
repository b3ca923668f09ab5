/*
 * Turns a grid position into a volume and a stereo pan for a sound. getPosition maps the point to
 * screen space through the static render field, normalizes it to -1..1 across the stage, squares
 * the pan while keeping its sign, and lowers volume for points on or past the screen edge and for
 * low zoom. The static scratch points p1 and p2 are reused by every call, so overlapping calls
 * from different threads would overwrite each other's coordinates.
 */
using System;
namespace com {
	namespace fennono {
		namespace utils {
			public class PositionalSound : global::haxe.lang.HxObject {
				static PositionalSound() {
					// Allocates the scratch point that getPosition fills; p2 stays null until the
					// first call replaces it with the result of gridToScreen.
					global::com.fennono.utils.PositionalSound.p1 = new global::psm.geom.Point(default(global::haxe.lang.Null<double>), default(global::haxe.lang.Null<double>));
				}


				/// <summary>
				/// The EmptyObject marker constructor runs no setup; __hx_createEmpty uses it.
				/// </summary>
				public PositionalSound(global::haxe.lang.EmptyObject empty) {
				}


				public PositionalSound() {
					global::com.fennono.utils.PositionalSound.__hx_ctor_com_fennono_utils_PositionalSound(this);
				}


				public static void __hx_ctor_com_fennono_utils_PositionalSound(global::com.fennono.utils.PositionalSound __temp_me256){
				}


				public static global::com.fennono.utils.SoundPosition getPosition(double x, double y){
					double panZoomScaling = 1.0;
					global::com.fennono.utils.PositionalSound.p1.x = x;
					global::com.fennono.utils.PositionalSound.p1.y = y;
					global::com.fennono.utils.PositionalSound.p2 = global::com.fennono.utils.PositionalSound.render.gridToScreen(((global::psm.geom.Point) (global::com.fennono.utils.PositionalSound.p1) ));
					// Maps screen x from 0..STAGE_W onto -1..1; e.g. x at three quarters of the
					// width gives (0.75 - 0.5) * 2 = 0.5, and off-screen points fall outside
					// -1..1.
					global::com.fennono.utils.PositionalSound.p2.x = ( ( ( global::com.fennono.utils.PositionalSound.p2.x / ((double) (global::com.fennono.games.spaceblocks.Settings.STAGE_W) ) ) - ((double) (0.5) ) ) * ((double) (2.0) ) );
					global::com.fennono.utils.PositionalSound.p2.y = ( ( ( global::com.fennono.utils.PositionalSound.p2.y / ((double) (global::com.fennono.games.spaceblocks.Settings.STAGE_H) ) ) - ((double) (0.5) ) ) * ((double) (2.0) ) );
					double pan = global::com.fennono.utils.PositionalSound.p2.x;
					// Pan is clamped to -1..1, but the unclamped p2 values are still used for the
					// edge distance below.
					if (( pan < -1.0 )) {
						pan = -1.0;
					}
					
					if (( pan > 1.0 )) {
						pan = 1.0;
					}
					
					// ease squares its input, so negative pan is mirrored before easing and
					// negated after; -0.5 becomes -0.25, then the next step scales it to -0.225,
					// keeping pan within -0.9..0.9.
					pan = ( ( pan > ((double) (0.0) ) ) ? ( ( global::com.fennono.utils.PositionalSound.ease(pan) ) ) : ( ( -(global::com.fennono.utils.PositionalSound.ease(-pan)) ) ) );
					pan *= 0.9;
					// Largest normalized offset on either axis; only values of 1 or more change
					// the volume, e.g. 1.2 gives (1 - 0.2)^4 = 0.41, which is raised to the 0.5
					// floor.
					double edgeDistance = global::System.Math.Max(global::System.Math.Abs(global::com.fennono.utils.PositionalSound.p2.x), global::System.Math.Abs(global::com.fennono.utils.PositionalSound.p2.y));
					if (( edgeDistance >= 1.0 )) {
						edgeDistance -= 1.0;
						edgeDistance = ( 1.0 - edgeDistance );
						edgeDistance = ( edgeDistance * edgeDistance * edgeDistance * edgeDistance );
						edgeDistance = global::System.Math.Max(0.5, edgeDistance);
						edgeDistance = global::System.Math.Min(1.0, edgeDistance);
						panZoomScaling *= edgeDistance;
					}
					
					// For zoom between 0.5 and 4 this maps to 0..1, and the eased result becomes a
					// factor in 0.6..1; e.g. zoom 2.25 gives 0.5, eased 0.25, factor 0.7.
					double zoom = ( ( global::com.fennono.utils.PositionalSound.render.get_zoom() - 0.5 ) / 3.5 );
					zoom = ( 0.6 + ( ( global::com.fennono.utils.PositionalSound.ease(zoom) ) * 0.4 ) );
					panZoomScaling *= zoom;
					// Volume is the product of the edge and zoom factors and goes first, pan
					// second, matching the SoundPosition constructor.
					return new global::com.fennono.utils.SoundPosition(((double) (panZoomScaling) ), ((double) (pan) ));
				}


				/// <summary>
				/// Quadratic ease, k squared; it discards sign, which is why getPosition mirrors
				/// negative pan around it.
				/// </summary>
				public static double ease(double k){
					return ( k * k );
				}


				public static new object __hx_createEmpty(){
					return new global::com.fennono.utils.PositionalSound(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
				}


				public static new object __hx_create(global::Array arr){
					return new global::com.fennono.utils.PositionalSound();
				}


				/// <summary>
				/// Supplies gridToScreen and get_zoom to getPosition; it is not assigned anywhere
				/// in this class, so it must be set before the first getPosition call or that call
				/// throws.
				/// </summary>
				public static global::com.fennono.games.spaceblocks.managers.RenderManager render;

				/// <summary>
				/// Input point whose x and y getPosition overwrites on every call.
				/// </summary>
				public static global::psm.geom.Point p1;

				public static global::psm.geom.Point p2;


			}


		}
	}
}
