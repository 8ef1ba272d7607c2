using System.Collections.Generic;
using UnityEngine;
using Xunit;

/// <summary>Houses, rent, loans and the auction, typed into play as a player does.</summary>
public class HouseTests : PlayTest
{
	/// <summary>The play scene with the first day's story closed (time runs) and the given cash.</summary>
	GameManager Begin(decimal money)
	{
		GameManager gm = StartPlay();
		Run("Dialog_Btn");
		gm.gamedata.eventStep = 8;
		gm.gamedata.TotalMoney = money;
		return gm;
	}

	/// <summary>Runs the command and checks that it was refused with TextData[message].</summary>
	void Refused(GameManager gm, string command, int message)
	{
		// The message is cleared first so that a stale refusal text cannot pass the check.
		gm.SystemMessageText.text = "";
		Run(command);
		Assert.Equal("ko-" + message, Label("SystemMessageText"));
	}

	/// <summary>Day after day until the rent of house 1 (3 bought on day 4, 1 of them empty) goes overdue.</summary>
	void UntilOverdue(GameManager gm)
	{
		House h = gm.house[1];
		h.Num = 3;
		h.HouseDay[4] = 3;
		for (int i = 0; i < 300 && h.Overdue == 0; i++)
		{
			// Keeping one of the three houses empty each day means a paid day always brings
			// exactly two rents and two reputation.
			h.HouseEmptyCount = 1;
			decimal money = gm.gamedata.TotalMoney;
			ulong reputation = gm.gamedata.Reputation;
			NextDay(gm, 3);
			if (h.Overdue > 0) break;
			// Two occupied houses pay twice the rent. For example, a rent of 10000 adds 20000.
			Assert.Equal(money + 2 * h.RentPrice, gm.gamedata.TotalMoney);
			Assert.Equal(reputation + 2 * (ulong)h.HouseReputation, gm.gamedata.Reputation);
			Assert.Equal("+   2", Label("HouseMini/HouseMini_1/HouseReputationUpObj"));
		}
		// The overdue amount is the two rents of a single day.
		Assert.Equal(2 * h.RentPrice, h.Overdue);
		Assert.True(Play.Resolve("HouseMini/HouseMini_1/HouseMini_Overdue_1").activeSelf);
		Assert.StartsWith("ko-961\nko-4 ", Label("HouseMini/HouseMini_1/HouseMini_Overdue_1/HouseMini_Notify_Label"));
	}

	/// <summary>Day 3 after day 3 until AuctionEvent shows Auction_Btn (grade 2: one in four).</summary>
	void ArmAuction(GameManager gm)
	{
		gm.gamedata.ReputationGrade = 2;
		for (int i = 0; i < 100 && !gm.Auction_Btn.activeSelf; i++) NextDay(gm, 2);
		Assert.True(gm.Auction_Btn.activeSelf);
	}

	/// <summary>Opens armed auctions and bids 90% until a bid wins; gives the house.</summary>
	int WinAuction(GameManager gm)
	{
		for (int i = 0; i < 20; i++)
		{
			ArmAuction(gm);
			Run("HousePriceEvent");
			Assert.True(gm.HouseEvent_Panel.activeSelf);
			Run("HouseEventAuction_Confirm_1 HouseEvent_Panel");
			// When Property2 reads 10 the bid has won, and Property1 holds the house number.
			if (Label("HouseEvent_Panel/Property2_Label") == "10") return int.Parse(Label("HouseEvent_Panel/Property1_Label"));
			Assert.True(Play.Resolve("HouseEvent_Panel/ConfirmAuctionCancel_Button_1btn").activeSelf);
			// A lost bid shows the cancel button; HousePriceEvent runs again before the next
			// attempt.
			Run("HousePriceEvent");
		}
		throw new Xunit.Sdk.XunitException("no bid won");
	}

