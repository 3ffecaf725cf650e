/*
 * Checks that a sound code plays its clip once and is reset to 0, and that a camera shake returns
 * exactly to the start position.
 */
using UnityEngine;
using Xunit;

public class LevelEffectsTests
{
	[Fact]
	public void ASoundCodePlaysItsClipOnceAndIsCleared()
	{
		using (Game game = new Game("Level2", "ARMR=3")) {
			AudioManager sounds = game.Find<AudioManager>();
			// Code 10 is expected to select the explosion clip.
			sounds.soundNumber = 10;
			game.Run("wait 0.02");
			Assert.Equal(0, sounds.soundNumber);
			Assert.Same(sounds.explosion, sounds.audio.clip);
			Assert.True(sounds.audio.isPlaying);
			sounds.audio.Stop();
			// Stopped by hand: a replay here would mean the code fired twice.
			game.Run("wait 0.1");
			Assert.False(sounds.audio.isPlaying);
		}
	}

	[Fact]
	public void TheCameraShakesAndSettlesBackToItsPlace()
	{
		using (Game game = new Game("Level2", "ARMR=3")) {
			Transform cam = Camera.main.transform;
			Vector3 home = cam.position;
			Camera.main.SendMessage("Shake", 0.07f);
			game.Run("wait 0.1");
			Assert.NotEqual(home, cam.position);
			game.Run("wait 1.5");
			// Exact equality per axis, so a failure names the axis that did not settle.
			Assert.Equal(home.y, cam.position.y);
			Assert.Equal(home.x, cam.position.x);
			Assert.Equal(home.z, cam.position.z);
		}
	}
}
