/*
 * Checks that the end screen returns to the main menu only after its slides, and that the menu
 * music object survives scene loads without being duplicated.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class EndAndMenuMusicTests
{
	[Fact]
	public void EndScreenRunsItsSlidesThenGoesBackToTheMainMenu()
	{
		using (Game game = new Game("THEEND")) {
			// The slides take between 95 and 100 seconds, so nothing may load before 95.
			game.Run("wait 95");
			Assert.DoesNotContain("scene MainMenu", game.Lines);
			game.Run("wait 5");
			Assert.Equal(new[] { "scene THEEND", "scene MainMenu" }, game.Lines);
		}
	}

	[Fact]
	public void OneMenuMusicIsKeptFromTheMainMenuToTheShop()
	{
		using (Game game = new Game("MainMenu")) {
			Music music = game.Find<Music>();
			game.Run("press Start", "wait 1.5", "axis Vertical 1", "wait 0.1", "axis Vertical 0", "press SlowHalf", "wait 1.5");
			Assert.Equal("scene ScreenShop", game.Lines.FindLast(l => l.StartsWith("scene")));
			// A second copy made by a scene load would fail here.
			Assert.Single(Engine.Objects, o => o.name == "PrefabGameMusicMenu");
			Assert.Same(music, game.Find<Music>());
			Assert.Same(music.loopingSound, music.audio.clip);
			Assert.True(music.audio.loop);
			Assert.DoesNotContain(game.Lines, l => l.StartsWith("exception"));
		}
	}
}
