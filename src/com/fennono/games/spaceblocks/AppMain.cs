using System;
using Sce.PlayStation.Core.Environment;
using Sce.PlayStation.Core.Graphics;
using Sce.PlayStation.Core.Input;

namespace com.fennono.games.spaceblocks {
	/// <summary>
	/// The start, as the handheld's SDK expects it: builds the display, the managers and the game,
	/// then runs one frame per screen refresh until the system closes the application.
	/// </summary>
	public class AppMain {
		public static GraphicsContext graphics;
		public static global::psm.display.Stage stage;
		public static global::com.fennono.games.spaceblocks.Game game;

		public static void Main(string[] args) {
			init();
			while (!SystemEvents.IsClosing) {
				frame();
			}
			close();
		}

		public static void init() {
			graphics = new GraphicsContext();
			// The stage is the handheld's screen.
			global::com.fennono.games.spaceblocks.Settings.STAGE_W = graphics.Screen.Width;
			global::com.fennono.games.spaceblocks.Settings.STAGE_H = graphics.Screen.Height;
			stage = new global::psm.display.Stage();
			global::psm.Lib.current = stage;
			global::com.fennono.games.spaceblocks.managers.TextureManager.init();
			global::com.fennono.games.spaceblocks.managers.SaveManager.init(stage);
			global::com.fennono.games.spaceblocks.managers.SaveManager.loadSettings();
			global::com.fennono.games.spaceblocks.managers.SoundManager.init();
			game = new global::com.fennono.games.spaceblocks.Game();
			stage.addChild(game);
			game.init();
			// Game turns its mouse children off, so the GUI sits beside it, drawn on top.
			stage.addChild(game.gui);
			stage.addEventListener(global::psm.events.Event.RESIZE, new global::haxe.lang.Closure(typeof(AppMain), "handleResize", 1453817788));
			stage.dispatchEvent(new global::psm.events.Event(global::psm.events.Event.RESIZE));
		}

		public static void handleResize(global::psm.events.Event e) {
			global::com.fennono.utils.IterateResize.iterate(stage);
		}

		public static void frame() {
			SystemEvents.CheckEvents();
			stage.handleTouchData(Touch.GetData(0));
			GamePadData pad = GamePad.GetData(0);
			game.input.updateInputs(pad.AnalogLeftX, pad.AnalogLeftY, pad.AnalogRightX, pad.AnalogRightY, (pad.ButtonsDown & GamePadButtons.R) != 0, (pad.ButtonsDown & GamePadButtons.L) != 0, (pad.ButtonsDown & GamePadButtons.Cross) != 0, (pad.ButtonsDown & GamePadButtons.Circle) != 0, (pad.ButtonsDown & GamePadButtons.Start) != 0);
			global::motion.Actuate.update();
			game.update();
			graphics.Clear();
			stage.renderDisplayList(graphics);
			graphics.SwapBuffers();
		}

		/// <summary>
		/// The application is closing: the game saves on CLOSE, and the write must end before exit.
		/// </summary>
		public static void close() {
			stage.dispatchEvent(new global::psm.events.Event(global::psm.events.Event.CLOSE));
			while (global::com.fennono.games.spaceblocks.managers.SaveManager.saveInProgress) {
				global::System.Threading.Thread.Sleep(10);
			}
		}
	}
}
