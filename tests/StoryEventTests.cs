using UnityEngine;
using Xunit;

public class StoryEventTests : PlayTest
{
	[Fact]
	public void ThePlayersOwnStoryAdvancesAndSaves()
	{
		GameManager game = StartPlay();
		// A new game's first day opens event 0 without a notice.
		Assert.True(game.Dialog_Panel.activeSelf);
		Assert.Equal("[969696]ko-3774[-]", Label("DialogTalker_Text"));
		Run("Dialog_Btn");
		Assert.False(game.Dialog_Panel.activeSelf);
		// Event 0 leaves step 2, and the step is saved at once.
		Assert.Equal(2, game.gamedata.eventStep);
		Assert.Equal(2, PlayerPrefs.GetInt("UserEventStep"));

		// In February the next chapter comes as a notice, whose confirm opens its dialogue.
		Run("wait 31");
		Assert.Equal("ko-1077", Label("DialogEventMessage_Text"));
		Run("Event_Message 0 0");
		Assert.Equal("ko-1077", Label("Dialog_Text"));
		Run("Dialog_Btn");
		Assert.Equal(3, game.gamedata.eventStep);
		Assert.Equal(3, PlayerPrefs.GetInt("UserEventStep"));
	}

	[Fact]
	public void AnNpcBubbleEventAdvancesThatNpcsStep()
	{
		GameManager game = PlayAfterOwnStory();
		game.house[1].Num = 1;
		game.gamedata.Month = 4;
		game.gamedata.Day = 29;
		// The bubble appears only with the month's turn, between 1.5 and 2.5 seconds.
		Run("wait 1.5");
		Assert.False(Play.Resolve("HouseMini/HouseMini_1/HouseMini_Npc").activeSelf);
		Run("wait 1");
		Assert.True(Play.Resolve("HouseMini/HouseMini_1/HouseMini_Npc").activeSelf);

		Run("NpcBubbleTouch HouseMini/HouseMini_1/HouseMini_Npc");
		Assert.Equal("ko-1084", Label("DialogEventMessage_Text"));
		Run("Event_Message 0 0");
		Assert.Equal("ko-204", Label("DialogTalker_Text"));
		Assert.Equal("ko-1084", Label("Dialog_Text"));
		Run("Dialog_Btn");
		Assert.False(game.Dialog_Panel.activeSelf);
		Assert.Equal(2, game.npc_1.eventStep);
		Assert.Equal(2, PlayerPrefs.GetInt("NpcEventStep_1"));
	}

	[Fact]
	public void AStoryModeReplayLeavesTheStepAndTheChoiceAsTheyWere()
	{
		GameManager game = PlayAfterOwnStory();
		game.npc_1.eventStep = 4;
		game.npc_1.feeling = 100;
		// In normal play choice 2 fails her. A replay from story mode leaves step 4 and feeling
		// 100 as they were.
		Run("StoryMode_Open");
		string button = "StoryMode_Panel/Page_1/StoryBox_4/Story_3/Story_Button";
		Assert.True(Play.Resolve(button).activeSelf);
		Run("NpcBubbleTouch_Story " + button);
		Run("Event_Message 0 0");
		Assert.Equal("ko-1086", Label("Dialog_Text"));
		Run("Dialog_Confirm2_Select_2");
		Run("Dialog_Btn");
		Assert.False(game.Dialog_Panel.activeSelf);
		Assert.Equal(4, game.npc_1.eventStep);
		Assert.Equal(100, game.npc_1.feeling);
		Assert.Equal(0, game.StoryModeNum);
		// Time stays stopped while the story panel is open.
		Assert.Equal(0f, Field<float>(game, "TimeScaleFactor"));
	}

	[Fact]
	public void CompanyEvent113PlaysToItsClosingCase()
	{
		GameManager game = PlayAfterOwnStory();
		Assert.Equal(1, game.company[13].eventStep);
		// These two values are what event 113 needs here. The bubble is on CompanyMini_12, but the
		// step that advances is company[13]'s.
		game.company[12].eventStep = 5;
		game.company[13].MAPer = 25;
		game.gamedata.Month = 9;
		game.gamedata.Day = 29;
		Run("wait 2.5");
		Run("NpcBubbleTouch_Company CompanyMini/CompanyMini_12/CompanyMini_Npc");
		Assert.Equal("ko-5061", Label("DialogEventMessage_Text"));
		Run("Event_Message 0 0");
		Assert.Equal("ko-5062", Label("Dialog_Text"));
		// 24 taps take the text from ko-5062 to ko-5086; the final tap closes the dialogue.
		for (int line = 2; line <= 25; line++) Run("Dialog_Btn");
		Assert.Equal("ko-5086", Label("Dialog_Text"));
		Assert.True(game.Dialog_Panel.activeSelf);
		Run("Dialog_Btn");
		Assert.False(game.Dialog_Panel.activeSelf);
		Assert.Equal(2, game.company[13].eventStep);
		Assert.Equal(2, PlayerPrefs.GetInt("companyEventStep_13"));
		Assert.Equal(1f, Field<float>(game, "TimeScaleFactor"));
	}

