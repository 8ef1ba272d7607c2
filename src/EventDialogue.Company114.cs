/*
 * Plays a four-chapter event conversation one line per call, choosing the chapter from
 * StoryModeNum when it is 1 or more and otherwise from gameManager.company[14].eventStep, then
 * choosing the line from gameManager.DialogIndex. Every ordinary step sets the speaker name and
 * portrait, prints one TextData entry, advances DialogIndex and calls Dialog_End, so the next call
 * plays the next line. Each chapter's first step forces BGM on if it was off, recording that in
 * the shared bgm_on field, picks a track and clears the stage. Its last step undoes the BGM
 * change, closes the dialog, and then either advances company[14] and npc_30 and saves, or only
 * clears StoryModeNum.
 */
using UnityEngine;

public partial class EventDialogue
{
	#region 주간이벤트-심해의 백은(Event_Dialog_Company_114)

	/// <summary>
	/// Runs exactly one step per call and keeps no local state between calls: progress lives in
	/// gameManager.DialogIndex, the chapter lives in StoryModeNum or company[14].eventStep, and the
	/// BGM restore flag lives in the bgm_on field. Every case list starts at 1, so the caller must
	/// set DialogIndex to 1 before the first call; an index of 0 or past a chapter's last case
	/// matches nothing and changes nothing.
	/// </summary>
	public void Event_Dialog_Company_114_Talk(GameManager gameManager)							//이벤트 대화 : EventID 114
	{
        // The chapter number defaults to 0, which no case handles, so a call with no valid chapter
        // source shows nothing.
        int event_step = 0;
        // A StoryModeNum of 1 or more replays that chapter whatever the saved progress is; for
        // example StoryModeNum 3 plays the cases under 3 even when eventStep is already 5.
        if (gameManager.StoryModeNum >= 1)
        {
            event_step = gameManager.StoryModeNum;
        }
        else
        {
            // With StoryModeNum at 0 the saved progress picks the chapter. The final steps below
            // raise this value to 2, 3, 4 and then 5, and 5 has no case, so once chapter 4 has
            // finished in normal play, later calls in normal mode produce no dialogue.
            event_step = gameManager.company[14].eventStep;
        }

		switch (event_step)
		{
		// Chapter 1 prints TextData 5183 to 5204, so the text index is 5182 plus DialogIndex; for
		// example DialogIndex 7 prints 5189. Inserting a case means renumbering every later case
		// and its text index.
		case 1:

			switch (gameManager.DialogIndex)
			{
            case 1:
                // bgm_on is set before BGM_Opt is toggled, and the final step of the chapter
                // toggles it back only when bgm_on is 1. A player who already had BGM on is
                // therefore left unchanged.
                if (gameManager.BGM_Option == 0)                // BGM 설정에서 '끄기' 상태라면 '켜기' 상태로 전환
                {
                    bgm_on = 1;
                    gameManager.BGM_Opt();
                }

					// Track 2 plays for this chapter only; the final step switches to track 1.
					gameManager.BGM_Select (2);

					// All four display layers are set fully transparent, so nothing from an
					// earlier scene shows through before this chapter draws its own background.
					gameManager.Situation_BG.alpha = 0f;
					gameManager.Character_Center.alpha = 0f;
					gameManager.Character_Left.alpha = 0f;
					gameManager.Character_Right.alpha = 0f;

					// This call puts the named background on the "bg" slot; later cases in this
					// chapter reuse it and only change characters.
					gameManager.Event_Dialog_Character (3, "Situation_Cruise", "bg", 1);

					// Player lines wrap the player's name in the same bracket tags every time,
					// while NPC lines set the NPC name bare; the text system is given the tags as
					// literal text.
					gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName);
					// Player and narrator lines always pass 0 with an empty image, and NPC lines
					// pass 1 with that NPC's portrait, so each speaker change in this method sets
					// both the name and the portrait.
					gameManager.Event_Dialog_Port (0, string.Empty);
					
					// Indexing TextData with a fixed number assumes the loaded table holds at
					// least 5280 entries, the highest index used in this method being 5279.
					gameManager.DialogPrint (gameManager.TextData [5183]);
					// Incrementing before Dialog_End means the index already points at the next
					// line when Dialog_End runs.
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 2:
					// Cases with no name or portrait call keep the speaker set by the last case
					// that had one; cases 2 to 5 are still the player's lines.
					gameManager.DialogPrint (gameManager.TextData [5184]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 3:
					gameManager.DialogPrint (gameManager.TextData [5185]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 4:
					gameManager.DialogPrint (gameManager.TextData [5186]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 5:
					gameManager.DialogPrint (gameManager.TextData [5187]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 6:
					// npc_30's first image enters the center slot here, but the name and portrait
					// stay the player's until case 7 switches them.
					gameManager.Event_Dialog_Character (2, gameManager.npc_30.image_1, "center", 1);

					gameManager.DialogPrint (gameManager.TextData [5188]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 7:
					// From here the speaker alternates between npc_30 and the player, and each
					// switch resets both name and portrait.
					gameManager.DialogTalker_Text.text = gameManager.npc_30.name;
					gameManager.Event_Dialog_Port (1, gameManager.npc_30.imagePortrait);

					gameManager.DialogPrint (gameManager.TextData [5189]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 8:
					gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName);
					gameManager.Event_Dialog_Port (0, string.Empty);

					gameManager.DialogPrint (gameManager.TextData [5190]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 9:
					gameManager.DialogTalker_Text.text = gameManager.npc_30.name;
					gameManager.Event_Dialog_Port (1, gameManager.npc_30.imagePortrait);

					gameManager.DialogPrint (gameManager.TextData [5191]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 10:
					gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName);
					gameManager.Event_Dialog_Port (0, string.Empty);

					gameManager.DialogPrint (gameManager.TextData [5192]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 11:
					gameManager.DialogPrint (gameManager.TextData [5193]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 12:
					gameManager.DialogTalker_Text.text = gameManager.npc_30.name;
					gameManager.Event_Dialog_Port (1, gameManager.npc_30.imagePortrait);

					gameManager.DialogPrint (gameManager.TextData [5194]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 13:
					gameManager.DialogPrint (gameManager.TextData [5195]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 14:
					gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName);
					gameManager.Event_Dialog_Port (0, string.Empty);

					gameManager.DialogPrint (gameManager.TextData [5196]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 15:
					gameManager.DialogTalker_Text.text = gameManager.npc_30.name;
					gameManager.Event_Dialog_Port (1, gameManager.npc_30.imagePortrait);

					gameManager.DialogPrint (gameManager.TextData [5197]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 16:
					gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName);
					gameManager.Event_Dialog_Port (0, string.Empty);

					gameManager.DialogPrint (gameManager.TextData [5198]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 17:
					gameManager.DialogTalker_Text.text = gameManager.npc_30.name;
					gameManager.Event_Dialog_Port (1, gameManager.npc_30.imagePortrait);

					gameManager.DialogPrint (gameManager.TextData [5199]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 18:
					gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName);
					gameManager.Event_Dialog_Port (0, string.Empty);

					gameManager.DialogPrint (gameManager.TextData [5200]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 19:
					gameManager.DialogTalker_Text.text = gameManager.npc_30.name;
					gameManager.Event_Dialog_Port (1, gameManager.npc_30.imagePortrait);

					gameManager.DialogPrint (gameManager.TextData [5201]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 20:
					gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName);
					gameManager.Event_Dialog_Port (0, string.Empty);

					gameManager.DialogPrint (gameManager.TextData [5202]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 21:
					gameManager.DialogTalker_Text.text = gameManager.npc_30.name;
					gameManager.Event_Dialog_Port (1, gameManager.npc_30.imagePortrait);

					gameManager.DialogPrint (gameManager.TextData [5203]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 22:
					gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName);
					gameManager.Event_Dialog_Port (0, string.Empty);

					gameManager.DialogPrint (gameManager.TextData [5204]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 23:
					

					// bgm_on is only 1 if this chapter's first step turned BGM on, so this returns
					// the player's setting to off and clears the flag for the next chapter.
					if (bgm_on == 1)                // BGM을 켰었다면 다시 '끄기' 상태로 전환
                    {
						gameManager.BGM_Opt ();
						bgm_on = 0;
					}
					// Track 1 is selected whichever track the chapter used.
					gameManager.BGM_Select (1);   // bgm 원래대로 변경
					// The final step neither advances DialogIndex nor calls Dialog_End;
					// Event_Dialog(0) ends the conversation instead, so DialogIndex stays at 23
					// until the caller resets it.
					gameManager.Event_Dialog (0);

					// StoryModeNum 0 means normal play, so progress moves to chapter 2 in both
					// company[14] and npc_30 and is saved at once. A replay leaves both untouched
					// and only returns StoryModeNum to 0, so the next call reads saved progress
					// again.
					if (gameManager.StoryModeNum == 0)
					{
						gameManager.company [14].eventStep = 2;
						gameManager.npc_30.eventStep = 2;
						gameManager.SaveData ();
					} else 
					{
						gameManager.StoryModeNum = 0;
					}
					break;
			}
			break;

        // Chapter 2 prints TextData 5205 to 5226, so the index is 5204 plus DialogIndex; for
        // example case 7 prints 5211.
        case 2:

			switch (gameManager.DialogIndex)
			{
                case 1:
                    if (gameManager.BGM_Option == 0)                // BGM 설정에서 '끄기' 상태라면 '켜기' 상태로 전환
                    {
                        bgm_on = 1;
                        gameManager.BGM_Opt();
                    }

					// Track 4 plays for this chapter until its final step.
					gameManager.BGM_Select (4);

					gameManager.Situation_BG.alpha = 0f;
					gameManager.Character_Center.alpha = 0f;
					gameManager.Character_Left.alpha = 0f;
					gameManager.Character_Right.alpha = 0f;

					// Passing 0 with an empty image to the "bg" slot starts this chapter with no
					// situation background, unlike chapters 1 and 3.
					gameManager.Event_Dialog_Character (0, string.Empty, "bg", 1);

					// Formatting an empty name keeps the bracket tags but shows no speaker, so
					// this line is narration.
					gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", string.Empty);
					gameManager.Event_Dialog_Port(0, string.Empty);

					gameManager.DialogPrint (gameManager.TextData [5205]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 2:
					gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName);
					gameManager.Event_Dialog_Port (0, string.Empty);

					gameManager.DialogPrint (gameManager.TextData [5206]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 3:
					gameManager.DialogPrint (gameManager.TextData [5207]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 4:
					gameManager.DialogPrint (gameManager.TextData [5208]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 5:
					gameManager.DialogPrint (gameManager.TextData [5209]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 6:
					gameManager.DialogPrint (gameManager.TextData [5210]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 7:
					// npc_13's first image goes to the center slot and, unlike chapter 1, the
					// speaker switches to npc_13 in the same step.
					gameManager.Event_Dialog_Character (1, gameManager.npc_13.image_1, "center", 1);

					gameManager.DialogTalker_Text.text = gameManager.npc_13.name;
					gameManager.Event_Dialog_Port (1, gameManager.npc_13.imagePortrait);

					gameManager.DialogPrint (gameManager.TextData [5211]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 8:
					gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName);
					gameManager.Event_Dialog_Port (0, string.Empty);

					gameManager.DialogPrint (gameManager.TextData [5212]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 9:
					gameManager.DialogPrint (gameManager.TextData [5213]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 10:
					gameManager.DialogPrint (gameManager.TextData [5214]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 11:
					// Narration again: an empty name inside the tags and no portrait.
					gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", string.Empty);
					gameManager.Event_Dialog_Port (0, string.Empty);

					gameManager.DialogPrint (gameManager.TextData [5215]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 12:
					gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName);
					gameManager.Event_Dialog_Port (0, string.Empty);

					gameManager.DialogPrint (gameManager.TextData [5216]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 13:
					gameManager.DialogPrint (gameManager.TextData [5217]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 14:
					gameManager.DialogTalker_Text.text = gameManager.npc_13.name;
					// Only the name changes here; the portrait stays as case 12 left it, with mode
					// 0 and no image.
					gameManager.DialogPrint (gameManager.TextData [5218]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 15:
					gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName);
					gameManager.Event_Dialog_Port (0, string.Empty);

					gameManager.DialogPrint (gameManager.TextData [5219]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 16:
					gameManager.DialogPrint (gameManager.TextData [5220]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 17:
					gameManager.DialogTalker_Text.text = gameManager.npc_13.name;
					gameManager.Event_Dialog_Port (1, gameManager.npc_13.imagePortrait);

					gameManager.DialogPrint (gameManager.TextData [5221]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 18:
					gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName);
					gameManager.Event_Dialog_Port (0, string.Empty);

					gameManager.DialogPrint (gameManager.TextData [5222]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 19:
					gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", string.Empty);
					gameManager.Event_Dialog_Port (0, string.Empty);

					gameManager.DialogPrint (gameManager.TextData [5223]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 20:
					gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName);
					gameManager.Event_Dialog_Port (0, string.Empty);

					gameManager.DialogPrint (gameManager.TextData [5224]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 21:
					gameManager.DialogPrint (gameManager.TextData [5225]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 22:
					gameManager.DialogPrint (gameManager.TextData [5226]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;

				case 23:
					
					// Restores the player's BGM off setting if this chapter's first step had
					// turned it on.
					if (bgm_on == 1)                // BGM을 켰었다면 다시 '끄기' 상태로 전환
                    {
						gameManager.BGM_Opt ();
						bgm_on = 0;
					}

					// The portrait is reset before closing here, which the chapter 1 ending does
					// not do.
					gameManager.Event_Dialog_Port (0, string.Empty);
					gameManager.BGM_Select (1);   // bgm 원래대로 변경
					gameManager.Event_Dialog (0);

					// In normal play progress moves to chapter 3 and is saved; in a replay only
					// StoryModeNum is cleared.
					if (gameManager.StoryModeNum == 0)
					{
						gameManager.company[14].eventStep = 3;
						gameManager.npc_30.eventStep = 3;
						gameManager.SaveData ();
					} else 
					{
						gameManager.StoryModeNum = 0;
					}
                    break;
			}
			break;
        // Chapter 3 prints TextData 5227 to 5242, so the index is 5226 plus DialogIndex; it has 16
        // lines and closes at case 17.
        case 3:

			switch (gameManager.DialogIndex)
			{
                case 1:
                    if (gameManager.BGM_Option == 0)                // BGM 설정에서 '끄기' 상태라면 '켜기' 상태로 전환
                    {
                        bgm_on = 1;
                        gameManager.BGM_Opt();
                    }

				// Track 5 plays for this chapter.
				gameManager.BGM_Select (5);

					gameManager.Situation_BG.alpha = 0f;
					gameManager.Character_Center.alpha = 0f;
					gameManager.Character_Left.alpha = 0f;
					gameManager.Character_Right.alpha = 0f;

					// A second named background fills the "bg" slot; the stage layers were cleared
					// just above.
					gameManager.Event_Dialog_Character (3, "Situation_Abyss", "bg", 1);

					// The player is the only named speaker for the whole chapter, since no later
					// case here changes the name or portrait.
					gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName);
					gameManager.Event_Dialog_Port (0, string.Empty);

					gameManager.DialogPrint (gameManager.TextData [5227]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 2:
					gameManager.DialogPrint (gameManager.TextData [5228]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 3:
					gameManager.DialogPrint (gameManager.TextData [5229]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 4:
					gameManager.DialogPrint (gameManager.TextData [5230]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 5:
					gameManager.DialogPrint (gameManager.TextData [5231]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 6:
					gameManager.DialogPrint (gameManager.TextData [5232]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 7:
					gameManager.DialogPrint (gameManager.TextData [5233]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 8:
					gameManager.DialogPrint (gameManager.TextData [5234]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 9:
					gameManager.DialogPrint (gameManager.TextData [5235]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 10:
					gameManager.Event_Dialog_Character (2, gameManager.npc_30.image_2, "center", 1);

					gameManager.DialogPrint (gameManager.TextData [5236]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 11:
					gameManager.DialogPrint (gameManager.TextData [5237]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 12:
					gameManager.DialogPrint (gameManager.TextData [5238]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 13:
					gameManager.DialogPrint (gameManager.TextData [5239]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 14:
					gameManager.DialogPrint(gameManager.TextData [5240]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 15:
					gameManager.DialogPrint (gameManager.TextData [5241]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 16:
					gameManager.DialogPrint (gameManager.TextData [5242]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;

				case 17:

					// Restores the player's BGM off setting if this chapter turned it on.
					if (bgm_on == 1)                // BGM을 켰었다면 다시 '끄기' 상태로 전환
                    {
						gameManager.BGM_Opt ();
						bgm_on = 0;
					}
					gameManager.Event_Dialog_Port (0, string.Empty);
					gameManager.BGM_Select (1);   // bgm 원래대로 변경
					gameManager.Event_Dialog (0);

					// In normal play progress moves to chapter 4 and is saved; in a replay only
					// StoryModeNum is cleared.
					if (gameManager.StoryModeNum == 0)
					{
						gameManager.company[14].eventStep = 4;
						gameManager.npc_30.eventStep = 4;
						gameManager.SaveData ();
					} else 
					{
						gameManager.StoryModeNum = 0;
					}
                    break;
			}
			break;

        // Chapter 4 prints TextData 5243 to 5279, so the index is 5242 plus DialogIndex; for
        // example case 12 prints 5254. It has 37 lines and closes at case 38.
        case 4:

			switch (gameManager.DialogIndex)
			{
                case 1:
                    if (gameManager.BGM_Option == 0)                // BGM 설정에서 '끄기' 상태라면 '켜기' 상태로 전환
                    {
                        bgm_on = 1;
                        gameManager.BGM_Opt();
                    }

					// Track 6 starts the chapter; case 12 changes it to track 3 partway through.
					gameManager.BGM_Select (6);

					gameManager.Situation_BG.alpha = 0f;
					gameManager.Character_Center.alpha = 0f;
					gameManager.Character_Left.alpha = 0f;
					gameManager.Character_Right.alpha = 0f;

					// No situation background is set, as in chapter 2.
					gameManager.Event_Dialog_Character (0, string.Empty, "bg", 1);

					gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName);
					gameManager.Event_Dialog_Port (0, string.Empty);
					
					gameManager.DialogPrint (gameManager.TextData [5243]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 2:
					// npc_13 enters the center and speaks in the same step.
					gameManager.Event_Dialog_Character (1, gameManager.npc_13.image_1, "center", 1);

					gameManager.DialogTalker_Text.text = gameManager.npc_13.name;
					gameManager.Event_Dialog_Port (1, gameManager.npc_13.imagePortrait);

					gameManager.DialogPrint (gameManager.TextData [5244]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 3:
					// The first call repeats the center image with a last argument of 0, and the
					// next puts the same image on the right with 1; together they move npc_13 from
					// center to right before npc_1 takes the left.
					gameManager.Event_Dialog_Character (1, gameManager.npc_13.image_1, "center", 0);
					gameManager.Event_Dialog_Character (1, gameManager.npc_13.image_1, "right", 1);
					gameManager.Event_Dialog_Character (1, gameManager.npc_1.image_1, "left", 1);

					// npc_1 speaks first after the layout change, and its portrait replaces
					// npc_13's.
					gameManager.DialogTalker_Text.text = gameManager.npc_1.name;
					gameManager.Event_Dialog_Port (1, gameManager.npc_1.imagePortrait);

					gameManager.DialogPrint (gameManager.TextData [5245]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 4:
					gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName);
					gameManager.Event_Dialog_Port (0, string.Empty);

					gameManager.DialogPrint (gameManager.TextData [5246]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 5:
					gameManager.DialogPrint (gameManager.TextData [5247]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 6:
					gameManager.DialogTalker_Text.text = gameManager.npc_13.name;
					gameManager.Event_Dialog_Port (1, gameManager.npc_13.imagePortrait);

					gameManager.DialogPrint (gameManager.TextData [5248]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 7:
					gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName);
					gameManager.Event_Dialog_Port (0, string.Empty);

					gameManager.DialogPrint (gameManager.TextData [5249]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 8:
					gameManager.DialogPrint (gameManager.TextData [5250]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 9:
					gameManager.DialogTalker_Text.text = gameManager.npc_13.name;
					gameManager.Event_Dialog_Port (1, gameManager.npc_13.imagePortrait);

					gameManager.DialogPrint (gameManager.TextData [5251]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 10:
					gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName);
					gameManager.Event_Dialog_Port (0, string.Empty);

					gameManager.DialogPrint (gameManager.TextData [5252]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 11:
					gameManager.DialogPrint (gameManager.TextData [5253]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 12:
					// The track changes partway through the chapter; the final step still selects
					// track 1.
					gameManager.BGM_Select (3);

					// Both side images are passed with 0 and npc_30 goes to the center with 1, so
					// the stage changes from the two-person layout to npc_30 alone.
					gameManager.Event_Dialog_Character (1, gameManager.npc_13.image_1, "right", 0);
					gameManager.Event_Dialog_Character (1, gameManager.npc_1.image_1, "left", 0);
					gameManager.Event_Dialog_Character (2, gameManager.npc_30.image_1, "center", 1);

					// From here the speaker alternates between npc_30 and the player, each switch
					// resetting name and portrait.
					gameManager.DialogTalker_Text.text = gameManager.npc_30.name;
					gameManager.Event_Dialog_Port (1, gameManager.npc_30.imagePortrait);

					gameManager.DialogPrint (gameManager.TextData [5254]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 13:
					gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName);
					gameManager.Event_Dialog_Port (0, string.Empty);

					gameManager.DialogPrint (gameManager.TextData [5255]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 14:
					gameManager.DialogPrint(gameManager.TextData [5256]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 15:
					gameManager.DialogTalker_Text.text = gameManager.npc_30.name;
					gameManager.Event_Dialog_Port (1, gameManager.npc_30.imagePortrait);

					gameManager.DialogPrint (gameManager.TextData [5257]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 16:
					gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName);
					gameManager.Event_Dialog_Port (0, string.Empty);

					gameManager.DialogPrint (gameManager.TextData [5258]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 17:
					gameManager.DialogTalker_Text.text = gameManager.npc_30.name;
					gameManager.Event_Dialog_Port (1, gameManager.npc_30.imagePortrait);

					gameManager.DialogPrint (gameManager.TextData [5259]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 18:
					gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName);
					gameManager.Event_Dialog_Port (0, string.Empty);

					gameManager.DialogPrint (gameManager.TextData [5260]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 19:
					gameManager.DialogTalker_Text.text = gameManager.npc_30.name;
					gameManager.Event_Dialog_Port (1, gameManager.npc_30.imagePortrait);

					gameManager.DialogPrint (gameManager.TextData [5261]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 20:
					gameManager.DialogPrint (gameManager.TextData [5262]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 21:
					gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName);
					gameManager.Event_Dialog_Port (0, string.Empty);

					gameManager.DialogPrint (gameManager.TextData [5263]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 22:
					gameManager.DialogTalker_Text.text = gameManager.npc_30.name;
					gameManager.Event_Dialog_Port (1, gameManager.npc_30.imagePortrait);

					gameManager.DialogPrint (gameManager.TextData [5264]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 23:
					gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName);
					gameManager.Event_Dialog_Port (0, string.Empty);

					gameManager.DialogPrint (gameManager.TextData [5265]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 24:
					gameManager.DialogPrint (gameManager.TextData [5266]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 25:
					gameManager.DialogTalker_Text.text = gameManager.npc_30.name;
					gameManager.Event_Dialog_Port (1, gameManager.npc_30.imagePortrait);

					gameManager.DialogPrint (gameManager.TextData [5267]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 26:
					gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName);
					gameManager.Event_Dialog_Port (0, string.Empty);

					gameManager.DialogPrint (gameManager.TextData [5268]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 27:
					gameManager.DialogTalker_Text.text = gameManager.npc_30.name;
					gameManager.Event_Dialog_Port (1, gameManager.npc_30.imagePortrait);

					gameManager.DialogPrint (gameManager.TextData [5269]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 28:
					gameManager.DialogPrint (gameManager.TextData [5270]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 29:
					gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName);
					gameManager.Event_Dialog_Port (0, string.Empty);

					gameManager.DialogPrint (gameManager.TextData [5271]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 30:
					gameManager.DialogPrint (gameManager.TextData [5272]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 31:
					gameManager.DialogTalker_Text.text = gameManager.npc_30.name;
					gameManager.Event_Dialog_Port (1, gameManager.npc_30.imagePortrait);

					gameManager.DialogPrint (gameManager.TextData [5273]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 32:
					gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName);
					gameManager.Event_Dialog_Port (0, string.Empty);

					gameManager.DialogPrint (gameManager.TextData [5274]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 33:
					gameManager.DialogPrint (gameManager.TextData [5275]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 34:
					gameManager.DialogTalker_Text.text = gameManager.npc_30.name;
					gameManager.Event_Dialog_Port (1, gameManager.npc_30.imagePortrait);

					gameManager.DialogPrint (gameManager.TextData [5276]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 35:
					gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName);
					gameManager.Event_Dialog_Port (0, string.Empty);

					gameManager.DialogPrint (gameManager.TextData [5277]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 36:
					gameManager.DialogTalker_Text.text = gameManager.npc_30.name;
					gameManager.Event_Dialog_Port (1, gameManager.npc_30.imagePortrait);

					gameManager.DialogPrint (gameManager.TextData [5278]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 37:
					gameManager.DialogTalker_Text.text = string.Format ("[969696]{0}[-]", gameManager.gamedata.UserName);
					gameManager.Event_Dialog_Port (0, string.Empty);

					gameManager.DialogPrint (gameManager.TextData [5279]);
					gameManager.DialogIndex++;
					gameManager.Dialog_End ();
					break;
				case 38:

					// Restores the player's BGM off setting if this chapter's first step had
					// turned it on.
					if (bgm_on == 1)                // BGM을 켰었다면 다시 '끄기' 상태로 전환
                    {
						gameManager.BGM_Opt ();
						bgm_on = 0;
					}
					gameManager.BGM_Select (1);   // bgm 원래대로 변경
					gameManager.Event_Dialog (0);

					// Only normal play records the ending; a replay of chapter 4 leaves progress
					// and feeling as they were.
					if (gameManager.StoryModeNum == 0)
					{
						// Step 5 has no case in this method, so from now on normal-mode calls play
						// nothing, and this dialogue is reached only through StoryModeNum 1 to 4.
						gameManager.company[14].eventStep = 5;
						gameManager.npc_30.eventStep = 5;
					
						// feeling is set to 100, not raised by 100, so any earlier value is
						// replaced.
						gameManager.npc_30.feeling = 100;

						gameManager.SaveData ();
						// After SaveData, PlayerPrefs.Save writes Unity's PlayerPrefs to disk; it
						// is called only in this final chapter ending.
						PlayerPrefs.Save ();		// 유니티 기본 저장기능 함수 작동
					} else 
					{
						// Clearing StoryModeNum makes the next call read saved progress again.
						gameManager.StoryModeNum = 0;
					}
                    break;
			}
				break;

        }
    }
	#endregion
}
