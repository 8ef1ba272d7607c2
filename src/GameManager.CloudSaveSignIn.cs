using System.Security.Cryptography;
using GooglePlayGames;
using GooglePlayGames.BasicApi;
using System;
using System.IO;
using System.Text;
using UnityEngine;
using UnityEngine.Purchasing;

public partial class GameManager : Dalronor.EventHandler, IStoreListener
{
    public void OnLoadDateComplete_Date_3(string returnCode)
    {
        if (returnCode.CompareTo("e5001") == 0)
        {
        }
        else if (returnCode.CompareTo("e5002") == 0)
        {
            ServerSave_Panel.transform.FindChild("Save_3").FindChild("Date_Label").GetComponent<UILabel>().text = this.TextData[3698];
        }
        else if (returnCode.CompareTo("e5003") == 0)
        {
            ServerSave_Panel.transform.FindChild("Save_3").FindChild("Date_Label").GetComponent<UILabel>().text = this.TextData[3698];
        }
        else
        {
            var f = returnCode;
            DESCryptoServiceProvider des = new DESCryptoServiceProvider();
            byte[] keyArray = Encoding.ASCII.GetBytes("DESKEY00"); // the key SeverSave encrypts with
            des.Key = keyArray;
            des.IV = keyArray;
            var aa = new MemoryStream();
            var cs = new CryptoStream(aa, des.CreateDecryptor(), CryptoStreamMode.Write);
            var inputByteArray = Convert.FromBase64String(f);
            cs.Write(inputByteArray, 0, inputByteArray.Length);
            cs.FlushFinalBlock();
            string sss = Encoding.Default.GetString(aa.GetBuffer());
            byte[] sBytes = Encoding.Default.GetBytes(sss);
            var SaveData = sss.Split('@');
            ServerSave_Panel.transform.FindChild("Save_3").FindChild("Date_Label").GetComponent<UILabel>().text = SaveData[364];
        }
    }
    public void OnSaveDateComplete(string returnCode)
    {
        if (returnCode.CompareTo("e0000") == 0)
        {
            SystemMessage(this.TextData[3699]);
            if (ServerSave_Panel.activeSelf && slotIdx == "3")
            {
                ServerSave_Panel.transform.FindChild("Save_3").FindChild("Date_Label").GetComponent<UILabel>().text = System.DateTime.Now.ToString();
            }
        }
        else
        {
            SystemMessage(this.TextData[3700]);
        }
    }
    public void OnSavePaymentDateComplete(string returnCode)
    {
        if (returnCode.CompareTo("e0000") == 0)
        {
        }
    }
    private void OnCheckBanUser(string returnCode)
    {
        if (returnCode.CompareTo("e0000") == 0)
        {
            PlayerPrefs.SetInt("BanKey", 1);
            IdStop();
        }
        else
        {
        }
    }
    private decimal TotalAsset()
    {
        decimal TotalAssetNum = 0;
        int HouseEmptyNum = 0;

        for (int i = 1; i <= this.HouseMax; i++)
        {
            TotalAssetNum = TotalAssetNum + ((decimal)this.house[i].Num * this.house[i].Price);
            HouseEmptyNum = HouseEmptyNum + this.house[i].HouseEmpty;
        }

        for (int i = 1; i <= this.CompanyMax; i++)
        {
            if (this.company[i].MAPer >= 100)
            {
                TotalAssetNum = TotalAssetNum + this.company[i].TotalPrice;
            }
        }
        TotalAssetNum = TotalAssetNum - this.gamedata.Loan + this.gamedata.TotalMoney;
        return TotalAssetNum;
    }
    public void InitializeGPGS()
    {
        bLogin = false;
        PlayGamesClientConfiguration config = new

        PlayGamesClientConfiguration.Builder().EnableSavedGames().Build();
        PlayGamesPlatform.InitializeInstance(config);
        PlayGamesPlatform.Activate();
    }
    public void LoginGPGS()
    {
        if (!Social.localUser.authenticated)
        {
            Social.localUser.Authenticate(LoginCallBackGPGS);
        }
    }
    public void LogoutGPGS()
    {
        if (Social.localUser.authenticated)
        {
            ((PlayGamesPlatform)Social.Active).SignOut();
            this.bLogin = false;
        }
    }
    public void ClickEvent()
    {
        if (!bLogin)
        {
            LoginGPGS();
        }
        else
        {
            LogoutGPGS();
        }
    }
    public void LoginCallBackGPGS(bool result)
    {
        bLogin = result;
    }
    public string GetNameGPGS()
    {
        if (Social.localUser.authenticated) return Social.localUser.userName;
        else return null;
    }
    #region 게임 데이터 설정
    private string Gamesavefile()
    {
        string happyt = string.Empty;
        happyt += this.gamedata.TotalMoney.ToString() + "@";
        happyt += this.gamedata.Reputation.ToString() + "@";
        happyt += this.gamedata.ReputationGrade.ToString() + "@";
        happyt += this.gamedata.eventStep.ToString() + "@";
        happyt += this.gamedata.Day.ToString() + "@";
        happyt += this.gamedata.Month.ToString() + "@";
        happyt += this.gamedata.Age.ToString() + "@";
        happyt += this.gamedata.WorkMonthMoney.ToString() + "@";
        happyt += this.gamedata.Manager.ToString() + "@";
        happyt += this.gamedata.HouseMaxNum.ToString() + "@";
        happyt += this.gamedata.Company.ToString() + "@";
        happyt += this.gamedata.ItemGet.ToString() + "@";
        happyt += this.gamedata.Donation.ToString() + "@";
        happyt += this.gamedata.gem.ToString() + "@";
        happyt += this.gamedata.ResetAssetGrade.ToString() + "@";
        happyt += this.gamedata.ResetHouseBonus.ToString() + "@";
        happyt += this.gamedata.ResetOn.ToString() + "@";
        happyt += this.AlbaDay.ToString() + "@";
        happyt += this.AdvertiseHouseTime.ToString() + "@";
        happyt += this.SpeedDay.ToString() + "@";
        happyt += this.GemGetCoolTime.ToString() + "@";
        happyt += this.gamedata.leftCompanyYear.ToString() + "@";
        happyt += this.gamedata.asset40.ToString() + "@";
        happyt += this.gamedata.asset60.ToString() + "@";
        happyt += this.gamedata.asset80.ToString() + "@";
        happyt += this.gamedata.asset100.ToString() + "@";
        happyt += this.npc_99.eventStep.ToString() + "@";
        happyt += this.npc_98.eventStep.ToString() + "@";
        happyt += this.npc_1.eventStep.ToString() + "@";
        happyt += this.npc_1.feeling.ToString() + "@";
        happyt += this.npc_1.secretary.ToString() + "@";
        happyt += this.npc_1.representNum.ToString() + "@";
        happyt += this.npc_1.GemOpen_1.ToString() + "@";
        happyt += this.npc_1.GemOpen_2.ToString() + "@";
        happyt += this.npc_1.GemOpen_3.ToString() + "@";
        happyt += this.npc_1.GemOpen_4.ToString() + "@";
        happyt += this.npc_3.eventStep.ToString() + "@";
        happyt += this.npc_3.feeling.ToString() + "@";
        happyt += this.npc_3.secretary.ToString() + "@";
        happyt += this.npc_3.representNum.ToString() + "@";
        happyt += this.npc_3.GemOpen_1.ToString() + "@";
        happyt += this.npc_3.GemOpen_2.ToString() + "@";
        happyt += this.npc_3.GemOpen_3.ToString() + "@";
        happyt += this.npc_3.GemOpen_4.ToString() + "@";
        happyt += this.npc_4.eventStep.ToString() + "@";
        happyt += this.npc_4.feeling.ToString() + "@";
        happyt += this.npc_4.secretary.ToString() + "@";
        happyt += this.npc_4.representNum.ToString() + "@";
        happyt += this.npc_4.GemOpen_1.ToString() + "@";
        happyt += this.npc_4.GemOpen_2.ToString() + "@";
        happyt += this.npc_4.GemOpen_3.ToString() + "@";
        happyt += this.npc_4.GemOpen_4.ToString() + "@";
        happyt += this.npc_9.eventStep.ToString() + "@";
        happyt += this.npc_9.feeling.ToString() + "@";
        happyt += this.npc_9.secretary.ToString() + "@";
        happyt += this.npc_9.representNum.ToString() + "@";
        happyt += this.npc_9.GemOpen_1.ToString() + "@";
        happyt += this.npc_9.GemOpen_2.ToString() + "@";
        happyt += this.npc_9.GemOpen_3.ToString() + "@";
        happyt += this.npc_9.GemOpen_4.ToString() + "@";
        happyt += this.npc_11.eventStep.ToString() + "@";
        happyt += this.npc_11.feeling.ToString() + "@";
        happyt += this.npc_11.secretary.ToString() + "@";
        happyt += this.npc_12.eventStep.ToString() + "@";
        happyt += this.npc_12.feeling.ToString() + "@";
        happyt += this.npc_12.secretary.ToString() + "@";
        happyt += this.npc_12.representNum.ToString() + "@";
        happyt += this.npc_12.GemOpen_1.ToString() + "@";
        happyt += this.npc_12.GemOpen_2.ToString() + "@";
        happyt += this.npc_12.GemOpen_3.ToString() + "@";
        happyt += this.npc_12.GemOpen_4.ToString() + "@";
        happyt += this.npc_13.eventStep.ToString() + "@";
        happyt += this.npc_13.feeling.ToString() + "@";
        happyt += this.npc_13.secretary.ToString() + "@";
        happyt += this.npc_13.representNum.ToString() + "@";
        happyt += this.npc_13.GemOpen_1.ToString() + "@";
        happyt += this.npc_13.GemOpen_2.ToString() + "@";
        happyt += this.npc_13.GemOpen_3.ToString() + "@";
        happyt += this.npc_13.GemOpen_4.ToString() + "@";
        for (int i = 1; i <= this.HouseMax; i++)
        {
            happyt += this.house[i].Num.ToString() + "@";
            happyt += this.house[i].HouseRepair.ToString() + "@";
            happyt += this.house[i].HouseRepairMonth.ToString() + "@";
            happyt += this.house[i].HouseEmpty.ToString() + "@";
            happyt += this.house[i].HouseEmptyCount.ToString() + "@";
            happyt += this.house[i].HouseRate.ToString() + "@";
            happyt += this.house[i].CooltimeNow.ToString() + "@";
            string houseday = string.Empty;
            for (int j = 0; j < this.house[i].HouseDay.Length; j++)
            {
                houseday += this.house[i].HouseDay[j];
                if (j < houseday.Length)
                {
                    houseday += ",";
                }
            }
            happyt += houseday + "@";
            happyt += this.house[i].HouseLoanMoney.Count.ToString() + "@";
        }
        for (int i = 1; i <= ItemMax; i++)
        {
            if (i == ItemMax)
            {
                happyt += this.item[i].itemNum.ToString() + "@";
            }
            else
            {
                happyt += this.item[i].itemNum.ToString() + "@";
            }
        }
        happyt += this.npc_2.eventStep.ToString() + "@";
        happyt += this.npc_2.feeling.ToString() + "@";
        happyt += this.npc_2.secretary.ToString() + "@";
        happyt += this.npc_2.representNum.ToString() + "@";
        happyt += this.npc_2.GemOpen_1.ToString() + "@";
        happyt += this.npc_2.GemOpen_2.ToString() + "@";
        happyt += this.npc_2.GemOpen_3.ToString() + "@";
        happyt += this.npc_2.GemOpen_4.ToString() + "@";
        happyt += DateTime.Now + "@";
        happyt += this.npc_1.Grade.ToString() + "@";
        happyt += this.npc_2.Grade.ToString() + "@";
        happyt += this.npc_3.Grade.ToString() + "@";
        happyt += this.npc_4.Grade.ToString() + "@";
        happyt += this.npc_9.Grade.ToString() + "@";
        happyt += this.npc_12.Grade.ToString() + "@";
        happyt += this.npc_13.Grade.ToString() + "@";
        happyt += this.gamedata.ResetSecre.ToString() + "@";
        happyt += this.npc_1.WorkPosition.ToString() + "@";
        happyt += this.npc_3.WorkPosition.ToString() + "@";
        happyt += this.npc_4.WorkPosition.ToString() + "@";
        happyt += this.npc_9.WorkPosition.ToString() + "@";
        happyt += this.npc_12.WorkPosition.ToString() + "@";
        happyt += this.npc_13.WorkPosition.ToString() + "@";
        for (int i = 1; i <= this.CompanyMax; i++)
        {
            happyt += this.company[i].MAPer.ToString() + "@";
            happyt += this.company[i].CompanyRate.ToString() + "@";
            happyt += this.company[i].InvestLevel.ToString() + "@";
            happyt += this.company[i].CompanyOpen.ToString() + "@";
        }
        happyt += this.npc_5.eventStep.ToString() + "@";
        happyt += this.npc_5.feeling.ToString() + "@";
        happyt += this.npc_5.secretary.ToString() + "@";
        happyt += this.npc_5.representNum.ToString() + "@";
        happyt += this.npc_5.GemOpen_1.ToString() + "@";
        happyt += this.npc_5.GemOpen_2.ToString() + "@";
        happyt += this.npc_5.GemOpen_3.ToString() + "@";
        happyt += this.npc_5.GemOpen_4.ToString() + "@";
        happyt += npc_5.Grade.ToString() + "@";
        happyt += this.npc_5.WorkPosition.ToString() + "@";
        happyt += this.npc_11.representNum.ToString() + "@";
        happyt += this.npc_11.GemOpen_1.ToString() + "@";
        happyt += this.npc_11.GemOpen_2.ToString() + "@";
        happyt += this.npc_11.GemOpen_3.ToString() + "@";
        happyt += this.npc_11.GemOpen_4.ToString() + "@";
        happyt += npc_11.Grade.ToString() + "@";
        happyt += this.npc_96.eventStep.ToString() + "@";
        happyt += this.npc_96.feeling.ToString() + "@";
        happyt += this.npc_96.secretary.ToString() + "@";
        happyt += this.npc_96.representNum.ToString() + "@";
        happyt += this.npc_96.GemOpen_1.ToString() + "@";
        happyt += this.npc_96.GemOpen_2.ToString() + "@";
        happyt += this.npc_96.GemOpen_3.ToString() + "@";
        happyt += this.npc_96.GemOpen_4.ToString() + "@";
        happyt += npc_96.Grade.ToString() + "@";
        happyt += this.npc_96.WorkPosition.ToString() + "@";
        happyt += this.npc_8.eventStep.ToString() + "@";
        happyt += this.npc_8.feeling.ToString() + "@";
        happyt += this.npc_8.secretary.ToString() + "@";
        happyt += this.npc_8.representNum.ToString() + "@";
        happyt += this.npc_8.GemOpen_1.ToString() + "@";
        happyt += this.npc_8.GemOpen_2.ToString() + "@";
        happyt += this.npc_8.GemOpen_3.ToString() + "@";
        happyt += this.npc_8.GemOpen_4.ToString() + "@";
        happyt += npc_8.Grade.ToString() + "@";
        happyt += this.npc_8.WorkPosition.ToString() + "@";
        for (int i = 1; i <= CompanyMax; i++)
        {
            happyt += this.company[i].eventStep.ToString() + "@";
        }
        happyt += this.npc_23.eventStep.ToString() + "@";
        happyt += this.npc_23.feeling.ToString() + "@";
        happyt += this.npc_23.secretary.ToString() + "@";
        happyt += this.npc_23.representNum.ToString() + "@";
        happyt += this.npc_23.GemOpen_1.ToString() + "@";
        happyt += this.npc_23.GemOpen_2.ToString() + "@";
        happyt += this.npc_23.GemOpen_3.ToString() + "@";
        happyt += this.npc_23.GemOpen_4.ToString() + "@";
        happyt += npc_23.Grade.ToString() + "@";
        happyt += this.npc_23.WorkPosition.ToString() + "@";

        for (int i = 1; i <= 20; i++)
        {
            happyt += this.country[i].LandCooltimeNow.ToString() + "@";
            happyt += this.country[i].EstateCooltimeNow.ToString() + "@";
            happyt += this.country[i].Open.ToString() + "@";
            happyt += this.country[i].EstateBuyNum.ToString() + "@";
        }
        for (int i = 1; i <= 120; i++)
        {
            happyt += this.city[i].CityLandBuy.ToString() + "@";
            happyt += this.city[i].CityLandPriceRate.ToString() + "@";
        }

        happyt += gamedata.gold.ToString() + "@";
        happyt += AllianceGetNum.ToString() + "@";

        for (int i = 21; i <= 40; i++)
        {
            happyt += this.country[i].LandCooltimeNow.ToString() + "@";
            happyt += this.country[i].EstateCooltimeNow.ToString() + "@";
            happyt += this.country[i].Open.ToString() + "@";
            happyt += this.country[i].EstateBuyNum.ToString() + "@";
        }
        for (int i = 121; i <= 240; i++)
        {
            happyt += this.city[i].CityLandBuy.ToString() + "@";
            happyt += this.city[i].CityLandPriceRate.ToString() + "@";
        }

        happyt += this.npc_25.eventStep.ToString() + "@";
        happyt += this.npc_25.feeling.ToString() + "@";
        happyt += this.npc_25.secretary.ToString() + "@";
        happyt += this.npc_25.representNum.ToString() + "@";
        happyt += this.npc_25.GemOpen_1.ToString() + "@";
        happyt += this.npc_25.GemOpen_2.ToString() + "@";
        happyt += this.npc_25.GemOpen_3.ToString() + "@";
        happyt += this.npc_25.GemOpen_4.ToString() + "@";
        happyt += npc_25.Grade.ToString() + "@";
        happyt += this.npc_25.WorkPosition.ToString() + "@";
        for (int i = 1; i <= this.HouseMax; i++)
        {
            happyt += this.house[i].CooltimeOn.ToString() + "@";
        }

        for (int i = 41; i <= 60; i++)
        {
            happyt += this.country[i].LandCooltimeNow.ToString() + "@";
            happyt += this.country[i].EstateCooltimeNow.ToString() + "@";
            happyt += this.country[i].Open.ToString() + "@";
            happyt += this.country[i].EstateBuyNum.ToString() + "@";
        }
        for (int i = 241; i <= 360; i++)
        {
            happyt += this.city[i].CityLandBuy.ToString() + "@";
            happyt += this.city[i].CityLandPriceRate.ToString() + "@";
        }

        happyt += this.npc_27.eventStep.ToString() + "@";
        happyt += this.npc_27.feeling.ToString() + "@";
        happyt += this.npc_27.secretary.ToString() + "@";
        happyt += this.npc_27.representNum.ToString() + "@";
        happyt += this.npc_27.GemOpen_1.ToString() + "@";
        happyt += this.npc_27.GemOpen_2.ToString() + "@";
        happyt += this.npc_27.GemOpen_3.ToString() + "@";
        happyt += this.npc_27.GemOpen_4.ToString() + "@";
        happyt += npc_27.Grade.ToString() + "@";
        happyt += this.npc_27.WorkPosition.ToString() + "@";

        for (int i = 61; i <= 80; i++)
        {
            happyt += this.country[i].LandCooltimeNow.ToString() + "@";
            happyt += this.country[i].EstateCooltimeNow.ToString() + "@";
            happyt += this.country[i].Open.ToString() + "@";
            happyt += this.country[i].EstateBuyNum.ToString() + "@";
        }
        for (int i = 361; i <= 480; i++)
        {
            happyt += this.city[i].CityLandBuy.ToString() + "@";
            happyt += this.city[i].CityLandPriceRate.ToString() + "@";
        }

        for (int i = 1; i <= 80; i++)
        {
            happyt += country[i].LandAutoBuy + "@";
            happyt += country[i].LandAutoBuyStop + "@";
        }
        happyt += GemGetCoolTimePlus.ToString() + "@";

        happyt += this.npc_28.eventStep.ToString() + "@";
        happyt += this.npc_28.feeling.ToString() + "@";
        happyt += this.npc_28.secretary.ToString() + "@";
        happyt += this.npc_28.representNum.ToString() + "@";
        happyt += this.npc_28.GemOpen_1.ToString() + "@";
        happyt += this.npc_28.GemOpen_2.ToString() + "@";
        happyt += this.npc_28.GemOpen_3.ToString() + "@";
        happyt += this.npc_28.GemOpen_4.ToString() + "@";
        happyt += npc_28.Grade.ToString() + "@";
        happyt += this.npc_28.WorkPosition.ToString() + "@";

        for (int i = 81; i <= 100; i++)
        {
            happyt += this.country[i].LandCooltimeNow.ToString() + "@";
            happyt += this.country[i].EstateCooltimeNow.ToString() + "@";
            happyt += this.country[i].Open.ToString() + "@";
            happyt += this.country[i].EstateBuyNum.ToString() + "@";
            happyt += this.country[i].LandAutoBuy + "@";
            happyt += this.country[i].LandAutoBuyStop + "@";
        }
        for (int i = 481; i <= 600; i++)
        {
            happyt += this.city[i].CityLandBuy.ToString() + "@";
            happyt += this.city[i].CityLandPriceRate.ToString() + "@";
        }

        happyt += "92@";
        for (int i = 1; i <= 10; i++)
        {
            happyt += this.Illuminati[i].Open.ToString() + "@";
            happyt += this.Illuminati[i].LeveragePercent.ToString() + "@";
            happyt += this.Illuminati[i].InvestNum.ToString() + "@";
            happyt += this.Illuminati[i].DefenceState.ToString() + "@";
            happyt += this.Illuminati[i].CooltimeNow.ToString() + "@";
        }
        happyt += this.npc_29.eventStep.ToString() + "@";
        happyt += this.npc_29.feeling.ToString() + "@";
        happyt += this.npc_29.secretary.ToString() + "@";
        happyt += this.npc_29.representNum.ToString() + "@";
        happyt += this.npc_29.GemOpen_1.ToString() + "@";
        happyt += this.npc_29.GemOpen_2.ToString() + "@";
        happyt += this.npc_29.GemOpen_3.ToString() + "@";
        happyt += this.npc_29.GemOpen_4.ToString() + "@";
        happyt += npc_29.Grade.ToString() + "@";
        happyt += this.npc_29.WorkPosition.ToString() + "@";

        happyt += UpgradeAddGem.ToString() + "@";
        happyt += gamedata.UpAdd.ToString() + "@";
        happyt += gamedata.AddAuto.ToString() + "@";
        happyt += gamedata.AddReset.ToString() + "@";

        happyt += this.npc_30.eventStep.ToString() + "@";
        happyt += this.npc_30.feeling.ToString() + "@";
        happyt += this.npc_30.secretary.ToString() + "@";
        happyt += this.npc_30.representNum.ToString() + "@";
        happyt += this.npc_30.GemOpen_1.ToString() + "@";
        happyt += this.npc_30.GemOpen_2.ToString() + "@";
        happyt += this.npc_30.GemOpen_3.ToString() + "@";
        happyt += this.npc_30.GemOpen_4.ToString() + "@";
        happyt += npc_30.Grade.ToString() + "@";
        happyt += this.npc_30.WorkPosition.ToString() + "@";
        for (int i = 11; i <= 20; i++)
        {
            happyt += this.Illuminati[i].Open.ToString() + "@";
            happyt += this.Illuminati[i].LeveragePercent.ToString() + "@";
            happyt += this.Illuminati[i].InvestNum.ToString() + "@";
            happyt += this.Illuminati[i].DefenceState.ToString() + "@";
            happyt += this.Illuminati[i].CooltimeNow.ToString() + "@";
        }

        happyt += this.npc_31.eventStep.ToString() + "@";
        happyt += this.npc_31.feeling.ToString() + "@";
        happyt += this.npc_31.secretary.ToString() + "@";
        happyt += this.npc_31.representNum.ToString() + "@";
        happyt += this.npc_31.GemOpen_1.ToString() + "@";
        happyt += this.npc_31.GemOpen_2.ToString() + "@";
        happyt += this.npc_31.GemOpen_3.ToString() + "@";
        happyt += this.npc_31.GemOpen_4.ToString() + "@";
        happyt += npc_31.Grade.ToString() + "@";
        happyt += this.npc_31.WorkPosition.ToString() + "@";
        return happyt;
    }
    #endregion
}
