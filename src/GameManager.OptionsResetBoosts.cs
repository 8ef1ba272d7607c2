using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.Purchasing;

		
		
public partial class GameManager : Dalronor.EventHandler, IStoreListener {

    /// <summary>
    /// Toggles the options panel. Opening it pauses the game through TimeScaleFactor, and closing
    /// it saves.
    /// </summary>
    public void OptionPanel() {
        if (!Option_Panel.activeInHierarchy) {

            SoundEffect_Select(12);
            TimeScaleFactor = 0;
            Option_Panel.SetActive(true);

            // When not logged in, a login attempt is made on open. bLogin is read again
            // afterwards, and the red-tinted NGUI text shows only if it is still false.
            if (!bLogin) {
                InitializeGPGS();
                ClickEvent();

                if (!bLogin) {
                    Option_Panel.transform.FindChild("GID_Label").GetComponent<UILabel>().text = string.Format("[FF0000]{0}", TextData[4268]);
                }
            }

            // This is a separate if rather than an else, so a login that succeeds during the
            // attempt above shows the user id in the same open.
            if (bLogin) {
                Option_Panel.transform.FindChild("GID_Label").GetComponent<UILabel>().text = TextData[55] + " " + Social.localUser.id;
            }
        }
        else if (Option_Panel.activeInHierarchy) {

            SoundEffect_Select(12);
            Option_Panel.SetActive(false);
            SaveData();

            // Time resumes only if no dialog is open, so closing options under an open dialog
            // leaves the game paused.
            if (!Dialog_Panel.activeInHierarchy) {
                TimeScaleFactor = 1;
            }
        }
    }
        
    /// <summary>
    /// ResetHouseBonus is capped here. At 1000 or more a message is shown and the confirm dialog
    /// never opens.
    /// </summary>
    public void BonuseEstateButtonClick() {
        if (gamedata.ResetHouseBonus >= 1000) {
            SystemMessage(TextData[3713]);
        }
        else {
            Confirm_Btn2(11);
        }
    }

    public void ResetButtonClick() {
        Confirm_Btn2(8);
    }

