/*
 * Fills in and toggles a country-information panel for a map of countries, each of which owns six
 * cities. CountryInfo_Panel opens the panel from a clicked list entry, or closes it, and pauses or
 * resumes game time through TimeScaleFactor. It writes the country id into the panel's own
 * CountryID_Label, where CityButton later reads it back to switch between the six cities.
 * CountryInfo_Panel_Info does all the drawing: it totals land and income over the country's six
 * city slots and refreshes estate figures for every country through CountryEstateMax and
 * CityMonthMoney. It then writes the country and selected-city labels, the price-trend icons from
 * CityLandRate, the cooldown panels and the auto-buy controls.
 */
using System;
using UnityEngine;
using UnityEngine.Purchasing;


public partial class GameManager : Dalronor.EventHandler, IStoreListener
{
    #region 나라정보
    public void CountryInfo_Panel(GameObject countryList)
    {
        // The same call acts as open or close depending on whether the panel is already visible,
        // so one button can be wired to it for both.
        if (!Country_Panel.activeSelf)
        {
            SoundEffect_Select(12);

            // The country id comes from the clicked entry's label text, so that label must hold a
            // plain integer or Convert.ToInt32 throws.
            int CountryID = Convert.ToInt32(countryList.transform.Find("CountryID_Label").GetComponent<UILabel>().text);
            // The id is copied into the panel itself because CityButton only receives the city
            // button and must recover the country from here.
            Country_Panel.transform.Find("CountryID_Label").GetComponent<UILabel>().text = "" + CountryID;

            // Zeroing TimeScaleFactor pauses the game while the panel is open; the close branch
            // restores it to 1.
            TimeScaleFactor = 0;
            Country_Panel.SetActive(true);
            // Resetting the tween before playing restarts the open animation from its first frame
            // each time, rather than resuming a finished tween.
            Country_Panel.GetComponent<TweenScale>().ResetToBeginning();
            Country_Panel.GetComponent<TweenScale>().Play();

            // Opening always selects the country's first city; other cities are reached through
            // CityButton.
            CountryInfo_Panel_Info(CountryID, 1);
        }
        else if (Country_Panel.activeSelf)
        {
            SoundEffect_Select(12);

            Country_Panel.SetActive(false);
            // The panel was just deactivated, so this check always passes and time is always
            // resumed on close.
            if (!Country_Panel.activeSelf)
            {
                TimeScaleFactor = 1;
            }
        }
    }

