/*
 * Charges the player's gems for two secretary actions on the GameManager partial class: buying a
 * numbered stage (1 to 4) for an npc, and resetting an npc's feeling and event step. Both handlers
 * read the target npc number, and for purchases the stage, from the text of UILabel children of
 * the panel passed in, then branch to the npc_N field whose number matches. A purchase first
 * compares gamedata.gem with that npc's price for the stage; only on success does it subtract the
 * price, set the npc's GemOpen flag and representNum, and call Manager_Set and the secretary info
 * method, while a shortfall only shows a message. Secretary_GemOpen then calls SecreGradeApply,
 * HouseMax_Sum and SaveData whatever happened, while Secretary_Recovery saves only on the path
 * where the player holds at least its fixed 20 gems.
 */
using UnityEngine;
using UnityEngine.Purchasing;
using System;

public partial class GameManager : Dalronor.EventHandler, IStoreListener
{
    /// <summary>
    /// Buys stage openStage for npc npcnum, both parsed with Convert.ToInt32 from the NpcNum_Label
    /// and ImageNum_Label children of SecrePanel, so label text that is not an integer throws
    /// before any gem is spent. The four stage blocks are separate ifs, but openStage is fixed, so
    /// at most one can match. An openStage outside 1 to 4, or an npc number with no case or an
    /// empty case, leaves gems and npc state unchanged and goes straight to the shared calls at the
    /// end.
    /// </summary>
    public void Secretary_GemOpen(GameObject SecrePanel)
    {
        // The npc number picks which npc_N field below is read and written; only the numbers used
        // as case labels are recognized.
        int npcnum = Convert.ToInt32(SecrePanel.transform.FindChild("NpcNum_Label").GetComponent<UILabel>().text);
        // Stage k selects the matching field set: Price_k for the cost, GemOpen_k for the flag and
        // nickname_k for the message, with k from 1 to 4.
        int openStage = Convert.ToInt32(SecrePanel.transform.FindChild("ImageNum_Label").GetComponent<UILabel>().text);
        // Stage 1 is the only stage that sets secretary = 1 and writes the npc number into
        // gamedata.Manager, so buying stage 1 for a second npc later replaces gamedata.Manager
        // with that npc's number.
        if (openStage == 1)
        {
            switch (npcnum)
            {
                // Case labels are npc numbers rather than consecutive indexes, and each label is
                // paired with the npc_N field of the same number; stage 1 has a purchase for every
                // label: 1, 3, 4, 5, 8, 9, 11, 12, 13, 23, 25, 27, 28, 29, 30, 31 and 96.
                case 1:
                    // The check uses >=, so an exact balance is enough: gem 30 against Price_1 30
                    // passes and leaves 0, while gem 29 fails, shows TextData[3761] and changes
                    // nothing.
                    if (gamedata.gem >= npc_1.Price_1)
                    {
                        // The sound plays only after the price check passes, so a failed purchase
                        // gives the message without this sound.
                        SoundEffect_Select(6);
                        npc_1.GemOpen_1 = 1;
                        // secretary is set only by stage-1 purchases; stages 2 to 4 leave it as it
                        // is.
                        npc_1.secretary = 1;
                        // The subtraction is guarded by the >= check above, so gamedata.gem cannot
                        // drop below zero here as long as Price_1 is not negative.
                        gamedata.gem -= npc_1.Price_1;
                        // representNum records the stage just bought, 1 here; later purchases
                        // overwrite it with 2, 3 or 4.
                        npc_1.representNum = 1;
                        // gamedata.Manager stores the npc number itself, which equals the case
                        // label, here 1.
                        gamedata.Manager = 1;
                        // Manager_Set is called after representNum and gamedata.Manager have been
                        // written, so it runs with both new values in place.
                        Manager_Set();
                        // Stage-1 messages join nickname_1, a space, the npc name and
                        // TextData[3755]; the later stages use their own nickname field and
                        // TextData[3762].
                        SystemMessage(npc_1.nickname_1 + " " + npc_1.name + TextData[3755]);
                        // This case alone passes the npc to SecretaryInfo_Update; every other
                        // successful purchase in this method calls SecretaryInfo with House_Panel.
                        SecretaryInfo_Update(npc_1);
                        
                    }
                    else
                    {
                        // TextData[3761] is the shortfall message shared by every stage and npc in
                        // this method.
                        SystemMessage(TextData[3761]);
                    }
                    break;

                // Stage-1 cases from npc 3 onward repeat the case-1 steps with their own npc field
                // and number and end with SecretaryInfo(House_Panel).
                case 3:
                    if (gamedata.gem >= npc_3.Price_1)
                    {
                        SoundEffect_Select(6);
                        npc_3.GemOpen_1 = 1;
                        npc_3.secretary = 1;
                        gamedata.gem -= npc_3.Price_1;
                        npc_3.representNum = 1;
                        gamedata.Manager = 3;
                        Manager_Set();
                        SystemMessage(npc_3.nickname_1 + " " + npc_3.name + TextData[3755]);
                        SecretaryInfo(House_Panel);
                    }
                    else
                    {
                        SystemMessage(TextData[3761]);
                    }
                    break;
                case 4:
                    // npc 4 has a purchase at all four stages, none of which calls
                    // SecreSpecialStat or Company_Price.
                    if (gamedata.gem >= npc_4.Price_1)
                    {
                        SoundEffect_Select(6);
                        npc_4.GemOpen_1 = 1;
                        npc_4.secretary = 1;
                        gamedata.gem -= npc_4.Price_1;
                        npc_4.representNum = 1;
                        gamedata.Manager = 4;
                        Manager_Set();
                        SystemMessage(npc_4.nickname_1 + " " + npc_4.name + TextData[3755]);
                        SecretaryInfo(House_Panel);
                    }
                    else
                    {
                        SystemMessage(TextData[3761]);
                    }
                    break;
                // npc 5 has purchases at stages 1 and 2 only, and its stage-2 purchase also calls
                // Company_Price.
                case 5:
                    if (gamedata.gem >= npc_5.Price_1)
                    {
                        SoundEffect_Select(6);
                        npc_5.GemOpen_1 = 1;
                        npc_5.secretary = 1;
                        gamedata.gem -= npc_5.Price_1;
                        npc_5.representNum = 1;
                        gamedata.Manager = 5;
                        Manager_Set();
                        SystemMessage(npc_5.nickname_1 + " " + npc_5.name + TextData[3755]);
                        SecretaryInfo(House_Panel);
                    }
                    else
                    {
                        SystemMessage(TextData[3761]);
                    }
                    break;
                // npc 8 has purchases at all four stages, with the extra Company_Price call at
                // stage 2 and SecreSpecialStat at stage 3.
                case 8:
                    if (gamedata.gem >= npc_8.Price_1)
                    {
                        SoundEffect_Select(6);
                        npc_8.GemOpen_1 = 1;
                        npc_8.secretary = 1;
                        gamedata.gem -= npc_8.Price_1;
                        npc_8.representNum = 1;
                        gamedata.Manager = 8;
                        Manager_Set();
                        SystemMessage(npc_8.nickname_1 + " " + npc_8.name + TextData[3755]);
                        SecretaryInfo(House_Panel);
                    }
                    else
                    {
                        SystemMessage(TextData[3761]);
                    }
                    break;
                // npc 9 has purchases at all four stages with no extra calls.
                case 9:
                    if (gamedata.gem >= npc_9.Price_1)
                    {
                        SoundEffect_Select(6);
                        npc_9.GemOpen_1 = 1;
                        npc_9.secretary = 1;
                        gamedata.gem -= npc_9.Price_1;
                        npc_9.representNum = 1;
                        gamedata.Manager = 9;
                        Manager_Set();
                        SystemMessage(npc_9.nickname_1 + " " + npc_9.name + TextData[3755]);
                        SecretaryInfo(House_Panel);
                    }
                    else
                    {
                        SystemMessage(TextData[3761]);
                    }
                    break;
                // npc 11 has purchases at stages 1 and 2 only; its stage 3 and 4 cases are empty.
                case 11:
                    if (gamedata.gem >= npc_11.Price_1)
                    {
                        SoundEffect_Select(6);
                        npc_11.GemOpen_1 = 1;
                        npc_11.secretary = 1;
                        gamedata.gem -= npc_11.Price_1;
                        npc_11.representNum = 1;
                        gamedata.Manager = 11;
                        Manager_Set();
                        SystemMessage(npc_11.nickname_1 + " " + npc_11.name + TextData[3755]);
                        SecretaryInfo(House_Panel);
                    }
                    else
                    {
                        SystemMessage(TextData[3761]);
                    }
                    break;
                // npcs 12 and 13 each have purchases at all four stages with no extra calls.
                case 12:
                    if (gamedata.gem >= npc_12.Price_1)
                    {
                        SoundEffect_Select(6);
                        npc_12.GemOpen_1 = 1;
                        npc_12.secretary = 1;
                        gamedata.gem -= npc_12.Price_1;
                        npc_12.representNum = 1;
                        gamedata.Manager = 12;
                        Manager_Set();
                        SystemMessage(npc_12.nickname_1 + " " + npc_12.name + TextData[3755]);
                        SecretaryInfo(House_Panel);
                    }
                    else
                    {
                        SystemMessage(TextData[3761]);
                    }
                    break;
                case 13:
                    if (gamedata.gem >= npc_13.Price_1)
                    {
                        SoundEffect_Select(6);
                        npc_13.GemOpen_1 = 1;
                        npc_13.secretary = 1;
                        gamedata.gem -= npc_13.Price_1;
                        npc_13.representNum = 1;
                        gamedata.Manager = 13;
                        Manager_Set();
                        SystemMessage(npc_13.nickname_1 + " " + npc_13.name + TextData[3755]);
                        SecretaryInfo(House_Panel);
                    }
                    else
                    {
                        SystemMessage(TextData[3761]);
                    }
                    break;
                // npcs 23, 25, 27, 28, 29 and 31 can be bought only at stage 1; their cases in the
                // stage 2 to 4 switches are empty.
                case 23:
                    if (gamedata.gem >= npc_23.Price_1)
                    {
                        SoundEffect_Select(6);
                        npc_23.GemOpen_1 = 1;
                        npc_23.secretary = 1;
                        gamedata.gem -= npc_23.Price_1;
                        npc_23.representNum = 1;
                        gamedata.Manager = 23;
                        Manager_Set();
                        SystemMessage(npc_23.nickname_1 + " " + npc_23.name + TextData[3755]);
                        SecretaryInfo(House_Panel);
                    }
                    else
                    {
                        SystemMessage(TextData[3761]);
                    }
                    break;
                case 25:
                    if (gamedata.gem >= npc_25.Price_1)
                    {
                        SoundEffect_Select(6);
                        npc_25.GemOpen_1 = 1;
                        npc_25.secretary = 1;
                        gamedata.gem -= npc_25.Price_1;
                        npc_25.representNum = 1;
                        gamedata.Manager = 25;
                        Manager_Set();
                        SystemMessage(npc_25.nickname_1 + " " + npc_25.name + TextData[3755]);
                        SecretaryInfo(House_Panel);
                    }
                    else
                    {
                        SystemMessage(TextData[3761]);
                    }
                    break;
                case 27:
                    if (gamedata.gem >= npc_27.Price_1)
                    {
                        SoundEffect_Select(6);
                        npc_27.GemOpen_1 = 1;
                        npc_27.secretary = 1;
                        gamedata.gem -= npc_27.Price_1;
                        npc_27.representNum = 1;
                        gamedata.Manager = 27;
                        Manager_Set();
                        SystemMessage(npc_27.nickname_1 + " " + npc_27.name + TextData[3755]);
                        SecretaryInfo(House_Panel);
                    }
                    else
                    {
                        SystemMessage(TextData[3761]);
                    }
                    break;
                case 28:
                    if (gamedata.gem >= npc_28.Price_1)
                    {
                        SoundEffect_Select(6);
                        npc_28.GemOpen_1 = 1;
                        npc_28.secretary = 1;
                        gamedata.gem -= npc_28.Price_1;
                        npc_28.representNum = 1;
                        gamedata.Manager = 28;
                        Manager_Set();
                        SystemMessage(npc_28.nickname_1 + " " + npc_28.name + TextData[3755]);
                        SecretaryInfo(House_Panel);
                    }
                    else
                    {
                        SystemMessage(TextData[3761]);
                    }
                    break;
                case 29:
                    if (gamedata.gem >= npc_29.Price_1)
                    {
                        SoundEffect_Select(6);
                        npc_29.GemOpen_1 = 1;
                        npc_29.secretary = 1;
                        gamedata.gem -= npc_29.Price_1;
                        npc_29.representNum = 1;
                        gamedata.Manager = 29;
                        Manager_Set();
                        SystemMessage(npc_29.nickname_1 + " " + npc_29.name + TextData[3755]);
                        SecretaryInfo(House_Panel);
                    }
                    else
                    {
                        SystemMessage(TextData[3761]);
                    }
                    break;
                // npc 30 has purchases at stages 1 and 2; its stage 3 and 4 cases are empty.
                case 30:
                    if (gamedata.gem >= npc_30.Price_1)
                    {
                        SoundEffect_Select(6);
                        npc_30.GemOpen_1 = 1;
                        npc_30.secretary = 1;
                        gamedata.gem -= npc_30.Price_1;
                        npc_30.representNum = 1;
                        gamedata.Manager = 30;
                        Manager_Set();
                        SystemMessage(npc_30.nickname_1 + " " + npc_30.name + TextData[3755]);
                        SecretaryInfo(House_Panel);
                    }
                    else
                    {
                        SystemMessage(TextData[3761]);
                    }
                    break;
                case 31:
                    if (gamedata.gem >= npc_31.Price_1)
                    {
                        SoundEffect_Select(6);
                        npc_31.GemOpen_1 = 1;
                        npc_31.secretary = 1;
                        gamedata.gem -= npc_31.Price_1;
                        npc_31.representNum = 1;
                        gamedata.Manager = 31;
                        Manager_Set();
                        SystemMessage(npc_31.nickname_1 + " " + npc_31.name + TextData[3755]);
                        SecretaryInfo(House_Panel);
                    }
                    else
                    {
                        SystemMessage(TextData[3761]);
                    }
                    break;
                // npc 96 has purchases at all four stages and calls SecreSpecialStat at stage 3.
                case 96:
                    if (gamedata.gem >= npc_96.Price_1)
                    {
                        SoundEffect_Select(6);
                        npc_96.GemOpen_1 = 1;
                        npc_96.secretary = 1;
                        gamedata.gem -= npc_96.Price_1;
                        npc_96.representNum = 1;
                        gamedata.Manager = 96;
                        Manager_Set();
                        SystemMessage(npc_96.nickname_1 + " " + npc_96.name + TextData[3755]);
                        SecretaryInfo(House_Panel);
                    }
                    else
                    {
                        SystemMessage(TextData[3761]);
                    }
                    break;
            }
        }
        // Stages 2 to 4 leave secretary and gamedata.Manager alone; they set the stage's GemOpen
        // flag, charge its price and move representNum to the stage number. In these blocks
        // SystemMessage is called before representNum changes, while in stage 1 it comes after.
        if (openStage == 2)
        {
            switch (npcnum)
            {
                case 1:
                    // For example gem 100 with Price_2 40 leaves 60 gems, GemOpen_2 = 1 and
                    // representNum 2.
                    if (gamedata.gem >= npc_1.Price_2)
                    {
                        SoundEffect_Select(6);
                        npc_1.GemOpen_2 = 1;
                        gamedata.gem -= npc_1.Price_2;
                        // The message takes nickname_2, so each stage's message shows that stage's
                        // nickname in front of the npc name.
                        SystemMessage(npc_1.nickname_2 + " " + npc_1.name + TextData[3762]);
                        npc_1.representNum = 2;
                        Manager_Set();
                        SecretaryInfo(House_Panel);
                    }
                    else
                    {
                        SystemMessage(TextData[3761]);
                    }
                    break;
                case 3:
                    if (gamedata.gem >= npc_3.Price_2)
                    {
                        SoundEffect_Select(6);
                        npc_3.GemOpen_2 = 1;
                        gamedata.gem -= npc_3.Price_2;
                        SystemMessage(npc_3.nickname_2 + " " + npc_3.name + TextData[3762]);
                        npc_3.representNum = 2;
                        Manager_Set();
                        SecretaryInfo(House_Panel);
                    }
                    else
                    {
                        SystemMessage(TextData[3761]);
                    }
                    break;
                case 4:
                    if (gamedata.gem >= npc_4.Price_2)
                    {
                        SoundEffect_Select(6);
                        npc_4.GemOpen_2 = 1;
                        gamedata.gem -= npc_4.Price_2;
                        SystemMessage(npc_4.nickname_2 + " " + npc_4.name + TextData[3762]);
                        npc_4.representNum = 2;
                        Manager_Set();
                        SecretaryInfo(House_Panel);
                    }
                    else
                    {
                        SystemMessage(TextData[3761]);
                    }
                    break;
                case 5:
                    if (gamedata.gem >= npc_5.Price_2)
                    {
                        SoundEffect_Select(6);
                        npc_5.GemOpen_2 = 1;
                        gamedata.gem -= npc_5.Price_2;
                        SystemMessage(npc_5.nickname_2 + " " + npc_5.name + TextData[3762]);
                        npc_5.representNum = 2;
                        Manager_Set();
                        SecretaryInfo(House_Panel);
                        // npcs 5 and 8 are the only stage-2 purchases that also call
                        // Company_Price, and they call it after SecretaryInfo.
                        Company_Price();
                    }
                    else
                    {
                        SystemMessage(TextData[3761]);
                    }
                    break;
                case 8:
                    if (gamedata.gem >= npc_8.Price_2)
                    {
                        SoundEffect_Select(6);
                        npc_8.GemOpen_2 = 1;
                        gamedata.gem -= npc_8.Price_2;
                        SystemMessage(npc_8.nickname_2 + " " + npc_8.name + TextData[3762]);
                        npc_8.representNum = 2;
                        Manager_Set();
                        SecretaryInfo(House_Panel);
                        Company_Price();
                    }
                    else
                    {
                        SystemMessage(TextData[3761]);
                    }
                    break;
                case 9:
                    if (gamedata.gem >= npc_9.Price_2)
                    {
                        SoundEffect_Select(6);
                        npc_9.GemOpen_2 = 1;
                        gamedata.gem -= npc_9.Price_2;
                        SystemMessage(npc_9.nickname_2 + " " + npc_9.name + TextData[3762]);
                        npc_9.representNum = 2;
                        Manager_Set();
                        SecretaryInfo(House_Panel);
                    }
                    else
                    {
                        SystemMessage(TextData[3761]);
                    }
                    break;
                case 11:
                    if (gamedata.gem >= npc_11.Price_2)
                    {
                        SoundEffect_Select(6);
                        npc_11.GemOpen_2 = 1;
                        gamedata.gem -= npc_11.Price_2;
                        SystemMessage(npc_11.nickname_2 + " " + npc_11.name + TextData[3762]);
                        npc_11.representNum = 2;
                        Manager_Set();
                        SecretaryInfo(House_Panel);
                    }
                    else
                    {
                        SystemMessage(TextData[3761]);
                    }
                    break;
                case 12:
                    if (gamedata.gem >= npc_12.Price_2)
                    {
                        SoundEffect_Select(6);
                        npc_12.GemOpen_2 = 1;
                        gamedata.gem -= npc_12.Price_2;
                        SystemMessage(npc_12.nickname_2 + " " + npc_12.name + TextData[3762]);
                        npc_12.representNum = 2;
                        Manager_Set();
                        SecretaryInfo(House_Panel);
                    }
                    else
                    {
                        SystemMessage(TextData[3761]);
                    }
                    break;
                case 13:
                    if (gamedata.gem >= npc_13.Price_2)
                    {
                        SoundEffect_Select(6);
                        npc_13.GemOpen_2 = 1;
                        gamedata.gem -= npc_13.Price_2;
                        SystemMessage(npc_13.nickname_2 + " " + npc_13.name + TextData[3762]);
                        npc_13.representNum = 2;
                        Manager_Set();
                        SecretaryInfo(House_Panel);
                    }
                    else
                    {
                        SystemMessage(TextData[3761]);
                    }
                    break;
                // An empty case breaks out with no charge, no sound and no message, so picking one
                // of these npcs at stage 2 goes straight to the shared calls after the stage
                // blocks.
                case 23:
                    break;
                case 25:
                    break;
                case 27:
                    break;
                case 28:
                    break;
                case 29:
                    break;
                case 30:
                    // npc 30 is the only npc numbered 23 or higher, apart from 96, with a stage-2
                    // purchase.
                    if (gamedata.gem >= npc_30.Price_2)
                    {
                        SoundEffect_Select(6);
                        npc_30.GemOpen_2 = 1;
                        gamedata.gem -= npc_30.Price_2;
                        SystemMessage(npc_30.nickname_2 + " " + npc_30.name + TextData[3762]);
                        npc_30.representNum = 2;
                        Manager_Set();
                        SecretaryInfo(House_Panel);
                    }
                    else
                    {
                        SystemMessage(TextData[3761]);
                    }
                    break;
                // npc 31 has an empty case at stage 2.
                case 31:
                    break;
                // npc 96's stage-2 purchase follows the common pattern with no Company_Price call.
                case 96:
                    if (gamedata.gem >= npc_96.Price_2)
                    {
                        SoundEffect_Select(6);
                        npc_96.GemOpen_2 = 1;
                        gamedata.gem -= npc_96.Price_2;
                        SystemMessage(npc_96.nickname_2 + " " + npc_96.name + TextData[3762]);
                        npc_96.representNum = 2;
                        Manager_Set();
                        SecretaryInfo(House_Panel);
                    }
                    else
                    {
                        SystemMessage(TextData[3761]);
                    }
                    break;
            }
        }
        // Stage 3 has purchases only for npcs 1, 4, 8, 9, 12, 13 and 96; all other labels are
        // empty cases.
        if (openStage == 3)
        {
            switch (npcnum)
            {
                // For example gem 80 with Price_3 80 passes, leaving 0 gems, GemOpen_3 = 1 and
                // representNum 3.
                case 1:
                    if (gamedata.gem >= npc_1.Price_3)
                    {
                        SoundEffect_Select(6);
                        npc_1.GemOpen_3 = 1;
                        gamedata.gem -= npc_1.Price_3;
                        SystemMessage(npc_1.nickname_3 + " " + npc_1.name + TextData[3762]);
                        // SecreSpecialStat is called after the message and before representNum and
                        // Manager_Set; at stage 3 only npcs 1, 8 and 96 call it.
                        SecreSpecialStat();
                        npc_1.representNum = 3;
                        Manager_Set();
                        SecretaryInfo(House_Panel);
                    }
                    else
                    {
                        SystemMessage(TextData[3761]);
                    }
                    break;
                case 3:
                    // npcs 3, 5 and 11 have purchases at stages 1 and 2 but empty cases at stages
                    // 3 and 4.
                    break;
                case 4:
                    // npc 4's stage-3 purchase has no SecreSpecialStat call.
                    if (gamedata.gem >= npc_4.Price_3)
                    {
                        SoundEffect_Select(6);
                        npc_4.GemOpen_3 = 1;
                        gamedata.gem -= npc_4.Price_3;
                        SystemMessage(npc_4.nickname_3 + " " + npc_4.name + TextData[3762]);
                        npc_4.representNum = 3;
                        Manager_Set();
                        SecretaryInfo(House_Panel);
                    }
                    else
                    {
                        SystemMessage(TextData[3761]);
                    }
                    break;
                case 5:
                    break;
                case 8:
                    if (gamedata.gem >= npc_8.Price_3)
                    {
                        SoundEffect_Select(6);
                        npc_8.GemOpen_3 = 1;
                        gamedata.gem -= npc_8.Price_3;
                        SystemMessage(npc_8.nickname_3 + " " + npc_8.name + TextData[3762]);
                        SecreSpecialStat();
                        npc_8.representNum = 3;
                        Manager_Set();
                        SecretaryInfo(House_Panel);
                    }
                    else
                    {
                        SystemMessage(TextData[3761]);
                    }
                    break;
                case 9:
                    if (gamedata.gem >= npc_9.Price_3)
                    {
                        SoundEffect_Select(6);
                        npc_9.GemOpen_3 = 1;
                        gamedata.gem -= npc_9.Price_3;
                        SystemMessage(npc_9.nickname_3 + " " + npc_9.name + TextData[3762]);
                        npc_9.representNum = 3;
                        Manager_Set();
                        SecretaryInfo(House_Panel);
                    }
                    else
                    {
                        SystemMessage(TextData[3761]);
                    }
                    break;
                case 11:
                    break;
                case 12:
                    if (gamedata.gem >= npc_12.Price_3)
                    {
                        SoundEffect_Select(6);
                        npc_12.GemOpen_3 = 1;
                        gamedata.gem -= npc_12.Price_3;
                        SystemMessage(npc_12.nickname_3 + " " + npc_12.name + TextData[3762]);
                        npc_12.representNum = 3;
                        Manager_Set();
                        SecretaryInfo(House_Panel);
                    }
                    else
                    {
                        SystemMessage(TextData[3761]);
                    }
                    break;
                case 13:
                    if (gamedata.gem >= npc_13.Price_3)
                    {
                        SoundEffect_Select(6);
                        npc_13.GemOpen_3 = 1;
                        gamedata.gem -= npc_13.Price_3;
                        SystemMessage(npc_13.nickname_3 + " " + npc_13.name + TextData[3762]);
                        npc_13.representNum = 3;
                        Manager_Set();
                        SecretaryInfo(House_Panel);
                    }
                    else
                    {
                        SystemMessage(TextData[3761]);
                    }
                    break;
                case 23:
                    break;
                case 25:
                    break;
                case 27:
                    break;
                case 28:
                    break;
                case 29:
                    break;
                case 30:
                    break;
                case 31:
                    break;
                // npc 96 calls SecreSpecialStat at this point, between the message and
                // representNum, as npcs 1 and 8 do at stage 3.
                case 96:
                    if (gamedata.gem >= npc_96.Price_3)
                    {
                        SoundEffect_Select(6);
                        npc_96.GemOpen_3 = 1;
                        gamedata.gem -= npc_96.Price_3;
                        SystemMessage(npc_96.nickname_3 + " " + npc_96.name + TextData[3762]);
                        SecreSpecialStat();
                        npc_96.representNum = 3;
                        Manager_Set();
                        SecretaryInfo(House_Panel);
                    }
                    else
                    {
                        SystemMessage(TextData[3761]);
                    }
                    break;
            }
        }
        // Stage 4 has purchases for the same npcs as stage 3: 1, 4, 8, 9, 12, 13 and 96.
        if (openStage == 4)
        {
            switch (npcnum)
            {
                case 1:
                    if (gamedata.gem >= npc_1.Price_4)
                    {
                        SoundEffect_Select(6);
                        npc_1.GemOpen_4 = 1;
                        gamedata.gem -= npc_1.Price_4;
                        SystemMessage(npc_1.nickname_4 + " " + npc_1.name + TextData[3762]);
                        // At stage 4 only npc 1 calls SecreSpecialStat; npcs 8 and 96 call it at
                        // stage 3 but not here.
                        SecreSpecialStat();
                        npc_1.representNum = 4;
                        Manager_Set();
                        SecretaryInfo(House_Panel);
                    }
                    else
                    {
                        SystemMessage(TextData[3761]);
                    }
                    break;
                case 3:
                    break;
                case 4:
                    if (gamedata.gem >= npc_4.Price_4)
                    {
                        SoundEffect_Select(6);
                        npc_4.GemOpen_4 = 1;
                        gamedata.gem -= npc_4.Price_4;
                        SystemMessage(npc_4.nickname_4 + " " + npc_4.name + TextData[3762]);
                        npc_4.representNum = 4;
                        Manager_Set();
                        SecretaryInfo(House_Panel);
                    }
                    else
                    {
                        SystemMessage(TextData[3761]);
                    }
                    break;
                case 5:
                    break;
                // npc 8's stage-4 purchase has no SecreSpecialStat call, unlike its stage-3
                // purchase.
                case 8:
                    if (gamedata.gem >= npc_8.Price_4)
                    {
                        SoundEffect_Select(6);
                        npc_8.GemOpen_4 = 1;
                        gamedata.gem -= npc_8.Price_4;
                        SystemMessage(npc_8.nickname_4 + " " + npc_8.name + TextData[3762]);
                        npc_8.representNum = 4;
                        Manager_Set();
                        SecretaryInfo(House_Panel);
                    }
                    else
                    {
                        SystemMessage(TextData[3761]);
                    }
                    break;
                case 9:
                    if (gamedata.gem >= npc_9.Price_4)
                    {
                        SoundEffect_Select(6);
                        npc_9.GemOpen_4 = 1;
                        gamedata.gem -= npc_9.Price_4;
                        SystemMessage(npc_9.nickname_4 + " " + npc_9.name + TextData[3762]);
                        npc_9.representNum = 4;
                        Manager_Set();
                        SecretaryInfo(House_Panel);
                    }
                    else
                    {
                        SystemMessage(TextData[3761]);
                    }
                    break;
                case 11:
                    break;
                case 12:
                    if (gamedata.gem >= npc_12.Price_4)
                    {
                        SoundEffect_Select(6);
                        npc_12.GemOpen_4 = 1;
                        gamedata.gem -= npc_12.Price_4;
                        SystemMessage(npc_12.nickname_4 + " " + npc_12.name + TextData[3762]);
                        npc_12.representNum = 4;
                        Manager_Set();
                        SecretaryInfo(House_Panel);
                    }
                    else
                    {
                        SystemMessage(TextData[3761]);
                    }
                    break;
                case 13:
                    if (gamedata.gem >= npc_13.Price_4)
                    {
                        SoundEffect_Select(6);
                        npc_13.GemOpen_4 = 1;
                        gamedata.gem -= npc_13.Price_4;
                        SystemMessage(npc_13.nickname_4 + " " + npc_13.name + TextData[3762]);
                        npc_13.representNum = 4;
                        Manager_Set();
                        SecretaryInfo(House_Panel);
                    }
                    else
                    {
                        SystemMessage(TextData[3761]);
                    }
                    break;
                case 23:
                    break;
                case 25:
                    break;
                case 27:
                    break;
                case 28:
                    break;
                case 29:
                    break;
                case 30:
                    break;
                case 31:
                    break;
                case 96:
                    // For example gem 500 with Price_4 200 leaves 300 gems, GemOpen_4 = 1 and
                    // representNum 4.
                    if (gamedata.gem >= npc_96.Price_4)
                    {
                        SoundEffect_Select(6);
                        npc_96.GemOpen_4 = 1;
                        gamedata.gem -= npc_96.Price_4;
                        SystemMessage(npc_96.nickname_4 + " " + npc_96.name + TextData[3762]);
                        npc_96.representNum = 4;
                        Manager_Set();
                        SecretaryInfo(House_Panel);
                    }
                    else
                    {
                        SystemMessage(TextData[3761]);
                    }
                    break;
            }
        }
        // These calls run on every call of the method, including a failed price check, an unknown
        // npc, an empty case or an openStage outside 1 to 4.
        SecreGradeApply();
        HouseMax_Sum();
        
        // SaveData runs last, after the branch has changed gems and npc flags and after
        // SecreGradeApply and HouseMax_Sum have run.
        SaveData();
        
    }

