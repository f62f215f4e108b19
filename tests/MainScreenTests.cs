/*
 * Checks the title bar's starting coins and diamonds, and that coins added before a restart are
 * still shown after it.
 */
using Xunit;

public class MainScreenTests
{
    [Fact]
    public void MainSceneShowsThePlayersCoinsAndKeepsThemAfterARestart()
    {
        Game.Start();
        Assert.Equal("1500", Game.Label("TitleBar/Coin"));
        Assert.Equal("10", Game.Label("TitleBar/Diamond"));

        GameSettings.AddCountCoin(250);
        Game.Restart();
        Assert.Equal("1750", Game.Label("TitleBar/Coin"));
    }
}
