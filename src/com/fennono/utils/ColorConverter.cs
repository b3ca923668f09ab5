/*
 * Converts colours between packed 0xRRGGBB integers, RGB objects with r, g and b in 0..1, HSL
 * objects (h in degrees, s and l in 0..1) and HSV objects (h, s, v). Every conversion reads
 * components by field name through the Haxe runtime, so any object with those numeric fields
 * works, and each returns a new dynamic object. hslToInt and the HSL–HSV pair have no formula of
 * their own: they chain the RGB conversions, so rounding in one step carries into the next. Hue
 * inputs are truncated to whole degrees before use.
 */
using System;
using haxe.lang;
namespace com.fennono.utils{
	public class ColorConverter : haxe.lang.HxObject {
		
		public ColorConverter(haxe.lang.EmptyObject empty) {
		}
		
		
		public ColorConverter() {
			global::com.fennono.utils.ColorConverter.__hx_ctor_com_fennono_utils_ColorConverter(this);
		}
		
		
		public static void __hx_ctor_com_fennono_utils_ColorConverter(global::com.fennono.utils.ColorConverter __temp_me252){
		}
		
		
		/// <summary>
		/// Example: hsl (0, 1, 0.5) gives rgb (1, 0, 0), which packs to 0xFF0000.
		/// </summary>
		public static int hslToInt(object hsl){
			unchecked {
				return global::com.fennono.utils.ColorConverter.toInt(global::com.fennono.utils.ColorConverter.hsl2rgb(hsl));
			}
		}
		
		
		/// <summary>
		/// Splits the low three bytes: the lowest byte is blue, the next green and the next red,
		/// each divided by 255. For example, 0xFF6600 gives r 1, g 0.4, b 0. Bits above the red
		/// byte are dropped by the masks.
		/// </summary>
		public static object toRGB(int @int){
			unchecked {
				return new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{98, 103, 114}), new global::Array<double>(new double[]{( ( @int & 255 ) / 255.0 ), ( ( ( @int >> 8 ) & 255 ) / 255.0 ), ( ( ( @int >> 16 ) & 255 ) / 255.0 )}));
			}
		}
		
		
		public static int toInt(object rgb){
			unchecked {
				// Inverse of toRGB: each channel is multiplied by 255, rounded and shifted into
				// place, so r 1, g 0.4, b 0 gives 255<<16 | 102<<8 = 0xFF6600. Nothing is clamped,
				// so a channel outside 0..1 spills into the neighbouring byte or makes the result
				// negative.
				return ( ( ( global::Math.round((global::haxe.lang.Runtime.getField_f(rgb, "r", 114, true) * 255)) << 16 ) | ( global::Math.round((global::haxe.lang.Runtime.getField_f(rgb, "g", 103, true) * 255)) << 8 ) ) | global::Math.round((global::haxe.lang.Runtime.getField_f(rgb, "b", 98, true) * 255)) );
			}
		}
		
		
		public static object rgb2hsl(object rgb){
			unchecked {
				double rgb_max = ((double) (global::System.Math.Max(((double) (global::haxe.lang.Runtime.getField_f(rgb, "r", 114, true)) ), ((double) (global::System.Math.Max(((double) (global::haxe.lang.Runtime.getField_f(rgb, "g", 103, true)) ), ((double) (global::haxe.lang.Runtime.getField_f(rgb, "b", 98, true)) ))) ))) );
				double rgb_min = ((double) (global::System.Math.Min(((double) (global::haxe.lang.Runtime.getField_f(rgb, "r", 114, true)) ), ((double) (global::System.Math.Min(((double) (global::haxe.lang.Runtime.getField_f(rgb, "g", 103, true)) ), ((double) (global::haxe.lang.Runtime.getField_f(rgb, "b", 98, true)) ))) ))) );
				double sum = ( rgb_max + rgb_min );
				double diff = ( rgb_max - rgb_min );
				double hue = ((double) (0) );
				// Grey (max equals min) gets hue 0 here and saturation 0 below; this also keeps
				// diff, which would be zero, out of the divisions.
				if (( rgb_max == rgb_min )) {
					hue = ((double) (0) );
				}
				else {
					if (( rgb_max == global::haxe.lang.Runtime.getField_f(rgb, "r", 114, true) )) {
						// The red sector gives a negative angle when b exceeds g, so 360 is added
						// and the result taken mod 360; the green and blue sectors land in 60..180
						// and 180..300 without this step. Example: rgb (1, 0.5, 0) has max 1 and
						// diff 1, so hue = 60 * 0.5 / 1 = 30.
						hue = ((double) (( ( ( ( 60 * ( global::haxe.lang.Runtime.getField_f(rgb, "g", 103, true) - global::haxe.lang.Runtime.getField_f(rgb, "b", 98, true) ) ) / diff ) + 360 ) % 360 )) );
					}
					else {
						if (( rgb_max == global::haxe.lang.Runtime.getField_f(rgb, "g", 103, true) )) {
							hue = ((double) ((( ( ( 60 * ( global::haxe.lang.Runtime.getField_f(rgb, "b", 98, true) - global::haxe.lang.Runtime.getField_f(rgb, "r", 114, true) ) ) / diff ) + 120 ))) );
						}
						else {
							if (( rgb_max == global::haxe.lang.Runtime.getField_f(rgb, "b", 98, true) )) {
								hue = ((double) (( ( ( 60 * ( global::haxe.lang.Runtime.getField_f(rgb, "r", 114, true) - global::haxe.lang.Runtime.getField_f(rgb, "g", 103, true) ) ) / diff ) + 240 )) );
							}
						}
					}
				}
				double lightness = ( sum / 2 );
				double saturation = ((double) (0) );
				if (( rgb_max == rgb_min )) {
					saturation = ((double) (0) );
				}
				else {
					// HSL saturation divides by sum for dark colours and by 2 - sum for light
					// ones; for (1, 0.5, 0), lightness is 0.5 and saturation is 1 / 1 = 1.
					if (( lightness <= 0.5 )) {
						saturation = ((double) ((( diff / sum ))) );
					}
					else {
						saturation = ((double) ((( diff / ( 2 - sum ) ))) );
					}
				}
				return new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{104, 108, 115}), new global::Array<double>(new double[]{hue, lightness, saturation}));
			}
		}
		
		
		public static object hsl2rgb(object hsl){
			unchecked {
				double high;
				// high and low are the largest and smallest channel values that the hue curve
				// moves between; for hsl (30, 1, 0.5), high is 1 and low is 0.
				if (( global::haxe.lang.Runtime.compare(global::haxe.lang.Runtime.getField_f(hsl, "l", 108, true), 0.5) < 0 )) {
					high = ((double) (( global::haxe.lang.Runtime.getField_f(hsl, "l", 108, true) * ( 1 + global::haxe.lang.Runtime.getField_f(hsl, "s", 115, true) ) )) );
				}
				else {
					high = ((double) (( ( global::haxe.lang.Runtime.getField_f(hsl, "l", 108, true) + global::haxe.lang.Runtime.getField_f(hsl, "s", 115, true) ) - ( global::haxe.lang.Runtime.getField_f(hsl, "l", 108, true) * global::haxe.lang.Runtime.getField_f(hsl, "s", 115, true) ) )) );
				}
				double low = ((double) ((( ( 2 * global::haxe.lang.Runtime.getField_f(hsl, "l", 108, true) ) - high ))) );
				// The cast truncates h to whole degrees, and C#'s % keeps the sign, so -30 gives
				// -1/12 here; the wrap loop below brings such values into range.
				double hueFraction = ((double) ((( ( ( (int) (global::haxe.lang.Runtime.getField_f(hsl, "h", 104, true)) ) % 360 ) / 360.0 ))) );
				// Red, green and blue sample the hue curve one third ahead of the hue, on it, and
				// one third behind it.
				double hue1 = ( hueFraction + ((double) (0.3333333333333333) ) );
				double hue2 = hueFraction;
				double hue3 = ( hueFraction - ((double) (0.3333333333333333) ) );
				global::Array<double> @out = new global::Array<double>(new double[]{hue1, hue2, hue3});
				int i = 0;
				int count = @out.length;
				while (( i < count )) {
					int idx = i++;
					double comp = @out[idx];
					// Each offset is wrapped into 0..1; a negative offset may need two steps up
					// because hueFraction is in (−1, 1) and the offsets are ±1/3.
					while (( comp < 0 )) {
						 ++ comp;
					}
					// One subtraction is enough, because the largest value here is below 1 + 1/3.
					if (( comp > 1 )) {
						 -- comp;
					}
					// Piecewise curve: it rises from low to high over 0..1/6, stays at high up to
					// 1/2, falls back to low by 2/3, then stays low. For hsl (30, 1, 0.5), red
					// samples 5/12 and gets 1, green samples 1/12 and gets 0.5, and blue samples
					// 3/4 and gets 0.
					@out[idx] = ((double) (((( comp < ((double) (0.16666666666666666) ) ) ? ((double) ((( low + ( ( ( high - low ) * 6 ) * comp ) ))) ) : ((( ( comp < 0.5 ) ) ? ((double) (high) ) : ((( ( comp < ((double) (0.6666666666666666) ) ) ? ((double) ((( low + ( ( ( high - low ) * 6 ) * ( ( ( ( (double) (0.6666666666666666) ) - comp ) ) ) ) ))) ) : ((double) (low) )) )) )) ))) );
				}
				// out holds red, green and blue in that order, so it is reversed to match the b,
				// g, r field order.
				return new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{98, 103, 114}), new global::Array<double>(new double[]{@out[2], @out[1], @out[0]}));
			}
		}
		
		
		public static object rgb2hsv(object rgb){
			unchecked {
				double max = ((double) (global::System.Math.Max(((double) (global::haxe.lang.Runtime.getField_f(rgb, "r", 114, true)) ), ((double) (global::System.Math.Max(((double) (global::haxe.lang.Runtime.getField_f(rgb, "g", 103, true)) ), ((double) (global::haxe.lang.Runtime.getField_f(rgb, "b", 98, true)) ))) ))) );
				double min = ((double) (global::System.Math.Min(((double) (global::haxe.lang.Runtime.getField_f(rgb, "r", 114, true)) ), ((double) (global::System.Math.Min(((double) (global::haxe.lang.Runtime.getField_f(rgb, "g", 103, true)) ), ((double) (global::haxe.lang.Runtime.getField_f(rgb, "b", 98, true)) ))) ))) );
				double sum = ( max + min );
				double diff = ( max - min );
				double hue = ((double) (0) );
				if (( max == min )) {
					hue = ((double) (0) );
				}
				else {
					if (( max == global::haxe.lang.Runtime.getField_f(rgb, "r", 114, true) )) {
						hue = ((double) (( ( ( ( 60 * ( global::haxe.lang.Runtime.getField_f(rgb, "g", 103, true) - global::haxe.lang.Runtime.getField_f(rgb, "b", 98, true) ) ) / diff ) + 360 ) % 360 )) );
					}
					else {
						if (( max == global::haxe.lang.Runtime.getField_f(rgb, "g", 103, true) )) {
							hue = ((double) ((( ( ( 60 * ( global::haxe.lang.Runtime.getField_f(rgb, "b", 98, true) - global::haxe.lang.Runtime.getField_f(rgb, "r", 114, true) ) ) / diff ) + 120 ))) );
						}
						else {
							if (( max == global::haxe.lang.Runtime.getField_f(rgb, "b", 98, true) )) {
								hue = ((double) (( ( ( 60 * ( global::haxe.lang.Runtime.getField_f(rgb, "r", 114, true) - global::haxe.lang.Runtime.getField_f(rgb, "g", 103, true) ) ) / diff ) + 240 )) );
							}
						}
					}
				}
				double saturation = ((double) (0) );
				// Black (max 0) gets saturation 0 instead of a division by zero. Otherwise
				// saturation is 1 - min/max and value is max, so rgb (1, 0.5, 0) maps to hsv (30,
				// 1, 1).
				if (( max == 0 )) {
					saturation = ((double) (0) );
				}
				else {
					saturation = ((double) ((( 1 - ( min / max ) ))) );
				}
				double value = max;
				return new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{104, 115, 118}), new global::Array<double>(new double[]{hue, saturation, value}));
			}
		}
		
		
		public static object hsv2rgb(object hsv){
			unchecked {
				// Hue becomes a sector position in [0, 6): whole degrees mod 360 divided by 60,
				// with 6 added to negatives, so -90 becomes 4.5.
				double h = ( ( ( (int) (global::haxe.lang.Runtime.getField_f(hsv, "h", 104, true)) ) % 360 ) / 60.0 );
				if (( h < 0 )) {
					 h += 6;
				}
				int hueIdx = ((int) (global::System.Math.Floor(h)) );
				int hueMod = ( hueIdx % 6 );
				double hueSeg = ( h - hueIdx );
				double max = global::haxe.lang.Runtime.getField_f(hsv, "v", 118, true);
				double min = ((double) ((( global::haxe.lang.Runtime.getField_f(hsv, "v", 118, true) * ( 1 - global::haxe.lang.Runtime.getField_f(hsv, "s", 115, true) ) ))) );
				// falling and rising are the two channels that move across a sector. rising grows
				// from min to max as hueSeg goes from 0 to 1, and falling shrinks from max to min.
				// For hsv (30, 1, 1), h is 0.5, so both are 0.5.
				double falling = ((double) ((( global::haxe.lang.Runtime.getField_f(hsv, "v", 118, true) * ( 1 - ( hueSeg * global::haxe.lang.Runtime.getField_f(hsv, "s", 115, true) ) ) ))) );
				double rising = ((double) ((( global::haxe.lang.Runtime.getField_f(hsv, "v", 118, true) * ( 1 - ( ( 1 - hueSeg ) * global::haxe.lang.Runtime.getField_f(hsv, "s", 115, true) ) ) ))) );
				// Each sector fixes which channel is max, min, rising or falling, with arrays
				// listed as b, g, r. Sector 0 gives r max, g rising and b min, so hsv (30, 1, 1)
				// returns rgb (1, 0.5, 0).
				switch (hueMod){
					case 0:
					{
						return new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{98, 103, 114}), new global::Array<double>(new double[]{min, rising, max}));
					}
					
					case 1:
					{
						return new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{98, 103, 114}), new global::Array<double>(new double[]{min, max, falling}));
					}
					
					case 2:
					{
						return new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{98, 103, 114}), new global::Array<double>(new double[]{rising, max, min}));
					}
					
					case 3:
					{
						return new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{98, 103, 114}), new global::Array<double>(new double[]{max, falling, min}));
					}
					
					case 4:
					{
						return new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{98, 103, 114}), new global::Array<double>(new double[]{max, min, rising}));
					}
					
					default:
					{
						// Sector 5, from magenta to red: r is max, g is min and b is falling.
						return new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{98, 103, 114}), new global::Array<double>(new double[]{falling, min, max}));
					}
					
				}
				
			}
		}
		
		
		public static object hsl2hsv(object hsl){
			unchecked {
				// Converts via RGB; the input hue is truncated to whole degrees on the way.
				return global::com.fennono.utils.ColorConverter.rgb2hsv(global::com.fennono.utils.ColorConverter.hsl2rgb(hsl));
			}
		}
		
		
		public static object hsv2hsl(object hsv){
			unchecked {
				return global::com.fennono.utils.ColorConverter.rgb2hsl(global::com.fennono.utils.ColorConverter.hsv2rgb(hsv));
			}
		}
		
		
		public static double maxRGB(object rgb){
			unchecked {
				return global::System.Math.Max(((double) (global::haxe.lang.Runtime.getField_f(rgb, "r", 114, true)) ), ((double) (global::System.Math.Max(((double) (global::haxe.lang.Runtime.getField_f(rgb, "g", 103, true)) ), ((double) (global::haxe.lang.Runtime.getField_f(rgb, "b", 98, true)) ))) ));
			}
		}
		
		
		public static double minRGB(object rgb){
			unchecked {
				return global::System.Math.Min(((double) (global::haxe.lang.Runtime.getField_f(rgb, "r", 114, true)) ), ((double) (global::System.Math.Min(((double) (global::haxe.lang.Runtime.getField_f(rgb, "g", 103, true)) ), ((double) (global::haxe.lang.Runtime.getField_f(rgb, "b", 98, true)) ))) ));
			}
		}
		
		
		public static new object __hx_createEmpty() {
			return new global::com.fennono.utils.ColorConverter(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public static new object __hx_create(global::Array arr) {
			return new global::com.fennono.utils.ColorConverter();
		}
		
		
	}
}
