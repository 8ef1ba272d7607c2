/*
 * Raises the player's reputation grade, shows a popup when a grade is reached, and runs a random
 * house offer on a button. ReputationGradePrint raises the grade by at most one step per call.
 * Grades up to 23 come from reputation thresholds and later ones from company unlocks. It then
 * refreshes the grade labels and house locks and hands a newly reached grade to EventPopUp or
 * EventCompanyPopUp. Those popups set TimeScaleFactor to 0 and start a 20-step countdown in
 * GradeUpCoolTimeNow, which EventEnd counts down and uses to close the panel; calling either popup
 * while the panel is open closes it instead. AuctionEvent picks a house near the current grade and
 * stores its index in a label, and AuctionEventBtnState reads that index back to style the button
 * by whether TotalMoney covers the offered price.
 */
using System;
using UnityEngine;
using UnityEngine.Purchasing;

public partial class GameManager : Dalronor.EventHandler, IStoreListener
{
    /// <summary>
    /// 명성값 채우기 이벤트
    /// </summary>
    void ReputationGradePrint()
    {
        // IsGoldUp records whether this call raised the grade, so the switch below opens a popup
        // only on the call where the grade actually changed, not on every refresh of the same
        // grade.
        bool IsGoldUp = false;

        // The {1:n0} format prints reputation with the current culture's group separators and no
        // decimal places.
        ReputationText.text = string.Format("{0} {1:n0}", TextData[17], gamedata.Reputation);

        // Each branch requires the exact current grade, and the else-if chain stops at the first
        // match, so one call raises the grade by a single step even when reputation is far ahead.
        // With grade 1 and reputation 450, this call gives grade 2 and only the next call gives
        // grade 3. Grades 2 through 23 are reached by reputation thresholds alone.
        if (gamedata.Reputation >= 200 && gamedata.ReputationGrade == 1)
        {
            gamedata.ReputationGrade = 2;
            IsGoldUp = true;
        }
        else if (gamedata.Reputation >= 400 && gamedata.ReputationGrade == 2)
        {
            gamedata.ReputationGrade = 3;
            IsGoldUp = true;
        }
        else if (gamedata.Reputation >= 1000 && gamedata.ReputationGrade == 3)
        {
            gamedata.ReputationGrade = 4;
            IsGoldUp = true;
        }
        else if (gamedata.Reputation >= 2000 && gamedata.ReputationGrade == 4)
        {
            gamedata.ReputationGrade = 5;
            IsGoldUp = true;
        }
        else if (gamedata.Reputation >= 4000 && gamedata.ReputationGrade == 5)
        {
            gamedata.ReputationGrade = 6;
            IsGoldUp = true;
        }
        else if (gamedata.Reputation >= 10400 && gamedata.ReputationGrade == 6)
        {
            gamedata.ReputationGrade = 7;
            IsGoldUp = true;
        }
        else if (gamedata.Reputation >= 17400 && gamedata.ReputationGrade == 7)
        {
            gamedata.ReputationGrade = 8;
            IsGoldUp = true;
        }
        else if (gamedata.Reputation >= 30000 && gamedata.ReputationGrade == 8)
        {
            gamedata.ReputationGrade = 9;
            IsGoldUp = true;
        }
        else if (gamedata.Reputation >= 36000 && gamedata.ReputationGrade == 9)
        {
            gamedata.ReputationGrade = 10;
            IsGoldUp = true;
        }
        else if (gamedata.Reputation >= 50000 && gamedata.ReputationGrade == 10)
        {
            gamedata.ReputationGrade = 11;
            IsGoldUp = true;
        }
        else if (gamedata.Reputation >= 70000 && gamedata.ReputationGrade == 11)
        {
            gamedata.ReputationGrade = 12;
            IsGoldUp = true;
        }
        else if (gamedata.Reputation >= 90000 && gamedata.ReputationGrade == 12)
        {
            gamedata.ReputationGrade = 13;
            IsGoldUp = true;
        }
        else if (gamedata.Reputation >= 140000 && gamedata.ReputationGrade == 13)
        {
            gamedata.ReputationGrade = 14;
            IsGoldUp = true;
        }
        else if (gamedata.Reputation >= 350000 && gamedata.ReputationGrade == 14)
        {
            gamedata.ReputationGrade = 15;
            IsGoldUp = true;
        }
        else if (gamedata.Reputation >= 780000 && gamedata.ReputationGrade == 15)
        {
            gamedata.ReputationGrade = 16;
            IsGoldUp = true;
        }
        else if (gamedata.Reputation >= 1460000 && gamedata.ReputationGrade == 16)
        {
            gamedata.ReputationGrade = 17;
            IsGoldUp = true;
        }
        else if (gamedata.Reputation >= 7400000 && gamedata.ReputationGrade == 17)
        {
            gamedata.ReputationGrade = 18;
            IsGoldUp = true;
        }
        else if (gamedata.Reputation >= 24000000 && gamedata.ReputationGrade == 18)
        {
            gamedata.ReputationGrade = 19;
            IsGoldUp = true;
        }
        else if (gamedata.Reputation >= 70000000 && gamedata.ReputationGrade == 19)
        {
            gamedata.ReputationGrade = 20;
            IsGoldUp = true;
        }
        else if (gamedata.Reputation >= 200000000 && gamedata.ReputationGrade == 20)
        {
            gamedata.ReputationGrade = 21;
            IsGoldUp = true;
        }
        else if (gamedata.Reputation >= 480000000 && gamedata.ReputationGrade == 21)
        {
            gamedata.ReputationGrade = 22;
            IsGoldUp = true;
        }
        else if (gamedata.Reputation >= 670000000 && gamedata.ReputationGrade == 22)
        {
            gamedata.ReputationGrade = 23;
            IsGoldUp = true;
        }
        else if (company[2].CompanyOpen == 1 && gamedata.ReputationGrade == 23)
        {
            // From grade 23 on, reputation no longer counts: grade g moves to g+1 only when
            // company[g-21] has CompanyOpen equal to 1. Grade 23 needs company[2] and grade 45
            // needs company[24], so 46 is the highest grade this chain can reach.
            gamedata.ReputationGrade = 24;
            IsGoldUp = true;
        }
        else if (company[3].CompanyOpen == 1 && gamedata.ReputationGrade == 24)
        {
            gamedata.ReputationGrade = 25;
            IsGoldUp = true;
        }
        else if (company[4].CompanyOpen == 1 && gamedata.ReputationGrade == 25)
        {
            gamedata.ReputationGrade = 26;
            IsGoldUp = true;
        }
        else if (company[5].CompanyOpen == 1 && gamedata.ReputationGrade == 26)
        {
            gamedata.ReputationGrade = 27;
            IsGoldUp = true;
        }
        else if (company[6].CompanyOpen == 1 && gamedata.ReputationGrade == 27)
        {
            gamedata.ReputationGrade = 28;
            IsGoldUp = true;
        }
        else if (company[7].CompanyOpen == 1 && gamedata.ReputationGrade == 28)
        {
            gamedata.ReputationGrade = 29;
            IsGoldUp = true;
        }
        else if (company[8].CompanyOpen == 1 && gamedata.ReputationGrade == 29)
        {
            gamedata.ReputationGrade = 30;
            IsGoldUp = true;
        }
        else if (company[9].CompanyOpen == 1 && gamedata.ReputationGrade == 30)
        {
            gamedata.ReputationGrade = 31;
            IsGoldUp = true;
        }
        else if (company[10].CompanyOpen == 1 && gamedata.ReputationGrade == 31)
        {
            gamedata.ReputationGrade = 32;
            IsGoldUp = true;
        }
        else if (company[11].CompanyOpen == 1 && gamedata.ReputationGrade == 32)
        {
            gamedata.ReputationGrade = 33;
            IsGoldUp = true;
        }
        else if (company[12].CompanyOpen == 1 && gamedata.ReputationGrade == 33)
        {
            gamedata.ReputationGrade = 34;
            IsGoldUp = true;
        }
        else if (company[13].CompanyOpen == 1 && gamedata.ReputationGrade == 34)
        {
            gamedata.ReputationGrade = 35;
            IsGoldUp = true;
        }
        else if (company[14].CompanyOpen == 1 && gamedata.ReputationGrade == 35)
        {
            gamedata.ReputationGrade = 36;
            IsGoldUp = true;
        }
        else if (company[15].CompanyOpen == 1 && gamedata.ReputationGrade == 36)
        {
            gamedata.ReputationGrade = 37;
            IsGoldUp = true;
        }
        else if (company[16].CompanyOpen == 1 && gamedata.ReputationGrade == 37)
        {
            gamedata.ReputationGrade = 38;
            IsGoldUp = true;
        }
        else if (company[17].CompanyOpen == 1 && gamedata.ReputationGrade == 38)
        {
            gamedata.ReputationGrade = 39;
            IsGoldUp = true;
        }
        else if (company[18].CompanyOpen == 1 && gamedata.ReputationGrade == 39)
        {
            gamedata.ReputationGrade = 40;
            IsGoldUp = true;
        }
        else if (company[19].CompanyOpen == 1 && gamedata.ReputationGrade == 40)
        {
            gamedata.ReputationGrade = 41;
            IsGoldUp = true;
        }
        else if (company[20].CompanyOpen == 1 && gamedata.ReputationGrade == 41)
        {
            gamedata.ReputationGrade = 42;
            IsGoldUp = true;
        }
        else if (company[21].CompanyOpen == 1 && gamedata.ReputationGrade == 42)
        {
            gamedata.ReputationGrade = 43;
            IsGoldUp = true;
        }
        else if (company[22].CompanyOpen == 1 && gamedata.ReputationGrade == 43)
        {
            gamedata.ReputationGrade = 44;
            IsGoldUp = true;
        }
        else if (company[23].CompanyOpen == 1 && gamedata.ReputationGrade == 44)
        {
            gamedata.ReputationGrade = 45;
            IsGoldUp = true;
        }
        else if (company[24].CompanyOpen == 1 && gamedata.ReputationGrade == 45)
        {
            gamedata.ReputationGrade = 46;
            IsGoldUp = true;
        }

        // Sets the name, description and next-grade hint for the grade before any popup opens,
        // because both popups copy ReputationGradeName into their title and ReputationGradeDesc
        // into their description label. A grade outside 1 to 46 matches no case and keeps the
        // previous strings.
        switch (gamedata.ReputationGrade)
        {
            case (1):
                ReputationGradeName = TextData[828];
                ReputationGradeDesc = TextData[829];
                NextGradePoint_Label.text = TextData[830];
                break;
            case (2):
                ReputationGradeName = TextData[831];
                ReputationGradeDesc = TextData[832];
                NextGradePoint_Label.text = TextData[833];
                if (IsGoldUp == true)
                {
                    // The house shown on promotion has the same index as the new grade, from
                    // house[2] at grade 2 up to house[22] at grade 22.
                    EventPopUp(1, house[2]);
                }
                break;
            case (3):
                ReputationGradeName = TextData[834];
                ReputationGradeDesc = TextData[835];
                NextGradePoint_Label.text = TextData[836];
                if (IsGoldUp == true)
                {
                    EventPopUp(1, house[3]);
                }
                break;
            case (4):
                // Grades 4 to 6 choose between two name and description pairs, depending on
                // whether gamedata.Company equals 1; the next-grade hint is the same for both.
                if (gamedata.Company == 1)
                {
                    ReputationGradeName = TextData[837];
                    ReputationGradeDesc = TextData[838];
                }
                else
                {
                    ReputationGradeName = TextData[839];
                    ReputationGradeDesc = TextData[840];
                }
                NextGradePoint_Label.text = TextData[841];
                if (IsGoldUp == true)
                {
                    EventPopUp(1, house[4]);
                }
                break;
            case (5):
                if (gamedata.Company == 1)
                {
                    ReputationGradeName = TextData[842];
                    ReputationGradeDesc = TextData[843];
                }
                else
                {
                    ReputationGradeName = TextData[844];
                    ReputationGradeDesc = TextData[845];
                }
                NextGradePoint_Label.text = TextData[846];
                if (IsGoldUp == true)
                {
                    EventPopUp(1, house[5]);
                }
                break;
            case (6):
                if (gamedata.Company == 1)
                {
                    ReputationGradeName = TextData[847];
                    ReputationGradeDesc = TextData[848];
                }
                else
                {
                    ReputationGradeName = TextData[849];
                    ReputationGradeDesc = TextData[850];
                }
                NextGradePoint_Label.text = TextData[851];
                if (IsGoldUp == true)
                {
                    EventPopUp(1, house[6]);
                }
                break;
            case (7):
                ReputationGradeName = TextData[852];
                ReputationGradeDesc = TextData[853];
                NextGradePoint_Label.text = TextData[854];
                if (IsGoldUp == true)
                {
                    EventPopUp(1, house[7]);
                }
                break;
            case (8):
                ReputationGradeName = TextData[855];
                ReputationGradeDesc = TextData[856];
                NextGradePoint_Label.text = TextData[857];
                if (IsGoldUp == true)
                {
                    EventPopUp(1, house[8]);
                }
                // The active state of Add_Lock serves as a once-only flag: the message and
                // SpeedUpBtn activation happen only while the lock is still showing, and hiding it
                // keeps later refreshes at grade 8 from repeating them. This check runs on every
                // call at grade 8, not only on promotion.
                if (AdListBox_3.transform.FindChild("Add_Lock").gameObject.activeSelf)
                {
                    SystemMessage(TextData[3768]);
                    SpeedUpBtn.SetActive(true);
                    AdListBox_3.transform.FindChild("Add_Lock").gameObject.SetActive(false);
                }
                break;
            case (9):
                ReputationGradeName = TextData[858];
                ReputationGradeDesc = TextData[859];
                NextGradePoint_Label.text = TextData[860];
                if (IsGoldUp == true)
                {
                    EventPopUp(1, house[9]);
                }
                break;
            case (10):
                ReputationGradeName = TextData[861];
                ReputationGradeDesc = TextData[862];
                NextGradePoint_Label.text = TextData[863];
                if (IsGoldUp == true)
                {
                    EventPopUp(1, house[10]);
                }
                break;
            case (11):
                ReputationGradeName = TextData[864];
                ReputationGradeDesc = TextData[865];
                NextGradePoint_Label.text = TextData[866];
                if (IsGoldUp == true)
                {
                    EventPopUp(1, house[11]);
                }
                break;
            case (12):
                ReputationGradeName = TextData[867];
                ReputationGradeDesc = TextData[868];
                NextGradePoint_Label.text = TextData[869];
                if (IsGoldUp == true)
                {
                    EventPopUp(1, house[12]);
                }
                break;
            case (13):
                ReputationGradeName = TextData[870];
                ReputationGradeDesc = TextData[871];
                NextGradePoint_Label.text = TextData[872];
                if (IsGoldUp == true)
                {
                    EventPopUp(1, house[13]);
                }
                break;
            case (14):
                ReputationGradeName = TextData[873];
                ReputationGradeDesc = TextData[874];
                NextGradePoint_Label.text = TextData[875];
                if (IsGoldUp == true)
                {
                    EventPopUp(1, house[14]);
                }
                break;
            case (15):
                ReputationGradeName = TextData[876];
                ReputationGradeDesc = TextData[877];
                NextGradePoint_Label.text = TextData[878];
                if (IsGoldUp == true)
                {
                    EventPopUp(1, house[15]);
                }
                break;
            case (16):
                ReputationGradeName = TextData[879];
                ReputationGradeDesc = TextData[880];
                NextGradePoint_Label.text = TextData[881];
                if (IsGoldUp == true)
                {
                    EventPopUp(1, house[16]);
                }
                break;
            case (17):
                ReputationGradeName = TextData[882];
                ReputationGradeDesc = TextData[883];
                NextGradePoint_Label.text = TextData[884];
                if (IsGoldUp == true)
                {
                    EventPopUp(1, house[17]);
                }
                break;
            case (18):
                ReputationGradeName = TextData[885];
                ReputationGradeDesc = TextData[886];
                NextGradePoint_Label.text = TextData[887];
                if (IsGoldUp == true)
                {
                    EventPopUp(1, house[18]);
                }
                break;
            case (19):
                ReputationGradeName = TextData[888];
                ReputationGradeDesc = TextData[889];
                NextGradePoint_Label.text = TextData[890];
                if (IsGoldUp == true)
                {
                    EventPopUp(1, house[19]);
                }
                break;
            case (20):
                ReputationGradeName = TextData[891];
                ReputationGradeDesc = TextData[892];
                NextGradePoint_Label.text = TextData[893];
                if (IsGoldUp == true)
                {
                    EventPopUp(1, house[20]);
                }
                break;
            case (21):
                ReputationGradeName = TextData[894];
                ReputationGradeDesc = TextData[895];
                NextGradePoint_Label.text = TextData[896];
                if (IsGoldUp == true)
                {
                    EventPopUp(1, house[21]);
                }
                break;
            case (22):
                ReputationGradeName = TextData[897];
                ReputationGradeDesc = TextData[898];
                NextGradePoint_Label.text = TextData[899];
                if (IsGoldUp == true)
                {
                    EventPopUp(1, house[22]);
                }
                break;
            case (23):
                // Grades 23 and up share one name built from TextData[900], the company number
                // (grade minus 22) and TextData[282]; grade 30 gives number 8. Their description
                // and next-grade hint are set after the switch.
                ReputationGradeName = string.Format("{0} {1}{2}", TextData[900], "1", TextData[282]);
                if (IsGoldUp == true)
                {
                    // Company popups use company[grade minus 22], so reaching grade 23 shows
                    // company[1] and grade 46 shows company[24].
                    EventCompanyPopUp(company[1]);
                }
                break;
            case (24):
                ReputationGradeName = string.Format("{0} {1}{2}", TextData[900], "2", TextData[282]);
                if (IsGoldUp == true)
                {
                    EventCompanyPopUp(company[2]);
                }
                break;
            case (25):
                ReputationGradeName = string.Format("{0} {1}{2}", TextData[900], "3", TextData[282]);
                if (IsGoldUp == true)
                {
                    EventCompanyPopUp(company[3]);
                }
                break;
            case (26):
                ReputationGradeName = string.Format("{0} {1}{2}", TextData[900], "4", TextData[282]);
                if (IsGoldUp == true)
                {
                    EventCompanyPopUp(company[4]);
                }
                break;
            case (27):
                ReputationGradeName = string.Format("{0} {1}{2}", TextData[900], "5", TextData[282]);
                if (IsGoldUp == true)
                {
                    EventCompanyPopUp(company[5]);
                }
                break;
            case (28):
                ReputationGradeName = string.Format("{0} {1}{2}", TextData[900], "6", TextData[282]);
                if (IsGoldUp == true)
                {
                    EventCompanyPopUp(company[6]);
                }
                break;
            case (29):
                ReputationGradeName = string.Format("{0} {1}{2}", TextData[900], "7", TextData[282]);
                if (IsGoldUp == true)
                {
                    EventCompanyPopUp(company[7]);
                }
                break;
            case (30):
                ReputationGradeName = string.Format("{0} {1}{2}", TextData[900], "8", TextData[282]);
                if (IsGoldUp == true)
                {
                    EventCompanyPopUp(company[8]);
                }
                break;
            case (31):
                ReputationGradeName = string.Format("{0} {1}{2}", TextData[900], "9", TextData[282]);
                if (IsGoldUp == true)
                {
                    EventCompanyPopUp(company[9]);
                }
                break;
            case (32):
                ReputationGradeName = string.Format("{0} {1}{2}", TextData[900], "10", TextData[282]);
                if (IsGoldUp == true)
                {
                    EventCompanyPopUp(company[10]);
                }
                break;
            case (33):
                ReputationGradeName = string.Format("{0} {1}{2}", TextData[900], "11", TextData[282]);
                if (IsGoldUp == true)
                {
                    EventCompanyPopUp(company[11]);
                }
                break;
            case (34):
                ReputationGradeName = string.Format("{0} {1}{2}", TextData[900], "12", TextData[282]);
                if (IsGoldUp == true)
                {
                    EventCompanyPopUp(company[12]);
                }
                break;
            case (35):
                ReputationGradeName = string.Format("{0} {1}{2}", TextData[900], "13", TextData[282]);
                if (IsGoldUp == true)
                {
                    EventCompanyPopUp(company[13]);
                }
                break;
            case (36):
                ReputationGradeName = string.Format("{0} {1}{2}", TextData[900], "14", TextData[282]);
                if (IsGoldUp == true)
                {
                    EventCompanyPopUp(company[14]);
                }
                break;
            case (37):
                ReputationGradeName = string.Format("{0} {1}{2}", TextData[900], "15", TextData[282]);
                if (IsGoldUp == true)
                {
                    EventCompanyPopUp(company[15]);
                }
                break;
            case (38):
                ReputationGradeName = string.Format("{0} {1}{2}", TextData[900], "16", TextData[282]);
                if (IsGoldUp == true)
                {
                    EventCompanyPopUp(company[16]);
                }
                break;
            case (39):
                ReputationGradeName = string.Format("{0} {1}{2}", TextData[900], "17", TextData[282]);
                if (IsGoldUp == true)
                {
                    EventCompanyPopUp(company[17]);
                }
                break;
            case (40):
                ReputationGradeName = string.Format("{0} {1}{2}", TextData[900], "18", TextData[282]);
                if (IsGoldUp == true)
                {
                    EventCompanyPopUp(company[18]);
                }
                break;
            case (41):
                ReputationGradeName = string.Format("{0} {1}{2}", TextData[900], "19", TextData[282]);
                if (IsGoldUp == true)
                {
                    EventCompanyPopUp(company[19]);
                }
                break;
            case (42):
                ReputationGradeName = string.Format("{0} {1}{2}", TextData[900], "20", TextData[282]);
                if (IsGoldUp == true)
                {
                    EventCompanyPopUp(company[20]);
                }
                break;
            case (43):
                ReputationGradeName = string.Format("{0} {1}{2}", TextData[900], "21", TextData[282]);
                if (IsGoldUp == true)
                {
                    EventCompanyPopUp(company[21]);
                }
                break;
            case (44):
                ReputationGradeName = string.Format("{0} {1}{2}", TextData[900], "22", TextData[282]);
                if (IsGoldUp == true)
                {
                    EventCompanyPopUp(company[22]);
                }
                break;
            case (45):
                ReputationGradeName = string.Format("{0} {1}{2}", TextData[900], "23", TextData[282]);
                if (IsGoldUp == true)
                {
                    EventCompanyPopUp(company[23]);
                }
                break;
            case (46):
                ReputationGradeName = string.Format("{0} {1}{2}", TextData[900], "24", TextData[282]);
                if (IsGoldUp == true)
                {
                    EventCompanyPopUp(company[24]);
                }
                break;
        }

        // Cases 23 to 46 set only the name, so the description and hint for every company grade
        // come from here.
        if (gamedata.ReputationGrade >= 23)
        {
            ReputationGradeDesc = TextData[901];
            NextGradePoint_Label.text = TextData[902];
        }
        // At grade 46 no company-unlock branch is left, so the hint is replaced once more.
        if (gamedata.ReputationGrade >= 46)
        {
            NextGradePoint_Label.text = TextData[903];
        }

        ReputationGradeText.text = ReputationGradeName;
        ReputationGradeDesc_Label.text = ReputationGradeDesc;

        // Clears HouseLock on every house whose index is at or below the grade; houses above the
        // grade are left as they are and are never relocked here. With grade 5, houses 2 to 5 are
        // unlocked by their own iteration and house 1 also through the i >= 2 rule below, while
        // houses 6 and up are skipped.
        for (int i = 1; i <= HouseMax; i++)
        {
            if (gamedata.ReputationGrade >= i)
            {
                // House 1 stays locked while eventStep is 4 or less, but only at grade 1, because
                // any higher grade unlocks it again in the same loop.
                if (i == 1 && gamedata.eventStep <= 4)
                {
                    HouseListObj[i].transform.FindChild("HouseLock").gameObject.SetActive(true);
                }
                else
                {
                    HouseListObj[i].transform.FindChild("HouseLock").gameObject.SetActive(false);
                }
                // Any grade of 2 or more unlocks house 1 regardless of eventStep.
                if (i >= 2)
                {
                    HouseListObj[1].transform.FindChild("HouseLock").gameObject.SetActive(false);
                }
            }
        }
        // ResetSecre equal to 1 also unlocks house 1, which covers grade 1 with eventStep still at
        // 4 or less.
        if (gamedata.ResetSecre == 1)
        {
            HouseListObj[1].transform.FindChild("HouseLock").gameObject.SetActive(false);
        }

        // Called only after every lock state above has been set for this call.
        HouseMax_Sum();

        // From grade 7, if LeftCompany_BTN is still showing, a message is shown, Company is set to
        // 1 and Manager to 0 before LeftCompany is called. The button's visibility is the only
        // gate, so this repeats on each call while the button stays active.
        if (gamedata.ReputationGrade >= 7)
        {
            if (LeftCompany_BTN.activeSelf)
            {
                SystemMessage(TextData[3769]);

                gamedata.Company = 1;
                gamedata.Manager = 0;

                LeftCompany();
            }
        }
    }

