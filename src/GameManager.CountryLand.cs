/*
 * Handles land trading for cities grouped six per country, where city k (1 to 6) of country c sits
 * at city[6c - 6 + k] and CityLandBuy holds how much of a city is owned, as a percentage from 0 to
 * 100. LandBuy and LandSell move that percentage one point at a time against gamedata.TotalMoney,
 * start the country's land cooldown and refresh the panels; a purchase can also complete a city or
 * unlock the next country. LandAutoBuy calls the same methods and EstateInvest for each country,
 * but only while LandCooltime has restored the cooldown to its full value. LandRate keeps moving
 * each city's price rate, which stays between -2 and 2 once it starts there, and automatic trades
 * only happen at those two ends. CountryGoldRise and CountryMoneyRise place collectable pop-ups on
 * active world-map markers, and GoldTouch and CountryMoneyTouch pay out the amounts written on
 * them.
 */
using UnityEngine;
using Dalronor;

public partial class GameManager : EventHandler, UnityEngine.Purchasing.IStoreListener
{
    /// <summary>
    /// Buys one percent of a city's land. The country and city numbers are 1-based, and the city
    /// number counts within its country.
    /// </summary>
    public void LandBuy(int auto, int coIndex, int ciIndex)
    {
        int countryIndex = 0;
        int cityIndex = 0;

        // With auto 0 the numbers come from the ID labels on Country_Panel and coIndex and ciIndex
        // are ignored; auto 1 uses the arguments; any other value leaves both at 0.
        if (auto == 0)
        {
            countryIndex = System.Convert.ToInt32(Country_Panel.transform.FindChild("CountryID_Label").GetComponent<UILabel>().text);
            cityIndex = System.Convert.ToInt32(Country_Panel.transform.FindChild("CityID_Label").GetComponent<UILabel>().text);
        }
        if (auto == 1)
        {
            countryIndex = coIndex;
            cityIndex = ciIndex;
        }

        // Flattens the pair into the city array index, 6 * (country - 1) + city; country 2, city 3
        // gives 12 - 3 = 9, the third entry after country 1's six cities.
        int selectIndex = (6 * countryIndex) - (6 - cityIndex);

        // Each price-rate step moves the price by 10% of the base, so a base of 1000 costs 800 at
        // rate -2, 1000 at rate 0 and 1200 at rate 2.
        decimal TotalPrice = city[selectIndex].CityLandPrice + ((city[selectIndex].CityLandPrice) * (0.1M * (decimal)city[selectIndex].CityLandPriceRate));


        // A fully owned city is refused before any money is checked, so nothing is spent or
        // started.
        if (city[selectIndex].CityLandBuy >= 100)
        {
            SystemMessage(city[selectIndex].CityName + TextData[3716]);
            return;
        }
        else
        {
            if (gamedata.TotalMoney >= TotalPrice)
            {
                // Automatic purchases use up one of the country's remaining automatic actions, and
                // the counter is not taken below zero here.
                if (auto == 1)
                {
                    if (country[countryIndex].LandAutoBuy > 0)
                    {
                        country[countryIndex].LandAutoBuy--;
                    }
                }

                city[selectIndex].CityLandBuy += 1;
                gamedata.TotalMoney -= TotalPrice;
                // Putting LandCooltimeNow one below LandCooltime starts the cooldown; LandCooltime
                // counts it back up to full, and LandAutoBuy only acts at full.
                country[countryIndex].LandCooltimeNow--;

                SystemMessage(city[selectIndex].CityName + TextData[3717]);
                CountryInfo_Panel_Info(countryIndex, cityIndex);

                GameInit();

                // Once the city has any ownership, the country's world-map marker is shown;
                // CountryGoldRise and CountryMoneyRise only place pop-ups on countries whose
                // marker is active.
                if (city[selectIndex].CityLandBuy > 0)
                {
                    Global_World.transform.FindChild("GlobalMini").FindChild("GlobalMini_" + countryIndex).gameObject.SetActive(true);
                }

                // The purchase that reaches 100 clamps the value there and shows the completion
                // panel for this city.
                if (city[selectIndex].CityLandBuy >= 100)
                {
                    city[selectIndex].CityLandBuy = 100;

                    CityComplete(selectIndex);
                }
                SoundEffect_Select(6);

                //전체땅 각 대륙별 50% 이상 차면 다음 대륙 오픈


                int CountryCityNum = city[(6 * countryIndex) - 5].CityLand + city[(6 * countryIndex) - 4].CityLand +
                                    city[(6 * countryIndex) - 3].CityLand + city[(6 * countryIndex) - 2].CityLand +
                                    city[(6 * countryIndex) - 1].CityLand + city[(6 * countryIndex)].CityLand;

                // Owned land is each city's CityLand weighted by its percentage, truncated to int.
                // With six cities of 10 land, one at 100% and two at 50% give 10 + 5 + 5 = 20 of
                // 60.
                int CountryBuyCityNum = (int)(city[(6 * countryIndex) - 5].CityLand * city[(6 * countryIndex) - 5].CityLandBuy * 0.01 +
                                            city[(6 * countryIndex) - 4].CityLand * city[(6 * countryIndex) - 4].CityLandBuy * 0.01 +
                                            city[(6 * countryIndex) - 3].CityLand * city[(6 * countryIndex) - 3].CityLandBuy * 0.01 +
                                            city[(6 * countryIndex) - 2].CityLand * city[(6 * countryIndex) - 2].CityLandBuy * 0.01 +
                                            city[(6 * countryIndex) - 1].CityLand * city[(6 * countryIndex) - 1].CityLandBuy * 0.01 +
                                            city[(6 * countryIndex)].CityLand * city[(6 * countryIndex)].CityLandBuy * 0.01);

                // Truncates again, so 20 of 60 gives 33 and 29 of 60 gives 48; the next country
                // unlocks only at a true 50 or more.
                int percent = (int)(((double)CountryBuyCityNum / (double)CountryCityNum) * 100);


                // Restricts unlocking to countries 1 to 99, so countryIndex + 1 stays at most 100.
                if (countryIndex <= 99)
                {
                    if (percent >= 50)
                    {
                        // The Open check stops the unlock panel from appearing again on later
                        // purchases once the next country is open.
                        if (country[countryIndex + 1].Open != 1)
                        {
                            CountryOpen((countryIndex + 1));
                            // Hides the lock icons of every open country in the list, including
                            // the one just opened.
                            CountryListOpen();
                        }
                    }
                }

                // Only manual purchases rebuild Country_Panel; automatic ones leave the panel as
                // it is.
                if (auto == 0)
                {
                    CountryInfo_Panel(Country_Panel);
                }
            }
            else
            {
                SystemMessage(TextData[3718]);
            }
        }
    }
    /// <summary>
    /// Sells one percent of a city's land. It picks the country and city from auto and the
    /// arguments exactly as LandBuy does, and prices the land with the same rate formula.
    /// </summary>
    public void LandSell(int auto, int coIndex, int ciIndex)
    {
        int countryIndex = 0;
        int cityIndex = 0;

        if (auto == 0)
        {
            countryIndex = System.Convert.ToInt32(Country_Panel.transform.FindChild("CountryID_Label").GetComponent<UILabel>().text);
            cityIndex = System.Convert.ToInt32(Country_Panel.transform.FindChild("CityID_Label").GetComponent<UILabel>().text);
        }
        if (auto == 1)
        {
            countryIndex = coIndex;
            cityIndex = ciIndex;
        }

        int selectIndex = (6 * countryIndex) - (6 - cityIndex);

        decimal TotalPrice = city[selectIndex].CityLandPrice + ((city[selectIndex].CityLandPrice) * (0.1M * (decimal)city[selectIndex].CityLandPriceRate));

        // Only a city with at least 1% owned can be sold from; otherwise only the message is
        // shown.
        if (city[selectIndex].CityLandBuy >= 1)
        {
            if (auto == 1)
            {
                if (country[countryIndex].LandAutoBuy > 0)
                {
                    // Automatic sales use up automatic actions the same way automatic purchases
                    // do.
                    country[countryIndex].LandAutoBuy--;
                }
            }

            city[selectIndex].CityLandBuy -= 1;
            if (city[selectIndex].CityLandBuy < 0)
            {
                city[selectIndex].CityLandBuy = 0;
            }
            // The refund is 90% of the current price. Land bought for 800 at rate -2 and sold at
            // rate 2, price 1200, returns 1080, while selling at an unchanged rate loses a tenth.
            gamedata.TotalMoney += TotalPrice * 0.9m;


            // Selling starts the same land cooldown as buying, so buys and sells in one country
            // share a single cooldown.
            country[countryIndex].LandCooltimeNow--;

            SystemMessage(city[selectIndex].CityName + TextData[3719]);


            CountryInfo_Panel_Info(countryIndex, cityIndex);

            GameInit();

            // The world-map marker is hidden only when none of the country's six cities has any
            // ownership left, and from then on neither pop-up is offered there.
            if (city[(6 * countryIndex) - 5].CityLandBuy <= 0 && city[(6 * countryIndex) - 4].CityLandBuy <= 0 &&
                city[(6 * countryIndex) - 3].CityLandBuy <= 0 && city[(6 * countryIndex) - 2].CityLandBuy <= 0 &&
                city[(6 * countryIndex) - 1].CityLandBuy <= 0 && city[(6 * countryIndex)].CityLandBuy <= 0)
            {
                Global_World.transform.FindChild("GlobalMini").FindChild("GlobalMini_" + countryIndex).gameObject.SetActive(false);
            }

            SoundEffect_Select(6);

            if (auto == 0)
            {
                CountryInfo_Panel(Country_Panel);
            }
        }
        else
        {
            SystemMessage(city[selectIndex].CityName + TextData[3720]);
        }
    }

