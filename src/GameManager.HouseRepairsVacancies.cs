/*
 * Simulates monthly repair requests and vacancies for each house slot, lets the player pay for
 * repairs, and refreshes the HouseMini overlay, the red dots and the house cap. Each slot's state
 * lives in house[i]: Num units, HouseEmpty vacancies, HouseRepair pending repairs with their
 * HouseRepairMonth age, and HouseEmptyCount. HouseEvent adds random repairs and turns repairs left
 * unpaid for three calls into vacancies. HouseEventTouch pays for a slot's repairs and fills one
 * vacancy. HouseEmptyAdd and HouseEmptyRemove randomly open and fill vacancies. HouseMax_Sum
 * writes gamedata.HouseMaxNum, which HouseRedDot compares with HouseSumNum.
 */
using UnityEngine;
using System;
using UnityEngine.Purchasing;


public partial class GameManager : Dalronor.EventHandler , IStoreListener
{
    /// <summary>
    /// Walks slots 1 through HouseMax inclusive, so house[] is used 1-based and slot 0 is not
    /// touched here. The age check runs before new repairs are added, so repairs found on this call
    /// only start ageing on the next call.
    /// </summary>
    void HouseEvent()
    {
        for (int i = 1; i <= HouseMax; i++)
        {
            if(house[i].Num >= 1)
            {
                // A slot whose units are all vacant can have no repair pending, so its counters
                // are cleared and its repair notice is hidden.
                if (house[i].Num <= house[i].HouseEmpty )
                {
                    house[i].HouseRepair = 0;
                    house[i].HouseRepairMonth = 0;
                    HouseMini.transform.FindChild("HouseMini_" + i).FindChild("HouseMini_Event_"+i).gameObject.SetActive(false);
                }
                

                // HouseRepairMonth counts calls while repairs stay unpaid. New repairs added later
                // do not reset it, so they join the countdown already running.
                if (house[i].HouseRepair >= 1 )
                {
                    house[i].HouseRepairMonth++;
                    // On the third unpaid call, every pending repair becomes a vacancy. For
                    // example, with Num 5, HouseEmpty 1 and HouseRepair 2, HouseEmpty becomes 3,
                    // and it is capped at Num.
                    if(house[i].HouseRepairMonth >= 3)
                    {       
                        HouseMini.transform.FindChild("HouseMini_" + i).FindChild("HouseMini_Event_" + i).gameObject.SetActive(false);
                        
                        int HouseLockInt = 1;
                        if(HouseLockInt == 1)
                        {
                            // While AdvertiseHouseTime is 1 or more, no vacancies are added. The
                            // repairs are still cleared below, so they are dropped at no cost.
                            if(AdvertiseHouseTime < 1)
                            {
                                house[i].HouseEmpty += house[i].HouseRepair;
                                if (house[i].HouseEmpty > house[i].Num)
                                {
                                    house[i].HouseEmpty = house[i].Num;
                                }
                                // The floating notice and its sound only appear while the overlay
                                // is open. The vacancy badge below is updated either way, so it is
                                // correct when the overlay opens.
                                if (HouseMini.activeSelf)
                                {
                                    GameObject HouseNotice = Instantiate(HouseEmptyObj, transform.position, Quaternion.identity) as GameObject;
                                    HouseNotice.transform.parent = HouseMini.transform.FindChild("HouseMini_" + i);

                                    HouseNotice.transform.localScale = new Vector3(1, 1, 1);
                                    HouseNotice.transform.localPosition = new Vector3(0, 100, 0);
                                    HouseNotice.transform.GetComponent<TweenPosition>().from = new Vector3(0, 100, 0);
                                    HouseNotice.transform.GetComponent<TweenPosition>().to = new Vector3(0, 150, 0);
                                    HouseNotice.GetComponent<UILabel>().text = TextData[993] + "\n" + house[i].HouseRepair + " " + TextData[994] + "";
                                    
                                    if (HouseMini.activeSelf)
                                    {
                                        SoundEffect_Select(5);
                                    }
                                    SystemMessage(TextData[3753]);
                                }
                                HouseMini.transform.FindChild("HouseMini_" + i).FindChild("HouseMini_Empty").gameObject.SetActive(true);
                                HouseMini.transform.FindChild("HouseMini_" + i).FindChild("HouseMini_Empty").FindChild("HouseMinEmpty_Label").GetComponent<UILabel>().text = "[" + TextData[15] + " " + house[i].HouseEmpty + TextData[11] + "]";
                            }                            
                            house[i].HouseRepair = 0;
                            house[i].HouseRepairMonth = 0;
                        }
                    }
                }

                // Runs only when at least one unit is occupied. Every one of the Num units, vacant
                // ones included, rolls Random.Range(1, 25), which returns 1 to 24, so each has a
                // 1-in-24 chance of needing repair.
                if(house[i].Num > house[i].HouseEmpty)
                {
                    int RandNum = 0;
                    for (int j = 1; j <= house[i].Num; j++)
                    {
                        int IntRand = UnityEngine.Random.Range(1, 25);
                        if (IntRand == 1)
                        {
                            RandNum++;
                        }
                    }
                    if(RandNum >= 1)
                    {
                        // Repairs accumulate across calls without a cap, so HouseRepair can exceed
                        // Num. The cap applies only when repairs turn into vacancies.
                        house[i].HouseRepair += RandNum;
                        HouseMini.transform.FindChild("HouseMini_" + i).FindChild("HouseMini_Event_" + i).gameObject.SetActive(true);
                        HouseMini.transform.FindChild("HouseMini_" + i).FindChild("HouseMini_Event_" + i).FindChild("HouseMini_Notify_Label").GetComponent<UILabel>().text = TextData[995] + "\n" + + house[i].HouseRepair + TextData[996] + "";

                        if (HouseMini.activeSelf)
                        {
                            SoundEffect_Select(7);
                        }
                    }
                }
                
            }
        }
    }

