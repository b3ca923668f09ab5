/*
 * A text element drawn by a RendererTextfield, which setup creates and stores both as the
 * inherited renderer and as rendererTextField. The set_ methods for text, width and the default
 * format invalidate the renderer's buffer; writing those fields directly does not. Text width and
 * height are read back from the renderer. The dynamic access overrides route by name hash: writes
 * to width, text and defaultTextFormat use the setter or the raw field depending on
 * handleProperties, htmlText, textWidth and textHeight are served by their getters or setters, and
 * method names return Closure objects.
 */
using System;
namespace psm {
	namespace text {
		public class TextField : global::com.fennono.games.spaceblocks.Renderable {
			/// <summary>
			/// Marker constructor: it passes the empty marker to Renderable and creates no
			/// RendererTextfield.
			/// </summary>
			public TextField(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
			}


			/// <summary>
			/// The base is built with the empty marker; Renderable's setup runs inside the static
			/// helper below instead.
			/// </summary>
			public TextField() : base(global::haxe.lang.EmptyObject.EMPTY) {
				global::psm.text.TextField.__hx_ctor_psm_text_TextField(this);
			}


			public static void __hx_ctor_psm_text_TextField(global::psm.text.TextField __temp_me332){
				// Renderable's setup runs before the renderer is created, so the RendererTextfield
				// assigned next is what renderer holds afterwards.
				global::com.fennono.games.spaceblocks.Renderable.__hx_ctor_com_fennono_games_spaceblocks_Renderable(__temp_me332);
				{
					// A single RendererTextfield is shared by both fields: renderer is used for
					// buffer invalidation and rendererTextField for text measurement.
					__temp_me332.renderer = __temp_me332.rendererTextField = new global::psm.display.RendererTextfield(((global::com.fennono.games.spaceblocks.Renderable) (__temp_me332) ));
				}
			}


			public static new object __hx_createEmpty(){
				return new global::psm.text.TextField(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
			}


			public static new object __hx_create(global::Array arr){
				return new global::psm.text.TextField();
			}


			/// <summary>
			/// Writing this field directly skips buffer invalidation; use set_text.
			/// </summary>
			public string text;

			public global::psm.text.TextFormat defaultTextFormat;

			public int width;

			public global::psm.display.RendererTextfield rendererTextField;

			public virtual string set_text(string value){
				// Equal strings, including two nulls, return early without invalidating, so
				// assigning the same text again triggers no rebuild.
				if (global::System.String.Equals(this.text, value)) {
					return this.text;
				}
				 else {
					// The buffer is invalidated only when the text actually changes.
					this.renderer.invalidateBuffer();
					return this.text = value;
				}
			}


			/// <summary>
			/// Delegates to the RendererTextfield, so the result depends on how that renderer
			/// measures the current text and format.
			/// </summary>
			public virtual double get_textWidth(){
				return this.rendererTextField.getTextWidth();
			}


			public virtual double get_textHeight(){
				return this.rendererTextField.getTextHeight();
			}


			public virtual global::psm.text.TextFormat set_defaultTextFormat(global::psm.text.TextFormat value){
				// Always invalidates, even when the same format object is assigned again, unlike
				// set_text.
				this.renderer.invalidateBuffer();
				return this.defaultTextFormat = value;
			}


			/// <summary>
			/// htmlText is an alias: no markup is handled here, and the plain text field is
			/// returned.
			/// </summary>
			public virtual string get_htmlText(){
				return this.text;
			}


			/// <summary>
			/// Routes through set_text so its equality check and invalidation still apply.
			/// </summary>
			public virtual string set_htmlText(string value){
				return this.set_text(value);
			}


			/// <summary>
			/// Stores the width, then always invalidates, even for an unchanged value.
			/// </summary>
			public virtual int set_width(int value){
				this.width = value;
				this.renderer.invalidateBuffer();
				return this.width;
			}


			public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties){
				unchecked 
				{
					int __temp_hash388 = hash;
					// Only the width hash is handled with a double; the cast truncates, so 120.9
					// becomes 120.
					if (( __temp_hash388 != 1247983110 )) {
					}
					else {
						{
							// With handleProperties the setter runs and invalidates the buffer;
							// without it the field is written raw.
							if (handleProperties) {
								this.set_width(((int) (value) ));
								return value;
							}
							else {
								this.width = ((int) (value) );
								return value;
							}
						}
					}
				}

				// Every other hash falls through to Renderable's handler.
				return base.__hx_setField_f(@field, hash, value, handleProperties);
			}


