using System;
namespace com.fennono.games.spaceblocks.managers._GameCenter {
	/// <summary>
	/// A queued score or achievement. A missing isScore, score or isTime means false or 0.
	/// </summary>
	public class GameCenterData : global::haxe.lang.HxObject {
		
		public GameCenterData(string label, global::haxe.lang.Null<bool> isScore, global::haxe.lang.Null<int> score, global::haxe.lang.Null<bool> isTime) {
			this.label = label;
			this.isScore = ( isScore.hasValue && isScore.@value );
			this.score = ( (score.hasValue) ? (score.@value) : (0) );
			this.isTime = ( isTime.hasValue && isTime.@value );
		}
		
		
		public string label;
		
		public bool isScore;
		
		public int score;
		
		public bool isTime;
		
	}
}