    /// <summary>
    /// Handler for tapping a slot's repair notice. The notice is hidden first, then the slot index
    /// is read from the object's name.
    /// </summary>
    public void HouseEventTouch(GameObject HouseMini_Event)
    {
        if (HouseMini.activeSelf)
        {
            SoundEffect_Select(2);
        }

        int i = 0;
        HouseMini_Event.SetActive(false);

        // The prefix "HouseMini_Event_" is 16 characters, so a 17-character name holds a one-digit
        // slot and an 18-character name a two-digit slot. Any other length leaves i at 0, and slot
        // 0 is used.
        int NameLength = HouseMini_Event.name.Length;

        if(NameLength == 17)
        {
            i = Convert.ToInt32(HouseMini_Event.name.Substring(16, 1));
        }

        if(NameLength == 18)
        {
            i = Convert.ToInt32(HouseMini_Event.name.Substring(16, 2));
        }

        // The cost is 10% of rent per pending repair, computed in decimal. For example, 3 repairs
        // at rent 200000 cost 60000, and 60000 / 40000 = 1.5 truncates to 1 reputation point.
        decimal HouseRepairPrice = (decimal)house[i].HouseRepair * (decimal)house[i].RentPrice * (decimal)0.1;
        int ReputationUp = (int)((decimal)HouseRepairPrice / 40000);

        gamedata.TotalMoney -= HouseRepairPrice;
        gamedata.Reputation += (ulong)ReputationUp;

        // Clearing both counters stops the three-call countdown in HouseEvent for this slot.
        house[i].HouseRepair = 0;
        house[i].HouseRepairMonth = 0;
        ReputationText.text = TextData[17] + " " + gamedata.Reputation.ToString("n0");

        // The cost and reputation notices are only spawned while the overlay is visible. The money
        // and reputation changes above apply either way.
        if (HouseMini.activeSelf)
        {
            GameObject HouseRepairNotice = Instantiate(HouseRepairObj, transform.position, Quaternion.identity) as GameObject;
            HouseRepairNotice.transform.parent = HouseMini.transform.FindChild("HouseMini_" + i);

            HouseRepairNotice.transform.localScale = new Vector3(1, 1, 1);
            HouseRepairNotice.transform.localPosition = new Vector3(0, 80, 0);
            HouseRepairNotice.transform.GetComponent<TweenPosition>().from = new Vector3(0, 80, 0);
            HouseRepairNotice.transform.GetComponent<TweenPosition>().to = new Vector3(0, 130, 0);
            HouseRepairNotice.GetComponent<UILabel>().text = TextData[997] + "  " + TextData[4] + " " + moneyPrintString(HouseRepairPrice);

            GameObject ReputationNotice = Instantiate(HouseReputationUpObj, transform.position, Quaternion.identity) as GameObject;
            ReputationNotice.transform.parent = HouseMini.transform.FindChild("HouseMini_" + i);
            ReputationNotice.GetComponent<UILabel>().text = "+" + "   " + ReputationUp;

            ReputationNotice.transform.localScale = new Vector3(1, 1, 1);
            ReputationNotice.transform.localPosition = new Vector3(0, 0, 0);
            ReputationNotice.transform.GetComponent<TweenPosition>().from = new Vector3(-20, 100, 0);
            ReputationNotice.transform.GetComponent<TweenPosition>().to = new Vector3(-20, 140, 0);
        }

        // Paying for repairs also fills one vacancy if the slot has any. Both HouseEmpty and
        // HouseEmptyCount drop by one and are clamped at zero, because the two counters can
        // differ.
        if(house[i].HouseEmpty >= 1)
        {
            house[i].HouseEmpty--;
            house[i].HouseEmptyCount--;
            if(house[i].HouseEmpty < 0)
            {
                house[i].HouseEmpty = 0;
            }
            if (house[i].HouseEmptyCount < 0)
            {
                house[i].HouseEmptyCount = 0;
            }

            if (HouseMini.activeSelf)
            {
                GameObject HouseNotice = Instantiate(WorkMoneyUpObj, transform.position, Quaternion.identity) as GameObject;
                HouseNotice.transform.parent = HouseMini.transform.FindChild("HouseMini_" + i);
                HouseNotice.GetComponent<UILabel>().text = "[52FF00FF]" + TextData[916] + " " + "1" + TextData[11];

                HouseNotice.transform.localScale = new Vector3(1, 1, 1);
                HouseNotice.transform.localPosition = new Vector3(0, 55, 0);
                HouseNotice.transform.GetComponent<TweenPosition>().from = new Vector3(0, 55, 0);
                HouseNotice.transform.GetComponent<TweenPosition>().to = new Vector3(0, 90, 0);
            }
        }

        // The vacancy label is rewritten whether or not a vacancy was filled, and the badge is
        // hidden once no vacancies remain.
        HouseMini.transform.FindChild("HouseMini_" + i).FindChild("HouseMini_Empty").FindChild("HouseMinEmpty_Label").GetComponent<UILabel>().text = "[" + TextData[15] + " " + house[i].HouseEmpty + TextData[11] + "]";
        if (house[i].HouseEmpty <= 0)
        {
            HouseMini.transform.FindChild("HouseMini_" + i).FindChild("HouseMini_Empty").gameObject.SetActive(false);
        }
        // GameInit runs last, after the money, reputation and slot counters have all been changed.
        GameInit();
    }

