/*
 * Simulates companies that the player can invest in and take over step by step, and keeps each
 * company's row in the UI in line with that state. Company_Rate moves every company's rate at
 * random and then calls Company_Price, which works out the total, takeover, upgrade and
 * monthly-profit prices from the rate, owned percentage and invest level, then rewrites the row
 * labels and toggles its widgets. The button handlers read a company index from a CompanyID_Label
 * text, spend or credit gamedata.TotalMoney, change company state and call Company_Price again so
 * the rows match. Giving up is two calls: Company_MAGiveUp_Btn stores CompanyGiveUpIndex, and
 * Company_MAGiveUp reads that stored index later. Opening the company panels sets TimeScaleFactor
 * to 0.
 */
using UnityEngine;




using UnityEngine.Purchasing;


public partial class GameManager : Dalronor.EventHandler, IStoreListener
{
    /// <summary>
    /// ╝Ъю№▓№╝юЁм 
    /// </summary>
    void Company_Price()
    {
        // Indexes run from 1 to CompanyMax inclusive, so company and CompanyListObj need at least
        // CompanyMax + 1 slots, and slot 0 is not touched by this loop.
        for (int i = 1; i <= CompanyMax; i++)
        {
            // A rate of zero or more raises the standard price by 2% per point: rate 10 gives a
            // factor of 1.2, so a standard price of 1000 becomes 1200.
            if (company[i].CompanyRate >= 0)
            {
                company[i].TotalPrice = company[i].TotalPriceStand * ((decimal)company[i].CompanyRate * 0.02m + 1m);
            }

            if (company[i].CompanyRate < 0)
            {
                // A negative rate divides instead of multiplying, which keeps the price above zero
                // for any negative rate: rate -10 divides by 1.2, so 1000 becomes about 833.33.
                company[i].TotalPrice = company[i].TotalPriceStand / (((decimal)company[i].CompanyRate) * -0.02m + 1m);
            }

            // The takeover step costs 1% of the current total price, plus 7% of that for each
            // percent already owned: MAPer 0 costs 1% of TotalPrice, and MAPer 50 costs 0.01 × 4.5
            // = 4.5%.
            company[i].MAPrice = company[i].TotalPrice * ((decimal)company[i].MAPer * 0.07m + 1m) * 0.01m;
            // The upgrade cost starts at 0.6% of the standard price, not the rate-adjusted one,
            // and grows 24% per invest level. For example, level 2 gives 0.006 × 1.5376 of the
            // standard price.
            decimal temp = (decimal)company[i].TotalPriceStand * 0.006m;
            company[i].InvestPrice = temp * (decimal)System.Math.Pow(1.24f, company[i].InvestLevel);
            // Monthly profit rises 10% per invest level over its standard value, so level 3 gives
            // 1.3 times the standard.
            company[i].MonthProfitPrice = company[i].MonthProfitPriceStand * ((decimal)company[i].InvestLevel * 0.1m + 1m);

            // These bonuses stack by multiplication and each needs both secretary and GemOpen_2
            // equal to 1. With all three active the factor is 1.05 × 1.03 × 1.03, about 1.114.
            if (npc_5.secretary == 1 && npc_5.GemOpen_2 == 1) company[i].MonthProfitPrice = company[i].MonthProfitPrice * 1.05m;
            if (npc_96.secretary == 1 && npc_96.GemOpen_2 == 1) company[i].MonthProfitPrice = company[i].MonthProfitPrice * 1.03m;
            if (npc_8.secretary == 1 && npc_8.GemOpen_2 == 1) company[i].MonthProfitPrice = company[i].MonthProfitPrice * 1.03m;


            // Children are looked up by name every call, so renaming any of these objects in the
            // scene hierarchy makes the lookup fail.
            CompanyListObj[i].transform.FindChild("TotalPrice_Label").GetComponent<UILabel>().text = string.Format("{0} {1} {2}", TextData[361], TextData[4], moneyPrintString(company[i].TotalPrice));      //3-│ф╗Ч╗╣:
            CompanyListObj[i].transform.FindChild("MA").FindChild("MA_Btn").FindChild("Price_Label").GetComponent<UILabel>().text = string.Format("{0} {1}", TextData[4], moneyPrintString(company[i].MAPrice));                      //4-╗░╝Р
            CompanyListObj[i].transform.FindChild("MA").FindChild("Upgrade_Btn").FindChild("MA_Label").GetComponent<UILabel>().text = string.Format("{0}{1} {2}", "Lv.", company[i].InvestLevel, TextData[362]);                //5-─ь╗Ў?└╝
            CompanyListObj[i].transform.FindChild("MA").FindChild("Upgrade_Btn").FindChild("Price_Label").GetComponent<UILabel>().text = string.Format("{0} {1}", TextData[4], moneyPrintString(company[i].InvestPrice));              //6-╗░╝Р
            // The row shows half of MonthProfitPrice, not the stored value itself.
            CompanyListObj[i].transform.FindChild("MonthProfit_Label").GetComponent<UILabel>().text = string.Format("{0} {1} {2}", TextData[363], TextData[4], moneyPrintString(company[i].MonthProfitPrice / 2));  //7-╝╗Ў╗╣:

            // The trend label and its arrow images only matter while the company is not fully
            // owned.
            if (company[i].MAPer < 100)
            {
                CompanyListObj[i].transform.FindChild("PriceRate_Label").gameObject.SetActive(true);
                // The five bands are (-15, 15], (-45, -15], at most -45, (15, 45] and above 45.
                // They cover every integer without overlap, so exactly one branch runs, and each
                // branch sets all five images so that images left on by the previous band are
                // switched off.
                if (company[i].CompanyRate > -15 && company[i].CompanyRate <= 15)
                {
                    CompanyListObj[i].transform.FindChild("PriceRate_Label").GetComponent<UILabel>().text = string.Format("[FFFFFF]{0}[-]", TextData[4768]);       //РЙФы┴т║Є
                    CompanyListObj[i].transform.FindChild("PriceRate_Label").FindChild("PriceEqual_Image").gameObject.SetActive(true);
                    CompanyListObj[i].transform.FindChild("PriceRate_Label").FindChild("PriceLow_Image").gameObject.SetActive(false);
                    CompanyListObj[i].transform.FindChild("PriceRate_Label").FindChild("PriceLowLow_Image").gameObject.SetActive(false);
                    CompanyListObj[i].transform.FindChild("PriceRate_Label").FindChild("PriceHigh_Image").gameObject.SetActive(false);
                    CompanyListObj[i].transform.FindChild("PriceRate_Label").FindChild("PriceHighHigh_Image").gameObject.SetActive(false);
                }
                // For example, a rate of -20 falls in this band: red text with only PriceLowLow
                // shown.
                if (company[i].CompanyRate > -45 && company[i].CompanyRate <= -15)
                {
                    CompanyListObj[i].transform.FindChild("PriceRate_Label").GetComponent<UILabel>().text = string.Format("[FF0000]{0}[-]", TextData[4769]);       //ЙЌРЙФы┴т║Є
                    CompanyListObj[i].transform.FindChild("PriceRate_Label").FindChild("PriceEqual_Image").gameObject.SetActive(false);
                    CompanyListObj[i].transform.FindChild("PriceRate_Label").FindChild("PriceLow_Image").gameObject.SetActive(false);
                    CompanyListObj[i].transform.FindChild("PriceRate_Label").FindChild("PriceLowLow_Image").gameObject.SetActive(true);
                    CompanyListObj[i].transform.FindChild("PriceRate_Label").FindChild("PriceHigh_Image").gameObject.SetActive(false);
                    CompanyListObj[i].transform.FindChild("PriceRate_Label").FindChild("PriceHighHigh_Image").gameObject.SetActive(false);
                }
                // The deepest falling band turns on both PriceLow and PriceLowLow.
                if (company[i].CompanyRate <= -45)
                {
                    CompanyListObj[i].transform.FindChild("PriceRate_Label").GetComponent<UILabel>().text = string.Format("[FF0000]{0}[-]", TextData[4770]);       //фы┴т║Є═т
                    CompanyListObj[i].transform.FindChild("PriceRate_Label").FindChild("PriceEqual_Image").gameObject.SetActive(false);
                    CompanyListObj[i].transform.FindChild("PriceRate_Label").FindChild("PriceLow_Image").gameObject.SetActive(true);
                    CompanyListObj[i].transform.FindChild("PriceRate_Label").FindChild("PriceLowLow_Image").gameObject.SetActive(true);
                    CompanyListObj[i].transform.FindChild("PriceRate_Label").FindChild("PriceHigh_Image").gameObject.SetActive(false);
                    CompanyListObj[i].transform.FindChild("PriceRate_Label").FindChild("PriceHighHigh_Image").gameObject.SetActive(false);
                }
                // A moderate rise shows PriceHighHigh alone, while the band above 45 shows both
                // PriceHigh and PriceHighHigh.
                if (company[i].CompanyRate > 15 && company[i].CompanyRate <= 45)
                {
                    CompanyListObj[i].transform.FindChild("PriceRate_Label").GetComponent<UILabel>().text = string.Format("[00FF01]{0}[-]", TextData[4771]);       //Я╣┴└фы┴т║Є
                    CompanyListObj[i].transform.FindChild("PriceRate_Label").FindChild("PriceEqual_Image").gameObject.SetActive(false);
                    CompanyListObj[i].transform.FindChild("PriceRate_Label").FindChild("PriceLow_Image").gameObject.SetActive(false);
                    CompanyListObj[i].transform.FindChild("PriceRate_Label").FindChild("PriceLowLow_Image").gameObject.SetActive(false);
                    CompanyListObj[i].transform.FindChild("PriceRate_Label").FindChild("PriceHigh_Image").gameObject.SetActive(false);
                    CompanyListObj[i].transform.FindChild("PriceRate_Label").FindChild("PriceHighHigh_Image").gameObject.SetActive(true);
                }
                if (company[i].CompanyRate > 45)
                {
                    CompanyListObj[i].transform.FindChild("PriceRate_Label").GetComponent<UILabel>().text = string.Format("[00FF01]{0}[-]", TextData[4772]);       //фы┴тфы┴т║Є═т
                    CompanyListObj[i].transform.FindChild("PriceRate_Label").FindChild("PriceEqual_Image").gameObject.SetActive(false);
                    CompanyListObj[i].transform.FindChild("PriceRate_Label").FindChild("PriceLow_Image").gameObject.SetActive(false);
                    CompanyListObj[i].transform.FindChild("PriceRate_Label").FindChild("PriceLowLow_Image").gameObject.SetActive(false);
                    CompanyListObj[i].transform.FindChild("PriceRate_Label").FindChild("PriceHigh_Image").gameObject.SetActive(true);
                    CompanyListObj[i].transform.FindChild("PriceRate_Label").FindChild("PriceHighHigh_Image").gameObject.SetActive(true);
                }
            }
            else
            {
                // Once a company is fully taken over, its trend label is hidden; the branch above
                // shows it again once the company is sold.
                CompanyListObj[i].transform.FindChild("PriceRate_Label").gameObject.SetActive(false);
            }

            // A fully owned row swaps the takeover button for the upgrade button and hides the
            // progress bar and guide. As a result, invest upgrades are only offered once the
            // company is fully owned.
            if (company[i].MAPer >= 100)
            {
                CompanyListObj[i].transform.FindChild("MA").FindChild("MA_Btn").gameObject.SetActive(false);
                CompanyListObj[i].transform.FindChild("MA").FindChild("Upgrade_Btn").gameObject.SetActive(true);
                CompanyListObj[i].transform.FindChild("MA").FindChild("MA_Progress").gameObject.SetActive(false);
                CompanyListObj[i].transform.FindChild("MA").FindChild("MAGuide_Label").gameObject.SetActive(false);
                CompanyListObj[i].transform.FindChild("Complete_Label").gameObject.SetActive(true);
            }
            else if (company[i].MAPer < 100)
            {
                // Below 100% the row is back in takeover mode. This also restores a row after
                // Company_MAGiveUp resets MAPer.
                CompanyListObj[i].transform.FindChild("MA").FindChild("MA_Btn").gameObject.SetActive(true);
                CompanyListObj[i].transform.FindChild("MA").FindChild("Upgrade_Btn").gameObject.SetActive(false);
                CompanyListObj[i].transform.FindChild("MA").FindChild("MA_Progress").gameObject.SetActive(true);
                CompanyListObj[i].transform.FindChild("MA").FindChild("MAGuide_Label").gameObject.SetActive(true);
                CompanyListObj[i].transform.FindChild("Complete_Label").gameObject.SetActive(false);
            }
        }
    }

