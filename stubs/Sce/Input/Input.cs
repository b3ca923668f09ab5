// Stand-in for the handheld SDK's input (Sce.PlayStation.Core.Input): written from this project's callers. The state is set each frame by the touch script (see Environment/TouchScript.cs); X and Y are screen pixels.

namespace Sce.PlayStation.Core.Input {
	public enum TouchStatus { None, Down, Move, Up, Canceled }

	public struct TouchData {
		public int ID;
		public TouchStatus Status;
		public float X, Y;
	}

	public static class Touch {
		internal static readonly global::System.Collections.Generic.List<TouchData> fingers = new global::System.Collections.Generic.List<TouchData>();
		public static global::System.Collections.Generic.List<TouchData> GetData(int deviceIndex) { return new global::System.Collections.Generic.List<TouchData>(fingers); }
	}

	[global::System.Flags]
	public enum GamePadButtons {
		Left = 1, Up = 2, Right = 4, Down = 8, Square = 16, Cross = 32, Circle = 64, Triangle = 128,
		L = 256, R = 512, Start = 1024, Select = 2048
	}

	public struct GamePadData {
		public GamePadButtons Buttons, ButtonsDown, ButtonsUp;
		public float AnalogLeftX, AnalogLeftY, AnalogRightX, AnalogRightY;
	}

	public static class GamePad {
		internal static GamePadData state;
		public static GamePadData GetData(int deviceIndex) { return state; }
	}
}
