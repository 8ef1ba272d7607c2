using System;
using UnityEngine;
using UnityEngine.Purchasing;


public partial class GameManager : Dalronor.EventHandler, IStoreListener
{
    public void CountryTab()
    {
        // Any other open tab is closed first by calling its own toggle, so only one tab panel is
        // ever open. The item sub-tabs count as tab 2.
        if(Tab1_Panel.activeSelf) TabButton_1();
        if(Tab2_Panel.activeSelf || ItemTab2_Panel.activeSelf || ItemTab3_Panel.activeSelf || ItemTab4_Panel.activeSelf) TabButton_2();
        if(Tab3_Panel.activeSelf) TabButton_3();
        if(Tab4_Panel.activeSelf) TabButton_4();
        if(Tab5_Panel.activeSelf) TabButton_5();
        if(CompanyTab_Panel.activeSelf) CompanyTab();
        if(IllumiListTab_Panel.activeSelf) IllumiTab();
        if(!CountrySubTabList.activeSelf)
        {
            SoundEffect_Select(10);
            CountryList_BG.SetActive(true);
            // Opening restores the last chosen region. Every region button is reset to white
            // first, so only the one matching CountryTabSelect ends up grey (0.7), which marks it
            // as selected.
            CountrySubTabList.transform.FindChild("CountryTabButton_1").GetComponent<UIButton>().defaultColor = new Color(1.0f,1.0f,1.0f);
            CountrySubTabList.transform.FindChild("CountryTabButton_2").GetComponent<UIButton>().defaultColor = new Color(1.0f,1.0f,1.0f);
            CountrySubTabList.transform.FindChild("CountryTabButton_3").GetComponent<UIButton>().defaultColor = new Color(1.0f,1.0f,1.0f);
            CountrySubTabList.transform.FindChild("CountryTabButton_4").GetComponent<UIButton>().defaultColor = new Color(1.0f,1.0f,1.0f);
            
            if(CountryTabSelect == 0)
            {
                CountryTabAsia_Panel.SetActive(true);
                CountrySubTabList.transform.FindChild("CountryTabButton_1").GetComponent<UIButton>().defaultColor = new Color(0.7f,0.7f,0.7f);
            }
            else if(CountryTabSelect == 1)
            {
                CountryTabEurope_Panel.SetActive(true);
                CountrySubTabList.transform.FindChild("CountryTabButton_2").GetComponent<UIButton>().defaultColor = new Color(0.7f,0.7f,0.7f);

            }
            else if(CountryTabSelect == 2)
            {
                // America and Africa go through their own handlers, which also play the select
                // sound and restart the fade. This path therefore plays the sound twice.
                CountryAmerica_Tab();
                CountrySubTabList.transform.FindChild("CountryTabButton_3").GetComponent<UIButton>().defaultColor = new Color(0.7f,0.7f,0.7f);

            }
            else if(CountryTabSelect == 3)
            {
                CountryAfrica_Tab();
                CountrySubTabList.transform.FindChild("CountryTabButton_4").GetComponent<UIButton>().defaultColor = new Color(0.7f,0.7f,0.7f);

            }
            CountryTab_Button.normalSprite = "Button_JinBlue";
           
            CountrySubTabList.SetActive(true);
            ItemTabButtonList.SetActive(false);
            CountryList_BG.GetComponent<TweenAlpha>().ResetToBeginning();
            CountryList_BG.GetComponent<TweenAlpha>().Play(true);
        }
        else if(CountrySubTabList.activeSelf)
        {
            SoundEffect_Select(10);
            
            // All four region panels are hidden on close, so reopening shows only the remembered
            // region.
            CountryList_BG.SetActive(false);
            CountryTabAsia_Panel.SetActive(false);
            CountryTabEurope_Panel.SetActive(false);
            CountryTabAmerica_Panel.SetActive(false);
            CountryTabAfrica_Panel.SetActive(false);


            CountrySubTabList.SetActive(false);
            CountryTab_Button.normalSprite = "Button_Blue";
        }
    }

