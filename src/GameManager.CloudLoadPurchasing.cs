/*
 * Restores the whole game state from a cloud save and runs the in-app store for gem packs.
 * CLoudLoadData decodes the save bytes and splits them on '@' into fields at fixed positions. It
 * copies those fields into gamedata, the numbered npc objects and the house, item, company,
 * country, city and Illuminati arrays, then saves, reloads the "start" scene and logs out. The
 * purchasing half registers eight consumable products with Unity IAP and stores the controller
 * that OnInitialized hands back, which BuyProductID needs before it can start a purchase. Receipts
 * are then checked and logged through WebDataManager; on Android the gems are granted only after
 * the server's answer reaches OnConsume, while on iOS they are granted at once.
 */
using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using System.Collections.Generic;

using UnityEngine.Purchasing;

public partial class GameManager : Dalronor.EventHandler ,IStoreListener {

	/// <summary>
	/// Positions in the split array are fixed offsets, and later blocks are read only when the
	/// array is long enough to hold them, so a shorter, older save leaves those members at whatever
	/// values they already had. A field that is not a number makes Convert throw, and nothing here
	/// catches it, so members assigned before that point stay changed and the save, scene reload
	/// and logout at the end do not run.
	/// </summary>
	private void CLoudLoadData(byte[] data){
		// Decodes with the platform default encoding, so the bytes must be in that same encoding
		// for the numbers and separators to come through.
		string loaddata = System.Text.Encoding.Default.GetString(data);
		string[] load = loaddata.Split ('@');

		// The version number at index 2400 exists only in saves with at least 2402 fields, so
		// shorter saves skip this check. A version above 93 shows a message and returns before any
		// field is assigned, so the current game state is left untouched.
		if (load.Length >= 2402) {
			int saveVersion = Convert.ToInt32 (load [2400]);
			if (saveVersion > 93) {
				SystemMessage (TextData [4762]);
				return;
			}
		}

		// Fields 0 to 78, the house block and the item block are read with no length check, so
		// every save must contain at least that many fields.
		gamedata.TotalMoney = Convert.ToDecimal(load[0]);
		gamedata.Reputation = Convert.ToUInt64(load[1]);
		gamedata.ReputationGrade = Convert.ToInt32(load[2]);
		gamedata.eventStep = Convert.ToInt32(load[3]);
		gamedata.Day = Convert.ToInt32(load[4]);
		gamedata.Month = Convert.ToInt32(load[5]);
		gamedata.Age = Convert.ToInt32(load[6]);
		gamedata.WorkMonthMoney = Convert.ToInt32(load[7]);
		gamedata.Manager = Convert.ToInt32(load[8]);
		gamedata.HouseMaxNum = Convert.ToInt32(load[9]);
		gamedata.Company = Convert.ToInt32(load[10]);
		gamedata.ItemGet = Convert.ToInt32(load[11]);
		gamedata.Donation = Convert.ToDecimal(load[12]);

		gamedata.gem =  Convert.ToInt32(load[13]);
		gamedata.ResetAssetGrade = Convert.ToInt32(load[14]);
		gamedata.ResetHouseBonus = Convert.ToInt32(load[15]);
		gamedata.ResetOn = Convert.ToInt32(load[16]);
		// Fields 17 to 20 go into members of this class rather than gamedata.
		AlbaDay = Convert.ToInt32(load[17]);
		AdvertiseHouseTime = Convert.ToInt32(load[18]);
		SpeedDay = Convert.ToInt32(load[19]);
		GemGetCoolTime = Convert.ToInt32(load[20]);
		gamedata.leftCompanyYear = Convert.ToInt32(load[21]);

		gamedata.asset40 = Convert.ToDecimal(load[22]);
		gamedata.asset60 = Convert.ToDecimal(load[23]);
		gamedata.asset80 = Convert.ToDecimal(load[24]);
		gamedata.asset100 = Convert.ToDecimal(load[25]);
		npc_99.eventStep = Convert.ToInt32(load[26]);
		npc_98.eventStep = Convert.ToInt32(load[27]);

		// Each npc block here holds eight fields in a fixed order: eventStep, feeling, secretary,
		// representNum, then GemOpen_1 to GemOpen_4. npc_1 uses 28 to 35, npc_3 uses 36 to 43, and
		// so on.
		npc_1.eventStep = Convert.ToInt32(load[28]);
		npc_1.feeling = Convert.ToInt32(load[29]);
		npc_1.secretary = Convert.ToInt32(load[30]);
		npc_1.representNum = Convert.ToInt32(load[31]);
		npc_1.GemOpen_1 = Convert.ToInt32(load[32]);
		npc_1.GemOpen_2 = Convert.ToInt32(load[33]);
		npc_1.GemOpen_3 = Convert.ToInt32(load[34]);
		npc_1.GemOpen_4 = Convert.ToInt32(load[35]);

		npc_3.eventStep = Convert.ToInt32(load[36]);
		npc_3.feeling = Convert.ToInt32(load[37]);
		npc_3.secretary = Convert.ToInt32(load[38]);
		npc_3.representNum = Convert.ToInt32(load[39]);
		npc_3.GemOpen_1 = Convert.ToInt32(load[40]);
		npc_3.GemOpen_2 = Convert.ToInt32(load[41]);
		npc_3.GemOpen_3 = Convert.ToInt32(load[42]);
		npc_3.GemOpen_4 = Convert.ToInt32(load[43]);

		npc_4.eventStep = Convert.ToInt32(load[44]);
		npc_4.feeling = Convert.ToInt32(load[45]);
		npc_4.secretary = Convert.ToInt32(load[46]);
		npc_4.representNum = Convert.ToInt32(load[47]);
		npc_4.GemOpen_1 = Convert.ToInt32(load[48]);
		npc_4.GemOpen_2 = Convert.ToInt32(load[49]);
		npc_4.GemOpen_3 = Convert.ToInt32(load[50]);
		npc_4.GemOpen_4 = Convert.ToInt32(load[51]);

		npc_9.eventStep = Convert.ToInt32(load[52]);
		npc_9.feeling = Convert.ToInt32(load[53]);
		npc_9.secretary = Convert.ToInt32(load[54]);
		npc_9.representNum = Convert.ToInt32(load[55]);
		npc_9.GemOpen_1 = Convert.ToInt32(load[56]);
		npc_9.GemOpen_2 = Convert.ToInt32(load[57]);
		npc_9.GemOpen_3 = Convert.ToInt32(load[58]);
		npc_9.GemOpen_4 = Convert.ToInt32(load[59]);

		// npc_11 takes only three fields here (60 to 62). Its representNum, GemOpen values and
		// Grade are read later from 485 onward.
		npc_11.eventStep = Convert.ToInt32(load[60]);
		npc_11.feeling = Convert.ToInt32(load[61]);
		npc_11.secretary = Convert.ToInt32(load[62]);

		npc_12.eventStep = Convert.ToInt32(load[63]);
		npc_12.feeling = Convert.ToInt32(load[64]);
		npc_12.secretary = Convert.ToInt32(load[65]);
		npc_12.representNum = Convert.ToInt32(load[66]);
		npc_12.GemOpen_1 = Convert.ToInt32(load[67]);
		npc_12.GemOpen_2 = Convert.ToInt32(load[68]);
		npc_12.GemOpen_3 = Convert.ToInt32(load[69]);
		npc_12.GemOpen_4 = Convert.ToInt32(load[70]);

		npc_13.eventStep = Convert.ToInt32(load[71]);
		npc_13.feeling = Convert.ToInt32(load[72]);
		npc_13.secretary = Convert.ToInt32(load[73]);
		npc_13.representNum = Convert.ToInt32(load[74]);
		npc_13.GemOpen_1 = Convert.ToInt32(load[75]);
		npc_13.GemOpen_2 = Convert.ToInt32(load[76]);
		npc_13.GemOpen_3 = Convert.ToInt32(load[77]);
		npc_13.GemOpen_4 = Convert.ToInt32(load[78]);

		// Each house takes nine fields starting at 70 + i*9, so house 1 uses 79 to 87 and house 2
		// starts at 88. The houses must end before the item block, which begins at 277.
		for (int i = 1; i <= HouseMax; i++) {
			house[i].Num = Convert.ToInt32(load[70+i*9]);
			house[i].HouseRepair = Convert.ToInt32(load[71+i*9]);
			house[i].HouseRepairMonth = Convert.ToInt32(load[72+i*9]);
			house[i].HouseEmpty = Convert.ToInt32(load[73+i*9]);
			house[i].HouseEmptyCount = Convert.ToInt32(load[74+i*9]);
			house[i].HouseRate = Convert.ToInt32(load[75+i*9]);
			house[i].CooltimeNow = Convert.ToInt32(load[76+i*9]);

			// The days are stored as one comma-joined field ending in a comma. For "3,5,7," the
			// split gives four pieces, the last one empty, and the loop reads only the first
			// three.
			string[] houseday = load[77+i*9].Split(',');
			for (int l=0;l<houseday.Length-1;l++){
				house [i].HouseDay [l] = Convert.ToInt32 (houseday [l]);
			}
			// Only the number of loan entries is saved, not their amounts. The list is emptied
			// from the front (at most 10000 removals), then refilled with that many copies of the
			// house's current Loan value.
			int lnum = Convert.ToInt32 (load[78+i*9]);
			for (int l2=1;l2<=10000;l2++){
				if (house [i].HouseLoanMoney.Count == 0) {
					break;
				}
				house [i].HouseLoanMoney.RemoveAt(0);
			}
			for (int l=1;l<=lnum;l++){
				house [i].HouseLoanMoney.Add (house [i].Loan);
			}

		}

		// Item counts start at index 277 for item 1.
		for (int i = 1; i <= ItemMax; i++) {
			item[i].itemNum = Convert.ToInt32(load[276+i]);
		}

		if (load.Length >= 357) {
			// npc_2 uses the same eight-field layout, at 356 to 363.
			npc_2.eventStep = Convert.ToInt32(load[356]);
			npc_2.feeling = Convert.ToInt32(load[357]);
			npc_2.secretary = Convert.ToInt32(load[358]);
			npc_2.representNum = Convert.ToInt32(load[359]);
			npc_2.GemOpen_1 = Convert.ToInt32(load[360]);
			npc_2.GemOpen_2 = Convert.ToInt32(load[361]);
			npc_2.GemOpen_3 = Convert.ToInt32(load[362]);
			npc_2.GemOpen_4 = Convert.ToInt32(load[363]);
		}

		//new 레벨
		if(load.Length >= 366){
			// Seven npcs take one Grade each, in the order shown, from 365 to 371.
			npc_1.Grade = Convert.ToInt32(load[365]);
			npc_2.Grade = Convert.ToInt32(load[366]);
			npc_3.Grade = Convert.ToInt32(load[367]);
			npc_4.Grade = Convert.ToInt32(load[368]);
			npc_9.Grade = Convert.ToInt32(load[369]);
			npc_12.Grade = Convert.ToInt32(load[370]);
			npc_13.Grade = Convert.ToInt32(load[371]);
		}
		if(load.Length >= 373){
			// A single value at index 372.
			gamedata.ResetSecre = Convert.ToInt32(load[372]);
		}	

		if(load.Length >= 374){
							
			// WorkPosition values for six npcs, at 373 to 378.
			npc_1.WorkPosition = Convert.ToInt32(load[373]);
			npc_3.WorkPosition = Convert.ToInt32(load[374]);
			npc_4.WorkPosition = Convert.ToInt32(load[375]);
			npc_9.WorkPosition = Convert.ToInt32(load[376]);
			npc_12.WorkPosition = Convert.ToInt32(load[377]);
			npc_13.WorkPosition = Convert.ToInt32(load[378]);
		}

		if(load.Length >= 380){
			// Each company takes four fields starting at 379 + (i-1)*4. Company 1 uses 379 to 382
			// and company 2 starts at 383.
			for (int i = 1; i <= CompanyMax; i++) {
				company[i].MAPer = Convert.ToInt32(load[379+((i-1)*4)]);
				company[i].CompanyRate = Convert.ToInt32(load[380+((i-1)*4)]);
				company[i].InvestLevel = Convert.ToInt32(load[381+((i-1)*4)]);
				company[i].CompanyOpen = Convert.ToInt32(load[382+((i-1)*4)]);
			}
		}

		if(load.Length >= 477){
			// From here on, npc blocks use ten fields: the eight from before plus Grade and
			// WorkPosition. npc_5 uses 475 to 484.
			npc_5.eventStep = Convert.ToInt32(load[475]);
			npc_5.feeling = Convert.ToInt32(load[476]);
			npc_5.secretary = Convert.ToInt32(load[477]);
			npc_5.representNum = Convert.ToInt32(load[478]);
			npc_5.GemOpen_1 = Convert.ToInt32(load[479]);
			npc_5.GemOpen_2 = Convert.ToInt32(load[480]);
			npc_5.GemOpen_3 = Convert.ToInt32(load[481]);
			npc_5.GemOpen_4 = Convert.ToInt32(load[482]);
			npc_5.Grade = Convert.ToInt32(load[483]);
			npc_5.WorkPosition = Convert.ToInt32(load[484]);

		}

		if(load.Length >= 487){
			// The remaining npc_11 fields, at 485 to 490, complete the three that were read at 60
			// to 62.
			npc_11.representNum = Convert.ToInt32(load[485]);
			npc_11.GemOpen_1 = Convert.ToInt32(load[486]);
			npc_11.GemOpen_2 = Convert.ToInt32(load[487]);
			npc_11.GemOpen_3 = Convert.ToInt32(load[488]);
			npc_11.GemOpen_4 = Convert.ToInt32(load[489]);
			npc_11.Grade = Convert.ToInt32(load[490]);


		}
		if(load.Length >= 493){
			npc_96.eventStep = Convert.ToInt32(load[491]);
			npc_96.feeling = Convert.ToInt32(load[492]);
			npc_96.secretary = Convert.ToInt32(load[493]);
			npc_96.representNum = Convert.ToInt32(load[494]);
			npc_96.GemOpen_1 = Convert.ToInt32(load[495]);
			npc_96.GemOpen_2 = Convert.ToInt32(load[496]);
			npc_96.GemOpen_3 = Convert.ToInt32(load[497]);
			npc_96.GemOpen_4 = Convert.ToInt32(load[498]);
			npc_96.Grade = Convert.ToInt32(load[499]);
			npc_96.WorkPosition = Convert.ToInt32(load[500]);


		}
		if(load.Length >= 503){
			npc_8.eventStep = Convert.ToInt32(load[501]);
			npc_8.feeling = Convert.ToInt32(load[502]);
			npc_8.secretary = Convert.ToInt32(load[503]);
			npc_8.representNum = Convert.ToInt32(load[504]);
			npc_8.GemOpen_1 = Convert.ToInt32(load[505]);
			npc_8.GemOpen_2 = Convert.ToInt32(load[506]);
			npc_8.GemOpen_3 = Convert.ToInt32(load[507]);
			npc_8.GemOpen_4 = Convert.ToInt32(load[508]);
			npc_8.Grade = Convert.ToInt32(load[509]);
			npc_8.WorkPosition = Convert.ToInt32(load[510]);
		}
		if(load.Length >= 513){
			// Company eventStep values start at 511 for company 1. npc_23's ten-field block is at
			// 535 to 544.
			for (int j = 1; j <= CompanyMax; j++) {
				company[j].eventStep = Convert.ToInt32(load[510+j]);
			}

			npc_23.eventStep = Convert.ToInt32(load[535]);
			npc_23.feeling = Convert.ToInt32(load[536]);
			npc_23.secretary = Convert.ToInt32(load[537]);
			npc_23.representNum = Convert.ToInt32(load[538]);
			npc_23.GemOpen_1 = Convert.ToInt32(load[539]);
			npc_23.GemOpen_2 = Convert.ToInt32(load[540]);
			npc_23.GemOpen_3 = Convert.ToInt32(load[541]);
			npc_23.GemOpen_4 = Convert.ToInt32(load[542]);
			npc_23.Grade = Convert.ToInt32(load[543]);
			npc_23.WorkPosition = Convert.ToInt32(load[544]);
		}
		if(load.Length >= 547){
			// Countries 1 to 20 take four fields each at 541 + j*4, so country 1 uses 545 to 548
			// and country 20 ends at 624. Cities 1 to 120 take two fields each at 623 + j*2, from
			// 625 up to 864.
			for (int j = 1; j <= 20; j++) {
				country[j].LandCooltimeNow = Convert.ToInt32(load[541+ (j*4)]);
				country[j].EstateCooltimeNow = Convert.ToInt32(load[541+ (j*4) + 1]);
				country[j].Open = Convert.ToInt32(load[541+ (j*4) + 2]);
				country[j].EstateBuyNum = Convert.ToInt32(load[541+ (j*4) + 3]);

				}
			for (int j = 1; j <= 120; j++) {
				city[j].CityLandBuy = Convert.ToInt32(load[623 + (j*2) ]);
				city[j].CityLandPriceRate = Convert.ToInt32(load[623 + (j*2) + 1]);
			}
		}
		if(load.Length >= 866){
			// Gold sits right after the first city block, at 865, and AllianceGetNum follows at
			// 866.
			gamedata.gold=Convert.ToDecimal(load[865]);
		}
		if(load.Length >= 868){
			AllianceGetNum = Convert.ToInt32(load[866]);
		}
		if(load.Length >= 872){
			// The second group continues the same layouts. Country 21 starts at 783 + 21*4 = 867
			// and country 40 ends at 946; city 121 starts at 705 + 121*2 = 947 and city 240 ends
			// at 1186.
			for (int j = 21; j <= 40; j++) {
				country[j].LandCooltimeNow = Convert.ToInt32(load[783+ (j*4)]);
				country[j].EstateCooltimeNow = Convert.ToInt32(load[783+ (j*4) + 1]);
				country[j].Open = Convert.ToInt32(load[783+ (j*4) + 2]);
				country[j].EstateBuyNum = Convert.ToInt32(load[783+ (j*4) + 3]);
			}
			for (int j = 121; j <= 240; j++) {
				city[j].CityLandBuy = Convert.ToInt32(load[705 + (j*2) ]);
				city[j].CityLandPriceRate = Convert.ToInt32(load[705 + (j*2) + 1]);
			}
		}
		if(load.Length >= 1189){
			// npc_25's ten-field block follows at 1187 to 1196.
			npc_25.eventStep = Convert.ToInt32(load[1187]);
			npc_25.feeling = Convert.ToInt32(load[1188]);
			npc_25.secretary = Convert.ToInt32(load[1189]);
			npc_25.representNum = Convert.ToInt32(load[1190]);
			npc_25.GemOpen_1 = Convert.ToInt32(load[1191]);
			npc_25.GemOpen_2 = Convert.ToInt32(load[1192]);
			npc_25.GemOpen_3 = Convert.ToInt32(load[1193]);
			npc_25.GemOpen_4 = Convert.ToInt32(load[1194]);
			npc_25.Grade = Convert.ToInt32(load[1195]);
			npc_25.WorkPosition = Convert.ToInt32(load[1196]);
		}

		if(load.Length >= 1200){			
			// CooltimeOn for house 1 is at 1197, one per house. Country 41 starts at 1055 + 41*4 =
			// 1219 and city 241 at 817 + 241*2 = 1299, and city 360 ends at 1538.
			for (int i = 1; i <= HouseMax; i++) {
				house[i].CooltimeOn = Convert.ToInt32(load[1196+i]);				
			}
			for (int j = 41; j <= 60; j++) {
				country[j].LandCooltimeNow = Convert.ToInt32(load[1055+ (j*4)]);
				country[j].EstateCooltimeNow = Convert.ToInt32(load[1055+ (j*4) + 1]);
				country[j].Open = Convert.ToInt32(load[1055+ (j*4) + 2]);
				country[j].EstateBuyNum = Convert.ToInt32(load[1055+ (j*4) + 3]);
			}
			for (int j = 241; j <= 360; j++) {
				city[j].CityLandBuy = Convert.ToInt32(load[817 + (j*2) ]);
				city[j].CityLandPriceRate = Convert.ToInt32(load[817 + (j*2) + 1]);
			}
		}
		if(load.Length >= 1541){
			// npc_27's ten-field block, at 1539 to 1548.
			npc_27.eventStep = Convert.ToInt32(load[1539]);
			npc_27.feeling = Convert.ToInt32(load[1540]);
			npc_27.secretary = Convert.ToInt32(load[1541]);
			npc_27.representNum = Convert.ToInt32(load[1542]);
			npc_27.GemOpen_1 = Convert.ToInt32(load[1543]);
			npc_27.GemOpen_2 = Convert.ToInt32(load[1544]);
			npc_27.GemOpen_3 = Convert.ToInt32(load[1545]);
			npc_27.GemOpen_4 = Convert.ToInt32(load[1546]);
			npc_27.Grade = Convert.ToInt32(load[1547]);
			npc_27.WorkPosition = Convert.ToInt32(load[1548]);
		}
		if(load.Length >= 1552){			
			// Country 61 starts at 1305 + 61*4 = 1549 and country 80 ends at 1628. City 361 starts
			// at 907 + 361*2 = 1629 and city 480 ends at 1868.
			for (int j = 61; j <= 80; j++) {
				country[j].LandCooltimeNow = Convert.ToInt32(load[1305+ (j*4)]);
				country[j].EstateCooltimeNow = Convert.ToInt32(load[1305+ (j*4) + 1]);
				country[j].Open = Convert.ToInt32(load[1305+ (j*4) + 2]);
				country[j].EstateBuyNum = Convert.ToInt32(load[1305+ (j*4) + 3]);
			}
			for (int j = 361; j <= 480; j++) {
				city[j].CityLandBuy = Convert.ToInt32(load[907 + (j*2) ]);
				city[j].CityLandPriceRate = Convert.ToInt32(load[907 + (j*2) + 1]);
			}
		}
		if(load.Length >= 1872){			
			for (int j = 1; j <= 80; j++) {
				
				// Auto-buy settings for countries 1 to 80 are kept apart from their other fields,
				// two per country from 1869 to 2028. GemGetCoolTimePlus sits at 2029 and npc_28 at
				// 2030 to 2039.
				country[j].LandAutoBuy = Convert.ToInt32(load[1867+ (j*2)]);
				country[j].LandAutoBuyStop = Convert.ToInt32(load[1867+ (j*2) + 1]);
			}

			GemGetCoolTimePlus = Convert.ToInt32(load[2029]);

			npc_28.eventStep = Convert.ToInt32(load[2030]);
			npc_28.feeling = Convert.ToInt32(load[2031]);
			npc_28.secretary = Convert.ToInt32(load[2032]);
			npc_28.representNum = Convert.ToInt32(load[2033]);
			npc_28.GemOpen_1 = Convert.ToInt32(load[2034]);
			npc_28.GemOpen_2 = Convert.ToInt32(load[2035]);
			npc_28.GemOpen_3 = Convert.ToInt32(load[2036]);
			npc_28.GemOpen_4 = Convert.ToInt32(load[2037]);
			npc_28.Grade = Convert.ToInt32(load[2038]);
			npc_28.WorkPosition = Convert.ToInt32(load[2039]);

		}
		if(load.Length >= 2043){			
			for (int j = 81; j <= 100; j++) {
				
				// Countries 81 to 100 store all six of their fields together at 1554 + j*6, so
				// country 81 uses 2040 to 2045. City 481 starts at 1198 + 481*2 = 2160, and the
				// last city ends at 2399, just before the version field at 2400.
				country[j].LandCooltimeNow = Convert.ToInt32(load[1554+ (j*6)]);
				country[j].EstateCooltimeNow = Convert.ToInt32(load[1554+ (j*6) + 1]);
				country[j].Open = Convert.ToInt32(load[1554+ (j*6) + 2]);
				country[j].EstateBuyNum = Convert.ToInt32(load[1554+ (j*6) + 3]);
				country[j].LandAutoBuy = Convert.ToInt32(load[1554+ (j*6) + 4]);
				country[j].LandAutoBuyStop = Convert.ToInt32(load[1554+ (j*6) + 5]);
			}
			for (int j = 481; j <= 600; j++) {
				city[j].CityLandBuy = Convert.ToInt32(load[1198 + (j*2) ]);
				city[j].CityLandPriceRate = Convert.ToInt32(load[1198 + (j*2) + 1]);
			}


		}
		if (load.Length >= 2404) {
			for (int j = 1; j <= 10; j++) {
				// Each Illuminati entry takes five fields at 2396 + 5*j, so entry 1 uses 2401 to
				// 2405 and entry 10 ends at 2450.
				Illuminati [j].Open = Convert.ToInt32 (load [2396 + (5 * j)]);
				Illuminati [j].LeveragePercent = Convert.ToInt32 (load [2397 + (5 * j)]);
				Illuminati [j].InvestNum = Convert.ToInt32 (load [2398 + (5 * j)]);
				Illuminati [j].DefenceState = Convert.ToInt32 (load [2399 + (5 * j)]);
				Illuminati [j].CooltimeNow = Convert.ToInt32 (load [2400 + (5 * j)]);
			}
		}

		if (load.Length >= 2454) {
						// npc_29's ten-field block at 2451 to 2460, followed by UpgradeAddGem at
						// 2461.
						npc_29.eventStep = Convert.ToInt32 (load [2451]);
						npc_29.feeling = Convert.ToInt32 (load [2452]);
						npc_29.secretary = Convert.ToInt32 (load [2453]);
						npc_29.representNum = Convert.ToInt32 (load [2454]);
						npc_29.GemOpen_1 = Convert.ToInt32 (load [2455]);
						npc_29.GemOpen_2 = Convert.ToInt32 (load [2456]);
						npc_29.GemOpen_3 = Convert.ToInt32 (load [2457]);
						npc_29.GemOpen_4 = Convert.ToInt32 (load [2458]);
						npc_29.Grade = Convert.ToInt32 (load [2459]);
						npc_29.WorkPosition = Convert.ToInt32 (load [2460]);
						UpgradeAddGem = Convert.ToInt32 (load [2461]);
				}
				if (load.Length >= 2464) {
						// UpAdd, AddAuto and AddReset are the flags that BuyConsumable_7 and
						// BuyConsumable_8 check before selling.
						gamedata.UpAdd = Convert.ToInt32 (load [2462]);
				}
				if (load.Length >= 2465) {
						gamedata.AddAuto = Convert.ToInt32 (load [2463]);
						gamedata.AddReset = Convert.ToInt32 (load [2464]);
		}
				if (load.Length >= 2467) {
						// npc_30's ten-field block, at 2465 to 2474.
						npc_30.eventStep = Convert.ToInt32 (load [2465]);
						npc_30.feeling = Convert.ToInt32 (load [2466]);
						npc_30.secretary = Convert.ToInt32 (load [2467]);
						npc_30.representNum = Convert.ToInt32 (load [2468]);
						npc_30.GemOpen_1 = Convert.ToInt32 (load [2469]);
						npc_30.GemOpen_2 = Convert.ToInt32 (load [2470]);
						npc_30.GemOpen_3 = Convert.ToInt32 (load [2471]);
						npc_30.GemOpen_4 = Convert.ToInt32 (load [2472]);
						npc_30.Grade = Convert.ToInt32 (load [2473]);
						npc_30.WorkPosition = Convert.ToInt32 (load [2474]);
		}
							if (load.Length >= 2477) {
							for (int j = 11; j <= 20; j++) {
							// Entries 11 to 20 continue the five-field layout at 2420 + 5*j, so
							// entry 11 starts at 2475 and entry 20 ends at 2524.
							Illuminati [j].Open = Convert.ToInt32 (load [2420 + (5 * j)]);
							Illuminati [j].LeveragePercent = Convert.ToInt32 (load [2421 + (5 * j)]);
							Illuminati [j].InvestNum = Convert.ToInt32 (load [2422 + (5 * j)]);
							Illuminati [j].DefenceState = Convert.ToInt32 (load [2423 + (5 * j)]);
							Illuminati [j].CooltimeNow = Convert.ToInt32 (load [2424 + (5 * j)]);

							}
							}

								if (load.Length >= 2527) {
								// npc_31's ten-field block, at 2525 to 2534.
								npc_31.eventStep = Convert.ToInt32 (load [2525]);
								npc_31.feeling = Convert.ToInt32 (load [2526]);
								npc_31.secretary = Convert.ToInt32 (load [2527]);
								npc_31.representNum = Convert.ToInt32 (load [2528]);
								npc_31.GemOpen_1 = Convert.ToInt32 (load [2529]);
								npc_31.GemOpen_2 = Convert.ToInt32 (load [2530]);
								npc_31.GemOpen_3 = Convert.ToInt32 (load [2531]);
								npc_31.GemOpen_4 = Convert.ToInt32 (load [2532]);
								npc_31.Grade = Convert.ToInt32 (load [2533]);
								npc_31.WorkPosition = Convert.ToInt32 (load [2534]);
								}



								// Runs only after every read above has succeeded. It persists the
								// restored state, flushes PlayerPrefs to disk and reloads the
								// start scene. Unity switches the scene on the next frame, so
								// LogoutGPGS still runs in this call.
								SaveData ();
								PlayerPrefs.Save ();
								SceneManager.LoadScene ("start");

								LogoutGPGS ();
								 
								
}



