/*
 * Registers every sprite listed in a sprite sheet's JSON description with the renderer. init
 * parses the JSON text held in a Resources field and walks its frames array. For each frame it
 * trims the filename into a sprite name and looks up pivot, offset and doubled settings for that
 * name. It hands these, together with the frame rectangle and the sheet's overall size, to
 * defineSprite, which forwards them to RendererUniversal. Names that the switch does not list are
 * still registered, using default settings.
 */
using System;

using Sce.PlayStation.Core;
using Sce.PlayStation.Core.Environment;
using Sce.PlayStation.Core.Graphics;
using Sce.PlayStation.Core.Input;

using psm.display;

namespace com.fennono.games.spaceblocks.managers
{
public class TextureManager : global::haxe.lang.HxObject
{
    public TextureManager(global::haxe.lang.EmptyObject empty)
    {
    }


    public TextureManager()
    {
        global::com.fennono.games.spaceblocks.managers.TextureManager.__hx_ctor_com_fennono_games_spaceblocks_managers_TextureManager(this);
    }


    /// <summary>
    /// Nothing to set up, because the class holds only static methods.
    /// </summary>
    public static void __hx_ctor_com_fennono_games_spaceblocks_managers_TextureManager(global::com.fennono.games.spaceblocks.managers.TextureManager instance)
    {
    }


