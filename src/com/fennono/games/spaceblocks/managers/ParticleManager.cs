/*
 * Runs a pooled particle system held entirely in static state: a live list, a recycle pool and a
 * table of six direction vectors. init has to run first, since it creates all three arrays. The
 * emitters explode, risingRain and boostPuff choose positions, velocities and random lifespans and
 * pass each particle to add, which reuses a pooled instance when there is one. update then moves
 * every live particle by the elapsed time and, once its age passes its lifespan, removes it and
 * returns it to the pool, up to 256 entries.
 */
using System;
using psm.geom;
using haxe.lang;

namespace com.fennono.games.spaceblocks.managers {
	public class ParticleManager : HxObject {
		static ParticleManager() {
			unchecked {
				global::com.fennono.games.spaceblocks.managers.ParticleManager.MAX_POOL_SIZE = 256;
			}
		}
		public ParticleManager(EmptyObject empty) {
		}
		public ParticleManager() {
			global::com.fennono.games.spaceblocks.managers.ParticleManager.__hx_ctor_com_fennono_games_spaceblocks_managers_ParticleManager(this);
		}
		public static void __hx_ctor_com_fennono_games_spaceblocks_managers_ParticleManager(global::com.fennono.games.spaceblocks.managers.ParticleManager me) {
		}
		public static object __hx_createEmpty() {
			return new global::com.fennono.games.spaceblocks.managers.ParticleManager(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		public static new object __hx_create(global::Array arr) {
			return new global::com.fennono.games.spaceblocks.managers.ParticleManager();
		}
		/// <summary>
		/// Live particles stored as object; update walks this list and shrinks it.
		/// </summary>
		public static new global::Array<object> particles;
		/// <summary>
		/// Expired particles kept for reuse by add.
		/// </summary>
		public static new global::Array<object> pool;
		public static new int MAX_POOL_SIZE;
		/// <summary>
		/// Six points of length 1 that explode and risingRain use as spread directions.
		/// </summary>
		public static new global::Array<object> directions;
		/// <summary>
		/// Call this before the other static methods, since the arrays stay null until it runs;
		/// calling it again discards all live and pooled particles.
		/// </summary>
		public static new void init() {
			unchecked {
				global::com.fennono.games.spaceblocks.managers.ParticleManager.particles = new global::Array<object>();
				global::com.fennono.games.spaceblocks.managers.ParticleManager.pool = new global::Array<object>();
				global::com.fennono.games.spaceblocks.managers.ParticleManager.directions = new global::Array<object>(new object[]{});
				{
					int counter = 0;
					while (( counter < 6 )) {
						int i = counter++;
						// Angles step by 2π/6, which is 60°: for i = 1 the point is built from
						// length 1 and angle π/3.
						global::com.fennono.games.spaceblocks.managers.ParticleManager.directions[i] = global::psm.geom.Point.polar(((double) (1) ), ((double) ((((double) (2 * global::System.Math.PI) ) * i) / 6 ) ));
					}
					
				}
				
			}
		}
		
		public static new void @add(global::com.fennono.games.spaceblocks.managers.ParticleType type, double x, double y, double z, double velocityX, double velocityY, double velocityZ, double age, double lifespan) {
			unchecked {
				// When the pool is empty, pooled ends up null and a new Particle is allocated
				// below.
				object pooled = global::com.fennono.games.spaceblocks.managers.ParticleManager.pool.pop().value;
				global::com.fennono.games.spaceblocks.managers.Particle p = ((global::com.fennono.games.spaceblocks.managers.Particle) (( ((pooled != null)) ? (pooled) : (((object) (new global::com.fennono.games.spaceblocks.managers.Particle())) )) ) );
				// Every field is overwritten, so nothing from a recycled particle's previous life
				// carries over.
				p.type = type;
				p.x = x;
				p.y = y;
				p.z = z;
				p.velocityX = velocityX;
				p.velocityY = velocityY;
				p.velocityZ = velocityZ;
				p.age = age;
				p.lifespan = lifespan;
				global::com.fennono.games.spaceblocks.managers.ParticleManager.particles.push(p);
			}
		}
		
		
		public static new void update(double delta) {
			unchecked {
				int i = global::com.fennono.games.spaceblocks.managers.ParticleManager.particles.length;
				// Iterates from the end so that splice at index i shifts only particles already
				// visited.
				while (( --i > -1 )) {
					global::com.fennono.games.spaceblocks.managers.Particle p = ((global::com.fennono.games.spaceblocks.managers.Particle) (global::com.fennono.games.spaceblocks.managers.ParticleManager.particles[i]) );
					// Velocity is updated before position. Vertical speed grows by 20% of itself
					// per unit of delta, so its sign is kept and a zero stays zero: velocityZ 30
					// with delta 0.1 becomes 30.6, and z then rises by 3.06.
					p.velocityZ += ((double) (((double) (((double) (p.velocityZ) ) * 0.2) ) * delta) );
					p.x += ((double) (((double) (p.velocityX) ) * delta) );
					p.y += ((double) (((double) (p.velocityY) ) * delta) );
					p.z += ((double) (((double) (p.velocityZ) ) * delta) );
					p.age += ((double) (delta) );
					// The comparison is strict, so a particle whose age equals its lifespan
					// survives one more update.
					if (( p.age > p.lifespan )) {
						global::com.fennono.games.spaceblocks.managers.ParticleManager.particles.splice(i, 1);
						// Once the pool holds 256 particles, further expired ones are simply
						// dropped from both lists.
						if (( global::com.fennono.games.spaceblocks.managers.ParticleManager.pool.length < 256 )) {
							global::com.fennono.games.spaceblocks.managers.ParticleManager.pool.push(((object) (p) ));
						}
						
					}
					
				}
				
			}
		}
		
		
		public static new void explode(global::com.fennono.games.spaceblocks.managers.ParticleType type, double x, double y, global::haxe.lang.Null<double> z) {
			unchecked {
				object zDynamic = z.toDynamic();
				double zValue = default(double);
				global::haxe.lang.Null<double> noValue = default(global::haxe.lang.Null<double>);
				// A null z counts as 0.
				zValue = ( ( global::haxe.lang.Runtime.eq(zDynamic, noValue.toDynamic()) ) ? (0) : (z).@value );
				{
					int counter = 0;
					while (( counter < 6 )) {
						int i = counter++;
						// Each of the six particles moves outward along its direction at unit
						// speed in x and y, with no vertical motion, and lives between 0.25 and
						// just under 0.75.
						global::com.fennono.games.spaceblocks.managers.ParticleManager.add(type, x, y, zValue, ((global::psm.geom.Point) (global::com.fennono.games.spaceblocks.managers.ParticleManager.directions[i]) ).x, ((global::psm.geom.Point) (global::com.fennono.games.spaceblocks.managers.ParticleManager.directions[i]) ).y, ((double) (0) ), ((double) (0) ), ((double) ((0.25 + ( global::Math.rand.NextDouble() * 0.5 )) ) ));
					}
					
				}
				
			}
		}
		
		
		public static new void risingRain(global::com.fennono.games.spaceblocks.managers.ParticleType type, double x, double y) {
			unchecked {
				{
					int counter = 0;
					while (( counter < 6 )) {
						int i = counter++;
						// Particles start on a small ellipse around (x, y), offset up to 0.1 in x
						// and 0.2 in y (direction 0 gives x + 0.1, y). They rise at 30 to just
						// under 40 and live between 0.45 and just under 0.75.
						global::com.fennono.games.spaceblocks.managers.ParticleManager.add(type, ( x + ( ((global::psm.geom.Point) (global::com.fennono.games.spaceblocks.managers.ParticleManager.directions[i]) ).x / 10 ) ), ( y + ( ((global::psm.geom.Point) (global::com.fennono.games.spaceblocks.managers.ParticleManager.directions[i]) ).y / 5 ) ), ((double) (0) ), ((double) (0) ), ((double) (0) ), ((double) ((30 + ( global::Math.rand.NextDouble() * 10 )) ) ), ((double) (0) ), ((double) ((0.45 + ( global::Math.rand.NextDouble() * 0.3 )) ) ));
					}
					
				}
				
			}
		}
		
		
		public static new void boostPuff(global::com.fennono.games.spaceblocks.managers.ParticleType type, double x, double y) {
			unchecked {
				// Adds a single particle at the given point, using the same rising speed and
				// lifespan ranges as risingRain.
				global::com.fennono.games.spaceblocks.managers.ParticleManager.add(type, x, y, ((double) (0) ), ((double) (0) ), ((double) (0) ), ((double) ((30 + ( global::Math.rand.NextDouble() * 10 )) ) ), ((double) (0) ), ((double) ((0.45 + ( global::Math.rand.NextDouble() * 0.3 )) ) ));
			}
		}
		
	}
}
