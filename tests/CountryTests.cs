using System;
using UnityEngine;
using Xunit;

public class CountryTests : PlayTest
{
	/// <summary>
	/// Prefix of the city window inside Country_Panel; OpenCity and the label checks append child
	/// names to it.
	/// </summary>
	const string City = "Country_Panel/City/Window_BG/";

	/// <summary>A save that has left the company and opened the first country, with the given state, loaded again.</summary>
	GameManager Load(Action<GameManager> state)
	{
		GameManager game = StartPlay();
		game.gamedata.Company = 1;
		game.gamedata.eventStep = 8;
		game.country[1].Open = 1;
		// The state is applied before Restart, so each test checks the values as they come back
		// from the reload rather than as set in memory.
		state(game);
		return Restart();
	}

	/// <summary>Opens the first country's panel on the city (1..6), as the player's clicks do.</summary>
	void OpenCity(int city)
	{
		// Opening the list entry shows city 1 first, so the city button is needed even to switch
		// to a different city.
		Run("CountryInfo_Panel CountryListObj[1]");
		Run("CityButton " + City + "CityButton_" + city);
	}

	/// <summary>
	/// Land price is scaled by 10% per rate step. For example, a price of 1000 at rate -2 gives
	/// 1000 × 0.8 = 800.
	/// </summary>
	static decimal Price(GameManager game, int city) { return game.city[city].CityLandPrice * (1 + 0.1m * game.city[city].CityLandPriceRate); }

	[Fact]
	public void TabsListTheAreasAndACountryPanelShowsEachCity()
	{
		GameManager game = Load(g => g.city[2].CityLandBuy = 37);
		Run("CountryTab");
		Assert.True(Shown("CountrySubTabList"));
		Assert.True(Shown("CountryTabAsia_Panel"));
		Run("wait 1");
		Assert.Equal("ko-431(37%)", Label("CountryListObj[1]/City_2/CityName_Label"));
		Run("CountryEurope_Tab");
		Assert.True(Shown("CountryTabEurope_Panel"));
		Assert.False(Shown("CountryTabAsia_Panel"));
		Run("CountryAmerica_Tab");
		Run("CountryAfrica_Tab");
		Assert.True(Shown("CountryTabAfrica_Panel"));
		Assert.False(Shown("CountryTabAmerica_Panel"));
		Run("CountryAsia_Tab");
		Assert.True(Shown("CountryTabAsia_Panel"));
		Run("CountryInfo_Panel CountryListObj[1]");
		Assert.True(Shown("Country_Panel"));
		Assert.Equal("1", Label("Country_Panel/CountryID_Label"));
		Assert.Equal("1", Label("Country_Panel/CityID_Label"));
		Assert.Equal("ko-430", Label(City + "CityName_Label"));
		Run("CityButton " + City + "CityButton_2");
		Assert.Equal("2", Label("Country_Panel/CityID_Label"));
		Assert.Equal("ko-431", Label(City + "CityName_Label"));
		Assert.Equal("(37%)", Label(City + "Land_Per_Label"));
		Assert.Equal("ko-4 " + game.moneyPrintString(Price(game, 2)), Label(City + "BuyLand_Button/PriceLabel"));
		Run("CountryInfo_Panel Country_Panel");
		Assert.False(Shown("Country_Panel"));
	}

	[Fact]
	public void BuyingAndSellingLandMovesTheCityByOnePercent()
	{
		GameManager game = Load(g => g.gamedata.TotalMoney = 1e16m);
		OpenCity(2);
		// Money and price are read before the buy, so the expected balances use the values the buy
		// saw.
		decimal money = game.gamedata.TotalMoney, price = Price(game, 2);
		Run("LandBuy 0 0 0");
		Assert.Equal(1, game.city[2].CityLandBuy);
		Assert.Equal(money - price, game.gamedata.TotalMoney);
		Assert.Equal("ko-431ko-3717", Label("SystemMessageText"));
		Assert.Equal("(1%)", Label(City + "CityButton_2/CityPer_Label"));
		OpenCity(2);
		Run("LandSell 0 0 0");
		Assert.Equal(0, game.city[2].CityLandBuy);
		// A sale returns 90% of the price. For example, a price of 800 pays back 720.
		Assert.Equal(money - price + price * 0.9m, game.gamedata.TotalMoney);
		Assert.Equal("ko-431ko-3719", Label("SystemMessageText"));
	}