    /// <summary>
    /// Opens vacancies at random, but only while AdvertiseHouseTime is below 1.
    /// </summary>
    void HouseEmptyAdd()
    {
        if(AdvertiseHouseTime < 1)
        {
            for (int i = 1; i <= HouseMax; i++)
            {
                // EmptyValue is a snapshot taken before the rolls, so the notice can show how many
                // vacancies this call added.
                int EmptyValue = house[i].HouseEmpty;
                // The bound Num - HouseEmpty is re-read on each pass, so every new vacancy
                // shortens the loop. With Num 10 and no vacancies, a hit on the first roll lowers
                // the bound to 9. Each roll of Random.Range(1, 26) covers 1 to 25, giving a
                // 1-in-25 chance.
                for (int b = 1; b <= house[i].Num - house[i].HouseEmpty; b++)
                {
                    int RandNum = UnityEngine.Random.Range(1, 26);
                    // The HouseEmpty < Num check keeps vacancies from ever exceeding the unit
                    // count.
                    if (RandNum == 1 && house[i].HouseEmpty < house[i].Num)
                    {
                        house[i].HouseEmpty++;

                    }
                }

                if (HouseMini.activeSelf && (house[i].HouseEmpty - EmptyValue) > 0)
                {
                    GameObject HouseNotice = Instantiate(HouseEmptyObj, transform.position, Quaternion.identity) as GameObject;
                    HouseNotice.transform.parent = HouseMini.transform.FindChild("HouseMini_" + i);
                    HouseNotice.GetComponent<UILabel>().text = TextData[994] + " " + (house[i].HouseEmpty - EmptyValue) + TextData[11];

                    HouseNotice.transform.localScale = new Vector3(1, 1, 1);
                    HouseNotice.transform.localPosition = new Vector3(0, 50, 0);
                    HouseNotice.transform.GetComponent<TweenPosition>().from = new Vector3(0, 50, 0);
                    HouseNotice.transform.GetComponent<TweenPosition>().to = new Vector3(0, 80, 0);
                }

                // The badge is shown whenever the slot has vacancies, including ones left from
                // earlier calls, and hidden when it has none.
                if (house[i].HouseEmpty > 0)
                {
                    HouseMini.transform.FindChild("HouseMini_" + i).FindChild("HouseMini_Empty").gameObject.SetActive(true);
                    HouseMini.transform.FindChild("HouseMini_" + i).FindChild("HouseMini_Empty").FindChild("HouseMinEmpty_Label").GetComponent<UILabel>().text = "[" + TextData[15] + " " + house[i].HouseEmpty + TextData[11] + "]";
                }
                else if (house[i].HouseEmpty <= 0)
                {
                    HouseMini.transform.FindChild("HouseMini_" + i).FindChild("HouseMini_Empty").gameObject.SetActive(false);
                }

                // A fully vacant slot drops its pending repairs, the same rule HouseEvent applies.
                if(house[i].HouseEmpty == house[i].Num)
                {
                    house[i].HouseRepair = 0;
                    house[i].HouseRepairMonth = 0;
                    HouseMini.transform.FindChild("HouseMini_" + i).FindChild("HouseMini_Event_" + i).gameObject.SetActive(false);
                }

                // HouseEmptyCount is resynchronised to HouseEmpty here on every call. The other
                // methods only decrement it.
                house[i].HouseEmptyCount = house[i].HouseEmpty;
            }
        }
    }

