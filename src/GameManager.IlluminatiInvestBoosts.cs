/*
 * Drives the Illuminati screens, several gem and confirm buttons, and the house detail panel of
 * the GameManager partial class by reading indices from UI labels and writing text, sliders and
 * sprites into NGUI widgets. An Illuminati entry's index travels as text: list boxes, the info
 * panel and the event button each carry it in a label, and handlers parse it back with
 * Convert.ToInt32 to index Illuminati. LeveragePercent splits the flow: below 100 the event
 * button's gold attack raises it, and at 100 the info panel offers money-priced investments that
 * add to InvestNum. CooltimeNow is shared between Illumi_Cooltime, which counts it down, and the
 * invest and event handlers, which start a countdown by pushing it below Cooltime. Opening the
 * info or house panel sets TimeScaleFactor to 0, and closing it sets TimeScaleFactor back to 1.
 */
using System;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.Purchasing;


public partial class GameManager : Dalronor.EventHandler, IStoreListener
{

    #region
    /// <summary>
    /// Toggles the info panel. When the panel is hidden, it fills and shows the panel for the entry
    /// whose index is in IllumiListBox's IllumiID_Label. When the panel is shown, it hides it and
    /// restores TimeScaleFactor to 1.
    /// </summary>
    public void Illumi_Panel(GameObject IllumiListBox)
    {
        if (IllumiInfo_Panel.activeSelf == false)
        {
            SoundEffect_Select(12);//사운드
            TimeScaleFactor = 0; //게임 일시정지
            // Clears any result panel left from an earlier action before the info panel opens.
            Illumi_AttackResult_Paenl.SetActive(false);
            Illumi_Complete_Panel.SetActive(false);
            Illumi_Invest_Result_Panel.SetActive(false);

            // The label text must parse as an integer, because Convert.ToInt32 throws
            // FormatException on non-numeric text.
            int Index = Convert.ToInt32(IllumiListBox.transform.FindChild("IllumiID_Label").GetComponent<UILabel>().text);
            // Stores the index on the panel itself, so a handler given IllumiInfo_Panel can read
            // it back from the same label.
            IllumiInfo_Panel.transform.FindChild("IllumiID_Label").GetComponent<UILabel>().text = string.Format ("{0}", Index);
            IllumiInfo_Panel.gameObject.SetActive(true);
            IllumiInfo_Panel.transform.FindChild("IllumiName_Label").GetComponent<UILabel>().text = string.Format ("{0}", Illuminati[Index].Name);
            IllumiInfo_Panel.transform.FindChild("Info").FindChild("Desc_Label").GetComponent<UILabel>().text = string.Format ("{0}", Illuminati[Index].Desc);
            // The two sliders split one bar: with LeveragePercent 30 this one is (100 - 30) * 0.01
            // = 0.7, and the agency slider below is 0.3.
            IllumiInfo_Panel.transform.FindChild("Info").FindChild("Illumi_Progress").GetComponent<UISlider>().value = (100 - Illuminati[Index].LeveragePercent) * 0.01f;
            // Picks the sprite by index, so entry 3 uses illuminati_3.
            IllumiInfo_Panel.transform.FindChild("Info").FindChild("Agency_Image_Progress").FindChild("Foreground").GetComponent<UISprite>().spriteName = "illuminati_" + Index;
            IllumiInfo_Panel.transform.FindChild("Info").FindChild("Agency_Image_Progress").GetComponent<UISlider>().value = Illuminati[Index].LeveragePercent * 0.01f;
            // Below 100 the Before section offers a gold attack; at 100 or more the After section
            // offers money investments.
            if (Illuminati[Index].LeveragePercent < 100)
            {
                IllumiInfo_Panel.transform.FindChild("Before").gameObject.SetActive(true);
                IllumiInfo_Panel.transform.FindChild("After").gameObject.SetActive(false);
                IllumiInfo_Panel.transform.FindChild("Before").FindChild("PercentMy_Label").GetComponent<UILabel>().text = string.Format ("{0} {1} {2}", TextData[4909], Illuminati[Index].LeveragePercent, "%");
                IllumiInfo_Panel.transform.FindChild("Before").FindChild("PercentIllumi_Label").GetComponent<UILabel>().text = string.Format ("{0} {1} {2}", TextData[4922], 100 - Illuminati[Index].LeveragePercent, "%");
                // DefenceState picks the multiplier on LeveragePercentGold and the percent shown
                // on the attack button: state 0 is ×1 with 2, state 1 is ×0.4 with 1, and state 2
                // is ×2 with 3. Only these three values write the Before labels.
                if (Illuminati[Index].DefenceState == 0)
                {
                    IllumiInfo_Panel.transform.FindChild("Before").FindChild("State_Label").GetComponent<UILabel>().text = string.Format ("{0}", TextData[4910]);
                    IllumiInfo_Panel.transform.FindChild("Before").FindChild("State_Label").FindChild("Equal_Image").gameObject.SetActive(true);
                    IllumiInfo_Panel.transform.FindChild("Before").FindChild("State_Label").FindChild("High_Image").gameObject.SetActive(false);
                    IllumiInfo_Panel.transform.FindChild("Before").FindChild("State_Label").FindChild("Low_Image").gameObject.SetActive(false);
                    IllumiInfo_Panel.transform.FindChild("Before").FindChild("Desc_Label_1").GetComponent<UILabel>().text = string.Format ("{0}", TextData[4926]);
                    IllumiInfo_Panel.transform.FindChild("Before").FindChild("Desc_Label_2").GetComponent<UILabel>().text = string.Format ("{0} {1}{2} {3}", TextData[4927], goldPrintString(Illuminati[Index].LeveragePercentGold), "t", TextData[4928]);
                    IllumiInfo_Panel.transform.FindChild("Before").FindChild("Attack_Btn").FindChild("Percent_Label").GetComponent<UILabel>().text = string.Format ("{0}{1} {2}", 2, "%", TextData[4911]);
                    IllumiInfo_Panel.transform.FindChild("Before").FindChild("Attack_Btn").FindChild("PriceLabel").GetComponent<UILabel>().text = string.Format ("{0} {1}", goldPrintString(Illuminati[Index].LeveragePercentGold), "t");
                }
                else if (Illuminati[Index].DefenceState == 1)
                {
                    IllumiInfo_Panel.transform.FindChild("Before").FindChild("State_Label").GetComponent<UILabel>().text = string.Format ("{0}", TextData[4912]);
                    IllumiInfo_Panel.transform.FindChild("Before").FindChild("State_Label").FindChild("Equal_Image").gameObject.SetActive(false);
                    IllumiInfo_Panel.transform.FindChild("Before").FindChild("State_Label").FindChild("High_Image").gameObject.SetActive(true);
                    IllumiInfo_Panel.transform.FindChild("Before").FindChild("State_Label").FindChild("Low_Image").gameObject.SetActive(false);
                    IllumiInfo_Panel.transform.FindChild("Before").FindChild("Desc_Label_1").GetComponent<UILabel>().text = string.Format ("{0}", TextData[4929]);
                    // The 0.4m multiplier makes this a decimal product; for example, a
                    // LeveragePercentGold of 1000 gives 400 before goldPrintString formats it.
                    IllumiInfo_Panel.transform.FindChild("Before").FindChild("Desc_Label_2").GetComponent<UILabel>().text = string.Format ("{0} {1}{2} {3}", TextData[4927], goldPrintString(Illuminati[Index].LeveragePercentGold * 0.4m), "t", TextData[4930]);
                    IllumiInfo_Panel.transform.FindChild("Before").FindChild("Attack_Btn").FindChild("Percent_Label").GetComponent<UILabel>().text = string.Format ("{0}{1} {2}", 1, "%", TextData[4911]);
                    IllumiInfo_Panel.transform.FindChild("Before").FindChild("Attack_Btn").FindChild("PriceLabel").GetComponent<UILabel>().text = string.Format ("{0} {1}", goldPrintString(Illuminati[Index].LeveragePercentGold * 0.4m), "t");
                }
                else if (Illuminati[Index].DefenceState == 2)
                {
                    IllumiInfo_Panel.transform.FindChild("Before").FindChild("State_Label").GetComponent<UILabel>().text = string.Format ("{0}", TextData[4913]);
                    IllumiInfo_Panel.transform.FindChild("Before").FindChild("State_Label").FindChild("Equal_Image").gameObject.SetActive(false);
                    IllumiInfo_Panel.transform.FindChild("Before").FindChild("State_Label").FindChild("High_Image").gameObject.SetActive(false);
                    IllumiInfo_Panel.transform.FindChild("Before").FindChild("State_Label").FindChild("Low_Image").gameObject.SetActive(true);
                    IllumiInfo_Panel.transform.FindChild("Before").FindChild("Desc_Label_1").GetComponent<UILabel>().text = string.Format ("{0}", TextData[4932]);
                    // The ×2 price shown here is the same amount Illumi_Event_Btn charges in gold.
                    IllumiInfo_Panel.transform.FindChild("Before").FindChild("Desc_Label_2").GetComponent<UILabel>().text = string.Format ("{0} {1}{2} {3}", TextData[4927], goldPrintString(Illuminati[Index].LeveragePercentGold * 2), "t", TextData[4931]);
                    IllumiInfo_Panel.transform.FindChild("Before").FindChild("Attack_Btn").FindChild("Percent_Label").GetComponent<UILabel>().text = string.Format ("{0}{1} {2}", 3, "%", TextData[4911]);
                    IllumiInfo_Panel.transform.FindChild("Before").FindChild("Attack_Btn").FindChild("PriceLabel").GetComponent<UILabel>().text = string.Format ("{0} {1}", goldPrintString(Illuminati[Index].LeveragePercentGold * 2), "t");
                }
            }
            else
            {
                IllumiInfo_Panel.transform.FindChild("Before").gameObject.SetActive(false);
                IllumiInfo_Panel.transform.FindChild("After").gameObject.SetActive(true);
                IllumiInfo_Panel.transform.FindChild("After").FindChild("StateTitle_Label").GetComponent<UILabel>().text = string.Format ("{0}", TextData[4933]);
                IllumiInfo_Panel.transform.FindChild("After").FindChild("Desc_Label_1").GetComponent<UILabel>().text = string.Format ("{0}", TextData[4934]);
                IllumiInfo_Panel.transform.FindChild("After").FindChild("Desc_Label_2").GetComponent<UILabel>().text = string.Format ("{0}", TextData[4935]);
                IllumiInfo_Panel.transform.FindChild("After").FindChild("Desc_Label_3").GetComponent<UILabel>().text = string.Format ("{0} {1}{2} {3}{4}", TextData[4936], moneyPrintString(Illuminati[Index].InvestMoney), TextData[4937], goldPrintString(Illuminati[Index].GetGold), TextData[4938]);
                // InvestNum is shown out of gamedata.HouseMaxNum, the same cap that Illumi_Invest
                // enforces.
                IllumiInfo_Panel.transform.FindChild("After").FindChild("State_Label").GetComponent<UILabel>().text = string.Format ("{0} {1}{2}{3}{4}{5}", TextData[4914], "(", Illuminati[Index].InvestNum, "/", gamedata.HouseMaxNum, ")");
                // Total gold is GetGold times InvestNum; for example, 50 per investment with 3
                // investments shows 150.
                IllumiInfo_Panel.transform.FindChild("After").FindChild("Gold_Label").GetComponent<UILabel>().text = string.Format ("{0} {1}{2}", TextData[4915], goldPrintString(Illuminati[Index].GetGold * Illuminati[Index].InvestNum), "t");
                IllumiInfo_Panel.transform.FindChild("After").FindChild("Invest_Btn").FindChild("GoldUp_Label").GetComponent<UILabel>().text = string.Format ("{0} {1}{2} {3}", TextData[4917], goldPrintString(Illuminati[Index].GetGold), "t", TextData[4918]);
                IllumiInfo_Panel.transform.FindChild("After").FindChild("Invest_Btn").FindChild("Price_Label").GetComponent<UILabel>().text = string.Format ("{0} {1}", TextData[4], moneyPrintString(Illuminati[Index].InvestMoney));
            }

            // CooltimeNow equal to Cooltime is the idle state in Illumi_Cooltime, so the overlay
            // shows only while a countdown is running below it.
            if (Illuminati[Index].CooltimeNow < Illuminati[Index].Cooltime)
            {
                IllumiInfo_Panel.transform.FindChild("Cooltime_Panel").gameObject.SetActive(true);
                IllumiInfo_Panel.transform.FindChild("Cooltime_Panel").FindChild("Cooltime_Label").GetComponent<UILabel>().text = string.Format ("{0} {1}", Illuminati[Index].CooltimeNow, TextData[2]);
            }
            else
            {
                IllumiInfo_Panel.transform.FindChild("Cooltime_Panel").gameObject.SetActive(false);
            }
        }
        else if (IllumiInfo_Panel.activeSelf == true )
        {
            // Callers that invoke Illumi_Panel while the panel is open land in this branch, so
            // such calls hide the panel rather than redraw it.
            SoundEffect_Select(12);//사운드
            IllumiInfo_Panel.gameObject.SetActive(false);
            TimeScaleFactor = 1;
        }
    }
    #endregion

