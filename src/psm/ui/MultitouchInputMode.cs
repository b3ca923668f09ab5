/*
 * Single input mode, TOUCH_POINT, which is value 0 and so every default.
 */
namespace psm {
	namespace ui {
		public enum MultitouchInputMode : int {
			TOUCH_POINT,
		}


	}
}
