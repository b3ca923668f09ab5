/*
 * Shows a two-part slanted progress bar driven by an EnemyManager, plus a caption that announces
 * when a wave starts and when one is completed. The constructor keeps the manager, builds a
 * transparent caption and subscribes handleWaveStart and handleWaveComplete to the manager's
 * WAVE_START and WAVE_COMPLETE events. Each handler writes the caption and calls tweenText, which
 * plays an in-tween and then a delayed out-tween. render must be called after handleResize,
 * because _bar_w stays 0 until handleResize sets it. The __hx_ members look up, set and invoke
 * fields and methods by hash, and pass unknown hashes to GUIBase.
 */
using System;
using haxe.lang;
namespace com.fennono.games.spaceblocks.gui.elements{
	public class EnemySpawnTimeline : com.fennono.games.spaceblocks.gui.GUIBase{
		/// <summary>
		/// Does no setup at all; __hx_createEmpty uses it to get an instance with every field left
		/// at its default.
		/// </summary>
		public EnemySpawnTimeline(haxe.lang.EmptyObject empty): base(haxe.lang.EmptyObject.EMPTY){
		}
		
		
		public EnemySpawnTimeline(com.fennono.games.spaceblocks.managers.EnemyManager enemies): base(haxe.lang.EmptyObject.EMPTY){
			global::com.fennono.games.spaceblocks.gui.elements.EnemySpawnTimeline.__hx_ctor_com_fennono_games_spaceblocks_gui_elements_EnemySpawnTimeline(this, enemies);
		}
		
		
		/// <summary>
		/// Holds the real construction; the public constructor forwards here after building the
		/// base with the empty marker.
		/// </summary>
		public static    void __hx_ctor_com_fennono_games_spaceblocks_gui_elements_EnemySpawnTimeline(global::com.fennono.games.spaceblocks.gui.elements.EnemySpawnTimeline __temp_me118, com.fennono.games.spaceblocks.managers.EnemyManager enemies){
			global::com.fennono.games.spaceblocks.gui.GUIBase.__hx_ctor_com_fennono_games_spaceblocks_gui_GUIBase(__temp_me118);
			__temp_me118._enemies = enemies;
			// Fixed bar height; render also uses it as the horizontal shift of the bar's bottom
			// edge.
			__temp_me118._bar_h = 14;
			__temp_me118._text = global::com.fennono.games.spaceblocks.gui.FontSettings.getDefaultTextField(new haxe.lang.Null<int>(20, true), new haxe.lang.Null<int>(12327451, true), new haxe.lang.Null<double>(500, true));
			__temp_me118._text.set_alpha(0.9);
			__temp_me118._text.set_x(10);
			__temp_me118._text.set_y(- 25);
			__temp_me118.addChild(__temp_me118._text);
			// Overrides the 0.9 set above, so the caption stays invisible until a wave event runs
			// tweenText.
			__temp_me118._text.set_alpha(0);
			// The Closure names the method and its hash; when the event fires, __hx_invokeField
			// matches that hash and calls handleWaveComplete with the event cast to EnemyEvent.
			__temp_me118._enemies.addEventListener(global::com.fennono.games.spaceblocks.events.EnemyEvent.WAVE_COMPLETE, new haxe.lang.Closure(__temp_me118, "handleWaveComplete", 1734913882));
			__temp_me118._enemies.addEventListener(global::com.fennono.games.spaceblocks.events.EnemyEvent.WAVE_START, new haxe.lang.Closure(__temp_me118, "handleWaveStart", 753518369));
		}
		
		
		public static new object __hx_createEmpty(){
			return new global::com.fennono.games.spaceblocks.gui.elements.EnemySpawnTimeline(haxe.lang.EmptyObject.EMPTY);
		}
		
		
		/// <summary>
		/// Expects the manager at arr[0]; any other object type there makes the cast throw.
		/// </summary>
		public static new object __hx_create(Array arr){
			return new global::com.fennono.games.spaceblocks.gui.elements.EnemySpawnTimeline(((com.fennono.games.spaceblocks.managers.EnemyManager) (arr[0])));
		}
		
		
		/// <summary>
		/// Source of the progress value, the wave indices and the per-wave enemy counts; the
		/// constructor sets it.
		/// </summary>
		public  com.fennono.games.spaceblocks.managers.EnemyManager _enemies;
		
		/// <summary>
		/// Full bar width in pixels; only handleResize sets it, so it is 0 before the first resize.
		/// </summary>
		public  int _bar_w;
		
