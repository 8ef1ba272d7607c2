/*
 * Refreshes the main screen's text labels from the current game data: date, age, cash, loan, gold,
 * gems, work income, donations, the house list and monthly income. The monthly cost of every NPC
 * flagged as a secretary is summed first, because both the monthly-payment label and the
 * net-income label include it.
 */
using UnityEngine;


public partial class GameManager : Dalronor.EventHandler, UnityEngine.Purchasing.IStoreListener
{
	void GameInit(){
			dayText.text = string.Format("{0}{1} {2}{3}",gamedata.Month,TextData[1],gamedata.Day,TextData[2]);
			yearText.text = string.Format("{0} {1}",gamedata.Age,TextData[3]);
			
			// Only the NPC objects listed below count. Each one adds its monthPay when its
			// secretary flag is exactly 1.
			decimal secretaryPay = 0;
			if(npc_1.secretary == 1){secretaryPay += npc_1.monthPay;}
			if(npc_3.secretary == 1){secretaryPay += npc_3.monthPay;}
			if(npc_4.secretary == 1){secretaryPay += npc_4.monthPay;}
			if(npc_5.secretary == 1){secretaryPay += npc_5.monthPay;}
			if(npc_8.secretary == 1){secretaryPay += npc_8.monthPay;}
			if(npc_9.secretary == 1){secretaryPay += npc_9.monthPay;}
			if(npc_11.secretary == 1){secretaryPay += npc_11.monthPay;}
			if(npc_12.secretary == 1){secretaryPay += npc_12.monthPay;}
			if(npc_13.secretary == 1){secretaryPay += npc_13.monthPay;}
			if(npc_23.secretary == 1){secretaryPay += npc_23.monthPay;}
			if(npc_25.secretary == 1){secretaryPay += npc_25.monthPay;}
			if(npc_27.secretary == 1){secretaryPay += npc_27.monthPay;}
			if(npc_96.secretary == 1){secretaryPay += npc_96.monthPay;}
			
			if(npc_28.secretary == 1){secretaryPay += npc_28.monthPay;}
			if(npc_29.secretary == 1){secretaryPay += npc_29.monthPay;}
			if(npc_30.secretary == 1){secretaryPay += npc_30.monthPay;}
			if(npc_31.secretary == 1){secretaryPay += npc_31.monthPay;}
			
			moneyText.text = string.Format("{0} {1}",TextData[4],moneyPrintString(gamedata.TotalMoney));
			MonthMoney();
			
			// These labels are filled after MonthMoney() runs, so they read the gamedata values as
			// they are after that call.
			GameDataText.transform.FindChild("LoanMoneyLabel").GetComponent<UILabel>().text = string.Format("{0}  {1} {2}",TextData[5],TextData[4],moneyPrintString(gamedata.Loan));
			// The loan payment and secretary pay are shown together. For example, LoanMonthPay 100
			// plus two secretaries at 50 each shows 200.
			GameDataText.transform.FindChild("LoanMonthMoneyLabel").GetComponent<UILabel>().text = string.Format("{0}  {1} {2}",TextData[6],TextData[4],moneyPrintString(gamedata.LoanMonthPay+secretaryPay));
			// Net income is monthly income minus both costs. With MonthMoney 500, the example
			// above gives 300.
			GameDataText.transform.FindChild("RealMonthMoneyLabel").GetComponent<UILabel>().text = string.Format("{0}  {1} {2}",TextData[7],TextData[4],moneyPrintString((decimal)(gamedata.MonthMoney-gamedata.LoanMonthPay-secretaryPay)));

			GameDataText.transform.FindChild("Gold_Panel").FindChild("Gold_Label").GetComponent<UILabel>().text = string.Format("{0:n0} {1}",goldPrintString(gamedata.gold),"t");
			GemText.text = string.Format("{0} {1}",gamedata.gem,TextData[8]);
			WorkMonthMoneyText.text = string.Format("{0}  {1} {2}",TextData[9],TextData[4],moneyPrintString((decimal)gamedata.WorkMonthMoney));
			
			DonationTotal_Text.GetComponent<UILabel>().text = string.Format("{0}  {1} {2}",TextData[10],TextData[4],moneyPrintString((decimal)gamedata.Donation));

			
			int hosebet = 0;
			// The loop runs from 1 to HouseMax inclusive, so house and HouseListObj need at least
			// HouseMax+1 entries, and index 0 is not used.
			for(int i=1; i<=HouseMax; i++){
				hosebet = hosebet+house[i].HouseEmpty;
				HouseListObj[i].transform.FindChild("HouseNum_Label").GetComponent<UILabel>().text = string.Format("{0} {1}",house[i].Num,TextData[11]);
				HouseListObj[i].transform.FindChild("HousePrice_Label").GetComponent<UILabel>().text = string.Format("{0}  {1} {2}",TextData[12],TextData[4],moneyPrintString((decimal)house[i].Price));
				HouseListObj[i].transform.FindChild("HouseRentPrice_Label").GetComponent<UILabel>().text = string.Format("{0}  {1} {2}",TextData[13],TextData[4],moneyPrintString((decimal)house[i].RentPrice));
				
				// Only house types the player owns get a mini label.
				if(house[i].Num >= 1){
					HouseMini.transform.FindChild("HouseMini_"+i).FindChild("HouseMini_Label").GetComponent<UILabel>().text = string.Format("{0} {1}{2}{3}{4}",house[i].Name,"[",house[i].Num,TextData[11],"]");
	
				}	
			}
			HouseMaxNum_Text.text = string.Format("{0} {1}{2}{3}{4}{5}",TextData[14],"(",gamedata.HouseSumNum,"/",gamedata.HouseMaxNum,")");
			// The sum of HouseEmpty can come out negative, so it is set to 0 before being shown as
			// the empty-house count.
			if(hosebet < 0){hosebet = 0;}
			

			// The bracketed empty-house count is wrapped in NGUI colour tags, so it shows in red.
			monthMoneyText.text = string.Format("{0}  {1} {2} [FF0000]{3}{4} {5}{6}{7}[-]",TextData[13],TextData[4],moneyPrintString(gamedata.MonthMoney),"(",TextData[15],hosebet,TextData[11],")");
		
			// When country 1 is open, the label is replaced with one that uses another caption and
			// has no empty-house count.
			if(country[1].Open == 1){
				monthMoneyText.text = string.Format("{0}  {1} {2}",TextData[4945],TextData[4],moneyPrintString(gamedata.MonthMoney));
			}
		}
}