    /// <summary>
    /// 등급 상승 이벤트
    /// </summary>
    public void EventPopUp(int a, House house)
    {
        // Toggles Event_Panel. When the panel is hidden, this pauses play with TimeScaleFactor 0,
        // fills the panel for house popup type a, starts the countdown and saves. When the panel
        // is already open, the same call closes it and sets TimeScaleFactor back to 1, so a
        // promotion that arrives while the panel is open closes it rather than showing the new
        // house.
        if (!Event_Panel.activeInHierarchy)
        {
            TimeScaleFactor = 0;
            SoundEffect_Select(14); //이펙트사운드

            // Type 1 adds the TextData[1010] heading line above the house text and type 2 leaves
            // it out; otherwise the two cases match. Any other value of a still pauses, plays the
            // sound, starts the countdown and saves, but never activates the panel.
            switch (a)
            {
                case 1:
                    // The panel is activated before GameObject.Find("Title_Label") runs, because
                    // Find returns only active objects; with the order reversed the lookup would
                    // return null.
                    Event_Panel.SetActive(true);

                    Event_Image.GetComponent<TweenScale>().ResetToBeginning();
                    Event_Image.GetComponent<TweenScale>().Play(true);
                    Event_Image.gameObject.SetActive(true);
                    // Only one image slot is visible at a time: house popups show Event_Image and
                    // hide Content_Image_2, and company popups do the reverse.
                    Event_Panel.transform.FindChild("Content_Panel").FindChild("Content_Image_2").gameObject.SetActive(false);

                    Event_Image.spriteName = house.HouseImage;

                    GameObject grade_title = GameObject.Find("Title_Label");
                    grade_title.GetComponent<UILabel>().text = ReputationGradeName;

                    // Puts the heading on the first line, then the house name followed by
                    // TextData[1011] on the second.
                    Event_Text.text = string.Format("{0}\n{1} {2}", TextData[1010], house.Name, TextData[1011]);

                    Event_Panel.transform.FindChild("Content_Panel").FindChild("GradeDesc_Label").GetComponent<UILabel>().text = ReputationGradeDesc;
                    break;

                case 2:
                    Event_Panel.SetActive(true);

                    Event_Image.GetComponent<TweenScale>().ResetToBeginning();
                    Event_Image.GetComponent<TweenScale>().Play(true);
                    Event_Image.gameObject.SetActive(true);
                    Event_Panel.transform.FindChild("Content_Panel").FindChild("Content_Image_2").gameObject.SetActive(false);

                    Event_Image.spriteName = house.HouseImage;

                    GameObject gamover_title = GameObject.Find("Title_Label");
                    gamover_title.GetComponent<UILabel>().text = ReputationGradeName;

                    Event_Text.text = string.Format("{0} {1}", house.Name, TextData[1011]);

                    Event_Panel.transform.FindChild("Content_Panel").FindChild("GradeDesc_Label").GetComponent<UILabel>().text = ReputationGradeDesc;
                    break;
            }

            // Starts a countdown of 20 that EventEnd decrements each time more than a second of
            // deltaTime has accumulated, closing the panel at 0. The label shows the starting
            // value right away.
            GradeUpCoolTimeNow = 20;

            Event_Panel.transform.FindChild("Content_Panel").FindChild("EndTime_Label").GetComponent<UILabel>().text = string.Format("{0} {1}{2}", TextData[1012], GradeUpCoolTimeNow, TextData[280]);
            // Progress is saved on each call that opens the panel.
            SaveData();
        }
        else if (Event_Panel.activeInHierarchy)
        {
            // Closing plays a different sound effect from opening and lets play resume with
            // TimeScaleFactor 1.
            SoundEffect_Select(12); //이펙트사운드
            TimeScaleFactor = 1;
            Event_Panel.SetActive(false);
        }
    }