    public void CountryAsia_Tab()
    {
        // The choice is stored before the visibility check, so CountryTab reopens this region next
        // time even if the panel was already showing.
        CountryTabSelect = 0;
        if(!CountryTabAsia_Panel.activeSelf)
        {
            SoundEffect_Select(10);
            CountryList_BG.SetActive(true);
            CountryTabAsia_Panel.SetActive(true);
            CountryTabEurope_Panel.SetActive(false);
            CountryTabAmerica_Panel.SetActive(false);
            CountryTabAfrica_Panel.SetActive(false);
            CountrySubTabList.transform.FindChild("CountryTabButton_1").GetComponent<UIButton>().defaultColor = new Color(0.7f,0.7f,0.7f);
            CountrySubTabList.transform.FindChild("CountryTabButton_2").GetComponent<UIButton>().defaultColor = new Color(1.0f,1.0f,1.0f);
            CountrySubTabList.transform.FindChild("CountryTabButton_3").GetComponent<UIButton>().defaultColor = new Color(1.0f,1.0f,1.0f);
            CountrySubTabList.transform.FindChild("CountryTabButton_4").GetComponent<UIButton>().defaultColor = new Color(1.0f,1.0f,1.0f);
            
            CountryList_BG.GetComponent<TweenAlpha>().ResetToBeginning();
            CountryList_BG.GetComponent<TweenAlpha>().Play(true);
        }
        else if(CountryTabAsia_Panel.activeSelf)
        {
            // Pressing the region that is already open only replays the sound and the background
            // fade. Panels and button colours stay as they are.
            SoundEffect_Select(10);
            CountryList_BG.GetComponent<TweenAlpha>().ResetToBeginning();
            CountryList_BG.GetComponent<TweenAlpha>().Play(true);
        }
    }

    public void CountryEurope_Tab()
    {
        CountryTabSelect = 1;
        if(!CountryTabEurope_Panel.activeSelf)
        {
            SoundEffect_Select(10);
            CountryList_BG.SetActive(true);
            CountryTabAsia_Panel.SetActive(false);
            CountryTabEurope_Panel.SetActive(true);
            CountryTabAmerica_Panel.SetActive(false);
            CountryTabAfrica_Panel.SetActive(false);
            CountrySubTabList.transform.FindChild("CountryTabButton_1").GetComponent<UIButton>().defaultColor = new Color(1.0f,1.0f,1.0f);
            CountrySubTabList.transform.FindChild("CountryTabButton_2").GetComponent<UIButton>().defaultColor = new Color(0.7f,0.7f,0.7f);
            CountrySubTabList.transform.FindChild("CountryTabButton_3").GetComponent<UIButton>().defaultColor = new Color(1.0f,1.0f,1.0f);
            CountrySubTabList.transform.FindChild("CountryTabButton_4").GetComponent<UIButton>().defaultColor = new Color(1.0f,1.0f,1.0f);
            
            CountryList_BG.GetComponent<TweenAlpha>().ResetToBeginning();
            CountryList_BG.GetComponent<TweenAlpha>().Play(true);
        }
        else if(CountryTabEurope_Panel.activeSelf)
        {
            SoundEffect_Select(10);
            CountryList_BG.GetComponent<TweenAlpha>().ResetToBeginning();
            CountryList_BG.GetComponent<TweenAlpha>().Play(true);
        }
    }

