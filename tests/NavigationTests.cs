using UnityEngine;
using Xunit;

/// <summary>Tabs, the grade list, the Back key in its order of panels, and quitting.</summary>
public class NavigationTests : PlayTest
{
	[Fact]
	public void TabsOpenOneAtATimeAndClose()
	{
		GameManager game = StartPlay();
		Run("TabButton_4");
		Assert.Equal("7 ko-8", Label("Tab4_Panel/AddGrid/Gem_Label"));
		// Set after tab 4 opens, so tab 5 shows it: 30000 is 3 units of 10000.
		game.gamedata.TotalMoney = 30000;
		Run("TabButton_5");
		Assert.Equal("ko-4 3ko-63 ", Label("Tab5_Panel/InfoGrid/InfoBox/TotalMoney_Label"));
		Assert.False(Play.Resolve("Tab4_Panel").activeSelf);
		Run("GradeDescButtonClick");
		Assert.Equal("TriangleImage_2", Play.Resolve("Bg_Arrow").GetComponent<UISprite>().spriteName);
		Run("TabClose");
		Assert.False(Play.Resolve("Tab5_Panel").activeSelf || Play.Resolve("GradeDesc_Panel").activeSelf);
		Run("CompanyTab");
		Assert.True(Play.Resolve("CompanyTab_Panel").activeSelf);
		Run("TabButton_4");
		Assert.False(Play.Resolve("CompanyTab_Panel").activeSelf);
	}

	[Fact]
	public void BackClosesTheTopPanelFirstThenOffersToQuit()
	{
		StartPlay();
		Run("CompanyTab");
		Run("GemShop");
		Run("OptionPanel");
		// Back closes the most recently opened panel first: Option, then GemShop, then CompanyTab.
		// Only with none left does it ask to quit.
		Run("GameBack");
		Assert.False(Play.Resolve("Option_Panel").activeSelf);
		Assert.True(Play.Resolve("GemShop_Panel").activeSelf);
		Run("GameBack");
		Assert.False(Play.Resolve("GemShop_Panel").activeSelf);
		Run("GameBack");
		Assert.False(Play.Resolve("CompanyTab_Panel").activeSelf);
		Assert.Contains("ConfirmBtn2_Title_Label = ko-964", Run("GameBack"));
		// A second Back dismisses the quit prompt without quitting.
		Run("GameBack");
		Assert.False(Play.Resolve("ConfirmBtn2_Panel").activeSelf);
		Run("SystemPanel_Close");
		Assert.False(Play.Resolve("SystemMessage_Panel").activeSelf);
	}

	[Fact]
	public void ConfirmingQuitSavesSignsOutAndEnds()
	{
		StartPlay();
		Run("TouchWorkButtonClick");
		Run("GameBack");
		// Confirming the quit saves the one work tap's 20000 and signs out before ending.
		Run("ConfirmBTN2_ConfirmBtn");
		Assert.True(Host.QuitRequested);
		Assert.False(Social.localUser.authenticated);
		Assert.Equal(20000m, decimal.Parse(EncryptedPlayerPrefs.GetString("totalMoney")));
	}
}