	/*IAP***********************************************************************/
	
	public void InitializePurchasing()
	{	
		// If we have already connected to Purchasing ...
		if (IsInitialized())
		{
			// ... we are done here.
			return;
		}
		// Uses Unity's standard store module for the current platform.
		var builder = ConfigurationBuilder.Instance(StandardPurchasingModule.Instance());

		// Only these eight IDs are registered, so BuyProductID can find a product only for one of
		// them.
		builder.AddProduct("gem.1", ProductType.Consumable);
		builder.AddProduct("gem.2", ProductType.Consumable);
		builder.AddProduct("gem.3", ProductType.Consumable);
		builder.AddProduct("gem.4", ProductType.Consumable);
		builder.AddProduct("gem.5", ProductType.Consumable);
		builder.AddProduct("gem.6", ProductType.Consumable);
		builder.AddProduct("gem.7", ProductType.Consumable);
		builder.AddProduct("gem.8", ProductType.Consumable);

		// Returns immediately. The result arrives later through OnInitialized or
		// OnInitializeFailed on this object.
		UnityPurchasing.Initialize (this, builder);
	}
	
	
	private bool IsInitialized()
	{
		// Both fields are set together, and only in OnInitialized, so this stays false until
		// initialization has succeeded.
		return m_StoreController != null && m_StoreExtensionProvider != null;
	}
	
	
	/// <summary>
	/// Packs 1 to 6 are sold with no condition. Packs 7 and 8 first check the upgrade flags
	/// restored by the cloud load.
	/// </summary>
	public void BuyConsumable_1()
	{
		// Buy the consumable product using its general identifier. Expect a response either 
		// through ProcessPurchase or OnPurchaseFailed asynchronously.
		BuyProductID("gem.1");
	}

