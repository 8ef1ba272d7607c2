using System;
using System.Reflection;
using UnityEngine;
using Xunit;

/// <summary>The secretary jobs and the manager, each played through play's commands.</summary>
public class SecretaryTests : PlayTest
{
	/// <summary>
	/// The number appended is the position in the grid, not the npc number: 2 is npc_3, 5 is npc_12
	/// and 17 is npc_31.
	/// </summary>
	const string Info = "SecretaryInfo Tab3_Panel/Secretary_Grid/Secretary_";

	[Fact]
	public void SecretaryTabListsTheHiredAndTheIconStripToggles()
	{
		GameManager gm = Begin(g => { Hire(g.npc_1); g.gamedata.Manager = 1; });
		// This is set after the restart, so npc_3 shows as hired in the list, but only npc_1 is
		// the manager.
		gm.npc_3.secretary = 1;
		Run("TabButton_3");
		Assert.Equal("[FFFF00]ko-278[-]", Label("Tab3_Panel/Secretary_Grid/Secretary_1/NpcState_Label"));
		Assert.Equal("ko-277", Label("Tab3_Panel/Secretary_Grid/Secretary_2/NpcState_Label"));
		Assert.Equal("ko-197 2ko-200", Label("Tab3_Panel/Secretary_Grid/Building_Label"));
		Assert.True(Shown("SecretaryIcon_Group/Secretary_2"));
		Run("Secre_Show SecretaryIcon_Group GameDataText/Secre_Show_Button");
		Assert.False(Shown("SecretaryIcon_Group"));
		Assert.Equal("TriangleImage_2", Play.Resolve("GameDataText/Secre_Show_Button/Bg_Arrow").GetComponent<UISprite>().spriteName);
		Run("Secre_Show SecretaryIcon_Group GameDataText/Secre_Show_Button");
		Assert.True(Shown("SecretaryIcon_Group"));
	}

	[Fact]
	public void InfoPanelOpensPreviewsAnOutfitSelectsAnOwnedOneAndCloses()
	{
		GameManager gm = Begin(g => { Hire(g.npc_1); g.npc_1.GemOpen_2 = 1; });
		Run(Info + "1");
		Assert.Equal("1", Label("SecretaryInfo_Panel/NpcNum_Label"));
		Assert.Equal("ko-205 - ko-204", Label("SecretaryInfo_Panel/SecretaryName_Label"));
		// An open info panel stops time; closing it restores 1.
		Assert.Equal(0f, Field<float>(gm, "TimeScaleFactor"));
		// Outfit 3 is not owned, so it is only previewed with its 200-gem price, and representNum
		// stays 1.
		Run("SecretaryImage_change SecretaryInfo_Panel/CharImage_Button_3");
		Assert.True(Shown("SecretaryInfo_Panel/GemOpen_Button"));
		Assert.Equal("200 (ko-999)", Label("SecretaryInfo_Panel/GemOpen_Button/SecrePayLabel"));
		Assert.Equal(1, gm.npc_1.representNum);
		Run("SecretaryImage_change SecretaryInfo_Panel/CharImage_Button_2");
		Assert.False(Shown("SecretaryInfo_Panel/GemOpen_Button"));
		Assert.Equal("ko-206 - ko-204", Label("SecretaryInfo_Panel/SecretaryName_Label"));
		Assert.Equal(2, gm.npc_1.representNum);
		// The same info command again closes the panel.
		Run(Info + "1");
		Assert.False(Shown("SecretaryInfo_Panel"));
		Assert.Equal(1f, Field<float>(gm, "TimeScaleFactor"));
	}

	[Fact]
	public void HireMakesTheSecretaryTheManagerAndCountsThePay()
	{
		// Step 5 with GemOpen_1 makes her hireable with the Hire button.
		GameManager gm = Begin(g => { g.npc_1.eventStep = 5; g.npc_1.GemOpen_1 = 1; });
		Run("TabButton_3");
		Run(Info + "1");
		Assert.True(Shown("SecretaryInfo_Panel/Hire_Button"));
		Run("HireSecre_Btn SecretaryInfo_Panel");
		Assert.Equal("ko-205 ko-204ko-3755", Label("SystemMessageText"));
		Assert.Equal(1, gm.npc_1.secretary);
		Assert.Equal("[FFFF00]ko-278[-]", Label("Tab3_Panel/Secretary_Grid/Secretary_1/NpcState_Label"));
		Assert.False(Shown("SecretaryInfo_Panel"));
		Run("TabButton_5");
		// Pay of 200 units of 10000 is 2000000 a month, as month-end deducts it.
		Assert.Equal("(ko-827 ko-4 200ko-63 )", Label("Tab5_Panel/InfoGrid/InfoBox/SecretaryPay_Label"));
	}

