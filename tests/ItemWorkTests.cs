using UnityEngine;
using Xunit;

/// <summary>Items, work and the reputation they bring, typed into play as a player does.</summary>
public class ItemWorkTests : PlayTest
{
	/// <summary>The play scene with the first day's story closed (time runs) and the given cash.</summary>
	GameManager Begin(decimal money)
	{
		GameManager gm = StartPlay();
		// Closes the first day's dialogue, which otherwise holds the calendar, before the cash is
		// set.
		Run("Dialog_Btn");
		gm.gamedata.TotalMoney = money;
		return gm;
	}

	[Fact]
	public void ItemTabsShowOneShelfAndBuyingAnItemAddsReputationAndUnlocksTheNext()
	{
		GameManager gm = Begin(1000000m);
		Run("TabButton_2");
		Assert.True(gm.Tab2_Panel.activeSelf);
		Run("ItemTabButton_2");
		Assert.True(gm.ItemTab2_Panel.activeSelf);
		Assert.False(gm.Tab2_Panel.activeSelf);
		Run("ItemTabButton_4");
		Assert.True(gm.ItemTab4_Panel.activeSelf);
		Assert.True(gm.DonationTotal_Text.gameObject.activeSelf);
		Run("ItemTabButton_1");
		Assert.True(gm.Tab2_Panel.activeSelf);
		Assert.False(gm.ItemTab4_Panel.activeSelf);

		// Item 1 costs 400000 and gives 8 reputation: 1000000 - 400000 = 600000. It also unlocks
		// item 2, and an ordinary item adds nothing to Donation.
		Run("ItemPurchase_Confirm ItemListObj[1]");
		Assert.Equal(600000m, gm.gamedata.TotalMoney);
		Assert.Equal(8ul, gm.gamedata.Reputation);
		Assert.Equal("1ko-8", Label("ItemListObj[1]/ItemNum_Label"));
		Assert.Equal("ko-17 8 ko-3735", Label("SystemMessageText"));
		Assert.False(Shown("ItemListObj[2]/ItemLock"));
		Assert.Equal(0m, gm.gamedata.Donation);

		// Item 69 costs 250000, which counts as donation too: 600000 - 250000 = 350000.
		Run("ItemPurchase_Confirm ItemListObj[69]");
		Assert.Equal(350000m, gm.gamedata.TotalMoney);
		Assert.Equal(250000m, gm.gamedata.Donation);
		Assert.False(Shown("ItemListObj[70]/ItemLock"));
	}

	[Fact]
	public void WorkPaysTwentyThousandAndFillsTheWorkBar()
	{
		GameManager gm = Begin(0);
		Run("TouchWorkButtonClick");
		Assert.Equal(20000m, gm.gamedata.TotalMoney);
		// The bar holds the month's earnings as a share of WorkMonthMoney.
		Assert.Equal(20000f / gm.gamedata.WorkMonthMoney, gm.Work_Progress.value, 5);
		// moneyText counts in units of 10000, so 20000 shows as 2.
		Assert.Equal("ko-4 2ko-63 ", Label("moneyText"));
	}

	[Fact]
	public void ItemsNeedTheMoneyAndAFullWorkBarPaysNothing()
	{
		// One short of item 1's 400000, so the purchase is refused and nothing changes.
		GameManager gm = Begin(399999m);
		Run("ItemPurchase_Confirm ItemListObj[1]");
		Assert.Equal("ko-3736", Label("SystemMessageText"));
		Assert.Equal(399999m, gm.gamedata.TotalMoney);
		Assert.Equal(0ul, gm.gamedata.Reputation);
		Assert.Equal("0ko-8", Label("ItemListObj[1]/ItemNum_Label"));

		// A full work bar refuses the tap and pays nothing.
		gm.Work_Progress.value = 1f;
		Run("TouchWorkButtonClick");
		Assert.Equal("ko-3737", Label("SystemMessageText"));
		Assert.Equal(399999m, gm.gamedata.TotalMoney);
	}

	[Fact]
	public void ReputationRaisesTheGradeAndTheHouseLimitAndRedDotsMarkWhatCanBeBought()
	{
		GameManager gm = Begin(100000000m);
		// 192 + 8 from item 1 = 200, which reaches grade 2 and raises the house limit from 5 to 7.
		gm.gamedata.Reputation = 192;
		Assert.Equal(5, gm.gamedata.HouseMaxNum);
		Run("ItemPurchase_Confirm ItemListObj[1]");
		Assert.Equal(200ul, gm.gamedata.Reputation);
		Assert.Equal(2, gm.gamedata.ReputationGrade);
		Assert.Equal(7, gm.gamedata.HouseMaxNum);
		Assert.Equal("ko-14 (0/7)", Label("HouseMaxNum_Text"));

		NextDay(gm, 7);
		Assert.True(Shown("HouseListObj[1]/House_RedDot"));
		Assert.False(Shown("HouseListObj[3]/House_RedDot"));
		Assert.True(Shown("Tab1_Button/Tab_RedDot"));
		NextDay(gm, 8);
		Assert.True(Shown("ItemListObj[2]/Item_RedDot"));
		Assert.False(Shown("ItemListObj[1]/Item_RedDot"));
		Assert.True(Shown("Tab2_Button/Tab_RedDot"));
	}
}