    /// <summary>
    /// Needs at least 2 gems before confirmation 4 is opened; no gems are taken here.
    /// </summary>
    public void LandAutoBtn()
    {
        if (gamedata.gem >= 2)
        {
            Confirm_Btn3(4);
        }
        else
        {
            SystemMessage(TextData[3722]);
        }
    }
    /// <summary>
    /// Runs one round of automatic trading. LandAutoBuy counts a country's remaining automatic
    /// actions, and LandAutoBuyStop picks the mode: 0 buys, 2 sells and 1 is stopped, in the order
    /// LandAutoStopBtn cycles them.
    /// </summary>
    void LandAutoBuy()
    {
        for (int i = 1; i <= CountryMax; i++)
        {
            //구매
            if (country[i].LandAutoBuy > 0 && country[i].LandAutoBuyStop == 0)
            {
                // 유닛쿨타임 = 0 일때
                if (country[i].LandCooltimeNow == country[i].LandCooltime)
                {
                    //땅구매전부 100퍼 이거나 && 부동산 구매가 max일때  구매 중지 
                    if ((city[(6 * i) - 5].CityLandBuy + city[(6 * i) - 4].CityLandBuy + city[(6 * i) - 3].CityLandBuy +
                        city[(6 * i) - 2].CityLandBuy + city[(6 * i) - 1].CityLandBuy + city[(6 * i)].CityLandBuy >= 100 * 6) &&
                        (country[i].EstateBuyNum >= country[i].EstateMaxNum))
                    {
                        // In buying mode, once all six cities are at 100% (a sum of at least 600)
                        // and estates are at their maximum, the country switches to stopped; the
                        // return ends the whole round, so countries after i are not handled this
                        // time.
                        country[i].LandAutoBuyStop = 1;
                        return;
                    }


                    // The search starts from the country's first city, and j runs from 5 down to
                    // 0, which visits city[6i-5] through city[6i] in order.
                    int autoBuySelectIndex = (6 * i) - 5;

                    for (int j = 5; j >= 0; j--)
                    {
                        if (city[(6 * i) - j].CityLandBuy < 100)
                        {
                            // If the current pick is already full, the first city that is not full
                            // replaces it.
                            if (city[autoBuySelectIndex].CityLandBuy >= 100)
                            {
                                autoBuySelectIndex = (6 * i) - j;
                            }

                            // The strict comparison keeps the earliest of equal rates, so the pick
                            // ends as the lowest-rate city that is not full.
                            if (city[autoBuySelectIndex].CityLandPriceRate > city[(6 * i) - j].CityLandPriceRate)
                            {
                                autoBuySelectIndex = (6 * i) - j;
                            }
                        }
                    }

                    // Buys only at rate -2, the cheapest price; if the pick is full or its rate is
                    // higher, the country waits for LandRate to lower a rate.
                    if (city[autoBuySelectIndex].CityLandBuy < 100 && city[autoBuySelectIndex].CityLandPriceRate == (-2))
                    {
                        // Converts back to a position within the country; for i = 3 and flat index
                        // 15 this gives 15 - 12 = 3, which LandBuy turns back into 15.
                        autoBuySelectIndex = autoBuySelectIndex - (6 * (i - 1));

                        LandBuy(1, i, autoBuySelectIndex);
                    }
                }

                //부동산투자
                if (country[i].EstateCooltimeNow == country[i].EstateCooltime && country[i].EstateBuyNum < country[i].EstateMaxNum)
                {
                    // In buying mode an estate is bought whenever the estate cooldown is idle and
                    // estates are below the maximum, regardless of the land cooldown or any rate.
                    EstateInvest(1, i);
                }
            }
            //판매
            else if (country[i].LandAutoBuy > 0 && country[i].LandAutoBuyStop == 2)
            {
                // 유닛쿨타임 = 0 일때
                if (country[i].LandCooltimeNow == country[i].LandCooltime)
                {
                    //땅구매전부 0% 이거나 && 부동산 구매가 max일때  판매 중지 
                    if ((city[(6 * i) - 5].CityLandBuy + city[(6 * i) - 4].CityLandBuy + city[(6 * i) - 3].CityLandBuy +
                        city[(6 * i) - 2].CityLandBuy + city[(6 * i) - 1].CityLandBuy + city[(6 * i)].CityLandBuy <= 0) &&
                        (country[i].EstateBuyNum >= country[i].EstateMaxNum))
                    {
                        // In selling mode, once all cities are at 0% and estates are at their
                        // maximum, the country switches to stopped and the rest of the round is
                        // skipped.
                        country[i].LandAutoBuyStop = 1;
                        return;
                    }

                    int autoSellSelectIndex = (6 * i) - 5;

                    for (int j = 5; j >= 0; j--)
                    {
                        // Only cities with at least 1% owned take part in the sale search.
                        if (city[(6 * i) - j].CityLandBuy >= 1)
                        {
                            //최소 값 넣어두기
                            if (city[autoSellSelectIndex].CityLandBuy == 0)
                            {
                                // A starting pick with nothing owned is replaced by the first
                                // owned city.
                                autoSellSelectIndex = (6 * i) - j;
                            }
                            // 최대값보다 크면 갱신
                            if (city[autoSellSelectIndex].CityLandPriceRate < city[(6 * i) - j].CityLandPriceRate)
                            {
                                // Keeps the owned city with the highest rate, the earliest on
                                // ties.
                                autoSellSelectIndex = (6 * i) - j;
                            }
                        }
                    }

                    //거기가 1%이상이고 가격이  가장 비쌀때
                    if (city[autoSellSelectIndex].CityLandBuy >= 1 && city[autoSellSelectIndex].CityLandPriceRate == (2))
                    {
                        // Sells only at rate 2, the highest price, and converts the index back to
                        // a city number as in the buying branch.
                        autoSellSelectIndex = autoSellSelectIndex - (6 * (i - 1));

                        LandSell(1, i, autoSellSelectIndex);
                    }
                }

                //부동산투자
                if (country[i].EstateCooltimeNow == country[i].EstateCooltime && country[i].EstateBuyNum < country[i].EstateMaxNum)
                {
                    // Selling mode still buys estates under the same conditions as buying mode.
                    EstateInvest(1, i);
                }
            }
        }
    }