    #region
    /// <summary>
    /// Advances each entry's countdown by one per call for indices 1 through IllumiMax, skipping
    /// index 0, and mirrors the value on the list item's Cooltime overlay. A value below Cooltime
    /// counts down, and a value above it is pulled back to Cooltime - 1 so that it starts counting.
    /// </summary>
    void Illumi_Cooltime()
    {
        for (int i = 1; i <= IllumiMax; i++)
        {
            if (Illuminati[i].CooltimeNow < Illuminati[i].Cooltime)
            {
                // For example, with Cooltime 60, a CooltimeNow of 59 set by Illumi_Event_Btn shows
                // 58, 57 and so on over later calls until it reaches 0.
                Illuminati[i].CooltimeNow--;
                IllumiListObj[i].transform.FindChild("Cooltime").gameObject.SetActive(true);
                IllumiListObj[i].transform.FindChild("Cooltime").FindChild("Time_Label").GetComponent<UILabel>().text = string.Format ("{0} {1}", Illuminati[i].CooltimeNow, TextData[2]);
                // On reaching 0 the overlay hides and CooltimeNow returns to Cooltime, the idle
                // value, which later calls leave alone.
                if (Illuminati[i].CooltimeNow <= 0)
                {
                    IllumiListObj[i].transform.FindChild("Cooltime").gameObject.SetActive(false);
                    Illuminati[i].CooltimeNow = Illuminati[i].Cooltime;
                }
            }
            else if (Illuminati[i].CooltimeNow > Illuminati[i].Cooltime)
            {
                // For example, Cooltime 60 with CooltimeNow 75 becomes 59, and the countdown shows
                // immediately.
                Illuminati[i].CooltimeNow = Illuminati[i].Cooltime - 1;
                IllumiListObj[i].transform.FindChild("Cooltime").gameObject.SetActive(true);
                IllumiListObj[i].transform.FindChild("Cooltime").FindChild("Time_Label").GetComponent<UILabel>().text = string.Format ("{0} {1}", Illuminati[i].CooltimeNow, TextData[2]);
            }
            else
            {
                IllumiListObj[i].transform.FindChild("Cooltime").gameObject.SetActive(false);
            }
        }
    }
    #endregion

