using UnityEngine;
using UnityEngine.Purchasing;

public partial class GameManager : Dalronor.EventHandler, IStoreListener
{
	/// <summary>
	/// Toggles the arrangement panel. Opening sets TimeScaleFactor to 0, which stops dayUpdate from
	/// advancing days while the panel is up. Closing sets it back to 1 and saves.
	/// </summary>
	public void SecretaryArrange_Open() {
        if (SecretaryArrange_Panel.activeSelf == false) {
			TimeScaleFactor = 0f;
			SecretaryArrange_Panel.SetActive(true);
            SecretaryArrange_Panel.transform.FindChild("Title_Label").GetComponent<UILabel>().text = string.Format("{0}",TextData[4476]);
            SecretaryArrange_Panel.transform.FindChild("GetGuideLabel").GetComponent<UILabel>().text = string.Format("{0}",TextData[4477]);
            SecretaryArrange_Panel.transform.FindChild("Confirm_Button").FindChild("GuideSecreLabel").GetComponent<UILabel>().text = string.Format("{0}",TextData[4478]);
            SecretaryArrange_Panel.transform.FindChild("Building_Label").GetComponent<UILabel>().text = string.Format("{0} {1}{2}", TextData[1006], SecretaryArrange_BuildNum(), TextData[200]);
            SecretaryArrange_Panel.transform.FindChild("Company_Label").GetComponent<UILabel>().text = string.Format("{0} {1}{2}", TextData[1007], SecretaryArrange_CompanyNum(), TextData[200]);
            SecretaryArrange_Panel.transform.FindChild("Country_Label").GetComponent<UILabel>().text = string.Format("{0} {1}{2}", TextData[1008], SecretaryArrange_CountryNum(), TextData[200]);
			// Every secretary has to be placed before the three grids below are repositioned, or
			// the grids lay out an incomplete set.
			SecretaryArrange(npc_1);
			SecretaryArrange(npc_3);
			SecretaryArrange(npc_4);
			SecretaryArrange(npc_9);
			SecretaryArrange(npc_12);
			SecretaryArrange(npc_13);
			
			SecretaryArrange(npc_5);
			SecretaryArrange(npc_11);
			SecretaryArrange(npc_96);
			SecretaryArrange(npc_8);
			SecretaryArrange(npc_23);
			SecretaryArrange(npc_25);
			SecretaryArrange(npc_27);
			SecretaryArrange(npc_28);
			SecretaryArrange(npc_29);
			SecretaryArrange(npc_30);
			SecretaryArrange(npc_31);
			
			SecretaryArrange_Panel.transform.FindChild("Secretary_Icon_Group_1").GetComponent<UIGrid>().Reposition();
			SecretaryArrange_Panel.transform.FindChild("Secretary_Icon_Group_2").GetComponent<UIGrid>().Reposition();
			SecretaryArrange_Panel.transform.FindChild("Secretary_Icon_Group_3").GetComponent<UIGrid>().Reposition();
		}
		else if (SecretaryArrange_Panel.activeSelf == true) {
			// The counts are copied to the Tab3 labels before the panel is hidden, so the tab
			// shows the arrangement that was just made.
			Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Building_Label").GetComponent<UILabel>().text = string.Format("{0} {1}{2}", TextData[1006], SecretaryArrange_BuildNum(), TextData[200]);
			Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Company_Label").GetComponent<UILabel>().text = string.Format("{0} {1}{2}", TextData[1007], SecretaryArrange_CompanyNum(), TextData[200]);
			Tab3_Panel.transform.FindChild("Secretary_Grid").FindChild("Country_Label").GetComponent<UILabel>().text = string.Format("{0} {1}{2}", TextData[1008], SecretaryArrange_CountryNum(), TextData[200]);
			SecreIcon_WorkPosition();
			SecretaryArrange_Panel.SetActive(false);
			TimeScaleFactor = 1f;
			SaveData();
		}
	}

	/// <summary>
	/// Closing the panel resets TouchDayCount, which restarts the 900-day count in dayUpdate.
	/// </summary>
	public void BurnSafety() {
        if (BurnSafety_Panel.activeSelf == true) {
			BurnSafety_Panel.SetActive(false);
			TouchDayCount = 0;
		}
		else {
			BurnSafety_Panel.SetActive(true);
		}
	}
	
