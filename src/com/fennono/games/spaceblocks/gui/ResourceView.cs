/*
 * Shows the three resource counts of a ResourceManager (energy, material, food) as right-aligned
 * text fields, each with an icon. The constructor subscribes to the manager's CHANGE event.
 * handleResize rebuilds the fields and icons for the current screen size and then calls
 * handleChange to fill them in. handleChange indexes _fields 0 to 2 directly, so handleResize must
 * have run before any CHANGE event arrives. getHideValues and getShowValues return one-entry value
 * objects, holding STAGE_H and STAGE_H - 91.
 */
using System;
using com.fennono.games.spaceblocks;
using com.fennono.games.spaceblocks.gui;
using com.fennono.games.spaceblocks.managers;
using psm.display;
using psm.events;
using psm.text;
using haxe.lang;

namespace com.fennono.games.spaceblocks.gui {
    public class ResourceView : GUIBase {
        /// <summary>
        /// COLORS and TEXTURE are parallel arrays: index i selects both the color argument and the
        /// icon frame for field i. That order must match handleChange: 0 energy, 1 material, 2
        /// food.
        /// </summary>
        static ResourceView() {
            unchecked {
                global::com.fennono.games.spaceblocks.gui.ResourceView.ROW_SPACING = 28;
                global::com.fennono.games.spaceblocks.gui.ResourceView.COL_SPACING = 50;
                global::com.fennono.games.spaceblocks.gui.ResourceView.COLORS = new global::Array<int>(new int[]{5882549, 9519718, 15575070});
                global::com.fennono.games.spaceblocks.gui.ResourceView.TEXTURE = new global::Array<object>(new object[]{"resource-energy", "resource-material", "resource-food"});
            }
        }
        
        /// <summary>
        /// Creates the view without setup, leaving _resources and _fields null.
        /// </summary>
        public ResourceView(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) {
        }
        
        /// <summary>
        /// Setup is delegated to the static initializer below.
        /// </summary>
        public ResourceView(com.fennono.games.spaceblocks.managers.ResourceManager resources) : base(haxe.lang.EmptyObject.EMPTY) {
            unchecked {
                global::com.fennono.games.spaceblocks.gui.ResourceView.__hx_ctor_com_fennono_games_spaceblocks_gui_ResourceView(this, resources);
            }
        }
        
        
    /// <summary>
    /// handleResize uses the literal 28 rather than this constant, so changing ROW_SPACING alone
    /// does not move the fields.
    /// </summary>
    public static int ROW_SPACING;
    /// <summary>
    /// handleResize likewise uses the literal 50 for the small-screen column step.
    /// </summary>
    public static int COL_SPACING;
    /// <summary>
    /// Its length sets the number of fields handleResize builds: three.
    /// </summary>
    public static Array<int> COLORS;
    /// <summary>
    /// Frame names drawn next to the matching field, by index.
    /// </summary>
    public static Array<object> TEXTURE;
    /// <summary>
    /// Source of the displayed counts and of the CHANGE events handled below; the constructor needs
    /// it to be non-null.
    /// </summary>
    public ResourceManager _resources;
    /// <summary>
    /// Null until the first handleResize; it is then rebuilt on every resize and holds the fields
    /// in resource order.
    /// </summary>
    public Array<object> _fields;
    public static void __hx_ctor_com_fennono_games_spaceblocks_gui_ResourceView(ResourceView __temp_me113, com.fennono.games.spaceblocks.managers.ResourceManager resources) {
            unchecked {
                // The base setup runs before the listener is attached to the resource manager.
                GUIBase.__hx_ctor_com_fennono_games_spaceblocks_gui_GUIBase(__temp_me113);
                __temp_me113._resources = resources;
                // Every CHANGE from the manager triggers handleChange, which rewrites all three
                // labels.
                __temp_me113._resources.addEventListener(psm.events.Event.CHANGE, (new global::haxe.lang.Closure(( (object) (__temp_me113) ), global::haxe.lang.Runtime.toString("handleChange"), 94287672)));
            }
        }
        