    #region
    /// <summary>
    /// Buys one investment for the entry named in IllumiBox's IllumiID_Label, paid from
    /// gamedata.TotalMoney, while InvestNum is below gamedata.HouseMaxNum. Hitting the cap shows
    /// TextData[4940], and too little money shows TextData[4939]; neither case changes any state.
    /// </summary>
    public void Illumi_Invest(GameObject IllumiBox)
    {
        int Index = Convert.ToInt32(IllumiBox.transform.FindChild("IllumiID_Label").GetComponent<UILabel>().text);
        if (Illuminati[Index].InvestNum < gamedata.HouseMaxNum)
        {
            if (gamedata.TotalMoney >= Illuminati[Index].InvestMoney)
            {
                SoundEffect_Select(6);//사운드
                Illuminati[Index].InvestNum = Illuminati[Index].InvestNum + 1;
                gamedata.TotalMoney = gamedata.TotalMoney - Illuminati[Index].InvestMoney;
                // Halving also applies to an idle entry: CooltimeNow 60 with Cooltime 60 becomes
                // 30, which is below Cooltime, so Illumi_Cooltime then counts down from 30.
                Illuminati[Index].CooltimeNow = Illuminati[Index].CooltimeNow / 2;

                // IllumiList_Info refreshes the list after the state change, and the result panel
                // is shown last.
                IllumiList_Info();
                if (IllumiInfo_Panel.activeSelf == true)
                {
                    // Since the panel is open, this call takes Illumi_Panel's close branch, which
                    // hides the panel and sets TimeScaleFactor to 1.
                    Illumi_Panel(IllumiInfo_Panel);
                }
                Illumi_Invest_Result(Index);
            }
            else
            {
                SystemMessage(TextData[4939]);
            }
        }
        else
        {
            SystemMessage(TextData[4940]);
        }
    }
    #endregion