    /// <summary>
    /// Cycles the automatic mode of the country shown on Country_Panel: buying (0) goes to selling
    /// (2), selling to stopped (1), and stopped back to buying. Any other value is left unchanged,
    /// and cityIndex is read only to refresh the info panel.
    /// </summary>
    public void LandAutoStopBtn()
    {
        int countryIndex;
        int cityIndex;

        countryIndex = System.Convert.ToInt32(Country_Panel.transform.FindChild("CountryID_Label").GetComponent<UILabel>().text);
        cityIndex = System.Convert.ToInt32(Country_Panel.transform.FindChild("CityID_Label").GetComponent<UILabel>().text);


            if (country[countryIndex].LandAutoBuyStop == 0)
            {
                country[countryIndex].LandAutoBuyStop = 2;
                SystemMessage(country[countryIndex].CountryName + TextData[5165]);
                CountryInfo_Panel_Info(countryIndex, cityIndex);
                SoundEffect_Select(4);
            }
            else if (country[countryIndex].LandAutoBuyStop == 2)
            {
                country[countryIndex].LandAutoBuyStop = 1;
                SystemMessage(country[countryIndex].CountryName + TextData[5166]);
                CountryInfo_Panel_Info(countryIndex, cityIndex);
                SoundEffect_Select(4);
            }
            else if (country[countryIndex].LandAutoBuyStop == 1)
            {
                country[countryIndex].LandAutoBuyStop = 0;
                SystemMessage(country[countryIndex].CountryName + TextData[3723]);
                CountryInfo_Panel_Info(countryIndex, cityIndex);
                SoundEffect_Select(9);
            }
    }