	[Fact]
	public void FillingTheLastCityCompletesItAndOpensTheNextCountry()
	{
		GameManager game = Load(g =>
		{
			g.gamedata.TotalMoney = 1e16m;
			// Every city is full except city 2 at 99, so a single buy completes the last city and
			// with it the whole country.
			for (int city = 1; city <= 6; city++) g.city[city].CityLandBuy = city == 2 ? 99 : 100;
		});
		OpenCity(2);
		Run("LandBuy 0 0 0");
		Assert.Equal(100, game.city[2].CityLandBuy);
		Assert.True(Shown("CityComplete_Panel"));
		Assert.Equal("ko-431 ko-937", Label("CityComplete_Panel/Content/Title_Label"));
		// Completing all six cities of country 1 opens country 2.
		Assert.Equal(1, game.country[2].Open);
		Assert.True(Shown("CountryOpen_Panel"));
		Assert.Equal("ko-371", Label("CountryOpen_Panel/Content_Panel/Title_Label"));
		Run("CountryOpenClose");
		Assert.False(Shown("CountryOpen_Panel"));
	}

	[Fact]
	public void EstateInvestBuysAnEstateOfTheCountry()
	{
		GameManager game = Load(g => { g.gamedata.TotalMoney = 1e18m; g.city[1].CityLandBuy = 100; });
		OpenCity(1);
		// EstateMaxNum must be above 0, or the invest below would have nothing to buy.
		Assert.True(game.country[1].EstateMaxNum > 0);
		decimal money = game.gamedata.TotalMoney;
		Run("EstateInvest 0 0");
		Assert.Equal(1, game.country[1].EstateBuyNum);
		Assert.Equal(money - game.country[1].EstatePrice, game.gamedata.TotalMoney);
		Assert.Equal("ko-370ko-3726", Label("SystemMessageText"));
		Assert.Contains("( 1 / " + game.country[1].EstateMaxNum + " )", Label("Country_Panel/Country/Estate_Label"));
	}

	[Fact]
	public void AutoTradingIsBoughtWithGemsCyclesItsModeAndBuysOnItsDays()
	{
		// The 30 gems pay for the 150 pack (20 gems) and then the 15 pack (2 gems). City 2's rate
		// is lowered, and city 2 is where the day's auto buy is expected to land.
		GameManager game = Load(g => { g.gamedata.TotalMoney = 1e16m; g.gamedata.gem = 30; g.city[2].CityLandPriceRate = -2; });
		OpenCity(1);
		Run("LandAutoBtn");
		Assert.True(Shown("ConfirmBtn3_Panel"));
		Run("ConfirmBTN3_ConfirmBtn2");
		Assert.Equal(150, game.country[1].LandAutoBuy);
		Assert.Equal(10, game.gamedata.gem);
		Run("LandAutoBtn");
		Run("ConfirmBTN3_ConfirmBtn1");
		// The second purchase sets the count to 15; it does not add to the 150.
		Assert.Equal(15, game.country[1].LandAutoBuy);
		Assert.Equal(8, game.gamedata.gem);
		Assert.False(Shown("ConfirmBtn3_Panel"));
		Assert.Equal("[7FCFFF][15ko-798]", Label("Country_Panel/Country/Auto_2_Label"));
		// Each press of the stop button steps the mode down from 2, then 1, then 0.
		foreach (int mode in new[] { 2, 1, 0 })
		{
			Run("LandAutoStopBtn");
			Assert.Equal(mode, game.country[1].LandAutoBuyStop);
		}
		Run("CountryInfo_Panel Country_Panel");
		// The loop waits at most six days and stops at the first buy. That buy uses one of the 15
		// auto trades, leaving 14.
		for (int day = 0; day < 6 && game.city[2].CityLandBuy == 0; day++) Run("wait 1");
		Assert.Equal(1, game.city[2].CityLandBuy);
		Assert.Equal(14, game.country[1].LandAutoBuy);
	}

	[Fact]
	public void AutoTradingBuysAnEstateAfterARestartWithoutThePanelOpened()
	{
		GameManager game = Load(g => { g.gamedata.TotalMoney = 1e18m; g.city[1].CityLandBuy = 100; g.country[1].LandAutoBuy = 15; });
		// Auto trading has to buy the estate after a reload without the country panel ever being
		// opened.
		for (int day = 0; day < 6 && game.country[1].EstateBuyNum == 0; day++) Run("wait 1");
		Assert.Equal(1, game.country[1].EstateBuyNum);
	}

