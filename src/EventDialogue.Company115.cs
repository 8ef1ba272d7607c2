/*
 * Plays one of four scripted conversations for company entry 15, one line per call. The
 * conversation comes from gameManager.StoryModeNum when that is 1 or more, and otherwise from
 * company[15].eventStep. Each call reads DialogIndex, sets the speaker name, portrait, stage
 * images and text for that line, then raises the index before calling Dialog_End. A conversation's
 * opening line clears the backdrop and character slots and may call BGM_Opt, noting that in the
 * bgm_on field so the closing line can make the matching call. On the closing line, when
 * StoryModeNum is 0, eventStep is written as the next part and saved, so normal play runs the
 * conversations in order from step 1 to step 4.
 */
using UnityEngine;


public partial class EventDialogue : MonoBehaviour
{   
    /// <summary>
    /// Set to 1 only when an opening line called BGM_Opt because BGM_Option was 0. The closing line
    /// checks it, makes the second BGM_Opt call only in that case, and resets it to 0. It has to be
    /// a field rather than a local, because the opening and closing lines run in separate calls of
    /// this method. All four parts below share it, so a conversation left unfinished keeps the flag
    /// set for the next one.
    /// </summary>
    int bgm_on = 0;
    /// <summary>
    /// Plays one dialogue line per call. The part is picked below and the line comes from
    /// gameManager.DialogIndex. DialogIndex must be 1 on the first call, because only case 1 resets
    /// the slots, music and backdrop. Every case except the last raises DialogIndex by one, and an
    /// index past a part's last case does nothing.
    /// </summary>
    public void Event_Dialog_Company_115_Talk(GameManager gameManager)
    {
        // Picks which of the four conversations runs. A StoryModeNum of 1 or more wins: a value of
        // 3 plays the third conversation whatever eventStep holds. Zero or a negative value falls
        // back to company[15].eventStep, which each conversation's closing line raises by one
        // during normal play.
        int part = 0;
        if (gameManager.StoryModeNum >= 1)
            part = gameManager.StoryModeNum;
        else
            part = gameManager.company[15].eventStep;

        // A part outside 1 to 4 matches no case, so the call leaves everything unchanged. After
        // the fourth conversation eventStep is 5, so later calls in normal play reach this switch
        // and do nothing.
        switch (part)
        {
            case 1:
                switch (gameManager.DialogIndex)
                {
                    case 1:
                        // BGM_Opt is called here only when BGM_Option reads 0, and bgm_on records
                        // that the call was made. When the option is already nonzero nothing is
                        // recorded, and the closing line leaves the option alone.
                        if (gameManager.BGM_Option == 0) { bgm_on = 1; gameManager.BGM_Opt(); }
                        // Selects music 2 for this conversation. Every closing line switches back
                        // to music 1.
                        gameManager.BGM_Select(2);
                        // Sets the backdrop and all three character slots to alpha 0, so images
                        // from an earlier scene are not carried into this one. It runs before the
                        // image calls below, so the new backdrop and figures are placed on cleared
                        // slots.
                        gameManager.Situation_BG.alpha = 0; gameManager.Character_Center.alpha = 0; gameManager.Character_Left.alpha = 0; gameManager.Character_Right.alpha = 0;

                        // Places the office backdrop in the "bg" slot, with 0 as the first
                        // argument. The slot names used in this file are "bg", "center", "left"
                        // and "right".
                        gameManager.Event_Dialog_Character(0, "Situation_Office_2", "bg", 1);
                        // NPC lines pass 1 with the speaker's portrait, and player lines pass 0
                        // with an empty string. Every case that changes speaker repeats this
                        // pairing.
                        gameManager.Event_Dialog_Port(1, gameManager.npc_25.imagePortrait);
                        // NPC names are shown as stored, while the player's name is wrapped in a
                        // tag pair in the player cases.
                        gameManager.DialogTalker_Text.text = gameManager.npc_25.name;
                        // Entry 5299 is the first of this conversation's consecutive text entries.
                        gameManager.DialogPrint(gameManager.TextData[5299]);
                        // Raised before Dialog_End is called, so DialogIndex already points at the
                        // next case while that call runs.
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;

                    case 2:
                        // The player's name comes from gamedata.UserName and is wrapped in the
                        // same bracketed tag pair on every player line in all four conversations.
                        gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
                        // Player lines hide the portrait by passing 0 and an empty name.
                        gameManager.Event_Dialog_Port(0, "");
                        gameManager.DialogPrint(gameManager.TextData[5300]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 3:
                        //이미지
                        gameManager.Event_Dialog_Character(2, gameManager.npc_25.image_1, "center", 1);
                        gameManager.DialogPrint(gameManager.TextData[5301]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 4:
                        // npc_25 speaks again, so both the name and the portrait are set. Cases
                        // that only print text inherit whatever the last speaking case left.
                        gameManager.DialogTalker_Text.text = gameManager.npc_25.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_25.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[5302]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;

                    case 5:
                        gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
                        gameManager.Event_Dialog_Port(0, "");
                        gameManager.DialogPrint(gameManager.TextData[5303]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;


                    case 6:
                        gameManager.DialogTalker_Text.text = gameManager.npc_25.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_25.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[5304]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 7:
                        gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
                        gameManager.Event_Dialog_Port(0, "");
                        gameManager.DialogPrint(gameManager.TextData[5305]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 8:
                        //이미지
                        gameManager.Event_Dialog_Character(2, gameManager.npc_25.image_1, "center", 0);
                        gameManager.Event_Dialog_Character(2, gameManager.npc_25.image_1, "left", 1);
                        gameManager.Event_Dialog_Character(2, gameManager.npc_27.image_1, "right", 1);
                        // npc_27 speaks for the first time, so the name and portrait switch
                        // together.
                        gameManager.DialogTalker_Text.text = gameManager.npc_27.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_27.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[5306]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 9:
                        gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
                        gameManager.Event_Dialog_Port(0, "");
                        gameManager.DialogPrint(gameManager.TextData[5307]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 10:
                        gameManager.DialogPrint(gameManager.TextData[5308]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 11:
                        // Here the portrait is set before the name, the reverse of most cases.
                        // Both still refer to npc_27.
                        gameManager.Event_Dialog_Port(1, gameManager.npc_27.imagePortrait);
                        gameManager.DialogTalker_Text.text = gameManager.npc_27.name;
                        gameManager.DialogPrint(gameManager.TextData[5309]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 12:
                        gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
                        gameManager.Event_Dialog_Port(0, "");
                        gameManager.DialogPrint(gameManager.TextData[5310]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 13:
                        gameManager.DialogTalker_Text.text = gameManager.npc_25.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_25.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[5311]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;

                    case 14:
                        gameManager.DialogTalker_Text.text = gameManager.npc_27.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_27.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[5312]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 15:
                        gameManager.DialogTalker_Text.text = gameManager.npc_25.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_25.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[5313]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 16:
                        gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
                        gameManager.Event_Dialog_Port(0, "");
                        gameManager.DialogPrint(gameManager.TextData[5314]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 17:
                        gameManager.DialogPrint(gameManager.TextData[5315]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;

                    case 18:
                        gameManager.DialogPrint(gameManager.TextData[5316]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;

                    // npc_27's last turn in this conversation.
                    case 19:
                        gameManager.DialogTalker_Text.text = gameManager.npc_27.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_27.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[5317]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 20:
                        gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
                        gameManager.Event_Dialog_Port(0, "");
                        gameManager.DialogPrint(gameManager.TextData[5318]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 21:
                        gameManager.DialogTalker_Text.text = gameManager.npc_25.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_25.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[5319]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;

                    case 22:
                        gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
                        gameManager.Event_Dialog_Port(0, "");
                        gameManager.DialogPrint(gameManager.TextData[5320]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;

                    // Closing line of the first conversation. Unlike every earlier case, it
                    // neither raises DialogIndex nor calls Dialog_End.
                    case 23:
                        if (bgm_on == 1) { gameManager.BGM_Opt(); bgm_on = 0; }
                        gameManager.BGM_Select(1);

                        // Event_Dialog(0) is called before the progress write below, on both the
                        // normal and the StoryModeNum path.
                        gameManager.Event_Dialog(0);
                        // A StoryModeNum of exactly 0 advances and saves progress. Any other value
                        // is reset to 0 and eventStep is left untouched, so later calls pick the
                        // part from eventStep again.
                        if (gameManager.StoryModeNum == 0)
                        {
                            // Writes the constant 2 rather than adding one, so progress lands on
                            // the second conversation. SaveData follows so the new step is kept.
                            gameManager.company[15].eventStep = 2;
                            gameManager.SaveData();
                        }
                        else
                            gameManager.StoryModeNum = 0;
                        break;
                }
                break;

            case 2:
                switch (gameManager.DialogIndex)
                {
                    case 1:
                        if (gameManager.BGM_Option == 0) { bgm_on = 1; gameManager.BGM_Opt(); }
                        gameManager.BGM_Select(2);
                        gameManager.Situation_BG.alpha = 0; gameManager.Character_Center.alpha = 0; gameManager.Character_Left.alpha = 0; gameManager.Character_Right.alpha = 0;
                        // Uses "Situation_MyRoom" with 3 as the first argument, while the office
                        // backdrop elsewhere passes 0.
                        gameManager.Event_Dialog_Character(3, "Situation_MyRoom", "bg", 1);
                        //가운데 joon
                        gameManager.Event_Dialog_Character(1, gameManager.npc_1.image_1, "center", 1);
                        gameManager.DialogTalker_Text.text = gameManager.npc_1.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_1.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[5322]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 2:
                        gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
                        gameManager.Event_Dialog_Port(0, "");
                        gameManager.DialogPrint(gameManager.TextData[5323]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 3:
                        gameManager.DialogTalker_Text.text = gameManager.npc_1.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_1.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[5324]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 4:
                        gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
                        gameManager.Event_Dialog_Port(0, "");
                        gameManager.DialogPrint(gameManager.TextData[5325]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 5:
                        gameManager.DialogTalker_Text.text = gameManager.npc_1.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_1.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[5326]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 6:
                        gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
                        gameManager.Event_Dialog_Port(0, "");
                        gameManager.DialogPrint(gameManager.TextData[5327]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 7:
                        gameManager.DialogTalker_Text.text = gameManager.npc_1.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_1.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[5328]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 8:
                        gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
                        gameManager.Event_Dialog_Port(0, "");
                        gameManager.DialogPrint(gameManager.TextData[5329]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 9:
                        gameManager.DialogTalker_Text.text = gameManager.npc_1.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_1.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[5330]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 10:
                        gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
                        gameManager.Event_Dialog_Port(0, "");
                        gameManager.DialogPrint(gameManager.TextData[5331]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 11:
                        gameManager.DialogPrint(gameManager.TextData[5332]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 12:
                        gameManager.DialogPrint(gameManager.TextData[5333]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 13:
                        gameManager.DialogPrint(gameManager.TextData[5334]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 14:
                        gameManager.DialogTalker_Text.text = gameManager.npc_1.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_1.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[5335]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 15:
                        gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
                        gameManager.Event_Dialog_Port(0, "");
                        gameManager.DialogPrint(gameManager.TextData[5336]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 16:
                        gameManager.DialogPrint(gameManager.TextData[5337]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 17:
                        gameManager.DialogPrint(gameManager.TextData[5338]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 18:
                        gameManager.DialogTalker_Text.text = gameManager.npc_1.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_1.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[5339]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 19:
                        gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
                        gameManager.Event_Dialog_Port(0, "");
                        gameManager.DialogPrint(gameManager.TextData[5340]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 20:
                        gameManager.DialogPrint(gameManager.TextData[5341]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 21:
                        // npc_1's final line. Its portrait stays visible until the closing line
                        // clears it.
                        gameManager.DialogTalker_Text.text = gameManager.npc_1.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_1.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[5342]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 22:
                        if (bgm_on == 1) { gameManager.BGM_Opt(); bgm_on = 0; }
                        gameManager.Event_Dialog_Port(0, "");
                        gameManager.BGM_Select(1);
                        gameManager.Event_Dialog(0);
                        // Same progress rule as before: with StoryModeNum at 0, eventStep goes
                        // from 2 to 3 and is saved. Otherwise StoryModeNum is reset to 0.
                        if (gameManager.StoryModeNum == 0)
                        {
                            gameManager.company[15].eventStep = 3;
                            gameManager.SaveData();
                        }
                        else
                            gameManager.StoryModeNum = 0;
                        break;
                }
                break;

            case 3:
                switch (gameManager.DialogIndex)
                {
                    case 1:
                        if (gameManager.BGM_Option == 0) { bgm_on = 1; gameManager.BGM_Opt(); }
                        // Selects music 4. No other conversation in this file uses it.
                        gameManager.BGM_Select(4);
                        gameManager.Situation_BG.alpha = 0; gameManager.Character_Center.alpha = 0; gameManager.Character_Left.alpha = 0; gameManager.Character_Right.alpha = 0;
                        gameManager.Event_Dialog_Character(0, "Situation_Office_2", "bg", 1);
                        // npc_28 is placed centered on the opening line, together with the office
                        // backdrop, and speaks first.
                        gameManager.Event_Dialog_Character(2, gameManager.npc_28.image_1, "center", 1);
                        gameManager.DialogTalker_Text.text = gameManager.npc_28.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_28.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[5344]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 2:
                        gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
                        gameManager.Event_Dialog_Port(0, "");
                        gameManager.DialogPrint(gameManager.TextData[5345]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 3:
                        gameManager.Event_Dialog_Character(2, gameManager.npc_28.image_1, "center", 0);
                        gameManager.Event_Dialog_Character(2, gameManager.npc_28.image_1, "left", 1);
                        gameManager.Event_Dialog_Character(2, gameManager.npc_29.image_1, "right", 1);
                        gameManager.DialogTalker_Text.text = gameManager.npc_29.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_29.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[5346]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 4:
                        gameManager.DialogPrint(gameManager.TextData[5347]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 5:
                        gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
                        gameManager.Event_Dialog_Port(0, "");
                        gameManager.DialogPrint(gameManager.TextData[5348]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 6:
                        gameManager.DialogTalker_Text.text = gameManager.npc_29.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_29.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[5349]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 7:
                        gameManager.DialogPrint(gameManager.TextData[5350]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 8:
                        gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
                        gameManager.Event_Dialog_Port(0, "");
                        gameManager.DialogPrint(gameManager.TextData[5351]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 9:
                        gameManager.DialogTalker_Text.text = gameManager.npc_28.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_28.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[5352]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 10:
                        gameManager.DialogPrint(gameManager.TextData[5353]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 11:
                        gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
                        gameManager.Event_Dialog_Port(0, "");
                        gameManager.DialogPrint(gameManager.TextData[5354]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 12:
                        gameManager.DialogTalker_Text.text = gameManager.npc_28.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_28.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[5355]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 13:
                        gameManager.DialogPrint(gameManager.TextData[5356]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 14:
                        gameManager.DialogPrint(gameManager.TextData[5357]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 15:
                        gameManager.DialogPrint(gameManager.TextData[5358]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 16:
                        gameManager.DialogPrint(gameManager.TextData[5359]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 17:
                        gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
                        gameManager.Event_Dialog_Port(0, "");
                        gameManager.DialogPrint(gameManager.TextData[5360]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 18:
                        gameManager.DialogTalker_Text.text = gameManager.npc_28.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_28.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[5361]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 19:
                        gameManager.DialogPrint(gameManager.TextData[5362]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 20:
                        gameManager.DialogPrint(gameManager.TextData[5363]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 21:
                        gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
                        gameManager.Event_Dialog_Port(0, "");
                        gameManager.DialogPrint(gameManager.TextData[5364]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 22:
                        gameManager.DialogTalker_Text.text = gameManager.npc_28.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_28.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[5365]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 23:
                        gameManager.DialogPrint(gameManager.TextData[5366]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 24:
                        gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
                        gameManager.Event_Dialog_Port(0, "");
                        gameManager.DialogPrint(gameManager.TextData[5367]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 25:
                        gameManager.DialogPrint(gameManager.TextData[5368]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 26:
                        gameManager.DialogPrint(gameManager.TextData[5369]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 27:
                        gameManager.DialogTalker_Text.text = gameManager.npc_28.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_28.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[5370]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 28:
                        gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
                        gameManager.Event_Dialog_Port(0, "");
                        gameManager.DialogPrint(gameManager.TextData[5371]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 29:
                        // Closing line of the third conversation. It undoes the opening line's
                        // BGM_Opt call if one was made, hides the portrait and selects music 1.
                        if (bgm_on == 1) { gameManager.BGM_Opt(); bgm_on = 0; }
                        gameManager.Event_Dialog_Port(0, "");
                        gameManager.BGM_Select(1);
                        gameManager.Event_Dialog(0);
                        // With StoryModeNum at 0, eventStep goes from 3 to 4 and is saved. On the
                        // other path only StoryModeNum is reset.
                        if (gameManager.StoryModeNum == 0)
                        {
                            gameManager.company[15].eventStep = 4;
                            gameManager.SaveData();
                        }
                        else
                            gameManager.StoryModeNum = 0;
                        break;
                }
                break;

            case 4:
                switch (gameManager.DialogIndex)
                {
                    case 1:
                        if (gameManager.BGM_Option == 0) { bgm_on = 1; gameManager.BGM_Opt(); }
                        // Selects music 3 for this conversation.
                        gameManager.BGM_Select(3);
                        gameManager.Situation_BG.alpha = 0; gameManager.Character_Center.alpha = 0; gameManager.Character_Left.alpha = 0; gameManager.Character_Right.alpha = 0;
                        gameManager.Event_Dialog_Character(0, "Situation_Office_2", "bg", 1);
                        //가운데 base
                        gameManager.Event_Dialog_Character(1, gameManager.npc_3.image_1, "center", 1);
                        // Unlike the other three conversations, this one opens with the player
                        // speaking, so the portrait is hidden on the very first call.
                        gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
                        gameManager.Event_Dialog_Port(0, "");
                        gameManager.DialogPrint(gameManager.TextData[5373]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 2:
                        gameManager.DialogTalker_Text.text = gameManager.npc_3.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_3.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[5374]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 3:
                        gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
                        gameManager.Event_Dialog_Port(0, "");
                        gameManager.DialogPrint(gameManager.TextData[5375]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 4:
                        gameManager.DialogTalker_Text.text = gameManager.npc_3.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_3.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[5376]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    //조건에서 적
                    case 5:
                        // The center slot is called with 0, then npc_3 goes "right" and npc_13
                        // "left". The sides are mirrored compared with the earlier conversations,
                        // where the first figure moved left.
                        gameManager.Event_Dialog_Character(1, gameManager.npc_3.image_1, "center", 0);
                        gameManager.Event_Dialog_Character(1, gameManager.npc_3.image_1, "right", 1);
                        gameManager.Event_Dialog_Character(1, gameManager.npc_13.image_1, "left", 1);
                        gameManager.DialogTalker_Text.text = gameManager.npc_13.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_13.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[5377]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    //적과 base 싸움
                    case 6:
                        gameManager.DialogPrint(gameManager.TextData[5378]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 7:
                        gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
                        gameManager.Event_Dialog_Port(0, "");
                        gameManager.DialogPrint(gameManager.TextData[5379]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 8:
                        gameManager.DialogTalker_Text.text = gameManager.npc_13.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_13.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[5380]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 9:
                        gameManager.DialogTalker_Text.text = gameManager.npc_3.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_3.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[5381]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 10:
                        gameManager.DialogPrint(gameManager.TextData[5382]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 11:
                        gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
                        gameManager.Event_Dialog_Port(0, "");
                        gameManager.DialogPrint(gameManager.TextData[5383]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 12:
                        gameManager.DialogTalker_Text.text = gameManager.npc_3.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_3.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[5384]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 13:
                        gameManager.DialogTalker_Text.text = gameManager.npc_13.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_13.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[5385]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;

                    case 14:
                        gameManager.DialogTalker_Text.text = gameManager.npc_3.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_3.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[5386]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 15:
                        gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
                        gameManager.Event_Dialog_Port(0, "");
                        gameManager.DialogPrint(gameManager.TextData[5387]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;

                    case 16:
                        gameManager.DialogPrint(gameManager.TextData[5388]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;

                    case 17:
                        gameManager.DialogTalker_Text.text = gameManager.npc_13.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_13.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[5389]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;

                    case 18:
                        gameManager.DialogPrint(gameManager.TextData[5390]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 19:
                        gameManager.DialogTalker_Text.text = gameManager.npc_3.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_3.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[5391]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;

                    case 20:
                        gameManager.DialogPrint(gameManager.TextData[5392]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 21:
                        gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
                        gameManager.Event_Dialog_Port(0, "");
                        gameManager.DialogPrint(gameManager.TextData[5393]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;

                    case 22:
                        gameManager.DialogPrint(gameManager.TextData[5394]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;

                    case 23:
                        gameManager.DialogTalker_Text.text = gameManager.npc_13.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_13.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[5395]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 24:
                        gameManager.DialogTalker_Text.text = string.Format("[969696]{0}[-]", gameManager.gamedata.UserName);
                        gameManager.Event_Dialog_Port(0, "");
                        gameManager.DialogPrint(gameManager.TextData[5396]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 25:
                        // npc_13 has the last spoken line. Its portrait is not hidden by the
                        // closing line below.
                        gameManager.DialogTalker_Text.text = gameManager.npc_13.name;
                        gameManager.Event_Dialog_Port(1, gameManager.npc_13.imagePortrait);
                        gameManager.DialogPrint(gameManager.TextData[5397]);
                        gameManager.DialogIndex++;
                        gameManager.Dialog_End();
                        break;
                    case 26:
                        // Closing line of the fourth conversation. The flag check mirrors the
                        // other closing lines.
                        if (bgm_on == 1) { gameManager.BGM_Opt(); bgm_on = 0; }
                        gameManager.BGM_Select(1);
                        gameManager.Event_Dialog(0);
                        // With StoryModeNum at 0, eventStep goes from 4 to 5 and is saved.
                        // Otherwise StoryModeNum is reset to 0.
                        if (gameManager.StoryModeNum == 0)
                        {
                            gameManager.company[15].eventStep = 5;
                            gameManager.SaveData();
                            // Only this conversation also calls PlayerPrefs.Save, Unity's call
                            // that writes PlayerPrefs to storage, right after SaveData. It runs
                            // only on the normal-play path.
                            PlayerPrefs.Save();
                        }
                        else
                            gameManager.StoryModeNum = 0;
                        break;
                }
                break;
        }
    }
}