    #region
    /// <summary>
    /// Shows the invest result for an entry and hides the attack result panel so that only one
    /// result is visible. Restarting TweenAlpha from the beginning makes repeated investments
    /// replay the fade.
    /// </summary>
    void Illumi_Invest_Result(int index)
    {
        Illumi_AttackResult_Paenl.SetActive(false);
        Illumi_Invest_Result_Panel.SetActive(true);
        Illumi_Invest_Result_Panel.GetComponent<TweenAlpha>().ResetToBeginning();
        Illumi_Invest_Result_Panel.GetComponent<TweenAlpha>().Play(true);
        Illumi_Invest_Result_Panel.transform.FindChild("Content").FindChild("Image").GetComponent<UISprite>().spriteName = "illuminati_" + index;
        Illumi_Invest_Result_Panel.transform.FindChild("Content").FindChild("Title_Label").GetComponent<UILabel>().text = string.Format ("{0}", Illuminati[index].Name);
        // Content_Label_1 shows the running total InvestNum × GetGold, which already includes the
        // increment made by Illumi_Invest.
        Illumi_Invest_Result_Panel.transform.FindChild("Content").FindChild("Content_Label_1").GetComponent<UILabel>().text = string.Format ("{0} {1}{2}", TextData[4941], goldPrintString(Illuminati[index].InvestNum * Illuminati[index].GetGold), "t");
        Illumi_Invest_Result_Panel.transform.FindChild("Content").FindChild("Content_Label_2").GetComponent<UILabel>().text = string.Format ("{0}{1}{2}\n{3} {4}{5}", TextData[4], moneyPrintString(Illuminati[index].InvestMoney), TextData[4942], TextData[4915], goldPrintString(Illuminati[index].GetGold), TextData[4943]);
    }
    #endregion