	public void BuyConsumable_2()
	{
		// Buy the consumable product using its general identifier. Expect a response either 
		// through ProcessPurchase or OnPurchaseFailed asynchronously.
		BuyProductID("gem.2");
	}

	public void BuyConsumable_3()
	{
		// Buy the consumable product using its general identifier. Expect a response either 
		// through ProcessPurchase or OnPurchaseFailed asynchronously.
		BuyProductID("gem.3");
	}

	public void BuyConsumable_4()
	{
		// Buy the consumable product using its general identifier. Expect a response either 
		// through ProcessPurchase or OnPurchaseFailed asynchronously.
		BuyProductID("gem.4");
	}


	public void BuyConsumable_5()
	{
		// Buy the consumable product using its general identifier. Expect a response either 
		// through ProcessPurchase or OnPurchaseFailed asynchronously.
		BuyProductID("gem.5");
	}

	public void BuyConsumable_6()
	{
		// Buy the consumable product using its general identifier. Expect a response either 
		// through ProcessPurchase or OnPurchaseFailed asynchronously.
		BuyProductID("gem.6");
	}



	public void BuyConsumable_7()
	{
		// Buy the consumable product using its general identifier. Expect a response either 
		// through ProcessPurchase or OnPurchaseFailed asynchronously.
		if (UpgradeAddGem == 1||gamedata.UpAdd==1) {
			if(gamedata.AddAuto==1){
				SystemMessage(TextData[5147]);
			}
			else
			{
				BuyProductID("gem.7");
			}
		} else {
			SystemMessage(TextData[5148]);
		}
	}

