/*
 * Runs the house side of the game: the detail panel, buying a house outright or with a loan,
 * selling one, paying back loans, the animated house tiles, daily rent and overdue rent. Every
 * action works on the shared `house` array, using an index read from a GameObject name. It also
 * uses `gamedata.TotalMoney`, each house's `HouseLoanMoney` list (one entry per unit bought with a
 * loan) and `HouseDay` (units per day slot, which decides the day rent is paid). Buying and
 * selling change `Num`, money, the loan list and the cooldown fields first. Only then do they call
 * `HousePurchase`, `Cooltime`, `houseSumNum`, `GameInit` and `HouseMiniAni`, so those calls see
 * the updated state.
 */
using UnityEngine;
using UnityEngine.Purchasing;

public partial class GameManager : Dalronor.EventHandler, IStoreListener
{
    /// <summary>
    /// Fills the reused detail panel from one `House`. It picks portraits for fixed ids, writes
    /// localized captions and prices, and greys out buttons the player cannot use. It only
    /// recolours buttons; the Confirm handlers repeat every affordability and ownership check
    /// themselves.
    /// </summary>
    private void HousePanelInfo(House house)
    {
        // Both NPC slots are hidden before any id check because the panel is shared between
        // houses. Without this, a portrait from the previously shown house would stay visible. Ids
        // with no branch below (for example 7, 10 or 11) leave both slots hidden.
        House_Panel.transform.FindChild("NPC").gameObject.SetActive(false);
        House_Panel.transform.FindChild("NPC").FindChild("Npc_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[312]);
        House_Panel.transform.FindChild("NPC_1").gameObject.SetActive(false);
        House_Panel.transform.FindChild("NPC_1").FindChild("Npc_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[312]);

        if (house.Id == 1)
        {
            if (npc_1.eventStep > 1)
            {
                House_Panel.transform.FindChild("NPC").gameObject.SetActive(true);
                House_Panel.transform.FindChild("NPC").FindChild("Npc_Port").GetComponent<UISprite>().spriteName = npc_1.imagePortrait;
            }
        }

        if (house.Id == 2)
        {
            if (npc_2.eventStep > 1)
            {
                House_Panel.transform.FindChild("NPC").gameObject.SetActive(true);
                House_Panel.transform.FindChild("NPC").FindChild("Npc_Port").GetComponent<UISprite>().spriteName = npc_2.imagePortrait;
            }
        }

        if (house.Id == 3)
        {
            if (npc_3.eventStep > 1)
            {
                House_Panel.transform.FindChild("NPC").gameObject.SetActive(true);
                House_Panel.transform.FindChild("NPC").FindChild("Npc_Port").GetComponent<UISprite>().spriteName = npc_3.imagePortrait;
            }
        }

        if (house.Id == 4)
        {
            if (npc_4.eventStep > 1)
            {
                House_Panel.transform.FindChild("NPC").gameObject.SetActive(true);
                House_Panel.transform.FindChild("NPC").FindChild("Npc_Port").GetComponent<UISprite>().spriteName = npc_4.imagePortrait;
            }
        }

        if (house.Id == 6)
        {
            if (npc_11.eventStep > 1)
            {
                House_Panel.transform.FindChild("NPC").gameObject.SetActive(true);
                House_Panel.transform.FindChild("NPC").FindChild("Npc_Port").GetComponent<UISprite>().spriteName = npc_11.imagePortrait;
            }
        }

        if (house.Id == 8)
        {
            if (npc_8.eventStep > 1)
            {
                House_Panel.transform.FindChild("NPC").gameObject.SetActive(true);
                House_Panel.transform.FindChild("NPC").FindChild("Npc_Port").GetComponent<UISprite>().spriteName = npc_8.imagePortrait;
            }
        }

        if (house.Id == 9)
        {
            if (npc_9.eventStep > 1)
            {
                House_Panel.transform.FindChild("NPC").gameObject.SetActive(true);
                House_Panel.transform.FindChild("NPC").FindChild("Npc_Port").GetComponent<UISprite>().spriteName = npc_9.imagePortrait;
            }
        }

        if (house.Id == 12)
        { 
            if (npc_12.eventStep > 1)
            {
                House_Panel.transform.FindChild("NPC").gameObject.SetActive(true);
                House_Panel.transform.FindChild("NPC").FindChild("Npc_Port").GetComponent<UISprite>().spriteName = npc_12.imagePortrait;
            }
            // House 12 is the only one using the second slot. The two NPC checks are independent,
            // so both, one or neither portrait can appear.
            if (npc_96.eventStep > 1)
            {
                House_Panel.transform.FindChild("NPC_1").gameObject.SetActive(true);
                House_Panel.transform.FindChild("NPC_1").FindChild("Npc_Port").GetComponent<UISprite>().spriteName = npc_96.imagePortrait;
            }
        }

        if (house.Id == 13)
        {
            if (npc_13.eventStep > 1)
            {
                House_Panel.transform.FindChild("NPC").gameObject.SetActive(true);
                House_Panel.transform.FindChild("NPC").FindChild("Npc_Port").GetComponent<UISprite>().spriteName = npc_13.imagePortrait;
            }
        }

        if (house.Id == 5)
        {
            if (npc_5.eventStep > 1)
            {
                House_Panel.transform.FindChild("NPC").gameObject.SetActive(true);
                House_Panel.transform.FindChild("NPC").FindChild("Npc_Port").GetComponent<UISprite>().spriteName = npc_5.imagePortrait;
            }
        }

        House_Panel.transform.FindChild("BuyHouseButton").FindChild("BuyHouseButtonLabel").GetComponent<UILabel>().text = string.Format("{0} {1}", TextData[302], TextData[196]);
        House_Panel.transform.FindChild("BuyHouseLoanButton").FindChild("BuyHouseLoanButtonLabel").GetComponent<UILabel>().text = string.Format("{0}", TextData[309]);

        House_Panel.transform.FindChild("SellHouseButton").FindChild("SellHouseButtonLabel").GetComponent<UILabel>().text = string.Format("{0}", TextData[310]);
        House_Panel.transform.FindChild("PayBackButton").FindChild("PayBackButtonLabel").GetComponent<UILabel>().text = string.Format("{0}", TextData[311]);

        House_Panel.transform.FindChild("HouseNameLabel").GetComponent<UILabel>().text = string.Format("{0}", house.Name);
        HouseImage.spriteName = house.HouseImage;

        House_Panel.transform.FindChild("House_Text").FindChild("DescLabel").GetComponent<UILabel>().text = string.Format("{0}", house.Desc);
        House_Panel.transform.FindChild("House_Text").FindChild("HousePriceLabel").GetComponent<UILabel>().text = string.Format("{0} {1} {2}", TextData[12], TextData[4], moneyPrintString(house.Price));
        House_Panel.transform.FindChild("House_Text").FindChild("MonthPriceLabel").GetComponent<UILabel>().text = string.Format("{0} {1} {2}", TextData[13], TextData[4], moneyPrintString(house.RentPrice));
        House_Panel.transform.FindChild("House_Text").FindChild("LoanLabel").GetComponent<UILabel>().text = string.Format("{0} {1} {2}", TextData[5], TextData[4], moneyPrintString(house.Loan));

        House_Panel.transform.FindChild("BuyHouseButton").FindChild("PriceLabel").GetComponent<UILabel>().text = string.Format("{0} {1}", TextData[4], moneyPrintString(house.Price));
        // The loan button shows only the down payment, `Price - Loan`. For example, Price 1000 and
        // Loan 600 display 400.
        House_Panel.transform.FindChild("BuyHouseLoanButton").FindChild("PriceLabel").GetComponent<UILabel>().text = string.Format("{0} {1}", TextData[4], moneyPrintString(house.Price - house.Loan));


        // Units owned outright are `Num` minus the number of loan entries, since each loan
        // purchase adds one entry. With `Num` 3 and two loans this shows 1 outright here and 2 on
        // the next label.
        House_Panel.transform.FindChild("House_Text").FindChild("MyHouseNumLabel").GetComponent<UILabel>().text
           = string.Format("{0} {1} {2}{3} {4}", TextData[302], TextData[196], house.Num - house.HouseLoanMoney.Count, TextData[285], TextData[303]);
        House_Panel.transform.FindChild("House_Text").FindChild("MyHouseLoan").GetComponent<UILabel>().text
        = string.Format("{0} {1} {2}{3} {4}", TextData[5], TextData[196], house.HouseLoanMoney.Count, TextData[285], TextData[303]);

        // The pay-back price is entry 0, the oldest loan, which is the one `HousePayBack` removes.
        // With no loans it shows 0 and the button is greyed.
        if (house.HouseLoanMoney.Count >= 1)
        {
            House_Panel.transform.FindChild("PayBackButton").FindChild("PriceLabel").GetComponent<UILabel>().text = string.Format("{0} {1}", TextData[4], moneyPrintString(house.HouseLoanMoney[0]));
            House_Panel.transform.FindChild("PayBackButton").GetComponent<UIButton>().defaultColor = new Color(1, 1, 1);
        }
        else
        {
            House_Panel.transform.FindChild("PayBackButton").FindChild("PriceLabel").GetComponent<UILabel>().text = string.Format("{0} {1}", TextData[4], 0);
            House_Panel.transform.FindChild("PayBackButton").GetComponent<UIButton>().defaultColor = new Color(0.5f, 0.5f, 0.5f);
        }

        // The sign of `HouseRate` selects the grade text. Zero is plain, positive is wrapped in a
        // green colour tag and negative in a red one.
        if (house.HouseRate == 0)
        {
            House_Panel.transform.FindChild("House_Text").FindChild("PriceGrade_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[305]);
        }
        if (house.HouseRate >= 1)
        {
            House_Panel.transform.FindChild("House_Text").FindChild("PriceGrade_Label").GetComponent<UILabel>().text = string.Format("[00FF01]{0}[-]", TextData[306]);
        }
        if (house.HouseRate <= -1)
        {
            House_Panel.transform.FindChild("House_Text").FindChild("PriceGrade_Label").GetComponent<UILabel>().text = string.Format("[FF0000]{0}[-]", TextData[307]);
        }

        // Looks up the house's mini image by global name, so a GameObject named
        // `HouseMini_Image_<Id>` must exist or the next line throws.
        GameObject HouseMiniImage = GameObject.Find("HouseMini_Image_" + house.Id);
        HouseMiniImage.GetComponent<UISprite>().alpha = 1;

        GameObject BuyHouseButton = GameObject.Find("BuyHouseButton");
        GameObject BuyHouseButtonLabel = GameObject.Find("BuyHouseButtonLabel");

        GameObject BuyHouseLoanButton = GameObject.Find("BuyHouseLoanButton");
        GameObject BuyHouseLoanButtonLabel = GameObject.Find("BuyHouseLoanButtonLabel");

        GameObject SellHouseButton = GameObject.Find("SellHouseButton");
        GameObject SellHouseButtonLabel = GameObject.Find("SellHouseButtonLabel");

        // Buying outright needs the full price in cash. The loan button further down is compared
        // against the down payment instead.
        if (gamedata.TotalMoney < house.Price)
        {
            BuyHouseButton.GetComponent<UIButton>().defaultColor = new Color(0.5f, 0.5f, 0.5f);
            BuyHouseButtonLabel.GetComponent<UILabel>().color = new Color(0.5f, 0.5f, 0.5f);
            House_Panel.transform.FindChild("BuyHouseButton").FindChild("PriceLabel").GetComponent<UILabel>().color = new Color(0.5f, 0.5f, 0.5f);
        }
        else
        {
            BuyHouseButton.GetComponent<UIButton>().defaultColor = new Color(1, 1, 1);
            BuyHouseButtonLabel.GetComponent<UILabel>().color = new Color(1, 1, 1);
            House_Panel.transform.FindChild("BuyHouseButton").FindChild("PriceLabel").GetComponent<UILabel>().color = new Color(1, 1, 1);
        }

        if (gamedata.TotalMoney < (house.Price - house.Loan))
        {
            BuyHouseLoanButton.GetComponent<UIButton>().defaultColor = new Color(0.5f, 0.5f, 0.5f);
            BuyHouseLoanButtonLabel.GetComponent<UILabel>().color = new Color(0.5f, 0.5f, 0.5f);
            House_Panel.transform.FindChild("BuyHouseLoanButton").FindChild("PriceLabel").GetComponent<UILabel>().color = new Color(0.5f, 0.5f, 0.5f);
        }
        else
        {
            BuyHouseLoanButton.GetComponent<UIButton>().defaultColor = new Color(1, 1, 1);
            BuyHouseLoanButtonLabel.GetComponent<UILabel>().color = new Color(1, 1, 1);
            House_Panel.transform.FindChild("BuyHouseLoanButton").FindChild("PriceLabel").GetComponent<UILabel>().color = new Color(1, 1, 1);
        }

        // Selling is greyed only when no unit is owned; loans do not block it.
        if (house.Num < 1)
        {
            SellHouseButton.GetComponent<UIButton>().defaultColor = new Color(0.5f, 0.5f, 0.5f);
            SellHouseButtonLabel.GetComponent<UILabel>().color = new Color(0.5f, 0.5f, 0.5f);
        }
        else
        {
            SellHouseButton.GetComponent<UIButton>().defaultColor = new Color(1, 1, 1);
            SellHouseButtonLabel.GetComponent<UILabel>().color = new Color(1, 1, 1);
        }
    }

    /// <summary>
    /// Handles an outright purchase. It checks, in order, the global house cap, cash against the
    /// full price, and the house's cooldown. Each failure shows its own message and changes
    /// nothing. The panel's name must be the numeric house index; `Convert.ToInt32` throws on a
    /// non-numeric name.
    /// </summary>
    public void HousePurchase_Confirm(GameObject HousePanel)
    {

        if (gamedata.HouseSumNum >= gamedata.HouseMaxNum)
        {
            SystemMessage(TextData[3739]);
            return;
        }

        int num = System.Convert.ToInt32(HousePanel.name);

        if (gamedata.TotalMoney >= house[num].Price)
        {

            if (house[num].CooltimeNow >= house[num].Cooltime)
            {
                // `HouseDay[gamedata.Day]` records that one more unit was bought on today's day
                // slot. `HouseMiniMoney` pays rent per slot, so this fixes the day this unit
                // earns.
                house[num].Num++;
                gamedata.TotalMoney -= house[num].Price;
                SystemMessage(house[num].Name + "\n" + TextData[4] + moneyPrintString(house[num].Price) + TextData[3740]);
                HousePurchase(House_Panel);
                house[num].HouseDay[gamedata.Day]++;

                // Lowers `CooltimeNow` and keeps both cooldown fields at 3 or more. With both at
                // the floor of 3, the decrement gives 2, which is clamped back to 3, so the gate
                // `CooltimeNow >= Cooltime` stays open. At higher values it closes until
                // `CooltimeNow` climbs back.
                house[num].CooltimeNow--;
                if (house[num].CooltimeNow < 3)
                {
                    house[num].CooltimeNow = 3;
                }
                if (house[num].Cooltime < 3)
                {
                    house[num].Cooltime = 3;
                }

                Cooltime(num, 1);
                houseSumNum();
                GameInit();
                TimeScaleFactor = 1.0f;
                // Called after `Num` was incremented, so the first unit (`Num` == 1) takes the
                // fade-in path that reveals the tile.
                HouseMiniAni(house[num], 1);
                SoundEffect_Select(6);
            }
            else
            {
                SystemMessage(TextData[3741]);
            }
        }
        else
        {
            SystemMessage(TextData[3736]);
        }
    }
    /// <summary>
    /// Loan purchase. The money test `TotalMoney + Loan &gt;= Price` is the same as having at least
    /// the down payment, matching the panel's greying of this button.
    /// </summary>
    public void HouseLoanPurchase_Confirm(GameObject HousePanel)
    {

        if (gamedata.HouseSumNum >= gamedata.HouseMaxNum)
        {
            SystemMessage(TextData[3739]);
            return;
        }

        int num = System.Convert.ToInt32(HousePanel.name);

        if ((gamedata.TotalMoney + house[num].Loan) >= house[num].Price)
        {

            // 건물 청약 쿨타임이 되어 있는 상태일때 실행
            if (house[num].CooltimeNow >= house[num].Cooltime)
            {
                // Records the loan, then adds the loan before subtracting the price. Because of
                // the check above, the balance never drops below zero between the two steps.
                // Example: 500 cash, Loan 600, Price 1000 gives 500 → 1100 → 100, a net cost of
                // 400.
                house[num].HouseLoanMoney.Add(house[num].Loan);
                house[num].Num++;
                gamedata.TotalMoney += house[num].Loan;
                gamedata.TotalMoney -= house[num].Price;

                SystemMessage(string.Format("{0}\n{1} {2} {3}{4} {5} {6} {7} {8}", house[num].Name, TextData[5], TextData[4], moneyPrintString(house[num].Loan), TextData[4518], TextData[302], TextData[4], moneyPrintString(house[num].Price), TextData[3740] ));
         
                HousePurchase(House_Panel);
                house[num].HouseDay[gamedata.Day]++;

                house[num].CooltimeNow--;
                if (house[num].CooltimeNow < 3)
                {
                    house[num].CooltimeNow = 3;
                }
                if (house[num].Cooltime < 3)
                {
                    house[num].Cooltime = 3;
                }

                Cooltime(num, 1);
                // `LoanUpdate` runs after the new entry is added to `HouseLoanMoney`, so it sees
                // the new loan.
                LoanUpdate();
                houseSumNum();
                GameInit();
                TimeScaleFactor = 1.0f;
                SoundEffect_Select(6);
                HouseMiniAni(house[num], 1);

            }
            else
            {
                SystemMessage(TextData[3741]);
            }
        }
        else
        {
            SystemMessage(TextData[3742]);
        }
    }


    

    /// <summary>
    /// Sells one unit for the full `Price`. If loans exist, the most recent loan (last entry) is
    /// repaid from the proceeds. `HousePayBack` works from the oldest entry instead. Example: Price
    /// 1000 and last loan 600 leave a net gain of 400 and one fewer loan entry.
    /// </summary>
    public void HouseSell_Confirm(GameObject HousePanel)
    {
        int num = System.Convert.ToInt32(HousePanel.name);
        if (house[num].Num >= 1)
        {
            house[num].Num--;
            gamedata.TotalMoney += house[num].Price;    //판매시 금액지급
            LoanUpdate();

            if (house[num].HouseLoanMoney.Count >= 1)
            {
                int HouseLoanMoneyCount = house[num].HouseLoanMoney.Count;
                gamedata.TotalMoney -= house[num].HouseLoanMoney[HouseLoanMoneyCount - 1];
                house[num].HouseLoanMoney.RemoveAt(HouseLoanMoneyCount - 1);
            }

            HousePurchase(House_Panel);
            SystemMessage(house[num].Name + "\n" + TextData[4] + moneyPrintString(house[num].Price) + TextData[3743]);
            // Removes the unit from the earliest day slot between 1 and 30 that has a count, not
            // from today's slot. Only one slot is decremented because of the `break`.
            for (int i = 1; i < 31; i++)
            {
                if (house[num].HouseDay[i] >= 1)
                {
                    house[num].HouseDay[i]--;
                    break;
                }
            }
            if (house[num].HouseDay[gamedata.Day] < 0)
            {
                house[num].HouseDay[gamedata.Day] = 0;
            }

            // Same cooldown step as in buying, but `Cooltime` is told this was a sale (mode 2).
            house[num].CooltimeNow--;
            if (house[num].CooltimeNow < 3)
            {
                house[num].CooltimeNow = 3;
            }
            if (house[num].Cooltime < 3)
            {
                house[num].Cooltime = 3;
            }

            Cooltime(num, 2);
            LoanUpdate();
            houseSumNum();
            GameInit();
            TimeScaleFactor = 1.0f;
            SoundEffect_Select(6);

            // One vacancy goes with the sold unit. When no unit remains, the vacancy and repair
            // fields are cleared so a later purchase starts fresh.
            if (house[num].HouseEmpty >= 1)
            {
                house[num].HouseEmpty--;
            }

            if (house[num].Num <= 0)
            {
                house[num].HouseEmpty = 0;
                house[num].HouseRepair = 0;
                house[num].HouseRepairMonth = 0;
            }

            // Runs after `Num` was decremented, so selling the last unit takes the fade-out path.
            HouseMiniAni(house[num], 2);
        }
        else if (house[num].Num == 0)
        {
            SystemMessage(TextData[3744]);
        }
    }

    /// <summary>
    /// Repays the oldest loan (entry 0) if one exists and cash covers it. It then redraws the count
    /// labels and pay-back button directly without rebuilding the whole panel. The `else if` order
    /// matters: the no-loan case is tested first, so the third branch only indexes entry 0 when the
    /// list is non-empty.
    /// </summary>
    public void HousePayBack(GameObject houseBox)
    {
        int houseNumber = System.Convert.ToInt32(houseBox.name);

        if ((house[houseNumber].HouseLoanMoney.Count >= 1) && (gamedata.TotalMoney >= house[houseNumber].HouseLoanMoney[0]))
        {
            gamedata.TotalMoney = gamedata.TotalMoney - house[houseNumber].HouseLoanMoney[0];
            house[houseNumber].HouseLoanMoney.RemoveAt(0);

            // Paying back does not change `Num`, so the outright count rises by one as the loan
            // count falls by one.
            House_Panel.transform.FindChild("House_Text").FindChild("MyHouseNumLabel").GetComponent<UILabel>().text = string.Format("{0} {1}{2}", TextData[907], (house[houseNumber].Num - house[houseNumber].HouseLoanMoney.Count), TextData[908]);
            House_Panel.transform.FindChild("House_Text").FindChild("MyHouseLoan").GetComponent<UILabel>().text = string.Format("{0} {1}{2}", TextData[909], house[houseNumber].HouseLoanMoney.Count, TextData[908]);

            if (house[houseNumber].HouseLoanMoney.Count >= 1)
            {
                House_Panel.transform.FindChild("PayBackButton").FindChild("PriceLabel").GetComponent<UILabel>().text = string.Format("{0} {1}", TextData[4], moneyPrintString(house[houseNumber].HouseLoanMoney[0]));
                House_Panel.transform.FindChild("PayBackButton").GetComponent<UIButton>().defaultColor = new Color(1, 1, 1);
            }
            else
            {
                House_Panel.transform.FindChild("PayBackButton").FindChild("PriceLabel").GetComponent<UILabel>().text = string.Format("{0} {1}", TextData[4], 0);
                House_Panel.transform.FindChild("PayBackButton").GetComponent<UIButton>().defaultColor = new Color(0.5f, 0.5f, 0.5f);
            }

            SoundEffect_Select(6);
            LoanUpdate();
        }
        else if (house[houseNumber].HouseLoanMoney.Count == 0)
        {
            SystemMessage(TextData[3745]);
        }
        else if (gamedata.TotalMoney < house[houseNumber].HouseLoanMoney[0])
        {
            SystemMessage(TextData[3746]);
        }
    }

    /// <summary>
    /// Animates the house's tile `HouseMini_&lt;Id&gt;` after a change. Mode 1 follows a purchase
    /// and mode 2 a sale; any other mode does nothing. It reads `Num` after the caller updated it,
    /// so `Num` == 1 means the first unit was just bought and `Num` &lt;= 0 means the last one was
    /// sold.
    /// </summary>
    public void HouseMiniAni(House house, int num)
    {
        switch (num)
        {
            case 1:
                if (house.Num == 1)
                {
                    // For a first unit, open tabs are closed. `WorldChange` is called only when
                    // the tile container sits at exactly x = -500, which is compared as an exact
                    // float.
                    TabClose();
                    
                    if (HouseMini.transform.localPosition.x == -500f)
                    {
                        WorldChange();
                    }
                    HouseMini.transform.FindChild("HouseMini_" + house.Id).gameObject.SetActive(true);
                    HouseMini.transform.FindChild("HouseMini_" + house.Id).GetComponent<TweenAlpha>().to = 1f;
                    HouseMini.transform.FindChild("HouseMini_" + house.Id).GetComponent<TweenAlpha>().Play(true);
                    HouseMini.transform.FindChild("HouseMini_" + house.Id).FindChild("HouseMini_Image").GetComponent<TweenScale>().ResetToBeginning();
                    HouseMini.transform.FindChild("HouseMini_" + house.Id).FindChild("HouseMini_Image").GetComponent<TweenScale>().Play(true);
                }
                else if (house.Num > 1)
                {
                    // Further units only replay the scale pop; the tile is already visible.
                    HouseMini.transform.FindChild("HouseMini_" + house.Id).FindChild("HouseMini_Image").GetComponent<TweenScale>().ResetToBeginning();
                    HouseMini.transform.FindChild("HouseMini_" + house.Id).FindChild("HouseMini_Image").GetComponent<TweenScale>().Play(true);
                }
                break;
            case 2:
                if (house.Num <= 0)
                {
                    // The alpha target is set to 0 before reset and play, so the same tween that
                    // faded the tile in now fades it out.
                    HouseMini.transform.FindChild("HouseMini_" + house.Id).GetComponent<TweenAlpha>().to = 0f;
                    HouseMini.transform.FindChild("HouseMini_" + house.Id).GetComponent<TweenAlpha>().ResetToBeginning();
                    HouseMini.transform.FindChild("HouseMini_" + house.Id).GetComponent<TweenAlpha>().Play(true);
                    HouseMini.transform.FindChild("HouseMini_" + house.Id).FindChild("HouseMini_Empty").FindChild("HouseMinEmpty_Label").GetComponent<UILabel>().text = string.Format("{0}{1} {2}{3}{4}", "[", TextData[15], house.HouseEmpty, TextData[11], "]");
                    HouseMini.transform.FindChild("HouseMini_" + house.Id).FindChild("HouseMini_Empty").gameObject.SetActive(false);
                }
                else if (house.Num >= 1)
                {
                    // A sale that leaves units plays a height bounce. The vacancy badge is shown
                    // only while `HouseEmpty` is at least 1, with its label refreshed first.
                    HouseMini.transform.FindChild("HouseMini_" + house.Id).FindChild("HouseMini_Image").GetComponent<TweenHeight>().ResetToBeginning();
                    HouseMini.transform.FindChild("HouseMini_" + house.Id).FindChild("HouseMini_Image").GetComponent<TweenHeight>().Play(true);

                    if (house.HouseEmpty >= 1)
                    {
                        HouseMini.transform.FindChild("HouseMini_" + house.Id).FindChild("HouseMini_Empty").FindChild("HouseMinEmpty_Label").GetComponent<UILabel>().text = string.Format("{0}{1} {2}{3}{4}", "[", TextData[15], house.HouseEmpty, TextData[11], "]");
                        HouseMini.transform.FindChild("HouseMini_" + house.Id).FindChild("HouseMini_Empty").gameObject.SetActive(true);
                    }
                    else
                    {
                        HouseMini.transform.FindChild("HouseMini_" + house.Id).FindChild("HouseMini_Empty").gameObject.SetActive(false);
                    }
                }
                break;
        }
    }


    //건물보유시 임대수입 획득
    private void HouseMiniMoney()
    {
        for (int i = 1; i <= HouseMax; i++)
        {
            if ((house[i].HouseDay[gamedata.Day] >= 1) && (house[i].Num >= 1))
            {
                if ((house[i].HouseDay[gamedata.Day] - house[i].HouseEmptyCount) >= 1)
                {
                    // `Random.Range` with ints excludes the upper bound, giving 13 equal outcomes
                    // 1..13; only 1 makes the rent overdue.
                    int OverduePercent = Random.Range(1, 14);      //7.7% 확률로 연체가 일어남
                    if (OverduePercent == 1)
                    {
                        // An overdue adds the rent owed to `Overdue` instead of paying it.
                        // `HouseEmptyCount` is reset only in the paid branch below, not here.
                        house[i].Overdue += (house[i].HouseDay[gamedata.Day] - house[i].HouseEmptyCount) * house[i].RentPrice;
                        HouseOverdue(house[i]);
                    }
                    else
                    {
                        // Example: 3 units on this day slot, `HouseEmptyCount` 1, `RentPrice` 200
                        // give 2 × 200 = 400 money and 2 × `HouseReputation` reputation.
                        gamedata.TotalMoney += (house[i].HouseDay[gamedata.Day] - house[i].HouseEmptyCount) * house[i].RentPrice;
                        gamedata.Reputation += (ulong)((house[i].HouseDay[gamedata.Day] - house[i].HouseEmptyCount) * house[i].HouseReputation);
                        GameInit();

                        // Money and reputation are credited whether or not the tile view is
                        // active; only the floating labels, bounce and sound depend on it.
                        if (HouseMini.activeSelf)
                        {
                            GameObject HouseMoneyUpClone = (GameObject)Instantiate(HouseMoneyUpObj, transform.position, Quaternion.identity);
                            GameObject HouseReputationUpClone = (GameObject)Instantiate(HouseReputationUpObj, transform.position, Quaternion.identity);

                            // Setting `Transform.parent` keeps the world position, so the local
                            // scale and position are overwritten afterwards to place the labels on
                            // the house's tile.
                            HouseMoneyUpClone.transform.parent = HouseMini.transform.FindChild("HouseMini_" + i);
                            HouseReputationUpClone.transform.parent = HouseMini.transform.FindChild("HouseMini_" + i);

                            HouseMini.transform.FindChild("HouseMini_" + i).FindChild("HouseMini_Image").GetComponent<TweenHeight>().ResetToBeginning();
                            HouseMini.transform.FindChild("HouseMini_" + i).FindChild("HouseMini_Image").GetComponent<TweenHeight>().Play(true);

                            HouseMoneyUpClone.GetComponent<UILabel>().text = string.Format("{0} {1}", TextData[4], moneyPrintString((house[i].HouseDay[gamedata.Day] - house[i].HouseEmptyCount) * house[i].RentPrice));
                            HouseMoneyUpClone.transform.localScale = new Vector3(1f, 1f, 1f);
                            HouseMoneyUpClone.transform.localPosition = new Vector3(0f, 0f, 0f);
                            HouseMoneyUpClone.GetComponent<TweenPosition>().from = new Vector3(0f, 50f, 0f);
                            HouseMoneyUpClone.GetComponent<TweenPosition>().to = new Vector3(0f, 100f, 0f);

                            if (HouseMini.activeSelf)
                            {
                                SoundEffect_Select(1);
                            }

                            HouseReputationUpClone.GetComponent<UILabel>().text = string.Format("{0}   {1}", "+", ((house[i].HouseDay[gamedata.Day] - house[i].HouseEmptyCount) * house[i].HouseReputation));
                            HouseReputationUpClone.transform.localScale = new Vector3(1f, 1f, 1f);
                            HouseReputationUpClone.transform.localPosition = new Vector3(0f, 0f, 0f);
                            HouseReputationUpClone.GetComponent<TweenPosition>().from = new Vector3(-20f, 80f, 0f);
                            HouseReputationUpClone.GetComponent<TweenPosition>().to = new Vector3(-20f, 130f, 0f);
                        }
                        house[i].HouseEmptyCount = 0;
                    }
                }
                else if ((house[i].HouseDay[gamedata.Day] - house[i].HouseEmptyCount) <= 0)
                {
                    // Carries the unfilled vacancies forward. Example: 2 units and
                    // `HouseEmptyCount` 5 give -3, so `HouseEmptyCount` becomes 3 for the next
                    // payout. A result of exactly 0 resets it to 0.
                    house[i].HouseEmptyCount = -(house[i].HouseDay[gamedata.Day] - house[i].HouseEmptyCount);
                }
            }
        }
    }


    /// <summary>
    /// Shows a house's unpaid rent. The floating notice and sound appear only when the tile view is
    /// active, but the overdue badge is always switched on and shows the running `Overdue` total.
    /// </summary>
    private void HouseOverdue(House house)
    {
        if (HouseMini.activeSelf)
        {
            GameObject HouseEmptyClone = (GameObject)Instantiate(HouseEmptyObj, transform.position, Quaternion.identity);
            HouseEmptyClone.transform.parent = HouseMini.transform.FindChild("HouseMini_" + house.Id);

            HouseEmptyClone.transform.localScale = new Vector3(1f, 1f, 1f);
            HouseEmptyClone.transform.localPosition = new Vector3(0f, 100f, 0f);
            HouseEmptyClone.transform.GetComponent<TweenPosition>().from = new Vector3(0f, 100f, 0f);
            HouseEmptyClone.transform.GetComponent<TweenPosition>().to = new Vector3(0f, 150f, 0f);
            HouseEmptyClone.GetComponent<UILabel>().text = string.Format("{0}", TextData[960]);
        }

        HouseMini.transform.FindChild("HouseMini_" + house.Id).FindChild("HouseMini_Overdue_" + house.Id).gameObject.SetActive(true);
        HouseMini.transform.FindChild("HouseMini_" + house.Id).FindChild("HouseMini_Overdue_" + house.Id).FindChild("HouseMini_Notify_Label").GetComponent<UILabel>().text = string.Format("{0}\n{1} {2}", TextData[961], TextData[4], moneyPrintString(house.Overdue));

        if (HouseMini.activeSelf)
        {
            SoundEffect_Select(7);
        }
    }


    /// <summary>
    /// Gives overdue rent a short life. The first call after `Overdue` becomes positive raises
    /// `OverdueCount` to 1. The next call clears `Overdue` and the counter and hides the badge
    /// without adding anything to `TotalMoney`. Tapping the badge in between (`HouseOverdueTouch`)
    /// collects the money and resets the counter instead.
    /// </summary>
    private void HouseOverdueCount()
    {
        for (int i = 1; i <= HouseMax; i++)
        {
            if (house[i].OverdueCount == 1)
            {
                house[i].Overdue = 0;
                house[i].OverdueCount = 0;
                HouseMini.transform.FindChild("HouseMini_" + house[i].Id).FindChild("HouseMini_Overdue_" + house[i].Id).gameObject.SetActive(false);

                if (HouseMini.activeSelf)
                {
                    // The floating notice, system message and sound appear only when the tile view
                    // is active. The clearing above happens either way.
                    GameObject OverdueSolve = (GameObject)Instantiate(WorkMoneyUpObj, transform.position, Quaternion.identity);
                    OverdueSolve.transform.parent = HouseMini.transform.FindChild("HouseMini_" + house[i].Id);

                    OverdueSolve.transform.localScale = new Vector3(1f, 1f, 1f);
                    OverdueSolve.transform.localPosition = new Vector3(0f, 100f, 0f);
                    OverdueSolve.transform.GetComponent<TweenPosition>().from = new Vector3(0f, 100f, 0f);
                    OverdueSolve.transform.GetComponent<TweenPosition>().to = new Vector3(0f, 150f, 0f);
                    OverdueSolve.GetComponent<UILabel>().text = string.Format("{0}", TextData[962]);

                    SystemMessage(TextData[3747]);

                    if (HouseMini.activeSelf)
                    {
                        SoundEffect_Select(4);
                    }
                }
            }
            else if (house[i].Overdue > 0)
            {
                house[i].OverdueCount++;
            }
        }
    }


    //클릭시 연체료 지급
    public void HouseOverdueTouch(GameObject HouseMini_Overdue)
    {
        if (HouseMini.activeSelf)
        {
            SoundEffect_Select(2);
        }

        int num = 0;
        int length = HouseMini_Overdue.name.Length;
        if (length == 19)
        {
            num = System.Convert.ToInt32(HouseMini_Overdue.name.Substring(18, 1));
        }
        if (length == 20)
        {
            num = System.Convert.ToInt32(HouseMini_Overdue.name.Substring(18, 2));
        }

        HouseMini_Overdue.SetActive(false);
        // Credits the whole overdue amount. The floating label is built before `Overdue` is
        // zeroed, because it displays that amount.
        gamedata.TotalMoney += house[num].Overdue;

        if (HouseMini.activeSelf)
        {
            GameObject OverdueSolve = (GameObject)Instantiate(HouseMoneyUpObj, transform.position, Quaternion.identity);
            OverdueSolve.transform.parent = HouseMini.transform.FindChild("HouseMini_" + house[num].Id);
            OverdueSolve.transform.localScale = new Vector3(1f, 1f, 1f);
            OverdueSolve.transform.localPosition = new Vector3(0f, 100f, 0f);
            OverdueSolve.transform.GetComponent<TweenPosition>().from = new Vector3(0f, 100f, 0f);
            OverdueSolve.transform.GetComponent<TweenPosition>().to = new Vector3(0f, 150f, 0f);
            OverdueSolve.GetComponent<UILabel>().text = string.Format("{0}\n{1}{2}", TextData[963], TextData[4], moneyPrintString(house[num].Overdue));
        }

        // Zeroing both fields stops `HouseOverdueCount` from later expiring an amount that has
        // already been collected.
        house[num].Overdue = 0;
        house[num].OverdueCount = 0;
    }

    /// <summary>
    /// Shows the message used when a purchase is blocked by the cooldown.
    /// </summary>
    public void HouseCooltime_Message()
    {
        SystemMessage(TextData[3748]);
    }
}