    #region
    /// <summary>
    /// Each call rolls for the main panel's Illumi_Btn. If the button is showing, Random.Range(1,
    /// 4) yields 1–3, so it hides with a 1 in 3 chance. If it is hidden, Random.Range(1, 34) yields
    /// 1–33, so it appears with a 1 in 33 chance.
    /// </summary>
    void Illumi_Event() //공격 이벤트
    {
        if (MainPanelObj.transform.FindChild("Auction").FindChild("Illumi_Btn").gameObject.activeSelf == true)
        {
            int Rand = UnityEngine.Random.Range(1, 4);
            if (Rand == 1)
            {
                MainPanelObj.transform.FindChild("Auction").FindChild("Illumi_Btn").gameObject.SetActive(false);
            }
        }
        else
        {
            int Rand = UnityEngine.Random.Range(1, 34);
            if (Rand == 1)
            {
                // The offer goes to the lowest index with Open == 1 and LeveragePercent below 100;
                // if no entry qualifies, the button stays hidden.
                for (int i = 1; i <= IllumiMax; i++)
                {
                    if (Illuminati[i].Open == 1 && Illuminati[i].LeveragePercent < 100)
                    {
                        SoundEffect_Select(15); //사운드
                        MainPanelObj.transform.FindChild("Auction").FindChild("Illumi_Btn").gameObject.SetActive(true);
                        MainPanelObj.transform.FindChild("Auction").FindChild("Illumi_Btn").FindChild("Title_Label").GetComponent<UILabel>().text = string.Format ("{0}", TextData[4948]);
                        MainPanelObj.transform.FindChild("Auction").FindChild("Illumi_Btn").FindChild("Name_Label").GetComponent<UILabel>().text = string.Format ("{0}", Illuminati[i].Name);
                        MainPanelObj.transform.FindChild("Auction").FindChild("Illumi_Btn").FindChild("Price_Label").GetComponent<UILabel>().text = string.Format ("{0} {1}", goldPrintString(Illuminati[i].LeveragePercentGold * 2), "t");
                        // The index is stored as text in the button's Index label for
                        // Illumi_Event_Btn to parse. The price shown is LeveragePercentGold × 2,
                        // the amount that handler charges.
                        MainPanelObj.transform.FindChild("Auction").FindChild("Illumi_Btn").FindChild("Index").GetComponent<UILabel>().text = i.ToString();
                        return;
                    }
                }
            }
        }
    }
    #endregion

