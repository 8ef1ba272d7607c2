using System;
using UnityEngine;
using UnityEngine.Purchasing;
using Xunit;

/// <summary>Gems: the shop and its store, free gems by upgrade or ad, the offerwall, and the boosts paid in gems.</summary>
public class GemShopTests : PlayTest
{
	[Fact]
	public void ShopOpensAndAnUnpaidPurchaseGrantsNothing()
	{
		GameManager game = StartPlay();
		Run("GemShop");
		Assert.Equal("ko-926", Label("GemShop_Panel/GemItem_1/Price_Label"));
		Run("BuyConsumable_1");
		Run("wait 0.2");
		// An unpaid purchase leaves the gems at the starting 7.
		Assert.Equal(7, game.gamedata.gem);
		Run("GemShop");
		// A second GemShop press closes the shop, and time runs again at factor 1.
		Assert.False(Play.Resolve("GemShop_Panel").activeSelf);
		Assert.Equal(1f, Field<float>(game, "TimeScaleFactor"));
	}

	[Fact]
	public void PaidPurchasePassesTheReceiptCheckAndGrantsGems()
	{
		StartPlay();
		// PayNextPurchases is static, so it is switched off again at the end.
		Billing.PayNextPurchases = true;
		Run("GemShop");
		Assert.Contains("SystemMessageText = ko-3708", Run("BuyConsumable_1"));
		// The starting 7 gems plus 50 from the pack gives 57.
		Assert.Equal("57 ko-8", Label("GemText"));
		Assert.Contains("SystemMessageText = ko-3699", Run("wait 0.1"));
		Billing.PayNextPurchases = false;
	}

	[Fact]
	public void PremiumItemsAreRefusedWithoutTheCardOrWhenOwned()
	{
		GameManager game = StartPlay();
		Run("BuyConsumable_7");
		Assert.Equal("ko-5148", Label("SystemMessageText"));
		Run("SystemPanel_Close");
		Run("BuyConsumable_8");
		Assert.Equal("ko-5148", Label("SystemMessageText"));
		game.gamedata.UpAdd = 1;
		game.gamedata.AddAuto = 1;
		// With both cards owned, item 7 is refused as already owned, and the gems are untouched.
		Run("BuyConsumable_7");
		Assert.Equal("ko-5147", Label("SystemMessageText"));
		Assert.Equal(7, game.gamedata.gem);
	}

	[Fact]
	public void UpgradeGivesFreeGemsThenACooldown()
	{
		GameManager game = StartPlay();
		game.gamedata.UpAdd = 1;
		Run("GemGet_Btn");
		// UpAdd grants the gems without an ad: 7 plus 1 to 5 gives 8 to 12. The cooldown then
		// starts at 361.
		Assert.InRange(game.gamedata.gem, 8, 12);
		Assert.Equal(game.gamedata.gem - 7 + "ko-3714", Label("SystemMessageText"));
		Assert.Equal(361, Field<int>(game, "GemGetCoolTime"));
	}

	[Fact]
	public void RewardedAdGivesFreeGemsThenACooldown()
	{
		GameManager game = StartPlay();
		// Without UpAdd the button first asks to confirm an ad.
		Assert.Contains("ConfirmBtn2_Desc1_Label = ko-976", Run("GemGet_Btn"));
		Run("ConfirmBTN2_ConfirmBtn");
		Assert.InRange(game.gamedata.gem, 8, 12);
		Assert.Equal(game.gamedata.gem + " ko-8", Label("GemText"));
		Assert.Equal(361, Field<int>(game, "GemGetCoolTime"));
	}

	[Fact]
	public void ResetCardClearsTheCooldown()
	{
		GameManager game = StartPlay();
		game.gamedata.AddReset = 1;
		Run("GemGet_Btn");
		Run("ConfirmBTN2_ConfirmBtn");
		Run("GemReset_Btn");
		Run("ConfirmBTN2_ConfirmBtn");
		Assert.Equal("ko-5163", Label("SystemMessageText"));
		Assert.Equal(0, Field<int>(game, "GemGetCoolTime"));
		Assert.Equal("ko-5158 0 ko-8", Label("Tab4_Panel/AddGrid/ResetButton/Label"));
	}

	[Fact]
	public void FreeGemsAreRefusedDuringTheCooldownOrWithoutAResetCard()
	{
		GameManager game = StartPlay();
		// With no reset card the reset is refused.
		Run("GemReset_Btn");
		Assert.Equal("ko-5160", Label("SystemMessageText"));
		Run("GemGet_Btn");
		Run("ConfirmBTN2_ConfirmBtn");
		int gems = game.gamedata.gem;
		Run("GemGet_Btn");
		Run("ConfirmBTN2_ConfirmBtn");
		Assert.Equal("ko-3749", Label("SystemMessageText"));
		Assert.Equal(gems, game.gamedata.gem);
	}

