/*
 * Localizes the game screen from the TextData string table in one pass. It first turns each "@" in
 * entries 0 to 5999 into a line break. It then copies entries by fixed index into the house, item,
 * secretary, company, country, city and member records, and into UILabel components found by
 * child-name paths under panel fields. Record fields are filled before the label loops that read
 * them, so those loops must stay below their assignments. The five option flags are inverted and
 * passed to their *_Opt methods, and exact matches on sysLanguage decide which language-specific
 * objects are shown. Transform.FindChild returns null for an unknown name, so one renamed child
 * throws and leaves every later label unset.
 */
#pragma warning disable 0219
using UnityEngine;
using UnityEngine.Purchasing;

public partial class GameManager : Dalronor.EventHandler, IStoreListener
{
    
    //인게임 Text Class에서 가져와 사용
    private void UIText()
    {
        //줄넘김
        for (int i = 0; i <= 5999; ++i)
        {
            // The "@" line-break marker is converted before anything else reads TextData, so every
            // string copied below already has real newlines. The loop needs TextData to hold at
            // least 6000 entries, each of them non-null; otherwise it throws before any label is
            // set. No "@" survives the replacement, so running UIText a second time leaves the
            // text as it is.
            TextData[i] = TextData[i].Replace("@", "\n");
        }

        // Each run of UIText overwrites gamedata.UserName with this table entry, so any name held
        // there is replaced by the current language's string.
        gamedata.UserName = TextData[3774];//"나";

        ((UILabel)Tab1_Button.transform.FindChild("Label").GetComponent<UILabel>()).text = string.Format("{0}", TextData[16]);//"집";
        ((UILabel)Tab2_Button.transform.FindChild("Label").GetComponent<UILabel>()).text = string.Format("{0}", TextData[17]);//"아이템";
        ((UILabel)Tab3_Button.transform.FindChild("Label").GetComponent<UILabel>()).text = string.Format("{0}", TextData[18]);//"비서";
        ((UILabel)Tab4_Button.transform.FindChild("Label").GetComponent<UILabel>()).text = string.Format("{0}", TextData[19]);//"기타";
        ((UILabel)CountryTab_Button.transform.FindChild("Label").GetComponent<UILabel>()).text = string.Format("{0}", TextData[20]);//"국가";
        ((UILabel)InfoTab_Button.transform.FindChild("Label").GetComponent<UILabel>()).text = string.Format("{0}", TextData[21]);//"현황";
        ((UILabel)CompanyTab_Btn.transform.FindChild("Label").GetComponent<UILabel>()).text = string.Format("{0}", TextData[22]);//"회사";

        ((UILabel)GameDataText.transform.FindChild("LoanPayBackButton").FindChild("Label").GetComponent<UILabel>()).text = string.Format("{0}", TextData[27]);//상환하기

        ((UILabel)AlbaBtn.transform.FindChild("Label").GetComponent<UILabel>()).text = string.Format("{0}", TextData[23]);//"알바";
        ((UILabel)AdvertiseBtn.transform.FindChild("Label").GetComponent<UILabel>()).text = string.Format("{0}", TextData[24]);//"광고";
        ((UILabel)SpeedUpBtn.transform.FindChild("Label").GetComponent<UILabel>()).text = string.Format("{0}", TextData[25]);//"가속";
        ((UILabel)MainPanelObj.transform.FindChild("UtilUp").FindChild("IllumiTab_Btn").FindChild("Label").GetComponent<UILabel>()).text = string.Format("{0}", TextData[4947]);//"광명단";
        ((UILabel)MainPanelObj.transform.FindChild("UtilUp").FindChild("WorldChange_Btn").FindChild("Label").GetComponent<UILabel>()).text = string.Format("{0}", TextData[26]);//"세계경영";
        ((UILabel)WorkMoneyUpObj.transform.GetComponent<UILabel>()).text = string.Format("{0} {1}", TextData[4], moneyPrintString(20000));//업무시 지급되는 소득 증가량 보여지는 문구설정
       //옵션 Panel 항목
        ((UILabel)Option_Panel.transform.FindChild("PanelNameLabel").GetComponent<UILabel>()).text = string.Format("{0}", TextData[28]);//"게임설정";
        ((UILabel)Option_Panel.transform.FindChild("GID_Label").GetComponent<UILabel>()).text = string.Format("{0}", TextData[29]);

        //음악
        if (BGM_Option == 1)
        {
            // The loaded flag is flipped before BGM_Opt is called, so BGM_Opt runs with the
            // opposite of the saved value: a saved 1 arrives as 0. Only 0 and 1 reach a branch.
            // Any other value skips both branches, so neither the flag is changed nor BGM_Opt
            // called. The same flip-then-call pattern repeats for the four options below.
            BGM_Option = 0;
            BGM_Opt();
        }
        else if (BGM_Option == 0)
        {
            // A saved 0 reaches BGM_Opt as 1. This must stay an else-if: with two plain ifs, the 0
            // just written by the branch above would match this test and be flipped back to 1, and
            // BGM_Opt would run twice.
            BGM_Option = 1;
            BGM_Opt();
        }

        //사운드효과
        if (SoundEffect_Option == 1)
        {
            // Sound effects follow the same rule: a saved 1 is passed to SoundEffect_Opt as 0 and
            // a saved 0 as 1, and any other value leaves the flag unchanged with no call.
            SoundEffect_Option = 0;
            SoundEffect_Opt();
        }
        else if (SoundEffect_Option == 0)
        {
            // The else-if again keeps the value written by the first branch from being caught here
            // and flipped a second time.
            SoundEffect_Option = 1;
            SoundEffect_Opt();
        }

        //프레임
        if (Frame_Option == 30)
        {
            // This option holds a frame rate rather than a 0/1 flag, so the flip swaps 30 and 60:
            // a saved 30 reaches Frame_Opt as 60, and a saved 60 as 30. Any other rate, such as
            // 45, matches neither branch and Frame_Opt is not called.
            Frame_Option = 60;
            Frame_Opt();
        }
        else if (Frame_Option == 60)
        {
            // With two plain ifs, the 60 written above would match this test, be turned back into
            // 30, and Frame_Opt would run a second time.
            Frame_Option = 30;
            Frame_Opt();
        }

        //집이름
        if (HouseName_Option == 1)
        {
            // House-name display uses the same 0/1 flip before HouseName_Opt is called.
            HouseName_Option = 0;
            HouseName_Opt();
        }
        else if (HouseName_Option == 0)
        {
            HouseName_Option = 1;
            HouseName_Opt();
        }

        // Burn safety is the last option handled with the flip-then-call pattern. Its guide text,
        // TextData[917], is set further down with the other-tab labels.
        if (BurnSafety_Option == 1)
        {
            BurnSafety_Option = 0;
            BurnSafety_Opt();
        }
        else if (BurnSafety_Option == 0)
        {
            BurnSafety_Option = 1;
            BurnSafety_Opt();
        }

        

        ((UILabel)Option_Panel.transform.FindChild("GameGuideButton").FindChild("Label").GetComponent<UILabel>()).text = string.Format("{0}", TextData[40]);//"게임 안내";
        ((UILabel)Option_Panel.transform.FindChild("ServerSaveButton").FindChild("Label").GetComponent<UILabel>()).text = string.Format("{0}", TextData[41]);//"서버 저장 및 로드";
        ((UILabel)Option_Panel.transform.FindChild("GameOverButton").FindChild("Label").GetComponent<UILabel>()).text = string.Format("{0}", TextData[42]);//"새로시작하기";
        // This is an exact, case-sensitive match. Only the value "Korean" shows HomePageButton;
        // every other value, including "korean" or null, hides it.
        if (sysLanguage == "Korean")
        {
            ((Transform)Option_Panel.transform.FindChild("HomePageButton").GetComponent<Transform>()).gameObject.SetActive(true);//"홈페이지열기_KO";
        }
        else
        {
            ((Transform)Option_Panel.transform.FindChild("HomePageButton").GetComponent<Transform>()).gameObject.SetActive(false);
        }
        // This test is independent of the Korean one, so each home-page button is shown only for
        // its own language. Any third language hides both.
        if (sysLanguage == "Japanese")
        {
            ((Transform)Option_Panel.transform.FindChild("HomePageButton_JP").GetComponent<Transform>()).gameObject.SetActive(true);//"홈페이지열기_JP";
        }
        else
        {
            ((Transform)Option_Panel.transform.FindChild("HomePageButton_JP").GetComponent<Transform>()).gameObject.SetActive(false);
        }
        
        //서버 저장 및 로드 항목
        ((UILabel)ServerSave_Panel.transform.FindChild("Title_Label").GetComponent<UILabel>()).text = string.Format("{0}", TextData[53]);//"서버 저장 및 로드";
        ((UILabel)ServerSave_Panel.transform.FindChild("Guide_Label").GetComponent<UILabel>()).text = string.Format("{0}", TextData[54]);
        ((UILabel)ServerSave_Panel.transform.FindChild("GID_Label").GetComponent<UILabel>()).text = string.Format("{0}", TextData[55]);

        //저장슬롯 1번
        ((UILabel)ServerSave_Panel.transform.FindChild("Save_1").FindChild("SaveName_Label").GetComponent<UILabel>()).text = string.Format("{0}", TextData[56]);
        ((UILabel)ServerSave_Panel.transform.FindChild("Save_1").FindChild("Date_Label").GetComponent<UILabel>()).text = string.Format("{0}", TextData[57]);
        ((UILabel)ServerSave_Panel.transform.FindChild("Save_1").FindChild("LoadButton").FindChild("Label").GetComponent<UILabel>()).text = string.Format("{0}", TextData[58]);//"로드";

        //저장슬롯 2번
        ((UILabel)ServerSave_Panel.transform.FindChild("Save_2").FindChild("SaveName_Label").GetComponent<UILabel>()).text = string.Format("{0}", TextData[59]);
        ((UILabel)ServerSave_Panel.transform.FindChild("Save_2").FindChild("Date_Label").GetComponent<UILabel>()).text = string.Format("{0}", TextData[57]);
        ((UILabel)ServerSave_Panel.transform.FindChild("Save_2").FindChild("LoadButton").FindChild("Label").GetComponent<UILabel>()).text = string.Format("{0}", TextData[58]);//"로드";

        //저장슬롯 3번
        ((UILabel)ServerSave_Panel.transform.FindChild("Save_3").FindChild("SaveName_Label").GetComponent<UILabel>()).text = string.Format("{0}", TextData[60]);
        ((UILabel)ServerSave_Panel.transform.FindChild("Save_3").FindChild("Date_Label").GetComponent<UILabel>()).text = string.Format("{0}", TextData[57]);
        ((UILabel)ServerSave_Panel.transform.FindChild("Save_3").FindChild("SaveButton").FindChild("Label").GetComponent<UILabel>()).text = string.Format("{0}", TextData[61]);//"저장";
        ((UILabel)ServerSave_Panel.transform.FindChild("Save_3").FindChild("LoadButton").FindChild("Label").GetComponent<UILabel>()).text = string.Format("{0}", TextData[58]);//"로드";

        //집 항목
        for (int i = 1; i <= HouseMax; ++i)
        {
            // House i takes its name from TextData[68 + i] and its description from TextData[90 +
            // i]: house 1 reads 69 and 91, and house 22 reads 90 and 112. The arrays are used from
            // index 1, so house and HouseListObj need HouseMax + 1 slots. With HouseMax above 22
            // the name range would reach 91 and take description text. The mini notify label joins
            // TextData[995], a line break, the current HouseRepair value and TextData[996].
            house[i].Name = TextData[68 + i];
            // The description only fills the record; no label in this method shows it.
            house[i].Desc = TextData[90 + i];

            ((UILabel)Tab1_Panel.transform.FindChild("HouseGrid").FindChild(i.ToString()).FindChild("HouseLock").FindChild("GuideLabel").GetComponent<UILabel>()).text = string.Format("{0}", TextData[62]);

            ((UILabel)HouseListObj[i].transform.FindChild("HouseName_Label").GetComponent<UILabel>()).text = house[i].Name;
          ((UILabel)HouseListObj[i].transform.FindChild("Cooltime_Panel").FindChild("Cooltime_GuideLabel").GetComponent<UILabel>()).text = string.Format("{0}", TextData[113]);

            ((UILabel)HouseMini.transform.FindChild("HouseMini_" + i).FindChild("HouseMini_Event_" + i).FindChild("HouseMini_Notify_Label").GetComponent<UILabel>()).text = TextData[995] + "\n" + house[i].HouseRepair + TextData[996];

        }
        //아이템 항목
        ((UILabel)ItemListTabButton_1.transform.FindChild("Label").GetComponent<UILabel>()).text = string.Format("{0}", TextData[298]);//"테크";
        ((UILabel)ItemListTabButton_2.transform.FindChild("Label").GetComponent<UILabel>()).text = string.Format("{0}", TextData[299]);//"네트워크";
        ((UILabel)ItemListTabButton_3.transform.FindChild("Label").GetComponent<UILabel>()).text = string.Format("{0}", TextData[300]);//"컨텐츠";
        ((UILabel)ItemListTabButton_4.transform.FindChild("Label").GetComponent<UILabel>()).text = string.Format("{0}", TextData[301]);//"컨설팅";
        // Item i takes its name from TextData[113 + i], so item 1 reads 114. Every item's buy
        // button gets the same TextData[196] text. This loop must finish before the four display
        // loops below, because they read itemName.
        for (int i = 1; i <= ItemMax; ++i)
        {
            // If ItemMax is 79, names run from 114 to 192, ending just before TextData[193], the
            // price prefix used below.
            item[i].itemName = TextData[113 + i];
            ((UILabel)ItemListObj[i].transform.FindChild("BuyItemButton").FindChild("Label").GetComponent<UILabel>()).text = string.Format("{0}", TextData[196]);
        }
        // List labels are filled in four fixed ranges (1–19, 20–43, 44–68, 69–79) that do not
        // depend on ItemMax, so item and ItemListObj must reach index 79. A price reads "<prefix>
        // <TextData[4]> <moneyPrintString(price)>", with two spaces after the prefix. The
        // reputation uses {1:n0}, which groups digits and drops decimals in the current culture:
        // 12345 prints as "12,345" under an English culture.
        for (int i = 1; i <= 19; ++i)
        {
            ((UILabel)ItemListObj[i].transform.FindChild("ItemName_Label").GetComponent<UILabel>()).text = item[i].itemName;
            ((UILabel)ItemListObj[i].transform.FindChild("ItemNum_Label").GetComponent<UILabel>()).text = string.Format("{0}{1}", item[i].itemNum, TextData[8]);//"개";
            ((UILabel)ItemListObj[i].transform.FindChild("ItemPrice_Label").GetComponent<UILabel>()).text = string.Format("{0}  {1} {2}", TextData[193], TextData[4], moneyPrintString(item[i].itemPrice));
            ((UILabel)ItemListObj[i].transform.FindChild("ItemReputation_Label").GetComponent<UILabel>()).text = string.Format("{0}  {1:n0} {2}", TextData[17], item[i].itemReputation, TextData[194]);
        }
        // This range builds the same text as 1–19, so moving an item between these first three
        // ranges changes nothing visible.
        for (int i = 20; i <= 43; ++i)
        {
            ((UILabel)ItemListObj[i].transform.FindChild("ItemName_Label").GetComponent<UILabel>()).text = item[i].itemName;
            ((UILabel)ItemListObj[i].transform.FindChild("ItemNum_Label").GetComponent<UILabel>()).text = string.Format("{0}{1}", item[i].itemNum, TextData[8]);//"개";
            ((UILabel)ItemListObj[i].transform.FindChild("ItemPrice_Label").GetComponent<UILabel>()).text = string.Format("{0}  {1} {2}", TextData[193], TextData[4], moneyPrintString(item[i].itemPrice));
            ((UILabel)ItemListObj[i].transform.FindChild("ItemReputation_Label").GetComponent<UILabel>()).text = string.Format("{0}  {1:n0} {2}", TextData[17], item[i].itemReputation, TextData[194]);
        }
        // The third range, items 44 to 68, also uses the TextData[193] price prefix.
        for (int i = 44; i <= 68; ++i)
        {
            ((UILabel)ItemListObj[i].transform.FindChild("ItemName_Label").GetComponent<UILabel>()).text = item[i].itemName;
            ((UILabel)ItemListObj[i].transform.FindChild("ItemNum_Label").GetComponent<UILabel>()).text = string.Format("{0}{1}", item[i].itemNum, TextData[8]);//"개";
            ((UILabel)ItemListObj[i].transform.FindChild("ItemPrice_Label").GetComponent<UILabel>()).text = string.Format("{0}  {1} {2}", TextData[193], TextData[4], moneyPrintString(item[i].itemPrice));
            ((UILabel)ItemListObj[i].transform.FindChild("ItemReputation_Label").GetComponent<UILabel>()).text = string.Format("{0}  {1:n0} {2}", TextData[17], item[i].itemReputation, TextData[194]);
        }
        // Only items 69 to 79 put TextData[195] in front of the price instead of TextData[193].
        // Moving an item across the 68/69 boundary therefore changes its price wording.
        for (int i = 69; i <= 79; ++i) //컨설팅 항목
        {
            ((UILabel)ItemListObj[i].transform.FindChild("ItemName_Label").GetComponent<UILabel>()).text = item[i].itemName;
            ((UILabel)ItemListObj[i].transform.FindChild("ItemNum_Label").GetComponent<UILabel>()).text = string.Format("{0}{1}", item[i].itemNum, TextData[8]);//"개";
            ((UILabel)ItemListObj[i].transform.FindChild("ItemPrice_Label").GetComponent<UILabel>()).text = string.Format("{0}  {1} {2}", TextData[195], TextData[4], moneyPrintString(item[i].itemPrice));
            ((UILabel)ItemListObj[i].transform.FindChild("ItemReputation_Label").GetComponent<UILabel>()).text = string.Format("{0}  {1:n0} {2}", TextData[17], item[i].itemReputation, TextData[194]);
        }
        //비서 항목
        ((UILabel)Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("SecreArrange_Btn").FindChild("Label").GetComponent<UILabel>()).text = TextData[201];//"이름순";
        ((UILabel)Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("StoryMode_Btn").FindChild("Label").GetComponent<UILabel>()).text = TextData[276];//"스토리보기"
        //모든 비서 항목
        npc_99.name = TextData[202];//"나";
        // npc_99 and npc_98 get only a name. Their other fields keep whatever values they already
        // had.
        npc_98.name = TextData[203];//"비서";
        // Secretaries read consecutive runs of entries: name, then up to four nicknames, then
        // description. The runs cover 202 to 269 in the order npc_99, npc_98, 1, 2, 3, 4, 5, 8, 9,
        // 11, 12, 13, 23, 25, 27, 96. npc_1 fills all four nickname slots (205–208), and its
        // description is 209.
        npc_1.name = TextData[204];
        npc_1.nickname_1 = TextData[205];
        npc_1.nickname_2 = TextData[206];
        npc_1.nickname_3 = TextData[207];
        npc_1.nickname_4 = TextData[208];
        npc_1.desc = TextData[209];
        // workDesc is not per secretary. Six shared entries, 270 to 275, are reused, and npc_1 and
        // npc_2 both read 270.
        npc_1.workDesc = TextData[270];
        // npc_2 has one nickname, so its run is three entries (210–212). nickname_2 to nickname_4
        // are not written and keep their previous values.
        npc_2.name = TextData[210];
        npc_2.nickname_1 = TextData[211];
        npc_2.desc = TextData[212];
        npc_2.workDesc = TextData[270];
        npc_3.name = TextData[213];
        npc_3.nickname_1 = TextData[214];
        npc_3.nickname_2 = TextData[215];
        npc_3.desc = TextData[216];
        // TextData[271] is shared by npc_3, npc_8, npc_9 and npc_25.
        npc_3.workDesc = TextData[271];
        // npc_4 starts at 217 and uses all four nicknames, so its description lands at 222.
        npc_4.name = TextData[217];
        npc_4.nickname_1 = TextData[218];
        npc_4.nickname_2 = TextData[219];
        npc_4.nickname_3 = TextData[220];
        npc_4.nickname_4 = TextData[221];
        npc_4.desc = TextData[222];
        // TextData[272] is shared by npc_4, npc_5, npc_27, npc_29, npc_30 and npc_31.
        npc_4.workDesc = TextData[272];
        // npc_5 has two nicknames, giving a four-entry run from 223 to 226.
        npc_5.name = TextData[223];
        npc_5.nickname_1 = TextData[224];
        npc_5.nickname_2 = TextData[225];
        npc_5.desc = TextData[226];
        npc_5.workDesc = TextData[272];
        npc_8.name = TextData[227];
        npc_8.nickname_1 = TextData[228];
        npc_8.nickname_2 = TextData[229];
        npc_8.nickname_3 = TextData[230];
        npc_8.nickname_4 = TextData[231];
        npc_8.desc = TextData[232];
        npc_8.workDesc = TextData[271];
        npc_9.name = TextData[233];
        npc_9.nickname_1 = TextData[234];
        npc_9.nickname_2 = TextData[235];
        npc_9.nickname_3 = TextData[236];
        npc_9.nickname_4 = TextData[237];
        npc_9.desc = TextData[238];
        npc_9.workDesc = TextData[271];
        npc_11.name = TextData[239];
        npc_11.nickname_1 = TextData[240];
        npc_11.nickname_2 = TextData[241];
        npc_11.desc = TextData[242];
        // npc_11 is the only secretary reading 273, and npc_12 below is the only one reading 274.
        npc_11.workDesc = TextData[273];
        npc_12.name = TextData[243];
        npc_12.nickname_1 = TextData[244];
        npc_12.nickname_2 = TextData[245];
        npc_12.nickname_3 = TextData[246];
        npc_12.nickname_4 = TextData[247];
        npc_12.desc = TextData[248];
        npc_12.workDesc = TextData[274];
        npc_13.name = TextData[249];
        npc_13.nickname_1 = TextData[250];
        npc_13.nickname_2 = TextData[251];
        npc_13.nickname_3 = TextData[252];
        npc_13.nickname_4 = TextData[253];
        npc_13.desc = TextData[254];
        // TextData[275] is shared by npc_13, npc_23, npc_96 and npc_28.
        npc_13.workDesc = TextData[275];
        npc_23.name = TextData[255];
        npc_23.nickname_1 = TextData[256];
        npc_23.desc = TextData[257];
        npc_23.workDesc = TextData[275];
        npc_25.name = TextData[258];
        npc_25.nickname_1 = TextData[259];
        npc_25.desc = TextData[260];
        npc_25.workDesc = TextData[271];
        npc_27.name = TextData[261];
        npc_27.nickname_1 = TextData[262];
        npc_27.desc = TextData[263];
        npc_27.workDesc = TextData[272];
        // npc_96 closes the contiguous run at 269, and the shared workDesc entries begin right
        // after it at 270.
        npc_96.name = TextData[264];
        npc_96.nickname_1 = TextData[265];
        npc_96.nickname_2 = TextData[266];
        npc_96.nickname_3 = TextData[267];
        npc_96.nickname_4 = TextData[268];
        npc_96.desc = TextData[269];
        npc_96.workDesc = TextData[275];
        // Later secretaries come from blocks far from the 202–269 run. npc_28 reads 4321 to 4323
        // and has one nickname.
        npc_28.name = TextData[4321];
        npc_28.nickname_1 = TextData[4322];
        npc_28.desc = TextData[4323];
        npc_28.workDesc = TextData[275];
        // npc_29 reads its description from 5031 and its nickname from 5032, so here the
        // description index comes first, unlike the name-nickname-description order of the other
        // runs.
        npc_29.name = TextData[4952];
        npc_29.nickname_1 = TextData[5032];
        npc_29.desc = TextData[5031];
        npc_29.workDesc = TextData[272];
        // npc_30 reads 5175 to 5178 in the usual order, with two nicknames.
        npc_30.name = TextData[5175];
        npc_30.nickname_1 = TextData[5176];
        npc_30.nickname_2 = TextData[5177];
        npc_30.desc = TextData[5178];
        npc_30.workDesc = TextData[272];
        // npc_31 reads 5419 to 5421, directly after 5418, which the member loop further down uses
        // as member 20's description.
        npc_31.name = TextData[5419];
        npc_31.nickname_1 = TextData[5420];
        npc_31.desc = TextData[5421];
        npc_31.workDesc = TextData[272];

        //회사 항목
        for (int i = 1; i <= CompanyMax; ++i)
        {
            // Company i reads its name from TextData[312 + i] and its description from
            // TextData[336 + i], so company 1 uses 313 and 337. With CompanyMax above 24 the name
            // range would reach 337 and take description text.
            company[i].Name = TextData[312 + i];
            // The description is stored on the record only; this method shows it in no label.
            company[i].Desc = TextData[336 + i];
        }
        // This is a second pass, so every company[i].Name is set before any label reads it. The
        // month-profit label shows MonthProfitPrice / 2 rather than the stored value. The MA guide
        // puts the rate in parentheses, so MAPer 15 prints as "<TextData[364]> (15%)". The upgrade
        // label reads "Lv.3 <TextData[362]>" for InvestLevel 3.
        for (int i = 1; i <= CompanyMax; ++i)
        {
            ((UILabel)CompanyListObj[i].transform.FindChild("CompanyName_Label").GetComponent<UILabel>()).text = company[i].Name;
            ((UILabel)CompanyListObj[i].transform.FindChild("TotalPrice_Label").GetComponent<UILabel>()).text = string.Format("{0} {1} {2}", TextData[361], TextData[4], moneyPrintString(company[i].TotalPrice));//가치 원
            ((UILabel)CompanyListObj[i].transform.FindChild("MonthProfit_Label").GetComponent<UILabel>()).text = string.Format("{0} {1} {2}", TextData[363], TextData[4], moneyPrintString(company[i].MonthProfitPrice / 2));//월수익 원
            ((UILabel)CompanyListObj[i].transform.FindChild("MA").FindChild("MAGuide_Label").GetComponent<UILabel>()).text = string.Format("{0} {1}{2}{3}", TextData[364], "(", company[i].MAPer, "%)");//자산증식 (%)
            ((UILabel)CompanyListObj[i].transform.FindChild("MA").FindChild("MA_Btn").FindChild("Price_Label").GetComponent<UILabel>()).text = string.Format("{0} {1}", TextData[4], moneyPrintString(company[i].MAPrice));//원
            ((UILabel)CompanyListObj[i].transform.FindChild("MA").FindChild("Upgrade_Btn").FindChild("MA_Label").GetComponent<UILabel>()).text = string.Format("{0}{1} {2}", "Lv.", company[i].InvestLevel, TextData[362]);//"자산 증식"
            ((UILabel)CompanyListObj[i].transform.FindChild("MA").FindChild("Upgrade_Btn").FindChild("Price_Label").GetComponent<UILabel>()).text = string.Format("{0} {1}", TextData[4], moneyPrintString(company[i].InvestPrice));//원
            ((UILabel)CompanyListObj[i].transform.FindChild("Complete_Label").GetComponent<UILabel>()).text = string.Format("{0}", TextData[366]);//회사보유완료
            // Company 1's lock text reuses TextData[62], the entry the house lock labels use.
            // Every other company shows TextData[365].
            if ( i == 1 ) ((UILabel)CompanyListObj[i].transform.FindChild("CompanyLock").FindChild("GuideLabel").GetComponent<UILabel>()).text = string.Format("{0}", TextData[62]);
            else ((UILabel)CompanyListObj[i].transform.FindChild("CompanyLock").FindChild("GuideLabel").GetComponent<UILabel>()).text = string.Format("{0}", TextData[365]);//"상위회사 매입완료 또는 본사이전 후 사용 가능";
            ((UILabel)CompanyListObj[i].transform.FindChild("MA").FindChild("MA_Btn").FindChild("MA_Label").GetComponent<UILabel>()).text = string.Format("{0}", TextData[367]);//"매입하기";
        }

        // A third pass over the same range fills the mini icons, again from the names written in
        // the first pass. Every icon's weak label gets the same TextData[3985] text.
        for (int i = 1; i <= CompanyMax; ++i)
        {
            ((UILabel)CompanyMini.transform.FindChild("CompanyMini_" + i).FindChild("CompanyMini_Label").GetComponent<UILabel>()).text = string.Format("{0}", company[i].Name);
            ((UILabel)CompanyMini.transform.FindChild("CompanyMini_" + i).FindChild("CompanyMini_Weak").FindChild("CompanyMini_Weak_Label").GetComponent<UILabel>()).text = string.Format("{0}", TextData[3985]);
        }
        //국가 항목
        for (int i = 1; i <= 60; ++i)
        {
            // Countries 1 to 60 read TextData[369 + i], which is 370 to 429. The first city block
            // starts at 430, so the two ranges meet with no gap. Every country's AUTO label is the
            // shared TextData[810].
            country[i].CountryName = TextData[369 + i];
            ((UILabel)CountryListObj[i].transform.FindChild("CountryName_Label").GetComponent<UILabel>()).text = country[i].CountryName;
            ((UILabel)CountryListObj[i].transform.FindChild("Auto_Label").GetComponent<UILabel>()).text = string.Format("{0}", TextData[810]);//AUTO;
            // Only country 1 gets TextData[368] as lock text. Countries 2 to 60 get TextData[369],
            // the entry just before the first country name.
            if (i == 1) ((UILabel)CountryListObj[i].transform.FindChild("CountryLock").FindChild("GuideLabel").GetComponent<UILabel>()).text = string.Format("{0}", TextData[368]);
            else ((UILabel)CountryListObj[i].transform.FindChild("CountryLock").FindChild("GuideLabel").GetComponent<UILabel>()).text = string.Format("{0}", TextData[369]);
        }
        // Countries 61 to 100 have no first-entry case: their lock text is always TextData[369].
        // country and CountryListObj must reach index 100.
        for (int i = 61; i <= 80; ++i)
        {
            // 3928 + i maps countries 61–80 to 3989–4008, and the next city block begins at 4009.
            country[i].CountryName = TextData[3928 + i];
            ((UILabel)CountryListObj[i].transform.FindChild("CountryName_Label").GetComponent<UILabel>()).text = country[i].CountryName;
            ((UILabel)CountryListObj[i].transform.FindChild("Auto_Label").GetComponent<UILabel>()).text = string.Format("{0}", TextData[810]);//AUTO;
            ((UILabel)CountryListObj[i].transform.FindChild("CountryLock").FindChild("GuideLabel").GetComponent<UILabel>()).text = string.Format("{0}", TextData[369]);
        }
        // The last country block repeats the same three labels for countries 81 to 100.
        for (int i = 81; i <= 100; ++i)
        {
            // 4442 + i maps countries 81–100 to 4523–4542, and the last city block begins at 4543.
            country[i].CountryName = TextData[4442 + i];
            ((UILabel)CountryListObj[i].transform.FindChild("CountryName_Label").GetComponent<UILabel>()).text = country[i].CountryName;
            ((UILabel)CountryListObj[i].transform.FindChild("Auto_Label").GetComponent<UILabel>()).text = string.Format("{0}", TextData[810]);//AUTO;
            ((UILabel)CountryListObj[i].transform.FindChild("CountryLock").FindChild("GuideLabel").GetComponent<UILabel>()).text = string.Format("{0}", TextData[369]);
        }
        //도시 항목
        for (int i = 1; i <= 360; ++i)
        {
            // Cities 1 to 360 read 430 to 789. Only CityName is set; this method writes no city
            // label, and city must reach index 600.
            city[i].CityName = TextData[429 + i];
        }
        for (int i = 361; i <= 480; ++i)
        {
            // 3648 + i maps cities 361–480 to 4009–4128, directly after the country block 61–80.
            city[i].CityName = TextData[3648 + i];
        }
        for (int i = 481; i <= 600; ++i)
        {
            // 4062 + i maps cities 481–600 to 4543–4662, directly after the country block 81–100.
            // Each city block is six times the size of the country block before it: 360 for 60,
            // and 120 for each 20.
            city[i].CityName = TextData[4062 + i];
        }
        //국가 항목
        ((UILabel)CountrySubTabList.transform.FindChild("CountryTabButton_1").FindChild("Label").GetComponent<UILabel>()).text = string.Format("{0}", TextData[811]);
        ((UILabel)CountrySubTabList.transform.FindChild("CountryTabButton_2").FindChild("Label").GetComponent<UILabel>()).text = string.Format("{0}", TextData[812]);
        ((UILabel)CountrySubTabList.transform.FindChild("CountryTabButton_3").FindChild("Label").GetComponent<UILabel>()).text = string.Format("{0}", TextData[813]);
        ((UILabel)CountrySubTabList.transform.FindChild("CountryTabButton_4").FindChild("Label").GetComponent<UILabel>()).text = string.Format("{0}", TextData[814]);

        //현황 항목
        ((UILabel)Tab5_Panel.transform.FindChild("InfoGrid").FindChild("InfoBox").FindChild("InfoTitle_Label").GetComponent<UILabel>()).text = string.Format("{0}", TextData[815]);
        ((UILabel)Tab5_Panel.transform.FindChild("InfoGrid").FindChild("InfoBox").FindChild("ResetButton").FindChild("Label").GetComponent<UILabel>()).text = string.Format("{0}", TextData[816]);
        ((UILabel)Tab5_Panel.transform.FindChild("InfoGrid").FindChild("InfoBox").FindChild("TotalCountryText_Label").GetComponent<UILabel>()).text = string.Format("{0}", TextData[817]);
        ((UILabel)Tab5_Panel.transform.FindChild("InfoGrid").FindChild("InfoBox").FindChild("TotalAssetText_Label").GetComponent<UILabel>()).text = string.Format("{0}", TextData[818]);
        ((UILabel)Tab5_Panel.transform.FindChild("InfoGrid").FindChild("InfoBox").FindChild("TotalAssetText_Label").FindChild("TotalAssetText2_Label").GetComponent<UILabel>()).text = string.Format("{0}", TextData[819]);
        ((UILabel)Tab5_Panel.transform.FindChild("InfoGrid").FindChild("InfoBox").FindChild("TotalMoneyText_Label").GetComponent<UILabel>()).text = string.Format("{0}", TextData[820]);
        ((UILabel)Tab5_Panel.transform.FindChild("InfoGrid").FindChild("InfoBox").FindChild("LoanMoneyText_Label").GetComponent<UILabel>()).text = string.Format("{0}", TextData[5]);//"대출";
        ((UILabel)Tab5_Panel.transform.FindChild("InfoGrid").FindChild("InfoBox").FindChild("LoanPayBackButton").FindChild("Label").GetComponent<UILabel>()).text = string.Format("{0}", TextData[27]);//상환하기
        ((UILabel)Tab5_Panel.transform.FindChild("InfoGrid").FindChild("InfoBox").FindChild("ItemText_Label").GetComponent<UILabel>()).text = string.Format("{0}", TextData[821]);
        ((UILabel)Tab5_Panel.transform.FindChild("InfoGrid").FindChild("InfoBox").FindChild("DonationText_Label").GetComponent<UILabel>()).text = string.Format("{0}", TextData[10]);
        ((UILabel)Tab5_Panel.transform.FindChild("InfoGrid").FindChild("InfoBox").FindChild("BonusEstateText_Label").GetComponent<UILabel>()).text = string.Format("{0}", TextData[822]);
        ((UILabel)Tab5_Panel.transform.FindChild("InfoGrid").FindChild("InfoBox").FindChild("BonusEstateText_Label").FindChild("BonusEstateButton").FindChild("Label").GetComponent<UILabel>()).text = string.Format("{0}", TextData[823]);
        ((UILabel)Tab5_Panel.transform.FindChild("InfoGrid").FindChild("InfoBox").FindChild("GoldText_Label").GetComponent<UILabel>()).text = string.Format("{0}", TextData[824]);
        ((UILabel)Tab5_Panel.transform.FindChild("InfoGrid").FindChild("InfoBox").FindChild("Secretary_Label").GetComponent<UILabel>()).text = string.Format("{0}", TextData[825]);
        //비서 고용중인...
        ((UILabel)Tab5_Panel.transform.FindChild("InfoGrid").FindChild("InfoBox").FindChild("SecretaryIcon_Group").FindChild("Secretary_1").FindChild("NpcName_Label").GetComponent<UILabel>()).text = string.Format("{0}", npc_1.name);
        ((UILabel)Tab5_Panel.transform.FindChild("InfoGrid").FindChild("InfoBox").FindChild("SecretaryIcon_Group").FindChild("Secretary_2").FindChild("NpcName_Label").GetComponent<UILabel>()).text = string.Format("{0}", npc_3.name);
        ((UILabel)Tab5_Panel.transform.FindChild("InfoGrid").FindChild("InfoBox").FindChild("SecretaryIcon_Group").FindChild("Secretary_3").FindChild("NpcName_Label").GetComponent<UILabel>()).text = string.Format("{0}", npc_4.name);
        ((UILabel)Tab5_Panel.transform.FindChild("InfoGrid").FindChild("InfoBox").FindChild("SecretaryIcon_Group").FindChild("Secretary_4").FindChild("NpcName_Label").GetComponent<UILabel>()).text = string.Format("{0}", npc_9.name);
        ((UILabel)Tab5_Panel.transform.FindChild("InfoGrid").FindChild("InfoBox").FindChild("SecretaryIcon_Group").FindChild("Secretary_5").FindChild("NpcName_Label").GetComponent<UILabel>()).text = string.Format("{0}", npc_12.name);
        ((UILabel)Tab5_Panel.transform.FindChild("InfoGrid").FindChild("InfoBox").FindChild("SecretaryIcon_Group").FindChild("Secretary_6").FindChild("NpcName_Label").GetComponent<UILabel>()).text = string.Format("{0}", npc_13.name);
        ((UILabel)Tab5_Panel.transform.FindChild("InfoGrid").FindChild("InfoBox").FindChild("SecretaryIcon_Group").FindChild("Secretary_7").FindChild("NpcName_Label").GetComponent<UILabel>()).text = string.Format("{0}", npc_5.name);
        ((UILabel)Tab5_Panel.transform.FindChild("InfoGrid").FindChild("InfoBox").FindChild("SecretaryIcon_Group").FindChild("Secretary_8").FindChild("NpcName_Label").GetComponent<UILabel>()).text = string.Format("{0}", npc_11.name);
        ((UILabel)Tab5_Panel.transform.FindChild("InfoGrid").FindChild("InfoBox").FindChild("SecretaryIcon_Group").FindChild("Secretary_9").FindChild("NpcName_Label").GetComponent<UILabel>()).text = string.Format("{0}", npc_96.name);
        ((UILabel)Tab5_Panel.transform.FindChild("InfoGrid").FindChild("InfoBox").FindChild("SecretaryIcon_Group").FindChild("Secretary_10").FindChild("NpcName_Label").GetComponent<UILabel>()).text = string.Format("{0}", npc_8.name);
        ((UILabel)Tab5_Panel.transform.FindChild("InfoGrid").FindChild("InfoBox").FindChild("SecretaryIcon_Group").FindChild("Secretary_11").FindChild("NpcName_Label").GetComponent<UILabel>()).text = string.Format("{0}", npc_23.name);
        ((UILabel)Tab5_Panel.transform.FindChild("InfoGrid").FindChild("InfoBox").FindChild("SecretaryIcon_Group").FindChild("Secretary_12").FindChild("NpcName_Label").GetComponent<UILabel>()).text = string.Format("{0}", npc_25.name);
        ((UILabel)Tab5_Panel.transform.FindChild("InfoGrid").FindChild("InfoBox").FindChild("SecretaryIcon_Group").FindChild("Secretary_13").FindChild("NpcName_Label").GetComponent<UILabel>()).text = string.Format("{0}", npc_27.name);
        ((UILabel)Tab5_Panel.transform.FindChild("InfoGrid").FindChild("InfoBox").FindChild("SecretaryIcon_Group").FindChild("Secretary_14").FindChild("NpcName_Label").GetComponent<UILabel>()).text = string.Format("{0}", npc_28.name);
        ((UILabel)Tab5_Panel.transform.FindChild("InfoGrid").FindChild("InfoBox").FindChild("SecretaryIcon_Group").FindChild("Secretary_15").FindChild("NpcName_Label").GetComponent<UILabel>()).text = string.Format("{0}", npc_29.name);
        ((UILabel)Tab5_Panel.transform.FindChild("InfoGrid").FindChild("InfoBox").FindChild("SecretaryIcon_Group").FindChild("Secretary_16").FindChild("NpcName_Label").GetComponent<UILabel>()).text = string.Format("{0}", npc_30.name);
        ((UILabel)Tab5_Panel.transform.FindChild("InfoGrid").FindChild("InfoBox").FindChild("SecretaryIcon_Group").FindChild("Secretary_17").FindChild("NpcName_Label").GetComponent<UILabel>()).text = string.Format("{0}", npc_31.name);

        //기타 항목
        ((UILabel)Tab4_Panel.transform.FindChild("AddGrid").FindChild("GemBox").FindChild("Add_Label").GetComponent<UILabel>()).text = string.Format("{0}", TextData[910]);
        ((UILabel)Tab4_Panel.transform.FindChild("AddGrid").FindChild("GemBox").FindChild("Add_Label").FindChild("Sub_Label").GetComponent<UILabel>()).text = string.Format("{0}{1}", "1~5", TextData[8]);//"1~5개
        ((UILabel)Tab4_Panel.transform.FindChild("AddGrid").FindChild("GemShop").FindChild("Add_Label").GetComponent<UILabel>()).text = string.Format("{0}", TextData[912]);
        // Korean shows Seldalin and leaves Union in whatever state it already had. Every other
        // language hides both.
        if (sysLanguage == "Korean")
        {
            ((Transform)Tab4_Panel.transform.FindChild("AddGrid").FindChild("Seldalin").GetComponent<Transform>()).gameObject.SetActive(true);
        }
        else
        {
            ((Transform)Tab4_Panel.transform.FindChild("AddGrid").FindChild("Union").GetComponent<Transform>()).gameObject.SetActive(false);
            ((Transform)Tab4_Panel.transform.FindChild("AddGrid").FindChild("Seldalin").GetComponent<Transform>()).gameObject.SetActive(false);
        }
        ((UILabel)Tab4_Panel.transform.FindChild("AddGrid").FindChild("Ability_Label").GetComponent<UILabel>()).text = string.Format("{0}", TextData[912]);
        ((UILabel)Tab4_Panel.transform.FindChild("AddGrid").FindChild("AddBox_1").FindChild("Add_Label").GetComponent<UILabel>()).text = string.Format("{0}", TextData[23]);
        ((UILabel)Tab4_Panel.transform.FindChild("AddGrid").FindChild("AddBox_1").FindChild("Add_Cool").FindChild("Add_Cool_Label").GetComponent<UILabel>()).text = string.Format("{0}", TextData[914]);//초
        ((UILabel)Tab4_Panel.transform.FindChild("AddGrid").FindChild("AddBox_2").FindChild("Add_Label").GetComponent<UILabel>()).text = string.Format("{0}", TextData[24]);
        ((UILabel)Tab4_Panel.transform.FindChild("AddGrid").FindChild("AddBox_2").FindChild("Add_Cool").FindChild("Add_Cool_Label").GetComponent<UILabel>()).text = string.Format("{0}", TextData[914]);//초
        ((UILabel)Tab4_Panel.transform.FindChild("AddGrid").FindChild("AddBox_3").FindChild("Add_Label").GetComponent<UILabel>()).text = string.Format("{0}", TextData[915]);
        ((UILabel)Tab4_Panel.transform.FindChild("AddGrid").FindChild("AddBox_3").FindChild("Add_Cool").FindChild("Add_Cool_Label").GetComponent<UILabel>()).text = string.Format("{0}", TextData[914]);//초
        ((UILabel)Tab4_Panel.transform.FindChild("AddGrid").FindChild("GemBox").FindChild("Add_Lock").FindChild("Lock_Label").GetComponent<UILabel>()).text = string.Format("{0}", TextData[4764]);
        ((UILabel)BurnSafety_Panel.transform.FindChild("GuideText").GetComponent<UILabel>()).text = string.Format("{0}", TextData[917]);
        //비서 스토리 Panel 항목
        ((UILabel)StoryMode_Panel.transform.FindChild("Title_Label").GetComponent<UILabel>()).text = string.Format("{0}", TextData[276]);//"스토리보기"
        ((UILabel)StoryMode_Panel.transform.FindChild("Page_1").FindChild("StoryBox_1").FindChild("SecreName_Label").GetComponent<UILabel>()).text = string.Format("{0}", TextData[3775]);
        ((UILabel)StoryMode_Panel.transform.FindChild("Page_1").FindChild("StoryBox_2").FindChild("SecreName_Label").GetComponent<UILabel>()).text = string.Format("{0}", TextData[3776]);
        ((UILabel)StoryMode_Panel.transform.FindChild("Page_1").FindChild("StoryBox_3").FindChild("SecreName_Label").GetComponent<UILabel>()).text = string.Format("{0} {1}", npc_11.nickname_1, npc_11.name);
        ((UILabel)StoryMode_Panel.transform.FindChild("Page_1").FindChild("StoryBox_4").FindChild("SecreName_Label").GetComponent<UILabel>()).text = string.Format("{0} {1}", npc_1.nickname_1, npc_1.name);
        ((UILabel)StoryMode_Panel.transform.FindChild("Page_1").FindChild("StoryBox_5").FindChild("SecreName_Label").GetComponent<UILabel>()).text = string.Format("{0} {1}", npc_2.nickname_1, npc_2.name);
        ((UILabel)StoryMode_Panel.transform.FindChild("Page_1").FindChild("StoryBox_6").FindChild("SecreName_Label").GetComponent<UILabel>()).text = string.Format("{0} {1}", npc_3.nickname_1, npc_3.name);

        ((UILabel)StoryMode_Panel.transform.FindChild("Page_2").FindChild("StoryBox_1").FindChild("SecreName_Label").GetComponent<UILabel>()).text = string.Format("{0} {1}", npc_4.nickname_1, npc_4.name);
        ((UILabel)StoryMode_Panel.transform.FindChild("Page_2").FindChild("StoryBox_2").FindChild("SecreName_Label").GetComponent<UILabel>()).text = string.Format("{0} {1}", npc_9.nickname_1, npc_9.name);
        ((UILabel)StoryMode_Panel.transform.FindChild("Page_2").FindChild("StoryBox_3").FindChild("SecreName_Label").GetComponent<UILabel>()).text = string.Format("{0} {1}", npc_12.nickname_1, npc_12.name);
        ((UILabel)StoryMode_Panel.transform.FindChild("Page_2").FindChild("StoryBox_4").FindChild("SecreName_Label").GetComponent<UILabel>()).text = string.Format("{0} {1}", npc_13.nickname_1, npc_13.name);
        ((UILabel)StoryMode_Panel.transform.FindChild("Page_2").FindChild("StoryBox_5").FindChild("SecreName_Label").GetComponent<UILabel>()).text = string.Format("{0} {1}", npc_5.nickname_1, npc_5.name);
        ((UILabel)StoryMode_Panel.transform.FindChild("Page_2").FindChild("StoryBox_6").FindChild("SecreName_Label").GetComponent<UILabel>()).text = string.Format("{0} {1}", npc_96.nickname_1, npc_96.name);

        ((UILabel)StoryMode_Panel.transform.FindChild("Page_3").FindChild("StoryBox_1").FindChild("SecreName_Label").GetComponent<UILabel>()).text = string.Format("{0} {1}", npc_8.nickname_1, npc_8.name);
        ((UILabel)StoryMode_Panel.transform.FindChild("Page_3").FindChild("StoryBox_2").FindChild("SecreName_Label").GetComponent<UILabel>()).text = string.Format("{0}", TextData[3777]);
        ((UILabel)StoryMode_Panel.transform.FindChild("Page_3").FindChild("StoryBox_3").FindChild("SecreName_Label").GetComponent<UILabel>()).text = string.Format("{0} {1}", npc_23.nickname_1, npc_23.name);
        ((UILabel)StoryMode_Panel.transform.FindChild("Page_3").FindChild("StoryBox_4").FindChild("SecreName_Label").GetComponent<UILabel>()).text = string.Format("{0}", TextData[3778]);
        ((UILabel)StoryMode_Panel.transform.FindChild("Page_3").FindChild("StoryBox_5").FindChild("SecreName_Label").GetComponent<UILabel>()).text = string.Format("{0}", TextData[3779]);
        ((UILabel)StoryMode_Panel.transform.FindChild("Page_3").FindChild("StoryBox_6").FindChild("SecreName_Label").GetComponent<UILabel>()).text = string.Format("{0} {1}", npc_25.nickname_1, npc_25.name);

        ((UILabel)StoryMode_Panel.transform.FindChild("Page_4").FindChild("StoryBox_1").FindChild("SecreName_Label").GetComponent<UILabel>()).text = string.Format("{0}", TextData[3780]);
        ((UILabel)StoryMode_Panel.transform.FindChild("Page_4").FindChild("StoryBox_2").FindChild("SecreName_Label").GetComponent<UILabel>()).text = string.Format("{0} {1}", npc_27.nickname_1, npc_27.name);
        ((UILabel)StoryMode_Panel.transform.FindChild("Page_4").FindChild("StoryBox_3").FindChild("SecreName_Label").GetComponent<UILabel>()).text = string.Format("{0}", TextData[3988]);
        ((UILabel)StoryMode_Panel.transform.FindChild("Page_4").FindChild("StoryBox_4").FindChild("SecreName_Label").GetComponent<UILabel>()).text = string.Format("{0} {1}", npc_28.nickname_1, npc_28.name);
        ((UILabel)StoryMode_Panel.transform.FindChild("Page_4").FindChild("StoryBox_5").FindChild("SecreName_Label").GetComponent<UILabel>()).text = string.Format("{0}", TextData[4763]);
        ((UILabel)StoryMode_Panel.transform.FindChild("Page_4").FindChild("StoryBox_6").FindChild("SecreName_Label").GetComponent<UILabel>()).text = string.Format("{0}", TextData[4882]);
        //광명단 스토리
        ((UILabel)StoryMode_Panel.transform.FindChild("Page_5").FindChild("StoryBox_1").FindChild("SecreName_Label").GetComponent<UILabel>()).text = string.Format("{0} {1} {2}", npc_29.nickname_1, npc_29.name, TextData[5059]);
        ((UILabel)StoryMode_Panel.transform.FindChild("Page_5").FindChild("StoryBox_2").FindChild("SecreName_Label").GetComponent<UILabel>()).text = string.Format("{0}", TextData[5151]);
        ((UILabel)StoryMode_Panel.transform.FindChild("Page_5").FindChild("StoryBox_3").FindChild("SecreName_Label").GetComponent<UILabel>()).text = string.Format("{0} {1} {2}", TextData[5280], npc_30.nickname_1, npc_30.name);
        ((UILabel)StoryMode_Panel.transform.FindChild("Page_5").FindChild("StoryBox_4").FindChild("SecreName_Label").GetComponent<UILabel>()).text = string.Format("{0}", TextData[5398]);
        ((UILabel)StoryMode_Panel.transform.FindChild("Page_5").FindChild("StoryBox_5").FindChild("SecreName_Label").GetComponent<UILabel>()).text = string.Format("{0}", TextData[5549]);

        // This call comes after every npc field and the secretary icon names above are written, so
        // any of them it reads already hold the current language's strings.
        SecreIcon_WorkPosition(); //비서 생존시와 사망시 소속 부서 문구

        //option 크레딧 보기 하단
        ((UILabel)Option_Panel.transform.FindChild("Credit_BG").FindChild("Label").GetComponent<UILabel>()).text = TextData[4274];

        ((UILabel)Tab4_Panel.transform.FindChild("AddGrid").FindChild("GemBox").FindChild("Add_Cool").FindChild("Add_Cool_Label").GetComponent<UILabel>()).text = string.Format("{0}", TextData[1009]);//이벤트 종료(기간 지난 이벤트)
        //가이드
        ((UILabel)GameGuide_Panel.transform.FindChild("Title_Label").GetComponent<UILabel>()).text = string.Format("{0}", TextData[40]);//"게임 안내";
        ((UILabel)GameGuide_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("GuideTitle_1_Label").GetComponent<UILabel>()).text = string.Format("{0}", TextData[4500]);
        ((UILabel)GameGuide_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("BuyHouseButton").FindChild("BuyHouseButtonLabel").GetComponent<UILabel>()).text = string.Format("{0}", TextData[907]);//"땅구매하기";
        ((UILabel)GameGuide_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("BuyHouseButton").FindChild("PriceLabel").GetComponent<UILabel>()).text = string.Format("{0} {1}", TextData[4], moneyPrintString(10000000));//원 1,000만
        ((UILabel)GameGuide_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("BuyHouseLoanButton").FindChild("BuyHouseLoanButtonLabel").GetComponent<UILabel>()).text = string.Format("{0}", TextData[309]);//"대출하기";
        ((UILabel)GameGuide_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("BuyHouseLoanButton").FindChild("PriceLabel").GetComponent<UILabel>()).text = string.Format("{0} {1}", TextData[4], moneyPrintString(2500000));//원 250만
        ((UILabel)GameGuide_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("SellHouseButton").FindChild("SellHouseButtonLabel").GetComponent<UILabel>()).text = string.Format("{0}", TextData[310]);//"땅팔기";
        ((UILabel)GameGuide_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("GuideDesc_1_Label").GetComponent<UILabel>()).text = string.Format("{0}", TextData[4501]);
        ((UILabel)GameGuide_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("GuideTitle_2_Label").GetComponent<UILabel>()).text = string.Format("{0}", TextData[4502]);
        ((UILabel)GameGuide_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("GuideDesc_2_Label").GetComponent<UILabel>()).text = string.Format("{0}", TextData[4503]);
        ((UILabel)GameGuide_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("GuideTitle_3_Label").GetComponent<UILabel>()).text = string.Format("{0}", TextData[4504]);
        ((UILabel)GameGuide_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("HouseMini_Overdue_1").FindChild("HouseMini_Notify_Label").GetComponent<UILabel>()).text = string.Format("{0}", TextData[4505]);
        ((UILabel)GameGuide_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("GuideDesc_3_Label").GetComponent<UILabel>()).text = string.Format("{0}", TextData[4506]);
        ((UILabel)GameGuide_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("GuideTitle_4_Label").GetComponent<UILabel>()).text = string.Format("{0}", TextData[4507]);
        ((UILabel)GameGuide_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("HouseMini_Event_1").FindChild("HouseMini_Notify_Label").GetComponent<UILabel>()).text = string.Format("{0}", TextData[995]);
        ((UILabel)GameGuide_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("GuideDesc_4_Label").GetComponent<UILabel>()).text = string.Format("{0}", TextData[4508]);
        ((UILabel)GameGuide_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("GuideTitle_5_Label").GetComponent<UILabel>()).text = string.Format("{0}", TextData[4509]);
        ((UILabel)GameGuide_Panel.transform.FindChild("Content_Panel").FindChild("Content").FindChild("GuideDesc_5_Label").GetComponent<UILabel>()).text = string.Format("{0}", TextData[4510]);
        ((UILabel)GameGuide_Panel.transform.FindChild("CloseButton").FindChild("Label").GetComponent<UILabel>()).text = string.Format("{0}", TextData[4511]);//"닫기";

        //팝업
        ((UILabel)DialogEventMessage_Panel.transform.FindChild("ConfirmButton").FindChild("Label").GetComponent<UILabel>()).text = string.Format("{0}", TextData[4478]);//"확인";
        ((UILabel)LoanPayBack_Panel.transform.FindChild("Guide_Label").GetComponent<UILabel>()).text = string.Format("{0}", TextData[4481]);//"정말 모두 상환하시겠습니까?";
        ((UILabel)HouseEvent_Panel.transform.FindChild("Confirm_Button_4btn").FindChild("ConfirmButton_4").FindChild("Label").GetComponent<UILabel>()).text = string.Format("{0}", TextData[4519]);
        ((UILabel)SecretaryUpConfirmObj.transform.FindChild("ConfirmButton_Confirm").FindChild("Label").GetComponent<UILabel>()).text = string.Format("{0}", TextData[4478]);//"확인";
        ((UILabel)SecretaryUpConfirmObj.transform.FindChild("ConfirmButton_Cancel").FindChild("Label").GetComponent<UILabel>()).text = string.Format("{0}", TextData[4479]);//"취소";
        ((UILabel)Event_Panel.transform.FindChild("Content_Panel").FindChild("Title_Label").GetComponent<UILabel>()).text = string.Format("{0}", TextData[1010]);
        ((UILabel)Event_Panel.transform.FindChild("Content_Panel").FindChild("ConfirmButton").FindChild("Label").GetComponent<UILabel>()).text = string.Format("{0}", TextData[4478]);//"확인";

        //광명단 단원 이름, 설명 처리
        for (int i = 1; i <= IllumiMax; ++i)
        {
            // Members come from two separate blocks: 1–10 and 11–20. With IllumiMax above 20
            // neither branch matches, so later members keep their old Name and Desc, yet the label
            // loop below still writes that old Name. Illuminati and IllumiListObj must hold index
            // IllumiMax.
            if (i <= 10)
            {
                // Member i reads its name from 4882 + i and its description from 4892 + i. Member
                // 1 reads 4883 and 4893, and member 10 reads 4892 and 4902. The lock texts at 4903
                // and 4904 follow right after.
                Illuminati[i].Name = TextData[4882 + i];
                Illuminati[i].Desc = TextData[4892 + i];
            }

            // The test keeps the second block for members 11 to 20 only, so neither branch
            // overwrites the other's records.
            if (i > 10 && i <= 20)
            {
                // The second block's offset is 5388, so member 11 reads name 5399 and description
                // 5409, and member 20 reads 5408 and 5418.
                Illuminati[i].Name = TextData[5388 + i];
                Illuminati[i].Desc = TextData[5398 + i];
            }
        }
        //광명단 단원 이벤트 표시, 버튼 문구
        for (int i = 1; i <= IllumiMax; ++i)
        {
            ((UILabel)IllumiListObj[i].transform.FindChild("IllumiName_Label").GetComponent<UILabel>()).text = Illuminati[i].Name;
            ((UILabel)IllumiListObj[i].transform.FindChild("Illumi_Btn").FindChild("IllumiComplete_Label").GetComponent<UILabel>()).text = string.Format("{0}", TextData[4933]);//"단원보유중";
             // As with companies and countries, only the first member gets its own lock text,
             // TextData[4903]; members 2 onward share TextData[4904].
             if (i == 1) ((UILabel)IllumiListObj[i].transform.FindChild("IllumiLock").FindChild("GuideLabel").GetComponent<UILabel>()).text = string.Format("{0}", TextData[4903]);
             else ((UILabel)IllumiListObj[i].transform.FindChild("IllumiLock").FindChild("GuideLabel").GetComponent<UILabel>()).text = string.Format("{0}", TextData[4904]);
        }
        //잭팟쿠폰교환소 이용약관 문구
        if ("Japanese" == Application.systemLanguage.ToString())
        {
            ((UILabel)GemShop_Panel.transform.FindChild("Guide_Label_2").GetComponent<UILabel>()).text = string.Format("{0}", TextData[5060]);
        }
    }
    
}