    /// <summary>
    /// Fills vacancies at random. Unlike HouseEmptyAdd, it runs whatever AdvertiseHouseTime is.
    /// </summary>
    void HouseEmptyRemove()
    {
        for (int i = 1; i <= HouseMax; i++)
        {
            if (house[i].HouseEmpty >= 1 && house[i].Num >= 1)
            {
                int NoticeInt = 0;

                // The vacancy count is copied first so the loop makes exactly one roll per vacancy
                // that existed at the start, even as HouseEmpty drops. Random.Range(1, 8) returns
                // 1 to 7, so each vacancy has a 1-in-7 chance of being filled.
                int TempHouseEmpty = house[i].HouseEmpty;
                for (int j = 1; j <= TempHouseEmpty; j++)
                {
                    int RandNum = UnityEngine.Random.Range(1, 8);
                    if (RandNum == 1)
                    {
                        house[i].HouseEmpty--;
                        house[i].HouseEmptyCount--;
                        NoticeInt++;
                    }
                }

                // HouseEmpty cannot go below zero here, because at most TempHouseEmpty decrements
                // happen. HouseEmptyCount can, since it may have started lower, so both are
                // clamped.
                if(house[i].HouseEmpty < 0)
                {
                    house[i].HouseEmpty = 0;
                }
                if (house[i].HouseEmptyCount < 0)
                {
                    house[i].HouseEmptyCount = 0;
                }

                // The label is refreshed even when no vacancy was filled. The notice only appears
                // when NoticeInt is above zero.
                HouseMini.transform.FindChild("HouseMini_" + i).FindChild("HouseMini_Empty").FindChild("HouseMinEmpty_Label").GetComponent<UILabel>().text = "[" + TextData[15] + " " + house[i].HouseEmpty + TextData[11] + "]";
                if (NoticeInt > 0 && HouseMini.activeSelf)
                {
                    GameObject HouseNotice = Instantiate(WorkMoneyUpObj, transform.position, Quaternion.identity) as GameObject;
                    HouseNotice.transform.parent = HouseMini.transform.FindChild("HouseMini_" + i);
                    HouseNotice.GetComponent<UILabel>().text = "[52FF00FF]" + TextData[916] + " " + NoticeInt + TextData[11];
                    
                    HouseNotice.transform.localScale = new Vector3(1, 1, 1);
                    HouseNotice.transform.localPosition = new Vector3(0, 50, 0);
                    HouseNotice.transform.GetComponent<TweenPosition>().from = new Vector3(0, 50, 0);
                    HouseNotice.transform.GetComponent<TweenPosition>().to = new Vector3(0, 80, 0);
                }
                if (house[i].HouseEmpty <= 0)
                {
                    HouseMini.transform.FindChild("HouseMini_" + i).FindChild("HouseMini_Empty").gameObject.SetActive(false);
                }
            } 
        }
    }