	private void dayUpdate()
	{
		// Days only advance at full time scale. A value of 0 from the arrangement panel pauses
		// every scheduled event below.
		if (TimeScaleFactor >= 1) {
			gamedata.Day ++;
			TouchDayCount++;
			// This fires only on the exact 900th day. After that the count keeps climbing and does
			// not trigger again until BurnSafety resets it.
			if(TouchDayCount == 900 && BurnSafety_Option == 1) {
				BurnSafety();
			}

			if (Tab5_Panel.activeSelf == true) {
				InfoPanel();
			}

			if (gamedata.Day == 2) {
				HousePriceUpDown();
			}
			if (country[1].Open != 1 && gamedata.Day == 3 && gamedata.ReputationGrade >= 2) {
				AuctionEvent();
			}
			if (Illuminati[1].Open == 1 && gamedata.Day == 3) {
				Illumi_Event();
			}
			if (Auction_Btn.activeSelf == true) {
				AuctionEventBtnState();
			}
			if (gamedata.Day == 5 || gamedata.Day == 20) {
				HouseEvent();
			}
			if (country[1].Open == 1 && gamedata.Day == 6) {
				LandRate();
			}
			if (gamedata.Day == 7) {
				CompanyOpen();
			}
			if (gamedata.Day == 8 || gamedata.Day == 23) {
				Company_Rate();
			}
			if (Illuminati[1].Open == 1) {
				if (gamedata.Day == 9 || gamedata.Day == 24) {
					IllumiWorldmap_Gold();
				}
			}
			if (country[1].Open == 1) {
				if (gamedata.Day == 4 || gamedata.Day == 18) {
					CountryGoldRise();
				}
				if (gamedata.Day == 11 || gamedata.Day == 25) {
					CountryMoneyRise();
				}
			}
			if (gamedata.Day == 12 || gamedata.Day == 27) {
				CompanyWeak();
			}
			// Saves on day 13 of months 1, 5 and 9. Only month 1 also flushes PlayerPrefs to disk.
			if (gamedata.Month == 1 || gamedata.Month == 5 || gamedata.Month == 9) {
				if (gamedata.Day == 13) {
					SaveData();
					if(gamedata.Month == 1) {
						PlayerPrefs.Save();
					}		
				}
			}
			if (gamedata.Day == 14) {
				Illumi_Defence();
			}
			if (gamedata.Day == 15) {
				HouseEmptyRemove();
			}
			if (gamedata.Month == 2 && gamedata.Day == 18) {
				// Once a year, in years where Age ends in 0 or 5, the bonus drops by one and never
				// goes below 0.
				if(gamedata.Age % 10 == 0 || gamedata.Age % 10 == 5) {
					if (GemGetCoolTimePlus >= 1) {
						GemGetCoolTimePlus--;
					}
				}
			}
			if (gamedata.Day == 25) {
				HousePriceUpDownBal();
			}
			if (gamedata.Day == 29) {
				HouseOverdueCount();
			}

			// Month rollover. The day checks above this block see Day 31, where none of them
			// match. The checks after it see Day 1 in the same tick, so the day-specific events
			// effectively run on days 1 to 30.
			if (gamedata.Day == 31) {
				if (gamedata.gem >= 300000) {
					PlayerPrefs.SetInt("BanKey", 1);
				}
				
				// The flag is read back from PlayerPrefs each month. Nothing here clears it, so
				// once it is set it stays set.
				Bankey = PlayerPrefs.GetInt("BanKey");

				if (Bankey == 1) {
					IdStop();
				}

				gamedata.Day = 1;
				gamedata.Month++;
				// This uses the LoanMonthPay from the last LoanUpdate, which runs on days 7, 17
				// and 27.
				totalMoneyLoanPay();
				
				HouseEmptyAdd();
				SecretaryIconInit();
				SecrePay();

				Work_Progress.value = 0f;
				Day_Progress.value = 0f;
				
				if (gamedata.Month > 12) {
					gamedata.Month = 1;
					gamedata.Age++;

					// The wage rises by 100000 per year only while it is under 4000000 and no
					// company is held. The message divides by 10000 for display.
					if(gamedata.WorkMonthMoney < 4000000 && gamedata.Company == 0) {
						gamedata.WorkMonthMoney += 100000;
						SystemMessage(string.Format("{0} {1} {2} {3}", TextData[3764], TextData[4], gamedata.WorkMonthMoney / 10000m, TextData[3765]));
					}

					if(gamedata.Age == 10) {					
						// Net asset snapshot: the value of every owned house, minus outstanding
						// loans, plus cash.
						decimal asset40 = 0;
						for(int i = 1; i <= HouseMax; i++) {
							asset40 += house[i].Num * house[i].Price;
						}
						asset40 = asset40 - gamedata.Loan + gamedata.TotalMoney;
						gamedata.asset40 = asset40;
					}
					if(gamedata.Age == 30) {					
						decimal asset60 = 0;
						for(int i = 1; i <= HouseMax; i++) {
							asset60 += house[i].Num * house[i].Price;
						}
						asset60 = asset60 - gamedata.Loan + gamedata.TotalMoney;
						gamedata.asset60 = asset60;
					}
					if(gamedata.Age == 50) {					
						decimal asset80 = 0;
						for(int i = 1; i <= HouseMax; i++) {
							asset80 += house[i].Num * house[i].Price;
						}
						asset80 = asset80 - gamedata.Loan + gamedata.TotalMoney;
						gamedata.asset80 = asset80;
					}
					if(gamedata.Age == 70) {					
						decimal asset100 = 0;
						for(int i = 1; i <= HouseMax; i++) {
							asset100 += house[i].Num * house[i].Price;
						}
						asset100 = asset100 - gamedata.Loan + gamedata.TotalMoney;
						gamedata.asset100 = asset100;
					}
                    // Each server call is wrapped on its own so a failure in one doesn't skip the
                    // other or abort the rest of the day tick.
                    try 
					{
						SeverBanUser();
					}
					catch 
					{                                   
					}
					try 
					{
						if(Bankey == 0) {
							SeverSave("2");
						}                                                   
					}
					catch 
					{                                   
					}				
				}
			}

			if (SpeedDay >= 1) {
				speedup();
				// Once speedup() brings SpeedDay to 0 or below, the speed UI is restored and
				// SpeedDay is clamped to 0.
				if(SpeedDay <= 0) {
					TimeUp.SetActive(false);
					AdListBox_3.transform.FindChild("Add_Cool").gameObject.SetActive(false);
					SpeedUpBtn.SetActive(true);
					SpeedDay = 0;
					TimeScaleSpeedUpFactor = 1f;
				}
			}
			
			if (AlbaDay >= 1) {
				AlbaUp();
				if (AlbaDay <= 0) {
					Alba_Icon.SetActive(false);
					AlbaBtn.SetActive(true);
					AdListBox_1.transform.FindChild("Add_Cool").gameObject.SetActive(false);
				}
			}

			if (GemGetCoolTime >= 1) {
				Tab4_Panel.transform.FindChild("AddGrid").FindChild("GemBox").FindChild("Add_Cool").gameObject.SetActive(true);
				if(gamedata.AddAuto == 1) {
					Tab4_Panel.transform.FindChild("AddGrid").FindChild("GemBox").FindChild("Add_Cool").FindChild("Add_Cool_Label").GetComponent<UILabel>().text = string.Format("{0} {1} {2}", TextData[1009], GemGetCoolTime, TextData[2]);
					Tab4_Panel.transform.FindChild("AddGrid").FindChild("GemBox").FindChild("Add_Cool").FindChild("Add_Cool_Label_1").gameObject.SetActive(true);
					if(AddAutoPlayStop == 0) {
						Tab4_Panel.transform.FindChild("AddGrid").FindChild("GemBox").FindChild("Add_Cool").FindChild("Add_Cool_Label_1").GetComponent<UILabel>().text = string.Format("{0}", TextData[5162]);
					}
					else {
						Tab4_Panel.transform.FindChild("AddGrid").FindChild("GemBox").FindChild("Add_Cool").FindChild("Add_Cool_Label_1").GetComponent<UILabel>().text = string.Format("{0}", TextData[5281]);
					}
				}
				else {
					Tab4_Panel.transform.FindChild("AddGrid").FindChild("GemBox").FindChild("Add_Cool").FindChild("Add_Cool_Label_1").gameObject.SetActive(false);
					Tab4_Panel.transform.FindChild("AddGrid").FindChild("GemBox").FindChild("Add_Cool").FindChild("Add_Cool_Label").GetComponent<UILabel>().text = string.Format("{0} {1} {2}", TextData[1009], GemGetCoolTime, TextData[2]);
				}
				// The cooldown box is hidden on the last day, before the decrement takes the value
				// to 0.
				if (GemGetCoolTime == 1) {
					Tab4_Panel.transform.FindChild("AddGrid").FindChild("GemBox").FindChild("Add_Cool").gameObject.SetActive(false);
				}
				GemGetCoolTime--;
			}

			if (AdvertiseHouseTime >= 1) {
				// The decrement happens before the label update, so the label shows the days left.
				// The icon and button swap when the count reaches 1. The next day takes it to 0.
				AdvertiseHouseTime--;
				AdvertiseIcon.transform.FindChild("Label").GetComponent<UILabel>().text = string.Format("{0} {1}", AdvertiseHouseTime, TextData[2]);
				if (AdvertiseHouseTime == 1) {
					AdListBox_2.transform.FindChild("Add_Cool").gameObject.SetActive(false);
					AdvertiseIcon.SetActive(false);
					AdvertiseBtn.SetActive(true);
				}
			}

			if (country[1].Open == 1) {
				// Runs every fifth day, starting on day 3.
				if (gamedata.Day == 3 || gamedata.Day == 8 || gamedata.Day == 13 || gamedata.Day == 18 || gamedata.Day == 23 || gamedata.Day == 28) {
					LandAutoBuy();
				}
			}

			if (gamedata.Day == 8 || gamedata.Day == 23) {
				HouseRedDot();
			}
			if (gamedata.Day == 9 || gamedata.Day == 24) {
				ItemRedDot();
			}
			if (gamedata.Day == 7 || gamedata.Day == 17 || gamedata.Day == 27) {
				LoanUpdate();
			}
			HouseMiniMoney();
			Company_MonthProfit();
			Manager_Talk();
			Event_Check("0");
			if (gamedata.Day == 10 || gamedata.Day == 25) {
				ReputationGradePrint();
			}
			SecretarySystem_Work_Select();
			LandCooltime();
			if (Illuminati[1].Open == 1) {
				Illumi_Cooltime();
			}
			if (CountrySubTabList.activeSelf == true) {
				CountryList();
			}
			
			// This is checked after the cooldown decrement above, so auto-play triggers on the
			// same day the cooldown reaches 0.
			if(gamedata.AddAuto == 1 && GemGetCoolTime <= 0 && AddAutoPlayStop == 0) {
				GemGet_Btn();
			}

			GameInit();

			if(gamedata.Age == 1 && gamedata.Month == 1 && gamedata.Day == 3) {
				SystemMessage(TextData[3766]);
			}
			if(gamedata.Age == 1 && gamedata.Month == 1 && gamedata.Day == 10) {
				SystemMessage(TextData[3767]);
			}

		}
	}