    /// <summary>
    /// Buys one estate for a country at the fixed country-wide EstatePrice. With auto 0 the country
    /// and city come from the Country_Panel labels; otherwise coIndex is used, with city 1 only for
    /// the panel refresh.
    /// </summary>
    public void EstateInvest(int auto, int coIndex)
    {
        int countryIndex = coIndex;
        int cityIndex = 1;

        if (auto == 0)
        {
            countryIndex = System.Convert.ToInt32(Country_Panel.transform.FindChild("CountryID_Label").GetComponent<UILabel>().text);
            cityIndex = System.Convert.ToInt32(Country_Panel.transform.FindChild("CityID_Label").GetComponent<UILabel>().text);
        }

        int selectIndex = (6 * countryIndex) - (6 - cityIndex);

        // The maximum is checked before money, so a full country reports that even when money is
        // short.
        if (country[countryIndex].EstateBuyNum >= country[countryIndex].EstateMaxNum)
        {
            SystemMessage(TextData[3725]);
            return;
        }
        else
        {
            if (gamedata.TotalMoney >= country[countryIndex].EstatePrice)
            {
                country[countryIndex].EstateBuyNum++;
                gamedata.TotalMoney -= country[countryIndex].EstatePrice;
                // Starts the estate cooldown the same way a land purchase starts the land
                // cooldown.
                country[countryIndex].EstateCooltimeNow--;


                if (auto == 1)
                {
                    // Each automatic estate purchase also uses up an automatic action, so one
                    // country can use two actions in one round of LandAutoBuy.
                    country[countryIndex].LandAutoBuy--;
                }

                SystemMessage(country[countryIndex].CountryName + TextData[3726]);



                CountryInfo_Panel_Info(countryIndex, cityIndex);

                GameInit();

                SoundEffect_Select(6);
            }
            else
            {
                SystemMessage(TextData[3727]);
            }
        }
    }

    /// <summary>
    /// Advances both cooldowns of every country by one tick. A value equal to the full cooldown
    /// means idle and is left alone, and a lower value counts down until it resets to full at 0 or
    /// below. With LandCooltime 5, a purchase leaves 4, and four ticks go 3, 2, 1, 0, the last one
    /// resetting to 5.
    /// </summary>
    public void LandCooltime()
    {
        for (int i = 1; i <= CountryMax; i++)
        {
            if (country[i].LandCooltimeNow < country[i].LandCooltime)
            {
                country[i].LandCooltimeNow--;
                if (country[i].LandCooltimeNow <= 0)
                {
                    country[i].LandCooltimeNow = country[i].LandCooltime;
                }
            }
            else if (country[i].LandCooltimeNow > country[i].LandCooltime)
            {
                // A value above full is set to one below full, which starts a countdown rather
                // than making the cooldown idle.
                country[i].LandCooltimeNow = country[i].LandCooltime - 1;
            }

            if (country[i].EstateCooltimeNow < country[i].EstateCooltime)
            {
                country[i].EstateCooltimeNow--;
                if (country[i].EstateCooltimeNow <= 0)
                {
                    country[i].EstateCooltimeNow = country[i].EstateCooltime;
                }
            }
            else if (country[i].EstateCooltimeNow > country[i].EstateCooltime)
            {
                // The estate cooldown follows the same rules as the land cooldown above.
                country[i].EstateCooltimeNow = country[i].EstateCooltime - 1;
            }

        }

    }