    public void CountryAmerica_Tab()
    {
        CountryTabSelect = 2;
        if(!CountryTabAmerica_Panel.activeSelf)
        {
            SoundEffect_Select(10);
            CountryList_BG.SetActive(true);
            CountryTabAsia_Panel.SetActive(false);
            CountryTabEurope_Panel.SetActive(false);
            CountryTabAmerica_Panel.SetActive(true);
            CountryTabAfrica_Panel.SetActive(false);
            CountrySubTabList.transform.FindChild("CountryTabButton_1").GetComponent<UIButton>().defaultColor = new Color(1.0f,1.0f,1.0f);
            CountrySubTabList.transform.FindChild("CountryTabButton_2").GetComponent<UIButton>().defaultColor = new Color(1.0f,1.0f,1.0f);
            CountrySubTabList.transform.FindChild("CountryTabButton_3").GetComponent<UIButton>().defaultColor = new Color(0.7f,0.7f,0.7f);
            CountrySubTabList.transform.FindChild("CountryTabButton_4").GetComponent<UIButton>().defaultColor = new Color(1.0f,1.0f,1.0f);
            
            CountryList_BG.GetComponent<TweenAlpha>().ResetToBeginning();
            CountryList_BG.GetComponent<TweenAlpha>().Play(true);
        }
        else if(CountryTabAmerica_Panel.activeSelf)
        {
            SoundEffect_Select(10);
            CountryList_BG.GetComponent<TweenAlpha>().ResetToBeginning();
            CountryList_BG.GetComponent<TweenAlpha>().Play(true);
        }
    }

    public void CountryAfrica_Tab()
    {
        CountryTabSelect = 3;
        if(!CountryTabAfrica_Panel.activeSelf)
        {
            SoundEffect_Select(10);
            CountryList_BG.SetActive(true);
            CountryTabAsia_Panel.SetActive(false);
            CountryTabEurope_Panel.SetActive(false);
            CountryTabAmerica_Panel.SetActive(false);
            CountryTabAfrica_Panel.SetActive(true);
            CountrySubTabList.transform.FindChild("CountryTabButton_1").GetComponent<UIButton>().defaultColor = new Color(1.0f,1.0f,1.0f);
            CountrySubTabList.transform.FindChild("CountryTabButton_2").GetComponent<UIButton>().defaultColor = new Color(1.0f,1.0f,1.0f);
            CountrySubTabList.transform.FindChild("CountryTabButton_3").GetComponent<UIButton>().defaultColor = new Color(1.0f,1.0f,1.0f);
            CountrySubTabList.transform.FindChild("CountryTabButton_4").GetComponent<UIButton>().defaultColor = new Color(0.7f,0.7f,0.7f);
            
            CountryList_BG.GetComponent<TweenAlpha>().ResetToBeginning();
            CountryList_BG.GetComponent<TweenAlpha>().Play(true);
        }
        else if(CountryTabAfrica_Panel.activeSelf)
        {
            SoundEffect_Select(10);
            CountryList_BG.GetComponent<TweenAlpha>().ResetToBeginning();
            CountryList_BG.GetComponent<TweenAlpha>().Play(true);
        }
    }

    private void IllumiTab()
    {
        // This uses the same exclusive-tab rule as CountryTab, and it also closes the country
        // list.
        if(Tab1_Panel.activeSelf) TabButton_1();
        if(Tab2_Panel.activeSelf || ItemTab2_Panel.activeSelf || ItemTab3_Panel.activeSelf || ItemTab4_Panel.activeSelf) TabButton_2();
        if(Tab3_Panel.activeSelf) TabButton_3();
        if(Tab4_Panel.activeSelf) TabButton_4();
        if(Tab5_Panel.activeSelf) TabButton_5();
        if(CompanyTab_Panel.activeSelf) CompanyTab();
        if(CountrySubTabList.activeSelf) CountryTab();
        if(!IllumiListTab_Panel.activeSelf)
        {
            SoundEffect_Select(10);
            IllumiList_BG.SetActive(true);
            IllumiListTab_Panel.SetActive(true);
            // Result and completion panels from an earlier action are hidden, so the list always
            // opens on its own.
            Illumi_AttackResult_Paenl.SetActive(false);
            Illumi_Complete_Panel.SetActive(false);
            Illumi_Invest_Result_Panel.SetActive(false);
            ItemTabButtonList.SetActive(false);
            IllumiList_BG.GetComponent<TweenAlpha>().ResetToBeginning();
            IllumiList_BG.GetComponent<TweenAlpha>().Play(true);
        }
        else if(IllumiListTab_Panel.activeSelf)
        {
            SoundEffect_Select(10);
            IllumiList_BG.SetActive(false);
            IllumiListTab_Panel.SetActive(false);
        }
    }

