/*
 * Shows a one-line status text with the game mode name, the time played and, when known, the wave
 * number. The text is rebuilt on every show call from the time and wave fields, which are set from
 * outside. The constructor shows the element at once while time is still 0, so the text starts
 * empty.
 */
using System;
using haxe.lang;
namespace com.fennono.games.spaceblocks.gui.elements{
	public class TimeDisplay : com.fennono.games.spaceblocks.gui.GUIBase{
		public TimeDisplay(haxe.lang.EmptyObject empty): base(haxe.lang.EmptyObject.EMPTY){
		}
		
		
		public TimeDisplay(): base(haxe.lang.EmptyObject.EMPTY){
			global::com.fennono.games.spaceblocks.gui.elements.TimeDisplay.__hx_ctor_com_fennono_games_spaceblocks_gui_elements_TimeDisplay(this);
		}
		
		
		public static    void __hx_ctor_com_fennono_games_spaceblocks_gui_elements_TimeDisplay(global::com.fennono.games.spaceblocks.gui.elements.TimeDisplay __temp_me125){
			global::com.fennono.games.spaceblocks.gui.GUIBase.__hx_ctor_com_fennono_games_spaceblocks_gui_GUIBase(__temp_me125);
			__temp_me125.textfield = global::com.fennono.games.spaceblocks.gui.FontSettings.getDefaultTextField(new haxe.lang.Null<int>(16, true), new haxe.lang.Null<int>(9013900, true), new haxe.lang.Null<double>(200, true));
			__temp_me125.set_x(20);
			__temp_me125.set_y(1);
			__temp_me125.addChild(__temp_me125.textfield);
			// Shows instantly during construction; time is 0 at this point, so show writes an
			// empty text.
			__temp_me125.show(new global::haxe.lang.Null<bool>(true, true));
		}
		
		
		public static new object __hx_createEmpty(){
			return new global::com.fennono.games.spaceblocks.gui.elements.TimeDisplay(haxe.lang.EmptyObject.EMPTY);
		}
		
		
		public static new object __hx_create(Array arr){
			return new global::com.fennono.games.spaceblocks.gui.elements.TimeDisplay();
		}
		
		
		public  psm.text.TextField textfield;
		
		/// <summary>
		/// Elapsed time in seconds, which show splits into minutes and seconds.
		/// </summary>
		public  double time;
		
		/// <summary>
		/// Zero-based wave index; a negative value leaves the wave part out of the text.
		/// </summary>
		public  int wave;
		
		public override   void show(global::haxe.lang.Null<bool> instant){
			global::haxe.lang.Null<bool> nullableBool = default(global::haxe.lang.Null<bool>);
			bool isInstant = ! (global::haxe.lang.Runtime.eq(instant.toDynamic(), nullableBool.toDynamic())) && instant.value;
			// For an animated show, x is set to -50 after base.show returns.
			base.show(new global::haxe.lang.Null<bool>(isInstant, true));
			if (! (isInstant)) {
				this.set_x(- 50);
			}
			
			// Up to 2 seconds the text is cleared instead of showing a near-zero time.
			if (this.time > 2.0) {
				int minutes = ((int) (System.Math.Floor(this.time / 60.0)) );
				// Example: time 125.7 gives minutes 2 and seconds 5, which lpad turns into
				// "02:05"; 100 or more minutes keep all three digits.
				int seconds = ((int) (System.Math.Floor(this.time - ( minutes * 60 ))) );
				// The text starts with a line break, so the visible content sits on the second
				// line.
				this.textfield.set_text(( ( ( ( ( ( "\n" + global::com.fennono.games.spaceblocks.Settings.getGameModeName(global::com.fennono.games.spaceblocks.Settings.GAME_MODE) ) + ", time played: " ) + global::StringTools.lpad(global::Std.@string(((object) (minutes) )), "0", 2) ) + ":" ) + global::StringTools.lpad(global::Std.@string(((object) (seconds) )), "0", 2) ) + " " ));
				// Wave 0 still shows, as "(wave: 1)"; only negative values skip the suffix.
				if (! (( this.wave < 0 ))) {
					psm.text.TextField field = this.textfield;
					field.set_text(( ( ( ( field.text + "(wave: " ) + ( this.wave + 1 ) ) + ") " ) ));
				}
				
			}
			else 
			{
				this.textfield.set_text("");
			}
			
		}
		
		
		public override   object getShowValues(){
			// Two hashed keys with target values 20 and 1; no getHideValues override appears here.
			return new haxe.lang.DynamicObject(new Array<int>(new int[]{}), new Array<object>(new object[]{}), new Array<int>(new int[]{120, 563521374}), new Array<double>(new double[]{20.0, 1.0}));
		}
		
		
		/// <summary>
		/// The cast truncates wave, so 2.9 stores 2; time is stored unchanged.
		/// </summary>
		public override   double __hx_setField_f(string field, int hash, double @value, bool handleProperties){
			switch (hash){
				case 1324508601:
				{
					this.wave = ((int) (@value) );
					return @value;
				}
				
				
				case 1291635725:
				{
					this.time = ((double) (@value) );
					return @value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, @value, handleProperties);
				}
				
			}
			
		}
		
		
		public override   object __hx_setField(string field, int hash, object @value, bool handleProperties){
			switch (hash){
				case 1324508601:
				{
					this.wave = global::haxe.lang.Runtime.toInt(@value);
					return @value;
				}
				
				
				case 1291635725:
				{
					this.time = ((double) (global::haxe.lang.Runtime.toDouble(@value)) );
					return @value;
				}
				
				
				case 106149101:
				{
					this.textfield = ( (( psm.text.TextField )@value) );
					return @value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, @value, handleProperties);
				}
				
			}
			
		}
		
		
		public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties){
			switch (hash){
				case 362677493:
				{
					return new Closure(this, "getShowValues", 362677493);
				}
				
				
				case 1280496893:
				{
					return new Closure(this, "show", 1280496893);
				}
				
				
				case 1324508601:
				{
					return this.wave;
				}
				
				
				case 1291635725:
				{
					return this.time;
				}
				
				
				case 106149101:
				{
					return this.textfield;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		public override   double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties){
			switch (hash){
				case 1324508601:
				{
					return ((double) (this.wave) );
				}
				
				
				case 1291635725:
				{
					return this.time;
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Adds this class's field names before the base class adds its own.
		/// </summary>
		public override   void __hx_getFields(Array<object> baseArr){
			baseArr.push("wave");
			baseArr.push("time");
			baseArr.push("textfield");
			base.__hx_getFields(baseArr);
		}
		
		
	}
	
	
}