        /// <summary>
        /// Used by the runtime to create an instance without running setup.
        /// </summary>
        public new static object __hx_createEmpty() {
            unchecked {
                return new global::com.fennono.games.spaceblocks.gui.ResourceView(( (global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
            }
        }
        
        /// <summary>
        /// arr[0] must be the ResourceManager.
        /// </summary>
        public new static object __hx_create(global::Array arr) {
            unchecked {
                return new global::com.fennono.games.spaceblocks.gui.ResourceView(( (global::com.fennono.games.spaceblocks.managers.ResourceManager) (((global::com.fennono.games.spaceblocks.managers.ResourceManager) (arr[0]) )) ));
            }
        }
        
        /// <summary>
        /// The view is anchored at the stage's right edge (x = STAGE_W), and the fields use
        /// negative offsets so they sit left of that edge.
        /// </summary>
        public override void handleResize() {
            base.handleResize();
            ((Sprite) (this) ).set_x(( ( (double) (Settings.STAGE_W) )));
            // Removes the old fields so repeated resizes do not stack duplicates; the null check
            // covers the first call.
            while ((this._fields != null && this._fields.length > 0)) {
                this.removeChild(((TextField) ((this._fields).pop().@value)));
            }
            // Old icons are cleared too, since every icon is redrawn in the loop.
            this.renderer.clearGraphics();
            this._fields = new global::Array<object>(new object[]{});
            {
                int _g1 = 0;
                int _g = ((int) (global::com.fennono.games.spaceblocks.gui.ResourceView.COLORS.length) );
                // Runs once for each entry in COLORS, with i from 0 to 2.
                while ((_g1 < _g)) {
                    int i = _g1++;
                    TextField field = default(TextField);
                    // Small screens lay out one row: field x = -180 + 50 * i gives -180, -130 and
                    // -80 at y 3. Icons go at x + 55 and y + 11, so i = 1 draws at (-75, 14).
                    if (Settings.SCREEN_SMALL) {
                        field = ( (TextField) (FontSettings.getDefaultTextField(new Null<int>(17, true), new Null<int>(((int) (global::com.fennono.games.spaceblocks.gui.ResourceView.COLORS[i]) ), true), new Null<double>(40, true))) );
                        ( (TextField) (field) ).set_x(( ( (double) (- 180 + 50 * i) ) ));
                        ( (TextField) (field) ).set_y(( ( (double) (3) )));
                        this.renderer.drawFrame(global::haxe.lang.Runtime.toString(global::com.fennono.games.spaceblocks.gui.ResourceView.TEXTURE[i]), ( ( ( (double) (( ((TextField) (field) ).x + 55) )) )  ), ( ( ( (double) (( ((TextField) (field) ).y + 11) )) )  ), 0);
                    }
                    else {
                        // Other screens use one column: x -93 with y = 28 * i gives 0, 28 and 56.
                        // Icons go at x + 66 = -27 and y + 12, so at y 12, 40 and 68.
                        field = ( (TextField) (FontSettings.getDefaultTextField(new Null<int>(20, true), new Null<int>(((int) (global::com.fennono.games.spaceblocks.gui.ResourceView.COLORS[i]) ), true), new Null<double>(40, true))) );
                        ( (TextField) (field) ).set_x(( ( (double) (- 93) )));
                        ( (TextField) (field) ).set_y(( ( (double) (( (28 * i) )) )));
                        this.renderer.drawFrame(global::haxe.lang.Runtime.toString(global::com.fennono.games.spaceblocks.gui.ResourceView.TEXTURE[i]), ( ( ( (double) (( ((TextField) (field) ).x + 66) )) )  ), ( ( ( (double) (( ((TextField) (field) ).y + 12) )) )  ), 0);
                    }
                    // Right-aligned and left empty here; handleChange writes the numbers.
                    FontSettings.setAlign(field, "right");
                    field.set_text("");
                    this._fields.push(field);
                    this.addChild(field);
                }
            }
            // Fills the new fields at once with the current values. A null event is passed because
            // handleChange never reads it.
            this.handleChange(default(psm.events.Event));
        }
        
        /// <summary>
        /// Writes energy, material and food into fields 0, 1 and 2, each as a string with a
        /// trailing space, for example "120 ". It fails if _fields is still null.
        /// </summary>
        public virtual void handleChange(psm.events.Event e) {
            ((TextField) (( (TextField) (global::haxe.lang.Runtime.genericCast<TextField>(this._fields[0])) )) ).set_text(global::haxe.lang.Runtime.concat(global::Std.@string(( (object) (this._resources.energy) )), " "));
            ((TextField) (( (TextField) (global::haxe.lang.Runtime.genericCast<TextField>(this._fields[1])) )) ).set_text(global::haxe.lang.Runtime.concat(global::Std.@string(( (object) (this._resources.material) )), " "));
            ((TextField) (( (TextField) (global::haxe.lang.Runtime.genericCast<TextField>(this._fields[2])) )) ).set_text(global::haxe.lang.Runtime.concat(global::Std.@string(( (object) (this._resources.food) )), " "));
        }
        
        /// <summary>
        /// Returns a value object with one numeric entry (hash 121) equal to STAGE_H.
        /// </summary>
        public override object getHideValues() {
            unchecked {
                return ( (global::haxe.lang.DynamicObject) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{121}), new global::Array<double>(new double[]{(( (double) (Settings.STAGE_H) ))}))) );
            }
        }
        