    private void IllumiWorldmap()
    {
        // Indices run from 1 to IllumiMax inclusive, so Illuminati needs IllumiMax + 1 entries and
        // slot 0 is never read.
        for(int i = 1; i <= IllumiMax; i++)
        {
            Global_World.transform.FindChild("GlobalMini").FindChild("GlobalMini_Illumi_"+i).FindChild("GlobalMini_Image").FindChild("GlobalMini_Agency").GetComponent<UISprite>().spriteName = "illuminati_"+i;

            // Full leverage (100 or more) shows the agency sprite, whatever Open holds. An
            // unlocked entry below that shows only the symbol. Open values other than 0 or 1 leave
            // the object as it was.
            if(Illuminati[i].LeveragePercent >= 100)
            {
                Global_World.transform.FindChild("GlobalMini").FindChild("GlobalMini_Illumi_"+i).gameObject.SetActive(true);
                Global_World.transform.FindChild("GlobalMini").FindChild("GlobalMini_Illumi_"+i).FindChild("GlobalMini_Image").FindChild("GlobalMini_Agency").gameObject.SetActive(true);
            }
            else if(Illuminati[i].Open == 1)
            {
                Global_World.transform.FindChild("GlobalMini").FindChild("GlobalMini_Illumi_"+i).gameObject.SetActive(true);
                Global_World.transform.FindChild("GlobalMini").FindChild("GlobalMini_Illumi_"+i).FindChild("GlobalMini_Image").FindChild("GlobalMini_Agency").gameObject.SetActive(false);
                Global_World.transform.FindChild("GlobalMini").FindChild("GlobalMini_Illumi_"+i).FindChild("GlobalMini_IllumiSymbol").gameObject.SetActive(true);
            }
            else if(Illuminati[i].Open == 0)
            {
                Global_World.transform.FindChild("GlobalMini").FindChild("GlobalMini_Illumi_"+i).gameObject.SetActive(false);
            }
        }
    }

    private void IllumiWorldmap_Gold()
    {
        for(int i = 1; i <= IllumiMax; i++)
        {
            // Only entries with at least one investment take part. Each call either hides a
            // showing coin, or gives a hidden coin a 50% chance (Range(0, 2) returns 0 or 1) to
            // appear.
            if(Illuminati[i].InvestNum > 0)
            {
                if(!Global_World.transform.FindChild("GlobalMini").FindChild("GlobalMini_Illumi_"+i).FindChild("GlobalMini_Image").FindChild("GlobalMini_Gold").gameObject.activeSelf)
                {
                    int isAble = UnityEngine.Random.Range(0, 2);
                    if(isAble == 1)
                    {
                        Global_World.transform.FindChild("GlobalMini").FindChild("GlobalMini_Illumi_"+i).FindChild("GlobalMini_Image").FindChild("GlobalMini_Gold").gameObject.SetActive(true);
                        // The label holds the payout as a plain number, for example GetGold 30 ×
                        // InvestNum 4 gives "120". IllumiWorldmap_GoldTouch parses this text back,
                        // so it must stay numeric.
                        Global_World.transform.FindChild("GlobalMini").FindChild("GlobalMini_Illumi_"+i).FindChild("GlobalMini_Image").FindChild("GlobalMini_Gold").FindChild("GlobalMini_Gold_Label").GetComponent<UILabel>().text = (Illuminati[i].GetGold*Illuminati[i].InvestNum).ToString();
                    }
                }
                else
                {
                    Global_World.transform.FindChild("GlobalMini").FindChild("GlobalMini_Illumi_"+i).FindChild("GlobalMini_Image").FindChild("GlobalMini_Gold").gameObject.SetActive(false);
                }
            }
        }
    }
    private void IllumiWorldmap_GoldTouch(GameObject IlluminatiObj)
    {
        // The amount is read back from the coin label. Convert.ToDecimal throws if the text is not
        // a number. Gold is credited even when the world map is hidden; only the popup is skipped.
        gamedata.gold += Convert.ToDecimal(IlluminatiObj.transform.FindChild("GlobalMini_Image").FindChild("GlobalMini_Gold").FindChild("GlobalMini_Gold_Label").GetComponent<UILabel>().text);
        IlluminatiObj.transform.FindChild("GlobalMini_Image").FindChild("GlobalMini_Gold").gameObject.SetActive(false);

        if(Global_World.activeSelf)
        {
            GameObject updateGoldObj = (GameObject)(Instantiate(GoldUpObj,transform.position,Quaternion.identity));

            updateGoldObj.SetActive(true);

            // The popup is parented to the touched entry, so the positions below are local to it.
            // It floats from y 100 up to y 150 at x -20.
            updateGoldObj.transform.parent = IlluminatiObj.transform;
            updateGoldObj.transform.localScale = new Vector3(1,1,1);
            updateGoldObj.transform.localPosition = new Vector3(-20f,100f,0.0f);
            updateGoldObj.transform.GetComponent<TweenPosition>().from = new Vector3(-20f,100f,0.0f);
            updateGoldObj.transform.GetComponent<TweenPosition>().to = new Vector3(-20f,150f,0.0f);

            // The popup repeats the label amount followed by " t".
            updateGoldObj.GetComponent<UILabel>().text = string.Format("{0} {1}",IlluminatiObj.transform.FindChild("GlobalMini_Image").FindChild("GlobalMini_Gold").FindChild("GlobalMini_Gold_Label").GetComponent<UILabel>().text,"t");

            SoundEffect_Select(01);
            SoundEffect_Select(02);
        }
    }