		public  int _bar_h;
		
		public  psm.text.TextField _text;
		
		public override   void handleResize(){
			base.handleResize();
			// Example: with STAGE_W 1024 and MARGIN_R 200, the bar is 1024 - 200 - 10 = 814 wide.
			this._bar_w = ( global::com.fennono.games.spaceblocks.Settings.STAGE_W - global::com.fennono.games.spaceblocks.gui.TaskPicker.MARGIN_R ) - 10;
		}
		
		
		public virtual   void render(){
			// Clears first so each call redraws from scratch, which also leaves nothing on screen
			// in the early-return case.
			this.renderer.clearGraphics();
			// In game mode 2 the bar is cleared and nothing is drawn.
			if (global::com.fennono.games.spaceblocks.Settings.GAME_MODE == 2) {
				return;
			}
			
			// Vertices are flat x,y pairs for the done part. With _bar_w 800, progress 0.5 and
			// _bar_h 14 the top runs from 0 to 400 and the bottom from 0 to 386, which gives the
			// slanted right edge.
			this.renderer.drawPolygon(13704220, 0.9, new Array<double>(new double[]{0.0, 0.0, this._bar_w * this._enemies.get_progress(), 0.0, 0.0, this._bar_h, ( this._bar_w * this._enemies.get_progress() ) - this._bar_h, this._bar_h}));
			// The remaining part starts where the done part ends and reaches _bar_w, drawn at
			// lower alpha; with the numbers above its top runs from 400 to 800 and its bottom from
			// 386 to 786.
			this.renderer.drawPolygon(13753053, 0.25, new Array<double>(new double[]{this._bar_w * this._enemies.get_progress(), 0.0, this._bar_w, 0.0, ( this._bar_w * this._enemies.get_progress() ) - this._bar_h, this._bar_h, this._bar_w - this._bar_h, this._bar_h}));
		}
		
		
		public virtual   void handleWaveStart(com.fennono.games.spaceblocks.events.EnemyEvent e){
			int num = this._enemies.getWaveEnemyCount(this._enemies.get_wave());
			// The wave index shown is one more than the stored one, and only a count above 1 gets
			// the plural. For example, index 2 with 5 enemies gives "wave 3  (5 enemies) ", and a
			// count of 0 gives "enemy".
			this._text.set_text(( ( ( ( ( ( ( "wave " + ( this._enemies.get_wave() + 1 ) ) + "  (" ) + num ) + " enem" ) + ( ( num > 1 )?"ies":"y" ) ) + ") " ) ));
			this.tweenText();
		}
		
		
		public virtual   void handleWaveComplete(com.fennono.games.spaceblocks.events.EnemyEvent e){
			// Reads the completed wave rather than the current one, so the caption names the wave
			// that just ended.
			int num = this._enemies.getWaveEnemyCount(this._enemies.get_completedWave());
			this._text.set_text(( ( ( ( ( ( ( "wave " + ( this._enemies.get_completedWave() + 1 ) ) + " completed (" ) + num ) + " enem" ) + ( ( num > 1 )?"ies":"y" ) ) + ") " ) ));
			this.tweenText();
		}
		
		
		public virtual   void tweenText(){
			// Resets the caption's position first, so every announcement slides in from the same
			// place even if the previous one is still running.
			this._text.set_x(- 20);
			// Tweens the two hashed properties to 10 and 1 over 2 seconds with ease-out; the true
			// argument overwrites tweens already running on the caption.
			global::motion.Actuate.tween(this._text, 2.0, new haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{120, 563521374}), new Array<double>(new double[]{10.0, 1.0})), true).ease(global::motion.easing.Quad.get_easeOut()).autoVisible(new global::haxe.lang.Null<bool>(true, true));
			// Passes false so it does not cancel the in-tween; the 5 second delay leaves the
			// caption up for about 3 seconds after it arrives, and then it eases to 30 and 0.
			global::motion.Actuate.tween(this._text, 2.0, new haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{120, 563521374}), new Array<double>(new double[]{30.0, 0.0})), false).delay(5.0).ease(global::motion.easing.Quad.get_easeIn()).autoVisible(new global::haxe.lang.Null<bool>(true, true));
		}
		
		
		public override   object getHideValues(){
			// The hide target is STAGE_H itself under the same key that getShowValues uses.
			return new haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{121}), new Array<double>(new double[]{global::com.fennono.games.spaceblocks.Settings.STAGE_H}));
		}
		
		
		public override   object getShowValues(){
			// Small screens sit 15 lower. Example: with STAGE_H 768 the target is 665 normally and
			// 680 on a small screen.
			if (global::com.fennono.games.spaceblocks.Settings.SCREEN_SMALL) {
				return new haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{121}), new Array<double>(new double[]{( global::com.fennono.games.spaceblocks.Settings.STAGE_H - 103 ) + 15}));
			}
			
			return new haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{121}), new Array<double>(new double[]{global::com.fennono.games.spaceblocks.Settings.STAGE_H - 103}));
		}
		
		
		/// <summary>
		/// Numeric setter for the two int fields; the cast to int truncates, so 13.9 stores 13.
		/// </summary>
		public override   double __hx_setField_f(string field, int hash, double @value, bool handleProperties){
			switch (hash){
				case 698394365:
				{
					this._bar_h = ((int) (@value) );
					return @value;
				}
				
				
				case 698394380:
				{
					this._bar_w = ((int) (@value) );
					return @value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, @value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Object setter; the casts throw if the value has the wrong type, and the int fields go
		/// through Runtime.toInt.
		/// </summary>
		public override   object __hx_setField(string field, int hash, object @value, bool handleProperties){
			switch (hash){
				case 714892:
				{
					this._text = ( (( psm.text.TextField )@value) );
					return @value;
				}
				
				
				case 698394365:
				{
					this._bar_h = global::haxe.lang.Runtime.toInt(@value);
					return @value;
				}
				
				
				case 698394380:
				{
					this._bar_w = global::haxe.lang.Runtime.toInt(@value);
					return @value;
				}
				
				
				case 214352423:
				{
					this._enemies = ( (( com.fennono.games.spaceblocks.managers.EnemyManager )@value) );
					return @value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, @value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Method hashes return a new Closure bound to this instance; field hashes return the
		/// current value.
		/// </summary>
		public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties){
			switch (hash){
				case 362677493:
				{
					return new Closure(this, "getShowValues", 362677493);
				}
				
				
				case 1135543930:
				{
					return new Closure(this, "getHideValues", 1135543930);
				}
				
				
				case 62960824:
				{
					return new Closure(this, "tweenText", 62960824);
				}
				
				
				case 1734913882:
				{
					return new Closure(this, "handleWaveComplete", 1734913882);
				}
				
				
				case 753518369:
				{
					return new Closure(this, "handleWaveStart", 753518369);
				}
				
				
				case 86600534:
				{
					return new Closure(this, "render", 86600534);
				}
				
				
				case 1453817788:
				{
					return new Closure(this, "handleResize", 1453817788);
				}
				
				
				case 714892:
				{
					return this._text;
				}
				
				
				case 698394365:
				{
					return this._bar_h;
				}
				
				
				case 698394380:
				{
					return this._bar_w;
				}
				
				
				case 214352423:
				{
					return this._enemies;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		public override   double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties){
			switch (hash){
				case 698394365:
				{
					return ((double) (this._bar_h) );
				}
				
				
				case 698394380:
				{
					return ((double) (this._bar_w) );
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// The hashes of getShowValues, getHideValues and handleResize go through slowCallField;
		/// the other methods are called directly, and those cases return null.
		/// </summary>
		public override   object __hx_invokeField(string field, int hash, Array dynargs){
			switch (hash){
				case 362677493:
				case 1135543930:
				case 1453817788:
				{
					return global::haxe.lang.Runtime.slowCallField(this, field, dynargs);
				}
				
				
				case 62960824:
				{
					this.tweenText();
					break;
				}
				
				
				case 1734913882:
				{
					this.handleWaveComplete(( (( com.fennono.games.spaceblocks.events.EnemyEvent )dynargs[0]) ));
					break;
				}
				
				
				case 753518369:
				{
					this.handleWaveStart(( (( com.fennono.games.spaceblocks.events.EnemyEvent )dynargs[0]) ));
					break;
				}
				
				
				case 86600534:
				{
					this.render();
					break;
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			return default(object);
		}
		
		
		/// <summary>
		/// Adds this class's field names before the base class adds its own.
		/// </summary>
		public override   void __hx_getFields(Array<object> baseArr){
			baseArr.push("_text");
			baseArr.push("_bar_h");
			baseArr.push("_bar_w");
			baseArr.push("_enemies");
			base.__hx_getFields(baseArr);
		}
		
		
	}
	
	
}
