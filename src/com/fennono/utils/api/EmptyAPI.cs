using System;
namespace com.fennono.utils.api {
	/// <summary>
	/// Game service back end for a device without one: initialize() reports that it is not
	/// capable, so GameCenter never connects, and everything else does nothing.
	/// </summary>
	public class EmptyAPI : global::haxe.lang.HxObject {
		
		public EmptyAPI() {
		}
		
		
		public virtual bool initialize() {
			return false;
		}
		
		
		public virtual void connect(global::haxe.lang.Function callback) {
		}
		
		
		public virtual void showLeaderboards() {
		}
		
		
		public virtual void showAchievements() {
		}
		
		
		public virtual void submitScore(string label, int score, bool isTime) {
		}
		
		
		public virtual void submitAchievement(string label) {
		}
		
		
	}
}
