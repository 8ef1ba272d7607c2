/*
 * Handles the results of cloud save server requests, Google Play Games sign-in, and the conversion
 * of game state into save text. Gamesavefile turns the game's state into one string of fields,
 * each ending in '@'. OnLoadDateComplete_Date_3 takes a reply that is either an error code or
 * Base64 DES ciphertext, decrypts it, splits it on the same '@' separator and shows one field in
 * the Save_3 label of ServerSave_Panel. Most handlers pick messages from TextData and write into
 * ServerSave_Panel. The sign-in methods share the bLogin flag, and InitializeGPGS must run before
 * LoginGPGS or LogoutGPGS so that Social goes through PlayGamesPlatform.
 */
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
    /// <summary>
    /// Treats returnCode as an error code first and, failing those, as encrypted save data. A null
    /// returnCode throws at the first CompareTo. CompareTo is a culture-sensitive comparison, so a
    /// result of 0 is used here as string equality.
    /// </summary>
    public void OnLoadDateComplete_Date_3(string returnCode)
    {
        // Code "e5001" leaves the label unchanged.
        if (returnCode.CompareTo("e5001") == 0)
        {
        }
        else if (returnCode.CompareTo("e5002") == 0)
        {
            // Codes "e5002" and "e5003" both put the same TextData message into the Save_3 date
            // label.
            ServerSave_Panel.transform.FindChild("Save_3").FindChild("Date_Label").GetComponent<UILabel>().text = this.TextData[3698];
        }
        else if (returnCode.CompareTo("e5003") == 0)
        {
            ServerSave_Panel.transform.FindChild("Save_3").FindChild("Date_Label").GetComponent<UILabel>().text = this.TextData[3698];
        }
        else
        {
            // Any other reply must be Base64. Convert.FromBase64String throws FormatException
            // otherwise, and FlushFinalBlock throws CryptographicException when the padding does
            // not check out after decryption.
            DESCryptoServiceProvider des = new DESCryptoServiceProvider();
            byte[] keyArray = Encoding.ASCII.GetBytes("DESKEY00"); // the key SeverSave encrypts with
            des.Key = keyArray;
            // The same eight key bytes are used as both Key and IV, so decryption only works if
            // the sender used this exact pair.
            des.IV = keyArray;
            var stream = new MemoryStream();
            // The decryptor is wrapped around a write-mode stream, so the plaintext collects in
            // the MemoryStream as the ciphertext is written in.
            var cs = new CryptoStream(stream, des.CreateDecryptor(), CryptoStreamMode.Write);
            var inputByteArray = Convert.FromBase64String(returnCode);
            cs.Write(inputByteArray, 0, inputByteArray.Length);
            // FlushFinalBlock must run before the buffer is read, because it decrypts the last
            // block and strips its padding.
            cs.FlushFinalBlock();
            string saveText = Encoding.Default.GetString(stream.GetBuffer());
            // Splitting on '@' follows the layout Gamesavefile writes. Because every field there
            // ends with '@', the last element of the split is whatever follows the final
            // separator.
            var saveFields = saveText.Split('@');
            // Field 364 of the split text becomes the label text. A reply with fewer than 365
            // fields throws IndexOutOfRangeException.
            ServerSave_Panel.transform.FindChild("Save_3").FindChild("Date_Label").GetComponent<UILabel>().text = saveFields[364];
        }
    }
    /// <summary>
    /// Only "e0000" counts as success. Every other code shows the failure message from TextData.
    /// </summary>
    public void OnSaveDateComplete(string returnCode)
    {
        if (returnCode.CompareTo("e0000") == 0)
        {
            SystemMessage(this.TextData[3699]);
            // The label is refreshed only while the panel is open and slot "3" is selected.
            // Otherwise just the message appears, and the label keeps its old text until it is
            // next loaded.
            if (ServerSave_Panel.activeSelf && slotIdx == "3")
            {
                // Shows the local device time formatted by the current culture, not a time sent
                // back by the server.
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
    /// <summary>
    /// A reply of "e0000" marks the user as banned. Any other code changes nothing.
    /// </summary>
    private void OnCheckBanUser(string returnCode)
    {
        if (returnCode.CompareTo("e0000") == 0)
        {
            // PlayerPrefs keeps "BanKey" = 1 across app restarts, so the flag outlives this
            // session before IdStop is called.
            PlayerPrefs.SetInt("BanKey", 1);
            IdStop();
        }
        else
        {
        }
    }
    /// <summary>
    /// Net worth equals house value plus fully owned companies, minus loan, plus cash. For example,
    /// house 1 with Num 2 and Price 100 gives 200. A company with MAPer 100 and TotalPrice 500 adds
    /// 500, while one at MAPer 99 adds nothing. With Loan 300 and TotalMoney 50 the result is 200 +
    /// 500 - 300 + 50 = 450. The result can be negative when the loan exceeds everything else.
    /// </summary>
    private decimal TotalAsset()
    {
        decimal TotalAssetNum = 0;
        int HouseEmptyNum = 0;

        // Houses are indexed from 1 to HouseMax inclusive, so the house array needs at least
        // HouseMax + 1 slots. Slot 0 is not read.
        for (int i = 1; i <= this.HouseMax; i++)
        {
            // Num is cast to decimal so the product is computed in decimal arithmetic.
            TotalAssetNum = TotalAssetNum + ((decimal)this.house[i].Num * this.house[i].Price);
            HouseEmptyNum = HouseEmptyNum + this.house[i].HouseEmpty;
        }

        for (int i = 1; i <= this.CompanyMax; i++)
        {
            // Only companies whose MAPer has reached 100 add their TotalPrice.
            if (this.company[i].MAPer >= 100)
            {
                TotalAssetNum = TotalAssetNum + this.company[i].TotalPrice;
            }
        }
        TotalAssetNum = TotalAssetNum - this.gamedata.Loan + this.gamedata.TotalMoney;
        return TotalAssetNum;
    }
    /// <summary>
    /// Resets bLogin, then builds a Play Games configuration with saved games enabled.
    /// InitializeInstance has to run before Activate, and Activate makes PlayGamesPlatform the
    /// Social.Active platform that the other sign-in methods rely on.
    /// </summary>
    public void InitializeGPGS()
    {
        bLogin = false;
        PlayGamesClientConfiguration config = new

        PlayGamesClientConfiguration.Builder().EnableSavedGames().Build();
        PlayGamesPlatform.InitializeInstance(config);
        PlayGamesPlatform.Activate();
    }
    /// <summary>
    /// Starts sign-in only when no user is signed in. Authentication finishes asynchronously, so
    /// bLogin stays as it was until LoginCallBackGPGS runs.
    /// </summary>
    public void LoginGPGS()
    {
        if (!Social.localUser.authenticated)
        {
            Social.localUser.Authenticate(LoginCallBackGPGS);
        }
    }
    /// <summary>
    /// The cast to PlayGamesPlatform throws InvalidCastException if Activate has not made it
    /// Social.Active.
    /// </summary>
    public void LogoutGPGS()
    {
        if (Social.localUser.authenticated)
        {
            ((PlayGamesPlatform)Social.Active).SignOut();
            this.bLogin = false;
        }
    }
    /// <summary>
    /// Chooses between sign-in and sign-out by bLogin, not by Social.localUser.authenticated. If
    /// bLogin is false while a user is already signed in, LoginGPGS does nothing and bLogin stays
    /// false.
    /// </summary>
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
    /// <summary>
    /// Records the authentication result, so a failed sign-in leaves bLogin false.
    /// </summary>
    public void LoginCallBackGPGS(bool result)
    {
        bLogin = result;
    }
    /// <summary>
    /// Returns null, not an empty string, when no user is signed in.
    /// </summary>
    public string GetNameGPGS()
    {
        if (Social.localUser.authenticated) return Social.localUser.userName;
        else return null;
    }
    #region 게임 데이터 설정
    /// <summary>
    /// Builds the save text as a fixed sequence of fields, each followed by '@'. A reader finds
    /// each value only by its position, so inserting or reordering fields shifts every later one.
    /// New fields are appended after the existing ones, as the later blocks are. Values come from
    /// ToString, so numbers and dates follow the current culture's formatting. A value whose text
    /// contains '@' would split into extra fields.
    /// </summary>
    private string Gamesavefile()
    {
        string saveText = string.Empty;
        saveText += this.gamedata.TotalMoney.ToString() + "@";
        saveText += this.gamedata.Reputation.ToString() + "@";
        saveText += this.gamedata.ReputationGrade.ToString() + "@";
        saveText += this.gamedata.eventStep.ToString() + "@";
        saveText += this.gamedata.Day.ToString() + "@";
        saveText += this.gamedata.Month.ToString() + "@";
        saveText += this.gamedata.Age.ToString() + "@";
        saveText += this.gamedata.WorkMonthMoney.ToString() + "@";
        saveText += this.gamedata.Manager.ToString() + "@";
        saveText += this.gamedata.HouseMaxNum.ToString() + "@";
        saveText += this.gamedata.Company.ToString() + "@";
        saveText += this.gamedata.ItemGet.ToString() + "@";
        saveText += this.gamedata.Donation.ToString() + "@";
        saveText += this.gamedata.gem.ToString() + "@";
        saveText += this.gamedata.ResetAssetGrade.ToString() + "@";
        saveText += this.gamedata.ResetHouseBonus.ToString() + "@";
        saveText += this.gamedata.ResetOn.ToString() + "@";
        saveText += this.AlbaDay.ToString() + "@";
        saveText += this.AdvertiseHouseTime.ToString() + "@";
        saveText += this.SpeedDay.ToString() + "@";
        saveText += this.GemGetCoolTime.ToString() + "@";
        saveText += this.gamedata.leftCompanyYear.ToString() + "@";
        saveText += this.gamedata.asset40.ToString() + "@";
        saveText += this.gamedata.asset60.ToString() + "@";
        saveText += this.gamedata.asset80.ToString() + "@";
        saveText += this.gamedata.asset100.ToString() + "@";
        saveText += this.npc_99.eventStep.ToString() + "@";
        saveText += this.npc_98.eventStep.ToString() + "@";
        saveText += this.npc_1.eventStep.ToString() + "@";
        saveText += this.npc_1.feeling.ToString() + "@";
        saveText += this.npc_1.secretary.ToString() + "@";
        saveText += this.npc_1.representNum.ToString() + "@";
        saveText += this.npc_1.GemOpen_1.ToString() + "@";
        saveText += this.npc_1.GemOpen_2.ToString() + "@";
        saveText += this.npc_1.GemOpen_3.ToString() + "@";
        saveText += this.npc_1.GemOpen_4.ToString() + "@";
        saveText += this.npc_3.eventStep.ToString() + "@";
        saveText += this.npc_3.feeling.ToString() + "@";
        saveText += this.npc_3.secretary.ToString() + "@";
        saveText += this.npc_3.representNum.ToString() + "@";
        saveText += this.npc_3.GemOpen_1.ToString() + "@";
        saveText += this.npc_3.GemOpen_2.ToString() + "@";
        saveText += this.npc_3.GemOpen_3.ToString() + "@";
        saveText += this.npc_3.GemOpen_4.ToString() + "@";
        saveText += this.npc_4.eventStep.ToString() + "@";
        saveText += this.npc_4.feeling.ToString() + "@";
        saveText += this.npc_4.secretary.ToString() + "@";
        saveText += this.npc_4.representNum.ToString() + "@";
        saveText += this.npc_4.GemOpen_1.ToString() + "@";
        saveText += this.npc_4.GemOpen_2.ToString() + "@";
        saveText += this.npc_4.GemOpen_3.ToString() + "@";
        saveText += this.npc_4.GemOpen_4.ToString() + "@";
        saveText += this.npc_9.eventStep.ToString() + "@";
        saveText += this.npc_9.feeling.ToString() + "@";
        saveText += this.npc_9.secretary.ToString() + "@";
        saveText += this.npc_9.representNum.ToString() + "@";
        saveText += this.npc_9.GemOpen_1.ToString() + "@";
        saveText += this.npc_9.GemOpen_2.ToString() + "@";
        saveText += this.npc_9.GemOpen_3.ToString() + "@";
        saveText += this.npc_9.GemOpen_4.ToString() + "@";
        // npc_11 gets only eventStep, feeling and secretary here. Its representNum, GemOpen values
        // and Grade are written much later, and no WorkPosition is written for it at all.
        saveText += this.npc_11.eventStep.ToString() + "@";
        saveText += this.npc_11.feeling.ToString() + "@";
        saveText += this.npc_11.secretary.ToString() + "@";
        saveText += this.npc_12.eventStep.ToString() + "@";
        saveText += this.npc_12.feeling.ToString() + "@";
        saveText += this.npc_12.secretary.ToString() + "@";
        saveText += this.npc_12.representNum.ToString() + "@";
        saveText += this.npc_12.GemOpen_1.ToString() + "@";
        saveText += this.npc_12.GemOpen_2.ToString() + "@";
        saveText += this.npc_12.GemOpen_3.ToString() + "@";
        saveText += this.npc_12.GemOpen_4.ToString() + "@";
        saveText += this.npc_13.eventStep.ToString() + "@";
        saveText += this.npc_13.feeling.ToString() + "@";
        saveText += this.npc_13.secretary.ToString() + "@";
        saveText += this.npc_13.representNum.ToString() + "@";
        saveText += this.npc_13.GemOpen_1.ToString() + "@";
        saveText += this.npc_13.GemOpen_2.ToString() + "@";
        saveText += this.npc_13.GemOpen_3.ToString() + "@";
        saveText += this.npc_13.GemOpen_4.ToString() + "@";
        // Each house from 1 to HouseMax adds nine fields, so everything after this loop moves when
        // HouseMax changes.
        for (int i = 1; i <= this.HouseMax; i++)
        {
            saveText += this.house[i].Num.ToString() + "@";
            saveText += this.house[i].HouseRepair.ToString() + "@";
            saveText += this.house[i].HouseRepairMonth.ToString() + "@";
            saveText += this.house[i].HouseEmpty.ToString() + "@";
            saveText += this.house[i].HouseEmptyCount.ToString() + "@";
            saveText += this.house[i].HouseRate.ToString() + "@";
            saveText += this.house[i].CooltimeNow.ToString() + "@";
            string houseday = string.Empty;
            // HouseDay entries are packed into a single field with ',' between them, so this field
            // adds no '@' of its own.
            for (int j = 0; j < this.house[i].HouseDay.Length; j++)
            {
                houseday += this.house[i].HouseDay[j];
                if (j < houseday.Length)
                {
                    houseday += ",";
                }
            }
            saveText += houseday + "@";
            // Only the number of entries in HouseLoanMoney is written, not the amounts.
            saveText += this.house[i].HouseLoanMoney.Count.ToString() + "@";
        }
        // Writes one itemNum field per item from 1 to ItemMax, so ItemMax also moves every later
        // field.
        for (int i = 1; i <= ItemMax; i++)
        {
            if (i == ItemMax)
            {
                saveText += this.item[i].itemNum.ToString() + "@";
            }
            else
            {
                saveText += this.item[i].itemNum.ToString() + "@";
            }
        }
        // npc_2's fields come after the items, not with the other early NPCs.
        saveText += this.npc_2.eventStep.ToString() + "@";
        saveText += this.npc_2.feeling.ToString() + "@";
        saveText += this.npc_2.secretary.ToString() + "@";
        saveText += this.npc_2.representNum.ToString() + "@";
        saveText += this.npc_2.GemOpen_1.ToString() + "@";
        saveText += this.npc_2.GemOpen_2.ToString() + "@";
        saveText += this.npc_2.GemOpen_3.ToString() + "@";
        saveText += this.npc_2.GemOpen_4.ToString() + "@";
        // The save timestamp is written with DateTime's default ToString, which depends on the
        // device culture.
        saveText += DateTime.Now + "@";
        // Grades of the early NPCs are gathered here as a block, in the order 1, 2, 3, 4, 9, 12,
        // 13.
        saveText += this.npc_1.Grade.ToString() + "@";
        saveText += this.npc_2.Grade.ToString() + "@";
        saveText += this.npc_3.Grade.ToString() + "@";
        saveText += this.npc_4.Grade.ToString() + "@";
        saveText += this.npc_9.Grade.ToString() + "@";
        saveText += this.npc_12.Grade.ToString() + "@";
        saveText += this.npc_13.Grade.ToString() + "@";
        saveText += this.gamedata.ResetSecre.ToString() + "@";
        // WorkPosition is written for the same NPCs as the grades above except npc_2.
        saveText += this.npc_1.WorkPosition.ToString() + "@";
        saveText += this.npc_3.WorkPosition.ToString() + "@";
        saveText += this.npc_4.WorkPosition.ToString() + "@";
        saveText += this.npc_9.WorkPosition.ToString() + "@";
        saveText += this.npc_12.WorkPosition.ToString() + "@";
        saveText += this.npc_13.WorkPosition.ToString() + "@";
        // Four fields per company from 1 to CompanyMax. Each company's eventStep follows later in
        // a separate loop.
        for (int i = 1; i <= this.CompanyMax; i++)
        {
            saveText += this.company[i].MAPer.ToString() + "@";
            saveText += this.company[i].CompanyRate.ToString() + "@";
            saveText += this.company[i].InvestLevel.ToString() + "@";
            saveText += this.company[i].CompanyOpen.ToString() + "@";
        }
        // From npc_5 on, each NPC block carries Grade and WorkPosition inline after its eight
        // common fields.
        saveText += this.npc_5.eventStep.ToString() + "@";
        saveText += this.npc_5.feeling.ToString() + "@";
        saveText += this.npc_5.secretary.ToString() + "@";
        saveText += this.npc_5.representNum.ToString() + "@";
        saveText += this.npc_5.GemOpen_1.ToString() + "@";
        saveText += this.npc_5.GemOpen_2.ToString() + "@";
        saveText += this.npc_5.GemOpen_3.ToString() + "@";
        saveText += this.npc_5.GemOpen_4.ToString() + "@";
        saveText += npc_5.Grade.ToString() + "@";
        saveText += this.npc_5.WorkPosition.ToString() + "@";
        saveText += this.npc_11.representNum.ToString() + "@";
        saveText += this.npc_11.GemOpen_1.ToString() + "@";
        saveText += this.npc_11.GemOpen_2.ToString() + "@";
        saveText += this.npc_11.GemOpen_3.ToString() + "@";
        saveText += this.npc_11.GemOpen_4.ToString() + "@";
        saveText += npc_11.Grade.ToString() + "@";
        saveText += this.npc_96.eventStep.ToString() + "@";
        saveText += this.npc_96.feeling.ToString() + "@";
        saveText += this.npc_96.secretary.ToString() + "@";
        saveText += this.npc_96.representNum.ToString() + "@";
        saveText += this.npc_96.GemOpen_1.ToString() + "@";
        saveText += this.npc_96.GemOpen_2.ToString() + "@";
        saveText += this.npc_96.GemOpen_3.ToString() + "@";
        saveText += this.npc_96.GemOpen_4.ToString() + "@";
        saveText += npc_96.Grade.ToString() + "@";
        saveText += this.npc_96.WorkPosition.ToString() + "@";
        saveText += this.npc_8.eventStep.ToString() + "@";
        saveText += this.npc_8.feeling.ToString() + "@";
        saveText += this.npc_8.secretary.ToString() + "@";
        saveText += this.npc_8.representNum.ToString() + "@";
        saveText += this.npc_8.GemOpen_1.ToString() + "@";
        saveText += this.npc_8.GemOpen_2.ToString() + "@";
        saveText += this.npc_8.GemOpen_3.ToString() + "@";
        saveText += this.npc_8.GemOpen_4.ToString() + "@";
        saveText += npc_8.Grade.ToString() + "@";
        saveText += this.npc_8.WorkPosition.ToString() + "@";
        for (int i = 1; i <= CompanyMax; i++)
        {
            saveText += this.company[i].eventStep.ToString() + "@";
        }
        saveText += this.npc_23.eventStep.ToString() + "@";
        saveText += this.npc_23.feeling.ToString() + "@";
        saveText += this.npc_23.secretary.ToString() + "@";
        saveText += this.npc_23.representNum.ToString() + "@";
        saveText += this.npc_23.GemOpen_1.ToString() + "@";
        saveText += this.npc_23.GemOpen_2.ToString() + "@";
        saveText += this.npc_23.GemOpen_3.ToString() + "@";
        saveText += this.npc_23.GemOpen_4.ToString() + "@";
        saveText += npc_23.Grade.ToString() + "@";
        saveText += this.npc_23.WorkPosition.ToString() + "@";

        // Countries and cities are written in five interleaved groups: 20 countries with 4 fields
        // each, then 120 cities with 2 fields each. This covers countries 1–100 and cities 1–600,
        // so both arrays need those indices to exist.
        for (int i = 1; i <= 20; i++)
        {
            saveText += this.country[i].LandCooltimeNow.ToString() + "@";
            saveText += this.country[i].EstateCooltimeNow.ToString() + "@";
            saveText += this.country[i].Open.ToString() + "@";
            saveText += this.country[i].EstateBuyNum.ToString() + "@";
        }
        for (int i = 1; i <= 120; i++)
        {
            saveText += this.city[i].CityLandBuy.ToString() + "@";
            saveText += this.city[i].CityLandPriceRate.ToString() + "@";
        }

        // gold and AllianceGetNum sit between the first and second country/city groups.
        saveText += gamedata.gold.ToString() + "@";
        saveText += AllianceGetNum.ToString() + "@";

        for (int i = 21; i <= 40; i++)
        {
            saveText += this.country[i].LandCooltimeNow.ToString() + "@";
            saveText += this.country[i].EstateCooltimeNow.ToString() + "@";
            saveText += this.country[i].Open.ToString() + "@";
            saveText += this.country[i].EstateBuyNum.ToString() + "@";
        }
        for (int i = 121; i <= 240; i++)
        {
            saveText += this.city[i].CityLandBuy.ToString() + "@";
            saveText += this.city[i].CityLandPriceRate.ToString() + "@";
        }

        saveText += this.npc_25.eventStep.ToString() + "@";
        saveText += this.npc_25.feeling.ToString() + "@";
        saveText += this.npc_25.secretary.ToString() + "@";
        saveText += this.npc_25.representNum.ToString() + "@";
        saveText += this.npc_25.GemOpen_1.ToString() + "@";
        saveText += this.npc_25.GemOpen_2.ToString() + "@";
        saveText += this.npc_25.GemOpen_3.ToString() + "@";
        saveText += this.npc_25.GemOpen_4.ToString() + "@";
        saveText += npc_25.Grade.ToString() + "@";
        saveText += this.npc_25.WorkPosition.ToString() + "@";
        // A second pass over houses 1 to HouseMax writes CooltimeOn, one field per house.
        for (int i = 1; i <= this.HouseMax; i++)
        {
            saveText += this.house[i].CooltimeOn.ToString() + "@";
        }

        for (int i = 41; i <= 60; i++)
        {
            saveText += this.country[i].LandCooltimeNow.ToString() + "@";
            saveText += this.country[i].EstateCooltimeNow.ToString() + "@";
            saveText += this.country[i].Open.ToString() + "@";
            saveText += this.country[i].EstateBuyNum.ToString() + "@";
        }
        for (int i = 241; i <= 360; i++)
        {
            saveText += this.city[i].CityLandBuy.ToString() + "@";
            saveText += this.city[i].CityLandPriceRate.ToString() + "@";
        }

        saveText += this.npc_27.eventStep.ToString() + "@";
        saveText += this.npc_27.feeling.ToString() + "@";
        saveText += this.npc_27.secretary.ToString() + "@";
        saveText += this.npc_27.representNum.ToString() + "@";
        saveText += this.npc_27.GemOpen_1.ToString() + "@";
        saveText += this.npc_27.GemOpen_2.ToString() + "@";
        saveText += this.npc_27.GemOpen_3.ToString() + "@";
        saveText += this.npc_27.GemOpen_4.ToString() + "@";
        saveText += npc_27.Grade.ToString() + "@";
        saveText += this.npc_27.WorkPosition.ToString() + "@";

        for (int i = 61; i <= 80; i++)
        {
            saveText += this.country[i].LandCooltimeNow.ToString() + "@";
            saveText += this.country[i].EstateCooltimeNow.ToString() + "@";
            saveText += this.country[i].Open.ToString() + "@";
            saveText += this.country[i].EstateBuyNum.ToString() + "@";
        }
        for (int i = 361; i <= 480; i++)
        {
            saveText += this.city[i].CityLandBuy.ToString() + "@";
            saveText += this.city[i].CityLandPriceRate.ToString() + "@";
        }

        // LandAutoBuy and LandAutoBuyStop for countries 1–80 form a separate block. Countries
        // 81–100 write the same pair inside their own group below.
        for (int i = 1; i <= 80; i++)
        {
            saveText += country[i].LandAutoBuy + "@";
            saveText += country[i].LandAutoBuyStop + "@";
        }
        saveText += GemGetCoolTimePlus.ToString() + "@";

        saveText += this.npc_28.eventStep.ToString() + "@";
        saveText += this.npc_28.feeling.ToString() + "@";
        saveText += this.npc_28.secretary.ToString() + "@";
        saveText += this.npc_28.representNum.ToString() + "@";
        saveText += this.npc_28.GemOpen_1.ToString() + "@";
        saveText += this.npc_28.GemOpen_2.ToString() + "@";
        saveText += this.npc_28.GemOpen_3.ToString() + "@";
        saveText += this.npc_28.GemOpen_4.ToString() + "@";
        saveText += npc_28.Grade.ToString() + "@";
        saveText += this.npc_28.WorkPosition.ToString() + "@";

        // This group writes six fields per country instead of four, because the two auto-buy
        // values are included.
        for (int i = 81; i <= 100; i++)
        {
            saveText += this.country[i].LandCooltimeNow.ToString() + "@";
            saveText += this.country[i].EstateCooltimeNow.ToString() + "@";
            saveText += this.country[i].Open.ToString() + "@";
            saveText += this.country[i].EstateBuyNum.ToString() + "@";
            saveText += this.country[i].LandAutoBuy + "@";
            saveText += this.country[i].LandAutoBuyStop + "@";
        }
        for (int i = 481; i <= 600; i++)
        {
            saveText += this.city[i].CityLandBuy.ToString() + "@";
            saveText += this.city[i].CityLandPriceRate.ToString() + "@";
        }

        // Writes the literal value 92 as a field at this position, whatever the game state.
        saveText += "92@";
        // Illuminati entries 1–10 write five fields each. Entries 11–20 follow after npc_30, so
        // Illuminati needs indices up to 20.
        for (int i = 1; i <= 10; i++)
        {
            saveText += this.Illuminati[i].Open.ToString() + "@";
            saveText += this.Illuminati[i].LeveragePercent.ToString() + "@";
            saveText += this.Illuminati[i].InvestNum.ToString() + "@";
            saveText += this.Illuminati[i].DefenceState.ToString() + "@";
            saveText += this.Illuminati[i].CooltimeNow.ToString() + "@";
        }
        saveText += this.npc_29.eventStep.ToString() + "@";
        saveText += this.npc_29.feeling.ToString() + "@";
        saveText += this.npc_29.secretary.ToString() + "@";
        saveText += this.npc_29.representNum.ToString() + "@";
        saveText += this.npc_29.GemOpen_1.ToString() + "@";
        saveText += this.npc_29.GemOpen_2.ToString() + "@";
        saveText += this.npc_29.GemOpen_3.ToString() + "@";
        saveText += this.npc_29.GemOpen_4.ToString() + "@";
        saveText += npc_29.Grade.ToString() + "@";
        saveText += this.npc_29.WorkPosition.ToString() + "@";

        // UpgradeAddGem and the three upgrade counters from gamedata come between the npc_29 and
        // npc_30 blocks.
        saveText += UpgradeAddGem.ToString() + "@";
        saveText += gamedata.UpAdd.ToString() + "@";
        saveText += gamedata.AddAuto.ToString() + "@";
        saveText += gamedata.AddReset.ToString() + "@";

        saveText += this.npc_30.eventStep.ToString() + "@";
        saveText += this.npc_30.feeling.ToString() + "@";
        saveText += this.npc_30.secretary.ToString() + "@";
        saveText += this.npc_30.representNum.ToString() + "@";
        saveText += this.npc_30.GemOpen_1.ToString() + "@";
        saveText += this.npc_30.GemOpen_2.ToString() + "@";
        saveText += this.npc_30.GemOpen_3.ToString() + "@";
        saveText += this.npc_30.GemOpen_4.ToString() + "@";
        saveText += npc_30.Grade.ToString() + "@";
        saveText += this.npc_30.WorkPosition.ToString() + "@";
        for (int i = 11; i <= 20; i++)
        {
            saveText += this.Illuminati[i].Open.ToString() + "@";
            saveText += this.Illuminati[i].LeveragePercent.ToString() + "@";
            saveText += this.Illuminati[i].InvestNum.ToString() + "@";
            saveText += this.Illuminati[i].DefenceState.ToString() + "@";
            saveText += this.Illuminati[i].CooltimeNow.ToString() + "@";
        }

        saveText += this.npc_31.eventStep.ToString() + "@";
        saveText += this.npc_31.feeling.ToString() + "@";
        saveText += this.npc_31.secretary.ToString() + "@";
        saveText += this.npc_31.representNum.ToString() + "@";
        saveText += this.npc_31.GemOpen_1.ToString() + "@";
        saveText += this.npc_31.GemOpen_2.ToString() + "@";
        saveText += this.npc_31.GemOpen_3.ToString() + "@";
        saveText += this.npc_31.GemOpen_4.ToString() + "@";
        saveText += npc_31.Grade.ToString() + "@";
        saveText += this.npc_31.WorkPosition.ToString() + "@";
        // The returned string ends with '@', so splitting it on '@' yields an empty final element.
        return saveText;
    }
    #endregion
}
