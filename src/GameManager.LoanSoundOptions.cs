/*
 * Drives several player-facing panels of the game manager. It opens and closes a loan payback
 * panel that lists every house carrying loans and lets the player repay a house's loans one at a
 * time. It has toggles for music, sound effects, frame rate, the auto-stop button, house name tags
 * and the fire safety mode, and it fills the gem shop panel. Most toggles flip an int flag between
 * 0 and 1 and restyle their option button, white when on and grey (0.5) when off. Button sounds go
 * through SoundEffect_Select, which stays silent unless SoundEffect_Option is 1.
 */
using System;
using UnityEngine;
using UnityEngine.Purchasing;

public partial class GameManager : Dalronor.EventHandler, IStoreListener
{
    /// <summary>
    /// Works as an open/close switch: the same call builds and shows the panel when it is hidden,
    /// and hides it when it is shown.
    /// </summary>
    public void LoanPayBackPanel()
    {
        if (!LoanPayBack_Panel.activeSelf)
        {
            // The guide text is shown only while gamedata.Loan is below 1, so it appears when
            // nothing is owed; any loan of 1 or more hides it.
            if (gamedata.Loan >= 1)
            {
                LoanPayBack_Panel.transform.FindChild("Guide_Label").gameObject.SetActive(false);
            }
            else
            {
                LoanPayBack_Panel.transform.FindChild("Guide_Label").gameObject.SetActive(true);
            }

            // TimeScaleFactor is set to 0 while this panel is up and restored to 1 in the closing
            // branch.
            TimeScaleFactor = 0;
            LoanPayBack_Panel.transform.FindChild("TitleName_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[27]);
            LoanPayBack_Panel.transform.FindChild("TotalLoan_Label").GetComponent<UILabel>().text = string.Format("{0} {1} {2}", TextData[904], TextData[4], moneyPrintString(gamedata.Loan));
            // Holds a per-house loan total, indexed by house number. Houses are numbered from 1,
            // so slot 0 is never filled.
            decimal[] HouseLoan = new decimal[23];
            int loanCount = 0;
            LoanPayBack_Panel.SetActive(true);
            // Walks houses 1..HouseMax. A house's row is shown only if it has at least one loan
            // entry, and hidden otherwise, so rows from an earlier opening never linger.
            for (int i = 1; i <= HouseMax; i++)
            {//대출중인 집 리스트
                if (house[i].HouseLoanMoney.Count >= 1)
                {
                    PayBackListObj[i].SetActive(true);
                    loanCount += house[i].HouseLoanMoney.Count;
                    for (int j = 0; j < house[i].HouseLoanMoney.Count; j++)
                    {
                        // Sums every loan entry of the house. For example, entries [100, 250] give
                        // a row total of 350.
                        HouseLoan[i] += house[i].HouseLoanMoney[j];
                    }
                    PayBackListObj[i].transform.FindChild("HouseName_Label").GetComponent<UILabel>().text = string.Format("{0}", house[i].Name); //건물명
                    PayBackListObj[i].transform.FindChild("PayBackButton").FindChild("PayBackButtonLabel").GetComponent<UILabel>().text = string.Format("{0}", TextData[311]); //상환버튼
                    PayBackListObj[i].transform.FindChild("Loan_Label").GetComponent<UILabel>().text = string.Format("{0} {1} {2}", TextData[906], TextData[4], moneyPrintString(HouseLoan[i])); //대출 총액

                    // Houses without a loan are the house count minus the number of loan entries.
                    // With Num 5 and two entries, this reads 3.
                    PayBackListObj[i].transform.FindChild("MyHouseNum_Label").GetComponent<UILabel>().text = string.Format("{0} {1}{2}", TextData[907], house[i].Num - house[i].HouseLoanMoney.Count, TextData[908]); //대출 없는 집의 숫자
                    PayBackListObj[i].transform.FindChild("MyHouseLoanNum_Label").GetComponent<UILabel>().text = string.Format("{0} {1}{2}", TextData[909], house[i].HouseLoanMoney.Count, TextData[908]); //주택대출 숫자
                    // The button price is the first entry only, because LoanPayBackPanel_PayBack
                    // always repays entry 0. With [100, 250] the button shows 100.
                    PayBackListObj[i].transform.FindChild("PayBackButton").FindChild("PriceLabel").GetComponent<UILabel>().text = string.Format("{0} {1}", TextData[4], moneyPrintString(house[i].HouseLoanMoney[0])); //상환버튼 금액
                    PayBackListObj[i].transform.FindChild("PayBackButton").GetComponent<UIButton>().defaultColor = new Color(1, 1, 1);
                }
                else
                {
                    PayBackListObj[i].SetActive(false);
                }
            }
            // loanCount adds up entries across all listed houses, so a house with two loans counts
            // twice.
            LoanPayBack_Panel.transform.FindChild("LoanNum_Label").GetComponent<UILabel>().text = string.Format("{0} {1}{2}", TextData[905], loanCount, TextData[11]);//대출건수
            // Repositions the grid after rows were toggled, so hidden rows leave no gaps. It then
            // scrolls the list back to its top by resetting the position and clip offset.
            LoanPayBack_Panel.transform.FindChild("HouseList").FindChild("drag").GetComponent<UIGrid>().Reposition();
            LoanPayBack_Panel.transform.FindChild("HouseList").localPosition = new Vector3(0, -25, 0);
            LoanPayBack_Panel.transform.FindChild("HouseList").GetComponent<UIPanel>().clipOffset = new Vector2(0, 0);
        }
        else
        {
            // Closing undoes the TimeScaleFactor of 0 set on opening.
            TimeScaleFactor = 1;
            LoanPayBack_Panel.SetActive(false);
        }
    }

    /// <summary>
    /// Repays one loan entry of one house and refreshes that house's row and the panel totals in
    /// place, without rebuilding the list.
    /// </summary>
    public void LoanPayBackPanel_PayBack(GameObject houseBox)
    {
        // The clicked object's name must be the house index written as digits. Convert.ToInt32
        // throws a FormatException on any other name.
        int i = Convert.ToInt32(houseBox.name);
        // Repays only when an entry exists and TotalMoney covers the first entry. The else-if
        // chain then checks the empty case before the short-of-money case, so HouseLoanMoney[0] is
        // read there only when the list is non-empty.
        if (house[i].HouseLoanMoney.Count >= 1 && gamedata.TotalMoney >= house[i].HouseLoanMoney[0])
        {
            // Entries are repaid front first. For example, with TotalMoney 300 and entries [100,
            // 250], this leaves 200 and [250]. A second click then fails, because 200 is below
            // 250.
            gamedata.TotalMoney = gamedata.TotalMoney - house[i].HouseLoanMoney[0];
            house[i].HouseLoanMoney.RemoveAt(0);
            PayBackListObj[i].transform.FindChild("MyHouseNum_Label").GetComponent<UILabel>().text = string.Format("{0} {1}{2}", TextData[907], house[i].Num - house[i].HouseLoanMoney.Count, TextData[908]); //대출 없는 집의 숫자
            PayBackListObj[i].transform.FindChild("MyHouseLoanNum_Label").GetComponent<UILabel>().text = string.Format("{0} {1}{2}", TextData[909], house[i].HouseLoanMoney.Count, TextData[908]); //주택대출 숫자
            // Once the last entry is gone, the button shows 0 and turns grey. A later click then
            // falls into the "no loan" message branch.
            if (house[i].HouseLoanMoney.Count >= 1)
            {
                PayBackListObj[i].transform.FindChild("PayBackButton").FindChild("PriceLabel").GetComponent<UILabel>().text = string.Format("{0} {1}", TextData[4], moneyPrintString(house[i].HouseLoanMoney[0])); //상환버튼 금액
                PayBackListObj[i].transform.FindChild("PayBackButton").GetComponent<UIButton>().defaultColor = new Color(1, 1, 1);
            }
            else
            {
                PayBackListObj[i].transform.FindChild("PayBackButton").FindChild("PriceLabel").GetComponent<UILabel>().text = string.Format("{0} {1}", TextData[4], "0"); //상환버튼 금액
                PayBackListObj[i].transform.FindChild("PayBackButton").GetComponent<UIButton>().defaultColor = new Color(0.5f, 0.5f, 0.5f);
            }
            SoundEffect_Select(6);
            // The total label is rewritten after LoanUpdate, so it shows whatever gamedata.Loan
            // holds once that call returns.
            LoanUpdate();
            LoanPayBack_Panel.transform.FindChild("TotalLoan_Label").GetComponent<UILabel>().text = string.Format("{0} {1} {2}", TextData[904], TextData[4], moneyPrintString(gamedata.Loan));
            // The loan count is recounted over all houses instead of being decremented. This keeps
            // it consistent with the lists themselves.
            int loanCount = 0;
            for (int j = 1; j <= HouseMax; j++)
            {//대출중인 집 리스트
                if (house[j].HouseLoanMoney.Count >= 1)
                {
                    loanCount += house[j].HouseLoanMoney.Count;
                }
            }
            LoanPayBack_Panel.transform.FindChild("LoanNum_Label").GetComponent<UILabel>().text = string.Format("{0} {1}{2}", TextData[905], loanCount, TextData[11]);//대출건수
            // The row total is re-summed from the remaining entries. For example, [250] now shows
            // 250.
            decimal loan = 0;
            for (int j = 0; j < house[i].HouseLoanMoney.Count; j++)
            {
                loan += house[i].HouseLoanMoney[j];
            }
            PayBackListObj[i].transform.FindChild("Loan_Label").GetComponent<UILabel>().text = string.Format("{0} {1} {2}", TextData[906], TextData[4], moneyPrintString(loan)); //대출 총액
        }
        else if (house[i].HouseLoanMoney.Count == 0)
        {
            // Reached when the house has no loan entries left.
            SystemMessage(TextData[3728]);
        }
        else if (gamedata.TotalMoney < house[i].HouseLoanMoney[0])
        {
            // Reached when an entry exists but TotalMoney is less than the first entry.
            SystemMessage(TextData[3729]);
        }
    }

    /// <summary>
    /// Switches the music clip and restarts playback, but only while BGM_Option is 1. With music
    /// off, a request is dropped, not stored for later.
    /// </summary>
    public void BGM_Select(int selectnum)
    {
        if (BGM_Option == 1)
        {
            switch (selectnum)
            {
                // 0 and any number outside 1..6 match no action, and the current music keeps
                // playing as it was.
                case 0: //NULL 상태 (전체 BGM 수를 정했을 때 선택이 잘못되었을 때의 경우)
                    break;
                case 1: //Main BGM
                    BGM.clip = BGM_Main;
                    BGM.Play();
                    break;
                case 2: //Normal BGM
                    BGM.clip = BGM_Normal;
                    BGM.Play();
                    break;
                case 3: //Up BGM
                    BGM.clip = BGM_Up;
                    BGM.Play();
                    break;
                case 4: //Dark BGM
                    BGM.clip = BGM_Dark;
                    BGM.Play();
                    break;
                case 5: //Sad BGM
                    BGM.clip = BGM_Sad;
                    BGM.Play();
                    break;
                // Stops playback outright instead of muting, so a later selection starts its clip
                // from the beginning.
                case 6: //BGM 끄기
                    BGM.Stop();
                    break;
            }
        }      
    }

    /// <summary>
    /// Toggles music between on (1) and off (0). Values other than 0 and 1 match neither branch, so
    /// nothing happens.
    /// </summary>
    public void BGM_Opt()   //BGM 옵션스위치
    {
        if (BGM_Option == 1)
        {
            SoundEffect_Select(13);
            // Muting, unlike BGM_Select case 6, leaves the AudioSource playing silently, so
            // unmuting resumes the same clip where it has reached.
            BGM.mute = true;
            BGM_Option = 0;
            // The button caption, the button colour and the caption colour change together. Grey
            // marks off and white marks on, matching the other option toggles.
            Option_Panel.transform.FindChild("BgmButton").FindChild("Label").GetComponent<UILabel>().text = TextData[43];
            Option_Panel.transform.FindChild("BgmButton").GetComponent<UIButton>().defaultColor = new Color(0.5f, 0.5f, 0.5f);
            Option_Panel.transform.FindChild("BgmButton").FindChild("Label").GetComponent<UILabel>().color = new Color(0.5f, 0.5f, 0.5f);
            Option_Panel.transform.FindChild("BGM_Label").GetComponent<UILabel>().text = TextData[44];
        }
        else if (BGM_Option == 0)
        {
            SoundEffect_Select(13);
            BGM.mute = false;
            BGM_Option = 1;
            Option_Panel.transform.FindChild("BgmButton").FindChild("Label").GetComponent<UILabel>().text = TextData[31];
            Option_Panel.transform.FindChild("BgmButton").GetComponent<UIButton>().defaultColor = new Color(1, 1, 1);
            Option_Panel.transform.FindChild("BgmButton").FindChild("Label").GetComponent<UILabel>().color = new Color(1, 1, 1);
            Option_Panel.transform.FindChild("BGM_Label").GetComponent<UILabel>().text = TextData[36];
        }
    }

    /// <summary>
    /// Plays one short effect by number, but only while SoundEffect_Option is 1. Numbers outside
    /// 1..16 are silent.
    /// </summary>
    private void SoundEffect_Select(int selectnum)  //소리 선택
    {
        if (SoundEffect_Option == 1)
        {
            // Volumes are reset on every call, before playing, so these three sources always play
            // at these fixed levels.
            audiocoin.volume = 0.3f;
            audiopop.volume = 0.4f;
            audiomagic.volume = 0.5f;
            // Cases 1, 2 and 8 use their own sources. All other cases share one source, and
            // PlayOneShot lets overlapping effects on it sound together.
            switch (selectnum)
            {
                case 1:   //돈
                    audiocoin.PlayOneShot(cash);
                    break;
                case 2:   //팝콘1
                    audiopop.PlayOneShot(bubble_1);
                    break;
                case 3:   //팝콘2
                    audio.PlayOneShot(bubble_2);
                    break;
                case 4:   //타임아웃1
                    audio.PlayOneShot(timeOut_1);
                    break;
                case 5:   //타임아웃2
                    audio.PlayOneShot(timeOut_2);
                    break;
                case 6:   //결제
                    audio.PlayOneShot(payment);
                    break;
                case 7:   //무언가가 나올떄 뿅하는 소리
                    audio.PlayOneShot(bubbleUp);
                    break;
                case 8:   //마법
                    audiomagic.PlayOneShot(magic);
                    break;
                case 9:   //2배 버튼
                    audio.PlayOneShot(ui);
                    break;
                case 10:   //문열기
                    audio.PlayOneShot(door);
                    break;
                case 11:   //옵션 "예" 버튼
                    audio.PlayOneShot(touch);
                    break;
                case 12:  //옵션 "아니오" 버튼
                    audio.PlayOneShot(window);
                    break;
                case 13:  //기본버튼
                    audio.PlayOneShot(ui_normal);
                    break;
                case 14:  //업그레이드시
                    audio.PlayOneShot(gradeup);
                    break;
                case 15:  //매물나왔을때
                    audio.PlayOneShot(auction);
                    break;
                case 16:  //공격버튼
                    audio.PlayOneShot(attack);
                    break;
            }
        }
    }

    /// <summary>
    /// Toggles sound effects. The click sound is played before the flag changes, which makes the
    /// two directions behave differently.
    /// </summary>
    public void SoundEffect_Opt()    //소리 옵션 스위치
    {
        if (SoundEffect_Option == 1)
        {
            // The flag is still 1 here, so switching off plays the click and then goes silent.
            SoundEffect_Select(13);    //기본버튼소리
            SoundEffect_Option = 0;
            Option_Panel.transform.FindChild("SountEffectButton").FindChild("Label").GetComponent<UILabel>().text = TextData[45];
            Option_Panel.transform.FindChild("SountEffectButton").GetComponent<UIButton>().defaultColor = new Color(0.5f, 0.5f, 0.5f);
            Option_Panel.transform.FindChild("SountEffectButton").FindChild("Label").GetComponent<UILabel>().color = new Color(0.5f, 0.5f, 0.5f);
            Option_Panel.transform.FindChild("SoundEffect_Label").GetComponent<UILabel>().text = TextData[46];
        }
        else if (SoundEffect_Option == 0)
        {
            // The flag is still 0 here, so SoundEffect_Select returns without a sound. Switching
            // on is therefore silent.
            SoundEffect_Select(13);    //기본버튼소리
            SoundEffect_Option = 1;
            Option_Panel.transform.FindChild("SountEffectButton").FindChild("Label").GetComponent<UILabel>().text = TextData[32];
            Option_Panel.transform.FindChild("SountEffectButton").GetComponent<UIButton>().defaultColor = new Color(1, 1, 1);
            Option_Panel.transform.FindChild("SountEffectButton").FindChild("Label").GetComponent<UILabel>().color = new Color(1, 1, 1);
            Option_Panel.transform.FindChild("SoundEffect_Label").GetComponent<UILabel>().text = TextData[37];
        }
    }

    /// <summary>
    /// Alternates the target frame rate between 30 and 60. Any value other than 30 counts as "not
    /// 30", so a first call from 60 or an unset value goes to 30.
    /// </summary>
    public void Frame_Opt() //프레임 옵션 스위치
    {
        if (Frame_Option == 30)
        {
            SoundEffect_Select(13);  //기본버튼소리
            Frame_Option = 60;
            // Application.targetFrameRate is Unity's requested frame rate, so the new value takes
            // effect right away.
            Application.targetFrameRate = Frame_Option;
            Option_Panel.transform.FindChild("AniButton").FindChild("Label").GetComponent<UILabel>().text = TextData[30];
            Option_Panel.transform.FindChild("Frame_Label").GetComponent<UILabel>().text = TextData[35];
        }
        else
        {
            SoundEffect_Select(13);    //기본버튼소리
            Frame_Option = 30;
            Application.targetFrameRate = Frame_Option;
            Option_Panel.transform.FindChild("AniButton").FindChild("Label").GetComponent<UILabel>().text = TextData[47];
            Option_Panel.transform.FindChild("Frame_Label").GetComponent<UILabel>().text = TextData[48];
        }
    }

    /// <summary>
    /// Flips the auto-stop button between 0 and 1 and swaps its sprite and caption. Any nonzero
    /// value goes to 0. No click sound is played here.
    /// </summary>
    public void AddAutoPlayStop_Btn()
    {
        if (AddAutoPlayStop == 0)
        {
            AddAutoPlayStop = 1;
            // The purple sprite goes with state 1 and the blue sprite with state 0.
            Tab4_Panel.transform.FindChild("AddGrid").FindChild("AutoButton").GetComponent<UIButton>().normalSprite = "Purple_Btn";
            Tab4_Panel.transform.FindChild("AddGrid").FindChild("AutoButton").FindChild("Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[5282]);
        }
        else
        {
            AddAutoPlayStop = 0;
            Tab4_Panel.transform.FindChild("AddGrid").FindChild("AutoButton").GetComponent<UIButton>().normalSprite = "Blue_Btn";
            Tab4_Panel.transform.FindChild("AddGrid").FindChild("AutoButton").FindChild("Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[5281]);
        }
    }

    /// <summary>
    /// Shows or hides the name label and background of every mini house at once.
    /// </summary>
    public void HouseName_Opt() //건물명 표시 스위치
    {
        if (HouseName_Option == 1)
        {
            // Looks up children named "HouseMini_1" through "HouseMini_" + HouseMax, so each house
            // number in that range needs such a child.
            for (int i = 1; i <= HouseMax; i++)
            {
                HouseMini.transform.FindChild("HouseMini_" + i).FindChild("HouseMini_Label").gameObject.SetActive(false);
                HouseMini.transform.FindChild("HouseMini_" + i).FindChild("HouseMini_BG").gameObject.SetActive(false);
            }
            HouseName_Option = 0;
            Option_Panel.transform.FindChild("HouseNameButton").FindChild("Label").GetComponent<UILabel>().text = TextData[49];
            Option_Panel.transform.FindChild("HouseName_Label").GetComponent<UILabel>().text = TextData[50];
            Option_Panel.transform.FindChild("HouseNameButton").GetComponent<UIButton>().defaultColor = new Color(0.5f, 0.5f, 0.5f);
            Option_Panel.transform.FindChild("HouseNameButton").FindChild("Label").GetComponent<UILabel>().color = new Color(0.5f, 0.5f, 0.5f);
        }
        else if (HouseName_Option == 0)
        {
            for (int i = 1; i <= HouseMax; i++)
            {
                HouseMini.transform.FindChild("HouseMini_" + i).FindChild("HouseMini_Label").gameObject.SetActive(true);
                HouseMini.transform.FindChild("HouseMini_" + i).FindChild("HouseMini_BG").gameObject.SetActive(true);
            }

            HouseName_Option = 1;
            Option_Panel.transform.FindChild("HouseNameButton").FindChild("Label").GetComponent<UILabel>().text = TextData[33];
            Option_Panel.transform.FindChild("HouseName_Label").GetComponent<UILabel>().text = TextData[38];
            Option_Panel.transform.FindChild("HouseNameButton").GetComponent<UIButton>().defaultColor = new Color(1, 1, 1);
            Option_Panel.transform.FindChild("HouseNameButton").FindChild("Label").GetComponent<UILabel>().color = new Color(1, 1, 1);
        }
    }

    /// <summary>
    /// Toggles the fire safety flag and restyles its label and button. Unlike the sound and frame
    /// toggles, this one plays no click sound.
    /// </summary>
    public void BurnSafety_Opt()    //화재모드 스위치
    {
        if (BurnSafety_Option == 1)
        {
            // Option 0 is styled grey, as the other toggles style off.
            BurnSafety_Option = 0;
            Option_Panel.transform.FindChild("BurnSafetyName_Label").GetComponent<UILabel>().text = TextData[51];
            Option_Panel.transform.FindChild("BurnSafetyNameButton").GetComponent<UIButton>().defaultColor = new Color(0.5f, 0.5f, 0.5f);
            Option_Panel.transform.FindChild("BurnSafetyNameButton").FindChild("Label").GetComponent<UILabel>().color = new Color(0.5f, 0.5f, 0.5f);
            Option_Panel.transform.FindChild("BurnSafetyNameButton").FindChild("Label").GetComponent<UILabel>().text = TextData[52];
        }
        else if (BurnSafety_Option == 0)
        {
            BurnSafety_Option = 1;
            Option_Panel.transform.FindChild("BurnSafetyName_Label").GetComponent<UILabel>().text = TextData[39];
            Option_Panel.transform.FindChild("BurnSafetyNameButton").GetComponent<UIButton>().defaultColor = new Color(1, 1, 1);
            Option_Panel.transform.FindChild("BurnSafetyNameButton").FindChild("Label").GetComponent<UILabel>().color = new Color(1, 1, 1);
            Option_Panel.transform.FindChild("BurnSafetyNameButton").FindChild("Label").GetComponent<UILabel>().text = TextData[34];
        }
    }
    /// <summary>
    /// Fills the gem shop texts on opening and closes the shop on the next call. Which of items 6
    /// to 8 show depends on purchases already made.
    /// </summary>
    public void GemShop()
    {
        if (!GemShop_Panel.activeSelf)
        {
            // TimeScaleFactor goes to 0 while the shop is open and back to 1 when it closes, as
            // with the loan panel.
            TimeScaleFactor = 0;
            GemShop_Panel.SetActive(true);
            GemShop_Panel.transform.FindChild("Title_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[918]);
            GemShop_Panel.transform.FindChild("Guide_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[919]);
            GemShop_Panel.transform.FindChild("GuideMoney_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[920]);
            GemShop_Panel.transform.FindChild("GemItem_1").FindChild("Price_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[926]);
            GemShop_Panel.transform.FindChild("GemItem_1").FindChild("Price_Label").FindChild("Title_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[921]);
            GemShop_Panel.transform.FindChild("GemItem_2").FindChild("Price_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[927]);
            GemShop_Panel.transform.FindChild("GemItem_2").FindChild("Price_Label").FindChild("Title_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[922]);
            GemShop_Panel.transform.FindChild("GemItem_2").FindChild("Price_Label").FindChild("SubTitle_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[931]);
            GemShop_Panel.transform.FindChild("GemItem_3").FindChild("Price_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[928]);
            GemShop_Panel.transform.FindChild("GemItem_3").FindChild("Price_Label").FindChild("Title_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[923]);
            GemShop_Panel.transform.FindChild("GemItem_3").FindChild("Price_Label").FindChild("SubTitle_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[932]);
            GemShop_Panel.transform.FindChild("GemItem_4").FindChild("Price_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[929]);
            GemShop_Panel.transform.FindChild("GemItem_4").FindChild("Price_Label").FindChild("Title_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[924]);
            GemShop_Panel.transform.FindChild("GemItem_4").FindChild("Price_Label").FindChild("SubTitle_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[933]);
            GemShop_Panel.transform.FindChild("GemItem_5").FindChild("Price_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[930]);
            GemShop_Panel.transform.FindChild("GemItem_5").FindChild("Price_Label").FindChild("Title_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[925]);
            GemShop_Panel.transform.FindChild("GemItem_5").FindChild("Price_Label").FindChild("SubTitle_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[934]);

            // When either flag is 1, item 6 is hidden. Items 7 and 8 then lose their Block_BG
            // overlay, so those items are blocked until item 6 has been obtained.
            if (UpgradeAddGem == 1 || gamedata.UpAdd == 1)  //넉넉한 자금지원제도를 구입했다면?
            {
                GemShop_Panel.transform.FindChild("GemItem_6").gameObject.SetActive(false);
                // Item 7's overlay is set before item 7 itself is shown or hidden below. If
                // gamedata.AddAuto is 1, the whole item is hidden regardless of this overlay.
                GemShop_Panel.transform.FindChild("GemItem_7").FindChild("Block_BG").gameObject.SetActive(false);
                GemShop_Panel.transform.FindChild("GemItem_8").FindChild("Block_BG").gameObject.SetActive(false);
            }
            else
            {
                GemShop_Panel.transform.FindChild("GemItem_6").gameObject.SetActive(true);
                GemShop_Panel.transform.FindChild("GemItem_6").FindChild("Price_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[5053]);
                GemShop_Panel.transform.FindChild("GemItem_6").FindChild("Title_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[5054]);
                GemShop_Panel.transform.FindChild("GemItem_6").FindChild("SubTitle_Label_1").GetComponent<UILabel>().text = string.Format("{0}", TextData[5055]);
                GemShop_Panel.transform.FindChild("GemItem_6").FindChild("SubTitle_Label_2").GetComponent<UILabel>().text = string.Format("{0}", TextData[5056]);
                GemShop_Panel.transform.FindChild("GemItem_6").FindChild("SubTitle_Label_3").GetComponent<UILabel>().text = string.Format("{0}", TextData[5057]);
                GemShop_Panel.transform.FindChild("GemItem_6").FindChild("SubTitle_Label_4").GetComponent<UILabel>().text = string.Format("{0}", TextData[5058]);
                GemShop_Panel.transform.FindChild("GemItem_7").FindChild("Block_BG").gameObject.SetActive(true);
                GemShop_Panel.transform.FindChild("GemItem_8").FindChild("Block_BG").gameObject.SetActive(true);
            }
            // Item 7 is offered only while gamedata.AddAuto is not 1.
            if (gamedata.AddAuto == 1)  //자동 스탑 기능이 활성화되었다면?
            {
                GemShop_Panel.transform.FindChild("GemItem_7").gameObject.SetActive(false);
            }
            else
            {
                GemShop_Panel.transform.FindChild("GemItem_7").gameObject.SetActive(true);
                GemShop_Panel.transform.FindChild("GemItem_7").FindChild("Price_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[5152]);
                GemShop_Panel.transform.FindChild("GemItem_7").FindChild("Price_Label").FindChild("Title_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[5153]);
                GemShop_Panel.transform.FindChild("GemItem_7").FindChild("Price_Label").FindChild("SubTitle_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[5154]);
            }
            // Item 8 is shown on every opening, with its overlay left as set by the item 6 check
            // above.
            GemShop_Panel.transform.FindChild("GemItem_8").gameObject.SetActive(true);
            GemShop_Panel.transform.FindChild("GemItem_8").FindChild("Price_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[5155]);
            GemShop_Panel.transform.FindChild("GemItem_8").FindChild("Price_Label").FindChild("Title_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[5156]);
            GemShop_Panel.transform.FindChild("GemItem_8").FindChild("Price_Label").FindChild("SubTitle_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[5157]);
        }
        else if (GemShop_Panel.activeSelf)
        {
            // Closing restores TimeScaleFactor to 1. Reopening refills every text and visibility
            // from the current flags.
            TimeScaleFactor = 1;
            GemShop_Panel.SetActive(false);
        }
    }
}