    /// <summary>
    /// Moves every company's rate one random step and then refreshes all prices and rows. A rate of
    /// zero or more moves down with 70% odds, and a negative rate moves up with 60% odds, so the
    /// rate drifts back toward zero.
    /// </summary>
    void Company_Rate()
    {
        for (int i = 1; i <= CompanyMax; i++)
        {
            // Random.Range with int arguments excludes the upper bound, so roll is 1 to 100 and
            // step is 1 to 5.
            int roll = UnityEngine.Random.Range(1, 101);
            int step = UnityEngine.Random.Range(1, 6);

            // Zero counts as the positive side. With step averaging 3, the expected change here is
            // 3 × (0.3 - 0.7) = -1.2 per call.
            if (company[i].CompanyRate >= 0)   //ве╝Рц└ве╝Р
            {
                if (roll <= 70)
                {
                    company[i].CompanyRate -= step;
                }
                else if (roll > 70)
                {
                    company[i].CompanyRate += step;
                }
            }
            else if (company[i].CompanyRate < 0)   //ме╝Рц└ме╝Р
            {
                // On the negative side the expected change is 3 × (0.6 - 0.4) = +0.6 per call, a
                // slower pull back up than the pull down from positive rates.
                if (roll <= 40)
                {
                    company[i].CompanyRate -= step;
                }
                else if (roll > 40)
                {
                    company[i].CompanyRate += step;
                }
            }

            // Only a floor is applied here. The rate can still rise above any bound, and
            // Company_MA_Btn adds 10 without this clamp.
            if (company[i].CompanyRate < -30)
            {
                company[i].CompanyRate = -30;
            }
        }

        // Prices depend on the new rates, so they are recalculated only after every company has
        // moved.
        Company_Price();
    }