	[Fact]
	public void AnAdRefusedDuringTheCooldownIsNotPlayedByALaterConfirm()
	{
		GameManager game = StartPlay();
		game.gamedata.AddReset = 1;
		Run("GemGet_Btn");
		Run("ConfirmBTN2_ConfirmBtn");
		Run("GemGet_Btn");
		Run("ConfirmBTN2_ConfirmBtn");
		Assert.Equal("ko-3749", Label("SystemMessageText"));
		Run("GemReset_Btn");
		Run("ConfirmBTN2_ConfirmBtn");
		int gems = game.gamedata.gem;
		// The refused ad confirm above must not leave a pending ad that this estate bonus confirm
		// would play. The bonus is refused and the gems stay.
		Run("BonuseEstateButtonClick");
		Run("ConfirmBTN2_ConfirmBtn");
		Assert.Equal("ko-3752", Label("SystemMessageText"));
		Assert.Equal(gems, game.gamedata.gem);
	}

	[Fact]
	public void OfferwallPointsBecomeGemsOnce()
	{
		// The points come from the environment and are cleared in finally so that other tests
		// don't receive them.
		Environment.SetEnvironmentVariable("GAME_OFFERWALL_POINTS", "5");
		try
		{
			GameManager game = StartPlay();
			Assert.Equal("12 ko-8", Label("GemText"));
			Assert.Equal("5ko-3695", Label("SystemMessageText"));
			// Neither a pause nor a restart may grant the 5 points again; 7 + 5 stays 12.
			Run("OnApplicationPause 0");
			Assert.Equal(12, game.gamedata.gem);
			Run("AppangOpen");
			Assert.Contains("offerwall opened", Output);
			Restart();
			Assert.Equal("12 ko-8", Label("GemText"));
		}
		finally
		{
			Environment.SetEnvironmentVariable("GAME_OFFERWALL_POINTS", null);
		}
	}

	[Fact]
	public void PartTimeJobPaysEachDay()
	{
		GameManager game = StartPlay();
		Run("Alba_Btn");
		// The job costs 1 gem (7 → 6) and pays 50000 per day. The counter drops from 360 to 359.
		Run("ConfirmBTN3_ConfirmBtn1");
		Assert.Equal("6 ko-8", Label("GemText"));
		Run("wait 1");
		Assert.Equal(50000m, game.gamedata.TotalMoney);
		Assert.Equal("359 ko-2", Label("Alba_Icon/Label"));
	}

	[Fact]
	public void PartTimePayAtAHighGradeIsNeverBelowTheBase()
	{
		GameManager game = StartPlay();
		// Even at grade 20 with a large profit, the daily pay stays at the 50000 base.
		game.gamedata.ReputationGrade = 20;
		game.country[1].EstateProfit = game.gamedata.MonthMoney = 1200000m;
		Run("Alba_Btn");
		Assert.Equal("ko-971 5ko-63 ko-972", Label("ConfirmBtn3_Panel/ConfirmBtn3_Desc1_Label"));
		Run("ConfirmBTN3_ConfirmBtn1");
		Run("wait 1");
		Assert.Equal(50000m, game.gamedata.TotalMoney);
	}

	[Fact]
	public void AdvertisingFillsVacantHouses()
	{
		GameManager game = StartPlay();
		game.house[1].Num = 2;
		game.house[1].HouseEmpty = 2;
		// Advertising costs 1 gem and fills every vacancy.
		Run("Advertise");
		Run("ConfirmBTN3_ConfirmBtn1");
		Assert.Equal(0, game.house[1].HouseEmpty);
		Assert.Equal("[ko-15 0ko-11]", Label("HouseMini/HouseMini_1/HouseMini_Empty/HouseMinEmpty_Label"));
		Assert.Equal("6 ko-8", Label("GemText"));
	}

	[Fact]
	public void SpeedUpDoublesTime()
	{
		StartPlay();
		// The speed-up costs 2 gems (7 → 5) and doubles Time.timeScale.
		Run("SpeedUpMeditation");
		Run("ConfirmBTN3_ConfirmBtn1");
		Assert.Equal("5 ko-8", Label("GemText"));
		Run("wait 1");
		Assert.Equal(2f, Time.timeScale);
		Assert.Equal("719 ko-2", Label("TimeUp/Label"));
	}

	[Fact]
	public void BoostsAreRefusedWithoutGems()
	{
		GameManager game = StartPlay();
		game.gamedata.gem = 1;
		// With 1 gem the speed-up is refused before its panel opens. The job confirm is refused
		// with the panel left open and AlbaDay still 0.
		Assert.Contains("ConfirmBtn2_Desc1_Label = ko-977", Run("SpeedUpMeditation"));
		Assert.Equal("ko-3738", Label("SystemMessageText"));
		Assert.False(Play.Resolve("ConfirmBtn3_Panel").activeSelf);
		Run("ConfirmBTN2_CancelBtn");
		Run("Alba_Btn");
		Run("ConfirmBTN3_ConfirmBtn2");
		Assert.True(Play.Resolve("ConfirmBtn3_Panel").activeSelf);
		Assert.Equal(0, Field<int>(game, "AlbaDay"));
		Assert.Equal(1, game.gamedata.gem);
	}
}