			public override object __hx_setField(string @field, int hash, object value, bool handleProperties){
				unchecked 
				{
					switch (hash){
						case 1247983110:
						{
							if (handleProperties) {
								this.set_width(global::haxe.lang.Runtime.toInt(value));
								return value;
							}
							else {
								this.width = global::haxe.lang.Runtime.toInt(value);
								return value;
							}
						}

						
						case 1993670410:
						{
							// Only rendererTextField changes here; the inherited renderer field is
							// not updated to match.
							this.rendererTextField = ((global::psm.display.RendererTextfield) (value) );
							return value;
						}

						
						case 1291439277:
						{
							if (handleProperties) {
								this.set_text(global::haxe.lang.Runtime.toString(value));
								return value;
							}
							else {
								this.text = global::haxe.lang.Runtime.toString(value);
								return value;
							}
						}

						
						case 182503397:
						{
							if (handleProperties) {
								this.set_defaultTextFormat(((global::psm.text.TextFormat) (value) ));
								return value;
							}
							else {
								this.defaultTextFormat = ((global::psm.text.TextFormat) (value) );
								return value;
							}
						}

						
						case 272113592:
						{
							// htmlText has no backing field, so this write always goes through
							// set_htmlText and set_text, whatever handleProperties says.
							this.set_htmlText(global::haxe.lang.Runtime.toString(value));
							return value;
						}

						
						default:
						{
							return base.__hx_setField(@field, hash, value, handleProperties);
						}

					}

				}

			}


			public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties){
				unchecked 
				{
					switch (hash){
						case 1291439277:
						{
							return this.text;
						}

						
						case 1247983110:
						{
							return this.width;
						}

						
						case 182503397:
						{
							return this.defaultTextFormat;
						}

						
						case 1993670410:
						{
							return this.rendererTextField;
						}

						
						case 272113592:
						{
							// Computed entries call their getters; textWidth and textHeight come
							// back as boxed doubles.
							return this.get_htmlText();
						}

						
						case 1666205209:
						{
							return this.get_textWidth();
						}

						
						case 960268404:
						{
							return this.get_textHeight();
						}

						
						case 2064769450:
						{
							// Method-name hashes return a Closure bound to this instance, carrying
							// the name and the same hash that __hx_invokeField switches on.
							return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("set_text"), 2064769450);
						}

						
						case 615782896:
						{
							return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("get_textWidth"), 615782896);
						}

						
						case 791810237:
						{
							return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("get_textHeight"), 791810237);
						}

						
						case 1570216136:
						{
							return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("set_defaultTextFormat"), 1570216136);
						}

						
						case 1162990529:
						{
							return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("get_htmlText"), 1162990529);
						}

						
						case 1514862389:
						{
							return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("set_htmlText"), 1514862389);
						}

						
						case 1901919849:
						{
							return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("set_width"), 1901919849);
						}

						
						default:
						{
							return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
						}

					}

				}

			}


			public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties){
				unchecked 
				{
					switch (hash){
						// Only numeric entries are served here; width is widened from int to
						// double.
						case 1247983110:
						{
							return this.width;
						}

						
						case 1666205209:
						{
							return this.get_textWidth();
						}

						
						case 960268404:
						{
							return this.get_textHeight();
						}

						
						default:
						{
							return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
						}

					}

				}

			}


			public override object __hx_invokeField(string @field, int hash, global::Array dynargs){
				unchecked 
				{
					switch (hash){
						case 615782896:
						{
							return this.get_textWidth();
						}

						
						case 2064769450:
						{
							// Setters take their single argument from dynargs[0], converted with
							// Runtime.toString or toInt; the getters ignore dynargs.
							return this.set_text(global::haxe.lang.Runtime.toString(dynargs[0]));
						}

						
						case 791810237:
						{
							return this.get_textHeight();
						}

						
						case 1570216136:
						{
							return this.set_defaultTextFormat(((global::psm.text.TextFormat) (dynargs[0]) ));
						}

						
						case 1162990529:
						{
							return this.get_htmlText();
						}

						
						case 1901919849:
						{
							return this.set_width(global::haxe.lang.Runtime.toInt(dynargs[0]));
						}

						
						case 1514862389:
						{
							return this.set_htmlText(global::haxe.lang.Runtime.toString(dynargs[0]));
						}

						
						default:
						{
							return base.__hx_invokeField(@field, hash, dynargs);
						}

					}

				}

			}


			public override void __hx_getFields(global::Array<object> baseArr){
				// The list includes the computed textHeight, textWidth and htmlText alongside real
				// fields, and they are added before the base class's names.
				baseArr.push("rendererTextField");
				baseArr.push("width");
				baseArr.push("defaultTextFormat");
				baseArr.push("textHeight");
				baseArr.push("textWidth");
				baseArr.push("htmlText");
				baseArr.push("text");
				base.__hx_getFields(baseArr);
			}


		}


	}
}
