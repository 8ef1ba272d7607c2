using System;
using UnityEngine;
using Xunit;

public class CompanyTests : PlayTest
{
	/// <summary>A save past the story's start that has left the company, with the given state, loaded again.</summary>
	GameManager Load(Action<GameManager> state)
	{
		GameManager game = StartPlay();
		game.gamedata.Company = 1;
		game.gamedata.eventStep = 8;
		state(game);
		return Restart();
	}

	[Fact]
	public void TabListsCompaniesAndARowOpensAndClosesItsInfo()
	{
		GameManager game = Load(g => { });
		Run("CompanyTab");
		Assert.True(Shown("CompanyTab_Panel"));
		Run("CompanyInfo_Panel CompanyListObj[2]");
		Assert.True(Shown("Company_Panel"));
		Assert.False(Shown("CompanyTab_Panel"));
		Assert.Equal("2", Label("Company_Panel/CompanyID_Label"));
		Assert.Equal("ko-314", Label("Company_Panel/CompanyName_Label"));
		// An open company panel holds the time factor at 0; closing it brings back 1.
		Assert.Equal(0f, Field<float>(game, "TimeScaleFactor"));
		Run("CompanyInfo_Panel CompanyListObj[2]");
		Assert.False(Shown("Company_Panel"));
		Assert.True(Shown("CompanyTab_Panel"));
		Assert.Equal(1f, Field<float>(game, "TimeScaleFactor"));
	}

	[Fact]
	public void TakeoverBuysAShareForItsPriceAndShowsTheResult()
	{
		GameManager game = Load(g => g.gamedata.TotalMoney = 1e15m);
		decimal price = game.company[1].MAPrice, money = game.gamedata.TotalMoney;
		Run("Company_MA_Btn CompanyListObj[1]");
		int share = game.company[1].MAPer;
		// The share taken varies, so only the allowed set is checked.
		Assert.Contains(share, new[] { 3, 4, 5, 6, 10 });
		Assert.Equal(money - price, game.gamedata.TotalMoney);
		Run("wait 2.5");
		Assert.EndsWith(" " + share + "ko-948", Label("CompanyMA_Panel/MA_Panel/MA/MAComplete_Label"));
		Assert.Equal(share + "%", Label("CompanyListObj[1]/MA/MA_Progress/MAPer_Label"));
		Assert.True(Shown("CompanyListObj[1]/MA/MA_Btn/Cooltime"));
		Assert.False(Shown("CompanyListObj[2]/MA/MA_Btn/Cooltime"));
		Run("Company_MA_Progress_Close CompanyMA_Panel/MA_Panel/Close_Btn");
		Assert.False(Shown("CompanyMA_Panel"));
		Assert.Equal(1f, Field<float>(game, "TimeScaleFactor"));
	}

	[Fact]
	public void TakeoverToAllOfACompanyCompletesItAndOpensTheNext()
	{
		// 97 plus the smallest share, 3, already makes 100, so any share completes the company; a
		// share of 10 would pass 100, and the assert shows it is capped there.
		GameManager game = Load(g => { g.gamedata.TotalMoney = 1e15m; g.company[1].MAPer = 97; });
		Assert.Equal(0, game.company[2].CompanyOpen);
		Run("Company_MA_Btn CompanyListObj[1]");
		Assert.Equal(100, game.company[1].MAPer);
		Run("wait 2.5");
		Run("Company_MA_Progress_Close CompanyMA_Panel/MA_Panel/Close_Btn");
		Assert.True(Shown("CompanyMASuccess_Panel"));
		Assert.Equal("ko-313 ko-953", Label("CompanyMASuccess_Panel/Content/Title_Label"));
		Run("Company_MA_Success_Panel");
		Assert.False(Shown("CompanyMASuccess_Panel"));
		Assert.True(Shown("CompanyListObj[1]/Complete_Label"));
		// Up to 31 waits are allowed for company 2 to open, so a failure ends the loop instead of
		// hanging.
		for (int day = 0; day < 31 && game.company[2].CompanyOpen == 0; day++) Run("wait 1");
		Assert.Equal(1, game.company[2].CompanyOpen);
	}

	[Fact]
	public void InvestRaisesTheLevelThePriceAndTheProfit()
	{
		GameManager game = Load(g => { g.gamedata.TotalMoney = 1e15m; g.company[1].MAPer = 100; });
		Run("CompanyInfo_Panel CompanyListObj[1]");
		Company company = game.company[1];
		decimal price = company.InvestPrice, money = game.gamedata.TotalMoney;
		Run("Company_Invest_Btn Company_Panel");
		Assert.Equal(1, company.InvestLevel);
		Assert.Equal(money - price, game.gamedata.TotalMoney);
		Assert.True(company.InvestPrice > price);
		// Level 1 pays 10% over the standing profit: a standing profit of 1000 gives 1100.
		Assert.Equal(company.MonthProfitPriceStand * 1.1m, company.MonthProfitPrice);
		Assert.Equal("[00FF36]ko-313[-]ko-3732", Label("SystemMessageText"));
		Assert.Equal("Lv.1 ko-362", Label("CompanyListObj[1]/MA/Upgrade_Btn/MA_Label"));
		Assert.Equal("Lv.1 ko-362", Label("Company_Panel/Upgrade_Btn/PayBackButtonLabel"));
	}