	public void BuyConsumable_8()
	{
		// Buy the consumable product using its general identifier. Expect a response either 
		// through ProcessPurchase or OnPurchaseFailed asynchronously.
		if (UpgradeAddGem == 1||gamedata.UpAdd==1) {
			BuyProductID("gem.8");
		} else {
			SystemMessage(TextData[5148]);
		}
	}


	public void BuyNonConsumable()
	{
		// Buy the non-consumable product using its general identifier. Expect a response either 
		// through ProcessPurchase or OnPurchaseFailed asynchronously.
		BuyProductID(kProductIDNonConsumable);
	}
	
	public void BuySubscription()
	{
		// Buy the subscription product using its the general identifier. Expect a response either 
		// through ProcessPurchase or OnPurchaseFailed asynchronously.
		BuyProductID(kProductIDSubscription);
	}
	
	
	/// <summary>
	/// Quietly does nothing when the store is not initialized, when the ID is unknown to the store,
	/// or when the product is not available. Any exception from the store is swallowed, so the
	/// caller gets no sign that the purchase did not start. PAYLOAD is sent as the developer
	/// payload and also later as the purchase token for Android checks.
	/// </summary>
	void BuyProductID(string productId)
	{
		// If the stores throw an unexpected exception, use try..catch to protect my logic here.
		try {
			
			
			// If Purchasing has been initialized ...
			if (IsInitialized()) {
				// ... look up the Product reference with the general product identifier and the Purchasing 
				// system's products collection.
				Product product = m_StoreController.products.WithID (productId);
				
				// If the look up found a product for this device's store and that product is ready to be sold ... 
				if (product != null && product.availableToPurchase) {
					// ... buy the product. Expect a response either through ProcessPurchase or OnPurchaseFailed 
					// asynchronously.

					//개발자 메시지
					m_StoreController.InitiatePurchase (product,PAYLOAD);
				}
			}
		} catch  {
		}
	}
	
	
	// 결제 모듈 초기화가 완료 된 경우 호출
	public void OnInitialized (IStoreController controller, IExtensionProvider extensions)
	{	
		// Keeping both references is what makes IsInitialized return true and lets BuyProductID
		// start purchases.
		m_StoreController = controller;
		m_StoreExtensionProvider = extensions;
	}
		
