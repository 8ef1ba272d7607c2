using System.Linq;
using System.Reflection;
using System.Text;
using UnityEngine;
using Xunit;

/// <summary>Options, the local save, sign-in and the cloud save slots, the ban check, and rebirth.</summary>
public class OptionSaveTests : PlayTest
{
	[Fact]
	public void OptionsToggleAndAreKeptAtTheNextStart()
	{
		StartPlay();
		Run("OptionPanel");
		Assert.Equal("ko-55 " + Social.localUser.id, Label("Option_Panel/GID_Label"));
		// Each option is pressed once, so every toggle below shows its flipped state.
		foreach (string option in new[] { "BGM_Opt", "SoundEffect_Opt", "Frame_Opt", "HouseName_Opt", "BurnSafety_Opt", "AddAutoPlayStop_Btn", "GameGuidePanel", "Crediet", "HomePage", "HomePage_JP", "Union_PopUp" }) Run(option);
		Assert.Equal("ko-43", Label("Option_Panel/BgmButton/Label"));
		Assert.Equal("ko-45", Label("Option_Panel/SountEffectButton/Label"));
		Assert.Equal("ko-47", Label("Option_Panel/AniButton/Label"));
		Assert.Equal("ko-49", Label("Option_Panel/HouseNameButton/Label"));
		Assert.Equal("ko-52", Label("Option_Panel/BurnSafetyNameButton/Label"));
		Assert.Equal("ko-5282", Label("Tab4_Panel/AddGrid/AutoButton/Label"));
		Assert.True(Play.Resolve("GameGuide_Panel").activeSelf && Play.Resolve("Option_Panel/Credit_BG").activeSelf);
		// Three of these buttons open web links.
		Assert.Equal(3, Output.Count(l => l.StartsWith("OpenURL http")));
		Assert.Contains("OpenURL https://social.example/account", Output);
		Run("GameGuidePanel");
		Run("OptionPanel");
		Run("BurnSafety");
		Assert.True(Play.Resolve("BurnSafety_Panel").activeSelf);
		// BGM, animation and burn safety stay flipped across a restart.
		Restart();
		Assert.Equal("ko-43", Label("Option_Panel/BgmButton/Label"));
		Assert.Equal("ko-47", Label("Option_Panel/AniButton/Label"));
		Assert.Equal("ko-52", Label("Option_Panel/BurnSafetyNameButton/Label"));
	}

	[Fact]
	public void GameIsSavedOnOptionClosePauseAndItsDayAndLoadedAtTheNextStart()
	{
		GameManager game = StartPlay();
		Run("TouchWorkButtonClick");
		Run("OptionPanel");
		// The second press closes the option panel, and closing it saves.
		Run("OptionPanel");
		Assert.Equal(20000m, decimal.Parse(EncryptedPlayerPrefs.GetString("totalMoney")));
		Run("TouchWorkButtonClick");
		Run("OnApplicationPause 1");
		Assert.Equal(40000m, decimal.Parse(EncryptedPlayerPrefs.GetString("totalMoney")));
		// Day 12 puts the day that saves within the one-second wait below. The gem shop is opened
		// and closed before it.
		game.gamedata.Day = 12;
		Run("TouchWorkButtonClick");
		Run("GemShop");
		Run("GemShop");
		Run("wait 1");
		Assert.Equal(60000m, decimal.Parse(EncryptedPlayerPrefs.GetString("totalMoney")));
		game = Restart();
		Assert.Equal(60000m, game.gamedata.TotalMoney);
		Assert.Equal("ko-4 6ko-63 ", Label("moneyText"));
	}