	[Fact]
	public void HouseListOpensTheHousePanelAndClosesIt()
	{
		GameManager gm = Begin(0);
		Run("TabButton_1");
		Assert.True(gm.Tab1_Panel.activeSelf);
		Run("HousePurchase HouseListGrid/3");
		Assert.True(gm.House_Panel.activeSelf);
		Assert.False(gm.Tab1_Panel.activeSelf);
		Assert.Equal("3", gm.House_Panel.name);
		Assert.Equal("ko-71", Label("House_Panel/HouseNameLabel"));
		// The house panel stops time (factor 0), and closing it restores 1.
		Assert.Equal(0f, Field<float>(gm, "TimeScaleFactor"));
		Run("HousePurchase HouseListGrid/3");
		Assert.False(gm.House_Panel.activeSelf);
		Assert.True(gm.Tab1_Panel.activeSelf);
		Assert.Equal(1f, Field<float>(gm, "TimeScaleFactor"));
	}

	[Fact]
	public void BuyingAHouseTakesItsPriceAndStartsTheCooldown()
	{
		GameManager gm = Begin(100000000m);
		Run("TabButton_1");
		Run("HousePurchase HouseListGrid/1");
		Run("HousePurchase_Confirm House_Panel");
		House h = gm.house[1];
		Assert.Equal(1, h.Num);
		Assert.Equal(100000000m - h.Price, gm.gamedata.TotalMoney);
		// HouseDay[Day] counts the houses bought today, and the cooldown panel follows it.
		Assert.Equal(1, h.HouseDay[gm.gamedata.Day]);
		Assert.Equal("ko-4 7000ko-63 ", Label("moneyText"));
		Assert.Equal("1 ko-11", Label("HouseListGrid/1/HouseNum_Label"));
		Assert.EndsWith("ko-3740", Label("SystemMessageText"));
		Assert.True(Play.Resolve("HouseListGrid/1/Cooltime_Panel").activeSelf);
		Assert.False(gm.House_Panel.activeSelf);
	}

	[Fact]
	public void BuyingWithALoanAddsTheLoanAndPaysTheRest()
	{
		GameManager gm = Begin(20000000m);
		Run("TabButton_1");
		Run("HousePurchase HouseListGrid/1");
		Run("HouseLoanPurchase_Confirm House_Panel");
		House h = gm.house[1];
		Assert.Equal(1, h.Num);
		Assert.Equal(new List<decimal> { h.Loan }, h.HouseLoanMoney);
		// The loan covers part of the price. For example, 20,000,000 cash, a price of 30,000,000
		// and a loan of 18,000,000 leave 8,000,000.
		Assert.Equal(20000000m + h.Loan - h.Price, gm.gamedata.TotalMoney);
		Assert.Equal(h.Loan, gm.gamedata.Loan);
		Assert.Equal("ko-5  ko-4 1800ko-63 ", Label("GameDataText/LoanMoneyLabel"));
	}

	[Fact]
	public void SellingAHousePaysItsPriceLessTheNewestLoan()
	{
		GameManager gm = Begin(0);
		House h = gm.house[1];
		h.Num = 2;
		h.HouseDay[1] = 2;
		h.HouseLoanMoney.AddRange(new[] { 15000000m, 17000000m });
		Run("HousePurchase HouseListGrid/1");
		Run("HouseSell_Confirm House_Panel");
		Assert.Equal(1, h.Num);
		// A sale pays the price minus the newest loan (the last one, 17,000,000), drops that loan
		// and lowers that day's HouseDay count.
		Assert.Equal(h.Price - 17000000m, gm.gamedata.TotalMoney);
		Assert.Equal(new List<decimal> { 15000000m }, h.HouseLoanMoney);
		Assert.Equal(1, h.HouseDay[1]);
		Assert.EndsWith("ko-3743", Label("SystemMessageText"));
		Assert.Equal("1 ko-11", Label("HouseListGrid/1/HouseNum_Label"));
	}

