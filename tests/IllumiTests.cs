using System;
using UnityEngine;
using Xunit;

public class IllumiTests : PlayTest
{
	/// <summary>A save that has left the company and owns the first country's land, with the given state, loaded again.</summary>
	GameManager Load(Action<GameManager> state)
	{
		GameManager game = StartPlay();
		game.gamedata.Company = 1;
		game.gamedata.eventStep = 8;
		game.country[1].Open = 1;
		game.company[11].eventStep = 5;
		// All six cities are full.
		for (int city = 1; city <= 6; city++) game.city[city].CityLandBuy = 100;
		state(game);
		return Restart();
	}

	/// <summary>The first society opened, with the given state.</summary>
	GameManager Opened(Action<Illuminati> state)
	{
		// 1e9 gold keeps gold from limiting the actions.
		return Load(g => { g.gamedata.gold = 1e9m; g.Illuminati[1].Open = 1; state(g.Illuminati[1]); });
	}

	[Fact]
	public void TheTabListsSocietiesAndOpeningOneCostsElevenAttacks()
	{
		GameManager game = Load(g => g.gamedata.gold = 1e6m);
		Run("IllumiTab");
		Assert.True(Shown("IllumiListTab_Panel"));
		Run("IllumiList_Info");
		Assert.True(Shown("IllumiListObj[1]/IllumiLock/Open_Btn"));
		Run("IllumiList_OpenBtn IllumiListObj[1]");
		Assert.Equal(1, game.Illuminati[1].Open);
		// Opening a society costs 11 × LeveragePercentGold.
		Assert.Equal(1e6m - 11 * game.Illuminati[1].LeveragePercentGold, game.gamedata.gold);
		Assert.False(Shown("IllumiListObj[1]/IllumiLock"));
		Assert.True(Shown("Global_World/GlobalMini/GlobalMini_Illumi_1"));
		Assert.True(Shown("Illumi_AttackResult_Paenl"));
		Assert.Equal("ko-4923", Label("Illumi_AttackResult_Paenl/Content/Content_Label_4"));
	}

	[Fact]
	public void AttacksRaiseInfluenceByTheDefenceStateUntilTheSocietyIsTaken()
	{
		// At DefenceState 2 an attack gives +3% at twice LeveragePercentGold (96 → 99).
		GameManager game = Opened(s => { s.LeveragePercent = 96; s.DefenceState = 2; });
		Illuminati society = game.Illuminati[1];
		Run("IllumiTab");
		Run("Illumi_Panel IllumiListObj[1]");
		Assert.True(Shown("IllumiInfo_Panel"));
		Assert.Equal("1", Label("IllumiInfo_Panel/IllumiID_Label"));
		Assert.Equal("ko-4883", Label("IllumiInfo_Panel/IllumiName_Label"));
		Assert.Equal("3% ko-4911", Label("IllumiInfo_Panel/Before/Attack_Btn/Percent_Label"));
		Run("Illumi_Attack IllumiInfo_Panel");
		Assert.Equal(99, society.LeveragePercent);
		Assert.Equal(1e9m - 2 * society.LeveragePercentGold, game.gamedata.gold);
		Assert.True(society.CooltimeNow < society.Cooltime);
		Assert.Equal("ko-4909 99%", Label("Illumi_AttackResult_Paenl/Content/Content_Label_2"));
		society.DefenceState = 1;
		Run("Illumi_Panel IllumiListObj[1]");
		Run("Illumi_Attack IllumiInfo_Panel");
		Assert.Equal(100, society.LeveragePercent);
		// At state 1 the next attack costs 0.4 × LeveragePercentGold (2.4 − 2), and influence
		// stops at 100.
		Assert.Equal(1e9m - 2.4m * society.LeveragePercentGold, game.gamedata.gold);
		Assert.True(Shown("Illumi_Complete_Panel"));
		Assert.False(Shown("IllumiListTab_Panel"));
		Assert.Equal("ko-4883", Label("Illumi_Complete_Panel/Content/Title_Label"));
		Assert.True(Shown("Global_World/GlobalMini/GlobalMini_Illumi_1/GlobalMini_Image/GlobalMini_Agency"));
	}

	[Fact]
	public void InvestingInATakenSocietyCostsMoneyAndHalvesItsCooldown()
	{
		GameManager game = Opened(s => s.LeveragePercent = 100);
		game.gamedata.TotalMoney = 1e27m;
		Illuminati society = game.Illuminati[1];
		Run("Illumi_Panel IllumiListObj[1]");
		Assert.True(Shown("IllumiInfo_Panel/After"));
		int cooltime = society.CooltimeNow;
		Run("Illumi_Invest IllumiInfo_Panel");
		Assert.Equal(1, society.InvestNum);
		Assert.Equal(1e27m - society.InvestMoney, game.gamedata.TotalMoney);
		// Investing halves the current cooldown with integer division. For example, 7 becomes 3.
		Assert.Equal(cooltime / 2, society.CooltimeNow);
		Assert.True(Shown("Illumi_Invest_Result_Panel"));
		Assert.Equal("ko-4883", Label("Illumi_Invest_Result_Panel/Content/Title_Label"));
	}