    /// <summary>
    /// Spends a fixed 20 gems to reset an npc: feeling goes to 0 and an event step is set to a
    /// value fixed for each npc, then SecretaryInfo_Panel shows GetGuideLabel and hides
    /// Fail_Button. Unlike Secretary_GemOpen, this method parses the npc number only after the gem
    /// check and saves only when the player holds at least 20 gems.
    /// </summary>
    public void Secretary_Recovery(GameObject SecrePanel)
    {
        // The cost is the literal 20 for every npc, not an npc price field; gem 20 passes and
        // leaves 0, while gem 19 shows TextData[3752] instead.
        if (gamedata.gem >= 20)
        {
            // The sound plays as soon as the balance is enough, before the npc number is read.
            SoundEffect_Select(6);
            // Read from the same NpcNum_Label child used by Secretary_GemOpen; text that is not an
            // integer throws after the sound but before any state change.
            int npcnum = Convert.ToInt32(SecrePanel.transform.FindChild("NpcNum_Label").GetComponent<UILabel>().text);
            // The branches are separate ifs instead of a switch, but each tests a different
            // number, so at most one runs and at most 20 gems are taken per call; an npcnum with
            // no branch, such as 30, takes no gems.
            if (npcnum == 1)
            {
                npc_1.feeling = 0;
                // Event step values differ by npc: 3 for npcs 1, 3, 4 and 8; 4 for npcs 5, 9, 13
                // and 96; 2 for npc 11; 5 for npc 12.
                npc_1.eventStep = 3;
                // The panel changed is the SecretaryInfo_Panel field; the SecrePanel argument is
                // used only to read the npc number.
                SecretaryInfo_Panel.transform.FindChild("GetGuideLabel").gameObject.SetActive(true);
                SecretaryInfo_Panel.transform.FindChild("Fail_Button").gameObject.SetActive(false);
                // TextData[3763] is appended straight to the npc name, with no space between them
                // as in the purchase messages.
                SystemMessage(npc_1.name + TextData[3763]);
                // Gems are subtracted last in each branch, after the npc fields and panel children
                // have been changed.
                gamedata.gem -= 20;
            }
            if (npcnum == 3)
            {
                npc_3.feeling = 0;
                npc_3.eventStep = 3;
                SecretaryInfo_Panel.transform.FindChild("GetGuideLabel").gameObject.SetActive(true);
                SecretaryInfo_Panel.transform.FindChild("Fail_Button").gameObject.SetActive(false);
                SystemMessage(npc_3.name + TextData[3763]);
                gamedata.gem -= 20;
            }
            if (npcnum == 4)
            {
                npc_4.feeling = 0;
                npc_4.eventStep = 3;
                SecretaryInfo_Panel.transform.FindChild("GetGuideLabel").gameObject.SetActive(true);
                SecretaryInfo_Panel.transform.FindChild("Fail_Button").gameObject.SetActive(false);
                SystemMessage(npc_4.name + TextData[3763]);
                gamedata.gem -= 20;
            }
            if (npcnum == 5)
            {
                npc_5.feeling = 0;
                npc_5.eventStep = 4;
                SecretaryInfo_Panel.transform.FindChild("GetGuideLabel").gameObject.SetActive(true);
                SecretaryInfo_Panel.transform.FindChild("Fail_Button").gameObject.SetActive(false);
                SystemMessage(npc_5.name + TextData[3763]);
                gamedata.gem -= 20;
            }
            if (npcnum == 8)
            {
                npc_8.feeling = 0;
                npc_8.eventStep = 3;
                SecretaryInfo_Panel.transform.FindChild("GetGuideLabel").gameObject.SetActive(true);
                SecretaryInfo_Panel.transform.FindChild("Fail_Button").gameObject.SetActive(false);
                SystemMessage(npc_8.name + TextData[3763]);
                gamedata.gem -= 20;
            }
            if (npcnum == 9)
            {
                npc_9.feeling = 0;
                npc_9.eventStep = 4;
                SecretaryInfo_Panel.transform.FindChild("GetGuideLabel").gameObject.SetActive(true);
                SecretaryInfo_Panel.transform.FindChild("Fail_Button").gameObject.SetActive(false);
                SystemMessage(npc_9.name + TextData[3763]);
                gamedata.gem -= 20;
            }
            if (npcnum == 11)
            {
                npc_11.feeling = 0;
                npc_11.eventStep = 2;
                SecretaryInfo_Panel.transform.FindChild("GetGuideLabel").gameObject.SetActive(true);
                SecretaryInfo_Panel.transform.FindChild("Fail_Button").gameObject.SetActive(false);
                SystemMessage(npc_11.name + TextData[3763]);
                gamedata.gem -= 20;
            }
            if (npcnum == 12)
            {
                npc_12.feeling = 0;
                npc_12.eventStep = 5;
                SecretaryInfo_Panel.transform.FindChild("GetGuideLabel").gameObject.SetActive(true);
                SecretaryInfo_Panel.transform.FindChild("Fail_Button").gameObject.SetActive(false);
                SystemMessage(npc_12.name + TextData[3763]);
                gamedata.gem -= 20;
            }
            if (npcnum == 13)
            {
                npc_13.feeling = 0;
                npc_13.eventStep = 4;
                SecretaryInfo_Panel.transform.FindChild("GetGuideLabel").gameObject.SetActive(true);
                SecretaryInfo_Panel.transform.FindChild("Fail_Button").gameObject.SetActive(false);
                SystemMessage(npc_13.name + TextData[3763]);
                gamedata.gem -= 20;
            }
            // For npcs 23, 25, 27, 28, 29 and 31 feeling is still reset on the npc itself, but the
            // event step goes into a company entry: company[2] gets 4 for npc 23, company[5] gets
            // 3 for npc 25, company[7] gets 4 for npc 27, company[9] gets 2 for npc 28,
            // company[12] gets 2 for npc 29 and company[16] gets 4 for npc 31.
            if (npcnum == 23)
            {
                npc_23.feeling = 0;
                company[2].eventStep = 4;
                SecretaryInfo_Panel.transform.FindChild("GetGuideLabel").gameObject.SetActive(true);
                SecretaryInfo_Panel.transform.FindChild("Fail_Button").gameObject.SetActive(false);
                SystemMessage(npc_23.name + TextData[3763]);
                gamedata.gem -= 20;
            }
            if (npcnum == 25)
            {
                npc_25.feeling = 0;
                company[5].eventStep = 3;
                SecretaryInfo_Panel.transform.FindChild("GetGuideLabel").gameObject.SetActive(true);
                SecretaryInfo_Panel.transform.FindChild("Fail_Button").gameObject.SetActive(false);
                SystemMessage(npc_25.name + TextData[3763]);
                gamedata.gem -= 20;
            }
            if (npcnum == 27)
            {
                npc_27.feeling = 0;
                company[7].eventStep = 4;
                SecretaryInfo_Panel.transform.FindChild("GetGuideLabel").gameObject.SetActive(true);
                SecretaryInfo_Panel.transform.FindChild("Fail_Button").gameObject.SetActive(false);
                SystemMessage(npc_27.name + TextData[3763]);
                gamedata.gem -= 20;
            }
            if (npcnum == 28)
            {
                npc_28.feeling = 0;
                company[9].eventStep = 2;
                SecretaryInfo_Panel.transform.FindChild("GetGuideLabel").gameObject.SetActive(true);
                SecretaryInfo_Panel.transform.FindChild("Fail_Button").gameObject.SetActive(false);
                SystemMessage(npc_28.name + TextData[3763]);
                gamedata.gem -= 20;
            }
            // npc 96 is tested between npcs 28 and 29; the order has no effect because each branch
            // tests a different number.
            if (npcnum == 96)
            {
                npc_96.feeling = 0;
                npc_96.eventStep = 4;
                SecretaryInfo_Panel.transform.FindChild("GetGuideLabel").gameObject.SetActive(true);
                SecretaryInfo_Panel.transform.FindChild("Fail_Button").gameObject.SetActive(false);
                SystemMessage(npc_96.name + TextData[3763]);
                gamedata.gem -= 20;
            }
            if (npcnum == 29)
            {
                npc_29.feeling = 0;
                company[12].eventStep = 2;
                SecretaryInfo_Panel.transform.FindChild("GetGuideLabel").gameObject.SetActive(true);
                SecretaryInfo_Panel.transform.FindChild("Fail_Button").gameObject.SetActive(false);
                SystemMessage(npc_29.name + TextData[3763]);
                gamedata.gem -= 20;
            }
            if (npcnum == 31)
            {
                npc_31.feeling = 0;
                // company[16] is the highest company index written in this method, so the company
                // array needs at least 17 entries for npc 31.
                company[16].eventStep = 4;
                SecretaryInfo_Panel.transform.FindChild("GetGuideLabel").gameObject.SetActive(true);
                SecretaryInfo_Panel.transform.FindChild("Fail_Button").gameObject.SetActive(false);
                SystemMessage(npc_31.name + TextData[3763]);
                gamedata.gem -= 20;
            }
            // SaveData runs once after the branches, on the enough-gems path only, so it also runs
            // for an npc number that matched no branch and changed nothing.
            SaveData();
        }
        else
        {
            // With fewer than 20 gems only TextData[3752] is shown: no sound, no parsing of the
            // panel and no save.
            SystemMessage(TextData[3752]);
        }
        
    }

}
