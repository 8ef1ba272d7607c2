using System;
using Xunit;

public class PlayStartTests : PlayTest
{
	[Fact]
	public void PlayStartsOnDayOneWithTheLanguagesText()
	{
		StartPlay();
		Assert.Equal("1ko-1 1ko-2", Label("dayText"));
		Assert.Equal("1 ko-3", Label("yearText"));
		Assert.Equal("ko-4 0", Label("moneyText"));
		Assert.Equal("7 ko-8", Label("GemText"));
		Assert.Equal("ko-16", Label("Tab1_Button/Label"));

		// The other column of the same table when the machine is Japanese.
		Environment.SetEnvironmentVariable("LANG", "ja_JP.UTF-8");
		Restart();
		Assert.Equal("1 ja-3", Label("yearText"));
		Assert.Equal("ja-16", Label("Tab1_Button/Label"));
	}

	[Fact]
	public void DaysPassAndTheMonthRollsOver()
	{
		StartPlay();
		// The first day's story dialogue holds time until it is tapped through.
		Run("wait 3");
		Assert.Equal("1ko-1 1ko-2", Label("dayText"));
		Run("Dialog_Btn");
		Run("wait 5");
		Assert.Equal("1ko-1 6ko-2", Label("dayText"));
		Run("wait 25");
		Assert.Equal("2ko-1 1ko-2", Label("dayText"));
		Assert.Equal("1 ko-3", Label("yearText"));
	}

	[Fact]
	public void ASavedGameComesBackAfterARestart()
	{
		GameManager game = StartPlay();
		Run("Dialog_Btn");
		Run("wait 4");
		for (int i = 0; i < 3; i++) Run("TouchWorkButtonClick");
		game.gamedata.gem = 40;
		Run("wait 0.1");
		Assert.Equal("1ko-1 5ko-2", Label("dayText"));
		Assert.Equal("ko-4 6ko-63 ", Label("moneyText"));

		game = Restart();
		Assert.Equal(60000m, game.gamedata.TotalMoney);
		Assert.Equal("ko-4 6ko-63 ", Label("moneyText"));
		Assert.Equal("40 ko-8", Label("GemText"));
		// Start runs its first dayUpdate at once (a new game's day 0 shows as day 1), so the saved
		// day 5 comes back and that tick moves it to 6.
		Assert.Equal("1ko-1 6ko-2", Label("dayText"));
	}
}