    #region
    /// <summary>
    /// Handles the attack offer for the entry whose index is in the Index label under EventObj. It
    /// spends LeveragePercentGold × 2 gold to add 4 to LeveragePercent, then starts that entry's
    /// cooldown and hides the button. Too little gold shows TextData[4919] and keeps the button
    /// visible; an entry already at 100 hides the button and shows TextData[4944].
    /// </summary>
    public void Illumi_Event_Btn(GameObject EventObj)
    {
        int Index = Convert.ToInt32(EventObj.transform.FindChild("" + "").FindChild("Index").GetComponent<UILabel>().text);
        if (Illuminati[Index].LeveragePercent < 100)
        {
            if (gamedata.gold >= Illuminati[Index].LeveragePercentGold * 2)
            {
                gamedata.gold = gamedata.gold - (Illuminati[Index].LeveragePercentGold * 2);
                // For example, 98 + 4 = 102 is clamped to 100 and goes to Illumi_Complete, while
                // 60 + 4 = 64 goes to Illumi_AttackResult with the gain of 4.
                Illuminati[Index].LeveragePercent = Illuminati[Index].LeveragePercent + 4;
                if (Illuminati[Index].LeveragePercent >= 100)
                {
                    Illuminati[Index].LeveragePercent = 100;
                    Illumi_Complete(Index);
                }
                else
                {
                    Illumi_AttackResult(Index, 4);
                }

                // Setting CooltimeNow to Cooltime - 1 puts it just below Cooltime, which
                // Illumi_Cooltime treats as a running countdown.
                Illuminati[Index].CooltimeNow = Illuminati[Index].Cooltime - 1;
                IllumiList_Info();

                if (IllumiInfo_Panel.activeSelf == true)
                {
                    // As in Illumi_Invest, this call reaches Illumi_Panel's close branch.
                    Illumi_Panel(IllumiInfo_Panel);
                }
                EventObj.SetActive(false);
            }
            else
            {
                SystemMessage(TextData[4919]);
            }
        }
        else
        {
            EventObj.SetActive(false);
            SystemMessage(TextData[4944]);
        }
    }
    #endregion



    /// <summary>
    /// Needs at least 2 gems to call Confirm_Btn3(3), and no gems are deducted here. With fewer
    /// gems it shows TextData[3738] and, if the Unity Ads rewardedVideo placement is ready, calls
    /// Confirm_Btn2(7).
    /// </summary>
    public void SpeedUpMeditation()
    {
        if (gamedata.gem >= 2)
        {
            Confirm_Btn3(3);
        }
        else
        {
            SystemMessage(TextData[3738]);
            if (Advertisement.IsReady("rewardedVideo"))
            {
                Confirm_Btn2(7);
            }
        }
    }

    /// <summary>
    /// Uses the same gate as SpeedUpMeditation, but with a threshold of 1 gem and Confirm_Btn3(1).
    /// </summary>
    public void Alba_Btn()
    {
        if (gamedata.gem >= 1)
        {
            Confirm_Btn3(1);
        }
        else
        {
            SystemMessage(TextData[3738]);
            if (Advertisement.IsReady("rewardedVideo"))
            {
                Confirm_Btn2(7);
            }
        }
    }