	private void totalMoneyLoanPay() {
		// Subtracts the cached total payment first, then reduces each house loan by its monthly
		// principal share.
		gamedata.TotalMoney -= gamedata.LoanMonthPay;

		for (int i = 1; i <= HouseMax; i++) {
			for (int j = 0; j < house[i].HouseLoanMoney.Count; j++) {
				// Each list entry is one loan on the house. Loan / 480 is its monthly principal.
				// For example, a Loan of 960000 gives 2000 per month.
				house[i].HouseLoanMoney[j] -= house[i].Loan / 480;
				if (house[i].HouseLoanMoney[j] <= 0) {
					// The balance is zero or negative here, so subtracting it refunds any
					// overshoot to cash.
					gamedata.TotalMoney = gamedata.TotalMoney - house[i].HouseLoanMoney[j];
					house[i].HouseLoanMoney.RemoveAt(j);
					// Stepping back after RemoveAt keeps the next entry from being skipped.
					j--;
				}
			}
		}
		GameInit();
	}
	private void MonthMoney() {
		decimal monthMoney = 0;
		for (int i = 1; i <= HouseMax; i++) {
			// Rent counts only occupied units (Num minus HouseEmpty). Companies add half their
			// profit, and only when MAPer is at least 100.
			monthMoney += (house[i].Num - house[i].HouseEmpty) * house[i].RentPrice;
		}
		decimal companyMoney = 0;
		for (int i = 1; i <= CompanyMax; i++) {
			if (company[i].MAPer >= 100) {
				companyMoney += company[i].MonthProfitPrice / 2;
			}
		}
		decimal landMoney = 0;
		for (int i = 1; i <= CountryMax; i++) {
			landMoney += country[i].EstateProfit;
		}
		gamedata.MonthMoney = monthMoney + companyMoney + landMoney;
	}
	
