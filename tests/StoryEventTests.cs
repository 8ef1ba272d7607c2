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
	public void AStoryModeReplayLeavesTheStepAsItWas()
	{
		GameManager game = PlayAfterOwnStory();
		game.npc_1.eventStep = 2;
		Run("StoryMode_Open");
		string button = "StoryMode_Panel/Page_1/StoryBox_4/Story_1/Story_Button";
		Assert.True(Play.Resolve(button).activeSelf);
		Run("NpcBubbleTouch_Story " + button);
		Run("Event_Message 0 0");
		Assert.Equal("ko-1084", Label("Dialog_Text"));
		Run("Dialog_Btn");
		Assert.False(game.Dialog_Panel.activeSelf);
		Assert.Equal(2, game.npc_1.eventStep);
		Assert.Equal(0, game.StoryModeNum);
		// Time stays stopped while the story panel is open.
		Assert.Equal(0f, Field<float>(game, "TimeScaleFactor"));
	}

	[Fact]
	public void CompanyEvent113PlaysToItsClosingCase()
	{
		GameManager game = PlayAfterOwnStory();
		Assert.Equal(1, game.company[13].eventStep);
		game.company[12].eventStep = 5;
		game.company[13].MAPer = 25;
		game.gamedata.Month = 9;
		game.gamedata.Day = 29;
		Run("wait 2.5");
		Run("NpcBubbleTouch_Company CompanyMini/CompanyMini_12/CompanyMini_Npc");
		Assert.Equal("ko-5061", Label("DialogEventMessage_Text"));
		Run("Event_Message 0 0");
		Assert.Equal("ko-5062", Label("Dialog_Text"));
		for (int line = 2; line <= 25; line++) Run("Dialog_Btn");
		Assert.Equal("ko-5086", Label("Dialog_Text"));
		Assert.True(game.Dialog_Panel.activeSelf);
		Run("Dialog_Btn");
		Assert.False(game.Dialog_Panel.activeSelf);
		Assert.Equal(2, game.company[13].eventStep);
		Assert.Equal(2, PlayerPrefs.GetInt("companyEventStep_13"));
		Assert.Equal(1f, Field<float>(game, "TimeScaleFactor"));
	}

	/// <summary>A new game past its first dialogue, with the player's own story told to its end
	/// (event 7 leaves step 8), so that no chapter of it comes between.</summary>
	GameManager PlayAfterOwnStory()
	{
		GameManager game = StartPlay();
		Run("Dialog_Btn");
		game.gamedata.eventStep = 8;
		return game;
	}
}