    /// <summary>
    /// Grants a random 1–5 gems when UpgradeAddGem or gamedata.UpAdd equals 1 and GemGetCoolTime
    /// has run down to 0 or below. Otherwise it calls Confirm_Btn2(6).
    /// </summary>
    public void GemGet_Btn()
    {
        if (UpgradeAddGem == 1 || gamedata.UpAdd == 1)
        {
            if (GemGetCoolTime <= 0)
            {
                int Gem = 1;
                // Random.Range(1, 101) yields 1–100, so the bands give 1, 2 or 3 gems at 22% each,
                // 4 gems at 19% and 5 gems at 15%; for example, a roll of 70 gives 4.
                int Rand = UnityEngine.Random.Range(1, 101);
                if (Rand >= 1 && Rand <= 22)
                {
                    Gem = 1;
                }
                if (Rand >= 23 && Rand <= 44)
                {
                    Gem = 2;
                }
                if (Rand >= 45 && Rand <= 66)
                {
                    Gem = 3;
                }
                if (Rand >= 67 && Rand <= 85)
                {
                    Gem = 4;
                }
                if (Rand >= 86 && Rand <= 100)
                {
                    Gem = 5;
                }
                gamedata.gem = gamedata.gem + Gem;
                // With AddAuto equal to 1, the message is prefixed by TextData[5159], and the tab
                // is not redrawn below.
                if (gamedata.AddAuto == 1)
                {
                    SystemMessage(TextData[5159] + " " + Gem + TextData[3714]);
                }
                else
                {
                    SystemMessage(Gem + TextData[3714]);
                }
                Tab4_Panel.transform.FindChild("AddGrid").FindChild("Gem_Label").GetComponent<UILabel>().text = string.Format ("{0} {1}", gamedata.gem, TextData[8]);
                GemText.text = string.Format ("{0} {1}", gamedata.gem, TextData[8]);
                // Each claim lengthens the next wait by one: if GemGetCoolTimePlus was 0, the
                // cooldown becomes 361, then 362 after the following claim.
                GemGetCoolTimePlus++;
                GemGetCoolTime = 360 + GemGetCoolTimePlus;
                Tab4_Panel.transform.FindChild("AddGrid").FindChild("GemBox").FindChild("Add_Cool").gameObject.SetActive(true);
                if (Tab4_Panel.activeSelf == true && gamedata.AddAuto != 1)
                {
                    // TabButton_4 is called only for claims made while AddAuto is not 1 and the
                    // tab is open.
                    TabButton_4();
                }
                // Only a 5-gem grant is reported through WebDataManager.SavePayment, with authkey,
                // TRY_BUY and BUY_CASH, and it completes in OnSavePaymentDateComplete.
                if (Gem == 5) // 보석 5개(재화)
                {
                    Singleton<WebDataManager>.Instance.SavePayment(authkey, Gem, WebDataManager.PaymentType.TRY_BUY, WebDataManager.CashType.BUY_CASH, OnSavePaymentDateComplete);
                }
            }
            else
            {
                Confirm_Btn2(6);
            }
        }
        else
        {
            Confirm_Btn2(6);
        }
    }

    /// <summary>
    /// Calls Confirm_Btn2(12) only while gamedata.AddReset is positive; at 0 or below it shows
    /// TextData[5160].
    /// </summary>
    public void GemReset_Btn()
    {
        if (gamedata.AddReset > 0)
        {
            Confirm_Btn2(12);
        }
        else
        {
            SystemMessage(TextData[5160]);
        }
    }

    /// <summary>
    /// Uses the same gate as Alba_Btn, but with Confirm_Btn3(2).
    /// </summary>
    public void Advertise()
    {
        if (gamedata.gem >= 1)
        {
            Confirm_Btn3(2);
        }
        else
        {
            SystemMessage(TextData[3738]);
            if (Advertisement.IsReady("rewardedVideo"))
            {
                Confirm_Btn2(7);
            }
        }
    }
    #region
    /// <summary>
    /// Toggles the house detail panel. Opening hides Tab1_Panel, sets TimeScaleFactor to 0, replays
    /// the TweenScale from the start and fills the panel from house at the integer value of
    /// houseBox.name. Closing reverses these steps and sets TimeScaleFactor to 1.
    /// </summary>
    public void HousePurchase(GameObject houseBox)
    {
        
        if (!House_Panel.activeInHierarchy)
        {
            Tab1_Panel.SetActive(false);
            SoundEffect_Select(12);//사운드
            TimeScaleFactor = 0; //게임 일시정지
            House_Panel.SetActive(true);
            House_Panel.GetComponent<TweenScale>().ResetToBeginning();
            House_Panel.GetComponent<TweenScale>().Play(true);

            // Renaming House_Panel to the box's name records which house is open, because the
            // close branch reads House_Panel.name rather than houseBox. For this to work,
            // houseBox.name must parse as an integer index into house.
            House_Panel.name = houseBox.name;
            HousePanelInfo(house[Convert.ToInt32(houseBox.name)]);// House_panel 에 정보를 넣어줌 
        }

        else if (House_Panel.activeInHierarchy)
        {
            SoundEffect_Select(12);//사운드
            TimeScaleFactor = 1; //게임 일시정지 풀기
            // Looks up the mini image by the name stored on open, for example HouseMini_Image_3
            // for house 3, and sets its alpha to 0.
            GameObject Mini_Img = GameObject.Find("HouseMini_Image_" + House_Panel.name);
            Mini_Img.GetComponent<UISprite>().alpha = 0;
            House_Panel.SetActive(false);//HousePanel 을 비활성화
            Tab1_Panel.SetActive(true);
        }
    }
    #endregion
}