	private string MonthGold() {
		decimal minGold = 0;
		for (int i = 1; i <= CountryMax; i++) {
			for (int j = 5; j >= 0; j--) {
				// The index 6 * i - j walks cities 6i-5 to 6i, so each country owns six
				// consecutive 1-based city slots. Only land at 100 or more counts.
				if (city[6 * i - j].CityLandBuy >= 100) {
					minGold += city[6 * i - j].GoldGain;
				}
			}
		}
		decimal investGold = 0;
		for (int i = 1; i <= IllumiMax; i++) {
			if (Illuminati[i].LeveragePercent >= 100) {
				investGold += Illuminati[i].InvestNum * Illuminati[i].GetGold;
			}
		}
		// The range uses a quarter of land gold at the low end and half at the high end. For
		// example, land 100 and invest 10 shows "35 t ~ 60 t", because goldPrintString adds its
		// own trailing space.
		decimal minGoldMinusRate = minGold * 0.5m + investGold;
		decimal minGoldPlusRate = minGold * 0.25m + investGold;
		string text = string.Format("{0}{1}{2}{3}", goldPrintString(minGoldPlusRate), "t ~ ", goldPrintString(minGoldMinusRate), "t");
		return text;
	}
	
	private void LoanUpdate() {
		decimal loan = 0;
		decimal loanMonthPay = 0;
		for (int i = 1; i <= HouseMax; i++) {
			decimal houseLoanMoney = 0;
			for (int j = 0; j < house[i].HouseLoanMoney.Count; j++) {
				houseLoanMoney += house[i].HouseLoanMoney[j];
			}
			// Principal share is Loan / 480 times the number of open loans on that house.
			loanMonthPay += house[i].Loan / 480 * house[i].HouseLoanMoney.Count;
			loan += houseLoanMoney;
		}
		gamedata.Loan = loan;
		decimal loanRate = 0.03m;
		// 3% a year, charged monthly, on the whole balance. For example, a balance of 1000000
		// costs 2500 in interest, plus the principal shares.
		gamedata.LoanMonthPay = gamedata.Loan * loanRate / 12 + loanMonthPay;
		GameInit();
	}