    /// <summary>
    /// Builds the reset summary screen. It runs only while the panel is hidden, so repeated calls
    /// do not recount or resave.
    /// </summary>
    public void ResetPanel() {
        if (!Reset_Panel.activeSelf) {
            // These flags are set before any UI work and are persisted by the SaveData call at the
            // end.
            gamedata.ResetOn = 1;
            gamedata.Resurrection = 1;
            TimeScaleFactor = 0;
            BGM_Select(4);
            Reset_Panel.SetActive(true);
            // The tween is rewound before Play so the content scrolls from its start on every
            // open, not from where it last stopped.
            Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").GetComponent<TweenPosition>().ResetToBeginning();
            Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").GetComponent<TweenPosition>().Play(true);
            // Net assets are the value of all houses minus the loan, plus cash and donations.
            // Houses are indexed from 1 to HouseMax inclusive, so index 0 is never read.
            // ResetBonusHouse repeats this formula, so change both together. Example: 2 houses at
            // 100,000,000, a loan of 50,000,000, cash of 10,000,000 and no donation give
            // 160,000,000.
            decimal asset_plus = 0;
            for (int i=1; i<=HouseMax; i++) {
                asset_plus += house[i].Num * house[i].Price;
            }
            asset_plus = asset_plus - gamedata.Loan + gamedata.TotalMoney + gamedata.Donation;
            Reset_Panel.transform.FindChild("Title_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[4482]);
            Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Content_1_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[4483]);
            Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Content_2_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[4484]);
            Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Content_3_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[4485]);
            Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Content_4_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[4486]);
            Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Content_5_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[4487]);
            Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Content_6_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[4488]);
            Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Content_7_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[4489]);
            Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Content_8_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[4490]);
            Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Content_9_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[4491]);
            Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Content_10_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[4492]);
            Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Content_11_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[4493]);
            Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Content_12_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[4494]);
            Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Content_13_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[4495]);
            // Row labels are filled for every row, and the Age checks below then hide the rows
            // that do not apply yet.
            Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Content_2_1_Label").GetComponent<UILabel>().text = gamedata.leftCompanyYear + TextData[911];
            Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Content_3_1_Label").GetComponent<UILabel>().text = string.Format("{0} {1}", TextData[4], moneyPrintString(gamedata.asset40));
            Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Content_4_1_Label").GetComponent<UILabel>().text = string.Format("{0} {1}", TextData[4], moneyPrintString(gamedata.asset60));
            Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Content_5_1_Label").GetComponent<UILabel>().text = string.Format("{0} {1}", TextData[4], moneyPrintString(gamedata.asset80));
            Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Content_6_1_Label").GetComponent<UILabel>().text = string.Format("{0} {1}", TextData[4], moneyPrintString(gamedata.asset100));
            Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Content_7_1_Label").GetComponent<UILabel>().text = string.Format("{0} {1}", gamedata.Age, TextData[3]);
            Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Content_8_1_Label").GetComponent<UILabel>().text = string.Format("{0} {1}", TextData[4], moneyPrintString(asset_plus));
            Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Content_9_1_Label").GetComponent<UILabel>().text = string.Format("{0} {1}", TextData[4], moneyPrintString(gamedata.MonthMoney - gamedata.LoanMonthPay));
            // Secretary slots map to a fixed, non-sequential set of npc fields. Slot order here
            // must match the visibility checks below.
            Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Secretary_1").FindChild("NpcName_Label").GetComponent<UILabel>().text = npc_1.name;
            Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Secretary_2").FindChild("NpcName_Label").GetComponent<UILabel>().text = npc_3.name;
            Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Secretary_3").FindChild("NpcName_Label").GetComponent<UILabel>().text = npc_4.name;
            Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Secretary_4").FindChild("NpcName_Label").GetComponent<UILabel>().text = npc_9.name;
            Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Secretary_5").FindChild("NpcName_Label").GetComponent<UILabel>().text = npc_12.name;
            Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Secretary_6").FindChild("NpcName_Label").GetComponent<UILabel>().text = npc_13.name;
            Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Secretary_7").FindChild("NpcName_Label").GetComponent<UILabel>().text = npc_5.name;
            Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Secretary_8").FindChild("NpcName_Label").GetComponent<UILabel>().text = npc_11.name;
            Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Secretary_9").FindChild("NpcName_Label").GetComponent<UILabel>().text = npc_96.name;
            Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Secretary_10").FindChild("NpcName_Label").GetComponent<UILabel>().text = npc_8.name;
            Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Secretary_11").FindChild("NpcName_Label").GetComponent<UILabel>().text = npc_23.name;
            Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Secretary_12").FindChild("NpcName_Label").GetComponent<UILabel>().text = npc_25.name;
            Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Secretary_13").FindChild("NpcName_Label").GetComponent<UILabel>().text = npc_27.name;
            Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Secretary_14").FindChild("NpcName_Label").GetComponent<UILabel>().text = npc_28.name;
            Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Secretary_15").FindChild("NpcName_Label").GetComponent<UILabel>().text = npc_29.name;
            Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Secretary_16").FindChild("NpcName_Label").GetComponent<UILabel>().text = npc_30.name;
            Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Secretary_17").FindChild("NpcName_Label").GetComponent<UILabel>().text = npc_31.name;
            Reset_Panel.transform.FindChild("ConfirmButton").FindChild("Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[4496]);
            Reset_Panel.transform.FindChild("ConfirmButton").FindChild("Label_2").GetComponent<UILabel>().text = string.Format("{0}", TextData[4497]);
            Reset_Panel.transform.FindChild("ConfirmButton_Secre").FindChild("Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[4498]);
            Reset_Panel.transform.FindChild("ConfirmButton_Secre").FindChild("Label_2").GetComponent<UILabel>().text = string.Format("{0}", TextData[4499]);

            // The age gates are 10, 30, 50 and 70. Each hides or shows both the caption and the
            // value label of one row, so the two never get out of step.
            if (gamedata.Age < 10) {
                Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Content_3_Label").gameObject.SetActive(false);
                Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Content_3_1_Label").gameObject.SetActive(false);
            }
            else {
                Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Content_3_Label").gameObject.SetActive(true);
                Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Content_3_1_Label").gameObject.SetActive(true);
            }

            if (gamedata.Age < 30) {
                Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Content_4_Label").gameObject.SetActive(false);
                Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Content_4_1_Label").gameObject.SetActive(false);
            }
            else {
                Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Content_4_Label").gameObject.SetActive(true);
                Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Content_4_1_Label").gameObject.SetActive(true);
            }
            if (gamedata.Age < 50) {
                Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Content_5_Label").gameObject.SetActive(false);
                Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Content_5_1_Label").gameObject.SetActive(false);
            }
            else {
                Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Content_5_Label").gameObject.SetActive(true);
                Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Content_5_1_Label").gameObject.SetActive(true);
            }
            if (gamedata.Age < 70) {
                Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Content_6_Label").gameObject.SetActive(false);
                Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Content_6_1_Label").gameObject.SetActive(false);
            }
            else {
                Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Content_6_Label").gameObject.SetActive(true);
                Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Content_6_1_Label").gameObject.SetActive(true);
            }
            // A secretary slot is shown only when that npc's GemOpen_1 is exactly 1. Any other
            // value hides it, even though its name was already written above.
            if (npc_1.GemOpen_1 == 1) {
                Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Secretary_1").gameObject.SetActive(true);
            }
            else {
                Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Secretary_1").gameObject.SetActive(false);
            }
            if (npc_3.GemOpen_1 == 1) {
                Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Secretary_2").gameObject.SetActive(true);
            }
            else {
                Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Secretary_2").gameObject.SetActive(false);
            }
            if (npc_4.GemOpen_1 == 1) {
                Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Secretary_3").gameObject.SetActive(true);
            }
            else {
                Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Secretary_3").gameObject.SetActive(false);
            }
            if (npc_9.GemOpen_1 == 1) {
                Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Secretary_4").gameObject.SetActive(true);
            }
            else {
                Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Secretary_4").gameObject.SetActive(false);
            }
            if (npc_12.GemOpen_1 == 1) {
                Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Secretary_5").gameObject.SetActive(true);
            }
            else {
                Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Secretary_5").gameObject.SetActive(false);
            }
            if (npc_13.GemOpen_1 == 1) {
                Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Secretary_6").gameObject.SetActive(true);
            }
            else {
                Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Secretary_6").gameObject.SetActive(false);
            }
            if (npc_5.GemOpen_1 == 1) {
                Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Secretary_7").gameObject.SetActive(true);
            }
            else {
                Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Secretary_7").gameObject.SetActive(false);
            }
            if (npc_11.GemOpen_1 == 1) {
                Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Secretary_8").gameObject.SetActive(true);
            }
            else {
                Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Secretary_8").gameObject.SetActive(false);
            }
            if (npc_96.GemOpen_1 == 1) {
                Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Secretary_9").gameObject.SetActive(true);
            }
            else {
                Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Secretary_9").gameObject.SetActive(false);
            }
            if (npc_8.GemOpen_1 == 1) {
                Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Secretary_10").gameObject.SetActive(true);
            }
            else {
                Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Secretary_10").gameObject.SetActive(false);
            }
            if (npc_23.GemOpen_1 == 1) {
                Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Secretary_11").gameObject.SetActive(true);
            }
            else {
                Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Secretary_11").gameObject.SetActive(false);
            }
            if (npc_25.GemOpen_1 == 1) {
                Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Secretary_12").gameObject.SetActive(true);
            }
            else {
                Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Secretary_12").gameObject.SetActive(false);
            }
            if (npc_27.GemOpen_1 == 1) {
                Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Secretary_13").gameObject.SetActive(true);
            }
            else {
                Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Secretary_13").gameObject.SetActive(false);
            }
            if (npc_28.GemOpen_1 == 1) {
                Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Secretary_14").gameObject.SetActive(true);
            }
            else {
                Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Secretary_14").gameObject.SetActive(false);
            }
            if (npc_29.GemOpen_1 == 1) {
                Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Secretary_15").gameObject.SetActive(true);
            }
            else {
                Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Secretary_15").gameObject.SetActive(false);
            }
            if (npc_30.GemOpen_1 == 1) {
                Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Secretary_16").gameObject.SetActive(true);
            }
            else {
                Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Secretary_16").gameObject.SetActive(false);
            }
            if (npc_31.GemOpen_1 == 1) {
                Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Secretary_17").gameObject.SetActive(true);
            }
            else {
                Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Secretary_17").gameObject.SetActive(false);
            }

            Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Content_11_1_Label").GetComponent<UILabel>().text = ReputationGradeName;
            Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Content_12_1_Label").GetComponent<UILabel>().text = string.Format("{0} {1}", TextData[4], moneyPrintString(gamedata.Donation));
            // Reputation grades of 23 and above all show house[22]. That index must exist in
            // house.
            int HouseImageNum = gamedata.ReputationGrade;		
            if (HouseImageNum >= 23) {
                HouseImageNum = 22;
            }			
            Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Content_HouseImage").GetComponent<UISprite>().spriteName = house[HouseImageNum].HouseImage;
            Reset_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("Content_HouseImage").FindChild("Content_Name_Label").GetComponent<UILabel>().text = house[HouseImageNum].Name;

            // The tier is stored before SaveData so it persists with the flags set on open.
            int BonuseHouseAssetCount = ResetBonusHouse();
            gamedata.ResetAssetGrade = BonuseHouseAssetCount;

            SaveData();
        }
    }

    /// <summary>
    /// Maps net assets to a reset bonus tier from 0 to 22. The checks run in ascending order
    /// without else, so the highest threshold reached wins. Negative net assets give 0. decimal is
    /// needed because the thresholds go far beyond the int range. Example: 3,000,000,000 passes
    /// 2,000,000,000 but not 4,000,000,000, so the tier is 3.
    /// </summary>
    int ResetBonusHouse() {
        decimal asset_plus = 0;
        int BonuseHouseAssetCount = 0;
        for (int i=1; i<=HouseMax; i++) {
            asset_plus += house[i].Num * house[i].Price;
        }
        asset_plus = asset_plus - gamedata.Loan + gamedata.TotalMoney + gamedata.Donation;
        if (asset_plus < 500000000) {
            BonuseHouseAssetCount = 0;
        }
        if (asset_plus >= 500000000) {
            BonuseHouseAssetCount = 1;
        }
        if (asset_plus >= 1000000000) {
            BonuseHouseAssetCount = 2;
        }
        if (asset_plus >= 2000000000) {
            BonuseHouseAssetCount = 3;
        }

        // From here the tier steps by 2 (3, 5, 7, 9) before going back to steps of 1 at
        // 30,000,000,000.
        if (asset_plus >= 4000000000) {
            BonuseHouseAssetCount = 5;
        }
        if (asset_plus >= 8000000000) {
            BonuseHouseAssetCount = 7;
        }
        if (asset_plus >= 15000000000) {
            BonuseHouseAssetCount = 9;
        }
        if (asset_plus >= 30000000000) {
            BonuseHouseAssetCount = 10;
        }

        if (asset_plus >= 60000000000) {
            BonuseHouseAssetCount = 11;
        }
        if (asset_plus >= 120000000000) {
            BonuseHouseAssetCount = 12;
        }
        if (asset_plus >= 250000000000) {
            BonuseHouseAssetCount = 13;
        }
        if (asset_plus >= 500000000000) {
            BonuseHouseAssetCount = 14;
        }

        if (asset_plus >= 1000000000000) {
            BonuseHouseAssetCount = 15;
        }
        if (asset_plus >= 2000000000000) {
            BonuseHouseAssetCount = 16;
        }
        if (asset_plus >= 4000000000000) {
            BonuseHouseAssetCount = 17;
        }
        if (asset_plus >= 8000000000000) {
            BonuseHouseAssetCount = 18;
        }

        if (asset_plus >= 16000000000000) {
            BonuseHouseAssetCount = 19;
        }
        if (asset_plus >= 32000000000000) {
            BonuseHouseAssetCount = 20;
        }
        if (asset_plus >= 64000000000000) {
            BonuseHouseAssetCount = 21;
        }
        if (asset_plus >= 128000000000000) {
            BonuseHouseAssetCount = 22;
        }
        return BonuseHouseAssetCount;
    }

    /// <summary>
    /// Nothing happens if the rewarded placement is not ready, and no message is shown.
    /// HandleShowResult receives the outcome.
    /// </summary>
    public void AlbaButtonClick() {
        if (Advertisement.IsReady("rewardedVideo")) {
            var options = new ShowOptions { resultCallback = HandleShowResult };
            Advertisement.Show("rewardedVideo",options);
        }
    }

    void HandleShowResult(ShowResult result) {
        switch (result) {
        case ShowResult.Finished:
            // GemGetCheck gates the reward and is cleared before granting, so one armed check pays
            // out once even if the callback fires again.
            if (GemGetCheck == true) {
                GemGetCheck = false;
                int Gem_Count = 1;
                // Range with int arguments excludes the max, so n runs from 1 to 100. The odds are
                // 22% each for 1, 2 and 3 gems, 19% for 4 and 15% for 5.
                int n = UnityEngine.Random.Range(1, 101);
                if (n >= 1 && n <= 22) {
                    Gem_Count = 1;
                }
                if (n >= 23 && n <= 44) {
                    Gem_Count = 2;
                }
                if (n >= 45 && n <= 66) {
                    Gem_Count = 3;
                }
                if (n >= 67 && n <= 85) {
                    Gem_Count = 4;
                }
                if (n >= 86 && n <= 100) {
                    Gem_Count = 5;
                }
                gamedata.gem += Gem_Count;
                SystemMessage(Gem_Count + TextData[3714]);

                Tab4_Panel.transform.FindChild("AddGrid").FindChild("Gem_Label").GetComponent<UILabel>().text = string.Format("{0} {1}", gamedata.gem, TextData[8]);
                GemText.text = string.Format("{0} {1}", gamedata.gem, TextData[8]);

                // Each reward raises the next cooldown by one more step: the first gives 361, the
                // second 362, and so on.
                GemGetCoolTimePlus++;
                GemGetCoolTime = 360 + GemGetCoolTimePlus;
                Tab4_Panel.transform.FindChild("AddGrid").FindChild("GemBox").FindChild("Add_Cool").gameObject.SetActive(true);

                // A payment record is sent only for the top draw of 5 gems.
                if (Gem_Count == 5) {
                    Singleton<WebDataManager>.Instance.SavePayment(authkey, Gem_Count, WebDataManager.PaymentType.TRY_BUY, WebDataManager.CashType.BUY_CASH, OnSavePaymentDateComplete);
                }

                // The tab is rebuilt only when it is visible. Otherwise the labels set above stand
                // until it is next opened.
                if (Tab4_Panel.activeSelf) {
                    TabButton_4();
                }
                SaveData();
            }
            break;
        // A skipped ad grants nothing and leaves GemGetCheck set.
        case ShowResult.Skipped:
            break;
        case ShowResult.Failed:
            SystemMessage(TextData[3715]);
            break;
        }
    }

    /// <summary>
    /// Spends one AlbaDay for an immediate cash payout. At 0 days the call does nothing.
    /// </summary>
    public void AlbaUp() {
        if (AlbaDay >= 1) {
            AlbaDay--;
            Alba_Icon.SetActive(true);
            Alba_Icon.transform.FindChild("Label").GetComponent<UILabel>().text = string.Format("{0} {1}", AlbaDay, TextData[2]);
            AlbaBtn.SetActive(false);
            AdListBox_1.transform.FindChild("Add_Cool").gameObject.SetActive(true);

            decimal AddMoney;
            // With Company 0 the payout is a flat 50,000. Otherwise it is 80,000 + (grade - 3)² ×
            // 10,000. Grade 5 gives 120,000, and grade 1 also gives 120,000 because the term is
            // squared.
            if (gamedata.Company == 0) {
                AddMoney = (decimal)50000.0;
            }
            else {
                AddMoney = (decimal)80000.0 + ((gamedata.ReputationGrade - 3) * (gamedata.ReputationGrade - 3) * 10000);
            }

            // From grade 20 the payout becomes 2.1% of MonthMoney (0.7 × 0.03) when that is
            // larger. At grade 20 the formula gives 2,970,000, so MonthMoney must exceed about
            // 141,428,572 for this branch to apply.
            if (gamedata.ReputationGrade >= 20 && gamedata.MonthMoney * (decimal)0.7 * (decimal)0.03 > AddMoney) {
                AddMoney = gamedata.MonthMoney * (decimal)0.7 * (decimal)0.03;
            }
            gamedata.TotalMoney += AddMoney;

            GameObject g = (GameObject)Instantiate(HouseMoneyUpObj, transform.position, Quaternion.identity);
            // Reparenting in Unity keeps world position, so the local scale and position are reset
            // afterwards to place the popup on the icon.
            g.transform.parent = Alba_Icon.transform;
            if (gamedata.Company == 0) {
                g.GetComponent<UILabel>().text = string.Format("{0} {1}", TextData[4], moneyPrintString(AddMoney));
            }
            else {
                g.GetComponent<UILabel>().text = string.Format("{0} {1}", TextData[4], moneyPrintString(AddMoney));
            }

            g.transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);
            g.transform.localPosition = new Vector3(0, 0, 0);
            // The popup floats upward from 10 to 130 in the icon's local space.
            g.GetComponent<TweenPosition>().from = new Vector3(0, 10, 0);
            g.GetComponent<TweenPosition>().to = new Vector3(0, 130, 0);
        }
    }

    /// <summary>
    /// Spends one SpeedDay and doubles the speed factor. At 0 days nothing changes.
    /// </summary>
    public void speedup() {
        if (SpeedDay >= 1) {
            SpeedDay--;
            TimeUp.transform.FindChild("Label").GetComponent<UILabel>().text = string.Format("{0} {1}", SpeedDay, TextData[2]);
            TimeUp.SetActive(true);
            AdListBox_3.transform.FindChild("Add_Cool").gameObject.SetActive(true);
            SpeedUpBtn.SetActive(false);
            // Only the speed-up factor is set here. TimeScaleFactor is left alone, so a pause set
            // elsewhere still applies.
            TimeScaleSpeedUpFactor = 2;
        }
    }

    /// <summary>
    /// Fills every vacancy in each owned house type at once and saves afterwards.
    /// </summary>
    void advertiseHouse() {
        for (int i=1; i<=HouseMax; i++) {
            // Types with no vacancies, or that are not owned, are skipped, and their labels are
            // left as they are.
            if (house[i].HouseEmpty >= 1 && house[i].Num >= 1) {
                int Count = 0;
                // Drains HouseEmpty to 0 and lowers HouseEmptyCount by the same amount, so Count
                // ends up equal to the starting HouseEmpty.
                for (int j=house[i].HouseEmpty; j>=1; j--) {
                    house[i].HouseEmpty--;
                    house[i].HouseEmptyCount--;
                    Count++;
                }
                // HouseEmptyCount can drop below 0 when it was smaller than HouseEmpty, so it is
                // floored at 0.
                if (house[i].HouseEmptyCount < 0) {
                    house[i].HouseEmptyCount = 0;
                }
                HouseMini.transform.FindChild("HouseMini_" + i).FindChild("HouseMini_Empty").FindChild("HouseMinEmpty_Label").GetComponent<UILabel>().text = string.Format("{0}{1} {2}{3}{4}", "[", TextData[15], house[i].HouseEmpty, TextData[11], "]");

                // The popup appears only when at least one unit was filled.
                if (Count > 0) {
                    GameObject g = (GameObject)Instantiate(WorkMoneyUpObj, transform.position, Quaternion.identity);
                    g.transform.parent = HouseMini.transform.FindChild("HouseMini_" + i);
                    g.GetComponent<UILabel>().text = string.Format("{0} {1}{2}", "[52FF00FF]" + TextData[916], Count, TextData[11]);
                    g.transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);
                    g.transform.localPosition = new Vector3(0, 50, 0);
                    g.GetComponent<TweenPosition>().from = new Vector3(0, 50, 0);
                    g.GetComponent<TweenPosition>().to = new Vector3(0, 80, 0);
                }

                // After the drain HouseEmpty is 0, so the vacancy badge is hidden for every house
                // type handled here.
                if (house[i].HouseEmpty == 0) {
                    HouseMini.transform.FindChild("HouseMini_" + i).FindChild("HouseMini_Empty").gameObject.SetActive(false);
                }
            }
        }
        SaveData();
    }
}
