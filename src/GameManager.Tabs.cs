/*
 * Opens and closes the game's main tab panels (items, info, company) and switches between four
 * premium sub-panels. Each main toggle first calls the toggle of every other panel that is active;
 * for the toggles shown here, that takes their "already open" branch and hides them. It then flips
 * its own panel on or off. Opening uses a select sound, a background, a restarted alpha tween and
 * a changed button look; closing undoes them. Opening the info tab runs InfoPanel, which totals
 * land, houses, companies, items and secretary pay from the shared city, house, company, item, npc
 * and gamedata state. It writes the results into labels found by child name under Tab5_Panel.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.Purchasing;

public partial class GameManager : Dalronor.EventHandler, IStoreListener
{
    /// <summary>
    /// Toggles the item panel (Tab4_Panel), refreshing its gem, reset, ad-lock and auto-button
    /// widgets each time it opens.
    /// </summary>
    public void TabButton_4() // 아이템
    {
        // Closes every other open panel before this one is shown. Each call goes through that
        // panel's own toggle, so its sound, background and button state are undone the same way as
        // a direct close.
        if (Tab1_Panel.activeSelf) TabButton_1();
        // The premium group counts as open if any one of its four sub-panels is visible, and
        // TabButton_2 is called once for the whole group.
        if (Tab2_Panel.activeSelf || ItemTab2_Panel.activeSelf || ItemTab3_Panel.activeSelf || ItemTab4_Panel.activeSelf) TabButton_2();
        if (Tab3_Panel.activeSelf) TabButton_3();
        if (Tab5_Panel.activeSelf) TabButton_5();
        if (CompanyTab_Panel.activeSelf) CompanyTab();
        if (CountrySubTabList.activeSelf) CountryTab();
        if (IllumiListTab_Panel.activeSelf) IllumiTab();

        // Open branch: everything below rebuilds the panel's dynamic text from current values, so
        // the panel reflects state at the moment it opens.
        if (!Tab4_Panel.activeSelf)
        {
            SoundEffect_Select(10);
            HouseList_BG.SetActive(true);
            Tab4_Panel.SetActive(true);
            ItemTabButtonList.SetActive(false);
            // A colour above 1.0 brightens the company tab button while this panel is open; the
            // close branch sets it back to 1.0.
            CompanyTab_Btn.defaultColor = new Color(1.2f, 1.2f, 1.2f);
            // Gem count label: the player's gem total followed by the localized word at
            // TextData[8].
            Tab4_Panel.transform.FindChild("AddGrid").FindChild("Gem_Label").GetComponent<UILabel>().text = string.Format("{0} {1}", gamedata.gem, TextData[8]);
            // Reset button text, combining the localized prefix, the gamedata.AddReset value and
            // the same unit word as the gem label.
            Tab4_Panel.transform.FindChild("AddGrid").FindChild("ResetButton").FindChild("Label").GetComponent<UILabel>().text = string.Format("{0} {1} {2}", TextData[5158], gamedata.AddReset, TextData[8]);

            // Either flag being 1 replaces the gem box text with TextData[5054]. When both are 0,
            // the label keeps whatever text it already had.
            if (UpgradeAddGem == 1 || gamedata.UpAdd == 1)
                Tab4_Panel.transform.FindChild("AddGrid").FindChild("GemBox").FindChild("Add_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[5054]);
            // A negative stored reset count is raised to 0.
            if (gamedata.AddReset < 0)
                gamedata.AddReset = 0;
            // The auto button only exists when gamedata.AddAuto is 1; otherwise it is hidden.
            if (gamedata.AddAuto == 1)
            {
                Tab4_Panel.transform.FindChild("AddGrid").FindChild("AutoButton").gameObject.SetActive(true);
                // AddAutoPlayStop selects the button state. A value of 0 shows TextData[5281] on a
                // blue sprite, and any other value shows TextData[5282] on a purple sprite.
                if (AddAutoPlayStop == 0)
                {
                    Tab4_Panel.transform.FindChild("AddGrid").FindChild("AutoButton").FindChild("Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[5281]);
                    Tab4_Panel.transform.FindChild("AddGrid").FindChild("AutoButton").GetComponent<UIButton>().normalSprite = "Blue_Btn";
                }
                else
                {
                    Tab4_Panel.transform.FindChild("AddGrid").FindChild("AutoButton").FindChild("Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[5282]);
                    Tab4_Panel.transform.FindChild("AddGrid").FindChild("AutoButton").GetComponent<UIButton>().normalSprite = "Purple_Btn";
                }
            }
            else
                Tab4_Panel.transform.FindChild("AddGrid").FindChild("AutoButton").gameObject.SetActive(false);
            // Restarts the background fade from its start values so it plays on every open, not
            // only the first.
            HouseList_BG.GetComponent<TweenAlpha>().ResetToBeginning();
            HouseList_BG.GetComponent<TweenAlpha>().Play(true);
            // The ad lock overlay is only touched when neither upgrade flag is set; with a flag
            // set, the overlay keeps its previous active state.
            if (UpgradeAddGem == 0 && gamedata.UpAdd == 0)
            {
                // Uses Unity Ads readiness for the "rewardedVideo" placement: the lock is hidden
                // while an ad can be shown and shown while none is ready.
                if (Advertisement.IsReady("rewardedVideo"))
                    Tab4_Panel.transform.FindChild("AddGrid").FindChild("GemBox").FindChild("Add_Lock").gameObject.SetActive(false);
                else
                    Tab4_Panel.transform.FindChild("AddGrid").FindChild("GemBox").FindChild("Add_Lock").gameObject.SetActive(true);
            }
        }
        else if (Tab4_Panel.activeSelf)
        {
            // Close branch: hides the background and panel and returns the company tab button to
            // its normal colour.
            SoundEffect_Select(10);
            HouseList_BG.SetActive(false);
            Tab4_Panel.SetActive(false);
            CompanyTab_Btn.defaultColor = new Color(1.0f, 1.0f, 1.0f);
        }
    }
    /// <summary>
    /// Toggles the info panel (Tab5_Panel) and recomputes its statistics each time it opens.
    /// </summary>
    public void TabButton_5() // 정보
    {
        // Same close-others sequence as TabButton_4, with this panel's own check left out and the
        // item panel's check added.
        if (Tab1_Panel.activeSelf) TabButton_1();
        if (Tab2_Panel.activeSelf || ItemTab2_Panel.activeSelf || ItemTab3_Panel.activeSelf || ItemTab4_Panel.activeSelf) TabButton_2();
        if (Tab3_Panel.activeSelf) TabButton_3();
        if (Tab4_Panel.activeSelf) TabButton_4();
        if (CompanyTab_Panel.activeSelf) CompanyTab();
        if (CountrySubTabList.activeSelf) CountryTab();
        if (IllumiListTab_Panel.activeSelf) IllumiTab();

        if (!Tab5_Panel.activeSelf)
        {
            SoundEffect_Select(10);
            InfoList_BG.SetActive(true);
            Tab5_Panel.SetActive(true);
            ItemTabButtonList.SetActive(false);
            // The dark blue sprite marks the info button as active; the close branch restores
            // "Button_Blue".
            InfoTab_Button.normalSprite = "Button_JinBlue";
            InfoList_BG.GetComponent<TweenAlpha>().ResetToBeginning();
            InfoList_BG.GetComponent<TweenAlpha>().Play(true);
            // Statistics are filled only here, at open time; nothing in this code refreshes them
            // while the panel stays open.
            InfoPanel();
        }
        else if (Tab5_Panel.activeSelf)
        {
            SoundEffect_Select(10);
            InfoList_BG.SetActive(false);
            Tab5_Panel.SetActive(false);
            InfoTab_Button.normalSprite = "Button_Blue";
        }
    }

    /// <summary>
    /// Shows premium sub-tab 1 (which uses Tab2_Panel) and hides the other three sub-panels.
    /// </summary>
    public void ItemTabButton_1() // 프리미엄 서브 탭 1
    {
        SoundEffect_Select(10);
        // ItemTabSelectd records which sub-tab (1 to 4) was chosen last.
        ItemTabSelectd = 1;

        ItemTab2_Panel.SetActive(false);
        ItemTab3_Panel.SetActive(false);
        ItemTab4_Panel.SetActive(false);
        Tab2_Panel.SetActive(true);

        Tab2_Panel.GetComponent<TweenAlpha>().ResetToBeginning();
        Tab2_Panel.GetComponent<TweenAlpha>().Play(true);

        // The selected sub-tab button is dimmed to 0.7 grey and the other three are reset to
        // white, so exactly one button appears pressed.
        ItemListTabButton_1.GetComponent<UIButton>().defaultColor = new Color(0.7f, 0.7f, 0.7f);
        ItemListTabButton_2.GetComponent<UIButton>().defaultColor = new Color(1f, 1f, 1f);
        ItemListTabButton_3.GetComponent<UIButton>().defaultColor = new Color(1f, 1f, 1f);
        ItemListTabButton_4.GetComponent<UIButton>().defaultColor = new Color(1f, 1f, 1f);
        // The donation total is hidden on every sub-tab except 4.
        DonationTotal_Text.gameObject.SetActive(false);
    }
    /// <summary>
    /// Same pattern as sub-tab 1, for ItemTab2_Panel.
    /// </summary>
    public void ItemTabButton_2() // 프리미엄 서브 탭 2
    {
        SoundEffect_Select(10);
        ItemTabSelectd = 2;
        Tab2_Panel.SetActive(false);
        ItemTab3_Panel.SetActive(false);
        ItemTab4_Panel.SetActive(false);
        ItemTab2_Panel.SetActive(true);

        ItemTab2_Panel.GetComponent<TweenAlpha>().ResetToBeginning();
        ItemTab2_Panel.GetComponent<TweenAlpha>().Play(true);

        ItemListTabButton_2.GetComponent<UIButton>().defaultColor = new Color(0.7f, 0.7f, 0.7f);
        ItemListTabButton_1.GetComponent<UIButton>().defaultColor = new Color(1f, 1f, 1f);
        ItemListTabButton_3.GetComponent<UIButton>().defaultColor = new Color(1f, 1f, 1f);
        ItemListTabButton_4.GetComponent<UIButton>().defaultColor = new Color(1f, 1f, 1f);
        DonationTotal_Text.gameObject.SetActive(false);
    }
    /// <summary>
    /// Same pattern as sub-tab 1, for ItemTab3_Panel.
    /// </summary>
    public void ItemTabButton_3() // 프리미엄 서브 탭 3
    {
        SoundEffect_Select(10);
        ItemTabSelectd = 3;
        Tab2_Panel.SetActive(false);
        ItemTab2_Panel.SetActive(false);
        ItemTab4_Panel.SetActive(false);
        ItemTab3_Panel.SetActive(true);

        ItemTab3_Panel.GetComponent<TweenAlpha>().ResetToBeginning();
        ItemTab3_Panel.GetComponent<TweenAlpha>().Play(true);

        ItemListTabButton_3.GetComponent<UIButton>().defaultColor = new Color(0.7f, 0.7f, 0.7f);
        ItemListTabButton_1.GetComponent<UIButton>().defaultColor = new Color(1f, 1f, 1f);
        ItemListTabButton_2.GetComponent<UIButton>().defaultColor = new Color(1f, 1f, 1f);
        ItemListTabButton_4.GetComponent<UIButton>().defaultColor = new Color(1f, 1f, 1f);
        DonationTotal_Text.gameObject.SetActive(false);
    }
    /// <summary>
    /// Shows sub-tab 4 and, unlike the other sub-tabs, brings in the donation total label.
    /// </summary>
    public void ItemTabButton_4() // 프리미엄 서브 탭 4
    {
        SoundEffect_Select(10);
        ItemTabSelectd = 4;
        Tab2_Panel.SetActive(false);
        ItemTab2_Panel.SetActive(false);
        ItemTab3_Panel.SetActive(false);

        ItemTab4_Panel.SetActive(true);
        ItemTab4_Panel.GetComponent<TweenAlpha>().ResetToBeginning();
        ItemTab4_Panel.GetComponent<TweenAlpha>().Play(true);

        ItemListTabButton_4.GetComponent<UIButton>().defaultColor = new Color(0.7f, 0.7f, 0.7f);
        ItemListTabButton_1.GetComponent<UIButton>().defaultColor = new Color(1f, 1f, 1f);
        ItemListTabButton_2.GetComponent<UIButton>().defaultColor = new Color(1f, 1f, 1f);
        ItemListTabButton_3.GetComponent<UIButton>().defaultColor = new Color(1f, 1f, 1f);
        DonationTotal_Text.gameObject.SetActive(true);
        // The donation label slides in from x = -500 to x = -225 at a fixed y of 69. The from and
        // to values are set before ResetToBeginning so the tween restarts from the new start
        // point.
        DonationTotal_Text.gameObject.GetComponent<TweenPosition>().from = new Vector3(-500, 69, 0);
        DonationTotal_Text.gameObject.GetComponent<TweenPosition>().to = new Vector3(-225, 69, 0);
        DonationTotal_Text.gameObject.GetComponent<TweenPosition>().ResetToBeginning();
        DonationTotal_Text.gameObject.GetComponent<TweenPosition>().Play(true);
    }

    /// <summary>
    /// Computes the info panel figures from shared game state and writes them into the labels under
    /// InfoGrid/InfoBox. It also shows one icon for each hired secretary and the secretaries' total
    /// monthly pay.
    /// </summary>
    private void InfoPanel()
    {
        // Number of countries in which the player owns all of the land.
        int _countryEstate = 0; // 국가 소유 현황

        // Countries are numbered 1 to CountryMax, and each owns six consecutive city entries,
        // i*6-5 through i*6. For example, i = 2 covers cities 7 to 12. The city array must
        // therefore reach index CountryMax*6, and this loop never reads city[0].
        for (int i = 1; i <= CountryMax; i++)
        {
            int totalLand = city[i * 6 - 5].CityLand + city[i * 6 - 4].CityLand + city[i * 6 - 3].CityLand + city[i * 6 - 2].CityLand + city[i * 6 - 1].CityLand + city[i * 6].CityLand;
            // CityLandBuy is treated as a percentage of each city's land. The six products are
            // summed as a double and truncated to int once at the end. Example: six cities of 100
            // land, five bought at 100 and one at 50, give MyLand = 550.
            int MyLand = (int)(city[i * 6 - 5].CityLand * city[i * 6 - 5].CityLandBuy * 0.01 + city[i * 6 - 4].CityLand * city[i * 6 - 4].CityLandBuy * 0.01 + city[i * 6 - 3].CityLand * city[i * 6 - 3].CityLandBuy * 0.01 + city[i * 6 - 2].CityLand * city[i * 6 - 2].CityLandBuy * 0.01 + city[i * 6 - 1].CityLand * city[i * 6 - 1].CityLandBuy * 0.01 + city[i * 6].CityLand * city[i * 6].CityLandBuy * 0.01);
            // Continuing that example: 550 / 600 * 100 truncates to 91, so that country is not
            // counted. Only a full 100 percent counts, and truncation means 99.9 percent stays 99.
            int MyLandPer = (int)(((double)MyLand / totalLand) * 100.0f);
            if (MyLandPer >= 100)
                _countryEstate += 1;
        }

        // Decimal accumulator, so large sums of prices do not lose precision.
        decimal _assetsTotal = 0;
        int _emptyHouse = 0;

        for (int i = 1; i <= HouseMax; i++)
        {
            // Each house type adds count times price to total assets, and its empty-unit count is
            // added to the deficit line's total.
            _assetsTotal += house[i].Num * house[i].Price;
            _emptyHouse += house[i].HouseEmpty;
        }

        for (int i = 1; i <= CompanyMax; i++)
        {
            // A company's value only enters total assets once MAPer reaches 100.
            if (company[i].MAPer >= 100)
            {
                _assetsTotal += company[i].TotalPrice;
            }
        }
        // Net worth: property and company value, minus the outstanding loan, plus cash on hand.
        _assetsTotal = _assetsTotal - gamedata.Loan + gamedata.TotalMoney;

        // A negative summed empty count is shown as 0.
        if (_emptyHouse < 0) _emptyHouse = 0;

        decimal _itemTotal = 0;

        // The item list is read at fixed indices 1 to 68, independent of any max constant.
        for (int i = 1; i <= 68; i++)
        {
            _itemTotal += item[i].itemNum * item[i].itemPrice;
        }
        //정보
        Tab5_Panel.transform.FindChild("InfoGrid").FindChild("InfoBox").FindChild("TotalCountry_Label").GetComponent<UILabel>().text = string.Format("{0} {1}", _countryEstate, TextData[20]);                                                                    // 총 국가 소유
        Tab5_Panel.transform.FindChild("InfoGrid").FindChild("InfoBox").FindChild("TotalAsset_Label").GetComponent<UILabel>().text = string.Format("{0} {1}", TextData[4], moneyPrintString(_assetsTotal));                                                             // 보유하고 있는 총 자산
        Tab5_Panel.transform.FindChild("InfoGrid").FindChild("InfoBox").FindChild("TotalMoney_Label").GetComponent<UILabel>().text = string.Format("{0} {1}", TextData[4], moneyPrintString(gamedata.TotalMoney));                                                  // 보유하고 있는 총 금액
        Tab5_Panel.transform.FindChild("InfoGrid").FindChild("InfoBox").FindChild("LoanMoney_Label").GetComponent<UILabel>().text = string.Format("{0} {1}", TextData[4], moneyPrintString(gamedata.Loan));                                                        // 보유하고 있는 총 대출
        // The "[FF0000]" markup colours the parenthesized empty-house count red in the NGUI label.
        Tab5_Panel.transform.FindChild("InfoGrid").FindChild("InfoBox").FindChild("MonthMoneyText_Label").GetComponent<UILabel>().text = string.Format("{0} {1}{2} {3}{4}{5}", TextData[826], "[FF0000](", TextData[15], _emptyHouse, TextData[11], ")");                // 월별 적자 항목 칸 글씨
        // The shown monthly figure is MonthMoney minus the monthly loan payment.
        Tab5_Panel.transform.FindChild("InfoGrid").FindChild("InfoBox").FindChild("MonthMoney_Label").GetComponent<UILabel>().text = string.Format("{0} {1}", TextData[4], moneyPrintString(gamedata.MonthMoney - gamedata.LoanMonthPay));                            // 월별 적자
        Tab5_Panel.transform.FindChild("InfoGrid").FindChild("InfoBox").FindChild("Item_Label").GetComponent<UILabel>().text = string.Format("{0} {1}", TextData[4], moneyPrintString(_itemTotal));                                                                  // 보유하고 있는 아이템 총 금액
        Tab5_Panel.transform.FindChild("InfoGrid").FindChild("InfoBox").FindChild("Donation_Label").GetComponent<UILabel>().text = string.Format("{0} {1}", TextData[4], moneyPrintString(gamedata.Donation));                                                    // 프리미엄 누적 기부액
        Tab5_Panel.transform.FindChild("InfoGrid").FindChild("InfoBox").FindChild("BonusEstate_Label").GetComponent<UILabel>().text = string.Format("{0} {1}", gamedata.ResetHouseBonus, TextData[11]);                                                           // 프리미엄 환생 빌딩
        // Gold is formatted by goldPrintString and given a literal "t" suffix.
        Tab5_Panel.transform.FindChild("InfoGrid").FindChild("InfoBox").FindChild("Gold_Label").GetComponent<UILabel>().text = string.Format("{0}{1}", goldPrintString(gamedata.gold), "t");                                                                    // 보유 골드
        Tab5_Panel.transform.FindChild("InfoGrid").FindChild("InfoBox").FindChild("GoldMonthText_Label").GetComponent<UILabel>().text = string.Format("{0}", TextData[4946]);                                                                                        // 월별 골드
        Tab5_Panel.transform.FindChild("InfoGrid").FindChild("InfoBox").FindChild("GoldMonth_Label").GetComponent<UILabel>().text = string.Format("{0}", MonthGold());                                                                                            

        // The blocks below map seventeen npc fields, in fixed order, to icons Secretary_1 to
        // Secretary_17. For example, npc_96 drives Secretary_9 and npc_8 drives Secretary_10. Each
        // hired one (secretary == 1) shows its icon and adds its monthPay to the total.
        decimal _secretaryMonthPay = 0;
        if (npc_1.secretary == 1)
        {
            _secretaryMonthPay += npc_1.monthPay;
            Tab5_Panel.transform.FindChild("InfoGrid").FindChild("InfoBox").FindChild("SecretaryIcon_Group").FindChild("Secretary_1").gameObject.SetActive(true);
        }
        else Tab5_Panel.transform.FindChild("InfoGrid").FindChild("InfoBox").FindChild("SecretaryIcon_Group").FindChild("Secretary_1").gameObject.SetActive(false);

        if (npc_3.secretary == 1)
        {
            _secretaryMonthPay += npc_3.monthPay;
            Tab5_Panel.transform.FindChild("InfoGrid").FindChild("InfoBox").FindChild("SecretaryIcon_Group").FindChild("Secretary_2").gameObject.SetActive(true);
        }
        else Tab5_Panel.transform.FindChild("InfoGrid").FindChild("InfoBox").FindChild("SecretaryIcon_Group").FindChild("Secretary_2").gameObject.SetActive(false);

        if (npc_4.secretary == 1)
        {
            _secretaryMonthPay += npc_4.monthPay;
            Tab5_Panel.transform.FindChild("InfoGrid").FindChild("InfoBox").FindChild("SecretaryIcon_Group").FindChild("Secretary_3").gameObject.SetActive(true);
        }
        else Tab5_Panel.transform.FindChild("InfoGrid").FindChild("InfoBox").FindChild("SecretaryIcon_Group").FindChild("Secretary_3").gameObject.SetActive(false);

        if (npc_9.secretary == 1)
        {
            _secretaryMonthPay += npc_9.monthPay;
            Tab5_Panel.transform.FindChild("InfoGrid").FindChild("InfoBox").FindChild("SecretaryIcon_Group").FindChild("Secretary_4").gameObject.SetActive(true);
        }
        else Tab5_Panel.transform.FindChild("InfoGrid").FindChild("InfoBox").FindChild("SecretaryIcon_Group").FindChild("Secretary_4").gameObject.SetActive(false);

        if (npc_12.secretary == 1)
        {
            _secretaryMonthPay += npc_12.monthPay;
            Tab5_Panel.transform.FindChild("InfoGrid").FindChild("InfoBox").FindChild("SecretaryIcon_Group").FindChild("Secretary_5").gameObject.SetActive(true);
        }
        else Tab5_Panel.transform.FindChild("InfoGrid").FindChild("InfoBox").FindChild("SecretaryIcon_Group").FindChild("Secretary_5").gameObject.SetActive(false);

        if (npc_13.secretary == 1)
        {
            _secretaryMonthPay += npc_13.monthPay;
            Tab5_Panel.transform.FindChild("InfoGrid").FindChild("InfoBox").FindChild("SecretaryIcon_Group").FindChild("Secretary_6").gameObject.SetActive(true);
        }
        else Tab5_Panel.transform.FindChild("InfoGrid").FindChild("InfoBox").FindChild("SecretaryIcon_Group").FindChild("Secretary_6").gameObject.SetActive(false);

        if (npc_5.secretary == 1)
        {
            _secretaryMonthPay += npc_5.monthPay;
            Tab5_Panel.transform.FindChild("InfoGrid").FindChild("InfoBox").FindChild("SecretaryIcon_Group").FindChild("Secretary_7").gameObject.SetActive(true);
        }
        else Tab5_Panel.transform.FindChild("InfoGrid").FindChild("InfoBox").FindChild("SecretaryIcon_Group").FindChild("Secretary_7").gameObject.SetActive(false);

        if (npc_11.secretary == 1)
        {
            _secretaryMonthPay += npc_11.monthPay;
            Tab5_Panel.transform.FindChild("InfoGrid").FindChild("InfoBox").FindChild("SecretaryIcon_Group").FindChild("Secretary_8").gameObject.SetActive(true);
        }
        else Tab5_Panel.transform.FindChild("InfoGrid").FindChild("InfoBox").FindChild("SecretaryIcon_Group").FindChild("Secretary_8").gameObject.SetActive(false);

        if (npc_96.secretary == 1)
        {
            _secretaryMonthPay += npc_96.monthPay;
            Tab5_Panel.transform.FindChild("InfoGrid").FindChild("InfoBox").FindChild("SecretaryIcon_Group").FindChild("Secretary_9").gameObject.SetActive(true);
        }
        else Tab5_Panel.transform.FindChild("InfoGrid").FindChild("InfoBox").FindChild("SecretaryIcon_Group").FindChild("Secretary_9").gameObject.SetActive(false);

        if (npc_8.secretary == 1)
        {
            _secretaryMonthPay += npc_8.monthPay;
            Tab5_Panel.transform.FindChild("InfoGrid").FindChild("InfoBox").FindChild("SecretaryIcon_Group").FindChild("Secretary_10").gameObject.SetActive(true);
        }
        else Tab5_Panel.transform.FindChild("InfoGrid").FindChild("InfoBox").FindChild("SecretaryIcon_Group").FindChild("Secretary_10").gameObject.SetActive(false);

        if (npc_23.secretary == 1)
        {
            _secretaryMonthPay += npc_23.monthPay;
            Tab5_Panel.transform.FindChild("InfoGrid").FindChild("InfoBox").FindChild("SecretaryIcon_Group").FindChild("Secretary_11").gameObject.SetActive(true);
        }
        else Tab5_Panel.transform.FindChild("InfoGrid").FindChild("InfoBox").FindChild("SecretaryIcon_Group").FindChild("Secretary_11").gameObject.SetActive(false);

        if (npc_25.secretary == 1)
        {
            _secretaryMonthPay += npc_25.monthPay;
            Tab5_Panel.transform.FindChild("InfoGrid").FindChild("InfoBox").FindChild("SecretaryIcon_Group").FindChild("Secretary_12").gameObject.SetActive(true);
        }
        else Tab5_Panel.transform.FindChild("InfoGrid").FindChild("InfoBox").FindChild("SecretaryIcon_Group").FindChild("Secretary_12").gameObject.SetActive(false);

        if (npc_27.secretary == 1)
        {
            _secretaryMonthPay += npc_27.monthPay;
            Tab5_Panel.transform.FindChild("InfoGrid").FindChild("InfoBox").FindChild("SecretaryIcon_Group").FindChild("Secretary_13").gameObject.SetActive(true);
        }
        else Tab5_Panel.transform.FindChild("InfoGrid").FindChild("InfoBox").FindChild("SecretaryIcon_Group").FindChild("Secretary_13").gameObject.SetActive(false);

        if (npc_28.secretary == 1)
        {
            _secretaryMonthPay += npc_28.monthPay;
            Tab5_Panel.transform.FindChild("InfoGrid").FindChild("InfoBox").FindChild("SecretaryIcon_Group").FindChild("Secretary_14").gameObject.SetActive(true);
        }
        else Tab5_Panel.transform.FindChild("InfoGrid").FindChild("InfoBox").FindChild("SecretaryIcon_Group").FindChild("Secretary_14").gameObject.SetActive(false);

        if (npc_29.secretary == 1)
        {
            _secretaryMonthPay += npc_29.monthPay;
            Tab5_Panel.transform.FindChild("InfoGrid").FindChild("InfoBox").FindChild("SecretaryIcon_Group").FindChild("Secretary_15").gameObject.SetActive(true);
        }
        else Tab5_Panel.transform.FindChild("InfoGrid").FindChild("InfoBox").FindChild("SecretaryIcon_Group").FindChild("Secretary_15").gameObject.SetActive(false);

        if (npc_30.secretary == 1)
        {
            _secretaryMonthPay += npc_30.monthPay;
            Tab5_Panel.transform.FindChild("InfoGrid").FindChild("InfoBox").FindChild("SecretaryIcon_Group").FindChild("Secretary_16").gameObject.SetActive(true);
        }
        else Tab5_Panel.transform.FindChild("InfoGrid").FindChild("InfoBox").FindChild("SecretaryIcon_Group").FindChild("Secretary_16").gameObject.SetActive(false);

        if (npc_31.secretary == 1)
        {
            _secretaryMonthPay += npc_31.monthPay;
            Tab5_Panel.transform.FindChild("InfoGrid").FindChild("InfoBox").FindChild("SecretaryIcon_Group").FindChild("Secretary_17").gameObject.SetActive(true);
        }
        else Tab5_Panel.transform.FindChild("InfoGrid").FindChild("InfoBox").FindChild("SecretaryIcon_Group").FindChild("Secretary_17").gameObject.SetActive(false);

        // Repositions the grid after the icons are toggled, so the visible ones are laid out
        // without gaps where hidden icons sit.
        Tab5_Panel.transform.FindChild("InfoGrid").FindChild("InfoBox").FindChild("SecretaryIcon_Group").GetComponent<UIGrid>().Reposition();

        //비서 월별 수당
        if (_secretaryMonthPay >= 1)
        {
            // The pay line is only shown when the summed pay is at least 1; with no secretaries
            // hired, the total stays 0 and the label is hidden.
            Tab5_Panel.transform.FindChild("InfoGrid").FindChild("InfoBox").FindChild("SecretaryPay_Label").gameObject.SetActive(true);
            Tab5_Panel.transform.FindChild("InfoGrid").FindChild("InfoBox").FindChild("SecretaryPay_Label").GetComponent<UILabel>().text = string.Format("{0}{1} {2} {3}{4}",
                                                                                                                    "(", TextData[827], TextData[4], moneyPrintString(_secretaryMonthPay), ")");
        }
        else Tab5_Panel.transform.FindChild("InfoGrid").FindChild("InfoBox").FindChild("SecretaryPay_Label").gameObject.SetActive(false);
    }

    /// <summary>
    /// Toggles the company list panel. It has the same close-others sequence as the main tabs, and
    /// also switches two company logos by language when it opens.
    /// </summary>
    public void CompanyTab() // 회사 관련
    {
        if (Tab1_Panel.activeSelf) TabButton_1();
        if (Tab2_Panel.activeSelf || ItemTab2_Panel.activeSelf || ItemTab3_Panel.activeSelf || ItemTab4_Panel.activeSelf) TabButton_2();
        if (Tab3_Panel.activeSelf) TabButton_3();
        if (Tab4_Panel.activeSelf) TabButton_4();
        if (Tab5_Panel.activeSelf) TabButton_5();
        if (CountrySubTabList.activeSelf) CountryTab();
        if (IllumiListTab_Panel.activeSelf) IllumiTab();

        if (!CompanyTab_Panel.activeSelf)
        {
            SoundEffect_Select(10);
            CompanyList_BG.SetActive(true);
            CompanyTab_Panel.SetActive(true);
            // Tab4_Button's sprite is the one this method switches to dark blue while the company
            // panel is open, and back to "Button_Blue" on close.
            Tab4_Button.normalSprite = "Button_JinBlue";
            ItemTabButtonList.SetActive(false);
            // The fade that restarts here belongs to HouseList_BG, not CompanyList_BG.
            HouseList_BG.GetComponent<TweenAlpha>().ResetToBeginning();
            HouseList_BG.GetComponent<TweenAlpha>().Play(true);
            // When sysLanguage is "Japanese", companies 2 and 15 show their "_J" logo labels
            // instead of the default ones. The else branch sets both pairs back, so switching
            // language and reopening shows the right variant.
            if (sysLanguage == "Japanese")
            {
                CompanyListObj[2].transform.FindChild("CompanyLogo").FindChild("CompanyLogo_Label_2").gameObject.SetActive(false);
                CompanyListObj[2].transform.FindChild("CompanyLogo").FindChild("CompanyLogo_Label_2_J").gameObject.SetActive(true);
                CompanyListObj[15].transform.FindChild("CompanyLogo").FindChild("CompanyLogo_Label_15").gameObject.SetActive(false);
                CompanyListObj[15].transform.FindChild("CompanyLogo").FindChild("CompanyLogo_Label_15_J").gameObject.SetActive(true);
            }
            else
            {
                CompanyListObj[2].transform.FindChild("CompanyLogo").FindChild("CompanyLogo_Label_2").gameObject.SetActive(true);
                CompanyListObj[2].transform.FindChild("CompanyLogo").FindChild("CompanyLogo_Label_2_J").gameObject.SetActive(false);
                CompanyListObj[15].transform.FindChild("CompanyLogo").FindChild("CompanyLogo_Label_15").gameObject.SetActive(true);
                CompanyListObj[15].transform.FindChild("CompanyLogo").FindChild("CompanyLogo_Label_15_J").gameObject.SetActive(false);
            }
        }
        else if (CompanyTab_Panel.activeSelf)
        {
            // Close branch: hides the company background and panel and restores the tab button
            // sprite.
            SoundEffect_Select(10);
            CompanyList_BG.SetActive(false);
            CompanyTab_Panel.SetActive(false);
            Tab4_Button.normalSprite = "Button_Blue";
        }
    }
}