    /// <summary>
    /// Reads frames (each entry with a filename and a frame object holding x, y, w and h) and
    /// meta.size (w and h) from the parsed JSON, and defines one sprite per frame in array order.
    /// </summary>
    public static void init()
    {
        string json = global::com.fennono.games.spaceblocks.Resources.rymdkapsel;
        // Parses the whole description once; o stays in scope so that meta.size can be read inside
        // the loop.
        object o = global::haxe.Json.parse(json);
        global::Array<object> frames = ((global::Array<object>) (global::haxe.lang.Runtime.getField(o, "frames", 746958758, true)) );
        {
            int i = 0;
            
            // frames is an untyped array, so its length is read through the runtime on each pass
            // and compared with Runtime.compare.
            while (global::haxe.lang.Runtime.compare(i, global::haxe.lang.Runtime.getField_f(frames, "length", 520590566, true)) < 0)
            {
                object frame = ((object) (frames[i]) );
                
                i++;
                string @name = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(frame, "filename", 2003447495, true));
                // Drops the last four characters of the filename; for example, minions.png becomes
                // minions, the key used by the switch and by the Texture constants.
                @name = global::haxe.lang.StringExt.substr(@name, 0, new global::haxe.lang.Null<int>(@name.Length - 4, true));
                // Defaults for names the switch does not list: pivots of -1, zero offsets and no
                // doubling.
                int pivotX = -1;
                int pivotY = -1;
                int offsetX = 0;
                int offsetY = 0;
                bool doubled = false;
                // Per-sprite constants chosen by name. The switch has no default, so unlisted
                // names keep the values above. doubled is set only for the pyramid enemy and its
                // shadow, the five resource sprites, monolith, and every spawn sprite.
                switch (@name)
                {
                    case "enemy-scout":
                    {
                        pivotX = 8;
                        pivotY = 9;
                        offsetX = -4;
                        offsetY = -5;
                        break;
                    }
                    
                    
                    case "enemy-scout-shadow":
                    {
                        pivotX = 8;
                        pivotY = 5;
                        offsetX = -4;
                        offsetY = -2;
                        break;
                    }
                    
                    
                    case "enemy-pyramid":
                    {
                        pivotX = 31;
                        pivotY = 23;
                        offsetX = -15;
                        offsetY = -17;
                        doubled = true;
                        break;
                    }
                    
                    
                    case "enemy-pyramid-shadow":
                    {
                        pivotX = 30;
                        pivotY = 16;
                        offsetX = -15;
                        offsetY = -8;
                        doubled = true;
                        break;
                    }
                    
                    
                    case "enemy-explosion":
                    {
                        pivotX = 11;
                        pivotY = 55;
                        offsetX = -6;
                        offsetY = -28;
                        break;
                    }
                    
                    
                    case "enemy-offscreen":
                    {
                        pivotX = 11;
                        pivotY = 11;
                        offsetX = -10;
                        offsetY = -6;
                        break;
                    }
                    
                    
                    case "enemy-trails":
                    {
                        pivotX = 21;
                        pivotY = 71;
                        offsetX = -10;
                        offsetY = -6;
                        break;
                    }
                    
                    
                    case "explosion-tiny":
                    {
                        pivotX = 21;
                        pivotY = 11;
                        offsetX = -11;
                        offsetY = -6;
                        break;
                    }
                    
                    
                    case "minion-explosion":
                    {
                        pivotX = 11;
                        pivotY = 31;
                        offsetX = -6;
                        offsetY = -28;
                        break;
                    }
                    
                    
                    case "minions":
                    {
                        pivotX = 12;
                        pivotY = 11;
                        offsetX = -6;
                        offsetY = -6;
                        break;
                    }
                    
                    
                    case "instabuilder":
                    {
                        pivotX = 6;
                        pivotY = 12;
                        offsetX = -3;
                        offsetY = -11;
                        break;
                    }
                    
                    
                    case "radio-ping":
                    {
                        pivotX = 28;
                        pivotY = 31;
                        offsetX = -14;
                        offsetY = -18;
                        break;
                    }
                    
                    
                    case "resource-material":
                    {
                        pivotX = 20;
                        pivotY = 22;
                        offsetX = -10;
                        offsetY = -14;
                        doubled = true;
                        break;
                    }
                    
                    
                    case "resource-energy":
                    {
                        pivotX = 20;
                        pivotY = 28;
                        offsetX = -10;
                        offsetY = -20;
                        doubled = true;
                        break;
                    }
                    
                    
                    // resource-food uses exactly the same settings as resource-energy.
                    case "resource-food":
                    {
                        pivotX = 20;
                        pivotY = 28;
                        offsetX = -10;
                        offsetY = -20;
                        doubled = true;
                        break;
                    }
                    
                    
                    case "resource-rawfood":
                    {
                        pivotX = 20;
                        pivotY = 14;
                        offsetX = -10;
                        offsetY = -6;
                        doubled = true;
                        break;
                    }
                    
                    
                    case "resource-various":
                    {
                        pivotX = 13;
                        pivotY = 15;
                        offsetX = -6;
                        offsetY = -12;
                        doubled = true;
                        break;
                    }
                    
                    
                    case "monolith":
                    {
                        pivotX = 30;
                        pivotY = 55;
                        offsetX = -14;
                        offsetY = -46;
                        doubled = true;
                        break;
                    }
                    
                    
                    // Unlike monolith, the fade sprite is not doubled.
                    case "monolith-fade":
                    {
                        pivotX = 28;
                        pivotY = 102;
                        offsetX = -13;
                        offsetY = -127;
                        break;
                    }
                    
                    
                    // All five spawn entries share the same pivot, offset and doubled values.
                    case "spawn-material":
                    {
                        pivotX = 8;
                        pivotY = 8;
                        offsetX = -4;
                        offsetY = -4;
                        doubled = true;
                        break;
                    }
                    
                    
                    case "spawn-energy":
                    {
                        pivotX = 8;
                        pivotY = 8;
                        offsetX = -4;
                        offsetY = -4;
                        doubled = true;
                        break;
                    }
                    
                    
                    case "spawn-food":
                    {
                        pivotX = 8;
                        pivotY = 8;
                        offsetX = -4;
                        offsetY = -4;
                        doubled = true;
                        break;
                    }
                    
                    
                    case "spawn-rawfood":
                    {
                        pivotX = 8;
                        pivotY = 8;
                        offsetX = -4;
                        offsetY = -4;
                        doubled = true;
                        break;
                    }
                    
                    
                    case "spawn-minion":
                    {
                        pivotX = 8;
                        pivotY = 8;
                        offsetX = -4;
                        offsetY = -4;
                        doubled = true;
                        break;
                    }
                    
                }
                
                // The pivots fill defineSprite's frameW and frameH parameters, and meta.size fills
                // sheetDataW and sheetDataH. The frame rectangle and the sheet size are re-read
                // from the parsed object for each frame. The sheet size is read as a number and
                // truncated to int by the cast.
                global::com.fennono.games.spaceblocks.managers.TextureManager.defineSprite(@name, ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(frame, "frame", 109279277, true), "x", 120, true))) ), ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(frame, "frame", 109279277, true), "y", 121, true))) ), ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(frame, "frame", 109279277, true), "w", 119, true))) ), ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(frame, "frame", 109279277, true), "h", 104, true))) ), pivotX, pivotY, offsetX, offsetY, ((int) (global::haxe.lang.Runtime.getField_f(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(o, "meta", 1213811397, true), "size", 1280549057, true), "w", 119, true)) ), ((int) (global::haxe.lang.Runtime.getField_f(global::haxe.lang.Runtime.getField(global::haxe.lang.Runtime.getField(o, "meta", 1213811397, true), "size", 1280549057, true), "h", 104, true)) ), doubled);
            }
            
        }
        
    }


    /// <summary>
    /// Passes every argument on to RendererUniversal.defineSprite unchanged and in the same order.
    /// </summary>
    public static void defineSprite(string key, int x, int y, int w, int h, int frameW, int frameH, int offsetX, int offsetY, int sheetDataW, int sheetDataH, bool doubled)
    {
        psm.display.RendererUniversal.defineSprite(key, x, y, w, h, frameW, frameH, offsetX, offsetY, sheetDataW, sheetDataH, doubled);
    }


    /// <summary>
    /// Reflection factory that builds an uninitialized instance.
    /// </summary>
    public static new object __hx_createEmpty()
    {
        return new global::com.fennono.games.spaceblocks.managers.TextureManager(global::haxe.lang.EmptyObject.EMPTY);
    }


    /// <summary>
    /// Reflection factory that ignores its argument array, since the class keeps no state.
    /// </summary>
    public static new object __hx_create(global::Array arr)
    {
        return new global::com.fennono.games.spaceblocks.managers.TextureManager();
    }


}
}