    public void Company_Invest_Btn(GameObject CompanyBox)
    {
        // Convert.ToInt32 throws on text that is not a number, and the parsed value is used
        // directly as the array index, so the label must hold an index from 1 to CompanyMax.
        int companyId = System.Convert.ToInt32(CompanyBox.transform.FindChild("CompanyID_Label").GetComponent<UILabel>().text);

        // InvestPrice is the value stored by the last Company_Price call, so it must be current
        // when the button is pressed.
        if (gamedata.TotalMoney >= company[companyId].InvestPrice)
        {
            SoundEffect_Select(14);                         //09. Bell

            gamedata.TotalMoney -= company[companyId].InvestPrice;

            moneyText.text = string.Format("{0} {1}", TextData[4], moneyPrintString(gamedata.TotalMoney));

            // The level goes up only after payment. The following Company_Price call then raises
            // InvestPrice by 24% and monthly profit by 10% of the standard value.
            company[companyId].InvestLevel += 1;

            Company_Price();

            // The mini marker is found by company Id rather than by array index, and its label
            // shows the new level.
            CompanyMini.transform.FindChild("CompanyMini_" + company[companyId].Id).FindChild("CompanyMini_Label").GetComponent<UILabel>().text = string.Format("{0} {1}{2}{3}", company[companyId].Name, "[Lv.", company[companyId].InvestLevel, "]");

            SystemMessage("[00FF36]" + company[companyId].Name + "[-]" + TextData[3732]);
            
            // The info panel is refreshed only when it is open, so a closed panel is left alone.
            if (Company_Panel.activeSelf)
            {
                CompanyInfo_Panel_Info(companyId);
            }
        }
        else
        {
            SoundEffect_Select(09);

            SystemMessage(TextData[3733]);
        }

    }