	private void SecrePay() {
		decimal secrePay = 0;
		
		if(npc_1.secretary == 1) {
			secrePay += npc_1.monthPay;
		}
		if(npc_3.secretary == 1) {
			secrePay += npc_3.monthPay;
		}
		if(npc_4.secretary == 1) {
			secrePay += npc_4.monthPay;
		}
		if(npc_9.secretary == 1) {
			secrePay += npc_9.monthPay;
		}
		if(npc_12.secretary == 1) {
			secrePay += npc_12.monthPay;
		}
		if(npc_13.secretary == 1) {
			secrePay += npc_13.monthPay;
		}
		if(npc_5.secretary == 1) {
			secrePay += npc_5.monthPay;
		}
		if(npc_11.secretary == 1) {
			secrePay += npc_11.monthPay;
		}
		if(npc_96.secretary == 1) {
			secrePay += npc_96.monthPay;
		}
		if(npc_8.secretary == 1) {
			secrePay += npc_8.monthPay;
		}
		if(npc_23.secretary == 1) {
			secrePay += npc_23.monthPay;
		}
		if(npc_25.secretary == 1) {
			secrePay += npc_25.monthPay;
		}
		if(npc_27.secretary == 1) {
			secrePay += npc_27.monthPay;
		}
		if(npc_28.secretary == 1) {
			secrePay += npc_28.monthPay;
		}
		if(npc_29.secretary == 1) {
			secrePay += npc_29.monthPay;
		}
		if(npc_30.secretary == 1) {
			secrePay += npc_30.monthPay;
		}
		if(npc_31.secretary == 1) {
			secrePay += npc_31.monthPay;
		}
		
		gamedata.TotalMoney -= secrePay;
		// Caps cash at 9e27, under decimal's maximum of about 7.9e28. This leaves headroom so
		// later additions don't throw OverflowException.
		if(gamedata.TotalMoney > 9000000000000000000000000000m) {
			gamedata.TotalMoney = 9000000000000000000000000000m;
		}
	}