	[Fact]
	public void RepayingPaysTheOldestLoanFromTheHousePanelAndTheLoanList()
	{
		GameManager gm = Begin(50000000m);
		House h = gm.house[1];
		h.Num = 2;
		h.HouseLoanMoney.AddRange(new[] { 18000000m, 17000000m });
		Run("HousePurchase HouseListGrid/1");
		Run("HousePayBack House_Panel");
		// Repaying takes the oldest loan first: 50,000,000 − 18,000,000 = 32,000,000. The list
		// then repays 17,000,000, leaving 15,000,000.
		Assert.Equal(new List<decimal> { 17000000m }, h.HouseLoanMoney);
		Assert.Equal(32000000m, gm.gamedata.TotalMoney);
		Assert.Equal("ko-909 1ko-908", Label("House_Panel/House_Text/MyHouseLoan"));
		Run("HousePurchase HouseListGrid/1");

		Run("LoanPayBackPanel");
		Assert.True(gm.LoanPayBack_Panel.activeSelf);
		Assert.Equal("ko-4 1700ko-63 ", Label("PayBackListObj[1]/PayBackButton/PriceLabel"));
		Run("LoanPayBackPanel_PayBack PayBackListObj[1]");
		Assert.Empty(h.HouseLoanMoney);
		Assert.Equal(15000000m, gm.gamedata.TotalMoney);
		Assert.Equal(0m, gm.gamedata.Loan);
		Assert.Equal("ko-905 0ko-11", Label("LoanPayBack_Panel/LoanNum_Label"));
		Run("LoanPayBackPanel");
		Assert.False(gm.LoanPayBack_Panel.activeSelf);
	}

	[Fact]
	public void HouseTradesAreRefusedByLimitMoneyCooldownAndOwnership()
	{
		GameManager gm = Begin(0);
		House h = gm.house[1];
		Run("HousePurchase HouseListGrid/1");
		// With no house owned and no money, each action is refused with its own message.
		Refused(gm, "HousePurchase_Confirm House_Panel", 3736);
		Refused(gm, "HouseLoanPurchase_Confirm House_Panel", 3742);
		Refused(gm, "HouseSell_Confirm House_Panel", 3744);
		Refused(gm, "HousePayBack House_Panel", 3745);
		Refused(gm, "LoanPayBackPanel_PayBack PayBackListObj[1]", 3728);
		Assert.Equal(0, h.Num);

		// Twice the price covers one buy. The second buy on the same day hits the cooldown (3741).
		gm.gamedata.TotalMoney = 2 * h.Price;
		Run("HousePurchase_Confirm House_Panel");
		Assert.Equal(1, h.Num);
		Run("HousePurchase HouseListGrid/1");
		Refused(gm, "HousePurchase_Confirm House_Panel", 3741);
		Refused(gm, "HouseLoanPurchase_Confirm House_Panel", 3741);

		gm.gamedata.HouseMaxNum = 1;
		// With the limit reached the refusal is 3739 even during the cooldown.
		Refused(gm, "HousePurchase_Confirm House_Panel", 3739);
		Refused(gm, "HouseLoanPurchase_Confirm House_Panel", 3739);
		Assert.Equal(1, h.Num);

		h.HouseLoanMoney.Add(h.Loan);
		gm.gamedata.TotalMoney = 0;
		// With a loan but no money, both repay paths are refused and the loan is kept.
		Refused(gm, "HousePayBack House_Panel", 3746);
		Refused(gm, "LoanPayBackPanel_PayBack PayBackListObj[1]", 3729);
		Assert.Single(h.HouseLoanMoney);
	}

	[Fact]
	public void TheOwnedHouseCountComesBackAfterARestartAndKeepsTheLimit()
	{
		GameManager gm = Begin(0);
		gm.house[1].Num = 5;
		gm = Restart();
		// After the reload the five houses count against the limit of 5.
		Assert.Equal("ko-14 (5/5)", Label("HouseMaxNum_Text"));
		gm.gamedata.TotalMoney = 100000000m;
		Run("HousePurchase HouseListGrid/2");
		Refused(gm, "HousePurchase_Confirm House_Panel", 3739);
		Assert.Equal(0, gm.house[2].Num);
	}