    /// <summary>
    /// Marks each house that can be bought now and flags the first tab if any can. houseSumNum is
    /// called before the loop, which reads gamedata.HouseSumNum.
    /// </summary>
    void HouseRedDot()
    {
        bool RedDotShowBool = false;
        houseSumNum();
        for (int i = 1; i <= HouseMax; i++)
        {            
            // A house qualifies only if all four conditions hold: money covers Price minus Loan,
            // the owned total is below HouseMaxNum, and neither the cooldown panel nor the lock
            // overlay is showing.
            if (gamedata.TotalMoney >= house[i].Price - house[i].Loan && 
                gamedata.HouseMaxNum > gamedata.HouseSumNum &&
                !HouseListObj[i].transform.FindChild("Cooltime_Panel").gameObject.activeSelf &&
                !HouseListObj[i].transform.FindChild("HouseLock").gameObject.activeSelf)
            {
                HouseListObj[i].transform.FindChild("House_RedDot").gameObject.SetActive(true);
                RedDotShowBool = true;
            }
            else
            {
                HouseListObj[i].transform.FindChild("House_RedDot").gameObject.SetActive(false);
            }
        }

        if (RedDotShowBool)
        {
            Tab1_Button.transform.FindChild("Tab_RedDot").gameObject.SetActive(true);
        }
        else if (!RedDotShowBool)
        {
            Tab1_Button.transform.FindChild("Tab_RedDot").gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// Marks every item that is not owned (itemNum is 0) and is affordable, and flags the second
    /// tab if any such item exists.
    /// </summary>
    void ItemRedDot()
    {
        bool RedDotShowBool = false;
        // This loop uses < ItemMax, so it checks indices 1 through ItemMax - 1, unlike the house
        // loop, which includes HouseMax.
        for (int i = 1; i < ItemMax; i++)
        {
            if (item[i].itemNum == 0 && gamedata.TotalMoney >= item[i].itemPrice)
            {
                ItemListObj[i].transform.FindChild("Item_RedDot").gameObject.SetActive(true);
                RedDotShowBool = true;
            }
            else
            {
                ItemListObj[i].transform.FindChild("Item_RedDot").gameObject.SetActive(false);
            }
        }

        if (RedDotShowBool)
        {
            Tab2_Button.transform.FindChild("Tab_RedDot").gameObject.SetActive(true);
        }
        else if (!RedDotShowBool)
        {
            Tab2_Button.transform.FindChild("Tab_RedDot").gameObject.SetActive(false);
        }
    }
    /// <summary>
    /// Recomputes the house cap from scratch on each call, so bonuses that no longer apply drop
    /// out.
    /// </summary>
    void HouseMax_Sum()
    {
        int PlusValue = 0;

        // Each listed character with secretary equal to 1 adds its own houseNumPlus.
        if (npc_1.secretary == 1)
        {
            PlusValue += npc_1.houseNumPlus;
        }

        if (npc_3.secretary == 1)
        {
            PlusValue += npc_3.houseNumPlus;
        }

        if (npc_4.secretary == 1)
        {
            PlusValue += npc_4.houseNumPlus;
        }

        if (npc_5.secretary == 1)
        {
            PlusValue += npc_5.houseNumPlus;
        }

        if (npc_8.secretary == 1)
        {
            PlusValue += npc_8.houseNumPlus;
        }

        if (npc_9.secretary == 1)
        {
            PlusValue += npc_9.houseNumPlus;
        }

        if (npc_11.secretary == 1)
        {
            PlusValue += npc_11.houseNumPlus;
        }

        if (npc_12.secretary == 1)
        {
            PlusValue += npc_12.houseNumPlus;
        }

        if (npc_13.secretary == 1)
        {
            PlusValue += npc_13.houseNumPlus;
        }

        if (npc_23.secretary == 1)
        {
            PlusValue += npc_23.houseNumPlus;
        }

        if (npc_25.secretary == 1)
        {
            PlusValue += npc_25.houseNumPlus;
        }

        if(npc_27.secretary == 1)
        {
            PlusValue += npc_27.houseNumPlus;
        }
        if (npc_28.secretary == 1)
        {
            PlusValue += npc_28.houseNumPlus;
        }

        if(npc_96.secretary == 1)
        {
            PlusValue += npc_96.houseNumPlus;
        }
        if(npc_29.secretary == 1)
        {
            PlusValue += npc_29.houseNumPlus;
        }
        if (npc_30.secretary == 1)
        {
            PlusValue += npc_30.houseNumPlus;
        }
        if (npc_31.secretary == 1)
        {
            PlusValue += npc_31.houseNumPlus;
        }

        // Each unlocked gem slot adds a fixed amount, and the amounts for one character stack. For
        // example, npc_4 with gem slots 2, 3 and 4 unlocked adds 3 + 4 + 5 = 12.
        if (npc_1.GemOpen_2 == 1)
        {
            PlusValue += 1;
        }
        if (npc_3.GemOpen_2 == 1)
        {
            PlusValue += 2;
        }
        if (npc_4.GemOpen_2 == 1)
        {
            PlusValue += 3;
        }
        if (npc_4.GemOpen_3 == 1)
        {
            PlusValue += 4;
        }
        if (npc_4.GemOpen_4 == 1)
        {
            PlusValue += 5;
        }
        if (npc_9.GemOpen_2 == 1)
        {
            PlusValue += 3;
        }
        if (npc_9.GemOpen_3 == 1)
        {
            PlusValue += 5;
        }
        if (npc_9.GemOpen_4 == 1)
        {
            PlusValue += 7;
        }
        if (npc_12.GemOpen_2 == 1)
        {
            PlusValue += 4;
        }
        if (npc_12.GemOpen_3 == 1)
        {
            PlusValue += 6;
        }
        if (npc_12.GemOpen_4 == 1)
        {
            PlusValue += 9;
        }
        if (npc_13.GemOpen_2 == 1)
        {
            PlusValue += 4;
        }
        if (npc_13.GemOpen_3 == 1)
        {
            PlusValue += 8;
        }
        if (npc_13.GemOpen_4 == 1)
        {
            PlusValue += 10;
        }
        if (npc_11.GemOpen_2 == 1)
        {
            PlusValue += 7;
        }
        if (npc_96.GemOpen_4 == 1)
        {
            PlusValue += 5;
        }
        if (npc_8.GemOpen_4 == 1)
        {
            PlusValue += 7;
        }
        if (npc_30.GemOpen_2 == 1)
        {
            PlusValue += 15;
        }

        // A Company value of 1 adds a flat 10.
        if(gamedata.Company == 1)
        {
            PlusValue += 10;
        }

        // ResetHouseBonus is capped at 1000, and the capped value is written back into gamedata,
        // so the cap persists.
        if(gamedata.ResetHouseBonus > 1000)
        {
            gamedata.ResetHouseBonus = 1000;
        }

        // For example, StandHouseMaxNum 10, ReputationGrade 3, PlusValue 12 and ResetHouseBonus 5
        // give 10 + 6 + 12 + 5 = 33.
        gamedata.HouseMaxNum = gamedata.StandHouseMaxNum + gamedata.ReputationGrade * 2 + PlusValue + gamedata.ResetHouseBonus;
    }
    /// <summary>
    /// Toggles the icon set's visibility and switches the arrow sprite to match, so the two always
    /// change together.
    /// </summary>
    public void Secre_Show(GameObject SecreIconSet,GameObject SecreShowBtn)
    {
        if (SecreIconSet.activeSelf)
        {
            SecreIconSet.SetActive(false);
            SecreShowBtn.transform.FindChild("Bg_Arrow").GetComponent<UISprite>().spriteName = "TriangleImage_2";
        }
        else if (!SecreIconSet.activeSelf)
        {
            SecreIconSet.SetActive(true);
            SecreShowBtn.transform.FindChild("Bg_Arrow").GetComponent<UISprite>().spriteName = "TriangleImage_1";
        }
    }
}
