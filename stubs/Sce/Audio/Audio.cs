// Stand-in for the handheld SDK's audio (Sce.PlayStation.Core.Audio): written from this project's callers. It plays nothing and does not open the file.
namespace Sce.PlayStation.Core.Audio {
	public enum SoundStatus { Stopped, Playing }
	public enum BgmStatus { Stopped, Playing }

	public class Sound {
		public Sound(string filename) { }
		public SoundPlayer CreatePlayer() { return new SoundPlayer(); }
	}

	public class SoundPlayer {
		public float Volume = 1f;
		public float Pan;
		public bool Loop;
		public SoundStatus Status { get; private set; }
		public void Play() { Status = SoundStatus.Playing; }
		public void Stop() { Status = SoundStatus.Stopped; }
	}

	public class Bgm {
		public Bgm(string filename) { }
		public BgmPlayer CreatePlayer() { return new BgmPlayer(); }
	}

	public class BgmPlayer {
		public float Volume = 1f;
		public bool Loop;
		public BgmStatus Status { get; private set; }
		public void Play() { Status = BgmStatus.Playing; }
		public void Stop() { Status = BgmStatus.Stopped; }
	}
}