    /// <summary>
    /// Rebuilds every country list row whose continent tab panel is active; countries 1-25, 26-50,
    /// 51-75 and 76-100 each depend on their own tab.
    /// </summary>
    void CountryList()
    {
        for (int i = 1; i <= CountryMax; i++)
        {
            if (i >= 1 && i <= 25)
            {
                if (!CountryTabAsia_Panel.activeSelf)
                {
                    continue;
                }
            }
            if (i >= 26 && i <= 50)
            {
                if (!CountryTabEurope_Panel.activeSelf)
                {
                    continue;
                }
            }
            if (i >= 51 && i <= 75)
            {
                if (!CountryTabAmerica_Panel.activeSelf)
                {
                    continue;
                }
            }
            if (i >= 76 && i <= 100)
            {
                if (!CountryTabAfrica_Panel.activeSelf)
                {
                    continue;
                }
            }

            int CountryCityNum = city[(6 * i) - 5].CityLand + city[(6 * i) - 4].CityLand + city[(6 * i) - 3].CityLand +
                                city[(6 * i) - 2].CityLand + city[(6 * i) - 1].CityLand + city[(6 * i)].CityLand;

            int CountryBuyCityNum = (int)(city[(6 * i) - 5].CityLand * city[(6 * i) - 5].CityLandBuy * 0.01 +
                                    city[(6 * i) - 4].CityLand * city[(6 * i) - 4].CityLandBuy * 0.01 +
                                    city[(6 * i) - 3].CityLand * city[(6 * i) - 3].CityLandBuy * 0.01 +
                                    city[(6 * i) - 2].CityLand * city[(6 * i) - 2].CityLandBuy * 0.01 +
                                    city[(6 * i) - 1].CityLand * city[(6 * i) - 1].CityLandBuy * 0.01 +
                                    city[(6 * i)].CityLand * city[(6 * i)].CityLandBuy * 0.01);

            // Uses the same weighted, truncated ownership percentage as LandBuy, so the row turns
            // green only when the truncated owned land equals the country's whole land.
            int percent = (int)(((double)CountryBuyCityNum / (double)CountryCityNum) * 100);

            if (percent >= 100)
            {
                CountryListObj[i].transform.FindChild("Country_Btn").FindChild("Country_BG").GetComponent<UISprite>().spriteName = "TerratoryGreen_Btn";
            }
            else
            {
                CountryListObj[i].transform.FindChild("Country_Btn").FindChild("Country_BG").GetComponent<UISprite>().spriteName = "TerratoryBlue_Btn";
            }

            // Each city label shows its name followed by the owned percentage, for example "(37%)"
            // for a city at 37.
            CountryListObj[i].transform.FindChild("City_1").FindChild("CityName_Label").GetComponent<UILabel>().text =
                        city[(6 * i) - 5].CityName + "(" + city[(6 * i) - 5].CityLandBuy + "%)";
            CountryListObj[i].transform.FindChild("City_2").FindChild("CityName_Label").GetComponent<UILabel>().text =
                        city[(6 * i) - 4].CityName + "(" + city[(6 * i) - 4].CityLandBuy + "%)";
            CountryListObj[i].transform.FindChild("City_3").FindChild("CityName_Label").GetComponent<UILabel>().text =
                        city[(6 * i) - 3].CityName + "(" + city[(6 * i) - 3].CityLandBuy + "%)";
            CountryListObj[i].transform.FindChild("City_4").FindChild("CityName_Label").GetComponent<UILabel>().text =
                        city[(6 * i) - 2].CityName + "(" + city[(6 * i) - 2].CityLandBuy + "%)";
            CountryListObj[i].transform.FindChild("City_5").FindChild("CityName_Label").GetComponent<UILabel>().text =
                        city[(6 * i) - 1].CityName + "(" + city[(6 * i) - 1].CityLandBuy + "%)";
            CountryListObj[i].transform.FindChild("City_6").FindChild("CityName_Label").GetComponent<UILabel>().text =
                        city[(6 * i)].CityName + "(" + city[(6 * i)].CityLandBuy + "%)";

            // The gold total counts GoldGain only from fully owned cities, the same sum
            // CountryGoldRise offers as a pop-up.
            decimal country_totalGold = 0;
            if (city[(6 * i) - 5].CityLandBuy >= 100)
            {
                country_totalGold = country_totalGold + city[(6 * i) - 5].GoldGain;
            }
            if (city[(6 * i) - 4].CityLandBuy >= 100)
            {
                country_totalGold = country_totalGold + city[(6 * i) - 4].GoldGain;
            }
            if (city[(6 * i) - 3].CityLandBuy >= 100)
            {
                country_totalGold = country_totalGold + city[(6 * i) - 3].GoldGain;
            }
            if (city[(6 * i) - 2].CityLandBuy >= 100)
            {
                country_totalGold = country_totalGold + city[(6 * i) - 2].GoldGain;
            }
            if (city[(6 * i) - 1].CityLandBuy >= 100)
            {
                country_totalGold = country_totalGold + city[(6 * i) - 1].GoldGain;
            }
            if (city[(6 * i)].CityLandBuy >= 100)
            {
                country_totalGold = country_totalGold + city[(6 * i)].GoldGain;
            }

            CountryListObj[i].transform.FindChild("Gold_Label").GetComponent<UILabel>().text = country_totalGold + " " + TextData[790];

            CountryListObj[i].transform.FindChild("MonthProfit_Label").GetComponent<UILabel>().text = TextData[4] + " " + moneyPrintString(country[i].EstatePrice);

            // The land cooldown line is shown only while a countdown runs, that is above 0 and
            // below full; the country is looked up through the first city's CountryIndex.
            if (country[city[(6 * i) - 5].CountryIndex].LandCooltimeNow > 0 && country[city[(6 * i) - 5].CountryIndex].LandCooltimeNow != country[city[(6 * i) - 5].CountryIndex].LandCooltime)
            {
                CountryListObj[i].transform.FindChild("LandCooltime").gameObject.SetActive(true);
                CountryListObj[i].transform.FindChild("LandCooltime").FindChild("LandCooltime_Label").GetComponent<UILabel>().text =
                    TextData[791] + " " + country[city[(6 * i) - 5].CountryIndex].LandCooltimeNow + TextData[2];
            }
            else
            {
                CountryListObj[i].transform.FindChild("LandCooltime").gameObject.SetActive(false);
            }
            // During an estate countdown the label shows the remaining time; otherwise it shows
            // estates bought out of the maximum, such as "(3/5)".
            if (country[city[(6 * i) - 5].CountryIndex].EstateCooltimeNow > 0 && country[city[(6 * i) - 5].CountryIndex].EstateCooltimeNow != country[city[(6 * i) - 5].CountryIndex].EstateCooltime)
            {
                CountryListObj[i].transform.FindChild("EstateCooltime").FindChild("EstateCooltime_Label").GetComponent<UILabel>().text =
                     TextData[792] + " " + country[city[(6 * i) - 5].CountryIndex].EstateCooltimeNow + TextData[2];
            }
            else
            {
                CountryListObj[i].transform.FindChild("EstateCooltime").FindChild("EstateCooltime_Label").GetComponent<UILabel>().text =
                    "(" + country[i].EstateBuyNum + "/" + country[i].EstateMaxNum + ")";
            }

            //CityLandRate
            CityLandRate((6 * i) - 5, CountryListObj[i].transform.FindChild("City_1").gameObject);
            CityLandRate((6 * i) - 4, CountryListObj[i].transform.FindChild("City_2").gameObject);
            CityLandRate((6 * i) - 3, CountryListObj[i].transform.FindChild("City_3").gameObject);
            CityLandRate((6 * i) - 2, CountryListObj[i].transform.FindChild("City_4").gameObject);
            CityLandRate((6 * i) - 1, CountryListObj[i].transform.FindChild("City_5").gameObject);
            CityLandRate((6 * i), CountryListObj[i].transform.FindChild("City_6").gameObject);

            // The auto label appears only when automatic actions remain, in buying or selling
            // mode; the bracketed hex prefix is an NGUI colour tag. Stopped countries, or those
            // with no actions left, hide it.
            if (country[i].LandAutoBuy > 0 && country[i].LandAutoBuyStop == 0)
            {
                CountryListObj[i].transform.FindChild("Auto_Label").gameObject.SetActive(true);
                CountryListObj[i].transform.FindChild("Auto_Label").GetComponent<UILabel>().text = "[7FCFFF]" + TextData[810];
            }
            else if (country[i].LandAutoBuy > 0 && country[i].LandAutoBuyStop == 2)
            {
                CountryListObj[i].transform.FindChild("Auto_Label").gameObject.SetActive(true);
                CountryListObj[i].transform.FindChild("Auto_Label").GetComponent<UILabel>().text = "[00FF4B]" + TextData[5146];
            }
            else
            {
                CountryListObj[i].transform.FindChild("Auto_Label").gameObject.SetActive(false);
            }
        }
    }

