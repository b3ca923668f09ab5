using System;
using Audio = global::Sce.PlayStation.Core.Audio;
namespace com.fennono.games.spaceblocks.managers {
	/// <summary>
	/// Plays named effects and music through the handheld's audio: one player per effect name,
	/// one music track at a time, and a looping ambience whose volume is set every frame.
	/// </summary>
	public class SoundPlayer : global::haxe.lang.HxObject {
		
		public static global::System.Collections.Generic.Dictionary<string, Audio.SoundPlayer> sounds = new global::System.Collections.Generic.Dictionary<string, Audio.SoundPlayer>();
		
		public static Audio.BgmPlayer music;
		
		public static string musicTrack;
		
		public static Audio.SoundPlayer ambience;
		
		public static Audio.SoundPlayer getPlayer(string name) {
			Audio.SoundPlayer player;
			if ( ! (sounds.TryGetValue(name, out player)) ) {
				player = sounds[name] = new Audio.Sound(( ( "assets/sounds/" + name ) + ".wav" )).CreatePlayer();
			}
			return player;
		}
		
		
		public static void preload(string name) {
			getPlayer(name);
		}
		
		
		/// <summary>
		/// Restarts the effect if it is still playing. pan runs from -1 (left) to 1 (right).
		/// </summary>
		public static void play(string name, double volume, double pan) {
			Audio.SoundPlayer player = getPlayer(name);
			player.Stop();
			player.Volume = ((float) (global::System.Math.Clamp(volume, 0.0, 1.0)) );
			player.Pan = ((float) (global::System.Math.Clamp(pan, -1.0, 1.0)) );
			player.Play();
		}
		
		
		public static void stop(string name) {
			Audio.SoundPlayer player;
			if (sounds.TryGetValue(name, out player)) {
				player.Stop();
			}
		}
		
		
		/// <summary>
		/// A track that is already playing keeps playing; only its volume is updated.
		/// </summary>
		public static void playMusic(string track, double volume) {
			float vol = ((float) (global::System.Math.Clamp(volume, 0.0, 1.0)) );
			if (( ( ( music != null ) && ( musicTrack == track ) ) && ( music.Status == Audio.BgmStatus.Playing ) )) {
				music.Volume = vol;
				return;
			}
			stopMusic();
			music = new Audio.Bgm(( ( "assets/music/" + track ) + ".mp3" )).CreatePlayer();
			music.Loop = true;
			music.Volume = vol;
			music.Play();
			musicTrack = track;
		}
		
		
		public static void stopMusic() {
			if (( music != null )) {
				music.Stop();
			}
			music = null;
			musicTrack = null;
		}
		
		
		/// <summary>
		/// Called every frame. The "flyer_ambience" loop runs while the level is above 0 and is
		/// stopped at 0.
		/// </summary>
		public static void setAmbienceLevel(double level) {
			if (( ambience == null )) {
				ambience = new Audio.Sound("assets/sounds/flyer_ambience.wav").CreatePlayer();
				ambience.Loop = true;
			}
			ambience.Volume = ((float) (global::System.Math.Clamp(level, 0.0, 1.0)) );
			bool playing = ( ambience.Status == Audio.SoundStatus.Playing );
			if (( ( level > 0 ) && ! (playing) )) {
				ambience.Play();
			}
			else if (( ( level <= 0 ) && playing )) {
				ambience.Stop();
			}
		}
		
		
	}
}
