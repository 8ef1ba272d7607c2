using System;
using System.Collections.Generic;
using Xunit;

/// <summary>Leaving the company and the reputation grades, played through play's commands.</summary>
public class GradeTests : PlayTest
{
	[Fact]
	public void LeavingTheCompanyHidesTheWorkAndOpensTheOwnBusiness()
	{
		GameManager gm = Begin(g => { });
		Assert.True(Shown("LeftCompany_BTN"));
		Assert.Contains("ConfirmBtn2_Title_Label = ko-966", Run("LeftCompanyButton"));
		Assert.True(Shown("ConfirmBtn2_Panel"));
		Run("ConfirmBTN2_ConfirmBtn");
		// Leaving sets Company 1 and Manager 0, and sets leftCompanyYear to Age + 30.
		Assert.Equal((1, 0, gm.gamedata.Age + 30), (gm.gamedata.Company, gm.gamedata.Manager, gm.gamedata.leftCompanyYear));
		Assert.False(Shown("ConfirmBtn2_Panel"));
		Assert.False(Shown("WorktouchButton") || Shown("LeftCompany_BTN"));
		Assert.True(Shown("AdvertiseBtn") && Shown("GameDataText/Secre_Show_Button"));
		Run("wait 1");
		// After leaving, the house limit shown is 15.
		Assert.Equal("ko-14 (0/15)", Label("HouseMaxNum_Text"));
	}

	[Fact]
	public void ReputationRaisesTheGradeWithAPopupThatClosesItself()
	{
		GameManager gm = Begin(g => { });
		gm.gamedata.Reputation = 200;
		// Reputation 200 reaches grade 2 on the next day.
		gm.gamedata.Day = 9;
		List<string> lines = Run("wait 1");
		Assert.Equal(2, gm.gamedata.ReputationGrade);
		Assert.Contains("ReputationGradeText = ko-831", lines);
		Assert.Contains("Event_Panel/Content_Panel/Title_Label = ko-831", lines);
		Assert.Equal("ko-1010\\nko-70 ko-1011", lines.Find(l => l.StartsWith("Event_Text = ")).Substring(13));
		Assert.Equal("ko-1012 20ko-280", Label("Event_Panel/Content_Panel/EndTime_Label"));
		// The grade popup stops time (factor 0). The day stays at 10 while it shows, it closes
		// itself when its count reaches 0, and days then run again.
		Assert.Equal(0f, Field<float>(gm, "TimeScaleFactor"));
		Run("wait 10");
		Assert.Equal(10, gm.gamedata.Day);
		Assert.True(Shown("Event_Panel"));
		Run("wait 11");
		Assert.False(Shown("Event_Panel"));
		Assert.Equal("ko-1012 0ko-280", Label("Event_Panel/Content_Panel/EndTime_Label"));
		int day = gm.gamedata.Day;
		Run("wait 2");
		Assert.Equal(day + 2, gm.gamedata.Day);
	}

	[Fact]
	public void GradeSevenLeavesTheCompanyGradeEightUnlocksSpeedUpAndCompaniesRaiseTheTopGrades()
	{
		GameManager gm = Begin(g => g.gamedata.ReputationGrade = 6);
		Assert.False(Shown("SpeedUpBtn"));
		gm.gamedata.Reputation = 10400;
		gm.gamedata.Day = 9;
		Run("wait 1");
		// Reaching grade 7 leaves the company on its own and hides the leave button.
		Assert.Equal((7, 1), (gm.gamedata.ReputationGrade, gm.gamedata.Company));
		Assert.Equal("ko-3769", Label("SystemMessageText"));
		Assert.False(Shown("LeftCompany_BTN"));
		Run("GameBack");
		gm.gamedata.Reputation = 17400;
		gm.gamedata.Day = 24;
		Run("wait 1");
		Assert.Equal(8, gm.gamedata.ReputationGrade);
		Assert.Equal("ko-3768", Label("SystemMessageText"));
		// Grade 8 shows the speed-up button.
		Assert.True(Shown("SpeedUpBtn"));
		Run("GameBack");
		gm.gamedata.ReputationGrade = 23;
		// With company 2 open, the rise to grade 24 names that company and shows its image instead
		// of Event_Image.
		gm.company[2].CompanyOpen = 1;
		gm.gamedata.Day = 9;
		List<string> lines = Run("wait 1");
		Assert.Equal(24, gm.gamedata.ReputationGrade);
		Assert.Contains("ReputationGradeText = ko-900 2ko-282", lines);
		Assert.True(Shown("Event_Panel/Content_Panel/Content_Image_2"));
		Assert.False(Shown("Event_Image"));
		Assert.Contains("Event_Text = ko-1010\\n" + gm.company[2].Name + " ko-1013", lines);
	}

	/// <summary>The play scene again after a save that is past the opening story (whose dialogue would hold
	/// the days) and the first month's tips, still employed with the leave button shown, and has what set
	/// gives it.</summary>
	GameManager Begin(Action<GameManager> set)
	{
		GameManager gm = StartPlay();
		gm.gamedata.eventStep = 8;
		gm.gamedata.Month = 2;
		gm.npc_99.eventStep = 2;
		set(gm);
		return Restart();
	}
}