        /// <summary>
        /// Returns the same entry as getHideValues, but 91 less: STAGE_H - 91.
        /// </summary>
        public override object getShowValues() {
            unchecked {
                return ( (global::haxe.lang.DynamicObject) (new global::haxe.lang.DynamicObject(new global::Array<int>(new int[]{}), new global::Array<object>(new object[]{}), new global::Array<int>(new int[]{121}), new global::Array<double>(new double[]{(( (double) (( Settings.STAGE_H - 91 )) ))}))) );
            }
        }
        
        /// <summary>
        /// Write path by name hash for _fields and _resources; other hashes go to the base.
        /// </summary>
        public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 1862639640:
                    {
                        // 1862639640: _fields
                        this._fields = ( (global::Array<object>) (((global::Array<object>) (global::Array<object>.__hx_cast<object>(((global::Array) (value) ))) )) );
                        return value;
                    }
                    
                    
                    case 357782438:
                    {
                        // 357782438: _resources
                        this._resources = ( (com.fennono.games.spaceblocks.managers.ResourceManager) (((com.fennono.games.spaceblocks.managers.ResourceManager) (value) )) );
                        return value;
                    }
                    
                    
                    default:
                    {
                        return base.__hx_setField(field, hash, value, handleProperties);
                    }
                    
                }
            }
        }
        
        /// <summary>
        /// Read path by name hash. Methods come back as closures bound to this view, fields as
        /// their values.
        /// </summary>
        public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 362677493:
                    {
                        // 362677493: getShowValues
                        return new global::haxe.lang.Closure(( (object) (this) ), global::haxe.lang.Runtime.toString("getShowValues"), 362677493);
                    }
                    
                    
                    case 1135543930:
                    {
                        // 1135543930: getHideValues
                        return new global::haxe.lang.Closure(( (object) (this) ), global::haxe.lang.Runtime.toString("getHideValues"), 1135543930);
                    }
                    
                    
                    case 94287672:
                    {
                        // 94287672: handleChange
                        return new global::haxe.lang.Closure(( (object) (this) ), global::haxe.lang.Runtime.toString("handleChange"), 94287672);
                    }
                    
                    
                    case 1453817788:
                    {
                        // 1453817788: handleResize
                        return new global::haxe.lang.Closure(( (object) (this) ), global::haxe.lang.Runtime.toString("handleResize"), 1453817788);
                    }
                    
                    
                    case 1862639640:
                    {
                        // 1862639640: _fields
                        return ( (global::Array<object>) (this._fields) );
                    }
                    
                    
                    case 357782438:
                    {
                        // 357782438: _resources
                        return ( (com.fennono.games.spaceblocks.managers.ResourceManager) (this._resources) );
                    }
                    
                    
                    default:
                    {
                        return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                    }
                    
                }
            }
        }
        
        /// <summary>
        /// Calls by name hash. handleChange is called directly with dynargs[0], and the inherited
        /// overrides go through slowCallField.
        /// </summary>
        public override object __hx_invokeField(string field, int hash, global::Array dynargs) {
            unchecked {
                switch (hash) {
                    case 362677493:
                    {
                        // 362677493: getShowValues
                        return global::haxe.lang.Runtime.slowCallField(( (object) (this) ), field, dynargs);
                    }
                    
                    
                    case 1135543930:
                    {
                        // 1135543930: getHideValues
                        return global::haxe.lang.Runtime.slowCallField(( (object) (this) ), field, dynargs);
                    }
                    
                    
                    case 94287672:
                    {
                        // 94287672: handleChange
                        this.handleChange(( (psm.events.Event) (global::haxe.lang.Runtime.genericCast<psm.events.Event>(((psm.events.Event) (dynargs[0]) ))) ));
                        break;
                    }
                    
                    
                    case 1453817788:
                    {
                        // 1453817788: handleResize
                        return global::haxe.lang.Runtime.slowCallField(( (object) (this) ), field, dynargs);
                    }
                    
                    
                    default:
                    {
                        return base.__hx_invokeField(field, hash, dynargs);
                    }
                    
                }
            }
            
            // Reached after handleChange, which has no result, so the runtime receives null.
            return default(object);
        }
        
        /// <summary>
        /// Adds this class's two field names to the list before the base adds its own.
        /// </summary>
        public override void __hx_getFields(global::Array<object> baseArr) {
            unchecked {
                baseArr.push("_fields");
                baseArr.push("_resources");
                base.__hx_getFields(baseArr);
            }
        }
        
    }
}
