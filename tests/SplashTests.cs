/*
 * Runs the splash script in a test game and checks its recorded lines show the main menu only
 * after enough waiting.
 */
using Xunit;

public class SplashTests
{
	[Fact]
	public void SplashFadesAndLoadsTheMainMenuAfterFourSeconds()
	{
		using (Game game = new Game("scriptSplashScreen")) {
			game.Run("wait 3.9");
			Assert.DoesNotContain("scene MainMenu", game.Lines);
			// The total wait is now 3.9 + 1.5 = 5.4 seconds.
			game.Run("wait 1.5");
			Assert.Contains("scene MainMenu", game.Lines);
			Assert.DoesNotContain(game.Lines, l => l.StartsWith("exception"));
		}
	}
}