    /// <summary>
    /// 회사창, 경영자 등급 상승 이벤트
    /// </summary>
    public void EventCompanyPopUp(Company company)
    {
        // Works the same way as the EventPopUp toggle, but for company grades. It shows the
        // company image in Content_Image_2, puts TextData[1013] after the company name, and calls
        // CompanyOpen before saving.
        if (!Event_Panel.activeInHierarchy)
        {
            TimeScaleFactor = 0;
            SoundEffect_Select(14); //이펙트사운드

            Event_Panel.SetActive(true);

            Event_Image.GetComponent<TweenScale>().ResetToBeginning();
            Event_Image.GetComponent<TweenScale>().Play(true);
            // Event_Image is hidden although its tween is restarted, so only the company image in
            // Content_Image_2 is visible.
            Event_Image.gameObject.SetActive(false);
            Event_Panel.transform.FindChild("Content_Panel").FindChild("Content_Image_2").gameObject.SetActive(true);

            Event_Panel.transform.FindChild("Content_Panel").FindChild("Content_Image_2").GetComponent<UISprite>().spriteName = company.CompanyImage;

            GameObject grade_title = GameObject.Find("Title_Label");
            grade_title.GetComponent<UILabel>().text = ReputationGradeName;

            // Same two-line layout as the house popup, with the company name and a different
            // closing text.
            Event_Text.text = string.Format("{0}\n{1} {2}", TextData[1010], company.Name, TextData[1013]);

            Event_Panel.transform.FindChild("Content_Panel").FindChild("GradeDesc_Label").GetComponent<UILabel>().text = ReputationGradeDesc;

            GradeUpCoolTimeNow = 20;

            Event_Panel.transform.FindChild("Content_Panel").FindChild("EndTime_Label").GetComponent<UILabel>().text = string.Format("{0} {1}{2}", TextData[1012], GradeUpCoolTimeNow, TextData[280]);
            // CompanyOpen is called only on the opening path, and before SaveData.
            CompanyOpen();
            SaveData();
        }
        else if (Event_Panel.activeInHierarchy)
        {
            SoundEffect_Select(12); //이펙트사운드
            TimeScaleFactor = 1;
            Event_Panel.SetActive(false);
        }
    }
    void EventEnd()
    {
        // Each call adds Time.deltaTime to EventCoolTimeTic. Once the total passes 1 second, the
        // countdown drops by one and the tick restarts from 0, discarding the excess, so each step
        // lasts slightly more than a second; starting from 20, the panel closes after twenty
        // steps.
        EventCoolTimeTic += Time.deltaTime;
        if (EventCoolTimeTic > 1)
        {
            GradeUpCoolTimeNow--;
            EventCoolTimeTic = 0;

            // Refreshes the remaining-time label in the same format the popups used when they
            // opened.
            Event_Panel.transform.FindChild("Content_Panel").FindChild("EndTime_Label").GetComponent<UILabel>().text = string.Format("{0} {1}{2}", TextData[1012], GradeUpCoolTimeNow, TextData[280]);

            // The panel closes and play resumes only when the countdown equals exactly 0, checked
            // right after each decrement.
            if (GradeUpCoolTimeNow == 0)
            {
                TimeScaleFactor = 1;
                Event_Panel.SetActive(false);
            }
        }
    }
    void AuctionEvent()
    {
        // An offer that is already showing is withdrawn and no new roll is made, so successive
        // calls alternate between hiding an offer and possibly showing a new one.
        if (Auction_Btn.activeSelf)
        {
            Auction_Btn.SetActive(false);
            return;
        }

        // Range(int, int) excludes its upper bound, so an offer appears with chance 1 in 8
        // normally, 1 in 4 at grade 4 or below, and 1 in 12 at grade 14 or above. The house is
        // chosen below whether or not the offer appears.
        int chance = UnityEngine.Random.Range(1, 9);
        if (gamedata.ReputationGrade <= 4)
        {
            chance = UnityEngine.Random.Range(1, 5);
        }
        if (gamedata.ReputationGrade >= 14)
        {
            chance = UnityEngine.Random.Range(1, 13);
        }

        int houseIndex = 1;
        int grade = gamedata.ReputationGrade;
        // Caps the grade at 22 so that company grades still draw only house indexes up to 22.
        if (grade >= 23)
        {
            grade = 22;
        }
        // Grades up to 7 draw any house from 1 to the grade; grade 5 gives 1 to 5. From grade 8,
        // the draw covers the eight houses from grade minus 7 to the grade; grade 12 gives 5 to
        // 12.
        if (gamedata.ReputationGrade <= 7)
        {
            houseIndex = UnityEngine.Random.Range(1, grade + 1);
        }
        if (gamedata.ReputationGrade >= 8)
        {
            houseIndex = UnityEngine.Random.Range(grade - 7, grade + 1);
        }
        // A first draw of 21 is redrawn from grade minus 7 to 21, and a draw of 22 from grade
        // minus 7 to 22. A redraw of 21 can never give 22, so the second check only acts on an
        // original draw of 22.
        if (houseIndex == 21)
        {
            houseIndex = UnityEngine.Random.Range(grade - 7, 22);
        }
        if (houseIndex == 22)
        {
            houseIndex = UnityEngine.Random.Range(grade - 7, 23);
        }

        // The button is shown, with the chosen house's name and price, only when the roll is 1.
        if (chance == 1)
        {
            SoundEffect_Select(15);
            Auction_Btn.SetActive(true);
            Auction_Btn.transform.FindChild("HouseName_Label").GetComponent<UILabel>().text = house[houseIndex].Name;
            // The offered price is 90 percent of the house price minus its Loan, computed in
            // decimal; a price of 1,000,000 with a Loan of 200,000 gives 700,000.
            // AuctionEventBtnState repeats the same formula.
            Auction_Btn.transform.FindChild("Price_Label").GetComponent<UILabel>().text = string.Format("{0} {1}", TextData[4], moneyPrintString(house[houseIndex].Price * 0.9M - house[houseIndex].Loan));
            // Stores the house index as label text so AuctionEventBtnState can tell which house is
            // on offer.
            Auction_Btn.transform.FindChild("HouseNumProperty").GetComponent<UILabel>().text = Convert.ToString(houseIndex);
        }
    }
    void AuctionEventBtnState()
    {
        // Reads back the index AuctionEvent wrote. Convert.ToInt32 throws FormatException if the
        // label text is not an integer.
        int houseIndex = Convert.ToInt32(Auction_Btn.transform.FindChild("HouseNumProperty").GetComponent<UILabel>().text);

        // The offer counts as affordable when TotalMoney is at least the displayed price; an
        // exactly equal amount is enough.
        if (gamedata.TotalMoney >= house[houseIndex].Price * 0.9M - house[houseIndex].Loan)
        {
            // The bracketed hex prefix is NGUI color markup for the title text; the affordable
            // state uses the brighter green and a white default button color.
            Auction_Btn.transform.FindChild("Title_Label").GetComponent<UILabel>().text = string.Format("[A7FF00]{0}", TextData[1014]);
            Auction_Btn.transform.FindChild("Price_Label").GetComponent<UILabel>().text = string.Format("{0} {1}", TextData[4], moneyPrintString(house[houseIndex].Price * 0.9M - house[houseIndex].Loan));
            Auction_Btn.GetComponent<UIButton>().defaultColor = new Color(1f, 1f, 1f);
        }
        else
        {
            // The unaffordable state uses a darker green and dims the button's default color to 70
            // percent grey; the price label is rewritten the same way in both branches.
            Auction_Btn.transform.FindChild("Title_Label").GetComponent<UILabel>().text = string.Format("[5C8C00]{0}", TextData[1015]);
            Auction_Btn.transform.FindChild("Price_Label").GetComponent<UILabel>().text = string.Format("{0} {1}", TextData[4], moneyPrintString(house[houseIndex].Price * 0.9M - house[houseIndex].Loan));
            Auction_Btn.GetComponent<UIButton>().defaultColor = new Color(0.7f, 0.7f, 0.7f);
        }
    }
}