    /// <summary>
    /// Moves each city's price rate one random step. Random.Range(1, 4) returns 1, 2 or 3, so the
    /// rate goes up, stays or goes down with one third chance each, and no move is made past the
    /// ends.
    /// </summary>
    void LandRate()
    {
        for (int i = 1; i <= CityMax; i++)
        {
            int rate = Random.Range(1, 4);

            if (rate == 1 && city[i].CityLandPriceRate < 2)
            {
                city[i].CityLandPriceRate++;

                // Reaching 2 is undone two times out of three, so a city at rate 1 ends at 2 with
                // chance 1/3 × 1/3 = 1/9 per call; automatic selling waits for this.
                if (city[i].CityLandPriceRate == 2)
                {
                    int rate2 = Random.Range(1, 4);

                    if (rate2 == 2 || rate2 == 3)
                    {
                        city[i].CityLandPriceRate--;
                    }
                }
            }

            else if (rate == 3 && city[i].CityLandPriceRate > -2)
            {
                city[i].CityLandPriceRate--;
                // The -2 end behaves the same way, which sets how often automatic buying finds a
                // city to buy.
                if (city[i].CityLandPriceRate == -2)
                {
                    int rate2 = Random.Range(1, 4);

                    if (rate2 == 2 || rate2 == 3)
                    {
                        city[i].CityLandPriceRate++;
                    }
                }
            }
        }
    }