	[Fact]
	public void DismissingTheManagerHandsTheHeadToTheNextSecretary()
	{
		GameManager gm = Begin(g => { Hire(g.npc_1); Hire(g.npc_3); g.gamedata.Manager = 1; });
		Run("TabButton_3");
		Run(Info + "1");
		Run("DismissSecre_Btn SecretaryInfo_Panel");
		Assert.Equal("ko-205 ko-204ko-3756", Label("SystemMessageText"));
		Assert.Equal(0, gm.npc_1.secretary);
		// The head passes to the next hired secretary, so Manager holds npc_3's number.
		Assert.Equal(3, gm.gamedata.Manager);
		Assert.Equal("", Label("Tab3_Panel/Secretary_Grid/Secretary_1/NpcState_Label"));
		Assert.Equal("[FFFF00]ko-278[-]", Label("Tab3_Panel/Secretary_Grid/Secretary_2/NpcState_Label"));
		Assert.False(Shown("SecretaryIcon_Group/Secretary_1"));
	}

	[Fact]
	public void HeadIsUnappointedAndAppointed()
	{
		GameManager gm = Begin(g => { Hire(g.npc_1); g.gamedata.Manager = 1; });
		Run("TabButton_3");
		Run(Info + "1");
		Assert.True(Shown("SecretaryInfo_Panel/AlreadyHead_Button"));
		// Unappointing leaves no head at all (Manager 0) and hides the portrait.
		Run("AlreadyHead_Btn SecretaryInfo_Panel");
		Assert.Equal("ko-3759", Label("SystemMessageText"));
		Assert.Equal(0, gm.gamedata.Manager);
		Assert.Equal("ko-277", Label("Tab3_Panel/Secretary_Grid/Secretary_1/NpcState_Label"));
		Assert.False(Shown("Manage"));
		Run(Info + "1");
		Assert.True(Shown("SecretaryInfo_Panel/Head_Button"));
		Run("AppointHead_Btn SecretaryInfo_Panel");
		Assert.Equal("ko-205 ko-204ko-3757", Label("SystemMessageText"));
		Assert.Equal(1, gm.gamedata.Manager);
		Assert.Equal("[FFFF00]ko-278[-]", Label("Tab3_Panel/Secretary_Grid/Secretary_1/NpcState_Label"));
		Assert.True(Shown("Manage"));
	}

	[Fact]
	public void TheLastSecretarysHireHeadAndDismissMessagesNameTheAction()
	{
		GameManager gm = Begin(g => { Hire(g.npc_1); g.gamedata.Manager = 1; g.npc_31.eventStep = 5; g.npc_31.GemOpen_1 = 1; });
		string who = gm.npc_31.nickname_1 + " " + gm.npc_31.name;
		Run(Info + "17");
		Run("HireSecre_Btn SecretaryInfo_Panel");
		Assert.Equal(who + "ko-3755", Label("SystemMessageText"));
		Run(Info + "17");
		Run("AppointHead_Btn SecretaryInfo_Panel");
		Assert.Equal(who + "ko-3757", Label("SystemMessageText"));
		Run(Info + "17");
		Run("DismissSecre_Btn SecretaryInfo_Panel");
		Assert.Equal(who + "ko-3756", Label("SystemMessageText"));
		// npc_31 was appointed head and then dismissed, so the head went back to npc_1.
		Assert.Equal((0, 1), (gm.npc_31.secretary, gm.gamedata.Manager));
	}

	[Fact]
	public void GemsUnlockASecretaryThenAnOutfit()
	{
		// 50 gems unlock her: 120 → 70. As the only secretary, she also becomes head.
		GameManager gm = Begin(g => { g.npc_3.eventStep = 6; g.gamedata.gem = 120; });
		Run("TabButton_3");
		Run(Info + "2");
		Assert.Equal("50 ko-8", Label("SecretaryInfo_Panel/GemOpen_Button/SecrePayLabel"));
		Run("Secretary_GemOpen SecretaryInfo_Panel");
		Assert.Equal("ko-214 ko-213ko-3755", Label("SystemMessageText"));
		Assert.Equal((1, 1, 3, 70), (gm.npc_3.GemOpen_1, gm.npc_3.secretary, gm.gamedata.Manager, gm.gamedata.gem));
		Run(Info + "2");
		Run("SecretaryImage_change SecretaryInfo_Panel/CharImage_Button_2");
		// The second outfit costs 50 more: 70 → 20.
		Run("Secretary_GemOpen SecretaryInfo_Panel");
		Assert.Equal("ko-215 ko-213ko-3762", Label("SystemMessageText"));
		Assert.Equal((1, 2, 20), (gm.npc_3.GemOpen_2, gm.npc_3.representNum, gm.gamedata.gem));
		Run("wait 1");
		Assert.Equal("20 ko-8", Label("GemText"));
	}