    /// <summary>
    /// Rebuilds every label of the panel for country `index` with city slot `cityIndex` (1 to 6)
    /// selected, and can be called repeatedly while the panel is open. Cities are stored six per
    /// country in `city`, so country i owns slots 6i-5 through 6i.
    /// </summary>
    private void CountryInfo_Panel_Info(int index, int cityIndex)
    {
        Country_Panel.transform.Find("CityID_Label").GetComponent<UILabel>().text = "" + cityIndex;

        // Maps the 1-based slot to the global city number, 6*index - 6 + cityIndex; for country 2,
        // city 3 this is 12 - 3 = 9, the third of slots 7 to 9.
        int CityNumber = (6 * index) - (6 - cityIndex);


        // Name, image and estate figures go through the selected city's CountryIndex, while the
        // auto-buy section near the end reads country[index] directly.
        Country_Panel.transform.Find("CountryName_Label").GetComponent<UILabel>().text = "" + country[city[CityNumber].CountryIndex].CountryName;


        Country_Panel.transform.Find("Country").Find("TerritoryImage").GetComponent<UISprite>().spriteName = country[city[CityNumber].CountryIndex].CountryImage;


        Country_Panel.transform.Find("Country").Find("Desc_1_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[793]);
        Country_Panel.transform.Find("Country").Find("Desc_2_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[794]);
        Country_Panel.transform.Find("Country").Find("Desc_4_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[795]);
        Country_Panel.transform.Find("Country").Find("InvestEstateButton").Find("InvestButton_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[801]);

        Country_Panel.transform.Find("City").Find("Window_BG").Find("BuyLand_Button").Find("BuyLandButton_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[803]);
        Country_Panel.transform.Find("City").Find("Window_BG").Find("SellLand_Button").Find("SellLandButton_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[804]);
        Country_Panel.transform.Find("City").Find("Window_BG").Find("Land_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[805]);
        Country_Panel.transform.Find("City").Find("Window_BG").Find("Land_Price_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[806]);
        Country_Panel.transform.Find("City").Find("Window_BG").Find("Gold_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[807]);

        Country_Panel.transform.Find("Country").Find("AutoLandButton").Find("AutoButton_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[802]);




        // Total land of the six cities. The three sums below use the same six slots, 6*index-5
        // through 6*index.
        int CityLandAllNum = city[(6 * index) - 5].CityLand + city[(6 * index) - 4].CityLand + city[(6 * index) - 3].CityLand + city[(6 * index) - 2].CityLand + city[(6 * index) - 1].CityLand + city[(6 * index)].CityLand;
        // Bought land is each city's area times its bought percentage over 100, summed as doubles
        // and truncated once at the end; cities of 100 and 200 ㎢ at 50% and 100% give 50 + 200 =
        // 250.
        int CityLandBuyNum = (int)(city[(6 * index) - 5].CityLand * city[(6 * index) - 5].CityLandBuy * 0.01 + city[(6 * index) - 4].CityLand * city[(6 * index) - 4].CityLandBuy * 0.01 + city[(6 * index) - 3].CityLand * city[(6 * index) - 3].CityLandBuy * 0.01 + city[(6 * index) - 2].CityLand * city[(6 * index) - 2].CityLandBuy * 0.01 + city[(6 * index) - 1].CityLand * city[(6 * index) - 1].CityLandBuy * 0.01 + city[(6 * index)].CityLand * city[(6 * index)].CityLandBuy * 0.01);
        // Share of the country's land that is bought, truncated to a whole percent; 250 bought of
        // 600 total gives 41.67, shown as 41.
        int CityLandBuyPer = (int)(((double)CityLandBuyNum / (double)CityLandAllNum) * 100);

        decimal CityGoldAllNum = 0;

        // i runs 5 down to 0 so 6*index - i walks the same six city slots in order.
        for (int i = 5; i >= 0; i--)
        {
            // Only cities bought to 100% or more add their GoldGain to the country's income, so
            // partly bought cities contribute nothing here.
            if (city[(6 * index) - i].CityLandBuy >= 100)
            {
                CityGoldAllNum += city[(6 * index) - i].GoldGain;
            }
        }



        // Both helpers recompute figures for every country, and must run before the estate labels
        // below read EstateProfit and EstateMaxNum.
        CityMonthMoney();
        CountryEstateMax();

        Country_Panel.transform.Find("Country").Find("Desc_1_Num_Label").GetComponent<UILabel>().text = string.Format("{0:n0} {1}", CityLandAllNum, "㎢");
        Country_Panel.transform.Find("Country").Find("Desc_2_Num_Label").GetComponent<UILabel>().text = string.Format("{0}{1} {2} {3:n0} {4}", "(", CityLandBuyPer, "%)", CityLandBuyNum, "㎢");
        // Income is shown as a range from half the full-ownership gold to the full amount, e.g.
        // 200 gives "100 … ~ 200 …".
        Country_Panel.transform.Find("Country").Find("Desc_4_Num_Label").GetComponent<UILabel>().text = string.Format("{0} {1} {2} {3} {4}", CityGoldAllNum * 0.5m, TextData[790], "~", CityGoldAllNum, TextData[790]);

        Country_Panel.transform.Find("Country").Find("Estate_Label").GetComponent<UILabel>().text = string.Format("{0} {1} {2} {3} {4} {5} {6}", TextData[16], ": (", country[city[CityNumber].CountryIndex].EstateBuyNum, "/", country[city[CityNumber].CountryIndex].EstateMaxNum, ")", TextData[11]);
        Country_Panel.transform.Find("Country").Find("Estate_Profit_Label").GetComponent<UILabel>().text = string.Format("{0} {1} {2} {3}", TextData[796], ":", TextData[4], moneyPrintString(country[city[CityNumber].CountryIndex].EstateProfit));
        Country_Panel.transform.Find("Country").Find("InvestEstateButton").Find("Price_Label").GetComponent<UILabel>().text = string.Format("{0} {1}", TextData[4], moneyPrintString(country[city[CityNumber].CountryIndex].EstatePrice));


        // Each of the six city buttons gets its name in the NGUI colour tag [FFD800] once that
        // city is fully bought, and plain otherwise.
        if (city[(6 * index) - 5].CityLandBuy >= 100)
        {
            Country_Panel.transform.Find("City").Find("Window_BG").Find("CityButton_1").Find("CityName_Label").GetComponent<UILabel>().text = string.Format("[FFD800]{0}", city[(6 * index) - 5].CityName);
        }
        else
        {
            Country_Panel.transform.Find("City").Find("Window_BG").Find("CityButton_1").Find("CityName_Label").GetComponent<UILabel>().text = string.Format("{0}", city[(6 * index) - 5].CityName);
        }
        if (city[(6 * index) - 4].CityLandBuy >= 100)
        {
            Country_Panel.transform.Find("City").Find("Window_BG").Find("CityButton_2").Find("CityName_Label").GetComponent<UILabel>().text = string.Format("[FFD800]{0}", city[(6 * index) - 4].CityName);
        }
        else
        {
            Country_Panel.transform.Find("City").Find("Window_BG").Find("CityButton_2").Find("CityName_Label").GetComponent<UILabel>().text = string.Format("{0}", city[(6 * index) - 4].CityName);
        }
        if (city[(6 * index) - 3].CityLandBuy >= 100)
        {
            Country_Panel.transform.Find("City").Find("Window_BG").Find("CityButton_3").Find("CityName_Label").GetComponent<UILabel>().text = string.Format("[FFD800]{0}", city[(6 * index) - 3].CityName);
        }
        else
        {
            Country_Panel.transform.Find("City").Find("Window_BG").Find("CityButton_3").Find("CityName_Label").GetComponent<UILabel>().text = string.Format("{0}", city[(6 * index) - 3].CityName);
        }
        if (city[(6 * index) - 2].CityLandBuy >= 100)
        {
            Country_Panel.transform.Find("City").Find("Window_BG").Find("CityButton_4").Find("CityName_Label").GetComponent<UILabel>().text = string.Format("[FFD800]{0}", city[(6 * index) - 2].CityName);
        }
        else
        {
            Country_Panel.transform.Find("City").Find("Window_BG").Find("CityButton_4").Find("CityName_Label").GetComponent<UILabel>().text = string.Format("{0}", city[(6 * index) - 2].CityName);
        }
        if (city[(6 * index) - 1].CityLandBuy >= 100)
        {
            Country_Panel.transform.Find("City").Find("Window_BG").Find("CityButton_5").Find("CityName_Label").GetComponent<UILabel>().text = string.Format("[FFD800]{0}", city[(6 * index) - 1].CityName);
        }
        else
        {
            Country_Panel.transform.Find("City").Find("Window_BG").Find("CityButton_5").Find("CityName_Label").GetComponent<UILabel>().text = string.Format("{0}", city[(6 * index) - 1].CityName);
        }
        if (city[(6 * index)].CityLandBuy >= 100)
        {
            Country_Panel.transform.Find("City").Find("Window_BG").Find("CityButton_6").Find("CityName_Label").GetComponent<UILabel>().text = string.Format("[FFD800]{0}", city[(6 * index)].CityName);
        }
        else
        {
            Country_Panel.transform.Find("City").Find("Window_BG").Find("CityButton_6").Find("CityName_Label").GetComponent<UILabel>().text = string.Format("{0}", city[(6 * index)].CityName);
        }

        // Each button's price-trend icons are set from that city's CityLandPriceRate.
        CityLandRate(((6 * index) - 5), Country_Panel.transform.Find("City").Find("Window_BG").Find("CityButton_1").gameObject);
        CityLandRate(((6 * index) - 4), Country_Panel.transform.Find("City").Find("Window_BG").Find("CityButton_2").gameObject);
        CityLandRate(((6 * index) - 3), Country_Panel.transform.Find("City").Find("Window_BG").Find("CityButton_3").gameObject);
        CityLandRate(((6 * index) - 2), Country_Panel.transform.Find("City").Find("Window_BG").Find("CityButton_4").gameObject);
        CityLandRate(((6 * index) - 1), Country_Panel.transform.Find("City").Find("Window_BG").Find("CityButton_5").gameObject);
        CityLandRate(((6 * index)), Country_Panel.transform.Find("City").Find("Window_BG").Find("CityButton_6").gameObject);

        // Every button is reset to the normal sprite first so the highlight from a previously
        // selected city does not stay behind.
        Country_Panel.transform.Find("City").Find("Window_BG").Find("CityButton_1").GetComponent<UIButton>().normalSprite = "Button_Blue";
        Country_Panel.transform.Find("City").Find("Window_BG").Find("CityButton_2").GetComponent<UIButton>().normalSprite = "Button_Blue";
        Country_Panel.transform.Find("City").Find("Window_BG").Find("CityButton_3").GetComponent<UIButton>().normalSprite = "Button_Blue";
        Country_Panel.transform.Find("City").Find("Window_BG").Find("CityButton_4").GetComponent<UIButton>().normalSprite = "Button_Blue";
        Country_Panel.transform.Find("City").Find("Window_BG").Find("CityButton_5").GetComponent<UIButton>().normalSprite = "Button_Blue";
        Country_Panel.transform.Find("City").Find("Window_BG").Find("CityButton_6").GetComponent<UIButton>().normalSprite = "Button_Blue";

        // The selected button is found by name from cityIndex, so the hierarchy must contain
        // CityButton_1 to CityButton_6.
        Country_Panel.transform.Find("City").Find("Window_BG").Find("CityButton_" + cityIndex).GetComponent<UIButton>().normalSprite = "Button_JinBlue";


        // Bought percentages use the same gold colouring rule as the names above.
        if (city[(6 * index) - 5].CityLandBuy >= 100)
        {
            Country_Panel.transform.Find("City").Find("Window_BG").Find("CityButton_1").Find("CityPer_Label").GetComponent<UILabel>().text = string.Format("[FFD800]{0}{1}{2}", "(", city[(6 * index) - 5].CityLandBuy, "%)");
        }
        else
        {
            Country_Panel.transform.Find("City").Find("Window_BG").Find("CityButton_1").Find("CityPer_Label").GetComponent<UILabel>().text = string.Format("{0}{1}{2}", "(", city[(6 * index) - 5].CityLandBuy, "%)");
        }
        if (city[(6 * index) - 4].CityLandBuy >= 100)
        {
            Country_Panel.transform.Find("City").Find("Window_BG").Find("CityButton_2").Find("CityPer_Label").GetComponent<UILabel>().text = string.Format("[FFD800]{0}{1}{2}", "(", city[(6 * index) - 4].CityLandBuy, "%)");
        }
        else
        {
            Country_Panel.transform.Find("City").Find("Window_BG").Find("CityButton_2").Find("CityPer_Label").GetComponent<UILabel>().text = string.Format("{0}{1}{2}", "(", city[(6 * index) - 4].CityLandBuy, "%)");
        }
        if (city[(6 * index) - 3].CityLandBuy >= 100)
        {
            Country_Panel.transform.Find("City").Find("Window_BG").Find("CityButton_3").Find("CityPer_Label").GetComponent<UILabel>().text = string.Format("[FFD800]{0}{1}{2}", "(", city[(6 * index) - 3].CityLandBuy, "%)");
        }
        else
        {
            Country_Panel.transform.Find("City").Find("Window_BG").Find("CityButton_3").Find("CityPer_Label").GetComponent<UILabel>().text = string.Format("{0}{1}{2}", "(", city[(6 * index) - 3].CityLandBuy, "%)");
        }
        if (city[(6 * index) - 2].CityLandBuy >= 100)
        {
            Country_Panel.transform.Find("City").Find("Window_BG").Find("CityButton_4").Find("CityPer_Label").GetComponent<UILabel>().text = string.Format("[FFD800]{0}{1}{2}", "(", city[(6 * index) - 2].CityLandBuy, "%)");
        }
        else
        {
            Country_Panel.transform.Find("City").Find("Window_BG").Find("CityButton_4").Find("CityPer_Label").GetComponent<UILabel>().text = string.Format("{0}{1}{2}", "(", city[(6 * index) - 2].CityLandBuy, "%)");
        }
        if (city[(6 * index) - 1].CityLandBuy >= 100)
        {
            Country_Panel.transform.Find("City").Find("Window_BG").Find("CityButton_5").Find("CityPer_Label").GetComponent<UILabel>().text = string.Format("[FFD800]{0}{1}{2}", "(", city[(6 * index) - 1].CityLandBuy, "%)");
        }
        else
        {
            Country_Panel.transform.Find("City").Find("Window_BG").Find("CityButton_5").Find("CityPer_Label").GetComponent<UILabel>().text = string.Format("{0}{1}{2}", "(", city[(6 * index) - 1].CityLandBuy, "%)");
        }
        if (city[(6 * index)].CityLandBuy >= 100)
        {
            Country_Panel.transform.Find("City").Find("Window_BG").Find("CityButton_6").Find("CityPer_Label").GetComponent<UILabel>().text = string.Format("[FFD800]{0}{1}{2}", "(", city[(6 * index)].CityLandBuy, "%)");
        }
        else
        {
            Country_Panel.transform.Find("City").Find("Window_BG").Find("CityButton_6").Find("CityPer_Label").GetComponent<UILabel>().text = string.Format("{0}{1}{2}", "(", city[(6 * index)].CityLandBuy, "%)");
        }


        Country_Panel.transform.Find("City").Find("Window_BG").Find("CityName_Label").GetComponent<UILabel>().text = string.Format("{0}", city[CityNumber].CityName);

        // Current land price is the base price raised or lowered by 10% per rate step; with base
        // 1000, rate 2 gives 1200 and rate -1 gives 900.
        decimal gold = city[CityNumber].CityLandPrice + city[CityNumber].CityLandPrice * (0.1m * city[CityNumber].CityLandPriceRate);



        Country_Panel.transform.Find("City").Find("Window_BG").Find("Land_Per_Label").GetComponent<UILabel>().text = string.Format("{0}{1}{2}", "(", city[CityNumber].CityLandBuy, "%)");
        // Shows the selected city's bought area, its land times the bought percentage over 100,
        // with thousands separators.
        Country_Panel.transform.Find("City").Find("Window_BG").Find("Land_Num_Label").GetComponent<UILabel>().text = string.Format("{0:n0} {1}", city[CityNumber].CityLand * city[CityNumber].CityLandBuy * 0.01, "㎢");
        Country_Panel.transform.Find("City").Find("Window_BG").Find("Land_Price_Num_Label").GetComponent<UILabel>().text = string.Format("{0} {1}", TextData[4], moneyPrintString(gold));
        Country_Panel.transform.Find("City").Find("Window_BG").Find("Gold_Num_Label").GetComponent<UILabel>().text = string.Format("{0} {1} {2} {3} {4}", city[CityNumber].GoldGain * 0.5m, TextData[790], "~", city[CityNumber].GoldGain, TextData[790]);


        Country_Panel.transform.Find("City").Find("Window_BG").Find("BuyLand_Button").Find("PriceLabel").GetComponent<UILabel>().text = string.Format("{0} {1}", TextData[4], moneyPrintString(gold));
        // Selling pays 90% of the current buy price; 1200 sells for 1080.
        Country_Panel.transform.Find("City").Find("Window_BG").Find("SellLand_Button").Find("PriceLabel").GetComponent<UILabel>().text = string.Format("{0} {1}", TextData[4], moneyPrintString(gold * 0.9m));


        // While the country's land cooldown counter is below its limit the cooldown overlay is
        // shown with the current counter; once it reaches the limit the overlay is hidden.
        if (country[city[CityNumber].CountryIndex].LandCooltimeNow < country[city[CityNumber].CountryIndex].LandCooltime)
        {
            Country_Panel.transform.Find("City").Find("Window_BG").Find("LandCooltime_Panel").gameObject.SetActive(true);
            Country_Panel.transform.Find("City").Find("Window_BG").Find("LandCooltime_Panel").Find("Cooltime_Label").GetComponent<UILabel>().text = string.Format("{0} {1}", country[city[CityNumber].CountryIndex].LandCooltimeNow, TextData[2]);
        }
        else
        {
            Country_Panel.transform.Find("City").Find("Window_BG").Find("LandCooltime_Panel").gameObject.SetActive(false);
        }

        // The estate investment button follows the same counter-below-limit rule with the estate
        // cooldown fields.
        if (country[city[CityNumber].CountryIndex].EstateCooltimeNow < country[city[CityNumber].CountryIndex].EstateCooltime)
        {
            Country_Panel.transform.Find("Country").Find("InvestEstateButton").Find("Cooltime_Panel").gameObject.SetActive(true);
            Country_Panel.transform.Find("Country").Find("InvestEstateButton").Find("Cooltime_Panel").Find("Cooltime_Label").GetComponent<UILabel>().text = string.Format("{0} {1}", country[city[CityNumber].CountryIndex].EstateCooltimeNow, TextData[2]);
        }
        else
        {
            Country_Panel.transform.Find("Country").Find("InvestEstateButton").Find("Cooltime_Panel").gameObject.SetActive(false);
        }


        // The trend icons beside the price label show the selected city's rate, reusing the child
        // image names the city buttons have.
        CityLandRate(CityNumber, Country_Panel.transform.Find("City").Find("Window_BG").Find("Land_Price_Label").gameObject);

        // Moves the map marker to the selected city's stored coordinates in the territory image's
        // local space.
        Country_Panel.transform.Find("Country").Find("TerritoryImage").Find("CitySpot").transform.localPosition = new Vector3(city[CityNumber].CityPositionX, city[CityNumber].CityPositionY, 0);
        Country_Panel.transform.Find("Country").Find("TerritoryImage").Find("CitySpot").gameObject.SetActive(true);
        // Both marker tweens are reset and replayed so the pulse restarts on each city change.
        Country_Panel.transform.Find("Country").Find("TerritoryImage").Find("CitySpot").Find("CitySpotEffect").GetComponent<TweenScale>().ResetToBeginning();
        Country_Panel.transform.Find("Country").Find("TerritoryImage").Find("CitySpot").Find("CitySpotEffect").GetComponent<TweenScale>().Play();
        Country_Panel.transform.Find("Country").Find("TerritoryImage").Find("CitySpot").Find("CitySpotEffect").GetComponent<TweenAlpha>().ResetToBeginning();
        Country_Panel.transform.Find("Country").Find("TerritoryImage").Find("CitySpot").Find("CitySpotEffect").GetComponent<TweenAlpha>().Play();
        Country_Panel.transform.Find("Country").Find("TerritoryImage").Find("CitySpot").Find("CityName_Label").GetComponent<UILabel>().text = string.Format("{0}", city[CityNumber].CityName);


        // A positive LandAutoBuy shows the stop button and the two status labels instead of the
        // auto-buy button.
        if (country[index].LandAutoBuy > 0)
        {
            Country_Panel.transform.Find("Country").Find("AutoLandStopButton").gameObject.SetActive(true);
            Country_Panel.transform.Find("Country").Find("AutoLandButton").gameObject.SetActive(false);
            Country_Panel.transform.Find("Country").Find("Auto_1_Label").gameObject.SetActive(true);
            Country_Panel.transform.Find("Country").Find("Auto_2_Label").gameObject.SetActive(true);

            // LandAutoBuyStop picks the status text and colour: 0, 2 and 1 each have their own
            // texts, colour and button tint. Any other value leaves the label texts and tint from
            // the last refresh.
            if (country[index].LandAutoBuyStop == 0)
            {
                Country_Panel.transform.Find("Country").Find("Auto_1_Label").GetComponent<UILabel>().text = string.Format("[7FCFFF]{0}", TextData[797]);
                Country_Panel.transform.Find("Country").Find("Auto_2_Label").GetComponent<UILabel>().text = string.Format("[7FCFFF]{0}{1}{2}{3}", "[", country[index].LandAutoBuy, TextData[798], "]");
                Country_Panel.transform.Find("Country").Find("AutoLandStopButton").Find("Stop_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[5144]);
                // A tint component above 1 on the 2 state brightens the button and 0.8 on the 1
                // state dims it.
                Country_Panel.transform.Find("Country").Find("AutoLandStopButton").GetComponent<UIButton>().defaultColor = new Color(1, 1, 1);
            }
            else if (country[index].LandAutoBuyStop == 2)
            {
                Country_Panel.transform.Find("Country").Find("Auto_1_Label").GetComponent<UILabel>().text = string.Format("[00FF4B]{0}", TextData[5145]);
                Country_Panel.transform.Find("Country").Find("Auto_2_Label").GetComponent<UILabel>().text = string.Format("[00FF4B]{0}{1}{2}{3}", "[", country[index].LandAutoBuy, TextData[798], "]");
                Country_Panel.transform.Find("Country").Find("AutoLandStopButton").Find("Stop_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[799]);
                Country_Panel.transform.Find("Country").Find("AutoLandStopButton").GetComponent<UIButton>().defaultColor = new Color(1.2f, 1.2f, 1.2f);
            }
            else if (country[index].LandAutoBuyStop == 1)
            {
                Country_Panel.transform.Find("Country").Find("Auto_1_Label").GetComponent<UILabel>().text = string.Format("[FF0000]{0}", TextData[799]);
                Country_Panel.transform.Find("Country").Find("Auto_2_Label").GetComponent<UILabel>().text = string.Format("[FF0000]{0}{1}{2}{3}", "[", country[index].LandAutoBuy, TextData[798], "]");
                Country_Panel.transform.Find("Country").Find("AutoLandStopButton").Find("Stop_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[800]);
                Country_Panel.transform.Find("Country").Find("AutoLandStopButton").GetComponent<UIButton>().defaultColor = new Color(0.8f, 0.8f, 0.8f);
            }
        }
        else
        {
            // With no auto-buy amount the start button is shown and the stop button and status
            // labels are hidden.
            Country_Panel.transform.Find("Country").Find("AutoLandButton").gameObject.SetActive(true);
            Country_Panel.transform.Find("Country").Find("AutoLandStopButton").gameObject.SetActive(false);
            Country_Panel.transform.Find("Country").Find("Auto_1_Label").gameObject.SetActive(false);
            Country_Panel.transform.Find("Country").Find("Auto_2_Label").gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// Sets EstateMaxNum for every country 1 to CountryMax from that country's bought-land
    /// percentage and global game data. It depends on `city` holding six slots per country up to
    /// 6*CountryMax.
    /// </summary>
    private void CountryEstateMax()
    {
        for (int i = 1; i <= CountryMax; i++)
        {
            // Same six-city land totals and truncated percentage as in CountryInfo_Panel_Info.
            int CityLandAllNum = city[(6 * i) - 5].CityLand + city[(6 * i) - 4].CityLand + city[(6 * i) - 3].CityLand + city[(6 * i) - 2].CityLand + city[(6 * i) - 1].CityLand + city[(6 * i)].CityLand;
            int CityLandBuyNum = (int)(city[(6 * i) - 5].CityLand * city[(6 * i) - 5].CityLandBuy * 0.01 + city[(6 * i) - 4].CityLand * city[(6 * i) - 4].CityLandBuy * 0.01 + city[(6 * i) - 3].CityLand * city[(6 * i) - 3].CityLandBuy * 0.01 + city[(6 * i) - 2].CityLand * city[(6 * i) - 2].CityLandBuy * 0.01 + city[(6 * i) - 1].CityLand * city[(6 * i) - 1].CityLandBuy * 0.01 + city[(6 * i)].CityLand * city[(6 * i)].CityLandBuy * 0.01);
            int CityLandBuyPer = (int)(((double)CityLandBuyNum / (double)CityLandAllNum) * 100);

            // The base cap is one slot per started 5% of bought land plus HouseMaxNum, minus
            // StandHouseMaxNum and twice ReputationGrade. At 40% with 10, 4 and grade 1 this is 8
            // + 10 - 4 - 2 = 12.
            country[i].EstateMaxNum = (int)Math.Ceiling(CityLandBuyPer / 5.0) + gamedata.HouseMaxNum - gamedata.StandHouseMaxNum - (gamedata.ReputationGrade * 2);
            // The cap is then scaled by the bought percentage and truncated, so 12 at 40% becomes
            // 4 and a country with nothing bought gets 0.
            country[i].EstateMaxNum = (int)(country[i].EstateMaxNum * CityLandBuyPer * 0.01);
        }
    }

    /// <summary>
    /// Recomputes EstateProfit for each country that owns at least one estate. Countries with none
    /// keep whatever EstateProfit they held before.
    /// </summary>
    private void CityMonthMoney()
    {
        for (int i = 1; i <= CountryMax; i++)
        {
            if (country[i].EstateBuyNum > 0)
            {
                // The rate per estate depends on the country id: ids 1 to 80 use the first rate,
                // and each later band of ids up to 100 uses a smaller one. An id above 100 keeps
                // the starting value, which equals the first band's rate.
                decimal EstaetGolds = 0.0009166666666666666666666667m;
                if (i >= 1 && i <= 80)
                {
                    EstaetGolds = 0.0009166666666666666666666667m;
                }
                if (i >= 81 && i <= 85)
                {
                    EstaetGolds = 0.0008333333333333333333333333m;
                }
                if (i >= 86 && i <= 90)
                {
                    EstaetGolds = 0.00075m;
                }
                if (i >= 91 && i <= 95)
                {
                    EstaetGolds = 0.0006666666666666666666666667m;
                }
                if (i >= 96 && i <= 98)
                {
                    EstaetGolds = 0.0005833333333333333333333333m;
                }
                if (i == 99)
                {
                    EstaetGolds = 0.0005m;
                }
                if (i == 100)
                {
                    EstaetGolds = 0.0004166666666666666666666667m;
                }

                // Profit is the estate price times the band rate times the number of estates
                // bought.
                country[i].EstateProfit = country[i].EstatePrice * EstaetGolds * country[i].EstateBuyNum;
            }
        }
    }

    /// <summary>
    /// Switches the open panel to another city of the same country, using the country id stored in
    /// the panel when it was opened.
    /// </summary>
    public void CityButton(GameObject CityObject)
    {
        int CountryID = Convert.ToInt32(Country_Panel.transform.Find("CountryID_Label").GetComponent<UILabel>().text);

        // The city slot is the single character after the 11-character prefix "CityButton_" in the
        // button's name, so only names ending in one digit from 1 to 6 map to a slot.
        int cityIndex = Convert.ToInt32(CityObject.name.Substring(11, 1));

        CountryInfo_Panel_Info(CountryID, cityIndex);
    }

    /// <summary>
    /// Shows the trend icons under cityContent for city CID. All five are hidden first so icons
    /// from the previous city do not remain.
    /// </summary>
    private void CityLandRate(int CID, GameObject cityContent)
    {
        cityContent.transform.Find("PriceEqual_Image").gameObject.SetActive(false);
        cityContent.transform.Find("PriceHigh_Image").gameObject.SetActive(false);
        cityContent.transform.Find("PriceHighHigh_Image").gameObject.SetActive(false);
        cityContent.transform.Find("PriceLow_Image").gameObject.SetActive(false);
        cityContent.transform.Find("PriceLowLow_Image").gameObject.SetActive(false);

        // Rate 0 shows the equal icon; 1 and 2 show one or two up icons; -1 and -2 show one or two
        // down icons. Any other rate leaves every icon hidden.
        if (city[CID].CityLandPriceRate == 0)
        {
            cityContent.transform.Find("PriceEqual_Image").gameObject.SetActive(true);
        }

        if (city[CID].CityLandPriceRate == 1)
        {
            cityContent.transform.Find("PriceHigh_Image").gameObject.SetActive(true);
        }
        if (city[CID].CityLandPriceRate == 2)
        {
            cityContent.transform.Find("PriceHigh_Image").gameObject.SetActive(true);
            cityContent.transform.Find("PriceHighHigh_Image").gameObject.SetActive(true);
        }

        if (city[CID].CityLandPriceRate == -1)
        {
            cityContent.transform.Find("PriceLow_Image").gameObject.SetActive(true);
        }
        if (city[CID].CityLandPriceRate == -2)
        {
            cityContent.transform.Find("PriceLow_Image").gameObject.SetActive(true);
            cityContent.transform.Find("PriceLowLow_Image").gameObject.SetActive(true);
        }
    }
    #endregion

}