    //index는 국가 번호 
    private int IllumiCountryTotalLand(int index)
    {
        // Each country owns six consecutive city slots: country 1 maps to cities 1–6, country 2 to
        // 7–12. Index 0 would reach city[-5], so index must be 1 or more.
        int Result = city[((6*index)-5)].CityLandBuy + city[((6*index)-4)].CityLandBuy + city[((6*index)-3)].CityLandBuy + city[((6*index)-2)].CityLandBuy + city[((6*index)-1)].CityLandBuy + city[((6*index))].CityLandBuy;

        return Result;
    }

    public void IllumiList_OpenBtn(GameObject IllumiListBox)
    {
        // The ID is parsed from the list box label. Convert.ToInt32 throws if that text is not a
        // number.
        int IllumiID = System.Convert.ToInt32(IllumiListBox.transform.FindChild("IllumiID_Label").GetComponent<UILabel>().text);
        // Unlocking costs 11 × LeveragePercentGold; for example, 500 costs 5500. Gold is only
        // deducted when the full amount is available.
        if(gamedata.gold >= Illuminati[IllumiID].LeveragePercentGold * 11)
        {
            gamedata.gold -= Illuminati[IllumiID].LeveragePercentGold * 11;
            // These objects are set to the same state IllumiWorldmap gives an entry with Open == 1
            // (symbol shown, agency hidden), so the map matches before the next refresh.
            Global_World.transform.FindChild("GlobalMini").FindChild("GlobalMini_Illumi_"+IllumiID).gameObject.SetActive(true);
            Global_World.transform.FindChild("GlobalMini").FindChild("GlobalMini_Illumi_"+IllumiID).FindChild("GlobalMini_IllumiSymbol").gameObject.SetActive(true);
            Global_World.transform.FindChild("GlobalMini").FindChild("GlobalMini_Illumi_"+IllumiID).FindChild("GlobalMini_Image").FindChild("GlobalMini_Agency").gameObject.SetActive(false);

            Illumi_AttackResult(IllumiID,0);

            // Open is set only after the result call, so Illumi_AttackResult still sees the entry
            // as unopened.
            Illuminati[IllumiID].Open = 1;
            IllumiList_Info();
        }
        else
        {
            // Not enough gold: only the message is shown, and neither gold nor Open changes.
            SystemMessage(TextData[4905]);
        }
    }
}