	[Fact]
	public void TheFirstChoiceWinsHerHeartHerNextChapterAndHerHire()
	{
		GameManager game = Npc1Choice();
		// Choice 1 gives feeling 100 and step 4. The feeling is saved encrypted.
		Run("Dialog_Confirm2_Select_1");
		Assert.False(Shown("Dialog_ConfirmBtn2_Panel"));
		Run("Dialog_Btn");
		Assert.False(game.Dialog_Panel.activeSelf);
		Assert.Equal(100, game.npc_1.feeling);
		Assert.Equal(4, game.npc_1.eventStep);
		Assert.Equal(100, EncryptedPlayerPrefs.GetInt("NpcFeeling_1"));

		// The December chapter moves her to step 5, which makes her hireable for gems.
		TouchNpc1In(game, 12);
		Run("Dialog_Btn");
		Assert.Equal(5, game.npc_1.eventStep);
		Run("TabButton_3");
		Assert.True(Shown("Tab3_Panel/Secretary_Grid/Secretary_1/NPC_RedDot"));
		Run("SecretaryInfo Tab3_Panel/Secretary_Grid/Secretary_1");
		Assert.True(Shown("SecretaryInfo_Panel/GemOpen_Button"));
	}

	[Fact]
	public void TheSecondChoiceFailsHerAndARecoveryReplaysTheChoice()
	{
		GameManager game = Npc1Choice();
		Run("Dialog_Confirm2_Select_2");
		Run("Dialog_Btn");
		Assert.Equal(-100, game.npc_1.feeling);
		Assert.Equal(4, game.npc_1.eventStep);
		Run("TabButton_3");
		Run("SecretaryInfo Tab3_Panel/Secretary_Grid/Secretary_1");
		Assert.True(Shown("SecretaryInfo_Panel/Fail_Button"));

		game.gamedata.gem = 20;
		// Recovery spends 20 gems and winds her back to step 3, so June replays the choice.
		Run("Secretary_Recovery SecretaryInfo_Panel");
		Assert.Equal(0, game.gamedata.gem);
		Assert.Equal(0, game.npc_1.feeling);
		Assert.Equal(3, game.npc_1.eventStep);
		Assert.False(Shown("SecretaryInfo_Panel/Fail_Button"));
		Run("SecretaryInfo Tab3_Panel/Secretary_Grid/Secretary_1");
		TouchNpc1In(game, 6);
		Assert.True(Shown("Dialog_ConfirmBtn2_Panel"));
	}

	/// <summary>npc_1's chapter 3, played up to its two-choice panel, which a tap on the dialogue leaves open.</summary>
	GameManager Npc1Choice()
	{
		GameManager game = PlayAfterOwnStory();
		game.house[1].Num = 1;
		game.gamedata.Company = 1;
		// A house, a company and grade 5 are what chapter 3 needs in these tests.
		game.gamedata.ReputationGrade = 5;
		game.npc_1.eventStep = 3;
		TouchNpc1In(game, 6);
		Assert.True(Shown("Dialog_ConfirmBtn2_Panel"));
		Assert.Equal("ko-4276", Label("Dialog_ConfirmBtn2_Panel/Dialog_ConfirmBtn2_Title_Label"));
		Run("Dialog_Btn");
		Assert.True(game.Dialog_Panel.activeSelf);
		Assert.True(Shown("Dialog_ConfirmBtn2_Panel"));
		return game;
	}

	/// <summary>Runs the calendar into that month, then touches npc_1's bubble and opens her chapter.</summary>
	void TouchNpc1In(GameManager game, int month)
	{
		string bubble = "HouseMini/HouseMini_1/HouseMini_Npc";
		game.gamedata.Month = month - 1;
		game.gamedata.Day = 29;
		// Up to 40 half-seconds, or 20 in all, for the month to turn and her bubble to show.
		for (int i = 0; i < 40 && !(game.gamedata.Month == month && Shown(bubble)); i++) Run("wait 0.5");
		Run("NpcBubbleTouch " + bubble);
		Run("Event_Message 0 0");
		Assert.True(game.Dialog_Panel.activeSelf);
	}

	/// <summary>A new game past its first dialogue, with the player's own story told to its end
	/// (event 7 leaves step 8), so that no chapter of it comes between.</summary>
	GameManager PlayAfterOwnStory()
	{
		GameManager game = StartPlay();
		Run("Dialog_Btn");
		// Set after the first dialogue closes, so no chapter of the player's own story comes
		// between.
		game.gamedata.eventStep = 8;
		return game;
	}
}