	[Fact]
	public void SellingAShareRefundsSeventyPercentOfItsValue()
	{
		GameManager game = Load(g => g.company[1].MAPer = 40);
		// Refund is 70% of the company's value times the share: a value of 1,000,000 at 40% gives
		// 280,000.
		decimal refund = game.company[1].TotalPrice * 0.7m * 40 * 0.01m, money = game.gamedata.TotalMoney;
		Run("Company_MAGiveUp_Btn CompanyListObj[1]");
		Assert.True(Shown("ConfirmBtn2_Panel"));
		Assert.EndsWith(game.moneyPrintString(refund), GameObject.Find("ConfirmBtn2_Desc1_Label").GetComponent<UILabel>().text);
		Run("ConfirmBTN2_ConfirmBtn");
		Assert.Equal(money + refund, game.gamedata.TotalMoney);
		Assert.Equal(0, game.company[1].MAPer);
		Assert.Equal("0%", Label("CompanyListObj[1]/MA/MA_Progress/MAPer_Label"));
	}

	[Fact]
	public void SellingAWholeCompanyShowsItsRowTrendAgain()
	{
		GameManager game = Load(g => g.company[1].MAPer = 100);
		Assert.False(Shown("CompanyListObj[1]/PriceRate_Label"));
		Run("Company_MAGiveUp_Btn CompanyListObj[1]");
		Run("ConfirmBTN2_ConfirmBtn");
		Assert.Equal(0, game.company[1].MAPer);
		Assert.True(Shown("CompanyListObj[1]/PriceRate_Label"));
		Assert.False(Shown("CompanyListObj[1]/Complete_Label"));
	}

	[Fact]
	public void AnOwnedCompanyPaysBubblesFallsWeakAndItsPriceMoves()
	{
		GameManager game = Load(g => g.company[1].MAPer = 100);
		string price = Label("CompanyListObj[2]/TotalPrice_Label");
		Run("Company_Rate");
		Assert.NotEqual(0, game.company[2].CompanyRate);
		Assert.NotEqual(price, Label("CompanyListObj[2]/TotalPrice_Label"));

		Transform mini = game.CompanyMini.transform.Find("CompanyMini_1");
		// Waits until the profit bubble shows; 600 tries bound the loop.
		for (int day = 0; day < 600 && !mini.Find("CompanyMini_Profit_1").gameObject.activeSelf; day++) Run("wait 1");
		Still(game);
		decimal money = game.gamedata.TotalMoney;
		decimal profit = decimal.Parse(Label("CompanyMini/CompanyMini_1/CompanyMini_Profit_1/CompanyMini_ProfitPrice_Label"));
		// The bubble pays between 1% and 10% of the monthly profit: 10,000 a month gives 100 to
		// 1,000.
		Assert.InRange(profit, game.company[1].MonthProfitPrice / 100, game.company[1].MonthProfitPrice / 10);
		Run("CompanyProfit_Touch CompanyMini/CompanyMini_1/CompanyMini_Profit_1");
		Assert.Equal(money + profit, game.gamedata.TotalMoney);
		Assert.False(Shown("CompanyMini/CompanyMini_1/CompanyMini_Profit_1"));

		// Runs the weak step until the marker shows; 300 tries bound the loop.
		for (int i = 0; i < 300 && !mini.Find("CompanyMini_Weak").gameObject.activeSelf; i++) Run("CompanyWeak");
		Assert.Equal("1", Label("CompanyMini/CompanyMini_1/CompanyMini_Weak/CompanyMini_Id_Label"));
		Run("CompanyWeak_Touch CompanyMini/CompanyMini_1/CompanyMini_Weak");
		Assert.False(Shown("CompanyMini/CompanyMini_1/CompanyMini_Weak"));
	}

	[Fact]
	public void TakeoverAndInvestRefuseWhenMoneyIsShort()
	{
		// 1000 is below both prices, so both actions must be refused and leave the money as it
		// was.
		GameManager game = Load(g => { g.gamedata.TotalMoney = 1000m; g.company[2].MAPer = 100; });
		Still(game);
		decimal money = game.gamedata.TotalMoney;
		Run("Company_MA_Btn CompanyListObj[1]");
		Assert.Equal("ko-3734", Label("SystemMessageText"));
		Assert.Equal(0, game.company[1].MAPer);
		Assert.False(Shown("CompanyMA_Panel"));
		Run("Company_Invest_Btn CompanyListObj[2]");
		Assert.Equal("ko-3733", Label("SystemMessageText"));
		Assert.Equal(0, game.company[2].InvestLevel);
		Assert.Equal(money, game.gamedata.TotalMoney);
	}
}