	// 결제 모듈 초기화가 실패 된 경우 호출
	public void OnInitializeFailed (InitializationFailureReason error)
	{
	}


	// 안드로이드 버전에 대한 처리
	public void OnConsume(string returnCode, PurchaseEventArgs args){
		// Runs as the callback from the server's Android consume check. Only "e0000" grants the
		// purchase; each other known code shows its own message, and any unknown code is shown in
		// front of a generic message.
		if (returnCode.CompareTo ("e0000") == 0) {
			ProcessSuccessfulPurchase(args);

		} 
		else if (returnCode.CompareTo ("e9002") == 0)//복제폰
		{
			SystemMessage(TextData[3701]);
		} 
		else if (returnCode.CompareTo ("e9003") == 0)//존재하지 않음 
		{
			SystemMessage(TextData[3702]);
		}
		else if (returnCode.CompareTo ("e9001") == 0)//이미소모됨
		{
			SystemMessage(TextData[3703]);
		}
		else if (returnCode.CompareTo ("e8888") == 0)//인증이 되지 않았습니다.
		{
			SystemMessage(TextData[3704]);
		}			
			else if (returnCode.CompareTo ("e9999") == 0)//구글에서 응답이 없음
		{
			SystemMessage(TextData[3705]);
		}		
			
		else 
		{
			SystemMessage(returnCode+TextData[3706]);
		}
		
	}
	public void OnSaveLog(string returnCode){
		if (returnCode.CompareTo ("e0000") == 0) {
			
		} 
	}
	/// <summary>
	/// Unity IAP's receipt is JSON holding Store, TransactionID and Payload. For Google Play, the
	/// Payload is itself JSON holding the purchase data ("json") and its "signature". Nothing is
	/// granted here; granting waits for the server's answer in OnConsume.
	/// </summary>
	void ProcessCheckReceiptOnAndroid(PurchaseEventArgs args){
		
		if (args.purchasedProduct.hasReceipt) {
			var receipt = args.purchasedProduct.receipt;
			var DataReceipt = MiniJSON.Json.Deserialize (receipt) as Dictionary<string, object>;
			// A receipt that does not parse as a JSON object ends the method with no check and no
			// log.
			if (DataReceipt == null) {
				return;
			}
			string store = (string)DataReceipt ["Store"];
			string payload = (string)DataReceipt ["Payload"];
			string final_orderid = (string)DataReceipt ["TransactionID"];

			var DataPayload = MiniJSON.Json.Deserialize (payload) as Dictionary<string, object>;
			string json = (string)DataPayload ["json"];
			string signature = (string)DataPayload ["signature"];
			string purchasetoken = PAYLOAD;
			var purchaseData = MiniJSON.Json.Deserialize(json) as Dictionary<string, object>;
			if (purchaseData != null){
				payload = (string)purchaseData["developerPayload"];
			}

			// Without both the purchase data and its signature, the server cannot check the
			// purchase, so only an error message is shown.
			if (!string.IsNullOrEmpty (json) && !string.IsNullOrEmpty (signature)) {
				// These two requests are sent back to back. Whether the receipt log succeeds has
				// no effect on the grant.
				Singleton<WebDataManager>.Instance.CheckValidConsumeAndroid(authkey, json, signature, purchasetoken, args, final_orderid, OnConsume);

				Singleton<WebDataManager>.Instance.SaveReceiptLog(authkey, final_orderid, json, signature, store, OnSaveLog);
			} else {
				SystemMessage (TextData [3707]);
			}
		} else {
			// A purchase with no receipt is only logged, with empty IDs and a placeholder text. No
			// grant happens on this path.
			Singleton<WebDataManager>.Instance.SaveReceiptLog(authkey, string.Empty, "android not have", string.Empty, "GooglePlay", OnSaveLog);
		}
	}
	
	/// <summary>
	/// Unlike the Android path, the purchase is granted before any receipt is read, so it is
	/// granted even when the receipt is missing or does not parse.
	/// </summary>
	void ProcessCheckReceiptOnIOS(PurchaseEventArgs args){
		ProcessSuccessfulPurchase(args);
		
		if (args.purchasedProduct.hasReceipt) {
			var receipt = args.purchasedProduct.receipt;
			var DataReceipt = MiniJSON.Json.Deserialize (receipt) as Dictionary<string, object>;
			if (DataReceipt == null) {
				return;
			}
			string store = (string)DataReceipt ["Store"];

			string payload = (string)DataReceipt ["Payload"];
			string final_orderid = (string)DataReceipt ["TransactionID"];

			// The raw payload is logged, and the fixed text "signature" is passed where Android
			// passes a real signature.
			Singleton<WebDataManager>.Instance.SaveReceiptLog(authkey, final_orderid, payload, "signature", store, OnSaveLog);
		} else {
			// Receipt missing: records a placeholder log entry only.
			Singleton<WebDataManager>.Instance.SaveReceiptLog(authkey, string.Empty, "ios not have", string.Empty, "AppleAppStore", OnSaveLog);
		}
	}
}
