/*
 * Restores a saved game from EncryptedPlayerPrefs into GameManager: first into gamedata and its
 * own fields, then into the npc_*, house, company, country, city, Illuminati and item objects, and
 * finally into the scene UI that shows them. Some values are stored as strings so they can be
 * parsed as decimal or ulong. The rest are plain ints. The order of the steps matters. Some keys
 * are seeded before they are read, so that a save with no such key gets a chosen default. Legacy
 * values are migrated before the current keys are read, and derived calculations run only after
 * the raw data they depend on is loaded. The method calls FindChild and SetActive on scene objects
 * such as HouseListObj, CompanyListObj, HouseMini and the option buttons, so those references must
 * already be assigned when it runs.
 */
using System;
using UnityEngine.Purchasing;

public partial class GameManager : Dalronor.EventHandler, IStoreListener
{
    //-----------------------------------------------------------
    private void LoadDataEncrypted()
    {
        // Money is saved as a string and parsed to decimal, so amounts beyond int range survive a
        // reload. The stored text must be a valid decimal. Unlike gold and the asset keys further
        // down, no "0" default is written for this key first.
        gamedata.TotalMoney = Convert.ToDecimal(EncryptedPlayerPrefs.GetString("totalMoney"));
        
        // This block handles a legacy reputation kept as an int under "Reputation"; the current
        // value lives as a ulong string under "ReputationS". A negative legacy value is flipped to
        // positive before merging, so -500 is added as 500.
        var num = EncryptedPlayerPrefs.GetInt("Reputation");
        if (num < 0)
        {
            num = num * (-1);
        }

        // The merge only runs when there is something to move. For example, legacy 500 plus an
        // in-memory Reputation of 1200 writes "1700" to ReputationS, and zeroing the int key
        // afterwards means the next load skips this block.
        if (num>0)
        {
            EncryptedPlayerPrefs.SetString("ReputationS","0");
            gamedata.Reputation = gamedata.Reputation + (ulong)num;
            EncryptedPlayerPrefs.SetInt("Reputation",0);
            var reputeS =gamedata.Reputation.ToString();
            EncryptedPlayerPrefs.SetString("ReputationS",reputeS);
        }
        
        // Convert.ToUInt64 throws on an empty string, so an empty ReputationS is replaced with "0"
        // before it is parsed.
        if (EncryptedPlayerPrefs.GetString("ReputationS") == String.Empty)
        {
            EncryptedPlayerPrefs.SetString("ReputationS", "0");
        }

        // This reading always wins, so any value computed above reaches gamedata only through the
        // saved string.
        gamedata.Reputation = Convert.ToUInt64(EncryptedPlayerPrefs.GetString("ReputationS"));
        gamedata.ReputationGrade = EncryptedPlayerPrefs.GetInt("ReputationGrade");
        gamedata.eventStep = EncryptedPlayerPrefs.GetInt("UserEventStep");
        gamedata.Day = EncryptedPlayerPrefs.GetInt("day");
        gamedata.Month = EncryptedPlayerPrefs.GetInt("month");
        gamedata.Age = EncryptedPlayerPrefs.GetInt("age");
        gamedata.WorkMonthMoney = EncryptedPlayerPrefs.GetInt("WorkMonthMoney");
        gamedata.Manager = EncryptedPlayerPrefs.GetInt("Manager");
        gamedata.Company = EncryptedPlayerPrefs.GetInt("Company");
        gamedata.ItemGet = EncryptedPlayerPrefs.GetInt("ItemGet");
        // Donation is parsed the same way as totalMoney, with no empty-string default written
        // first.
        gamedata.Donation = Convert.ToDecimal(EncryptedPlayerPrefs.GetString("Donation"));
        gamedata.gem = EncryptedPlayerPrefs.GetInt("gem"); 
        gamedata.ResetAssetGrade = EncryptedPlayerPrefs.GetInt("ResetAssetGrade");
        gamedata.ResetHouseBonus = EncryptedPlayerPrefs.GetInt("ResetHouseBonus");
        gamedata.ResetOn = EncryptedPlayerPrefs.GetInt("ResetOn");
        gamedata.ResetSecre = EncryptedPlayerPrefs.GetInt("ResetSecre");
        gamedata.Resurrection = EncryptedPlayerPrefs.GetInt("Resurrection");
        
        // The same empty-to-"0" guard as ReputationS, so that Convert.ToDecimal on the next line
        // gets a parseable string.
        if (EncryptedPlayerPrefs.GetString("gold") == String.Empty)
        {
            EncryptedPlayerPrefs.SetString("gold", "0");
        }

        
        gamedata.gold = Convert.ToDecimal(EncryptedPlayerPrefs.GetString("gold"));
        // These five timers are fields on GameManager itself, not on gamedata. AdvertiseHouseTime
        // and SpeedDay are checked again near the end of the method to restore their UI.
        AlbaDay = EncryptedPlayerPrefs.GetInt("AlbaDay");
        AdvertiseHouseTime = EncryptedPlayerPrefs.GetInt("AdvertiseHouseTime");
        SpeedDay = EncryptedPlayerPrefs.GetInt("SpeedDay");
        GemGetCoolTime = EncryptedPlayerPrefs.GetInt("GemGetCoolTime");
        GemGetCoolTimePlus = EncryptedPlayerPrefs.GetInt("GemGetCoolTimePlus");
        gamedata.AddReset = EncryptedPlayerPrefs.GetInt("AddReset");
        gamedata.AddAuto = EncryptedPlayerPrefs.GetInt("AddAuto");

        // HouseMaxNum is not read from prefs in this method, so it is still 0 here unless
        // something set it before this call.
        if (gamedata.HouseMaxNum == 0)
        {
            gamedata.HouseMaxNum = 3; //기본 포문제거로 인한 최대집채수 초기화
        }


        gamedata.leftCompanyYear = EncryptedPlayerPrefs.GetInt("leftCompanyYear");

        
        if (EncryptedPlayerPrefs.GetString("totalMoneyS_40") == String.Empty)
        {
            EncryptedPlayerPrefs.SetString("totalMoneyS_40", "0");
        }

        if (EncryptedPlayerPrefs.GetString("totalMoneyS_60") == String.Empty)
        {
            EncryptedPlayerPrefs.SetString("totalMoneyS_60", "0");
        }
        
        if (EncryptedPlayerPrefs.GetString("totalMoneyS_80") == String.Empty)
        {
            EncryptedPlayerPrefs.SetString("totalMoneyS_80", "0");
        }
        
        if (EncryptedPlayerPrefs.GetString("totalMoneyS_100") == String.Empty)
        {
            EncryptedPlayerPrefs.SetString("totalMoneyS_100", "0");
        }


        
        gamedata.asset40 = Convert.ToDecimal(EncryptedPlayerPrefs.GetString("totalMoneyS_40"));
        gamedata.asset60 = Convert.ToDecimal(EncryptedPlayerPrefs.GetString("totalMoneyS_60"));
        gamedata.asset80 = Convert.ToDecimal(EncryptedPlayerPrefs.GetString("totalMoneyS_80"));
        gamedata.asset100 = Convert.ToDecimal(EncryptedPlayerPrefs.GetString("totalMoneyS_100"));

        // For npc_99 and npc_98 only eventStep is restored. npc_99's step later decides whether
        // LeftCompany_BTN is shown.
        npc_99.eventStep = EncryptedPlayerPrefs.GetInt("NpcEventStep_99");
        npc_98.eventStep = EncryptedPlayerPrefs.GetInt("NpcEventStep_98");
        
        // Each NPC block reads the same keys with the NPC number as a suffix. For the four GemOpen
        // slots the pattern is "NpcGemOpen_<npc>_<slot>", for example NpcGemOpen_1_3 for slot 3 of
        // npc 1.
        npc_1.eventStep = EncryptedPlayerPrefs.GetInt("NpcEventStep_1");
        npc_1.feeling = EncryptedPlayerPrefs.GetInt("NpcFeeling_1");
        npc_1.secretary = EncryptedPlayerPrefs.GetInt("NpcSecretary_1");
        npc_1.representNum = EncryptedPlayerPrefs.GetInt("NpcRepresent_1");
        npc_1.GemOpen_1 = EncryptedPlayerPrefs.GetInt("NpcGemOpen_1_1");
        npc_1.GemOpen_2 = EncryptedPlayerPrefs.GetInt("NpcGemOpen_1_2");
        npc_1.GemOpen_3 = EncryptedPlayerPrefs.GetInt("NpcGemOpen_1_3");
        npc_1.GemOpen_4 = EncryptedPlayerPrefs.GetInt("NpcGemOpen_1_4");
        npc_1.WorkPosition = EncryptedPlayerPrefs.GetInt("NpcWorkPosition_1");

        // When there is no saved key, the NPC's current in-memory eventStep is written for npcs 2,
        // 5, 96, 8, 23, 25 and 27. The reads below then return that value as the default instead
        // of whatever an absent key would give.
        if (!EncryptedPlayerPrefs.HasKey("NpcEventStep_2"))
        {
            EncryptedPlayerPrefs.SetInt("NpcEventStep_2", npc_2.eventStep);
        }

        if (!EncryptedPlayerPrefs.HasKey("NpcEventStep_5"))
        {
            EncryptedPlayerPrefs.SetInt("NpcEventStep_5", npc_5.eventStep);
        }
        
        if (!EncryptedPlayerPrefs.HasKey("NpcEventStep_96"))
        {
            EncryptedPlayerPrefs.SetInt("NpcEventStep_96", npc_96.eventStep);
        }
        
        if (!EncryptedPlayerPrefs.HasKey("NpcEventStep_8"))
        {
            EncryptedPlayerPrefs.SetInt("NpcEventStep_8", npc_8.eventStep);
        }
        
        if (!EncryptedPlayerPrefs.HasKey("NpcEventStep_23"))
        {
            EncryptedPlayerPrefs.SetInt("NpcEventStep_23", npc_23.eventStep);
        }
        
        if (!EncryptedPlayerPrefs.HasKey("NpcEventStep_25"))
        {
            EncryptedPlayerPrefs.SetInt("NpcEventStep_25", npc_25.eventStep);
        }
        
        if (!EncryptedPlayerPrefs.HasKey("NpcEventStep_27"))
        {
            EncryptedPlayerPrefs.SetInt("NpcEventStep_27", npc_27.eventStep);
        }
        
        
        // The npc_2 block restores no WorkPosition; npc_1 and the blocks from npc_3 on do.
        npc_2.eventStep = EncryptedPlayerPrefs.GetInt("NpcEventStep_2");
        npc_2.feeling = EncryptedPlayerPrefs.GetInt("NpcFeeling_2");
        npc_2.secretary = EncryptedPlayerPrefs.GetInt("NpcSecretary_2");
        npc_2.representNum = EncryptedPlayerPrefs.GetInt("NpcRepresent_2");
        npc_2.GemOpen_1 = EncryptedPlayerPrefs.GetInt("NpcGemOpen_2_1");
        npc_2.GemOpen_2 = EncryptedPlayerPrefs.GetInt("NpcGemOpen_2_2");
        npc_2.GemOpen_3 = EncryptedPlayerPrefs.GetInt("NpcGemOpen_2_3");
        npc_2.GemOpen_4 = EncryptedPlayerPrefs.GetInt("NpcGemOpen_2_4");
        
        npc_3.eventStep = EncryptedPlayerPrefs.GetInt("NpcEventStep_3");
        npc_3.feeling = EncryptedPlayerPrefs.GetInt("NpcFeeling_3");
        npc_3.secretary = EncryptedPlayerPrefs.GetInt("NpcSecretary_3");
        npc_3.representNum = EncryptedPlayerPrefs.GetInt("NpcRepresent_3");
        npc_3.GemOpen_1 = EncryptedPlayerPrefs.GetInt("NpcGemOpen_3_1");
        npc_3.GemOpen_2 = EncryptedPlayerPrefs.GetInt("NpcGemOpen_3_2");
        npc_3.GemOpen_3 = EncryptedPlayerPrefs.GetInt("NpcGemOpen_3_3");
        npc_3.GemOpen_4 = EncryptedPlayerPrefs.GetInt("NpcGemOpen_3_4");
        npc_3.WorkPosition = EncryptedPlayerPrefs.GetInt("NpcWorkPosition_3");
        
        npc_4.eventStep = EncryptedPlayerPrefs.GetInt("NpcEventStep_4");
        npc_4.feeling = EncryptedPlayerPrefs.GetInt("NpcFeeling_4");
        npc_4.secretary = EncryptedPlayerPrefs.GetInt("NpcSecretary_4");
        npc_4.representNum = EncryptedPlayerPrefs.GetInt("NpcRepresent_4");
        npc_4.GemOpen_1 = EncryptedPlayerPrefs.GetInt("NpcGemOpen_4_1");
        npc_4.GemOpen_2 = EncryptedPlayerPrefs.GetInt("NpcGemOpen_4_2");
        npc_4.GemOpen_3 = EncryptedPlayerPrefs.GetInt("NpcGemOpen_4_3");
        npc_4.GemOpen_4 = EncryptedPlayerPrefs.GetInt("NpcGemOpen_4_4");
        npc_4.WorkPosition = EncryptedPlayerPrefs.GetInt("NpcWorkPosition_4");
        
        npc_4.eventStep = EncryptedPlayerPrefs.GetInt("NpcEventStep_4");
        npc_4.feeling = EncryptedPlayerPrefs.GetInt("NpcFeeling_4");
        npc_4.secretary = EncryptedPlayerPrefs.GetInt("NpcSecretary_4");
        npc_4.representNum = EncryptedPlayerPrefs.GetInt("NpcRepresent_4");
        npc_4.GemOpen_1 = EncryptedPlayerPrefs.GetInt("NpcGemOpen_4_1");
        npc_4.GemOpen_2 = EncryptedPlayerPrefs.GetInt("NpcGemOpen_4_2");
        npc_4.GemOpen_3 = EncryptedPlayerPrefs.GetInt("NpcGemOpen_4_3");
        npc_4.GemOpen_4 = EncryptedPlayerPrefs.GetInt("NpcGemOpen_4_4");
        npc_4.WorkPosition = EncryptedPlayerPrefs.GetInt("NpcWorkPosition_4");

        // From here the blocks follow one layout: eventStep, feeling, secretary, representNum, the
        // four GemOpen slots and WorkPosition, each read from its own suffixed key.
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
        
        npc_9.eventStep = EncryptedPlayerPrefs.GetInt("NpcEventStep_9");
        npc_9.feeling = EncryptedPlayerPrefs.GetInt("NpcFeeling_9");
        npc_9.secretary = EncryptedPlayerPrefs.GetInt("NpcSecretary_9");
        npc_9.representNum = EncryptedPlayerPrefs.GetInt("NpcRepresent_9");
        npc_9.GemOpen_1 = EncryptedPlayerPrefs.GetInt("NpcGemOpen_9_1");
        npc_9.GemOpen_2 = EncryptedPlayerPrefs.GetInt("NpcGemOpen_9_2");
        npc_9.GemOpen_3 = EncryptedPlayerPrefs.GetInt("NpcGemOpen_9_3");
        npc_9.GemOpen_4 = EncryptedPlayerPrefs.GetInt("NpcGemOpen_9_4");
        npc_9.WorkPosition = EncryptedPlayerPrefs.GetInt("NpcWorkPosition_9");
        
        npc_11.eventStep = EncryptedPlayerPrefs.GetInt("NpcEventStep_11");
        npc_11.feeling = EncryptedPlayerPrefs.GetInt("NpcFeeling_11");
        npc_11.secretary = EncryptedPlayerPrefs.GetInt("NpcSecretary_11");
        npc_11.representNum = EncryptedPlayerPrefs.GetInt("NpcRepresent_11");
        npc_11.GemOpen_1 = EncryptedPlayerPrefs.GetInt("NpcGemOpen_11_1");
        npc_11.GemOpen_2 = EncryptedPlayerPrefs.GetInt("NpcGemOpen_11_2");
        npc_11.GemOpen_3 = EncryptedPlayerPrefs.GetInt("NpcGemOpen_11_3");
        npc_11.GemOpen_4 = EncryptedPlayerPrefs.GetInt("NpcGemOpen_11_4");
        npc_11.WorkPosition = EncryptedPlayerPrefs.GetInt("NpcWorkPosition_11");

        npc_12.eventStep = EncryptedPlayerPrefs.GetInt("NpcEventStep_12");
        npc_12.feeling = EncryptedPlayerPrefs.GetInt("NpcFeeling_12");
        npc_12.secretary = EncryptedPlayerPrefs.GetInt("NpcSecretary_12");
        npc_12.representNum = EncryptedPlayerPrefs.GetInt("NpcRepresent_12");
        npc_12.GemOpen_1 = EncryptedPlayerPrefs.GetInt("NpcGemOpen_12_1");
        npc_12.GemOpen_2 = EncryptedPlayerPrefs.GetInt("NpcGemOpen_12_2");
        npc_12.GemOpen_3 = EncryptedPlayerPrefs.GetInt("NpcGemOpen_12_3");
        npc_12.GemOpen_4 = EncryptedPlayerPrefs.GetInt("NpcGemOpen_12_4");
        npc_12.WorkPosition = EncryptedPlayerPrefs.GetInt("NpcWorkPosition_12");
        
        npc_13.eventStep = EncryptedPlayerPrefs.GetInt("NpcEventStep_13");
        npc_13.feeling = EncryptedPlayerPrefs.GetInt("NpcFeeling_13");
        npc_13.secretary = EncryptedPlayerPrefs.GetInt("NpcSecretary_13");
        npc_13.representNum = EncryptedPlayerPrefs.GetInt("NpcRepresent_13");
        npc_13.GemOpen_1 = EncryptedPlayerPrefs.GetInt("NpcGemOpen_13_1");
        npc_13.GemOpen_2 = EncryptedPlayerPrefs.GetInt("NpcGemOpen_13_2");
        npc_13.GemOpen_3 = EncryptedPlayerPrefs.GetInt("NpcGemOpen_13_3");
        npc_13.GemOpen_4 = EncryptedPlayerPrefs.GetInt("NpcGemOpen_13_4");
        npc_13.WorkPosition = EncryptedPlayerPrefs.GetInt("NpcWorkPosition_13");
        
        npc_23.eventStep = EncryptedPlayerPrefs.GetInt("NpcEventStep_23");
        npc_23.feeling = EncryptedPlayerPrefs.GetInt("NpcFeeling_23");
        npc_23.secretary = EncryptedPlayerPrefs.GetInt("NpcSecretary_23");
        npc_23.representNum = EncryptedPlayerPrefs.GetInt("NpcRepresent_23");
        npc_23.GemOpen_1 = EncryptedPlayerPrefs.GetInt("NpcGemOpen_23_1");
        npc_23.GemOpen_2 = EncryptedPlayerPrefs.GetInt("NpcGemOpen_23_2");
        npc_23.GemOpen_3 = EncryptedPlayerPrefs.GetInt("NpcGemOpen_23_3");
        npc_23.GemOpen_4 = EncryptedPlayerPrefs.GetInt("NpcGemOpen_23_4");
        npc_23.WorkPosition = EncryptedPlayerPrefs.GetInt("NpcWorkPosition_23");
        
        npc_25.eventStep = EncryptedPlayerPrefs.GetInt("NpcEventStep_25");
        npc_25.feeling = EncryptedPlayerPrefs.GetInt("NpcFeeling_25");
        npc_25.secretary = EncryptedPlayerPrefs.GetInt("NpcSecretary_25");
        npc_25.representNum = EncryptedPlayerPrefs.GetInt("NpcRepresent_25");
        npc_25.GemOpen_1 = EncryptedPlayerPrefs.GetInt("NpcGemOpen_25_1");
        npc_25.GemOpen_2 = EncryptedPlayerPrefs.GetInt("NpcGemOpen_25_2");
        npc_25.GemOpen_3 = EncryptedPlayerPrefs.GetInt("NpcGemOpen_25_3");
        npc_25.GemOpen_4 = EncryptedPlayerPrefs.GetInt("NpcGemOpen_25_4");
        npc_25.WorkPosition = EncryptedPlayerPrefs.GetInt("NpcWorkPosition_25");
        
        npc_27.eventStep = EncryptedPlayerPrefs.GetInt("NpcEventStep_27");
        npc_27.feeling = EncryptedPlayerPrefs.GetInt("NpcFeeling_27");
        npc_27.secretary = EncryptedPlayerPrefs.GetInt("NpcSecretary_27");
        npc_27.representNum = EncryptedPlayerPrefs.GetInt("NpcRepresent_27");
        npc_27.GemOpen_1 = EncryptedPlayerPrefs.GetInt("NpcGemOpen_27_1");
        npc_27.GemOpen_2 = EncryptedPlayerPrefs.GetInt("NpcGemOpen_27_2");
        npc_27.GemOpen_3 = EncryptedPlayerPrefs.GetInt("NpcGemOpen_27_3");
        npc_27.GemOpen_4 = EncryptedPlayerPrefs.GetInt("NpcGemOpen_27_4");
        npc_27.WorkPosition = EncryptedPlayerPrefs.GetInt("NpcWorkPosition_27");
        
        npc_96.eventStep = EncryptedPlayerPrefs.GetInt("NpcEventStep_96");
        npc_96.feeling = EncryptedPlayerPrefs.GetInt("NpcFeeling_96");
        npc_96.secretary = EncryptedPlayerPrefs.GetInt("NpcSecretary_96");
        npc_96.representNum = EncryptedPlayerPrefs.GetInt("NpcRepresent_96");
        npc_96.GemOpen_1 = EncryptedPlayerPrefs.GetInt("NpcGemOpen_96_1");
        npc_96.GemOpen_2 = EncryptedPlayerPrefs.GetInt("NpcGemOpen_96_2");
        npc_96.GemOpen_3 = EncryptedPlayerPrefs.GetInt("NpcGemOpen_96_3");
        npc_96.GemOpen_4 = EncryptedPlayerPrefs.GetInt("NpcGemOpen_96_4");
        npc_96.WorkPosition = EncryptedPlayerPrefs.GetInt("NpcWorkPosition_96");
        
        npc_28.eventStep = EncryptedPlayerPrefs.GetInt("NpcEventStep_28");
        npc_28.feeling = EncryptedPlayerPrefs.GetInt("NpcFeeling_28");
        npc_28.secretary = EncryptedPlayerPrefs.GetInt("NpcSecretary_28");
        npc_28.representNum = EncryptedPlayerPrefs.GetInt("NpcRepresent_28");
        npc_28.GemOpen_1 = EncryptedPlayerPrefs.GetInt("NpcGemOpen_28_1");
        npc_28.GemOpen_2 = EncryptedPlayerPrefs.GetInt("NpcGemOpen_28_2");
        npc_28.GemOpen_3 = EncryptedPlayerPrefs.GetInt("NpcGemOpen_28_3");
        npc_28.GemOpen_4 = EncryptedPlayerPrefs.GetInt("NpcGemOpen_28_4");
        npc_28.WorkPosition = EncryptedPlayerPrefs.GetInt("NpcWorkPosition_28");
        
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


// ----------등급관련-------------
        if (!EncryptedPlayerPrefs.HasKey("NpcGrade_1"))
        {
            EncryptedPlayerPrefs.SetInt("NpcGrade_1", npc_1.Grade);
        }

        if (!EncryptedPlayerPrefs.HasKey("NpcGrade_2"))
        {
            EncryptedPlayerPrefs.SetInt("NpcGrade_2", npc_2.Grade);
        }

        if (!EncryptedPlayerPrefs.HasKey("NpcGrade_3"))
        {
            EncryptedPlayerPrefs.SetInt("NpcGrade_3", npc_3.Grade);
        }

        if (!EncryptedPlayerPrefs.HasKey("NpcGrade_4"))
        {
            EncryptedPlayerPrefs.SetInt("NpcGrade_4", npc_4.Grade);
        }

        if (!EncryptedPlayerPrefs.HasKey("NpcGrade_5"))
        {
            EncryptedPlayerPrefs.SetInt("NpcGrade_5", npc_5.Grade);
        }

        if (!EncryptedPlayerPrefs.HasKey("NpcGrade_8"))
        {
            EncryptedPlayerPrefs.SetInt("NpcGrade_8", npc_8.Grade);
        }

        if (!EncryptedPlayerPrefs.HasKey("NpcGrade_9"))
        {
            EncryptedPlayerPrefs.SetInt("NpcGrade_9", npc_9.Grade);
        }
        if (!EncryptedPlayerPrefs.HasKey("NpcGrade_11"))
        {
            EncryptedPlayerPrefs.SetInt("NpcGrade_11", npc_11.Grade);
        }

        if (!EncryptedPlayerPrefs.HasKey("NpcGrade_12"))
        {
            EncryptedPlayerPrefs.SetInt("NpcGrade_12", npc_12.Grade);
        }

        if (!EncryptedPlayerPrefs.HasKey("NpcGrade_13"))
        {
            EncryptedPlayerPrefs.SetInt("NpcGrade_13", npc_13.Grade);
        }

        if (!EncryptedPlayerPrefs.HasKey("NpcGrade_23"))
        {
            EncryptedPlayerPrefs.SetInt("NpcGrade_23", npc_23.Grade);
        }
        
        if (!EncryptedPlayerPrefs.HasKey("NpcGrade_25"))
        {
            EncryptedPlayerPrefs.SetInt("NpcGrade_25", npc_25.Grade);
        }
        if (!EncryptedPlayerPrefs.HasKey("NpcGrade_27"))
        {
            EncryptedPlayerPrefs.SetInt("NpcGrade_27", npc_27.Grade);
        }
        if (!EncryptedPlayerPrefs.HasKey("NpcGrade_96"))
        {
            EncryptedPlayerPrefs.SetInt("NpcGrade_96", npc_96.Grade);
        }
        if (!EncryptedPlayerPrefs.HasKey("NpcGrade_28"))
        {
            EncryptedPlayerPrefs.SetInt("NpcGrade_28", npc_28.Grade);
        }
        if (!EncryptedPlayerPrefs.HasKey("NpcGrade_29"))
        {
            EncryptedPlayerPrefs.SetInt("NpcGrade_29", npc_29.Grade);
        }
        if (!EncryptedPlayerPrefs.HasKey("NpcGrade_30"))
        {
            EncryptedPlayerPrefs.SetInt("NpcGrade_30", npc_30.Grade);
        }
        if (!EncryptedPlayerPrefs.HasKey("NpcGrade_31"))
        {
            EncryptedPlayerPrefs.SetInt("NpcGrade_31", npc_31.Grade);
        }
        
        // All grades are read after every seed has run, so each Grade comes from prefs, whether it
        // was saved earlier or just seeded.
        npc_1.Grade = EncryptedPlayerPrefs.GetInt("NpcGrade_1");
        npc_2.Grade = EncryptedPlayerPrefs.GetInt("NpcGrade_2");
        npc_3.Grade = EncryptedPlayerPrefs.GetInt("NpcGrade_3");
        npc_4.Grade = EncryptedPlayerPrefs.GetInt("NpcGrade_4");
        npc_5.Grade = EncryptedPlayerPrefs.GetInt("NpcGrade_5");
        npc_8.Grade = EncryptedPlayerPrefs.GetInt("NpcGrade_8");
        npc_9.Grade = EncryptedPlayerPrefs.GetInt("NpcGrade_9");
        npc_11.Grade = EncryptedPlayerPrefs.GetInt("NpcGrade_11");
        npc_12.Grade = EncryptedPlayerPrefs.GetInt("NpcGrade_12");
        npc_13.Grade = EncryptedPlayerPrefs.GetInt("NpcGrade_13");
        npc_23.Grade = EncryptedPlayerPrefs.GetInt("NpcGrade_23");
        npc_25.Grade = EncryptedPlayerPrefs.GetInt("NpcGrade_25");
        npc_27.Grade = EncryptedPlayerPrefs.GetInt("NpcGrade_27");
        npc_96.Grade = EncryptedPlayerPrefs.GetInt("NpcGrade_96");
        npc_28.Grade = EncryptedPlayerPrefs.GetInt("NpcGrade_28");
        npc_29.Grade = EncryptedPlayerPrefs.GetInt("NpcGrade_29");
        npc_30.Grade = EncryptedPlayerPrefs.GetInt("NpcGrade_30");
        npc_31.Grade = EncryptedPlayerPrefs.GetInt("NpcGrade_31");
        
        
        
        
        // An eventStep of 0 is raised to 1 for npcs 2, 5, 96, 8, 23, 25, 27, 28, 29, 30 and 31, so
        // a step of 0 never remains for these. The other loaded NPCs keep whatever step they read.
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
        
        // WorldView stores how many times WorldChange has to be applied: 1 calls it once and 2
        // calls it twice. Any other value, including 0, calls it not at all.
        var _worldview = EncryptedPlayerPrefs.GetInt("WorldView");
        if (_worldview == 1)
        {
            WorldChange();
        }

        if (_worldview == 2)
        {
            WorldChange();
            WorldChange();
        }

        if (!EncryptedPlayerPrefs.HasKey("BurnSafety_Option"))
        {
            EncryptedPlayerPrefs.SetInt("BurnSafety_Option",BurnSafety_Option);
        }
        BGM_Option = EncryptedPlayerPrefs.GetInt("BGM_Option");
        SoundEffect_Option = EncryptedPlayerPrefs.GetInt("SoundEffect_Option");
        Frame_Option = EncryptedPlayerPrefs.GetInt("Frame_Option");
        HouseName_Option = EncryptedPlayerPrefs.GetInt("HouseName_Option");
        BurnSafety_Option = EncryptedPlayerPrefs.GetInt("BurnSafety_Option");
        AddAutoPlayStop = EncryptedPlayerPrefs.GetInt("AddAutoPlayStop");

        UpgradeAddGem= EncryptedPlayerPrefs.GetInt("UpgradeAddGem");
        gamedata.UpAdd = EncryptedPlayerPrefs.GetInt("UpAdd");

        // These three calls run after NPC grades and steps are loaded and before the house loop
        // below.
        SecretaryIconInit();
        SecreSpecialStat();
        HouseMax_Sum();

        // The leave-company button is hidden at npc_99 step 1. It is shown at step 2 or higher
        // unless gamedata.Company is 1. Any other case, such as step 0 or Company 1 with a higher
        // step, leaves its state unchanged here.
        if (npc_99.eventStep == 1)
        {
            LeftCompany_BTN.SetActive(false);    
        }
        else if (npc_99.eventStep >= 2 && gamedata.Company != 1)
        {
            LeftCompany_BTN.SetActive(true);  
        }
        
        // Houses are indexed from 1 to HouseMax inclusive, so house, HouseListObj and HouseMini
        // must have entries at index HouseMax.
        for (int i = 1; i <= HouseMax; i++)
        {
            house[i].Num = EncryptedPlayerPrefs.GetInt("HouseNum_" + i);
            house[i].HouseRepair = EncryptedPlayerPrefs.GetInt("HouseRepair_" + i);
            house[i].HouseRepairMonth = EncryptedPlayerPrefs.GetInt("HouseRepairMonth_" + i);
            house[i].HouseEmpty = EncryptedPlayerPrefs.GetInt("HouseEmpty_" + i);
            house[i].HouseEmptyCount = EncryptedPlayerPrefs.GetInt("HouseEmptyCount_" + i);
            house[i].HouseRate = EncryptedPlayerPrefs.GetInt("HouseRate_" + i);
            house[i].CooltimeNow = EncryptedPlayerPrefs.GetInt("HouseCooltimeNow_" + i);
            house[i].CooltimeOn = EncryptedPlayerPrefs.GetInt("HouseCooltimeOn_" + i);
		
            // A house saved with an active cooldown gets it started again through Cooltime(i, 1),
            // using the CooltimeNow value just loaded.
            if (house[i].CooltimeOn == 1)
            {
                Cooltime(i, 1);    
            }       
		
            // A negative empty counter is reset, and its count is reset along with it. Both then
            // start from 0.
            if(house[i].HouseEmpty <0)
            {
                house[i].HouseEmpty = 0;
                house[i].HouseEmptyCount = 0;
            }
		
            // Each rate step moves price, loan and rent by 10 percent of their standard values.
            // For example, StandardPrice 1000 at HouseRate 3 gives 1000 * 1.3 = 1300, and at
            // HouseRate -2 gives 1000 * 0.8 = 800.
            house[i].Price = house[i].StandardPrice*(1+(decimal)house[i].HouseRate*0.1m);
            house[i].Loan = house[i].StandardLoan * (1 + (decimal)house[i].HouseRate * 0.1m);
            house[i].RentPrice = house[i].StandardRentPrice * (1 + (decimal)house[i].HouseRate * 0.1m);

            // HouseDaySave is a comma-separated list with a trailing comma. "5,12,3," splits into
            // four parts, the last one empty. The loop stops at Length - 1, so j runs 0 to 2 and
            // fills HouseDay[0] to HouseDay[2]. HouseDay must have at least that many slots.
            string[] houseday = (EncryptedPlayerPrefs.GetString("HouseDaySave_" + i).Split(','));

            for (int j = 0; j < houseday.Length - 1; j++)
            {
                house[i].HouseDay[j] = Convert.ToInt32(houseday[j]);		
            }
            // HouseLoanMoneySave uses the same trailing-comma format. Each value is appended to
            // HouseLoanMoney with Add rather than written by index.
            string[] housemoney = (EncryptedPlayerPrefs.GetString("HouseLoanMoneySave_" + i).Split(','));

            for (int j = 0; j < housemoney.Length - 1; j++)
            {
                house[i].HouseLoanMoney.Add(Convert.ToDecimal(housemoney[j]));

            }
		
		
            // Exactly one of the three price indicators is active for each house, chosen by the
            // sign of HouseRate: below zero, zero or above zero.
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
        // Secretary grade effects and the house totals are applied only once every house's count
        // and rate are loaded.
        SecreGradeApply();
        houseSumNum();
        
        // Company eventStep gets the same floor as the NPCs: a stored 0 becomes 1.
        for (int i = 1; i <= CompanyMax; i++)
        {
            company[i].MAPer = EncryptedPlayerPrefs.GetInt("companyMAPer_" + i);
            company[i].CompanyRate = EncryptedPlayerPrefs.GetInt("companyCompanyRate_" + i);
            company[i].InvestLevel = EncryptedPlayerPrefs.GetInt("companyInvestLevel_" + i);
            company[i].CompanyOpen = EncryptedPlayerPrefs.GetInt("companyOpen_" + i);
            company[i].eventStep = EncryptedPlayerPrefs.GetInt("companyEventStep_" + i);
            if (company[i].eventStep == 0)
            {
                company[i].eventStep = 1;
            }
            
            
        }
        // Country cooldowns, open state and land auto-buy flags are copied straight from their
        // "_<index>" keys, with no defaults applied.
        for (int i = 1; i <= CountryMax; i++)
        {
            country[i].LandCooltimeNow = EncryptedPlayerPrefs.GetInt("countryLandCooltime_" + i);
            country[i].EstateCooltimeNow = EncryptedPlayerPrefs.GetInt("countryEstateCooltime_" + i);
            country[i].Open = EncryptedPlayerPrefs.GetInt("countryOpen_" + i);

            country[i].EstateBuyNum = EncryptedPlayerPrefs.GetInt("countryEstateBuy_" + i);
            country[i].LandAutoBuy = EncryptedPlayerPrefs.GetInt("countryLandAutoBuy_" + i);
            country[i].LandAutoBuyStop = EncryptedPlayerPrefs.GetInt("countryLandAutoBuyStop_" + i);
        }
        // Any city with land bought turns on its country's icon in GlobalMini, found through
        // CountryIndex. Several cities in one country all activate the same icon.
        for (int i = 1; i <= CityMax; i++)
        {
            city[i].CityLandBuy = EncryptedPlayerPrefs.GetInt("cityLandBuy_" + i);
            if (city[i].CityLandBuy > 0)
            {
                Global_World.transform.FindChild("GlobalMini").FindChild("GlobalMini_" + city[i].CountryIndex).gameObject.SetActive(true);
            }

            city[i].CityLandPriceRate = EncryptedPlayerPrefs.GetInt("cityLandPriceRate_" + i);
        }
        
        // Illuminati entries are restored from the "illumi*_<index>" keys without any clamping.
        for (int i = 1; i <= IllumiMax; i++)
        {
            Illuminati[i].LeveragePercent = EncryptedPlayerPrefs.GetInt("illumiPer_" + i);
            Illuminati[i].InvestNum = EncryptedPlayerPrefs.GetInt("illumiInvestNum_" + i);
            Illuminati[i].Open = EncryptedPlayerPrefs.GetInt("illumiOpen_" + i);
            Illuminati[i].DefenceState = EncryptedPlayerPrefs.GetInt("illumiDefenceState_" + i);
            Illuminati[i].CooltimeNow = EncryptedPlayerPrefs.GetInt("illumiCooltimeNow_" + i);
        }

        // A company 9 eventStep of 5 or more forces npc_28 to step 5 and feeling 100. This
        // overrides what was loaded for npc_28, so it has to run after both the NPC loads and the
        // company loop.
        if (company[9].eventStep >= 5)
        {
            npc_28.eventStep = 5;
            npc_28.feeling = 100;
        }
        
        // These derived updates run only after country, city, Illuminati and company data are all
        // loaded, and they run in this order.
        IllumiList_Info();
        IllumiWorldmap();
        CountryListOpen();
        CityMonthMoney();
        CountryEstateMax();
        SecreGradeApplyCountry();
        Company_Price();
        CompanyOpen();
        // The count label shows the stored amount followed by TextData[8]. Owning at least one of
        // item i unlocks item i + 1. The i < ItemMax check keeps i + 1 within the list, and item
        // 1's lock is not changed here.
        for (int i = 1; i <= ItemMax; i++)
        {
            item[i].itemNum = EncryptedPlayerPrefs.GetInt("ItemNum_" + i);
            ItemListObj[i].transform.FindChild("ItemNum_Label").GetComponent<UILabel>().text =
                item[i].itemNum + TextData[8];
            if (item[i].itemNum >= 1 && i < ItemMax)
            {
                ItemListObj[i + 1].transform.FindChild("ItemLock").gameObject.SetActive(false);
            }
        }

        // Work progress is stored as an int in tenths, so a saved 7 sets the slider to 0.7.
        Work_Progress.value = (float)EncryptedPlayerPrefs.GetInt("WorkProgress") / 10f;

        for (int i = 1; i <= HouseMax; i++)
        {
            // Owning at least one of a house turns on its mini-map entry.
            if (house[i].Num >= 1) //집미니맵
            {
                HouseMini.transform.FindChild("HouseMini_" + i).gameObject.SetActive(true);
            }

            // The repair notice is shown only when HouseRepair equals 1, so the number built into
            // its label is always 1.
            if (house[i].HouseRepair == 1)
            {
                HouseMini.transform.FindChild("HouseMini_" + i).FindChild("HouseMini_Event_" + i).gameObject.SetActive(true);
                HouseMini.transform.FindChild("HouseMini_" + i).FindChild("HouseMini_Event_" + i).FindChild("HouseMini_Notify_Label")
                    .GetComponent<UILabel>().text = TextData[995] + "\n" + house[i].HouseRepair + TextData[996];
			
            }

            // The empty marker label shows the current HouseEmpty count between TextData[15] and
            // TextData[11].
            if (house[i].HouseEmpty >= 1)
            {
                HouseMini.transform.FindChild("HouseMini_" + i).FindChild("HouseMini_Empty").gameObject.SetActive(true);
                HouseMini.transform.FindChild("HouseMini_" + i).FindChild("HouseMini_Empty").FindChild("HouseMinEmpty_Label").GetComponent<UILabel>().text = "[" + TextData[15] + " " + house[i].HouseEmpty + TextData[11] + "]";
			
            }
		
        }

        // A company counts as complete at MAPer 100 or more. That shows its mini-map label with
        // name and invest level, and its Complete_Label. Below 100, Complete_Label is hidden.
        for (int i = 1; i <= CompanyMax; i++)
        {
            if (company[i].MAPer >= 100)
            {
                CompanyMini.transform.FindChild("CompanyMini_" + i).gameObject.SetActive(true);
                CompanyMini.transform.FindChild("CompanyMini_" + i).FindChild("CompanyMini_Label").GetComponent<UILabel>().text = company[i].Name + " " + "[Lv." + company[i].InvestLevel + "]";
                CompanyListObj[i].transform.FindChild("Complete_Label").gameObject.SetActive(true);
            }
            else
            {
                CompanyListObj[i].transform.FindChild("Complete_Label").gameObject.SetActive(false);
            }

            CompanyListObj[i].transform.FindChild("TotalPrice_Label").GetComponent<UILabel>().text =
                TextData[361] + " " + TextData[4] + " " + moneyPrintString(company[i].TotalPrice);

            // The progress slider takes a 0 to 1 value, so MAPer 45 becomes 0.45.
            CompanyListObj[i].transform.FindChild("MA").FindChild("MA_Progress").GetComponent<UISlider>().value =
                company[i].MAPer * 0.01f;
            CompanyListObj[i].transform.FindChild("MA").FindChild("MA_Progress").FindChild("MAPer_Label")
                .GetComponent<UILabel>().text = company[i].MAPer + "%";

            CompanyListObj[i].transform.FindChild("MA").FindChild("MAGuide_Label").GetComponent<UILabel>().text =
                TextData[364] + " " + "(" + company[i].MAPer + "%)";
        }

        // Monthly income is recalculated after houses and companies are fully restored.
        MonthMoney();


        if (gamedata.Company == 1)
        {
            AdvertiseBtn.SetActive(true);
            AdListBox_2.transform.FindChild("Add_Lock").gameObject.SetActive(false);
        }

        // Reputation grade 8 or higher reveals the speed-up button and unlocks its ad slot.
        if (gamedata.ReputationGrade >= 8)
        {
            SpeedUpBtn.SetActive(true);
            AdListBox_3.transform.FindChild("Add_Lock").gameObject.SetActive(false);
        }
        
        

        // An option saved as 0 is set to 1 and its handler is called. Any nonzero saved value is
        // kept and no handler is called for it. Frame_Option follows the same rule, with 30
        // replaced by 60.
        if (BGM_Option == 0)
        {
            BGM_Option = 1;
            BGM_Opt();
        }


        if (SoundEffect_Option == 0)
        {
            SoundEffect_Option = 1;
            SoundEffect_Opt();
        }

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

        if (BurnSafety_Option == 0)
        {
            BurnSafety_Option = 1;
            BurnSafety_Opt();
        }

        // When gamedata.Company is 1, LeftCompany runs after the UI flags above are set.
        if (gamedata.Company == 1)
        {
            LeftCompany();    
        }

        if (AdvertiseHouseTime >= 2)
        {
            AdvertiseIcon.SetActive(true);
            AdListBox_2.transform.FindChild("Add_Cool").gameObject.SetActive(true);
            AdvertiseBtn.SetActive(false);
        }

        // A speed timer of 2 or more turns the speed-up back on through speedup().
        if (SpeedDay >= 2)
        {
            speedup();
        }

        // AllianceGetNum is restored before Manager_Set. The loan update runs last, after all
        // money, house and company state is in place.
        AllianceGetNum = EncryptedPlayerPrefs.GetInt("AllianceGetNum");
        Manager_Set();
        LoanUpdate();
    }
}
