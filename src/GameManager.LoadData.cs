/*
 * Restores a saved session by reading PlayerPrefs and EncryptedPlayerPrefs keys into gamedata, the
 * numbered npc objects, and the house, company, country, city, Illuminati and item arrays, then
 * updates the UI objects that depend on those values. Missing keys are filled with seed values
 * before they are read, so a first run gets defaults rather than zeros or unparsable strings. The
 * work runs in a fixed order: scalar and reputation values first, then NPC progress and grades,
 * then option flags, then one loop per collection, each followed by the helpers that work on the
 * values the loop just filled. The HUD buttons, option handlers, Manager_Set and LoanUpdate come
 * last, once every saved value is in memory.
 */
using UnityEngine;
using System;
using UnityEngine.Purchasing;

public partial class GameManager : Dalronor.EventHandler, IStoreListener
{

    /// <summary>
    /// Runs the whole restore in one pass and returns nothing. Several steps write PlayerPrefs
    /// while reading, to seed missing keys or to move the reputation value into its string key.
    /// Later steps use fields set by earlier ones, so moving a block can change what a helper sees,
    /// for example MonthMoney running before the company loop.
    /// </summary>
    void LoadData()
    {

        // The key is stored as a string because PlayerPrefs cannot hold a decimal.
        // Convert.ToDecimal has to receive a parsable number here: unlike ReputationS and the
        // asset keys further down, this key gets no "0" seed when it is missing.
        gamedata.TotalMoney = Convert.ToDecimal(PlayerPrefs.GetString("totalMoney"));
        // Moves any value left in the int key "Reputation" into the string key "ReputationS". A
        // negative value is made positive first. Example: an int of -500 and an in-memory
        // gamedata.Reputation of 0 give tempRepu 500, so "ReputationS" becomes "500" and
        // "Reputation" becomes 0.
        int tempRepu = PlayerPrefs.GetInt("Reputation");
        if (tempRepu < 0)
        {
            tempRepu *= -1;
        }
        if (tempRepu > 0)
        {
            PlayerPrefs.SetString("ReputationS", "0");
            gamedata.Reputation += (ulong)tempRepu;

            // Zeroing the int key makes tempRepu 0 on later loads, so the merge runs again only if
            // something writes a non-zero value to "Reputation" again.
            PlayerPrefs.SetInt("Reputation", 0);
            string NumToString = gamedata.Reputation.ToString();
            PlayerPrefs.SetString("ReputationS", NumToString);

        }
        // PlayerPrefs.GetString returns an empty string for a missing key, which Convert.ToUInt64
        // would reject. Seeding "0" makes the parse below succeed on a first run.
        if (PlayerPrefs.GetString("ReputationS") == string.Empty)
        {
            PlayerPrefs.SetString("ReputationS", "0");
        }
        // Reputation is a ulong, larger than PlayerPrefs' int can hold, so it round-trips as a
        // decimal string.
        gamedata.Reputation = Convert.ToUInt64(PlayerPrefs.GetString("ReputationS"));


        // These int reads return 0 for missing keys, so a fresh save starts with every one of
        // these counters and flags at 0.
        gamedata.ReputationGrade = PlayerPrefs.GetInt("ReputationGrade");
        gamedata.eventStep = PlayerPrefs.GetInt("UserEventStep");
        gamedata.Day = PlayerPrefs.GetInt("day");
        gamedata.Month = PlayerPrefs.GetInt("month");
        gamedata.Age = PlayerPrefs.GetInt("age");
        gamedata.WorkMonthMoney = PlayerPrefs.GetInt("WorkMonthMoney");
        gamedata.Manager = PlayerPrefs.GetInt("Manager");
        gamedata.Company = PlayerPrefs.GetInt("Company");
        gamedata.ItemGet = PlayerPrefs.GetInt("ItemGet");
        // Same string-to-decimal rule as TotalMoney: the stored text must parse, because this key
        // gets no "0" seed here.
        gamedata.Donation = Convert.ToDecimal(PlayerPrefs.GetString("Donation"));

        gamedata.gem = PlayerPrefs.GetInt("gem");


        gamedata.ResetAssetGrade = PlayerPrefs.GetInt("ResetAssetGrade");
        gamedata.ResetHouseBonus = PlayerPrefs.GetInt("ResetHouseBonus");
        gamedata.ResetOn = PlayerPrefs.GetInt("ResetOn");
        gamedata.ResetSecre = PlayerPrefs.GetInt("ResetSecre");
        gamedata.Resurrection = PlayerPrefs.GetInt("Resurrection");

        // Unlike the lines above, these values go to fields on GameManager itself rather than into
        // gamedata. AdvertiseHouseTime and SpeedDay are tested again near the end of the method.
        AlbaDay = PlayerPrefs.GetInt("AlbaDay");
        AdvertiseHouseTime = PlayerPrefs.GetInt("AdvertiseHouseTime");
        SpeedDay = PlayerPrefs.GetInt("SpeedDay");
        GemGetCoolTime = PlayerPrefs.GetInt("GemGetCoolTime");
        GemGetCoolTimePlus = PlayerPrefs.GetInt("GemGetCoolTimePlus");
        // HouseMaxNum is not read from PlayerPrefs in this method. It is only raised from 0 to 3,
        // so any non-zero value already in memory is kept.
        if (gamedata.HouseMaxNum == 0)
        {
            gamedata.HouseMaxNum = 3;
        }

        gamedata.leftCompanyYear = PlayerPrefs.GetInt("leftCompanyYear");


        // Each of the four asset totals is seeded with "0" when it is empty, so the
        // Convert.ToDecimal calls below always get a parsable string on a first run.
        if (PlayerPrefs.GetString("totalMoneyS_40") == string.Empty)
        {
            PlayerPrefs.SetString("totalMoneyS_40", "0");
        }
        if (PlayerPrefs.GetString("totalMoneyS_60") == string.Empty)
        {
            PlayerPrefs.SetString("totalMoneyS_60", "0");
        }
        if (PlayerPrefs.GetString("totalMoneyS_80") == string.Empty)
        {
            PlayerPrefs.SetString("totalMoneyS_80", "0");
        }
        if (PlayerPrefs.GetString("totalMoneyS_100") == string.Empty)
        {
            PlayerPrefs.SetString("totalMoneyS_100", "0");
        }

        gamedata.asset40 = Convert.ToDecimal(PlayerPrefs.GetString("totalMoneyS_40"));
        gamedata.asset60 = Convert.ToDecimal(PlayerPrefs.GetString("totalMoneyS_60"));
        gamedata.asset80 = Convert.ToDecimal(PlayerPrefs.GetString("totalMoneyS_80"));
        gamedata.asset100 = Convert.ToDecimal(PlayerPrefs.GetString("totalMoneyS_100"));





        // npc_99 and npc_98 restore only their event step. npc_99.eventStep decides the
        // LeftCompany_BTN state further down.
        npc_99.eventStep = PlayerPrefs.GetInt("NpcEventStep_99");
        npc_98.eventStep = PlayerPrefs.GetInt("NpcEventStep_98");

        //-1번 비서진행
        npc_1.eventStep = PlayerPrefs.GetInt("NpcEventStep_1");
        // Each NPC block reads the same set of per-NPC keys, with the NPC number as suffix:
        // feeling, secretary, representNum, four GemOpen flags and WorkPosition. The npc_2 block
        // has no WorkPosition read, so npc_2 keeps its in-memory WorkPosition.
        npc_1.feeling = PlayerPrefs.GetInt("NpcFeeling_1");
        npc_1.secretary = PlayerPrefs.GetInt("NpcSecretary_1");
        npc_1.representNum = PlayerPrefs.GetInt("NpcRepresent_1");
        npc_1.GemOpen_1 = PlayerPrefs.GetInt("NpcGemOpen_1_1");
        npc_1.GemOpen_2 = PlayerPrefs.GetInt("NpcGemOpen_1_2");
        npc_1.GemOpen_3 = PlayerPrefs.GetInt("NpcGemOpen_1_3");
        npc_1.GemOpen_4 = PlayerPrefs.GetInt("NpcGemOpen_1_4");
        npc_1.WorkPosition = PlayerPrefs.GetInt("NpcWorkPosition_1");
        // When a key is absent, it is seeded with the NPC's current in-memory event step. The
        // GetInt further down then returns that starting step instead of 0. npc_5 and npc_8 are
        // seeded through EncryptedPlayerPrefs because their reads below go through that class.
        if (!PlayerPrefs.HasKey("NpcEventStep_2"))
        {
            PlayerPrefs.SetInt("NpcEventStep_2", npc_2.eventStep);
        }
        if (!EncryptedPlayerPrefs.HasKey("NpcEventStep_5"))
        {
            EncryptedPlayerPrefs.SetInt("NpcEventStep_5", npc_5.eventStep);
        }
        if (!PlayerPrefs.HasKey("NpcEventStep_96"))
        {
            PlayerPrefs.SetInt("NpcEventStep_96", npc_96.eventStep);
        }
        if (!EncryptedPlayerPrefs.HasKey("NpcEventStep_8"))
        {
            EncryptedPlayerPrefs.SetInt("NpcEventStep_8", npc_8.eventStep);
        }
        if (!PlayerPrefs.HasKey("NpcEventStep_23"))
        {
            PlayerPrefs.SetInt("NpcEventStep_23", npc_23.eventStep);
        }
        if (!PlayerPrefs.HasKey("NpcEventStep_25"))
        {
            PlayerPrefs.SetInt("NpcEventStep_25", npc_25.eventStep);
        }
        if (!PlayerPrefs.HasKey("NpcEventStep_27"))
        {
            PlayerPrefs.SetInt("NpcEventStep_27", npc_27.eventStep);
        }

        //-2번 비서진행
        npc_2.eventStep = PlayerPrefs.GetInt("NpcEventStep_2");
        // npc_2's event step was seeded above when its key was missing, so a fresh save starts
        // from the in-memory default.
        npc_2.feeling = PlayerPrefs.GetInt("NpcFeeling_2");
        npc_2.secretary = PlayerPrefs.GetInt("NpcSecretary_2");
        npc_2.representNum = PlayerPrefs.GetInt("NpcRepresent_2");
        npc_2.GemOpen_1 = PlayerPrefs.GetInt("NpcGemOpen_2_1");
        npc_2.GemOpen_2 = PlayerPrefs.GetInt("NpcGemOpen_2_2");
        npc_2.GemOpen_3 = PlayerPrefs.GetInt("NpcGemOpen_2_3");
        npc_2.GemOpen_4 = PlayerPrefs.GetInt("NpcGemOpen_2_4");

        //-3번 비서진행
        npc_3.eventStep = PlayerPrefs.GetInt("NpcEventStep_3");
        npc_3.feeling = PlayerPrefs.GetInt("NpcFeeling_3");
        npc_3.secretary = PlayerPrefs.GetInt("NpcSecretary_3");
        npc_3.representNum = PlayerPrefs.GetInt("NpcRepresent_3");
        npc_3.GemOpen_1 = PlayerPrefs.GetInt("NpcGemOpen_3_1");
        npc_3.GemOpen_2 = PlayerPrefs.GetInt("NpcGemOpen_3_2");
        npc_3.GemOpen_3 = PlayerPrefs.GetInt("NpcGemOpen_3_3");
        npc_3.GemOpen_4 = PlayerPrefs.GetInt("NpcGemOpen_3_4");
        npc_3.WorkPosition = PlayerPrefs.GetInt("NpcWorkPosition_3");

        // npc_4 has no seed or zero-to-one default for its event step, so a missing key leaves it
        // at 0.
        npc_4.eventStep = PlayerPrefs.GetInt("NpcEventStep_4");
        npc_4.feeling = PlayerPrefs.GetInt("NpcFeeling_4");
        npc_4.secretary = PlayerPrefs.GetInt("NpcSecretary_4");
        npc_4.representNum = PlayerPrefs.GetInt("NpcRepresent_4");
        npc_4.GemOpen_1 = PlayerPrefs.GetInt("NpcGemOpen_4_1");
        npc_4.GemOpen_2 = PlayerPrefs.GetInt("NpcGemOpen_4_2");
        npc_4.GemOpen_3 = PlayerPrefs.GetInt("NpcGemOpen_4_3");
        npc_4.GemOpen_4 = PlayerPrefs.GetInt("NpcGemOpen_4_4");
        npc_4.WorkPosition = PlayerPrefs.GetInt("NpcWorkPosition_4");

        // npc_5 reads every field through EncryptedPlayerPrefs, as do npc_8 and npc_29 to npc_31.
        // Whatever writes these keys has to use the same class, or these reads will not see the
        // values.
        npc_5.eventStep = EncryptedPlayerPrefs.GetInt("NpcEventStep_5");
        npc_5.feeling = EncryptedPlayerPrefs.GetInt("NpcFeeling_5");
        npc_5.secretary = EncryptedPlayerPrefs.GetInt("NpcSecretary_5");
        npc_5.representNum = EncryptedPlayerPrefs.GetInt("NpcRepresent_5");
        npc_5.GemOpen_1 = EncryptedPlayerPrefs.GetInt("NpcGemOpen_5_1");
        npc_5.GemOpen_2 = EncryptedPlayerPrefs.GetInt("NpcGemOpen_5_2");
        npc_5.GemOpen_3 = EncryptedPlayerPrefs.GetInt("NpcGemOpen_5_3");
        npc_5.GemOpen_4 = EncryptedPlayerPrefs.GetInt("NpcGemOpen_5_4");
        npc_5.WorkPosition = EncryptedPlayerPrefs.GetInt("NpcWorkPosition_5");

        npc_8.eventStep = EncryptedPlayerPrefs.GetInt("NpcEventStep_8");
        npc_8.feeling = EncryptedPlayerPrefs.GetInt("NpcFeeling_8");
        npc_8.secretary = EncryptedPlayerPrefs.GetInt("NpcSecretary_8");
        npc_8.representNum = EncryptedPlayerPrefs.GetInt("NpcRepresent_8");
        npc_8.GemOpen_1 = EncryptedPlayerPrefs.GetInt("NpcGemOpen_8_1");
        npc_8.GemOpen_2 = EncryptedPlayerPrefs.GetInt("NpcGemOpen_8_2");
        npc_8.GemOpen_3 = EncryptedPlayerPrefs.GetInt("NpcGemOpen_8_3");
        npc_8.GemOpen_4 = EncryptedPlayerPrefs.GetInt("NpcGemOpen_8_4");
        npc_8.WorkPosition = EncryptedPlayerPrefs.GetInt("NpcWorkPosition_8");

        // npc_9, npc_11, npc_12 and npc_13 use plain PlayerPrefs and get no event-step default, so
        // their missing keys read as 0.
        npc_9.eventStep = PlayerPrefs.GetInt("NpcEventStep_9");
        npc_9.feeling = PlayerPrefs.GetInt("NpcFeeling_9");
        npc_9.secretary = PlayerPrefs.GetInt("NpcSecretary_9");
        npc_9.representNum = PlayerPrefs.GetInt("NpcRepresent_9");
        npc_9.GemOpen_1 = PlayerPrefs.GetInt("NpcGemOpen_9_1");
        npc_9.GemOpen_2 = PlayerPrefs.GetInt("NpcGemOpen_9_2");
        npc_9.GemOpen_3 = PlayerPrefs.GetInt("NpcGemOpen_9_3");
        npc_9.GemOpen_4 = PlayerPrefs.GetInt("NpcGemOpen_9_4");
        npc_9.WorkPosition = PlayerPrefs.GetInt("NpcWorkPosition_9");

        npc_11.eventStep = PlayerPrefs.GetInt("NpcEventStep_11");
        npc_11.feeling = PlayerPrefs.GetInt("NpcFeeling_11");
        npc_11.secretary = PlayerPrefs.GetInt("NpcSecretary_11");
        npc_11.representNum = PlayerPrefs.GetInt("NpcRepresent_11");
        npc_11.GemOpen_1 = PlayerPrefs.GetInt("NpcGemOpen_11_1");
        npc_11.GemOpen_2 = PlayerPrefs.GetInt("NpcGemOpen_11_2");
        npc_11.GemOpen_3 = PlayerPrefs.GetInt("NpcGemOpen_11_3");
        npc_11.GemOpen_4 = PlayerPrefs.GetInt("NpcGemOpen_11_4");
        npc_11.WorkPosition = PlayerPrefs.GetInt("NpcWorkPosition_11");

        npc_12.eventStep = PlayerPrefs.GetInt("NpcEventStep_12");
        npc_12.feeling = PlayerPrefs.GetInt("NpcFeeling_12");
        npc_12.secretary = PlayerPrefs.GetInt("NpcSecretary_12");
        npc_12.representNum = PlayerPrefs.GetInt("NpcRepresent_12");
        npc_12.GemOpen_1 = PlayerPrefs.GetInt("NpcGemOpen_12_1");
        npc_12.GemOpen_2 = PlayerPrefs.GetInt("NpcGemOpen_12_2");
        npc_12.GemOpen_3 = PlayerPrefs.GetInt("NpcGemOpen_12_3");
        npc_12.GemOpen_4 = PlayerPrefs.GetInt("NpcGemOpen_12_4");
        npc_12.WorkPosition = PlayerPrefs.GetInt("NpcWorkPosition_12");

        npc_13.eventStep = PlayerPrefs.GetInt("NpcEventStep_13");
        npc_13.feeling = PlayerPrefs.GetInt("NpcFeeling_13");
        npc_13.secretary = PlayerPrefs.GetInt("NpcSecretary_13");
        npc_13.representNum = PlayerPrefs.GetInt("NpcRepresent_13");
        npc_13.GemOpen_1 = PlayerPrefs.GetInt("NpcGemOpen_13_1");
        npc_13.GemOpen_2 = PlayerPrefs.GetInt("NpcGemOpen_13_2");
        npc_13.GemOpen_3 = PlayerPrefs.GetInt("NpcGemOpen_13_3");
        npc_13.GemOpen_4 = PlayerPrefs.GetInt("NpcGemOpen_13_4");
        npc_13.WorkPosition = PlayerPrefs.GetInt("NpcWorkPosition_13");

        // npc_23, npc_25, npc_27 and npc_96 had their event-step keys seeded above. Their other
        // fields read 0 when absent.
        npc_23.eventStep = PlayerPrefs.GetInt("NpcEventStep_23");
        npc_23.feeling = PlayerPrefs.GetInt("NpcFeeling_23");
        npc_23.secretary = PlayerPrefs.GetInt("NpcSecretary_23");
        npc_23.representNum = PlayerPrefs.GetInt("NpcRepresent_23");
        npc_23.GemOpen_1 = PlayerPrefs.GetInt("NpcGemOpen_23_1");
        npc_23.GemOpen_2 = PlayerPrefs.GetInt("NpcGemOpen_23_2");
        npc_23.GemOpen_3 = PlayerPrefs.GetInt("NpcGemOpen_23_3");
        npc_23.GemOpen_4 = PlayerPrefs.GetInt("NpcGemOpen_23_4");
        npc_23.WorkPosition = PlayerPrefs.GetInt("NpcWorkPosition_23");

        npc_25.eventStep = PlayerPrefs.GetInt("NpcEventStep_25");
        npc_25.feeling = PlayerPrefs.GetInt("NpcFeeling_25");
        npc_25.secretary = PlayerPrefs.GetInt("NpcSecretary_25");
        npc_25.representNum = PlayerPrefs.GetInt("NpcRepresent_25");
        npc_25.GemOpen_1 = PlayerPrefs.GetInt("NpcGemOpen_25_1");
        npc_25.GemOpen_2 = PlayerPrefs.GetInt("NpcGemOpen_25_2");
        npc_25.GemOpen_3 = PlayerPrefs.GetInt("NpcGemOpen_25_3");
        npc_25.GemOpen_4 = PlayerPrefs.GetInt("NpcGemOpen_25_4");
        npc_25.WorkPosition = PlayerPrefs.GetInt("NpcWorkPosition_25");

        npc_27.eventStep = PlayerPrefs.GetInt("NpcEventStep_27");
        npc_27.feeling = PlayerPrefs.GetInt("NpcFeeling_27");
        npc_27.secretary = PlayerPrefs.GetInt("NpcSecretary_27");
        npc_27.representNum = PlayerPrefs.GetInt("NpcRepresent_27");
        npc_27.GemOpen_1 = PlayerPrefs.GetInt("NpcGemOpen_27_1");
        npc_27.GemOpen_2 = PlayerPrefs.GetInt("NpcGemOpen_27_2");
        npc_27.GemOpen_3 = PlayerPrefs.GetInt("NpcGemOpen_27_3");
        npc_27.GemOpen_4 = PlayerPrefs.GetInt("NpcGemOpen_27_4");
        npc_27.WorkPosition = PlayerPrefs.GetInt("NpcWorkPosition_27");

        npc_96.eventStep = PlayerPrefs.GetInt("NpcEventStep_96");
        npc_96.feeling = PlayerPrefs.GetInt("NpcFeeling_96");
        npc_96.secretary = PlayerPrefs.GetInt("NpcSecretary_96");
        npc_96.representNum = PlayerPrefs.GetInt("NpcRepresent_96");
        npc_96.GemOpen_1 = PlayerPrefs.GetInt("NpcGemOpen_96_1");
        npc_96.GemOpen_2 = PlayerPrefs.GetInt("NpcGemOpen_96_2");
        npc_96.GemOpen_3 = PlayerPrefs.GetInt("NpcGemOpen_96_3");
        npc_96.GemOpen_4 = PlayerPrefs.GetInt("NpcGemOpen_96_4");
        npc_96.WorkPosition = PlayerPrefs.GetInt("NpcWorkPosition_96");

        //28번

        npc_28.eventStep = PlayerPrefs.GetInt("NpcEventStep_28");
        // npc_28 uses plain PlayerPrefs, and its event step is raised from 0 to 1 further down.
        npc_28.feeling = PlayerPrefs.GetInt("NpcFeeling_28");
        npc_28.secretary = PlayerPrefs.GetInt("NpcSecretary_28");
        npc_28.representNum = PlayerPrefs.GetInt("NpcRepresent_28");
        npc_28.GemOpen_1 = PlayerPrefs.GetInt("NpcGemOpen_28_1");
        npc_28.GemOpen_2 = PlayerPrefs.GetInt("NpcGemOpen_28_2");
        npc_28.GemOpen_3 = PlayerPrefs.GetInt("NpcGemOpen_28_3");
        npc_28.GemOpen_4 = PlayerPrefs.GetInt("NpcGemOpen_28_4");
        npc_28.WorkPosition = PlayerPrefs.GetInt("NpcWorkPosition_28");

        // npc_29 to npc_31 are read through EncryptedPlayerPrefs and have no seed step. A missing
        // event step is corrected to 1 by the zero checks below.
        npc_29.eventStep = EncryptedPlayerPrefs.GetInt("NpcEventStep_29");
        npc_29.feeling = EncryptedPlayerPrefs.GetInt("NpcFeeling_29");
        npc_29.secretary = EncryptedPlayerPrefs.GetInt("NpcSecretary_29");
        npc_29.representNum = EncryptedPlayerPrefs.GetInt("NpcRepresent_29");
        npc_29.GemOpen_1 = EncryptedPlayerPrefs.GetInt("NpcGemOpen_29_1");
        npc_29.GemOpen_2 = EncryptedPlayerPrefs.GetInt("NpcGemOpen_29_2");
        npc_29.GemOpen_3 = EncryptedPlayerPrefs.GetInt("NpcGemOpen_29_3");
        npc_29.GemOpen_4 = EncryptedPlayerPrefs.GetInt("NpcGemOpen_29_4");
        npc_29.WorkPosition = EncryptedPlayerPrefs.GetInt("NpcWorkPosition_29");

        npc_30.eventStep = EncryptedPlayerPrefs.GetInt("NpcEventStep_30");
        npc_30.feeling = EncryptedPlayerPrefs.GetInt("NpcFeeling_30");
        npc_30.secretary = EncryptedPlayerPrefs.GetInt("NpcSecretary_30");
        npc_30.representNum = EncryptedPlayerPrefs.GetInt("NpcRepresent_30");
        npc_30.GemOpen_1 = EncryptedPlayerPrefs.GetInt("NpcGemOpen_30_1");
        npc_30.GemOpen_2 = EncryptedPlayerPrefs.GetInt("NpcGemOpen_30_2");
        npc_30.GemOpen_3 = EncryptedPlayerPrefs.GetInt("NpcGemOpen_30_3");
        npc_30.GemOpen_4 = EncryptedPlayerPrefs.GetInt("NpcGemOpen_30_4");
        npc_30.WorkPosition = EncryptedPlayerPrefs.GetInt("NpcWorkPosition_30");

        npc_31.eventStep = EncryptedPlayerPrefs.GetInt("NpcEventStep_31");
        npc_31.feeling = EncryptedPlayerPrefs.GetInt("NpcFeeling_31");
        npc_31.secretary = EncryptedPlayerPrefs.GetInt("NpcSecretary_31");
        npc_31.representNum = EncryptedPlayerPrefs.GetInt("NpcRepresent_31");
        npc_31.GemOpen_1 = EncryptedPlayerPrefs.GetInt("NpcGemOpen_31_1");
        npc_31.GemOpen_2 = EncryptedPlayerPrefs.GetInt("NpcGemOpen_31_2");
        npc_31.GemOpen_3 = EncryptedPlayerPrefs.GetInt("NpcGemOpen_31_3");
        npc_31.GemOpen_4 = EncryptedPlayerPrefs.GetInt("NpcGemOpen_31_4");
        npc_31.WorkPosition = EncryptedPlayerPrefs.GetInt("NpcWorkPosition_31");


        // Grade follows the seed-then-read pattern: a missing key is written with the in-memory
        // Grade, so the read back keeps that default. All grade keys use plain PlayerPrefs,
        // including the NPCs whose other fields are encrypted.
        if (!PlayerPrefs.HasKey("NpcGrade_1"))
        {
            PlayerPrefs.SetInt("NpcGrade_1", npc_1.Grade);
        }
        if (!PlayerPrefs.HasKey("NpcGrade_2"))
        {
            PlayerPrefs.SetInt("NpcGrade_2", npc_2.Grade);
        }
        if (!PlayerPrefs.HasKey("NpcGrade_3"))
        {
            PlayerPrefs.SetInt("NpcGrade_3", npc_3.Grade);
        }
        if (!PlayerPrefs.HasKey("NpcGrade_4"))
        {
            PlayerPrefs.SetInt("NpcGrade_4", npc_4.Grade);
        }
        if (!PlayerPrefs.HasKey("NpcGrade_5"))
        {
            PlayerPrefs.SetInt("NpcGrade_5", npc_5.Grade);
        }

        if (!PlayerPrefs.HasKey("NpcGrade_8"))
        {
            PlayerPrefs.SetInt("NpcGrade_8", npc_8.Grade);
        }
        if (!PlayerPrefs.HasKey("NpcGrade_9"))
        {
            PlayerPrefs.SetInt("NpcGrade_9", npc_9.Grade);
        }
        if (!PlayerPrefs.HasKey("NpcGrade_11"))
        {
            PlayerPrefs.SetInt("NpcGrade_11", npc_11.Grade);
        }
        if (!PlayerPrefs.HasKey("NpcGrade_12"))
        {
            PlayerPrefs.SetInt("NpcGrade_12", npc_12.Grade);
        }
        if (!PlayerPrefs.HasKey("NpcGrade_13"))
        {
            PlayerPrefs.SetInt("NpcGrade_13", npc_13.Grade);
        }
        if (!PlayerPrefs.HasKey("NpcGrade_23"))
        {
            PlayerPrefs.SetInt("NpcGrade_23", npc_23.Grade);
        }
        if (!PlayerPrefs.HasKey("NpcGrade_25"))
        {
            PlayerPrefs.SetInt("NpcGrade_25", npc_25.Grade);
        }
        if (!PlayerPrefs.HasKey("NpcGrade_27"))
        {
            PlayerPrefs.SetInt("NpcGrade_27", npc_27.Grade);
        }
        if (!PlayerPrefs.HasKey("NpcGrade_96"))
        {
            PlayerPrefs.SetInt("NpcGrade_96", npc_96.Grade);
        }

        if (!PlayerPrefs.HasKey("NpcGrade_28"))
        {
            PlayerPrefs.SetInt("NpcGrade_28", npc_28.Grade);
        }
        if (!PlayerPrefs.HasKey("NpcGrade_29"))
        {
            PlayerPrefs.SetInt("NpcGrade_29", npc_29.Grade);
        }
        if (!PlayerPrefs.HasKey("NpcGrade_30"))
        {
            PlayerPrefs.SetInt("NpcGrade_30", npc_30.Grade);
        }
        if (!PlayerPrefs.HasKey("NpcGrade_31"))
        {
            PlayerPrefs.SetInt("NpcGrade_31", npc_31.Grade);
        }

        // After seeding, every listed key exists, so each Grade is either the saved value or the
        // default just written.
        npc_1.Grade = PlayerPrefs.GetInt("NpcGrade_1");
        npc_2.Grade = PlayerPrefs.GetInt("NpcGrade_2");
        npc_3.Grade = PlayerPrefs.GetInt("NpcGrade_3");
        npc_4.Grade = PlayerPrefs.GetInt("NpcGrade_4");
        npc_5.Grade = PlayerPrefs.GetInt("NpcGrade_5");
        npc_8.Grade = PlayerPrefs.GetInt("NpcGrade_8");
        npc_9.Grade = PlayerPrefs.GetInt("NpcGrade_9");
        npc_11.Grade = PlayerPrefs.GetInt("NpcGrade_11");
        npc_12.Grade = PlayerPrefs.GetInt("NpcGrade_12");
        npc_13.Grade = PlayerPrefs.GetInt("NpcGrade_13");
        npc_23.Grade = PlayerPrefs.GetInt("NpcGrade_23");
        npc_25.Grade = PlayerPrefs.GetInt("NpcGrade_25");
        npc_27.Grade = PlayerPrefs.GetInt("NpcGrade_27");
        npc_96.Grade = PlayerPrefs.GetInt("NpcGrade_96");
        npc_28.Grade = PlayerPrefs.GetInt("NpcGrade_28");
        npc_29.Grade = PlayerPrefs.GetInt("NpcGrade_29");
        npc_30.Grade = PlayerPrefs.GetInt("NpcGrade_30");
        npc_31.Grade = PlayerPrefs.GetInt("NpcGrade_31");

        // Step 1 is the lowest step these NPCs are allowed to load with. A 0, from a missing key
        // or a stored 0, is raised to 1 in memory only, and nothing is written back to
        // PlayerPrefs.
        if (npc_2.eventStep == 0)
        {
            npc_2.eventStep = 1;
        }
        if (npc_5.eventStep == 0)
        {
            npc_5.eventStep = 1;
        }
        if (npc_96.eventStep == 0)
        {
            npc_96.eventStep = 1;
        }
        if (npc_8.eventStep == 0)
        {
            npc_8.eventStep = 1;
        }
        if (npc_23.eventStep == 0)
        {
            npc_23.eventStep = 1;
        }
        if (npc_25.eventStep == 0)
        {
            npc_25.eventStep = 1;
        }
        if (npc_27.eventStep == 0)
        {
            npc_27.eventStep = 1;
        }

        if (npc_28.eventStep == 0)
        {
            npc_28.eventStep = 1;
        }
        if (npc_29.eventStep == 0)
        {
            npc_29.eventStep = 1;
        }
        if (npc_30.eventStep == 0)
        {
            npc_30.eventStep = 1;
        }
        if (npc_31.eventStep == 0)
        {
            npc_31.eventStep = 1;
        }


        // Missing option keys read as 0. The checks near the end of the method turn a 0 for BGM,
        // sound effects and house names into 1 and apply it.
        BGM_Option = PlayerPrefs.GetInt("BGM_Option");
        SoundEffect_Option = PlayerPrefs.GetInt("SoundEffect_Option");
        Frame_Option = PlayerPrefs.GetInt("Frame_Option");
        HouseName_Option = PlayerPrefs.GetInt("HouseName_Option");
        AddAutoPlayStop = PlayerPrefs.GetInt("AddAutoPlayStop");
        UpgradeAddGem = PlayerPrefs.GetInt("UpgradeAddGem");
        gamedata.UpAdd = PlayerPrefs.GetInt("UpAdd");

        // These two calls run after every NPC field and grade is loaded and before the house loop,
        // whose upper bound is HouseMax.
        SecretaryIconInit();
        HouseMax_Sum();

        // Step 1 hides the leave-company button. Step 2 or more shows it only while
        // gamedata.Company is not 1. Any other case, such as step 0, or step 2 or more with
        // Company equal to 1, leaves the button as it already was.
        if (npc_99.eventStep == 1)
        {
            LeftCompany_BTN.SetActive(false);
        }
        else if (npc_99.eventStep >= 2 && gamedata.Company != 1)
        {
            LeftCompany_BTN.SetActive(true);
        }


        //House
        for (int i = 1; i <= HouseMax; i++)
        {
            // Houses are indexed from 1 to HouseMax inclusive, so house, HouseListObj and the
            // HouseMini children all need an entry at index HouseMax, while index 0 is not touched
            // here.
            house[i].Num = PlayerPrefs.GetInt("HouseNum_" + i);
            house[i].HouseRepair = PlayerPrefs.GetInt("HouseRepair_" + i);
            house[i].HouseRepairMonth = PlayerPrefs.GetInt("HouseRepairMonth_" + i);
            house[i].HouseEmpty = PlayerPrefs.GetInt("HouseEmpty_" + i);
            house[i].HouseEmptyCount = PlayerPrefs.GetInt("HouseEmptyCount_" + i);
            house[i].HouseRate = PlayerPrefs.GetInt("HouseRate_" + i);
            house[i].CooltimeNow = PlayerPrefs.GetInt("HouseCooltimeNow_" + i);

            // A house whose saved cooldown has not reached its full Cooltime calls Cooltime(i, 1)
            // with the restored CooltimeNow already in place.
            if (house[i].CooltimeNow < house[i].Cooltime)
            {
                Cooltime(i, 1);
            }

            // A negative vacancy value is clamped to 0, and its counter is reset with it, so the
            // vacancy display below treats the house as occupied.
            if (house[i].HouseEmpty < 0)
            {
                house[i].HouseEmpty = 0;
                house[i].HouseEmptyCount = 0;
            }

            //각각 데이터에 비율 적용
            house[i].Price = house[i].StandardPrice * (1 + ((decimal)(house[i].HouseRate) * 0.1m));
            // Each point of HouseRate moves the price by 10% of the standard value. Example:
            // StandardPrice 1000 with rate 3 gives 1000 × 1.3 = 1300, with rate -2 gives 800, and
            // with rate -10 gives 0. Loan and RentPrice scale by the same factor.
            house[i].Loan = house[i].StandardLoan * (1 + ((decimal)(house[i].HouseRate) * 0.1m));
            house[i].RentPrice = house[i].StandardRentPrice * (1 + ((decimal)(house[i].HouseRate) * 0.1m));


            // The saved text is comma-separated with a trailing comma, so the last split element
            // is empty and the loop stops one short of Length. Example: "5,3,0," splits into four
            // parts and fills HouseDay[0..2]. An empty string splits into one part and fills
            // nothing. HouseDay must be long enough for every stored entry.
            string[] houseday = PlayerPrefs.GetString("HouseDaySave_" + i).Split(',');

            for (int j = 0; j < houseday.Length - 1; j++)
            {
                house[i].HouseDay[j] = Convert.ToInt32(houseday[j]);
            }

            // Loan amounts are appended with Add, so they are added after whatever the list
            // already holds rather than replacing it. The same trailing-comma format applies as
            // for HouseDaySave.
            string[] tempLoan = PlayerPrefs.GetString("HouseLoanMoneySave_" + i).Split(',');
            for (int j = 0; j < tempLoan.Length - 1; j++)
            {
                house[i].HouseLoanMoney.Add(Convert.ToDecimal(tempLoan[j]));
            }

            // Exactly one of the three price-trend images is left active, chosen by the sign of
            // HouseRate: below 0 shows low, 0 shows equal, above 0 shows high.
            if (house[i].HouseRate < 0)
            {
                HouseListObj[i].transform.FindChild("PriceLow_Image").gameObject.SetActive(true);
                HouseListObj[i].transform.FindChild("PriceEqual_Image").gameObject.SetActive(false);
                HouseListObj[i].transform.FindChild("PriceHigh_Image").gameObject.SetActive(false);
            }
            if (house[i].HouseRate == 0)
            {
                HouseListObj[i].transform.FindChild("PriceLow_Image").gameObject.SetActive(false);
                HouseListObj[i].transform.FindChild("PriceEqual_Image").gameObject.SetActive(true);
                HouseListObj[i].transform.FindChild("PriceHigh_Image").gameObject.SetActive(false);
            }
            if (house[i].HouseRate > 0)
            {
                HouseListObj[i].transform.FindChild("PriceLow_Image").gameObject.SetActive(false);
                HouseListObj[i].transform.FindChild("PriceEqual_Image").gameObject.SetActive(false);
                HouseListObj[i].transform.FindChild("PriceHigh_Image").gameObject.SetActive(true);
            }

        }

        //Secre Grade Apply
        SecreGradeApply();

        //Company
        for (int i = 1; i <= CompanyMax; i++)
        {
            // Company entries run from 1 to CompanyMax. A 0 event step is raised to 1 in memory,
            // as with the NPCs. Company_Price and CompanyOpen run only after every company is
            // filled.
            company[i].MAPer = PlayerPrefs.GetInt("companyMAPer_" + i);
            company[i].CompanyRate = PlayerPrefs.GetInt("companyCompanyRate_" + i);
            company[i].InvestLevel = PlayerPrefs.GetInt("companyInvestLevel_" + i);
            company[i].CompanyOpen = PlayerPrefs.GetInt("companyOpen_" + i);
            company[i].eventStep = PlayerPrefs.GetInt("companyEventStep_" + i);

            if (company[i].eventStep == 0)
            {
                company[i].eventStep = 1;
            }
        }
        Company_Price();
        CompanyOpen();


        //Country
        for (int i = 1; i <= CountryMax; i++)
        {
            // Country entries run from 1 to CountryMax and restore cooldowns, open state, estate
            // count and the land auto-buy flags.
            country[i].LandCooltimeNow = PlayerPrefs.GetInt("countryLandCooltime_" + i);
            country[i].EstateCooltimeNow = PlayerPrefs.GetInt("countryEstateCooltime_" + i);
            country[i].Open = PlayerPrefs.GetInt("countryOpen_" + i);
            country[i].EstateBuyNum = PlayerPrefs.GetInt("countryEstateBuy_" + i);
            country[i].LandAutoBuy = PlayerPrefs.GetInt("countryLandAutoBuy_" + i);
            country[i].LandAutoBuyStop = PlayerPrefs.GetInt("countryLandAutoBuyStop_" + i);
        }
        for (int i = 1; i <= CityMax; i++)
        {
            // Any city with at least one land purchase activates the mini-map marker of its
            // CountryIndex. Several cities in one country activate the same marker.
            city[i].CityLandBuy = PlayerPrefs.GetInt("cityLandBuy_" + i);
            if (city[i].CityLandBuy > 0)
            {
                Global_World.transform.FindChild("GlobalMini").FindChild("GlobalMini_" + city[i].CountryIndex).gameObject.SetActive(true);
            }
            city[i].CityLandPriceRate = PlayerPrefs.GetInt("cityLandPriceRate_" + i);
        }

        for (int i = 1; i <= IllumiMax; i++)
        {
            // Illuminati entries run from 1 to IllumiMax. The map and list helpers below run after
            // this loop and after the country and city loops.
            Illuminati[i].LeveragePercent = PlayerPrefs.GetInt("illumiPer_" + i);
            Illuminati[i].InvestNum = PlayerPrefs.GetInt("illumiInvestNum_" + i);
            Illuminati[i].Open = PlayerPrefs.GetInt("illumiOpen_" + i);
            Illuminati[i].DefenceState = PlayerPrefs.GetInt("illumiDefenceState_" + i);
            Illuminati[i].CooltimeNow = PlayerPrefs.GetInt("illumiCooltimeNow_" + i);
        }
        IllumiList_Info();
        IllumiWorldmap();
        CountryListOpen();
        CityMonthMoney();
        CountryEstateMax();



        // This runs after the country data and the country helpers above.
        SecreGradeApplyCountry();


        for (int i = 1; i <= ItemMax; i++)
        {
            // Each item label shows its count followed by TextData[8]. Owning at least one of item
            // i unlocks item i + 1. The i < ItemMax guard keeps the index within ItemListObj, and
            // item 1's lock is not changed here.
            item[i].itemNum = PlayerPrefs.GetInt("ItemNum_" + i);
            ItemListObj[i].transform.FindChild("ItemNum_Label").GetComponent<UILabel>().text = string.Format("{0}{1}", item[i].itemNum, TextData[8]);

            if (item[i].itemNum >= 1 && i < ItemMax)
            {

                ItemListObj[i + 1].transform.FindChild("ItemLock").gameObject.SetActive(false);
            }

        }

        // Progress is stored as an integer in tenths. Dividing by 10.0f uses float division, so a
        // stored 7 sets the slider to 0.7.
        Work_Progress.value = PlayerPrefs.GetInt("WorkProgress") / 10.0f;


        //MiniHouse
        for (int i = 1; i <= HouseMax; i++)
        {
            // The mini-map house appears once at least one unit of that house is owned.
            if (house[i].Num >= 1)
            {
                HouseMini.transform.FindChild("HouseMini_" + i).gameObject.SetActive(true);
            }

            // The repair notice shows only when HouseRepair is exactly 1. The label combines
            // TextData[995], a line break, the HouseRepair value and TextData[996].
            if (house[i].HouseRepair == 1)
            {
                HouseMini.transform.FindChild("HouseMini_" + i).FindChild("HouseMini_Event_" + i).gameObject.SetActive(true);
                HouseMini.transform.FindChild("HouseMini_" + i).FindChild("HouseMini_Event_" + i).FindChild("HouseMini_Notify_Label").GetComponent<UILabel>().text = TextData[995] + "\n" + string.Format("{0}{1}", house[i].HouseRepair, TextData[996]);

            }
            //Empty
            if (house[i].HouseEmpty >= 1)
            {
                // The vacancy tag reads "[" + TextData[15] + the HouseEmpty value + TextData[11] +
                // "]". Because of the clamp above, it only appears for positive values.
                HouseMini.transform.FindChild("HouseMini_" + i).FindChild("HouseMini_Empty").gameObject.SetActive(true);
                HouseMini.transform.FindChild("HouseMini_" + i).FindChild("HouseMini_Empty").FindChild("HouseMinEmpty_Label").GetComponent<UILabel>().text = string.Format("{0}{1} {2}{3}{4}", "[", TextData[15], house[i].HouseEmpty, TextData[11], "]");
            }
        }

        //MiniCompany
        for (int i = 1; i <= CompanyMax; i++)
        {
            // An MAPer of 100 or more counts as a completed acquisition. The mini-map company and
            // the Complete label appear with the name and investment level, and lower values hide
            // the Complete label.
            if (company[i].MAPer >= 100)
            {
                CompanyMini.transform.FindChild("CompanyMini_" + i).gameObject.SetActive(true);

                CompanyMini.transform.FindChild("CompanyMini_" + i).FindChild("CompanyMini_Label").GetComponent<UILabel>().text = string.Format("{0} {1}{2}{3}", company[i].Name, "[Lv.", company[i].InvestLevel, "]");

                CompanyListObj[i].transform.FindChild("Complete_Label").gameObject.SetActive(true);
            }
            else
            {
                CompanyListObj[i].transform.FindChild("Complete_Label").gameObject.SetActive(false);
            }
            CompanyListObj[i].transform.FindChild("TotalPrice_Label").GetComponent<UILabel>().text = TextData[361] + " " + TextData[4] + " " + moneyPrintString(company[i].TotalPrice);
            // MAPer is a whole percentage, scaled to the slider's 0 to 1 range. For example, 45
            // gives 0.45.
            CompanyListObj[i].transform.FindChild("MA").FindChild("MA_Progress").GetComponent<UISlider>().value = company[i].MAPer * 0.01f;

            CompanyListObj[i].transform.FindChild("MA").FindChild("MA_Progress").FindChild("MAPer_Label").GetComponent<UILabel>().text = company[i].MAPer + "%";

            CompanyListObj[i].transform.FindChild("MA").FindChild("MAGuide_Label").GetComponent<UILabel>().text = TextData[364] + " " + "(" + string.Format("{0}{1}", company[i].MAPer, "%)");

        }

        // MonthMoney runs after the houses, companies, countries and cities have all been
        // restored.
        MonthMoney();

        if (gamedata.Company == 1)
        {
            // Owning a company (Company == 1) shows the advertise button and unlocks the second ad
            // slot. The cooldown check below can hide the button again.
            AdvertiseBtn.SetActive(true);

            AdListBox_2.transform.FindChild("Add_Lock").gameObject.SetActive(false);

        }
        // A reputation grade of 8 or more shows the speed-up button and unlocks the third ad slot.
        if (gamedata.ReputationGrade >= 8)
        {
            SpeedUpBtn.SetActive(true);

            AdListBox_3.transform.FindChild("Add_Lock").gameObject.SetActive(false);
        }

        if (BGM_Option == 0)
        {
            // A 0 here comes from a missing key. It is turned into 1 before BGM_Opt is called, so
            // a new save applies the option as 1. The sound-effect and house-name options follow
            // the same rule.
            BGM_Option = 1;
            BGM_Opt();
        }

        if (SoundEffect_Option == 0)
        {
            SoundEffect_Option = 1;
            SoundEffect_Opt();
        }

        // A stored 30 is replaced with 60 and then applied. Any other value, including 0 from a
        // missing key, is kept as read, and Frame_Opt is not called for it here.
        if (Frame_Option == 30)
        {
            Frame_Option = 60;
            Frame_Opt();
        }

        if (HouseName_Option == 0)
        {
            HouseName_Option = 1;
            HouseName_Opt();
        }

        if (gamedata.Company == 1)
        {
            // LeftCompany runs when Company is 1, after the advertise button was shown above and
            // before the cooldown check that may hide it.
            LeftCompany();
        }

        //광고홍보 쿨타임중이면
        if (AdvertiseHouseTime >= 2)
        {
            AdvertiseIcon.SetActive(true);
            AdListBox_2.transform.FindChild("Add_Cool").gameObject.SetActive(true);
            AdvertiseBtn.SetActive(false);
        }
        if (SpeedDay >= 2)
        {
            // A SpeedDay of 2 or more calls speedup once during load.
            speedup();
        }

        // These two calls run last, after every saved value and UI state above has been restored.
        Manager_Set();
        LoanUpdate();
    }
}
