/*
 * Runs two pop-up confirmation dialogs and the one-second countdowns shown on house and company
 * buttons. Confirm_Btn2 and Confirm_Btn3 pause play by setting TimeScaleFactor to 0, fill the
 * panel's labels, and set one pending flag, or a nonzero ResetBonusHouseNum, that records which
 * action is being asked about. The matching confirm handler later reads those shared flags,
 * charges gems, changes gamedata, saves and resumes time, while the cancel handlers clear the
 * flags. Opening a dialog changes no game data, so each show call must come before its confirm or
 * cancel. Cooltime and Cooltime_MA each start a countdown and advance every active one by adding
 * Time.deltaTime per slot.
 */
using UnityEngine;
using System;
using UnityEngine.Purchasing;

public partial class GameManager : Dalronor.EventHandler, IStoreListener
{
    /// <summary>
    /// Starts the countdown for house a when a is 1 or more and its panel is hidden, then advances
    /// every visible house countdown; passing 0 only advances. Slots run from 1 to HouseMax
    /// inclusive, so HouseListObj, house and CoolTimeTic need HouseMax + 1 entries, and index 0 is
    /// never ticked. Because each call adds Time.deltaTime, the count follows real seconds only
    /// when the method is called once per frame.
    /// </summary>
    public void Cooltime(int a, int type)
    {
        if (a >= 1)
        {
            // The hidden panel is the test for a countdown not yet running, so a second call while
            // it counts neither restarts it nor halves it again.
            if (HouseListObj[a].transform.FindChild("Cooltime_Panel").gameObject.activeSelf == false)
            {
                if (type == 2)
                {
                    // With type 2, the remaining count is halved before it is shown: a CooltimeNow
                    // of 10 shows 10 / 2 = 5.
                    house[a].CooltimeNow = house[a].CooltimeNow / 2;
                }

                HouseListObj[a].transform.FindChild("Cooltime_Panel").gameObject.SetActive(true);
                // The label shows the count followed by TextData[2] and is rewritten on every
                // one-second step below.
                HouseListObj[a].transform.FindChild("Cooltime_Panel").FindChild("Cooltime_Label").GetComponent<UILabel>().text = string.Format("{0}{1}", house[a].CooltimeNow.ToString(), TextData[2]);
                // CooltimeOn is 1 from here until the count ends, when it goes back to 0, so other
                // code can read whether this house is cooling down.
                house[a].CooltimeOn = 1;
            }
        }

        for (int i = 1; i <= HouseMax; i++)
        {
            if (HouseListObj[i].transform.FindChild("Cooltime_Panel").gameObject.activeSelf == true)
            {
                CoolTimeTic[i] += Time.deltaTime;

                // One step per second: the tick must pass 1 and is then reset to 0 instead of
                // keeping the overshoot, so each step takes slightly more than one second of
                // frames.
                if (CoolTimeTic[i] > 1f)
                {
                    house[i].CooltimeNow -= 1;
                    HouseListObj[i].transform.FindChild("Cooltime_Panel").FindChild("Cooltime_Label").GetComponent<UILabel>().text = string.Format("{0}{1}", house[i].CooltimeNow.ToString(), TextData[2]);
                    CoolTimeTic[i] = 0f;
                    // At zero the panel hides and CooltimeNow is refilled from Cooltime, so the
                    // next start, and any halving, begins from the full value.
                    if (house[i].CooltimeNow <= 0)
                    {
                        house[i].CooltimeOn = 0;
                        HouseListObj[i].transform.FindChild("Cooltime_Panel").gameObject.SetActive(false);
                        house[i].CooltimeNow = house[i].Cooltime;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Uses the same countdown scheme for the merger button of each company, with CoolTimeTic_MA
    /// and slots 1 to CompanyMax. Unlike the house version it has no halving and no on/off field.
    /// </summary>
    void Cooltime_MA(int index)
    {
        if (index >= 1)
        {
            if (CompanyListObj[index].transform.FindChild("MA").FindChild("MA_Btn").FindChild("Cooltime").gameObject.activeSelf == false)
            {
                // The countdown starts from whatever CooltimeNow holds, which was refilled from
                // Cooltime when the last countdown ended.
                CompanyListObj[index].transform.FindChild("MA").FindChild("MA_Btn").FindChild("Cooltime").gameObject.SetActive(true);
                CompanyListObj[index].transform.FindChild("MA").FindChild("MA_Btn").FindChild("Cooltime").FindChild("Time_Label").GetComponent<UILabel>().text = string.Format("{0}{1}", company[index].CooltimeNow.ToString(), TextData[2]);
            }
        }

        // Ticks every visible merger countdown from index 1 to CompanyMax; index 0 is skipped, and
        // an index below 1 passed in only ticks.
        for (int i = 1; i <= CompanyMax; i++)
        {
            if (CompanyListObj[i].transform.FindChild("MA").FindChild("MA_Btn").FindChild("Cooltime").gameObject.activeSelf == true)
            {
                CoolTimeTic_MA[i] += Time.deltaTime;

                if (CoolTimeTic_MA[i] > 1f)
                {
                    company[i].CooltimeNow -= 1;
                    CompanyListObj[i].transform.FindChild("MA").FindChild("MA_Btn").FindChild("Cooltime").FindChild("Time_Label").GetComponent<UILabel>().text = string.Format("{0}{1}", company[i].CooltimeNow.ToString(), TextData[2]);
                    CoolTimeTic_MA[i] = 0f;
                    // The count is refilled on finish so the next start shows the full value.
                    if (company[i].CooltimeNow <= 0)
                    {
                        CompanyListObj[i].transform.FindChild("MA").FindChild("MA_Btn").FindChild("Cooltime").gameObject.SetActive(false);
                        company[i].CooltimeNow = company[i].Cooltime;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Opens the two-button dialog for action a. Cases 1, 2, 6, 7, 8, 9 and 12 set a flag, and 11
    /// sets ResetBonusHouseNum. Time pauses first, and the action waits until
    /// ConfirmBTN2_ConfirmBtn or ConfirmBTN2_CancelBtn runs. Cases 3, 4, 5 and 10, and any unlisted
    /// value, set nothing, and 3, 4, 5 and unlisted values also leave the previous title and
    /// description text.
    /// </summary>
    void Confirm_Btn2(int a)
    {
        TimeScaleFactor = 0f;

        // The panel is activated before the GameObject.Find calls below because Find returns only
        // active objects; in the other order Title_Text and Desc_Text would be null.
        ConfirmBtn2_Panel.SetActive(true);
        // Rewinding the tween before Play makes the scale-in animation start from the beginning on
        // every opening, even if the last one was cut short.
        ConfirmBtn2_Panel.GetComponent<TweenScale>().ResetToBeginning();
        ConfirmBtn2_Panel.GetComponent<TweenScale>().Play(true);

        // Both labels are looked up by scene-wide name, so only one active object of each name
        // should exist.
        GameObject Title_Text = GameObject.Find("ConfirmBtn2_Title_Label");
        GameObject Desc_Text = GameObject.Find("ConfirmBtn2_Desc1_Label");

        //확인버튼
        ConfirmBtn2_Panel.transform.FindChild("ConfirmButton_Confirm").FindChild("Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[4478]);
        //취소버튼
        ConfirmBtn2_Panel.transform.FindChild("ConfirmButton_Cancel").FindChild("Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[4479]);

        SoundEffect_Select(12);

        switch (a)
        {
            case 1:
                {
                    //게임 종료
                    Title_Text.GetComponent<UILabel>().text = string.Format("{0}", TextData[964]);
                    Desc_Text.GetComponent<UILabel>().text = string.Format("{0}", TextData[965]);
                    // Only the flag is set here; the save, sign-out and quit happen in
                    // ConfirmBTN2_ConfirmBtn.
                    GameQuit = true;
                }
                break;
            case 2:
                {
                    //회사 퇴사
                    Title_Text.GetComponent<UILabel>().text = string.Format("{0}", TextData[966]);
                    Desc_Text.GetComponent<UILabel>().text = string.Format("{0}", TextData[967]);
                    // CompanyLeft only records the choice; the company fields change in the
                    // confirm handler.
                    CompanyLeft = true;
                }
                break;
            case 3:
                break;
            case 4:
                break;
            case 5:
                break;
            case 6:
                {
                    //알바
                    Title_Text.GetComponent<UILabel>().text = string.Format("{0}", TextData[975]);
                    Desc_Text.GetComponent<UILabel>().text = string.Format("{0}", TextData[976]);
                    // Cases 6 and 7 share GemGetCheck and the title, and differ only in the
                    // description, so the confirm handler treats them alike.
                    GemGetCheck = true;
                }
                break;
            case 7:
                {
                    //광고
                    Title_Text.GetComponent<UILabel>().text = string.Format("{0}", TextData[975]);
                    Desc_Text.GetComponent<UILabel>().text = string.Format("{0}", TextData[977]);
                    GemGetCheck = true;
                }
                break;
            case 8:
                {
                    //리셋
                    decimal TempFortune = 0;
                    int BuildingPoint = 0;
                    int ResetBonus = 0;


                    for (int i = 1; i <= HouseMax; i++)
                    {
                        TempFortune += (decimal)house[i].Num * house[i].Price;
                    }

                    TempFortune = TempFortune - gamedata.Loan + gamedata.TotalMoney + gamedata.Donation;

                    // The reset rewards come from ResetBonusHouse(): with 30, BuildingPoint is 30
                    // + 3 = 33 and GemPoint is 30 × 3 = 90.
                    ResetBonus = ResetBonusHouse();

                    // Building points are offered only from 22 up. They are dropped entirely, not
                    // trimmed, when they would push ResetHouseBonus past 1000: with 980 already
                    // held, 980 + 33 = 1013, so 0 is offered.
                    if (ResetBonus >= 22)
                        BuildingPoint = ResetBonus + 3;

                    //1000개 이상은 지급 안됨
                    if (gamedata.ResetHouseBonus + BuildingPoint > 1000)
                        BuildingPoint = 0;

                    // Gems are offered whatever the building cap does, so with 30 the 90 gems
                    // still show when BuildingPoint was dropped.
                    int GemPoint = ResetBonus * 3;

                    Title_Text.GetComponent<UILabel>().text = string.Format("{0}", TextData[978]);

                    // A zero BuildingPoint picks the shorter text that names only the gems.
                    if (BuildingPoint == 0)
                    {
                        Desc_Text.GetComponent<UILabel>().text = string.Format("{0} {1}{2}",
                                TextData[979], GemPoint, TextData[980]);
                    }
                    else
                    {
                        Desc_Text.GetComponent<UILabel>().text = string.Format("{0} {1}{2} {3} {4}",
                                TextData[981], GemPoint, TextData[982],
                                BuildingPoint, TextData[983]);
                    }

                    // Nothing is granted here; ResetCheck makes the confirm handler save and then
                    // call ResetPanel.
                    ResetCheck = true;
                }
                break;
            case 9:
                {
                    //매각
                    Title_Text.GetComponent<UILabel>().text = string.Format("{0}", TextData[984]);
                    // CompanyGiveUpIndex must already point at the company being sold. The shown
                    // price is TotalPrice × 0.7 × MAPer × 0.01, so a TotalPrice of 1,000,000 with
                    // MAPer 50 shows 350,000.
                    Desc_Text.GetComponent<UILabel>().text = string.Format("{0} {1}\n\n[00FF0C]{2} {3} {4}", company[CompanyGiveUpIndex].Name, TextData[985],
                            TextData[986], TextData[4], moneyPrintString(
                            company[CompanyGiveUpIndex].TotalPrice * (decimal)0.7 * (decimal)company[CompanyGiveUpIndex].MAPer * (decimal)0.01));
                    CompanyGiveUpCheck = true;
                }
                break;
            case 10:
                {
                    //집 새로고침
                    Title_Text.GetComponent<UILabel>().text = string.Format("{0}", TextData[987]);
                    Desc_Text.GetComponent<UILabel>().text = string.Format("{0}", TextData[988]);
                }
                break;
            case 11:
                {
                    //리셋 보너스 구매
                    int TempResetHouseBonus = 50;

                    // ResetBonusHouseNum is both the amount and the pending marker that confirm
                    // tests for being above 0. Below 950 it is 50; from 950 it is what remains up
                    // to 1000, so 980 offers 20 for 20 × 20 = 400 gems, and 1000 offers 0, which
                    // confirm then skips.
                    if (gamedata.ResetHouseBonus < 950)
                    {
                        ResetBonusHouseNum = 50;
                    }
                    else
                    {
                        ResetBonusHouseNum = 1000 - gamedata.ResetHouseBonus;
                        TempResetHouseBonus = ResetBonusHouseNum;
                    }


                    int TempResetGem = TempResetHouseBonus * 20;

                    Title_Text.GetComponent<UILabel>().text = string.Format("{0}", TextData[989]);
                    Desc_Text.GetComponent<UILabel>().text = string.Format("{0} {1} {2} {3} {4}", TextData[990],
                            ResetBonusHouseNum, TextData[991], TempResetGem, TextData[992]);
                }
                break;
            case 12:
                {
                    //리셋 쿨타임 감소
                    Title_Text.GetComponent<UILabel>().text = string.Format("{0}", TextData[5156]);
                    Desc_Text.GetComponent<UILabel>().text = string.Format("{0}", TextData[5161]);

                    // The confirm handler acts on AddResetRun by clearing the gem cooldown and
                    // using up one AddReset.
                    AddResetRun = true;
                }
                break;
        }
    }

    /// <summary>
    /// Acts on every pending flag in turn with separate ifs, not else-if, so any combination left
    /// set runs in this order. Each branch that completes resumes time itself, and the panel is
    /// hidden at the end unless a branch returns first.
    /// </summary>
    public void ConfirmBTN2_ConfirmBtn()
    {
        SoundEffect_Select(13);

        if (GameQuit) //게임종료
        {
            // Data is saved and the Play Games session is closed before Application.Quit, so
            // progress is written before the application ends.
            SaveData();
            LogoutGPGS();
            Application.Quit();
        }

        if (CompanyLeft) //회사퇴사
        {
            // Leaving sets Company to 1 and Manager to 0 and records leftCompanyYear as the
            // current Age plus 30, and only then does LeftCompany() run with these values.
            gamedata.Company = 1;
            gamedata.Manager = 0;
            gamedata.leftCompanyYear = gamedata.Age + 30;

            LeftCompany();

            TimeScaleFactor = 1f;
        }

        if (GemGetCheck) //알바광고
        {
            // The action runs only once GemGetCoolTime has reached zero or below. Otherwise a
            // message is shown, the ad is no longer pending and time resumes.
            if (GemGetCoolTime <= 0)
            {
                SoundEffect_Select(9);
                AlbaButtonClick();
                TimeScaleFactor = 1f;
            }
            else
            {
                GemGetCheck = false;
                TimeScaleFactor = 1f;
                SystemMessage(TextData[3749]);
            }
        }

        // The three-button dialog's flags are handled here too, each with its smaller charge: 1
        // gem for AlbaCheck and AdvertiseBool and 2 for SpeedUpMedi, taken without a balance check
        // first.
        if (AlbaCheck) //알바
        {
            SoundEffect_Select(6);
            AlbaCheck = false;
            AlbaDay = 360;
            gamedata.gem -= 1;
            // Both gem displays, the label in Tab4_Panel and GemText, are rewritten so they agree
            // with the new balance.
            Tab4_Panel.transform.FindChild("AddGrid").FindChild("Gem_Label").GetComponent<UILabel>().text = string.Format("{0} {1}"
                                                                    , gamedata.gem, TextData[8]);
            GemText.text = string.Format("{0} {1}"
                                                                    , gamedata.gem, TextData[8]);
            SaveData();
            TimeScaleFactor = 1f;
        }

        if (AdvertiseBool) //광고
        {
            SoundEffect_Select(6);           
            AdvertiseBool = false;
            AdvertiseHouseTime = 720;
            AdvertiseIcon.SetActive(true);
            AdListBox_2.transform.FindChild("Add_Cool").gameObject.SetActive(true);
            AdvertiseBtn.SetActive(false);
            advertiseHouse();
            gamedata.gem -= 1;
            Tab4_Panel.transform.FindChild("AddGrid").FindChild("Gem_Label").GetComponent<UILabel>().text = string.Format("{0} {1}"
                                                                    , gamedata.gem, TextData[8]);
            GemText.text = string.Format("{0} {1}"
                                                                    , gamedata.gem, TextData[8]);
            SaveData();
            TimeScaleFactor = 1f;
        }

        if (SpeedUpMedi) //스피드 촉진제
        {
            SoundEffect_Select(6);
            SpeedUpMedi = false;
            // This path calls speedup(), while the three-button handlers set SpeedDay directly.
            speedup();
            gamedata.gem -= 2;
            Tab4_Panel.transform.FindChild("AddGrid").FindChild("Gem_Label").GetComponent<UILabel>().text = string.Format("{0} {1}"
                                                                    , gamedata.gem, TextData[8]);
            GemText.text = string.Format("{0} {1}"
                                                                    , gamedata.gem, TextData[8]);
            SaveData();
            TimeScaleFactor = 1f;
        }

        if (ResetCheck) //리셋 진행
        {
            SoundEffect_Select(9);
            ResetCheck = false;
            // Data is saved before ResetPanel runs, and this branch leaves TimeScaleFactor as it
            // is.
            SaveData();
            ResetPanel();
        }

        if (LoadConfirm) //로드 진행
        {
            SoundEffect_Select(9);
            LoadConfirm = false;
            // CloudLoadData must already hold the cloud data by the time LoadConfirm is set.
            CLoudLoadData(CloudLoadData);
        }

        if (CompanyGiveUpCheck)
        {   //회사 매각
            // Company_MAGiveUp() runs while CompanyGiveUpIndex still names the company; the index
            // is zeroed only afterwards.
            Company_MAGiveUp();
            CompanyGiveUpCheck = false;
            CompanyGiveUpIndex = 0;
            SaveData();
            TimeScaleFactor = 1f;
        }

        if (ResetBonusHouseNum > 0)
        {

            // A purchase costs 20 gems per point, so 50 points need 1,000 gems. When the balance
            // is short, a message shows and the method returns at once: the dialog stays open,
            // time stays paused, ResetBonusHouseNum stays set, and the AddResetRun branch below is
            // not reached.
            if (gamedata.gem >= (ResetBonusHouseNum * 20))
            {
                gamedata.ResetHouseBonus += ResetBonusHouseNum;
                gamedata.gem -= (ResetBonusHouseNum * 20);

                SystemMessage(String.Format("{0} {1} {2}", TextData[3750], ResetBonusHouseNum, TextData[3751]));
                ResetBonusHouseNum = 0;
                SoundEffect_Select(6);
                InfoPanel();
                SaveData();
                TimeScaleFactor = 1f;
            }
            else
            {
                SystemMessage(TextData[3752]);
                return;
            }
        }

        if (AddResetRun)
        {
            // Both gem cooldown values are zeroed so the gem offer is available at once. One
            // AddReset is spent, and the remaining count is written to the reset button.
            GemGetCoolTimePlus = 0;
            GemGetCoolTime = 0;
            gamedata.AddReset--;

            Tab4_Panel.transform.FindChild("AddGrid").FindChild("GemBox").FindChild("Add_Cool").gameObject.SetActive(false);
            Tab4_Panel.transform.FindChild("AddGrid").FindChild("ResetButton").FindChild("Label").GetComponent<UILabel>().text = string.Format("{0} {1} {2}", TextData[5158], gamedata.AddReset, TextData[8]);

            SystemMessage(TextData[5163]);
            AddResetRun = false;
            SaveData();
            TimeScaleFactor = 1f;
        }

        // The panel is hidden last so every branch above runs first; branches that return skip
        // this.
        ConfirmBtn2_Panel.SetActive(false);
    }

    /// <summary>
    /// Clears every pending value that ConfirmBTN2_ConfirmBtn reads, including those set by the
    /// three-button dialog, so a cancelled choice cannot run on a later confirm.
    /// </summary>
    public void ConfirmBTN2_CancelBtn()
    {
        SoundEffect_Select(13);

        GameQuit = false;
        CompanyLeft = false;
        SpeedUpMedi = false;
        AdvertiseBool = false;
        AlbaCheck = false;
        GemGetCheck = false;
        ResetCheck = false;
        LoadConfirm = false;
        CompanyGiveUpCheck = false;
        CompanyGiveUpIndex = 0;
        ResetBonusHouseNum = 0;
        AddResetRun = false;

        // Time stays paused while any of these five panels still shows, and resumes only when none
        // does.
        if (DialogEventMessage_Panel.activeSelf == true || Dialog_Panel.activeSelf == true
                || Reset_Panel.activeSelf == true || Company_Panel.activeSelf == true || Option_Panel.activeSelf == true)
        {
            TimeScaleFactor = 0f;
        }
        else
        {
            TimeScaleFactor = 1f;
        }

        ConfirmBtn2_Panel.SetActive(false);
    }

    /// <summary>
    /// Opens the three-button dialog for action a: 1 sets AlbaCheck, 2 AdvertiseBool, 3 SpeedUpMedi
    /// and 4 CountryAutoBool. Each case labels a cheap first option and a larger second one, and
    /// ConfirmBTN3_ConfirmBtn1, ConfirmBTN3_ConfirmBtn2 or ConfirmBTN3_CancelBtn then act on the
    /// flag. Any other a pauses time and shows the panel with its previous text and no flag.
    /// </summary>
    void Confirm_Btn3(int a)
    {
        TimeScaleFactor = 0f;

        ConfirmBtn3_Panel.SetActive(true);
        ConfirmBtn3_Panel.GetComponent<TweenScale>().ResetToBeginning();
        ConfirmBtn3_Panel.GetComponent<TweenScale>().Play(true);

        SoundEffect_Select(12);

        switch (a)
        {
            case 1:
                {
                    ConfirmBtn3_Panel.transform.FindChild("ConfirmBtn3_Title_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[23]);
                    ConfirmBtn3_Panel.transform.FindChild("ConfirmButton1_Confirm").FindChild("Label_1").GetComponent<UILabel>()
                        .text = string.Format("{0} {1}", "1", TextData[3986]);
                    ConfirmBtn3_Panel.transform.FindChild("ConfirmButton1_Confirm").FindChild("Label_2").GetComponent<UILabel>()
                        .text = string.Format("{0} {1}", "1", TextData[3987]);

                    ConfirmBtn3_Panel.transform.FindChild("ConfirmButton2_Confirm").FindChild("Label_1").GetComponent<UILabel>()
                        .text = string.Format("{0} {1}", "10", TextData[3986]);
                    ConfirmBtn3_Panel.transform.FindChild("ConfirmButton2_Confirm").FindChild("Label_2").GetComponent<UILabel>()
                        .text = string.Format("{0} {1}", "12", TextData[3987]);

                    // Greying only changes the button's default colour. The button stays
                    // clickable, and ConfirmBTN3_ConfirmBtn2 does the actual 10-gem check.
                    if(gamedata.gem < 10)
                    {
                        ConfirmBtn3_Panel.transform.FindChild("ConfirmButton2_Confirm").GetComponent<UIButton>().defaultColor = new Color(0.7f, 0.7f, 0.7f);
                    }
                    else
                    {
                        ConfirmBtn3_Panel.transform.FindChild("ConfirmButton2_Confirm").GetComponent<UIButton>().defaultColor = new Color(1f, 1f, 1f);
                    }


                    // This price is only displayed, and nothing is charged here. Unemployed, the
                    // base is 50,000. At ReputationGrade 20 or more it becomes MonthMoney × 0.7 ×
                    // 0.03 where that is more. A MonthMoney of 3,000,000 gives 63,000.
                    if (gamedata.Company == 0)
                    {
                        decimal TempPrice = 50000;
                        if (gamedata.ReputationGrade >= 20)
                        {
                            if (((gamedata.MonthMoney * (decimal)0.7) * (decimal)0.03) > TempPrice)
                            {
                                TempPrice = ((gamedata.MonthMoney * (decimal)0.7) * (decimal)0.03);
                            }
                        }
                        //회사에 다니지 않고 있어야 실행
                        ConfirmBtn3_Panel.transform.FindChild("ConfirmBtn3_Desc1_Label").GetComponent<UILabel>().text = string.Format("{0} {1}{2}",
                                    TextData[971], moneyPrintString(TempPrice), TextData[972]);
                    }
                    else
                    {
                        // Employed base is 80,000 + (grade − 3)² × 10,000. Grade 5 gives 120,000
                        // and grade 20 gives 2,970,000. The MonthMoney amount replaces it only
                        // where it is more.
                        decimal TempPrice = 80000 + ((gamedata.ReputationGrade - 3) * (gamedata.ReputationGrade - 3) * 10000);
                        if (gamedata.ReputationGrade >= 20)
                        {
                            if (((gamedata.MonthMoney * (decimal)0.7) * (decimal)0.03) > TempPrice)
                            {
                                TempPrice = ((gamedata.MonthMoney * (decimal)0.7) * (decimal)0.03);
                            }
                        }

                        //다니고 있어도 실행
                        ConfirmBtn3_Panel.transform.FindChild("ConfirmBtn3_Desc1_Label").GetComponent<UILabel>().text = string.Format("{0} {1}{2}",
                                    TextData[973], moneyPrintString(TempPrice), TextData[974]);
                    }

                    // The flag is set in both branches; the employment state changes only the
                    // price and its wording.
                    AlbaCheck = true;
                }
                break;
            case 2:
                {
                    ConfirmBtn3_Panel.transform.FindChild("ConfirmBtn3_Title_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[969]);
                    ConfirmBtn3_Panel.transform.FindChild("ConfirmButton1_Confirm").FindChild("Label_1").GetComponent<UILabel>()
                        .text = string.Format("{0} {1}", "1", TextData[3986]);
                    ConfirmBtn3_Panel.transform.FindChild("ConfirmButton1_Confirm").FindChild("Label_2").GetComponent<UILabel>()
                        .text = string.Format("{0} {1}", "2", TextData[3987]);

                    ConfirmBtn3_Panel.transform.FindChild("ConfirmButton2_Confirm").FindChild("Label_1").GetComponent<UILabel>()
                        .text = string.Format("{0} {1}", "10", TextData[3986]);
                    ConfirmBtn3_Panel.transform.FindChild("ConfirmButton2_Confirm").FindChild("Label_2").GetComponent<UILabel>()
                        .text = string.Format("{0} {1}", "24", TextData[3987]);

                    ConfirmBtn3_Panel.transform.FindChild("ConfirmBtn3_Desc1_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[970]);

                    // This is the same 10-gem threshold that ConfirmBTN3_ConfirmBtn2 enforces for
                    // AdvertiseBool.
                    if (gamedata.gem < 10)
                    {
                        ConfirmBtn3_Panel.transform.FindChild("ConfirmButton2_Confirm").GetComponent<UIButton>().defaultColor = new Color(0.7f, 0.7f, 0.7f);
                    }
                    else
                    {
                        ConfirmBtn3_Panel.transform.FindChild("ConfirmButton2_Confirm").GetComponent<UIButton>().defaultColor = new Color(1f, 1f, 1f);
                    }

                    AdvertiseBool = true;
                }
                break;
            case 3:
                {
                    ConfirmBtn3_Panel.transform.FindChild("ConfirmBtn3_Title_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[915]);
                    ConfirmBtn3_Panel.transform.FindChild("ConfirmButton1_Confirm").FindChild("Label_1").GetComponent<UILabel>()
                        .text = string.Format("{0} {1}", "2", TextData[3986]);
                    ConfirmBtn3_Panel.transform.FindChild("ConfirmButton1_Confirm").FindChild("Label_2").GetComponent<UILabel>()
                        .text = string.Format("{0} {1}", "2", TextData[3987]);

                    ConfirmBtn3_Panel.transform.FindChild("ConfirmButton2_Confirm").FindChild("Label_1").GetComponent<UILabel>()
                        .text = string.Format("{0} {1}", "20", TextData[3986]);
                    ConfirmBtn3_Panel.transform.FindChild("ConfirmButton2_Confirm").FindChild("Label_2").GetComponent<UILabel>()
                        .text = string.Format("{0} {1}", "24", TextData[3987]);
                    
                    ConfirmBtn3_Panel.transform.FindChild("ConfirmBtn3_Desc1_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[4267]);

                    // Cases 3 and 4 use 20, the balance ConfirmBTN3_ConfirmBtn2 requires for their
                    // second option.
                    if (gamedata.gem < 20)
                    {
                        ConfirmBtn3_Panel.transform.FindChild("ConfirmButton2_Confirm").GetComponent<UIButton>().defaultColor = new Color(0.7f, 0.7f, 0.7f);
                    }
                    else
                    {
                        ConfirmBtn3_Panel.transform.FindChild("ConfirmButton2_Confirm").GetComponent<UIButton>().defaultColor = new Color(1f, 1f, 1f);
                    }

                    SpeedUpMedi = true;
                }
                break;
            case 4:
                {
                    ConfirmBtn3_Panel.transform.FindChild("ConfirmBtn3_Title_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[4765]);
                    ConfirmBtn3_Panel.transform.FindChild("ConfirmButton1_Confirm").FindChild("Label_1").GetComponent<UILabel>()
                        .text = string.Format("{0} {1}", "2", TextData[3986]);
                    ConfirmBtn3_Panel.transform.FindChild("ConfirmButton1_Confirm").FindChild("Label_2").GetComponent<UILabel>()
                        .text = string.Format("{0} {1}", "15", TextData[4766]);

                    ConfirmBtn3_Panel.transform.FindChild("ConfirmButton2_Confirm").FindChild("Label_1").GetComponent<UILabel>()
                        .text = string.Format("{0} {1}", "20", TextData[3986]);
                    ConfirmBtn3_Panel.transform.FindChild("ConfirmButton2_Confirm").FindChild("Label_2").GetComponent<UILabel>()
                        .text = string.Format("{0} {1}", "150", TextData[4766]);

                    ConfirmBtn3_Panel.transform.FindChild("ConfirmBtn3_Desc1_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[4767]);

                    if (gamedata.gem < 20)
                    {
                        ConfirmBtn3_Panel.transform.FindChild("ConfirmButton2_Confirm").GetComponent<UIButton>().defaultColor = new Color(0.7f, 0.7f, 0.7f);
                    }
                    else
                    {
                        ConfirmBtn3_Panel.transform.FindChild("ConfirmButton2_Confirm").GetComponent<UIButton>().defaultColor = new Color(1f, 1f, 1f);
                    }

                    // The country is not stored here; the confirm handlers read it back from the
                    // ID labels on Country_Panel.
                    CountryAutoBool = true;
                }
                break;
        }
    }

    /// <summary>
    /// The first, cheaper option charges 1 gem for AlbaCheck or AdvertiseBool and 2 for SpeedUpMedi
    /// or CountryAutoBool, with no balance check, and then hides the dialog.
    /// </summary>
    public void ConfirmBTN3_ConfirmBtn1()
    {
        SoundEffect_Select(13);

        if (AlbaCheck) //알바
        {
            SoundEffect_Select(6);
            AlbaCheck = false;
            // AlbaDay gets 360 here and 4320 in ConfirmBTN3_ConfirmBtn2, a twelvefold gap like the
            // dialog's 1 and 12 labels. AdvertiseHouseTime and SpeedDay use 720 and 8640,
            // twelvefold again, like the 2 and 24 labels.
            AlbaDay = 360;
            gamedata.gem -= 1;
            Tab4_Panel.transform.FindChild("AddGrid").FindChild("Gem_Label").GetComponent<UILabel>().text = string.Format("{0} {1}"
                                                                    , gamedata.gem, TextData[8]);
            GemText.text = string.Format("{0} {1}"
                                                                    , gamedata.gem, TextData[8]);
            SaveData();
            TimeScaleFactor = 1f;
        }

        if (AdvertiseBool) //광고
        {
            SoundEffect_Select(6);            
            AdvertiseBool = false;
            AdvertiseHouseTime = 720;
            AdvertiseIcon.SetActive(true);
            AdListBox_2.transform.FindChild("Add_Cool").gameObject.SetActive(true);
            AdvertiseBtn.SetActive(false);
            advertiseHouse();
            gamedata.gem -= 1;
            Tab4_Panel.transform.FindChild("AddGrid").FindChild("Gem_Label").GetComponent<UILabel>().text = string.Format("{0} {1}"
                                                                    , gamedata.gem, TextData[8]);
            GemText.text = string.Format("{0} {1}"
                                                                    , gamedata.gem, TextData[8]);
            SaveData();
            TimeScaleFactor = 1f;
        }

        if (SpeedUpMedi) //스피드 촉진제
        {
            SoundEffect_Select(6);
            SpeedUpMedi = false;
            SpeedDay = 720;
            gamedata.gem -= 2;
            Tab4_Panel.transform.FindChild("AddGrid").FindChild("Gem_Label").GetComponent<UILabel>().text = string.Format("{0} {1}"
                                                                    , gamedata.gem, TextData[8]);
            GemText.text = string.Format("{0} {1}"
                                                                    , gamedata.gem, TextData[8]);
            SaveData();
            TimeScaleFactor = 1f;
        }

        if(CountryAutoBool) //자동투자
        {
            SoundEffect_Select(6);
            CountryAutoBool = false;
            // The country and city come from the numbers written into the ID labels on
            // Country_Panel; Convert.ToInt32 throws FormatException if that text is not a whole
            // number.
            int CountryID = Convert.ToInt32(Country_Panel.transform.FindChild("CountryID_Label").GetComponent<UILabel>().text);
            int CityID = Convert.ToInt32(Country_Panel.transform.FindChild("CityID_Label").GetComponent<UILabel>().text);
            // LandAutoBuy becomes 15, the number on this button's second label; the second option
            // sets 150.
            country[CountryID].LandAutoBuy = 15;
            gamedata.gem = gamedata.gem - 2;
            SystemMessage(country[CountryID].CountryName + TextData[3721]);
            // The country panel is redrawn so it shows the new LandAutoBuy.
            CountryInfo_Panel_Info(CountryID, CityID);

            Tab4_Panel.transform.FindChild("AddGrid").FindChild("Gem_Label").GetComponent<UILabel>().text = string.Format("{0} {1}"
                                                                    , gamedata.gem, TextData[8]);
            GemText.text = string.Format("{0} {1}"
                                                                    , gamedata.gem, TextData[8]);
        }

        ConfirmBtn3_Panel.SetActive(false);
    }

    /// <summary>
    /// For the second, larger option, each branch checks the balance first: 10 gems for AlbaCheck
    /// and AdvertiseBool, 20 for the others. When short it shows a message and returns, leaving the
    /// dialog open, the flag set and time paused, so the player can still pick the first option or
    /// cancel.
    /// </summary>
    public void ConfirmBTN3_ConfirmBtn2()
    {
        SoundEffect_Select(13);

        if (AlbaCheck) //알바
        {
            if (gamedata.gem < 10)
            {
                SystemMessage(TextData[3738]);
                return;
            }
            SoundEffect_Select(6);
            AlbaCheck = false;
            AlbaDay = 4320;
            gamedata.gem -= 10;
            Tab4_Panel.transform.FindChild("AddGrid").FindChild("Gem_Label").GetComponent<UILabel>().text = string.Format("{0} {1}"
                                                                    , gamedata.gem, TextData[8]);
            GemText.text = string.Format("{0} {1}"
                                                                    , gamedata.gem, TextData[8]);
            SaveData();
            TimeScaleFactor = 1f;
        }

        if (AdvertiseBool) //광고
        {
            if (gamedata.gem < 10)
            {
                SystemMessage(TextData[3738]);
                return;
            }
            SoundEffect_Select(6);            
            AdvertiseBool = false;
            AdvertiseHouseTime = 8640;
            AdvertiseIcon.SetActive(true);
            AdListBox_2.transform.FindChild("Add_Cool").gameObject.SetActive(true);
            AdvertiseBtn.SetActive(false);
            advertiseHouse();
            gamedata.gem -= 10;
            Tab4_Panel.transform.FindChild("AddGrid").FindChild("Gem_Label").GetComponent<UILabel>().text = string.Format("{0} {1}"
                                                                    , gamedata.gem, TextData[8]);
            GemText.text = string.Format("{0} {1}"
                                                                    , gamedata.gem, TextData[8]);
            SaveData();
            TimeScaleFactor = 1f;
        }

        if (SpeedUpMedi) //스피드 촉진제
        {
            if (gamedata.gem < 20)
            {
                SystemMessage(TextData[3738]);
                return;
            }
            SoundEffect_Select(6);
            SpeedUpMedi = false;
            SpeedDay = 8640;
            gamedata.gem -= 20;
            Tab4_Panel.transform.FindChild("AddGrid").FindChild("Gem_Label").GetComponent<UILabel>().text = string.Format("{0} {1}"
                                                                    , gamedata.gem, TextData[8]);
            GemText.text = string.Format("{0} {1}"
                                                                    , gamedata.gem, TextData[8]);
            SaveData();
            TimeScaleFactor = 1f;
        }

        if (CountryAutoBool) //자동투자
        {
            if (gamedata.gem < 20)
            {
                SystemMessage(TextData[3738]);
                return;
            }
            SoundEffect_Select(6);
            CountryAutoBool = false;
            int CountryID = Convert.ToInt32(Country_Panel.transform.FindChild("CountryID_Label").GetComponent<UILabel>().text);
            int CityID = Convert.ToInt32(Country_Panel.transform.FindChild("CityID_Label").GetComponent<UILabel>().text);
            // This is ten times the first option's 15, matching the 150 on this button's label.
            country[CountryID].LandAutoBuy = 150;
            gamedata.gem = gamedata.gem - 20;
            SystemMessage(country[CountryID].CountryName + TextData[3721]);
            CountryInfo_Panel_Info(CountryID, CityID);

            Tab4_Panel.transform.FindChild("AddGrid").FindChild("Gem_Label").GetComponent<UILabel>().text = string.Format("{0} {1}"
                                                                    , gamedata.gem, TextData[8]);
            GemText.text = string.Format("{0} {1}"
                                                                    , gamedata.gem, TextData[8]);
        }

        ConfirmBtn3_Panel.SetActive(false);
    }

    /// <summary>
    /// Clears only the four flags this dialog sets and always resumes time, unlike
    /// ConfirmBTN2_CancelBtn, which first checks the other panels.
    /// </summary>
    public void ConfirmBTN3_CancelBtn()
    {
        SoundEffect_Select(13);
        AlbaCheck = false;
        AdvertiseBool = false;
        SpeedUpMedi = false;
        CountryAutoBool = false;
        TimeScaleFactor = 1f;

        ConfirmBtn3_Panel.SetActive(false);
    }
}