	[Fact]
	public void RentIsPaidDailyAndOverdueRentIsCollectedByATouch()
	{
		GameManager gm = Begin(0);
		UntilOverdue(gm);
		decimal money = gm.gamedata.TotalMoney;
		decimal overdue = gm.house[1].Overdue;
		Run("HouseOverdueTouch HouseMini/HouseMini_1/HouseMini_Overdue_1");
		Assert.Equal(money + overdue, gm.gamedata.TotalMoney);
		Assert.Equal(0m, gm.house[1].Overdue);
		Assert.False(Play.Resolve("HouseMini/HouseMini_1/HouseMini_Overdue_1").activeSelf);
	}

	[Fact]
	public void OverdueRentIsForfeitedOnTheSecondDay29()
	{
		GameManager gm = Begin(0);
		UntilOverdue(gm);
		decimal money = gm.gamedata.TotalMoney;
		NextDay(gm, 28);
		Assert.True(gm.house[1].Overdue > 0);
		// The overdue rent survives the first of these passes and is gone after the second, with
		// nothing paid in.
		NextDay(gm, 28);
		Assert.Equal(0m, gm.house[1].Overdue);
		Assert.Equal(money, gm.gamedata.TotalMoney);
		Assert.False(Play.Resolve("HouseMini/HouseMini_1/HouseMini_Overdue_1").activeSelf);
		Assert.Equal("ko-3747", Label("SystemMessageText"));
	}

	[Fact]
	public void RepairsArePaidByATouchAndVacanciesComeAndGo()
	{
		GameManager gm = Begin(100000000m);
		House h = gm.house[1];
		// With 480 houses, repairs are all but sure to appear on one day.
		h.Num = 480;
		NextDay(gm, 4);
		int repairs = h.HouseRepair;
		Assert.True(repairs >= 1);
		Assert.Equal("ko-995\n" + repairs + "ko-996", Label("HouseMini/HouseMini_1/HouseMini_Event_1/HouseMini_Notify_Label"));
		// Each repair costs 10% of the rent, and reputation is the cost / 40000, truncated. For
		// example, 3 repairs at a rent of 200,000 cost 60,000 and give 1 reputation.
		decimal cost = repairs * h.RentPrice * 0.1m;
		Run("HouseEventTouch HouseMini/HouseMini_1/HouseMini_Event_1");
		Assert.Equal(100000000m - cost, gm.gamedata.TotalMoney);
		Assert.Equal((ulong)(int)(cost / 40000), gm.gamedata.Reputation);
		Assert.Equal(0, h.HouseRepair);
		Assert.False(Play.Resolve("HouseMini/HouseMini_1/HouseMini_Event_1").activeSelf);

		NextDay(gm, 30);
		Assert.Equal(1, gm.gamedata.Day);
		Assert.True(h.HouseEmpty >= 1);
		Assert.Equal("[ko-15 " + h.HouseEmpty + "ko-11]", Label("HouseMini/HouseMini_1/HouseMini_Empty/HouseMinEmpty_Label"));

		h.HouseEmpty = h.HouseEmptyCount = 200;
		NextDay(gm, 14);
		Assert.True(h.HouseEmpty < 200);
		Assert.Equal("[ko-15 " + h.HouseEmpty + "ko-11]", Label("HouseMini/HouseMini_1/HouseMini_Empty/HouseMinEmpty_Label"));
	}

	[Fact]
	public void UnpaidRepairsVacateNoMoreUnitsThanTheHouseHas()
	{
		GameManager gm = Begin(0);
		House h = gm.house[1];
		h.Num = 2;
		h.HouseEmpty = h.HouseEmptyCount = 1;
		h.HouseRepair = 3;
		h.HouseRepairMonth = 2;
		NextDay(gm, 4);
		// The three unpaid repairs would empty three units, but only 2 exist, so HouseEmpty stops
		// at 2.
		Assert.Equal(2, h.HouseEmpty);
		Assert.Equal("[ko-15 2ko-11]", Label("HouseMini/HouseMini_1/HouseMini_Empty/HouseMinEmpty_Label"));
	}

