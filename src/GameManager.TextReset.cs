using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.Purchasing;
using System;
using System.Collections.Generic;

public partial class GameManager : Dalronor.EventHandler, IStoreListener
{
	/// <summary>
	/// Korean text and font: fills TextData from the Korean column of the text table.
	/// </summary>
	void TextKorea()
	{
		GameFont.GetComponent<UIFont>().dynamicFont = Nanum;
		TextLoad("Korean");
	}

	/// <summary>
	/// Japanese text and font: fills TextData from the Japanese column of the text table.
	/// </summary>
	void TextJapan()
	{
		GameFont.GetComponent<UIFont>().dynamicFont = Meiryo;
		TextLoad("Japanese");
	}

	/// <summary>
	/// TextData[k] is row k of the table, read as GameStartManager reads its rows: "@" in the table
	/// marks a line break.
	/// </summary>
	void TextLoad(string language)
	{
		List<Dictionary<string, object>> Line = CSVReader.Read("TextData");
		for (int i = 0; i < TextData.Length; i++)
		{
			TextData[i] = Line[i][language].ToString();
			TextData[i] = TextData[i].Replace("@", "\n");
		}
	}

	/// <summary>
	/// Toggles the game guide. Time stops while it is open; closing it lets time run again unless
	/// the option panel it is opened from, or a dialogue, is still open.
	/// </summary>
	public void GameGuidePanel()
	{
		if (!GameGuide_Panel.activeSelf)
		{
			TimeScaleFactor = 0;
			GameGuide_Panel.SetActive(true);
		}
		else if (GameGuide_Panel.activeSelf)
		{
			GameGuide_Panel.SetActive(false);

			if (!Option_Panel.activeInHierarchy && !Dialog_Panel.activeInHierarchy)
			{
				TimeScaleFactor = 1;
			}
		}
	}

	/// <summary>
	/// The new game after a rebirth (ResetPanel set ResetOn; Start calls this once the save is
	/// loaded). The life starts over: money, reputation, the calendar, the job, donations, gold and
	/// every house, company, country, city, secret society and item go back to their new-game
	/// values. What was earned across lives stays: gems, the rebirth bonus (ResetHouseBonus, and
	/// ResetAssetGrade with Resurrection for the next Start to pay out), the bought upgrades, the
	/// options, the secretaries and the story steps that DataInit keeps when ResetSecre is 1, which
	/// is set here. The reset game is saved and the scene is built again from it.
	/// </summary>
	void GameReset()
	{
		// The same new-game values as DataInit; the story step carries over.
		int eventStep = gamedata.eventStep;
		gamedata.Input(0.0m, 0, 1, 2000000, 1, 1, 1, 0, 3, 99);
		gamedata.eventStep = eventStep;
		gamedata.Company = 0;
		gamedata.ItemGet = 0;
		gamedata.Donation = new decimal(0);
		gamedata.gold = new decimal(0);
		gamedata.leftCompanyYear = 0;
		gamedata.asset40 = new decimal(0);
		gamedata.asset60 = new decimal(0);
		gamedata.asset80 = new decimal(0);
		gamedata.asset100 = new decimal(0);
		gamedata.ResetSecre = 1;

		for (int i = 1; i <= HouseMax; i++)
		{
			house[i].Num = 0;
			house[i].HouseRepair = 0;
			house[i].HouseRepairMonth = 0;
			house[i].HouseEmpty = 0;
			house[i].HouseEmptyCount = 0;
			house[i].HouseRate = 0;
			house[i].CooltimeNow = house[i].Cooltime;
			house[i].CooltimeOn = 0;
			Array.Clear(house[i].HouseDay, 0, house[i].HouseDay.Length);
			house[i].HouseLoanMoney.Clear();
		}

		// Company story steps carry over with the others.
		for (int i = 1; i <= CompanyMax; i++)
		{
			company[i].MAPer = 0;
			company[i].CompanyRate = 0;
			company[i].InvestLevel = 0;
			company[i].CompanyOpen = 0;
		}

		for (int i = 1; i <= CountryMax; i++)
		{
			country[i].LandCooltimeNow = 0;
			country[i].EstateCooltimeNow = 0;
			country[i].Open = 0;
			country[i].EstateBuyNum = 0;
			country[i].LandAutoBuy = 0;
			country[i].LandAutoBuyStop = 0;
		}

		for (int i = 1; i <= CityMax; i++)
		{
			city[i].CityLandBuy = 0;
			city[i].CityLandPriceRate = 0;
		}

		for (int i = 1; i <= IllumiMax; i++)
		{
			Illuminati[i].LeveragePercent = 0;
			Illuminati[i].InvestNum = 0;
			Illuminati[i].Open = 0;
			Illuminati[i].DefenceState = 0;
			Illuminati[i].CooltimeNow = Illuminati[i].CooltimeStand;
		}

		for (int i = 1; i <= ItemMax; i++)
		{
			item[i].itemNum = 0;
		}

		Work_Progress.value = 0f;

		SaveData();
		PlayerPrefs.Save();
		SceneManager.LoadScene("play");
	}
}