	public string moneyPrintString(decimal money) {
		bool negative = false;
		if (money < 0) {
			money *= -1;
			negative = true;
		}
		// In Japanese the amount is scaled by 0.1 before grouping, so the printed figure differs
		// from the stored one.
		if(sysLanguage == "Japanese") {
			money*=0.1m;
		}

		// Splits the value into 4-digit groups. For example, 123456789 gives ones 6789, group4
		// 2345 and group8 1.
		decimal below24 = money % 1000000000000000000000000m;
		decimal below20 = money % 100000000000000000000m;
		decimal below16 = money % 10000000000000000m;
		decimal below12 = money % 1000000000000L;
		decimal below8 = money % 100000000L;
		decimal ones = money % 10000L;
		decimal group4 = (below8 - ones) / 10000L;
		decimal group8 = (below12 - below8) / 100000000L;
		decimal group12 = (below16 - below12) / 1000000000000L;
		decimal group16 = (below20 - below16) / 10000000000000000L;
		decimal group20 = (below24 - below20) / 100000000000000000000m;
		decimal group24 = (money - below24) / 1000000000000000000000000m;
		string group4Text = string.Format("{0:####}{1}", (int)group4, TextData[63]);
		string group8Text = string.Format("{0:####}{1}", (int)group8, TextData[64]);
		string group12Text = string.Format("{0:####}{1}", (int)group12, TextData[65]);
		string group16Text = string.Format("{0:####}{1}", (int)group16, TextData[66]);
		string group20Text = string.Format("{0:####}{1}", (int)group20, TextData[67]);
		string group24Text = string.Format("{0:####}{1}", (int)group24, TextData[68]);
		string text = string.Empty;
		// Only the top three nonzero-range groups are printed, and lower groups are dropped. For
		// example, 123456789 prints group8 and group4 and omits the 6789. Each group leaves a
		// trailing space.
		if (money >= 1000000000000000000000000m) {
			if (group24 != 0) {
				text = text + group24Text + " ";
			}
			if (group20 != 0) {
				text = text + group20Text + " ";
			}
			if (group16 != 0) {
				text = text + group16Text + " ";
			}
		}
		if (money < 1000000000000000000000000m && money >= 100000000000000000000m) {
			if (group20 != 0) {
				text = text + group20Text + " ";
			}
			if (group16 != 0) {
				text = text + group16Text + " ";
			}
			if (group12 != 0) {
				text = text + group12Text + " ";
			}
		}
		if (money < 100000000000000000000m && money >= 10000000000000000m) {
			if (group16 != 0) {
				text = text + group16Text + " ";
			}
			if (group12 != 0) {
				text = text + group12Text + " ";
			}
			if (group8 != 0) {
				text = text + group8Text + " ";
			}
		}
		if (money < 10000000000000000m && money >= 1000000000000L) {
			if (group12 != 0) {
				text = text + group12Text + " ";
			}
			if (group8 != 0) {
				text = text + group8Text + " ";
			}
			if (group4 != 0) {
				text = text + group4Text + " ";
			}
		}
		if (money < 1000000000000L && money >= 10000L) {
			if (group8 != 0) {
				text = text + group8Text + " ";
			}
			if (group4 != 0) {
				text = text + group4Text + " ";
			}
		}
		// Below 10000 only the integer part is printed, and any fraction is truncated by the int
		// cast.
		if (money < 10000L && money >= 0) {
			text = string.Format("{0}", (int)ones);
		}
		// The sign was stripped at the start so the modulo groups stay non-negative. It is
		// restored here.
		if (negative) {
			text = string.Format("{0}{1}", "-", text);
		}
		return text;
	}