	[Fact]
	public void AnOlderSaveWithoutTheTextReputationStillLoads()
	{
		GameManager game = StartPlay();
		game.gamedata.TotalMoney = 60000m;
		foreach (int saveChange in new[] { 1, 0 })
		{
			Output.AddRange(Play.Quit());
			// Removing ReputationS makes this look like an older save. Both SaveChange values must
			// still load the money, with reputation falling back to 0.
			PlayerPrefs.DeleteKey("ReputationS");
			PlayerPrefs.SetInt("SaveChange", saveChange);
			PlayerPrefs.Save();
			game = StartPlay();
			Assert.Equal(60000m, game.gamedata.TotalMoney);
			Assert.Equal(0UL, game.gamedata.Reputation);
		}
	}

	[Fact]
	public void ManualCloudSaveShowsItsDateAndLoadsBack()
	{
		StartPlay();
		Run("ServerSave_Panel_Open");
		Assert.Equal("ko-55 " + Social.localUser.id, Label("ServerSave_Panel/GID_Label"));
		// ko-3698 marks a slot that has never been saved.
		Assert.Equal("ko-3698", Label("ServerSave_Panel/Save_3/Date_Label"));
		Run("SeverSave_Btn");
		Assert.Equal("ko-3699", Label("SystemMessageText"));
		Run("ServerSave_Panel_Open");
		Run("TouchWorkButtonClick");
		Run("ServerSave_Panel_Open");
		Assert.NotEqual("ko-3698", Label("ServerSave_Panel/Save_3/Date_Label"));
		// Loading a slot returns to the start scene and signs out. The slot was saved before the
		// work tap, so it holds 0 money.
		Run("SeverLoad ServerSave_Panel/Save_3/LoadButton");
		Assert.Equal("start", Play.Scene);
		Assert.False(Social.localUser.authenticated);
		Run("GameStart");
		Run("wait 0.1");
		Assert.Equal(0m, ((GameManager)Play.Script).gamedata.TotalMoney);
	}

	[Fact]
	public void ACloudSaveFromBeforeTheVersionFieldStillLoads()
	{
		GameManager game = StartPlay();
		game.gamedata.TotalMoney = 70000m;
		BindingFlags own = BindingFlags.NonPublic | BindingFlags.Instance;
		string save = (string)typeof(GameManager).GetMethod("Gamesavefile", own).Invoke(game, null);
		// Keeping only the first 2400 '@' fields, with the trailing '@' kept, gives a save without
		// the fields that follow them.
		string older = string.Join("@", save.Split('@').Take(2400)) + "@";
		game.gamedata.TotalMoney = 0;
		typeof(GameManager).GetMethod("CLoudLoadData", own).Invoke(game, new object[] { Encoding.Default.GetBytes(older) });
		// A cloud load writes through to the local save.
		Assert.Equal(70000m, decimal.Parse(EncryptedPlayerPrefs.GetString("totalMoney")));
	}

	[Fact]
	public void YearEndSavesSlot2()
	{
		GameManager game = StartPlay();
		// Working on 12/30 ends the year, so year 2 begins and slot 2 is saved. Slot 1 stays
		// empty.
		game.gamedata.Month = 12;
		game.gamedata.Day = 30;
		Run("Alba_Btn");
		Run("ConfirmBTN3_ConfirmBtn1");
		Run("wait 1");
		Assert.Equal("2 ko-3", Label("yearText"));
		Run("ServerSave_Panel_Open");
		Assert.NotEqual("ko-3698", Label("ServerSave_Panel/Save_2/Date_Label"));
		Assert.Equal("ko-3698", Label("ServerSave_Panel/Save_1/Date_Label"));
	}

	[Fact]
	public void CloudSaveRefusesAPlayerNotSignedInAndAnEmptySlot()
	{
		GameManager game = StartPlay();
		// While signed out, the year-end save (ko-3696) and a load (ko-3697) are both refused.
		// Signed in, an empty slot gives ko-3698 and play goes on.
		game.bLogin = false;
		game.gamedata.Month = 12;
		game.gamedata.Day = 30;
		Run("Alba_Btn");
		Run("ConfirmBTN3_ConfirmBtn1");
		Run("wait 1");
		Assert.Equal("ko-3696", Label("SystemMessageText"));
		Run("SeverLoad ServerSave_Panel/Save_3/LoadButton");
		Assert.Equal("ko-3697", Label("SystemMessageText"));
		game.bLogin = true;
		Run("SeverLoad ServerSave_Panel/Save_1/LoadButton");
		Assert.Equal("ko-3698", Label("SystemMessageText"));
		Assert.Equal("play", Play.Scene);
	}