	[Fact]
	public void RecoveryMendsAFailedRelationshipForTwentyGems()
	{
		// Feeling -100 marks a failed relationship.
		GameManager gm = Begin(g => { g.npc_3.eventStep = 6; g.npc_3.feeling = -100; g.gamedata.gem = 25; });
		Run(Info + "2");
		Assert.True(Shown("SecretaryInfo_Panel/Fail_Button"));
		Run("Secretary_Recovery SecretaryInfo_Panel");
		Assert.Equal("ko-213ko-3763", Label("SystemMessageText"));
		// Recovery costs 20 gems (25 → 5), resets feeling to 0 and winds the step back to 3.
		Assert.Equal((0, 3, 5), (gm.npc_3.feeling, gm.npc_3.eventStep, gm.gamedata.gem));
		Assert.False(Shown("SecretaryInfo_Panel/Fail_Button"));
		Assert.True(Shown("SecretaryInfo_Panel/GetGuideLabel"));
	}

	[Fact]
	public void PromotionRaisesTheGradeForGemsAndAppliesIt()
	{
		GameManager gm = Begin(g => { Hire(g.npc_1); g.gamedata.gem = 15; });
		Run(Info + "1");
		Assert.Equal("10ko-8", Label("SecretaryInfo_Panel/GradeUp_Button/UpGem_Label"));
		// Promotion costs 10 gems: 15 → 5, and Grade becomes 1.
		Run("SecreGradeUp_Btn SecretaryInfo_Panel");
		Assert.True(Shown("SecretaryUpConfirmObj"));
		Assert.Equal("ko-204 1ko-1002", Label("SecretaryUpConfirmObj/Npc_Info/NpcName_Label"));
		Run("SecreGradeUpConfirm_Confirm_Btn SecretaryUpConfirmObj");
		Assert.Equal((1, 5), (gm.npc_1.Grade, gm.gamedata.gem));
		Assert.Equal("5 ko-8", Label("GemText"));
		Assert.Equal("ko-279 : ko-270 (29.10ko-280)", Label("SecretaryInfo_Panel/Work_Label"));
		Assert.Equal("ko-287 : ko-4 2447ko-63 ", Label("SecretaryInfo_Panel/Pay_Label"));
		Assert.Equal("ko-204   1 ko-282 ko-297", Label("SecretaryUpSuccessObj/Content/Title_Label"));
		Assert.False(Shown("SecretaryUpConfirmObj"));
	}

	[Fact]
	public void ArrangeCyclesTheWorkplaceThroughHousesCompaniesAndTheWorld()
	{
		GameManager gm = Begin(g => Hire(g.npc_1));
		Run("TabButton_3");
		Run("SecretaryArrange_Open");
		Assert.Equal("ko-1006 1ko-200", Label("SecretaryArrange_Panel/Building_Label"));
		string icon = "SecretaryArrangeSwitch_Btn SecretaryArrange_Panel/Secretary_Icon_Group_1/Secretary_1";
		// Each tap moves the workplace on: house (0), company (1), world (2).
		Run(icon);
		Assert.Equal((1, "ko-1007 1ko-200"), (gm.npc_1.WorkPosition, Label("SecretaryArrange_Panel/Company_Label")));
		Run(icon);
		Assert.Equal((2, "ko-1008 1ko-200"), (gm.npc_1.WorkPosition, Label("SecretaryArrange_Panel/Country_Label")));
		// Opening the arrange panel again closes it.
		Run("SecretaryArrange_Open");
		Assert.False(Shown("SecretaryArrange_Panel"));
		Assert.Equal("ko-20", Label("SecretaryIcon_Group/Secretary_1/WorkPostition/Work_Label"));
	}