	public string goldPrintString(decimal money) {
		bool negative = false;
		if (money < 0) {
			money *= -1;
			negative = true;
		}

		decimal below24 = money % 1000000000000000000000000m;
		decimal below20 = money % 100000000000000000000m;
		decimal below16 = money % 10000000000000000m;
		decimal below12 = money % 1000000000000L;
		decimal below8 = money % 100000000L;
		decimal ones = money % 10000L;
		decimal group4 = (below8 - ones) / 10000L;
		decimal group8 = (below12 - below8) / 100000000L;
		decimal group12 = (below16 - below12) / 1000000000000L;
		decimal group16 = (below20 - below16) / 10000000000000000L;
		decimal group20 = (below24 - below20) / 100000000000000000000m;
		decimal group24 = (money - below24) / 1000000000000000000000000m;
		string onesText = string.Format("{0:####}", (int)ones);
		string group4Text = string.Format("{0:####}{1}", (int)group4, TextData[63]);
		string group8Text = string.Format("{0:####}{1}", (int)group8, TextData[64]);
		string group12Text = string.Format("{0:####}{1}", (int)group12, TextData[65]);
		string group16Text = string.Format("{0:####}{1}", (int)group16, TextData[66]);
		string group20Text = string.Format("{0:####}{1}", (int)group20, TextData[67]);
		string group24Text = string.Format("{0:####}{1}", (int)group24, TextData[68]);
		string text = string.Empty;
		if (money >= 1000000000000000000000000m) {
			if (group24 != 0) {
				text = text + group24Text + " ";
			}
			if (group20 != 0) {
				text = text + group20Text + " ";
			}
			if (group16 != 0) {
				text = text + group16Text + " ";
			}
		}
		if (money < 1000000000000000000000000m && money >= 100000000000000000000m) {
			if (group20 != 0) {
				text = text + group20Text + " ";
			}
			if (group16 != 0) {
				text = text + group16Text + " ";
			}
			if (group12 != 0) {
				text = text + group12Text + " ";
			}
		}
		if (money < 100000000000000000000m && money >= 10000000000000000m) {
			if (group16 != 0) {
				text = text + group16Text + " ";
			}
			if (group12 != 0) {
				text = text + group12Text + " ";
			}
			if (group8 != 0) {
				text = text + group8Text + " ";
			}
		}
		if (money < 10000000000000000m && money >= 1000000000000L) {
			if (group12 != 0) {
				text = text + group12Text + " ";
			}
			if (group8 != 0) {
				text = text + group8Text + " ";
			}
			if (group4 != 0) {
				text = text + group4Text + " ";
			}
		}
		// Unlike moneyPrintString, this range also prints the ones group and up to two decimals.
		// For example, 12345.5 gives group4 1, then "2345" and ".5", then a trailing space.
		if (money < 1000000000000L && money >= 10000L) {
			decimal whole = System.Math.Truncate(money);
        	decimal fraction = money - whole;
			// "{0:.##}" drops the leading zero, so a fraction of 0.5 prints as ".5" and can be
			// appended directly.
			string fractionText = string.Format("{0:.##}", fraction);
			
			if (group8 != 0) {
				text = text + group8Text + " ";
			}
			if (group4 != 0) {
				text = text + group4Text + " ";
			}
			if (ones != 0) {
				text = text + onesText + string.Empty;
			}
			if (fraction != 0) {
				text += fractionText;
			}
			text += " ";
		}
		if (money < 10000L && money >= 0) {
			decimal whole = System.Math.Truncate(money);
        	decimal fraction = money - whole;
			string fractionText = string.Format("{0:.##}", fraction);
			// The int cast drops the fraction from ones, and the fraction is added back separately
			// below.
			text = string.Format("{0}", (int)ones);
			if (fraction != 0) {
				text += fractionText;
			}
			text += " ";
		}
		if (negative) {
			text = string.Format("{0}{1}", "-", text);
		}
		
		return text;
	}
}