    /// <summary>
    /// For each country whose marker is active and whose money pop-up is hidden, gives a 1 in 4
    /// chance per call to show a gold pop-up; Random.Range(1, 5) yields 1 to 4.
    /// </summary>
    void CountryGoldRise()
    {
        for (int i = 1; i <= CountryMax; i++)
        {
            if (Global_World.transform.FindChild("GlobalMini").FindChild("GlobalMini_" + i).gameObject.activeSelf)
            {
                if (!Global_World.transform.FindChild("GlobalMini").FindChild("GlobalMini_" + i).FindChild("GlobalMini_Money").gameObject.activeSelf)
                {
                    int randomTemp = Random.Range(1, 5); //1,4

                    if (randomTemp == 1)
                    {
                        decimal countryGold = 0;


                        // Sums GoldGain over the six cities, counting only those at 100%.
                        for (int j = 5; j >= 0; j--)
                        {
                            if (city[(6 * i) - j].CityLandBuy >= 100)
                            {
                                countryGold = countryGold + city[(6 * i) - j].GoldGain;
                            }
                        }

                        // If no city is fully owned the sum stays 0 and no pop-up appears.
                        if (countryGold > 0)
                        {
                            // This label text is the amount GoldTouch later reads back and pays
                            // out.
                            Global_World.transform.FindChild("GlobalMini").FindChild("GlobalMini_" + i).FindChild("GlobalMini_Gold").FindChild("GlobalMini_Gold_Label").GetComponent<UILabel>().text = countryGold + "";
                            Global_World.transform.FindChild("GlobalMini").FindChild("GlobalMini_" + i).FindChild("GlobalMini_Gold").gameObject.SetActive(true);
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// For each country with an active marker, positive EstateProfit and no gold pop-up showing,
    /// gives a 1 in 2 chance per call (Random.Range(1, 3) yields 1 or 2) to show EstateProfit as a
    /// money pop-up.
    /// </summary>
    void CountryMoneyRise()
    {
        for (int i = 1; i <= CountryMax; i++)
        {
            if (Global_World.transform.FindChild("GlobalMini").FindChild("GlobalMini_" + i).gameObject.activeSelf)
            {
                if (country[i].EstateProfit > 0)
                {
                    if (!Global_World.transform.FindChild("GlobalMini").FindChild("GlobalMini_" + i).FindChild("GlobalMini_Gold").gameObject.activeSelf)
                    {
                        int randomTemp = Random.Range(1, 3); //1~ 2

                        if (randomTemp == 1)
                        {
                            Global_World.transform.FindChild("GlobalMini").FindChild("GlobalMini_" + i).FindChild("GlobalMini_Money").FindChild("GlobalMini_Money_Label").GetComponent<UILabel>().text = country[i].EstateProfit + "";
                            Global_World.transform.FindChild("GlobalMini").FindChild("GlobalMini_" + i).FindChild("GlobalMini_Money").gameObject.SetActive(true);
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Collects a gold pop-up from a country marker. The amount is parsed back from the pop-up
    /// label, added to gamedata.gold, and the pop-up is hidden even when Global_World is inactive;
    /// the floating text and sounds appear only while it is active.
    /// </summary>
    public void GoldTouch(GameObject countryTouch)
    {
        int Country_Index = System.Convert.ToInt32(countryTouch.name.Substring(11, 1));

        decimal TempGold = System.Convert.ToDecimal(countryTouch.transform.FindChild("GlobalMini_Gold").FindChild("GlobalMini_Gold_Label").GetComponent<UILabel>().text);

        gamedata.gold += TempGold;

        countryTouch.transform.FindChild("GlobalMini_Gold").gameObject.SetActive(false);

        int Random_Y = 0;

        if (Global_World.activeSelf == true)
        {
            // The floating text is parented to the marker, and its scale is reset to 1 after
            // reparenting. It starts at local y 70 and its tween rises to 120.
            GameObject GoldUpTxt = (GameObject)Instantiate(GoldUpObj, this.transform.position, Quaternion.identity);
            GoldUpTxt.SetActive(true);
            GoldUpTxt.transform.parent = countryTouch.transform;
            GoldUpTxt.transform.localScale = new Vector3(1, 1, 1);

            GoldUpTxt.transform.localPosition = new Vector3(0, 70 + Random_Y, 0);
            GoldUpTxt.transform.GetComponent<TweenPosition>().from = new Vector3(0, 70 + Random_Y, 0);
            GoldUpTxt.transform.GetComponent<TweenPosition>().to = new Vector3(0, 120 + Random_Y, 0);

            GoldUpTxt.GetComponent<UILabel>().text = TempGold + " " + 't';

            SoundEffect_Select(1);
            SoundEffect_Select(2);
        }
    }


    /// <summary>
    /// Collects a money pop-up the same way GoldTouch collects gold, but adds the parsed amount to
    /// gamedata.TotalMoney; its floating text rises from local y 50 to 100.
    /// </summary>
    public void CountryMoneyTouch(GameObject countryTouch)
    {
        int Country_Index = System.Convert.ToInt32(countryTouch.name.Substring(11, 1));

        decimal TempMoney = System.Convert.ToDecimal(countryTouch.transform.FindChild("GlobalMini_Money").FindChild("GlobalMini_Money_Label").GetComponent<UILabel>().text);

        gamedata.TotalMoney += TempMoney;

        countryTouch.transform.FindChild("GlobalMini_Money").gameObject.SetActive(false);

        int Random_Y = 0;
        if (Global_World.activeSelf == true)
        {
            GameObject HouseMoneyUpTxt = (GameObject)Instantiate(HouseMoneyUpObj, this.transform.position, Quaternion.identity);
            HouseMoneyUpTxt.transform.parent = countryTouch.transform;
            HouseMoneyUpTxt.transform.localScale = new Vector3(1, 1, 1);

            HouseMoneyUpTxt.transform.localPosition = new Vector3(0, 50 + Random_Y, 0);
            HouseMoneyUpTxt.transform.GetComponent<TweenPosition>().from = new Vector3(0, 50 + Random_Y, 0);
            HouseMoneyUpTxt.transform.GetComponent<TweenPosition>().to = new Vector3(0, 100 + Random_Y, 0);

            // The floating text formats the amount with moneyPrintString, as the country list does
            // for EstatePrice.
            HouseMoneyUpTxt.GetComponent<UILabel>().text = TextData[4] + " " + moneyPrintString(TempMoney);

            SoundEffect_Select(1);
            SoundEffect_Select(2);
        }
    }


    /// <summary>
    /// Only hides lock icons of open countries; it never shows a lock again.
    /// </summary>
    void CountryListOpen()
    {
        for (int i = 1; i <= CountryMax; i++)
        {
            if (country[i].Open == 1)
            {
                CountryListObj[i].transform.FindChild("CountryLock").gameObject.SetActive(false);
            }
        }
    }


    /// <summary>
    /// Unlocks a country and announces it: it sets Open, fills the unlock panel with the country's
    /// image, name and texts, then hides the lock icons. SaveData then stores the change straight
    /// away.
    /// </summary>
    public void CountryOpen(int index)
    {
        CountryOpen_Panel.gameObject.SetActive(true);

        country[index].Open = 1;
        CountryOpen_Panel.transform.FindChild("Content_Panel").FindChild("Content_Image").GetComponent<UISprite>().spriteName = country[index].CountryImage;
        CountryOpen_Panel.transform.FindChild("Content_Panel").FindChild("Title_Label").GetComponent<UILabel>().text = country[index].CountryName;
        CountryOpen_Panel.transform.FindChild("Content_Panel").FindChild("Content_Label").GetComponent<UILabel>().text = country[index].CountryName + " " + TextData[935];

        CountryOpen_Panel.transform.FindChild("Content_Panel").FindChild("Desc_Label").GetComponent<UILabel>().text = country[index].CountryName + TextData[936];

        CountryOpen_Panel.transform.FindChild("Content_Panel").FindChild("ConfirmButton").FindChild("Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[4478]);

        CountryListOpen();

        SaveData();
    }

    public void CountryOpenClose()
    {
        CountryOpen_Panel.gameObject.SetActive(false);
    }

    /// <summary>
    /// Shows the completion panel for a city. The fade tween is reset and played forward so it runs
    /// again on each completion, and the flag comes from the country named by the city's
    /// CountryIndex.
    /// </summary>
    public void CityComplete(int index)
    {
        CityComplete_Panel.SetActive(true);
        CityComplete_Panel.transform.GetComponent<TweenAlpha>().ResetToBeginning();
        CityComplete_Panel.transform.GetComponent<TweenAlpha>().Play(true);
        CityComplete_Panel.transform.FindChild("Content").FindChild("Title_Label").GetComponent<UILabel>().text = string.Format("{0} {1}", city[index].CityName, TextData[937]);
        CityComplete_Panel.transform.FindChild("Content").FindChild("Flag_Image").GetComponent<UISprite>().spriteName = country[city[index].CountryIndex].FlagImage;

        CityComplete_Panel.transform.FindChild("Content").FindChild("Content_1_Label").GetComponent<UILabel>().text = string.Format("{0} {1}", city[index].CityName, TextData[938]);
        CityComplete_Panel.transform.FindChild("Content").FindChild("Content_2_Label").GetComponent<UILabel>().text = string.Format("{0} {1} {2}", TextData[939], country[city[index].CountryIndex].CountryName, TextData[940]);
    }
}