    public void Company_MA_Btn(GameObject CompanyBox)
    {
        int companyId = System.Convert.ToInt32(CompanyBox.transform.FindChild("CompanyID_Label").GetComponent<UILabel>().text);

        // Both the check and the later charge use the MAPrice stored before this attempt. The rate
        // change and MAPer gain below only affect the next price.
        if (gamedata.TotalMoney >= company[companyId].MAPrice)
        {
            // Pausing with TimeScaleFactor 0 while CompanyMA_Panel is open is what makes
            // CompanyInfo_Panel avoid resuming time while that panel is still showing.
            TimeScaleFactor = 0;

            CompanyMA_Panel.SetActive(true);

            CompanyMA_Panel.transform.FindChild("MA_Panel").FindChild("MA").FindChild("MAGuide_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[367]);
            CompanyMA_Panel.transform.FindChild("MA_Panel").FindChild("MA").FindChild("MADefenceGuide_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[4517]);
            CompanyMA_Panel.transform.FindChild("MA_Panel").FindChild("Close_Btn").FindChild("MA_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[4511]);


            // Each takeover attempt pushes the rate up by 10. Once Company_Price runs, this raises
            // the total price and the next takeover cost.
            company[companyId].CompanyRate = company[companyId].CompanyRate + 10;
            CompanyMA_Panel.transform.FindChild("MA_Panel").FindChild("CompanyID_Label").GetComponent<UILabel>().text = companyId.ToString();
            CompanyMA_Panel.transform.FindChild("MA_Panel").FindChild("CompanyName_Label").GetComponent<UILabel>().text = company[companyId].Name;

            // Adds Grade and GemOpen_1 of fifteen named npc objects into a single number that
            // feeds the seed below.
            int sum = 0;
            sum += npc_1.Grade;
            sum += npc_3.Grade;
            sum += npc_4.Grade;
            sum += npc_5.Grade;
            sum += npc_8.Grade;
            sum += npc_9.Grade;
            sum += npc_11.Grade;
            sum += npc_12.Grade;
            sum += npc_13.Grade;
            sum += npc_23.Grade;
            sum += npc_96.Grade;
            sum += npc_25.Grade;
            sum += npc_27.Grade;
            sum += npc_28.Grade;
            sum += npc_29.Grade;
            sum += npc_1.GemOpen_1;
            sum += npc_3.GemOpen_1;
            sum += npc_4.GemOpen_1;
            sum += npc_5.GemOpen_1;
            sum += npc_8.GemOpen_1;
            sum += npc_9.GemOpen_1;
            sum += npc_11.GemOpen_1;
            sum += npc_12.GemOpen_1;
            sum += npc_13.GemOpen_1;
            sum += npc_23.GemOpen_1;
            sum += npc_96.GemOpen_1;
            sum += npc_25.GemOpen_1;
            sum += npc_27.GemOpen_1;
            sum += npc_28.GemOpen_1;
            sum += npc_29.GemOpen_1;

            // For example, MAPer 10, companyId 2 and sum 20 give a seed of 10 + 34 + 60 = 104. The
            // same ownership, company and npc state always yields the same roll, so retrying
            // without changing any of them gives the same gain.
            int seed = company[companyId].MAPer + (companyId * 17) + (sum * 3);
            System.Random random = new System.Random(seed);
            // At MAPer 0 an unseeded Random replaces the seeded one, so the first step is not
            // fixed by game state.
            if (company[companyId].MAPer == 0)
            {
                random = new System.Random();
            }

            // Next(1, 101) gives 1 to 100. The gains are 3 for 1–28, 4 for 29–53, 5 for 54–78, 6
            // for 79–98 and 10 for 99–100. That is an expected gain of (84 + 100 + 125 + 120 + 20)
            // / 100 = 4.49 percent per attempt.
            MATry = random.Next(1, 101);
            if (MATry <= 100)
            {
                if (MATry <= 28)
                {
                    MAResult = 3;
                }
                if (MATry > 28 && MATry <= 53)
                {
                    MAResult = 4;
                }
                if (MATry > 53 && MATry <= 78)
                {
                    MAResult = 5;
                }
                if (MATry > 78 && MATry <= 98)
                {
                    MAResult = 6;
                }
                if (MATry >= 99)
                {
                    MAResult = 10;
                }

                // MAResult is a field, so the last gain stays readable after this method returns.
                company[companyId].MAPer += MAResult;
            }

            SoundEffect_Select(06);         //06.Success

            // Payment is taken after the roll, using the price checked above, and the money label
            // is rewritten right after.
            gamedata.TotalMoney -= company[companyId].MAPrice;
            moneyText.text = string.Format("{0} {1}", TextData[4], moneyPrintString(gamedata.TotalMoney));

            Company_Price();
            
            // A gain can overshoot, for example 97 + 6 = 103, so MAPer is clamped to 100 and the
            // row is switched to its fully owned layout.
            if (company[companyId].MAPer >= 100)
            {
                company[companyId].MAPer = 100;

                if (company[companyId].MAPer >= 100)
                {
                    CompanyListObj[companyId].transform.FindChild("MA").FindChild("MA_Btn").gameObject.SetActive(false);
                    CompanyListObj[companyId].transform.FindChild("MA").FindChild("Upgrade_Btn").gameObject.SetActive(true);
                    CompanyListObj[companyId].transform.FindChild("MA").FindChild("MA_Progress").gameObject.SetActive(false);
                    CompanyListObj[companyId].transform.FindChild("MA").FindChild("MAGuide_Label").gameObject.SetActive(false);
                    CompanyListObj[companyId].transform.FindChild("Complete_Label").gameObject.SetActive(true);
                }
            }

            Cooltime_MA(companyId);
        }
        else
        {
            SoundEffect_Select(09);

            SystemMessage(TextData[3734]);
        }
    }

    /// <summary>
    /// Lets partly owned companies slowly lose ownership. Each call gives every company between 5%
    /// and 99% a one-in-five chance to drop by one percent. Companies below 5% and fully owned ones
    /// are never reduced here.
    /// </summary>
    void Company_MA_Defence()
    {
        for (int i = 1; i <= CompanyMax; i++)
        {
            if (company[i].MAPer >= 5 && company[i].MAPer < 100)
            {
                // Range(1, 6) returns 1 to 5, so matching 1 is a 20% chance.
                int chance = UnityEngine.Random.Range(1, 6);  //20%
                
                if (chance == 1)
                {
                    company[i].MAPer -= 1;
                    // The lower MAPer makes the next takeover slightly cheaper, so prices are
                    // recalculated for the whole list.
                    Company_Price();
                    // Company_Price does not touch the slider or percent labels, so they are set
                    // here. The slider takes a 0–1 fraction, for example 47% gives 0.47.
                    CompanyListObj[i].transform.FindChild("MA").FindChild("MA_Progress").GetComponent<UISlider>().value = company[i].MAPer * 0.01f;
                    CompanyListObj[i].transform.FindChild("MA").FindChild("MA_Progress").FindChild("MAPer_Label").GetComponent<UILabel>().text = company[i].MAPer + "%";
                    CompanyListObj[i].transform.FindChild("MA").FindChild("MAGuide_Label").GetComponent<UILabel>().text = string.Format("{0} {1}{2}{3}", TextData[952], "(", company[i].MAPer, "%)");
                }
            }
        }
    }

    public void Company_MAGiveUp_Btn(GameObject CompanyBox)
    {
        int companyId = System.Convert.ToInt32(CompanyBox.transform.FindChild("CompanyID_Label").GetComponent<UILabel>().text);

        SoundEffect_Select(09);

        // Company_MAGiveUp reads CompanyGiveUpIndex rather than a parameter, so the index must be
        // stored here before that call. A second press on another row overwrites it.
        CompanyGiveUpIndex = companyId;

        Confirm_Btn2(9);
    }

    public void Company_MAGiveUp()
    {
        SoundEffect_Select(06);

        // A fully owned company's mini marker gets the type 2 fade before ownership is reset.
        if (company[CompanyGiveUpIndex].MAPer >= 100)
        {
            CompanyMini_Ani(company[CompanyGiveUpIndex], 02);
        }

        // The refund is 70% of the current total price times the owned fraction: a total price of
        // 10000 at MAPer 40 returns 10000 × 0.7 × 40 × 0.01 = 2800. It must be computed before
        // MAPer is cleared on the next line.
        gamedata.TotalMoney += ((company[CompanyGiveUpIndex].TotalPrice * 0.7m) * (decimal)company[CompanyGiveUpIndex].MAPer) * 0.01m;

        company[CompanyGiveUpIndex].MAPer = 0;

        // With MAPer at 0 the slider and labels read 0%, and the complete label is hidden. The
        // button swap back to takeover mode is left to Company_Price at the end.
        CompanyListObj[CompanyGiveUpIndex].transform.FindChild("MA").FindChild("MA_Progress").GetComponent<UISlider>().value = company[CompanyGiveUpIndex].MAPer * 0.01f;
        CompanyListObj[CompanyGiveUpIndex].transform.FindChild("MA").FindChild("MA_Progress").FindChild("MAPer_Label").GetComponent<UILabel>().text = company[CompanyGiveUpIndex].MAPer + "%";

        CompanyListObj[CompanyGiveUpIndex].transform.FindChild("MA").FindChild("MAGuide_Label").GetComponent<UILabel>().text = string.Format("{0} {1}{2}{3}", TextData[952], "(", company[CompanyGiveUpIndex].MAPer, "%)");
        CompanyListObj[CompanyGiveUpIndex].transform.FindChild("Complete_Label").gameObject.SetActive(false);

        CompanyListObj[CompanyGiveUpIndex].transform.FindChild("MA").FindChild("MA_Progress").gameObject.SetActive(true);
        CompanyListObj[CompanyGiveUpIndex].transform.FindChild("MA").FindChild("MAGuide_Label").gameObject.SetActive(true);
        moneyText.text = string.Format("{0} {1}", TextData[4], moneyPrintString(gamedata.TotalMoney));

        // An open info panel is closed and CompanyTab is called, so the panel is not left showing
        // the company as it was before the reset.
        if (Company_Panel.activeSelf)
        {
            Company_Panel.SetActive(false);
            CompanyTab();
        }

        // Recalculating at MAPer 0 brings back the trend label and the takeover button, and sets
        // the takeover price back to 1% of the total price.
        Company_Price();
    }

    /// <summary>
    /// Scrolls the company world view to the company's area and animates its mini marker: aniType 1
    /// shows it and plays a scale tween, 2 plays an alpha tween, and any other value does nothing.
    /// The company parameter hides the company array inside this method.
    /// </summary>
    void CompanyMini_Ani(Company company, int aniType)
    {
        switch (aniType)
        {
            case 1:
                SoundEffect_Select(14);         //09. Bell
                TabClose();

                // WorldChange is called once when HouseMini is active and twice when Global_World
                // is active.
                if (HouseMini.activeSelf)
                {
                    WorldChange();
                }
                else if (Global_World.activeSelf)
                {
                    WorldChange();
                    WorldChange();
                }

                // Ids map to scroll offsets: 6 or below gives 0, 7–8 give 200, 9–13 give 400, 14
                // gives 1200, 15 gives 500, 16–19 give 700, 20–22 give 900, and 23 or above gives
                // 1100. Position and clipOffset move in opposite directions, so the clipped area
                // stays fixed while the content shifts.
                if (company.Id <= 6)
                {
                    Company_World.transform.localPosition = new Vector3(0, 0, 0);
                    Company_World.GetComponent<UIPanel>().clipOffset = new Vector2(0, 0);
                }
                if (company.Id >= 7 && company.Id < 9)
                {
                    Company_World.transform.localPosition = new Vector3(0, 200, 0);
                    Company_World.GetComponent<UIPanel>().clipOffset = new Vector2(0, -200);
                }
                if (company.Id >= 9 && company.Id < 14)
                {
                    Company_World.transform.localPosition = new Vector3(0, 400, 0);
                    Company_World.GetComponent<UIPanel>().clipOffset = new Vector2(0, -400);
                }
                if (company.Id == 14)
                {
                    Company_World.transform.localPosition = new Vector3(0, 1200, 0);
                    Company_World.GetComponent<UIPanel>().clipOffset = new Vector2(0, -1200);
                }
                if (company.Id == 15)
                {
                    Company_World.transform.localPosition = new Vector3(0, 500, 0);
                    Company_World.GetComponent<UIPanel>().clipOffset = new Vector2(0, -500);
                }
                if (company.Id >= 16 && company.Id < 20 )
                {
                    Company_World.transform.localPosition = new Vector3(0, 700, 0);
                    Company_World.GetComponent<UIPanel>().clipOffset = new Vector2(0, -700);
                }
                if (company.Id >= 20 && company.Id < 23)
                {
                    Company_World.transform.localPosition = new Vector3(0, 900, 0);
                    Company_World.GetComponent<UIPanel>().clipOffset = new Vector2(0, -900);
                }
                if (company.Id >= 23)
                {
                    Company_World.transform.localPosition = new Vector3(0, 1100, 0);
                    Company_World.GetComponent<UIPanel>().clipOffset = new Vector2(0, -1100);
                }

                CompanyMini.transform.FindChild("CompanyMini_" + company.Id).gameObject.SetActive(true);
                CompanyMini.transform.FindChild("CompanyMini_" + company.Id).FindChild("CompanyMini_Label").GetComponent<UILabel>().text = string.Format("{0} {1}{2}{3}", company.Name, "[Lv.", company.InvestLevel, "]");
                // Alpha is set back to 1 so a marker left faded by the type 2 tween is visible
                // again.
                CompanyMini.transform.FindChild("CompanyMini_" + company.Id).GetComponent<UISprite>().alpha = 1f;
                // ResetToBeginning before Play makes the tween restart from its start on each
                // call, even if it ran before.
                CompanyMini.transform.FindChild("CompanyMini_" + company.Id).FindChild("CompanyMini_Image").GetComponent<TweenScale>().ResetToBeginning();
                CompanyMini.transform.FindChild("CompanyMini_" + company.Id).FindChild("CompanyMini_Image").GetComponent<TweenScale>().Play(true);
                break;

            case 2:
                TabClose();

                // This case tests HouseMini's x position rather than whether it is active, and
                // calls WorldChange at most once.
                if ((HouseMini.transform.localPosition.x == 0))
                {
                    WorldChange();
                }

                if (company.Id <= 6)
                {
                    Company_World.transform.localPosition = new Vector3(0, 0, 0);
                    Company_World.GetComponent<UIPanel>().clipOffset = new Vector2(0, 0);
                }
                if (company.Id >= 7 && company.Id < 9)
                {
                    Company_World.transform.localPosition = new Vector3(0, 200, 0);
                    Company_World.GetComponent<UIPanel>().clipOffset = new Vector2(0, -200);
                }
                if (company.Id >= 9 && company.Id < 14)
                {
                    Company_World.transform.localPosition = new Vector3(0, 400, 0);
                    Company_World.GetComponent<UIPanel>().clipOffset = new Vector2(0, -400);
                }
                if (company.Id == 14)
                {
                    Company_World.transform.localPosition = new Vector3(0, 1200, 0);
                    Company_World.GetComponent<UIPanel>().clipOffset = new Vector2(0, -1200);
                }
                if (company.Id == 15)
                {
                    Company_World.transform.localPosition = new Vector3(0, 500, 0);
                    Company_World.GetComponent<UIPanel>().clipOffset = new Vector2(0, -500);
                }
                if (company.Id >= 16 && company.Id < 20)
                {
                    Company_World.transform.localPosition = new Vector3(0, 700, 0);
                    Company_World.GetComponent<UIPanel>().clipOffset = new Vector2(0, -700);
                }
                if (company.Id >= 20 && company.Id < 23)
                {
                    Company_World.transform.localPosition = new Vector3(0, 900, 0);
                    Company_World.GetComponent<UIPanel>().clipOffset = new Vector2(0, -900);
                }
                if (company.Id >= 23)
                {
                    Company_World.transform.localPosition = new Vector3(0, 1100, 0);
                    Company_World.GetComponent<UIPanel>().clipOffset = new Vector2(0, -1100);
                }

                // Only the fade is played here; the marker object is not deactivated by this
                // method.
                CompanyMini.transform.FindChild("CompanyMini_" + company.Id).GetComponent<TweenAlpha>().ResetToBeginning();
                CompanyMini.transform.FindChild("CompanyMini_" + company.Id).GetComponent<TweenAlpha>().Play(true);
                break;
        }
    }

    /// <summary>
    /// Toggles the company info panel. Opening hides the tab list, pauses time, plays the scale
    /// tween and fills in the panel. Closing restores the tab list.
    /// </summary>
    public void CompanyInfo_Panel(GameObject companyList)
    {
        if (Company_Panel.activeSelf == false)
        {
            CompanyTab_Panel.SetActive(false);

            SoundEffect_Select(12);

            // The id is copied onto the panel's own CompanyID_Label, so later handlers using that
            // panel read the same company.
            int companyId = System.Convert.ToInt32(companyList.transform.FindChild("CompanyID_Label").GetComponent<UILabel>().text);
            Company_Panel.transform.FindChild("CompanyID_Label").GetComponent<UILabel>().text = companyId.ToString();

            TimeScaleFactor = 0;

            Company_Panel.SetActive(true);
            Company_Panel.GetComponent<TweenScale>().ResetToBeginning();
            Company_Panel.GetComponent<TweenScale>().Play(true);

            CompanyInfo_Panel_Info(companyId);
        }
        else if (Company_Panel.activeSelf == true)
        {
            SoundEffect_Select(12);

            Company_Panel.SetActive(false);

            // Time is resumed only when the takeover panel is closed too, because that panel also
            // paused time and would otherwise run unpaused.
            if (!CompanyMA_Panel.activeSelf)
            {
                TimeScaleFactor = 1;
            }

            CompanyTab_Panel.SetActive(true);
        }
    }
}