	[Fact]
	public void BannedPlayerIsStopped()
	{
		StartPlay();
		// BanUsers is static, so it is reset at the end of the test.
		GameServer.BanUsers = true;
		Run("ServerSave_Panel_Open");
		Run("wait 0.1");
		Assert.True(Play.Resolve("IdStop_Panel").activeSelf);
		// Back leaves the ban panel open, and no day passes behind it.
		Run("GameBack");
		Assert.True(Play.Resolve("IdStop_Panel").activeSelf && Play.Resolve("ServerSave_Panel").activeSelf);
		Assert.DoesNotContain(Run("wait 2"), l => l.StartsWith("dayText"));
		GameServer.BanUsers = false;
	}

	[Fact]
	public void RebirthStartsANewLifeWithItsBonus()
	{
		GameManager game = StartPlay();
		game.gamedata.TotalMoney = 1000000000m;
		game.house[1].Num = 3;
		Assert.Contains("ConfirmBtn2_Desc1_Label = ko-979 6ko-980", Run("ResetButtonClick"));
		Run("ConfirmBTN2_ConfirmBtn");
		Assert.True(Play.Resolve("Reset_Panel").activeSelf);
		Assert.Equal("ko-4 10ko-64 9000ko-63 ", Label("Reset_Panel/Content_Panel/Content/Content_8_1_Label"));
		game = Restart();
		Assert.Equal(0, game.house[1].Num);
		// The new life starts with 200000000, shown as 2 units of 100000000. Gems go from the
		// starting 7 to 13 with the bonus of 6.
		Assert.Equal(200000000m, game.gamedata.TotalMoney);
		Assert.Equal("ko-4 2ko-64 ", Label("moneyText"));
		Assert.Equal("13 ko-8", Label("GemText"));
		Assert.Equal(0, game.gamedata.Resurrection);
		// The bonus is given once: a second start keeps 13 gems.
		game = Restart();
		Assert.Equal(13, game.gamedata.gem);
	}

	[Fact]
	public void BonusBuildingsAreBoughtWithGems()
	{
		GameManager game = StartPlay();
		// All 1000 gems buy 50 bonus buildings, leaving 0.
		game.gamedata.gem = 1000;
		Assert.Contains("ConfirmBtn2_Desc1_Label = ko-990 50 ko-991 1000 ko-992", Run("BonuseEstateButtonClick"));
		Run("ConfirmBTN2_ConfirmBtn");
		Assert.Equal("ko-3750 50 ko-3751", Label("SystemMessageText"));
		Assert.Equal(50, game.gamedata.ResetHouseBonus);
		Assert.Equal(0, game.gamedata.gem);
	}

	[Fact]
	public void BonusBuildingsAreRefusedWhenShortOfGemsOrFull()
	{
		GameManager game = StartPlay();
		// A new game's 7 gems are too few, so the confirm panel stays open.
		Run("BonuseEstateButtonClick");
		Run("ConfirmBTN2_ConfirmBtn");
		Assert.Equal("ko-3752", Label("SystemMessageText"));
		Assert.True(Play.Resolve("ConfirmBtn2_Panel").activeSelf);
		Run("ConfirmBTN2_CancelBtn");
		// At 1000 bonus buildings the offer is refused before any confirm opens, and the gems stay
		// at 7.
		game.gamedata.ResetHouseBonus = 1000;
		Run("BonuseEstateButtonClick");
		Assert.Equal("ko-3713", Label("SystemMessageText"));
		Assert.False(Play.Resolve("ConfirmBtn2_Panel").activeSelf);
		Assert.Equal(7, game.gamedata.gem);
	}
}