	[Fact]
	public void TheAssetSnapshotAtAge10CountsEveryHouse()
	{
		GameManager gm = Begin(5000m);
		gm.gamedata.Age = 9;
		gm.gamedata.Month = 12;
		gm.house[22].Num = 1;
		NextDay(gm, 30);
		Assert.Equal(10, gm.gamedata.Age);
		// Turning 10 records the house prices plus cash in asset40.
		Assert.Equal(gm.house[22].Price + 5000m, gm.gamedata.asset40);
	}

	[Fact]
	public void HousePricesMoveOnDay2AndEaseBackOnDay25()
	{
		GameManager gm = Begin(0);
		House h = gm.house[1];
		NextDay(gm, 1);
		Assert.NotEqual(0, h.HouseRate);
		// Prices follow the standard values × (1 + 0.1 × rate). For example, rate -3 gives 70%.
		decimal rate = 1 + h.HouseRate * 0.1m;
		Assert.Equal(h.StandardPrice * rate, h.Price);
		Assert.Equal(h.StandardLoan * rate, h.Loan);
		Assert.Equal(h.StandardRentPrice * rate, h.RentPrice);
		Assert.StartsWith("ko-69ko-94", Label("SystemMessageText"));

		h.HouseRate = 3;
		for (int i = 0; i < 40 && h.HouseRate == 3; i++) NextDay(gm, 24);
		// One ease takes the rate from 3 to 1, which gives 110% prices.
		Assert.Equal(1, h.HouseRate);
		Assert.Equal(h.StandardPrice * 1.1m, h.Price);
		Assert.Equal(h.StandardRentPrice * 1.1m, h.RentPrice);
		Assert.Equal("ko-69ko-3730", Label("SystemMessageText"));
	}

	[Fact]
	public void AWonAuctionBuysTheHouseAtTheBid()
	{
		GameManager gm = Begin(100000000m);
		int b = WinAuction(gm);
		House h = gm.house[b];
		Run("HousePriceEventMoneyBuy_Confirm HouseEvent_Panel");
		Assert.Equal(1, h.Num);
		// A won auction buys the house at 90% of its price.
		Assert.Equal(100000000m - h.Price * 0.9m, gm.gamedata.TotalMoney);
		Assert.False(gm.HouseEvent_Panel.activeSelf);
		Assert.EndsWith("ko-3740", Label("SystemMessageText"));
	}

	[Fact]
	public void AuctionsAreRefusedWithoutMoneyAndALoanBuyTakesTheLoan()
	{
		GameManager gm = Begin(0);
		ArmAuction(gm);
		// Without money the auction is refused before its panel opens.
		Refused(gm, "HousePriceEvent", 3770);
		Assert.False(gm.HouseEvent_Panel.activeSelf);

		gm.gamedata.TotalMoney = 100000000m;
		int b = WinAuction(gm);
		House h = gm.house[b];
		gm.gamedata.TotalMoney = 0;
		Refused(gm, "HousePriceEventMoneyBuy_Confirm HouseEvent_Panel", 3771);
		Refused(gm, "HousePriceEventLoanBuy_Confirm HouseEvent_Panel", 3742);
		Assert.Equal(0, h.Num);

		gm.gamedata.TotalMoney = h.Price;
		Run("HousePriceEventLoanBuy_Confirm HouseEvent_Panel");
		Assert.Equal(1, h.Num);
		Assert.Equal(new List<decimal> { h.Loan }, h.HouseLoanMoney);
		// Cash equal to the price plus the loan, minus the 90% bid, is what remains.
		Assert.Equal(h.Price + h.Loan - h.Price * 0.9m, gm.gamedata.TotalMoney);
		Assert.False(gm.HouseEvent_Panel.activeSelf);
	}
}