	[Fact]
	public void AnEventOffersAnAttackOfFourPercentForDoubleGold()
	{
		GameManager game = Opened(s => s.LeveragePercent = 10);
		GameObject offer = game.MainPanelObj.transform.Find("Auction/Illumi_Btn").gameObject;
		for (int i = 0; i < 1000 && !offer.activeSelf; i++) Run("Illumi_Event");
		Assert.Equal("ko-4883", Label("MainPanelObj/Auction/Illumi_Btn/Name_Label"));
		decimal gold = game.gamedata.gold;
		Run("Illumi_Event_Btn MainPanelObj/Auction/Illumi_Btn");
		// The event attack gives +4% (10 → 14) at twice LeveragePercentGold.
		Assert.Equal(14, game.Illuminati[1].LeveragePercent);
		Assert.Equal(gold - 2 * game.Illuminati[1].LeveragePercentGold, game.gamedata.gold);
		Assert.False(offer.activeSelf);
		Assert.Equal("ko-4920 4% ko-4921", Label("Illumi_AttackResult_Paenl/Content/Content_Label_1"));
	}

	[Fact]
	public void DefenceRerollsTheStateAndInvestmentsFillAGoldBubble()
	{
		GameManager game = Opened(s => s.InvestNum = 3);
		Illuminati society = game.Illuminati[1];
		Still(game);
		// Defence is rerolled until the state is non-zero. The message id is 4949 plus the state.
		for (int i = 0; i < 200 && society.DefenceState == 0; i++) Run("Illumi_Defence");
		Assert.Equal("ko-4883ko-" + (4949 + society.DefenceState), Label("SystemMessageText"));

		Transform bubble = game.Global_World.transform.Find("GlobalMini/GlobalMini_Illumi_1/GlobalMini_Image/GlobalMini_Gold");
		for (int i = 0; i < 200 && !bubble.gameObject.activeSelf; i++) Run("IllumiWorldmap_Gold");
		// The bubble pays GetGold × InvestNum, here 3.
		Assert.Equal((society.GetGold * 3).ToString(), Label("Global_World/GlobalMini/GlobalMini_Illumi_1/GlobalMini_Image/GlobalMini_Gold/GlobalMini_Gold_Label"));
		decimal gold = game.gamedata.gold;
		Run("IllumiWorldmap_GoldTouch Global_World/GlobalMini/GlobalMini_Illumi_1");
		Assert.Equal(gold + society.GetGold * 3, game.gamedata.gold);
		Assert.False(bubble.gameObject.activeSelf);
	}

	[Fact]
	public void OpeningAttackingInvestingAndEventsRefuseWhatTheRulesForbid()
	{
		GameManager game = Load(g =>
		{
			g.Illuminati[2].Open = 1;
			g.Illuminati[3].Open = 1;
			g.Illuminati[3].LeveragePercent = 100;
			g.Illuminati[3].InvestNum = 999;
			g.Illuminati[4].Open = 1;
			g.Illuminati[4].LeveragePercent = 100;
		});
		Still(game);
		// With no gold given, opening is refused and Open stays 0.
		Run("IllumiList_OpenBtn IllumiListObj[1]");
		Assert.Equal("ko-4905", Label("SystemMessageText"));
		Assert.Equal(0, game.Illuminati[1].Open);
		Run("Illumi_Attack IllumiListObj[2]");
		Assert.Equal("ko-4919", Label("SystemMessageText"));
		Assert.Equal(0, game.Illuminati[2].LeveragePercent);
		// Society 3 at InvestNum 999 and society 4 without money are refused with different
		// messages, and no investment is made.
		Run("Illumi_Invest IllumiListObj[3]");
		Assert.Equal("ko-4940", Label("SystemMessageText"));
		Run("Illumi_Invest IllumiListObj[4]");
		Assert.Equal("ko-4939", Label("SystemMessageText"));
		Assert.Equal(0, game.Illuminati[4].InvestNum);

		GameObject offer = game.MainPanelObj.transform.Find("Auction/Illumi_Btn").gameObject;
		for (int i = 0; i < 1000 && !offer.activeSelf; i++) Run("Illumi_Event");
		Run("Illumi_Event_Btn MainPanelObj/Auction/Illumi_Btn");
		// The offer is refused and stays. Once society 2 is at 100, the offer is refused with
		// another message and removed.
		Assert.Equal("ko-4919", Label("SystemMessageText"));
		Assert.True(offer.activeSelf);
		game.Illuminati[2].LeveragePercent = 100;
		Run("Illumi_Event_Btn MainPanelObj/Auction/Illumi_Btn");
		Assert.Equal("ko-4944", Label("SystemMessageText"));
		Assert.False(offer.activeSelf);
	}
}
