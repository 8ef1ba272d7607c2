/*
 * Copies the current game state into EncryptedPlayerPrefs, one key per value, so that it can be
 * read back later. The values come from the gamedata object, from fields held directly on
 * GameManager, from the numbered npc_ objects, from the indexed house, company, country, city,
 * Illuminati and item arrays, and finally from UI state and option fields. SaveData takes no
 * arguments and returns nothing. Apart from setting init, it only reads the class's state, so
 * calling it does not change gameplay. The keys are fixed strings or a prefix plus an index, and
 * they form the contract with whatever reads the data back. The using directive supplies
 * IStoreListener, which the class declaration names.
 */
using UnityEngine.Purchasing;

public partial class GameManager : Dalronor.EventHandler, IStoreListener
{
    /// <summary>
    /// Writes the whole game state to EncryptedPlayerPrefs with one key per value. Scalar fields go
    /// first, then the per-entity loops, then the current view and the options.
    /// </summary>
    public void SaveData()
    {
        // The init flag is set to 1 and written before any other key. Its stored value is 1 after
        // every save, even one that stops partway through.
        this.init = 1;
        EncryptedPlayerPrefs.SetInt("init", this.init);
        // TotalMoney, Reputation, gold and Donation are stored through SetString rather than
        // SetInt. The loader must parse each one back into its own field type, or the value will
        // change on reload.
        string totalMoney = this.gamedata.TotalMoney.ToString();
        // The text is whatever ToString gives for the field's type, so the parser on the reading
        // side has to accept exactly that form.
        EncryptedPlayerPrefs.SetString("totalMoney", totalMoney);
        // Reputation is turned into text the same way as TotalMoney, before its key is written.
        string reputation = this.gamedata.Reputation.ToString();
        // The key "ReputationS" does not match the field name. Renaming it would leave data saved
        // under the old key unread.
        EncryptedPlayerPrefs.SetString("ReputationS", reputation);
        // ReputationGrade is stored as a plain int, unlike Reputation. The two are separate keys
        // and must be read back separately.
        EncryptedPlayerPrefs.SetInt("ReputationGrade", this.gamedata.ReputationGrade);
        // The player's own event step is saved as "UserEventStep". This keeps it apart from the
        // "NpcEventStep_" keys used for the NPCs further down, even though every one of them reads
        // a field called eventStep.
        EncryptedPlayerPrefs.SetInt("UserEventStep", this.gamedata.eventStep);
        // The day, month and age keys are lowercase, unlike most of their neighbours, so a reader
        // has to use these exact spellings.
        EncryptedPlayerPrefs.SetInt("day", this.gamedata.Day);
        EncryptedPlayerPrefs.SetInt("month", this.gamedata.Month);
        EncryptedPlayerPrefs.SetInt("age", this.gamedata.Age);
        // Like totalMoney, gold goes through ToString and SetString, while gem further down is
        // saved with SetInt.
        string gold = this.gamedata.gold.ToString();
        EncryptedPlayerPrefs.SetString("gold", gold);
        // The values from WorkMonthMoney through ItemGet are ints copied straight from gamedata
        // under keys that match their field names.
        EncryptedPlayerPrefs.SetInt("WorkMonthMoney", this.gamedata.WorkMonthMoney);
        EncryptedPlayerPrefs.SetInt("Manager", this.gamedata.Manager);
        EncryptedPlayerPrefs.SetInt("Company", this.gamedata.Company);
        EncryptedPlayerPrefs.SetInt("ItemGet", this.gamedata.ItemGet);
        // Donation is the fourth and last scalar that is saved as text.
        string donation = this.gamedata.Donation.ToString();
        EncryptedPlayerPrefs.SetString("Donation", donation);
        // gem is written with SetInt, so it must be read back as an int, not parsed from text like
        // gold.
        EncryptedPlayerPrefs.SetInt("gem", this.gamedata.gem);
        // The five Reset and Resurrection values are plain ints from gamedata, each stored under
        // its own field name.
        EncryptedPlayerPrefs.SetInt("ResetAssetGrade", this.gamedata.ResetAssetGrade);
        EncryptedPlayerPrefs.SetInt("ResetHouseBonus", this.gamedata.ResetHouseBonus);
        EncryptedPlayerPrefs.SetInt("ResetOn", this.gamedata.ResetOn);
        EncryptedPlayerPrefs.SetInt("ResetSecre", this.gamedata.ResetSecre);
        EncryptedPlayerPrefs.SetInt("Resurrection", this.gamedata.Resurrection);
        // The values from AlbaDay through GemGetCoolTimePlus are fields of GameManager itself
        // rather than of gamedata. They still share the same key space, so their names must not
        // clash with any other key.
        EncryptedPlayerPrefs.SetInt("AlbaDay", this.AlbaDay);
        EncryptedPlayerPrefs.SetInt("AdvertiseHouseTime", this.AdvertiseHouseTime);
        EncryptedPlayerPrefs.SetInt("SpeedDay", this.SpeedDay);
        EncryptedPlayerPrefs.SetInt("GemGetCoolTime", this.GemGetCoolTime);
        EncryptedPlayerPrefs.SetInt("GemGetCoolTimePlus", this.GemGetCoolTimePlus);
        // AddReset, AddAuto and leftCompanyYear come from gamedata again, after the run of manager
        // fields.
        EncryptedPlayerPrefs.SetInt("AddReset", this.gamedata.AddReset);
        EncryptedPlayerPrefs.SetInt("AddAuto", this.gamedata.AddAuto);
        EncryptedPlayerPrefs.SetInt("leftCompanyYear", this.gamedata.leftCompanyYear);
        // The asset40 to asset100 values are saved as text under the totalMoneyS_ keys. Keep these
        // key names in step with the loader, because the names differ from the field names.
        string totalMoney2 = this.gamedata.asset40.ToString();
        // Each asset value is converted on its own line before any of the four keys is written.
        // The numeric suffix of each key matches the suffix of its field: asset60 goes to
        // "totalMoneyS_60", and so on.
        string totalMoney3 = this.gamedata.asset60.ToString();
        string totalMoney4 = this.gamedata.asset80.ToString();
        string totalMoney5 = this.gamedata.asset100.ToString();
        // The four SetString calls follow in the same 40, 60, 80, 100 order as the conversions.
        EncryptedPlayerPrefs.SetString("totalMoneyS_40", totalMoney2);
        EncryptedPlayerPrefs.SetString("totalMoneyS_60", totalMoney3);
        EncryptedPlayerPrefs.SetString("totalMoneyS_80", totalMoney4);
        EncryptedPlayerPrefs.SetString("totalMoneyS_100", totalMoney5);
        // Every NPC value has its own key built as field name plus NPC number, and the GemOpen
        // keys add a slot suffix from 1 to 4. Any NPC added here also needs matching keys where
        // the data is read back, or its state will not come back.
        EncryptedPlayerPrefs.SetInt("NpcEventStep_99", this.npc_99.eventStep);
        // Only eventStep is saved for npc_99 and npc_98. Any other field they hold is not written
        // here, so it will not survive a save and reload.
        EncryptedPlayerPrefs.SetInt("NpcEventStep_98", this.npc_98.eventStep);
        // For npc_1 the keys are NpcEventStep_1, NpcFeeling_1, NpcSecretary_1, NpcRepresent_1,
        // NpcGemOpen_1_1 to NpcGemOpen_1_4, NpcGrade_1 and NpcWorkPosition_1.
        EncryptedPlayerPrefs.SetInt("NpcEventStep_1", this.npc_1.eventStep);
        // feeling is stored under the capitalised key prefix "NpcFeeling_", so the key does not
        // copy the field's casing.
        EncryptedPlayerPrefs.SetInt("NpcFeeling_1", this.npc_1.feeling);
        EncryptedPlayerPrefs.SetInt("NpcSecretary_1", this.npc_1.secretary);
        // The representNum field is saved under the shorter key "NpcRepresent_1", without the
        // "Num" part.
        EncryptedPlayerPrefs.SetInt("NpcRepresent_1", this.npc_1.representNum);
        // In "NpcGemOpen_1_3" the first number is the NPC and the second is the GemOpen slot, so
        // that key holds npc_1.GemOpen_3.
        EncryptedPlayerPrefs.SetInt("NpcGemOpen_1_1", this.npc_1.GemOpen_1);
        EncryptedPlayerPrefs.SetInt("NpcGemOpen_1_2", this.npc_1.GemOpen_2);
        EncryptedPlayerPrefs.SetInt("NpcGemOpen_1_3", this.npc_1.GemOpen_3);
        EncryptedPlayerPrefs.SetInt("NpcGemOpen_1_4", this.npc_1.GemOpen_4);
        EncryptedPlayerPrefs.SetInt("NpcGrade_1", this.npc_1.Grade);
        EncryptedPlayerPrefs.SetInt("NpcWorkPosition_1", this.npc_1.WorkPosition);
        EncryptedPlayerPrefs.SetInt("NpcEventStep_2", this.npc_2.eventStep);
        EncryptedPlayerPrefs.SetInt("NpcFeeling_2", this.npc_2.feeling);
        EncryptedPlayerPrefs.SetInt("NpcSecretary_2", this.npc_2.secretary);
        EncryptedPlayerPrefs.SetInt("NpcRepresent_2", this.npc_2.representNum);
        EncryptedPlayerPrefs.SetInt("NpcGemOpen_2_1", this.npc_2.GemOpen_1);
        EncryptedPlayerPrefs.SetInt("NpcGemOpen_2_2", this.npc_2.GemOpen_2);
        EncryptedPlayerPrefs.SetInt("NpcGemOpen_2_3", this.npc_2.GemOpen_3);
        EncryptedPlayerPrefs.SetInt("NpcGemOpen_2_4", this.npc_2.GemOpen_4);
        EncryptedPlayerPrefs.SetInt("NpcGrade_2", this.npc_2.Grade);
        // The npc_3 block follows the same key pattern as npc_1, with every key ending in _3
        // instead of _1.
        EncryptedPlayerPrefs.SetInt("NpcEventStep_3", this.npc_3.eventStep);
        EncryptedPlayerPrefs.SetInt("NpcFeeling_3", this.npc_3.feeling);
        EncryptedPlayerPrefs.SetInt("NpcSecretary_3", this.npc_3.secretary);
        EncryptedPlayerPrefs.SetInt("NpcRepresent_3", this.npc_3.representNum);
        EncryptedPlayerPrefs.SetInt("NpcGemOpen_3_1", this.npc_3.GemOpen_1);
        EncryptedPlayerPrefs.SetInt("NpcGemOpen_3_2", this.npc_3.GemOpen_2);
        EncryptedPlayerPrefs.SetInt("NpcGemOpen_3_3", this.npc_3.GemOpen_3);
        EncryptedPlayerPrefs.SetInt("NpcGemOpen_3_4", this.npc_3.GemOpen_4);
        EncryptedPlayerPrefs.SetInt("NpcGrade_3", this.npc_3.Grade);
        EncryptedPlayerPrefs.SetInt("NpcWorkPosition_3", this.npc_3.WorkPosition);
        EncryptedPlayerPrefs.SetInt("NpcEventStep_4", this.npc_4.eventStep);
        EncryptedPlayerPrefs.SetInt("NpcFeeling_4", this.npc_4.feeling);
        EncryptedPlayerPrefs.SetInt("NpcSecretary_4", this.npc_4.secretary);
        EncryptedPlayerPrefs.SetInt("NpcRepresent_4", this.npc_4.representNum);
        EncryptedPlayerPrefs.SetInt("NpcGemOpen_4_1", this.npc_4.GemOpen_1);
        EncryptedPlayerPrefs.SetInt("NpcGemOpen_4_2", this.npc_4.GemOpen_2);
        EncryptedPlayerPrefs.SetInt("NpcGemOpen_4_3", this.npc_4.GemOpen_3);
        EncryptedPlayerPrefs.SetInt("NpcGemOpen_4_4", this.npc_4.GemOpen_4);
        EncryptedPlayerPrefs.SetInt("NpcGrade_4", this.npc_4.Grade);
        EncryptedPlayerPrefs.SetInt("NpcWorkPosition_4", this.npc_4.WorkPosition);
        EncryptedPlayerPrefs.SetInt("NpcEventStep_5", this.npc_5.eventStep);
        EncryptedPlayerPrefs.SetInt("NpcFeeling_5", this.npc_5.feeling);
        EncryptedPlayerPrefs.SetInt("NpcSecretary_5", this.npc_5.secretary);
        EncryptedPlayerPrefs.SetInt("NpcRepresent_5", this.npc_5.representNum);
        EncryptedPlayerPrefs.SetInt("NpcGemOpen_5_1", this.npc_5.GemOpen_1);
        EncryptedPlayerPrefs.SetInt("NpcGemOpen_5_2", this.npc_5.GemOpen_2);
        EncryptedPlayerPrefs.SetInt("NpcGemOpen_5_3", this.npc_5.GemOpen_3);
        EncryptedPlayerPrefs.SetInt("NpcGemOpen_5_4", this.npc_5.GemOpen_4);
        EncryptedPlayerPrefs.SetInt("NpcGrade_5", this.npc_5.Grade);
        EncryptedPlayerPrefs.SetInt("NpcWorkPosition_5", this.npc_5.WorkPosition);
        // The NPC numbers skip values: after 5 the next one is 8. Each block writes only the
        // numbers that have an npc_ field, and no key exists for the gaps.
        EncryptedPlayerPrefs.SetInt("NpcEventStep_8", this.npc_8.eventStep);
        EncryptedPlayerPrefs.SetInt("NpcFeeling_8", this.npc_8.feeling);
        EncryptedPlayerPrefs.SetInt("NpcSecretary_8", this.npc_8.secretary);
        EncryptedPlayerPrefs.SetInt("NpcRepresent_8", this.npc_8.representNum);
        EncryptedPlayerPrefs.SetInt("NpcGemOpen_8_1", this.npc_8.GemOpen_1);
        EncryptedPlayerPrefs.SetInt("NpcGemOpen_8_2", this.npc_8.GemOpen_2);
        EncryptedPlayerPrefs.SetInt("NpcGemOpen_8_3", this.npc_8.GemOpen_3);
        EncryptedPlayerPrefs.SetInt("NpcGemOpen_8_4", this.npc_8.GemOpen_4);
        EncryptedPlayerPrefs.SetInt("NpcGrade_8", this.npc_8.Grade);
        EncryptedPlayerPrefs.SetInt("NpcWorkPosition_8", this.npc_8.WorkPosition);
        EncryptedPlayerPrefs.SetInt("NpcEventStep_9", this.npc_9.eventStep);
        EncryptedPlayerPrefs.SetInt("NpcFeeling_9", this.npc_9.feeling);
        EncryptedPlayerPrefs.SetInt("NpcSecretary_9", this.npc_9.secretary);
        EncryptedPlayerPrefs.SetInt("NpcRepresent_9", this.npc_9.representNum);
        EncryptedPlayerPrefs.SetInt("NpcGemOpen_9_1", this.npc_9.GemOpen_1);
        EncryptedPlayerPrefs.SetInt("NpcGemOpen_9_2", this.npc_9.GemOpen_2);
        EncryptedPlayerPrefs.SetInt("NpcGemOpen_9_3", this.npc_9.GemOpen_3);
        EncryptedPlayerPrefs.SetInt("NpcGemOpen_9_4", this.npc_9.GemOpen_4);
        EncryptedPlayerPrefs.SetInt("NpcGrade_9", this.npc_9.Grade);
        EncryptedPlayerPrefs.SetInt("NpcWorkPosition_9", this.npc_9.WorkPosition);
        // The npc_11 block uses two-digit keys such as "NpcGemOpen_11_2". The NPC number and the
        // slot are still told apart by the underscore.
        EncryptedPlayerPrefs.SetInt("NpcEventStep_11", this.npc_11.eventStep);
        EncryptedPlayerPrefs.SetInt("NpcFeeling_11", this.npc_11.feeling);
        EncryptedPlayerPrefs.SetInt("NpcSecretary_11", this.npc_11.secretary);
        EncryptedPlayerPrefs.SetInt("NpcRepresent_11", this.npc_11.representNum);
        EncryptedPlayerPrefs.SetInt("NpcGemOpen_11_1", this.npc_11.GemOpen_1);
        EncryptedPlayerPrefs.SetInt("NpcGemOpen_11_2", this.npc_11.GemOpen_2);
        EncryptedPlayerPrefs.SetInt("NpcGemOpen_11_3", this.npc_11.GemOpen_3);
        EncryptedPlayerPrefs.SetInt("NpcGemOpen_11_4", this.npc_11.GemOpen_4);
        EncryptedPlayerPrefs.SetInt("NpcGrade_11", this.npc_11.Grade);
        EncryptedPlayerPrefs.SetInt("NpcWorkPosition_11", this.npc_11.WorkPosition);
        EncryptedPlayerPrefs.SetInt("NpcEventStep_12", this.npc_12.eventStep);
        EncryptedPlayerPrefs.SetInt("NpcFeeling_12", this.npc_12.feeling);
        EncryptedPlayerPrefs.SetInt("NpcSecretary_12", this.npc_12.secretary);
        EncryptedPlayerPrefs.SetInt("NpcRepresent_12", this.npc_12.representNum);
        EncryptedPlayerPrefs.SetInt("NpcGemOpen_12_1", this.npc_12.GemOpen_1);
        EncryptedPlayerPrefs.SetInt("NpcGemOpen_12_2", this.npc_12.GemOpen_2);
        EncryptedPlayerPrefs.SetInt("NpcGemOpen_12_3", this.npc_12.GemOpen_3);
        EncryptedPlayerPrefs.SetInt("NpcGemOpen_12_4", this.npc_12.GemOpen_4);
        EncryptedPlayerPrefs.SetInt("NpcGrade_12", this.npc_12.Grade);
        EncryptedPlayerPrefs.SetInt("NpcWorkPosition_12", this.npc_12.WorkPosition);
        EncryptedPlayerPrefs.SetInt("NpcEventStep_13", this.npc_13.eventStep);
        EncryptedPlayerPrefs.SetInt("NpcFeeling_13", this.npc_13.feeling);
        EncryptedPlayerPrefs.SetInt("NpcSecretary_13", this.npc_13.secretary);
        EncryptedPlayerPrefs.SetInt("NpcRepresent_13", this.npc_13.representNum);
        EncryptedPlayerPrefs.SetInt("NpcGemOpen_13_1", this.npc_13.GemOpen_1);
        EncryptedPlayerPrefs.SetInt("NpcGemOpen_13_2", this.npc_13.GemOpen_2);
        EncryptedPlayerPrefs.SetInt("NpcGemOpen_13_3", this.npc_13.GemOpen_3);
        EncryptedPlayerPrefs.SetInt("NpcGemOpen_13_4", this.npc_13.GemOpen_4);
        EncryptedPlayerPrefs.SetInt("NpcGrade_13", this.npc_13.Grade);
        EncryptedPlayerPrefs.SetInt("NpcWorkPosition_13", this.npc_13.WorkPosition);
        EncryptedPlayerPrefs.SetInt("NpcEventStep_23", this.npc_23.eventStep);
        EncryptedPlayerPrefs.SetInt("NpcFeeling_23", this.npc_23.feeling);
        EncryptedPlayerPrefs.SetInt("NpcSecretary_23", this.npc_23.secretary);
        EncryptedPlayerPrefs.SetInt("NpcRepresent_23", this.npc_23.representNum);
        EncryptedPlayerPrefs.SetInt("NpcGemOpen_23_1", this.npc_23.GemOpen_1);
        EncryptedPlayerPrefs.SetInt("NpcGemOpen_23_2", this.npc_23.GemOpen_2);
        EncryptedPlayerPrefs.SetInt("NpcGemOpen_23_3", this.npc_23.GemOpen_3);
        EncryptedPlayerPrefs.SetInt("NpcGemOpen_23_4", this.npc_23.GemOpen_4);
        EncryptedPlayerPrefs.SetInt("NpcGrade_23", this.npc_23.Grade);
        EncryptedPlayerPrefs.SetInt("NpcWorkPosition_23", this.npc_23.WorkPosition);
        EncryptedPlayerPrefs.SetInt("NpcEventStep_25", this.npc_25.eventStep);
        EncryptedPlayerPrefs.SetInt("NpcFeeling_25", this.npc_25.feeling);
        EncryptedPlayerPrefs.SetInt("NpcSecretary_25", this.npc_25.secretary);
        EncryptedPlayerPrefs.SetInt("NpcRepresent_25", this.npc_25.representNum);
        EncryptedPlayerPrefs.SetInt("NpcGemOpen_25_1", this.npc_25.GemOpen_1);
        EncryptedPlayerPrefs.SetInt("NpcGemOpen_25_2", this.npc_25.GemOpen_2);
        EncryptedPlayerPrefs.SetInt("NpcGemOpen_25_3", this.npc_25.GemOpen_3);
        EncryptedPlayerPrefs.SetInt("NpcGemOpen_25_4", this.npc_25.GemOpen_4);
        EncryptedPlayerPrefs.SetInt("NpcGrade_25", this.npc_25.Grade);
        EncryptedPlayerPrefs.SetInt("NpcWorkPosition_25", this.npc_25.WorkPosition);
        EncryptedPlayerPrefs.SetInt("NpcEventStep_27", this.npc_27.eventStep);
        EncryptedPlayerPrefs.SetInt("NpcFeeling_27", this.npc_27.feeling);
        EncryptedPlayerPrefs.SetInt("NpcSecretary_27", this.npc_27.secretary);
        EncryptedPlayerPrefs.SetInt("NpcRepresent_27", this.npc_27.representNum);
        EncryptedPlayerPrefs.SetInt("NpcGemOpen_27_1", this.npc_27.GemOpen_1);
        EncryptedPlayerPrefs.SetInt("NpcGemOpen_27_2", this.npc_27.GemOpen_2);
        EncryptedPlayerPrefs.SetInt("NpcGemOpen_27_3", this.npc_27.GemOpen_3);
        EncryptedPlayerPrefs.SetInt("NpcGemOpen_27_4", this.npc_27.GemOpen_4);
        EncryptedPlayerPrefs.SetInt("NpcGrade_27", this.npc_27.Grade);
        EncryptedPlayerPrefs.SetInt("NpcWorkPosition_27", this.npc_27.WorkPosition);
        // npc_96 is written between npc_27 and npc_28. Every value has its own key, so the order
        // of the blocks has no effect on what is read back.
        EncryptedPlayerPrefs.SetInt("NpcEventStep_96", this.npc_96.eventStep);
        EncryptedPlayerPrefs.SetInt("NpcFeeling_96", this.npc_96.feeling);
        EncryptedPlayerPrefs.SetInt("NpcSecretary_96", this.npc_96.secretary);
        EncryptedPlayerPrefs.SetInt("NpcRepresent_96", this.npc_96.representNum);
        EncryptedPlayerPrefs.SetInt("NpcGemOpen_96_1", this.npc_96.GemOpen_1);
        EncryptedPlayerPrefs.SetInt("NpcGemOpen_96_2", this.npc_96.GemOpen_2);
        EncryptedPlayerPrefs.SetInt("NpcGemOpen_96_3", this.npc_96.GemOpen_3);
        EncryptedPlayerPrefs.SetInt("NpcGemOpen_96_4", this.npc_96.GemOpen_4);
        EncryptedPlayerPrefs.SetInt("NpcGrade_96", this.npc_96.Grade);
        EncryptedPlayerPrefs.SetInt("NpcWorkPosition_96", this.npc_96.WorkPosition);
        // The npc_28 to npc_31 blocks go on with the usual pattern after the npc_96 block.
        EncryptedPlayerPrefs.SetInt("NpcEventStep_28", this.npc_28.eventStep);
        EncryptedPlayerPrefs.SetInt("NpcFeeling_28", this.npc_28.feeling);
        EncryptedPlayerPrefs.SetInt("NpcSecretary_28", this.npc_28.secretary);
        EncryptedPlayerPrefs.SetInt("NpcRepresent_28", this.npc_28.representNum);
        EncryptedPlayerPrefs.SetInt("NpcGemOpen_28_1", this.npc_28.GemOpen_1);
        EncryptedPlayerPrefs.SetInt("NpcGemOpen_28_2", this.npc_28.GemOpen_2);
        EncryptedPlayerPrefs.SetInt("NpcGemOpen_28_3", this.npc_28.GemOpen_3);
        EncryptedPlayerPrefs.SetInt("NpcGemOpen_28_4", this.npc_28.GemOpen_4);
        EncryptedPlayerPrefs.SetInt("NpcGrade_28", this.npc_28.Grade);
        EncryptedPlayerPrefs.SetInt("NpcWorkPosition_28", this.npc_28.WorkPosition);
        EncryptedPlayerPrefs.SetInt("NpcEventStep_29", this.npc_29.eventStep);
        EncryptedPlayerPrefs.SetInt("NpcFeeling_29", this.npc_29.feeling);
        EncryptedPlayerPrefs.SetInt("NpcSecretary_29", this.npc_29.secretary);
        EncryptedPlayerPrefs.SetInt("NpcRepresent_29", this.npc_29.representNum);
        EncryptedPlayerPrefs.SetInt("NpcGemOpen_29_1", this.npc_29.GemOpen_1);
        EncryptedPlayerPrefs.SetInt("NpcGemOpen_29_2", this.npc_29.GemOpen_2);
        EncryptedPlayerPrefs.SetInt("NpcGemOpen_29_3", this.npc_29.GemOpen_3);
        EncryptedPlayerPrefs.SetInt("NpcGemOpen_29_4", this.npc_29.GemOpen_4);
        EncryptedPlayerPrefs.SetInt("NpcGrade_29", this.npc_29.Grade);
        EncryptedPlayerPrefs.SetInt("NpcWorkPosition_29", this.npc_29.WorkPosition);
        EncryptedPlayerPrefs.SetInt("NpcEventStep_30", this.npc_30.eventStep);
        EncryptedPlayerPrefs.SetInt("NpcFeeling_30", this.npc_30.feeling);
        EncryptedPlayerPrefs.SetInt("NpcSecretary_30", this.npc_30.secretary);
        EncryptedPlayerPrefs.SetInt("NpcRepresent_30", this.npc_30.representNum);
        EncryptedPlayerPrefs.SetInt("NpcGemOpen_30_1", this.npc_30.GemOpen_1);
        EncryptedPlayerPrefs.SetInt("NpcGemOpen_30_2", this.npc_30.GemOpen_2);
        EncryptedPlayerPrefs.SetInt("NpcGemOpen_30_3", this.npc_30.GemOpen_3);
        EncryptedPlayerPrefs.SetInt("NpcGemOpen_30_4", this.npc_30.GemOpen_4);
        EncryptedPlayerPrefs.SetInt("NpcGrade_30", this.npc_30.Grade);
        EncryptedPlayerPrefs.SetInt("NpcWorkPosition_30", this.npc_30.WorkPosition);
        EncryptedPlayerPrefs.SetInt("NpcEventStep_31", this.npc_31.eventStep);
        EncryptedPlayerPrefs.SetInt("NpcFeeling_31", this.npc_31.feeling);
        EncryptedPlayerPrefs.SetInt("NpcSecretary_31", this.npc_31.secretary);
        EncryptedPlayerPrefs.SetInt("NpcRepresent_31", this.npc_31.representNum);
        EncryptedPlayerPrefs.SetInt("NpcGemOpen_31_1", this.npc_31.GemOpen_1);
        EncryptedPlayerPrefs.SetInt("NpcGemOpen_31_2", this.npc_31.GemOpen_2);
        EncryptedPlayerPrefs.SetInt("NpcGemOpen_31_3", this.npc_31.GemOpen_3);
        EncryptedPlayerPrefs.SetInt("NpcGemOpen_31_4", this.npc_31.GemOpen_4);
        EncryptedPlayerPrefs.SetInt("NpcGrade_31", this.npc_31.Grade);
        // npc_31 is the last NPC written before the indexed arrays.
        EncryptedPlayerPrefs.SetInt("NpcWorkPosition_31", this.npc_31.WorkPosition);
        
        // Houses, companies, countries, cities, Illuminati entries and items are all saved from
        // index 1 through their Max inclusive. Each array must therefore hold at least Max + 1
        // entries, and slot 0 is never written.
        for (int i = 1; i <= this.HouseMax; i++)
        {
            // Per-house keys end with the loop index, such as "HouseNum_3". The index is its
            // position in the house array, not house[i].Num.
            EncryptedPlayerPrefs.SetInt("HouseNum_" + i, this.house[i].Num);
            // The writes happen one at a time. If house[i] is null, or HouseMax reaches past the
            // end of the array, an exception stops the method there. Keys already written keep
            // their new values, and every later key keeps whatever an earlier save left.
            EncryptedPlayerPrefs.SetInt("HouseRepair_" + i, this.house[i].HouseRepair);
            // HouseRepair and HouseRepairMonth are saved as two separate ints for each house
            // index.
            EncryptedPlayerPrefs.SetInt("HouseRepairMonth_" + i, this.house[i].HouseRepairMonth);
            EncryptedPlayerPrefs.SetInt("HouseEmpty_" + i, this.house[i].HouseEmpty);
            // The HouseEmpty flag and the HouseEmptyCount counter have keys of their own, in the
            // form prefix plus index.
            EncryptedPlayerPrefs.SetInt("HouseEmptyCount_" + i, this.house[i].HouseEmptyCount);
            EncryptedPlayerPrefs.SetInt("HouseRate_" + i, this.house[i].HouseRate);
            // The CooltimeNow and CooltimeOn fields get a "House" prefix in their keys, which
            // keeps them apart from the "illumiCooltimeNow_" keys written later.
            EncryptedPlayerPrefs.SetInt("HouseCooltimeNow_" + i, this.house[i].CooltimeNow);
            EncryptedPlayerPrefs.SetInt("HouseCooltimeOn_" + i, this.house[i].CooltimeOn);
            // A house's HouseDay entries are joined into one string under a single key per house.
            // The loader has to split this text back into the same number of entries.
            string houseDays = string.Empty;
            // The bounds come from the array itself rather than from 0 and Length, so the loop
            // covers every element whatever the lower bound is.
            for (int j = this.house[i].HouseDay.GetLowerBound(0);
                j <= this.house[i].HouseDay.GetUpperBound(0); j++)
            {
                houseDays += this.house[i].HouseDay[j];
                if (j < houseDays.Length)
                {
                    houseDays += ",";
                }
            }
            // The key takes the suffix "Save", as in "HouseDaySave_3", so it is named differently
            // from the HouseDay field.
            EncryptedPlayerPrefs.SetString("HouseDaySave_" + i, houseDays);
            // The loan amounts are flattened into text the same way. A house with no loans leaves
            // houseLoans empty, so an empty string is what gets saved for it.
            string houseLoans = string.Empty;
            // Unlike HouseDay, the loan collection is walked from 0 to Count - 1. A house can
            // therefore hold any number of loans, and the number written can differ from one house
            // to the next.
            for (int k = 0; k < this.house[i].HouseLoanMoney.Count; k++)
            {
                // Each loan amount is added in its ToString form, the same way the HouseDay
                // entries are.
                houseLoans += this.house[i].HouseLoanMoney[k];
                if (k < houseLoans.Length)
                {
                    houseLoans += ",";
                }
            }

            // The joined loan text goes under "HouseLoanMoneySave_" plus the house's array index,
            // with one key per house.
            EncryptedPlayerPrefs.SetString("HouseLoanMoneySave_" + i, houseLoans);
        }

        // Company keys use the prefix "company" plus the field and the index, such as
        // "companyMAPer_2".
        for (int l = 1; l <= CompanyMax; l++)
        {
            // For every company index from 1 to CompanyMax, five ints are saved. They use the same
            // array-position indexing as the house keys.
            EncryptedPlayerPrefs.SetInt("companyMAPer_" + l, company[l].MAPer);
            EncryptedPlayerPrefs.SetInt("companyCompanyRate_" + l, company[l].CompanyRate);
            EncryptedPlayerPrefs.SetInt("companyInvestLevel_" + l, company[l].InvestLevel);
            // The CompanyOpen field is stored as "companyOpen_" plus the index, with the field's
            // repeated "Company" dropped from the key.
            EncryptedPlayerPrefs.SetInt("companyOpen_" + l, company[l].CompanyOpen);
            EncryptedPlayerPrefs.SetInt("companyEventStep_" + l, company[l].eventStep);
        }
        // The country loop runs from 1 to CountryMax inclusive, so country must hold at least
        // CountryMax + 1 entries.
        for (int m = 1; m <= CountryMax; m++)
        {
            // The keys drop the field suffixes: LandCooltimeNow goes to "countryLandCooltime_",
            // EstateCooltimeNow to "countryEstateCooltime_", and EstateBuyNum to
            // "countryEstateBuy_".
            EncryptedPlayerPrefs.SetInt("countryLandCooltime_" + m, country[m].LandCooltimeNow);
            EncryptedPlayerPrefs.SetInt("countryEstateCooltime_" + m, country[m].EstateCooltimeNow);
            EncryptedPlayerPrefs.SetInt("countryOpen_" + m, country[m].Open);
            EncryptedPlayerPrefs.SetInt("countryEstateBuy_" + m, country[m].EstateBuyNum);
            // LandAutoBuy and LandAutoBuyStop are saved as two separate ints for each country.
            EncryptedPlayerPrefs.SetInt("countryLandAutoBuy_" + m, country[m].LandAutoBuy);
            EncryptedPlayerPrefs.SetInt("countryLandAutoBuyStop_" + m, country[m].LandAutoBuyStop);
        }
        // Each city from 1 to CityMax saves only its land-buy value and its price rate.
        for (int n = 1; n <= CityMax; n++)
        {
            // The city keys start with a lowercase "city", as in "cityLandBuy_2", like the other
            // array keys.
            EncryptedPlayerPrefs.SetInt("cityLandBuy_" + n, city[n].CityLandBuy);
            EncryptedPlayerPrefs.SetInt("cityLandPriceRate_" + n, city[n].CityLandPriceRate);
        }
        // Illuminati entries store LeveragePercent under the shorter key "illumiPer_", so that key
        // name must be kept as it is in the loader.
        for (int illumiIndex = 1; illumiIndex <= IllumiMax; illumiIndex++)
        {
            EncryptedPlayerPrefs.SetInt("illumiPer_" + illumiIndex, this.Illuminati[illumiIndex].LeveragePercent);
            // InvestNum, Open, DefenceState and CooltimeNow keep their field names after the
            // "illumi" prefix.
            EncryptedPlayerPrefs.SetInt("illumiInvestNum_" + illumiIndex, this.Illuminati[illumiIndex].InvestNum);
            EncryptedPlayerPrefs.SetInt("illumiOpen_" + illumiIndex, this.Illuminati[illumiIndex].Open);
            EncryptedPlayerPrefs.SetInt("illumiDefenceState_" + illumiIndex, this.Illuminati[illumiIndex].DefenceState);
            EncryptedPlayerPrefs.SetInt("illumiCooltimeNow_" + illumiIndex, this.Illuminati[illumiIndex].CooltimeNow);
        }
        // Only the count held for each item is saved.
        for (int itemIndex = 1; itemIndex <= ItemMax; itemIndex++)
        {
            // itemNum is written as "ItemNum_" plus the item's array index from 1 to ItemMax.
            EncryptedPlayerPrefs.SetInt("ItemNum_" + itemIndex, item[itemIndex].itemNum);
        }
        // Work_Progress.value is scaled by ten and the cast truncates toward zero, so 0.57 is
        // stored as 5 and only one decimal step of progress survives a save and reload.
        int workProgress = (int)(Work_Progress.value * 10f);
        // Values can only go down in this conversion: 0.99 becomes 9 and 1.0 becomes 10. So the
        // stored int runs from 0 to 10 when the progress value stays between 0 and 1.
        EncryptedPlayerPrefs.SetInt("WorkProgress", workProgress);
        // The checks run in order and each later match overwrites the earlier one, so if several
        // views are active at once Global_World wins, then Company_World. With none active the
        // stored view is 0, the same as HouseMini.
        int worldView = 0;
        // This branch only assigns the value worldView already has. It marks HouseMini as view 0
        // alongside the other two checks.
        if (HouseMini.activeSelf)
        {
            worldView = 0;
        }
        if (Company_World.activeSelf)
        {
            // Company_World maps to 1. Global_World can still replace it if that view is active
            // too.
            worldView = 1;
        }
        if (Global_World.activeSelf)
        {
            // Global_World maps to 2. It is checked last, so it takes priority over the other
            // views.
            worldView = 2;
        }
        // The stored value is always 0, 1 or 2, since those are the only values worldView can
        // take.
        EncryptedPlayerPrefs.SetInt("WorldView", worldView);
        // The option values are written under their own names together with the game data. They
        // are saved and restored with it rather than kept apart.
        EncryptedPlayerPrefs.SetInt("BGM_Option", BGM_Option);
        // BGM_Option through Language_Option are each written under exactly their own field names.
        EncryptedPlayerPrefs.SetInt("SoundEffect_Option", SoundEffect_Option);
        EncryptedPlayerPrefs.SetInt("Frame_Option", Frame_Option);
        EncryptedPlayerPrefs.SetInt("HouseName_Option", HouseName_Option);
        EncryptedPlayerPrefs.SetInt("BurnSafety_Option", BurnSafety_Option);
        EncryptedPlayerPrefs.SetInt("Language_Option", Language_Option);
        // AddAutoPlayStop, AllianceGetNum and UpgradeAddGem are GameManager fields. They are saved
        // alongside the options, though their names do not end in "_Option".
        EncryptedPlayerPrefs.SetInt("AddAutoPlayStop", AddAutoPlayStop);
        EncryptedPlayerPrefs.SetInt("AllianceGetNum", AllianceGetNum);
        EncryptedPlayerPrefs.SetInt("UpgradeAddGem", UpgradeAddGem);
        // UpAdd comes from gamedata rather than from the manager, and it is the final key this
        // method writes.
        EncryptedPlayerPrefs.SetInt("UpAdd", this.gamedata.UpAdd);
    }
}