	[Fact]
	public void SecretariesDoTheTouchJobsAtTheirOwnWorkplace()
	{
		GameManager gm = Begin(g =>
		{
			Hire(g.npc_1);
			Hire(g.npc_3);
			g.npc_3.WorkPosition = 1;
			g.house[1].Num = 1;
			g.house[1].HouseRepair = 1;
			// An advertised house gets no month-end vacancy, which would drop the repair untouched.
			typeof(GameManager).GetField("AdvertiseHouseTime", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(g, 100);
		});
		UISlider houseBar = Play.Resolve("SecretaryIcon_Group/Secretary_1/Secretary_Progress").GetComponent<UISlider>();
		UISlider companyBar = Play.Resolve("SecretaryIcon_Group/Secretary_2/Secretary_Progress").GetComponent<UISlider>();
		// By now npc_1 is partway through the house repair. npc_3 works at a company, which has no
		// job here, so her bar stays empty.
		Run("wait 27");
		Assert.Equal(0f, companyBar.value);
		Assert.True(Shown("HouseMini/HouseMini_1/HouseMini_Event_1"));
		Assert.InRange(houseBar.value, 0.05f, 0.15f);
		// Four more seconds finish the repair, clear the event and show its cost.
		Run("wait 4");
		Assert.Equal(0, gm.house[1].HouseRepair);
		Assert.False(Shown("HouseMini/HouseMini_1/HouseMini_Event_1"));
		Assert.StartsWith("ko-997  ko-4 ", Label("HouseMini/HouseMini_1/HouseRepairObj"));
		Assert.InRange(houseBar.value, 0.85f, 1f);
		Assert.Equal(0f, companyBar.value);
	}

	[Fact]
	public void MonthEndPaysEachHiredSecretary()
	{
		// Day 30 plus one day reaches month-end, which pays both secretaries.
		GameManager gm = Begin(g => { Hire(g.npc_1); Hire(g.npc_3); g.gamedata.Day = 30; g.gamedata.TotalMoney = 10000000; });
		Run("wait 1");
		Assert.Equal(2, gm.gamedata.Month);
		// 10000000 - 2000000 - 4167000 = 3833000, shown truncated as 383 units of 10000.
		Assert.Equal(10000000m - 2000000m - 4167000m, gm.gamedata.TotalMoney);
		Assert.Equal("ko-4 383ko-63 ", Label("moneyText"));
	}

	[Fact]
	public void ManagerPortraitShowsAndTheManagerTalksNowAndThen()
	{
		GameManager gm = Begin(g => { Hire(g.npc_3); g.gamedata.Manager = 3; });
		// Set after the restart; Manager_Set applies it. Outfit 2 shows sprite char_3_1.
		gm.npc_3.representNum = 2;
		Run("Manager_Set");
		Assert.True(Shown("Manage"));
		Assert.Equal("char_3_1", Play.Resolve("Manage/Manager_Image").GetComponent<UISprite>().spriteName);
		GameObject bubble = Play.Resolve("ManagerTalk_Obj");
		// The manager talks at random, so the loop waits up to 60 days for the bubble.
		for (int day = 0; day < 60 && !bubble.activeSelf; day++) Run("wait 1");
		Assert.True(bubble.activeSelf);
		Assert.InRange(int.Parse(Label("ManagerTalk_Text").Substring(3)), 3797, 3811);
		Run("wait 5");
		Assert.False(bubble.activeSelf);
	}

	[Fact]
	public void RefusalsShowTheirMessageAndChangeNothing()
	{
		GameManager gm = Begin(g =>
		{
			// No company and npc_12 already hired: hiring npc_3 is refused. 9 gems are below the
			// 10 that promotion needs and the 20 that recovery needs.
			g.gamedata.Company = 0;
			Hire(g.npc_12);
			g.npc_3.eventStep = 6;
			g.npc_3.GemOpen_1 = 1;
			g.gamedata.gem = 9;
		});
		Run(Info + "2");
		Run("HireSecre_Btn SecretaryInfo_Panel");
		Assert.Equal("ko-3754", Label("SystemMessageText"));
		Assert.Equal(0, gm.npc_3.secretary);
		// The first command closes npc_3's panel; the second opens npc_12's.
		Run(Info + "2");
		Run(Info + "5");
		Run("SecreGradeUp_Btn SecretaryInfo_Panel");
		Assert.Equal("ko-3760", Label("SystemMessageText"));
		Assert.False(Shown("SecretaryUpConfirmObj"));
		Run("SecretaryImage_change SecretaryInfo_Panel/CharImage_Button_2");
		Run("Secretary_GemOpen SecretaryInfo_Panel");
		Assert.Equal("ko-3761", Label("SystemMessageText"));
		gm.npc_12.feeling = -100;
		Run("Secretary_Recovery SecretaryInfo_Panel");
		Assert.Equal("ko-3752", Label("SystemMessageText"));
		Assert.Equal((0, 0, -100, 9), (gm.npc_12.Grade, gm.npc_12.GemOpen_2, gm.npc_12.feeling, gm.gamedata.gem));
	}

	/// <summary>The play scene again after a save that has left the company, is past the opening story (whose
	/// dialogue would hold the days) and has what set gives it.</summary>
	GameManager Begin(Action<GameManager> set)
	{
		GameManager gm = StartPlay();
		gm.gamedata.eventStep = 8;
		gm.gamedata.Company = 1;
		set(gm);
		// The restart puts the set values through a save and load.
		return Restart();
	}

	/// <summary>
	/// The state these tests give a hired secretary.
	/// </summary>
	static void Hire(Npc npc)
	{
		npc.eventStep = 6;
		npc.GemOpen_1 = 1;
		npc.secretary = 1;
	}
}