	[Fact]
	public void TheMapCyclesAndItsBubblesPayGoldAndMoney()
	{
		GameManager game = Load(g => { g.city[1].CityLandBuy = 100; g.country[1].EstateBuyNum = 1; });
		Still(game);
		// WorldChange cycles HouseMini → Company_World → Global_World → HouseMini.
		Run("WorldChange");
		Assert.True(Shown("Company_World"));
		Assert.False(Shown("HouseMini"));
		Run("WorldChange");
		Assert.True(Shown("Global_World"));
		Assert.False(Shown("Company_World"));
		Run("WorldChange");
		Assert.True(Shown("HouseMini"));
		Assert.False(Shown("Global_World"));

		Transform marker = game.Global_World.transform.Find("GlobalMini/GlobalMini_1");
		// A single rise need not show the bubble, so it is run up to 200 times.
		for (int i = 0; i < 200 && !marker.Find("GlobalMini_Gold").gameObject.activeSelf; i++) Run("CountryGoldRise");
		Assert.Equal(game.city[1].GoldGain.ToString(), Label("Global_World/GlobalMini/GlobalMini_1/GlobalMini_Gold/GlobalMini_Gold_Label"));
		decimal gold = game.gamedata.gold;
		Run("GoldTouch Global_World/GlobalMini/GlobalMini_1");
		// The touch pays the city's GoldGain once and hides the bubble.
		Assert.Equal(gold + game.city[1].GoldGain, game.gamedata.gold);
		Assert.False(marker.Find("GlobalMini_Gold").gameObject.activeSelf);

		for (int i = 0; i < 200 && !marker.Find("GlobalMini_Money").gameObject.activeSelf; i++) Run("CountryMoneyRise");
		decimal money = game.gamedata.TotalMoney, profit = game.country[1].EstateProfit;
		// A zero profit would make the payout check below pass vacuously.
		Assert.True(profit > 0);
		Run("CountryMoneyTouch Global_World/GlobalMini/GlobalMini_1");
		Assert.Equal(money + profit, game.gamedata.TotalMoney);
		Assert.False(marker.Find("GlobalMini_Money").gameObject.activeSelf);
	}

	[Fact]
	public void LandEstatesAndAutoTradingRefuseWhatTheRulesForbid()
	{
		// There are 5 gems (fewer than the 20-gem pack) and no money. Cities 1 and 2 are full and
		// city 3 is empty.
		GameManager game = Load(g => { g.gamedata.gem = 5; g.city[1].CityLandBuy = 100; g.city[2].CityLandBuy = 100; });
		OpenCity(2);
		Run("LandBuy 0 0 0");
		Assert.Equal("ko-431ko-3716", Label("SystemMessageText"));
		Run("CityButton " + City + "CityButton_3");
		Run("LandBuy 0 0 0");
		// Without money, the buy in city 3 is refused and buys nothing.
		Assert.Equal("ko-3718", Label("SystemMessageText"));
		Assert.Equal(0, game.city[3].CityLandBuy);
		Run("LandSell 0 0 0");
		Assert.Equal("ko-432ko-3720", Label("SystemMessageText"));
		Run("EstateInvest 0 0");
		Assert.Equal("ko-3727", Label("SystemMessageText"));
		// At the estate limit the invest is refused and the count stays at the maximum.
		game.country[1].EstateBuyNum = game.country[1].EstateMaxNum;
		Run("EstateInvest 0 0");
		Assert.Equal("ko-3725", Label("SystemMessageText"));
		Assert.Equal(game.country[1].EstateMaxNum, game.country[1].EstateBuyNum);
		Run("LandAutoBtn");
		// With too few gems the confirm is refused and the panel stays open. With 1 gem, the
		// button itself is refused before any panel opens.
		Run("ConfirmBTN3_ConfirmBtn2");
		Assert.Equal("ko-3738", Label("SystemMessageText"));
		Assert.True(Shown("ConfirmBtn3_Panel"));
		Run("ConfirmBTN3_CancelBtn");
		game.gamedata.gem = 1;
		Run("LandAutoBtn");
		Assert.Equal("ko-3722", Label("SystemMessageText"));
		Assert.False(Shown("ConfirmBtn3_Panel"));
		Assert.Equal(0, game.country[1].LandAutoBuy);
	}
}
