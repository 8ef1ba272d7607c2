/*
 * Recomputes each promoted secretary NPC's work time, house bonus, trade-time reduction and
 * monthly pay from its base values and Grade. It then folds the reductions of NPCs currently
 * serving as secretary into the house, company, country and Illuminati cooldowns. SecreGradeApply
 * sets TradeTimeReduce on every NPC, and SecreGradeApplyCountry only reads those values, so it
 * reflects current grades only when called after SecreGradeApply. The promotion button reads the
 * NPC number and gem cost from UI labels, checks the gem balance and toggles a confirm panel.
 * SecreGradeUpConfirmInfo fills that panel with next-grade previews, and SecreGradeUpSuccess shows
 * the values already stored on the NPC.
 */
using UnityEngine;
using System;
using UnityEngine.Purchasing;

public partial class GameManager : Dalronor.EventHandler, IStoreListener {
	//----------------- NPC비서 승진 -----------------//

	public void SecreGradeApply(){
		//리암
		if(npc_1.Grade >=1){
			// Work time shrinks 3% per grade, compounded: at Grade 2 a workTimeStand of 10 becomes
			// 10 × 0.97² ≈ 9.409. The float 0.97f is widened to double, so the result carries
			// slight float error.
			npc_1.workTime = npc_1.workTimeStand * (float)Math.Pow(0.97f,(double)npc_1.Grade);
			// The base house bonus is truncated to int, then whatever SecreGradeHouseNum returns
			// for the current grade is added to it.
			npc_1.houseNumPlus = (int)npc_1.houseNumPlusStand + SecreGradeHouseNum(npc_1.Grade);
			// The reduction grows linearly rather than compounding: a TradeTimeReduceStand of 5 at
			// Grade 3 gives 15.
			npc_1.TradeTimeReduce = npc_1.TradeTimeReduceStand * npc_1.Grade;
			// The cap of 70 keeps the (100 - reduce) percentage used for cooldowns at 30% or more
			// per secretary.
			if(npc_1.TradeTimeReduce >= 70){
				npc_1.TradeTimeReduce =70;
			}
			// Pay grows 2% per grade, compounded: at Grade 3 it is monthPayStand × 1.02³ ≈ 1.0612.
			// The double power is converted to decimal before it multiplies the decimal base.
			npc_1.monthPay = npc_1.monthPayStand * (decimal)Math.Pow(1.02f,(double)npc_1.Grade);
		}else{
			//기본값
			npc_1.workTime = npc_1.workTimeStand;
			// Grade 0 or below restores the plain base values, with no SecreGradeHouseNum bonus.
			npc_1.houseNumPlus = (int)npc_1.houseNumPlusStand;
			// A zero reduction makes this NPC's factor (100 - 0) × 0.01 = 1 in the cooldown
			// product below, so it leaves cooldowns unchanged.
			npc_1.TradeTimeReduce = 0;
			npc_1.monthPay = npc_1.monthPayStand;
		}
		//마블
		if(npc_3.Grade >=1){
			// Same formulas as the block above, applied to npc_3.
			npc_3.workTime = npc_3.workTimeStand * (float)Math.Pow(0.97f,(double)npc_3.Grade);
			npc_3.houseNumPlus = (int)npc_3.houseNumPlusStand + SecreGradeHouseNum(npc_3.Grade);
			npc_3.TradeTimeReduce = npc_3.TradeTimeReduceStand * npc_3.Grade;
			if(npc_3.TradeTimeReduce >= 70){
				npc_3.TradeTimeReduce =70;
			}
			npc_3.monthPay = npc_3.monthPayStand * (decimal)Math.Pow(1.02f,(double)npc_3.Grade);
		}else{
			//기본값
			npc_3.workTime = npc_3.workTimeStand;
			npc_3.houseNumPlus = (int)npc_3.houseNumPlusStand;
			npc_3.TradeTimeReduce = 0;
			npc_3.monthPay = npc_3.monthPayStand;
		}
		//그레이스
		if(npc_4.Grade >=1){
			// Same formulas again, for npc_4.
			npc_4.workTime = npc_4.workTimeStand * (float)Math.Pow(0.97f,(double)npc_4.Grade);
			npc_4.houseNumPlus = (int)npc_4.houseNumPlusStand + SecreGradeHouseNum(npc_4.Grade);
			npc_4.TradeTimeReduce = npc_4.TradeTimeReduceStand * npc_4.Grade;
			if(npc_4.TradeTimeReduce >= 70){
				npc_4.TradeTimeReduce =70;
			}
			npc_4.monthPay = npc_4.monthPayStand * (decimal)Math.Pow(1.02f,(double)npc_4.Grade);
		}else{
			//기본값
			npc_4.workTime = npc_4.workTimeStand;
			npc_4.houseNumPlus = (int)npc_4.houseNumPlusStand;
			npc_4.TradeTimeReduce = 0;
			npc_4.monthPay = npc_4.monthPayStand;
		}
		// This block and the ones after it compute monthPay before the 70 clamp. The clamp touches
		// only TradeTimeReduce, so the order makes no difference to the results.
		if(npc_9.Grade >=1){
			npc_9.workTime = npc_9.workTimeStand * (float)Math.Pow(0.97f,(double)npc_9.Grade);
			npc_9.houseNumPlus = (int)npc_9.houseNumPlusStand + SecreGradeHouseNum(npc_9.Grade);
			npc_9.TradeTimeReduce = npc_9.TradeTimeReduceStand * npc_9.Grade;
			npc_9.monthPay = npc_9.monthPayStand * (decimal)Math.Pow(1.02f,(double)npc_9.Grade);
			if(npc_9.TradeTimeReduce >= 70){
				npc_9.TradeTimeReduce =70;
			}
		}else{
			//기본값
			npc_9.workTime = npc_9.workTimeStand;
			npc_9.houseNumPlus = (int)npc_9.houseNumPlusStand;
			npc_9.TradeTimeReduce = 0;
			npc_9.monthPay = npc_9.monthPayStand;
		}
		if(npc_12.Grade >=1){
			npc_12.workTime = npc_12.workTimeStand * (float)Math.Pow(0.97f,(double)npc_12.Grade);
			npc_12.houseNumPlus = (int)npc_12.houseNumPlusStand + SecreGradeHouseNum(npc_12.Grade);
			npc_12.TradeTimeReduce = npc_12.TradeTimeReduceStand * npc_12.Grade;
			npc_12.monthPay = npc_12.monthPayStand * (decimal)Math.Pow(1.02f,(double)npc_12.Grade);
			if(npc_12.TradeTimeReduce >= 70){
				npc_12.TradeTimeReduce =70;
			}
		}else{
			//기본값
			npc_12.workTime = npc_12.workTimeStand;
			npc_12.houseNumPlus = (int)npc_12.houseNumPlusStand;
			npc_12.TradeTimeReduce = 0;
			npc_12.monthPay = npc_12.monthPayStand;
		}
		//키이란
		if(npc_13.Grade >=1){
			npc_13.workTime = npc_13.workTimeStand * (float)Math.Pow(0.97f,(double)npc_13.Grade);
			npc_13.houseNumPlus = (int)npc_13.houseNumPlusStand + SecreGradeHouseNum(npc_13.Grade);
			npc_13.TradeTimeReduce = npc_13.TradeTimeReduceStand * npc_13.Grade;
			npc_13.monthPay = npc_13.monthPayStand * (decimal)Math.Pow(1.02f,(double)npc_13.Grade);
			if(npc_13.TradeTimeReduce >= 70){
				npc_13.TradeTimeReduce =70;
			}
		}else{
			//기본값
			npc_13.workTime = npc_13.workTimeStand;
			npc_13.houseNumPlus = (int)npc_13.houseNumPlusStand;
			npc_13.TradeTimeReduce = 0;
			npc_13.monthPay = npc_13.monthPayStand;
		}
		if(npc_5.Grade >=1){
			npc_5.workTime = npc_5.workTimeStand * (float)Math.Pow(0.97f,(double)npc_5.Grade);
			npc_5.houseNumPlus = (int)npc_5.houseNumPlusStand + SecreGradeHouseNum(npc_5.Grade);
			npc_5.TradeTimeReduce = npc_5.TradeTimeReduceStand * npc_5.Grade;
			npc_5.monthPay = npc_5.monthPayStand * (decimal)Math.Pow(1.02f,(double)npc_5.Grade);
			if(npc_5.TradeTimeReduce >= 70){
				npc_5.TradeTimeReduce =70;
			}
		}else{
			//기본값
			npc_5.workTime = npc_5.workTimeStand;
			npc_5.houseNumPlus = (int)npc_5.houseNumPlusStand;
			npc_5.TradeTimeReduce = 0;
			npc_5.monthPay = npc_5.monthPayStand;
		}
		//제이크 알렌
		if(npc_11.Grade >=1){
			npc_11.workTime = npc_11.workTimeStand * (float)Math.Pow(0.97f,(double)npc_11.Grade);
			npc_11.houseNumPlus = (int)npc_11.houseNumPlusStand + SecreGradeHouseNum(npc_11.Grade);
			npc_11.TradeTimeReduce = npc_11.TradeTimeReduceStand * npc_11.Grade;
			npc_11.monthPay = npc_11.monthPayStand * (decimal)Math.Pow(1.02f,(double)npc_11.Grade);
			if(npc_11.TradeTimeReduce >= 70){
				npc_11.TradeTimeReduce =70;
			}
		}else{
			//기본값
			npc_11.workTime = npc_11.workTimeStand;
			npc_11.houseNumPlus = (int)npc_11.houseNumPlusStand;
			npc_11.TradeTimeReduce = 0;
			npc_11.monthPay = npc_11.monthPayStand;
		}
		//세르지오
		if(npc_96.Grade >=1){
			npc_96.workTime = npc_96.workTimeStand * (float)Math.Pow(0.97f,(double)npc_96.Grade);
			npc_96.houseNumPlus = (int)npc_96.houseNumPlusStand + SecreGradeHouseNum(npc_96.Grade);
			npc_96.TradeTimeReduce = npc_96.TradeTimeReduceStand * npc_96.Grade;
			npc_96.monthPay = npc_96.monthPayStand * (decimal)Math.Pow(1.02f,(double)npc_96.Grade);
			if(npc_96.TradeTimeReduce >= 70){
				npc_96.TradeTimeReduce =70;
			}
		}else{
			//기본값
			npc_96.workTime = npc_96.workTimeStand;
			npc_96.houseNumPlus = (int)npc_96.houseNumPlusStand;
			npc_96.TradeTimeReduce = 0;
			npc_96.monthPay = npc_96.monthPayStand;
		}
		//벤자민 크루즈
		if(npc_8.Grade >=1){
			npc_8.workTime = npc_8.workTimeStand * (float)Math.Pow(0.97f,(double)npc_8.Grade);
			npc_8.houseNumPlus = (int)npc_8.houseNumPlusStand + SecreGradeHouseNum(npc_8.Grade);
			npc_8.TradeTimeReduce = npc_8.TradeTimeReduceStand * npc_8.Grade;
			npc_8.monthPay = npc_8.monthPayStand * (decimal)Math.Pow(1.02f,(double)npc_8.Grade);
			if(npc_8.TradeTimeReduce >= 70){
				npc_8.TradeTimeReduce =70;
			}
		}else{
			//기본값
			npc_8.workTime = npc_8.workTimeStand;
			npc_8.houseNumPlus = (int)npc_8.houseNumPlusStand;
			npc_8.TradeTimeReduce = 0;
			npc_8.monthPay = npc_8.monthPayStand;
		}
		if(npc_23.Grade >=1){
			npc_23.workTime = npc_23.workTimeStand * (float)Math.Pow(0.97f,(double)npc_23.Grade);
			npc_23.houseNumPlus = (int)npc_23.houseNumPlusStand + SecreGradeHouseNum(npc_23.Grade);
			npc_23.TradeTimeReduce = npc_23.TradeTimeReduceStand * npc_23.Grade;
			npc_23.monthPay = npc_23.monthPayStand * (decimal)Math.Pow(1.02f,(double)npc_23.Grade);
			if(npc_23.TradeTimeReduce >= 70){
				npc_23.TradeTimeReduce =70;
			}
		}else{
			//기본값
			npc_23.workTime = npc_23.workTimeStand;
			npc_23.houseNumPlus = (int)npc_23.houseNumPlusStand;
			npc_23.TradeTimeReduce = 0;
			npc_23.monthPay = npc_23.monthPayStand;
		}
		//피터 윌콕스
		if(npc_25.Grade >=1){
			npc_25.workTime = npc_25.workTimeStand * (float)Math.Pow(0.97f,(double)npc_25.Grade);
			npc_25.houseNumPlus = (int)npc_25.houseNumPlusStand + SecreGradeHouseNum(npc_25.Grade);
			npc_25.TradeTimeReduce = npc_25.TradeTimeReduceStand * npc_25.Grade;
			npc_25.monthPay = npc_25.monthPayStand * (decimal)Math.Pow(1.02f,(double)npc_25.Grade);
			if(npc_25.TradeTimeReduce >= 70){
				npc_25.TradeTimeReduce =70;
			}
		}else{
			//기본값
			npc_25.workTime = npc_25.workTimeStand;
			npc_25.houseNumPlus = (int)npc_25.houseNumPlusStand;
			npc_25.TradeTimeReduce = 0;
			npc_25.monthPay = npc_25.monthPayStand;
		}
		if(npc_27.Grade >=1){
			npc_27.workTime = npc_27.workTimeStand * (float)Math.Pow(0.97f,(double)npc_27.Grade);
			npc_27.houseNumPlus = (int)npc_27.houseNumPlusStand + SecreGradeHouseNum(npc_27.Grade);
			npc_27.TradeTimeReduce = npc_27.TradeTimeReduceStand * npc_27.Grade;
			npc_27.monthPay = npc_27.monthPayStand * (decimal)Math.Pow(1.02f,(double)npc_27.Grade);
			if(npc_27.TradeTimeReduce >= 70){
				npc_27.TradeTimeReduce =70;
			}
		}else{
			//기본값
			npc_27.workTime = npc_27.workTimeStand;
			npc_27.houseNumPlus = (int)npc_27.houseNumPlusStand;
			npc_27.TradeTimeReduce = 0;
			npc_27.monthPay = npc_27.monthPayStand;
		}
		//얼 보먼
		if(npc_28.Grade >=1){
			npc_28.workTime = npc_28.workTimeStand * (float)Math.Pow(0.97f,(double)npc_28.Grade);
			npc_28.houseNumPlus = (int)npc_28.houseNumPlusStand + SecreGradeHouseNum(npc_28.Grade);
			npc_28.TradeTimeReduce = npc_28.TradeTimeReduceStand * npc_28.Grade;
			npc_28.monthPay = npc_28.monthPayStand * (decimal)Math.Pow(1.02f,(double)npc_28.Grade);
			if(npc_28.TradeTimeReduce >= 70){
				npc_28.TradeTimeReduce =70;
			}
		}else{
			//기본값
			npc_28.workTime = npc_28.workTimeStand;
			npc_28.houseNumPlus = (int)npc_28.houseNumPlusStand;
			npc_28.TradeTimeReduce = 0;
			npc_28.monthPay = npc_28.monthPayStand;
		}
		if(npc_29.Grade >=1){
			npc_29.workTime = npc_29.workTimeStand * (float)Math.Pow(0.97f,(double)npc_29.Grade);
			npc_29.houseNumPlus = (int)npc_29.houseNumPlusStand + SecreGradeHouseNum(npc_29.Grade);
			npc_29.TradeTimeReduce = npc_29.TradeTimeReduceStand * npc_29.Grade;
			npc_29.monthPay = npc_29.monthPayStand * (decimal)Math.Pow(1.02f,(double)npc_29.Grade);
			if(npc_29.TradeTimeReduce >= 70){
				npc_29.TradeTimeReduce =70;
			}
		}else{
			//기본값
			npc_29.workTime = npc_29.workTimeStand;
			npc_29.houseNumPlus = (int)npc_29.houseNumPlusStand;
			npc_29.TradeTimeReduce = 0;
			npc_29.monthPay = npc_29.monthPayStand;
		}
		if(npc_30.Grade >=1){
			npc_30.workTime = npc_30.workTimeStand * (float)Math.Pow(0.97f,(double)npc_30.Grade);
			npc_30.houseNumPlus = (int)npc_30.houseNumPlusStand + SecreGradeHouseNum(npc_30.Grade);
			npc_30.TradeTimeReduce = npc_30.TradeTimeReduceStand * npc_30.Grade;
			npc_30.monthPay = npc_30.monthPayStand * (decimal)Math.Pow(1.02f,(double)npc_30.Grade);
			if(npc_30.TradeTimeReduce >= 70){
				npc_30.TradeTimeReduce =70;
			}
		}else{
			//기본값
			npc_30.workTime = npc_30.workTimeStand;
			npc_30.houseNumPlus = (int)npc_30.houseNumPlusStand;
			npc_30.TradeTimeReduce = 0;
			npc_30.monthPay = npc_30.monthPayStand;
		}
		if(npc_31.Grade >=1){
			npc_31.workTime = npc_31.workTimeStand * (float)Math.Pow(0.97f,(double)npc_31.Grade);
			npc_31.houseNumPlus = (int)npc_31.houseNumPlusStand + SecreGradeHouseNum(npc_31.Grade);
			npc_31.TradeTimeReduce = npc_31.TradeTimeReduceStand * npc_31.Grade;
			npc_31.monthPay = npc_31.monthPayStand * (decimal)Math.Pow(1.02f,(double)npc_31.Grade);
			if(npc_31.TradeTimeReduce >= 70){
				npc_31.TradeTimeReduce =70;
			}
		}else{
			//기본값
			npc_31.workTime = npc_31.workTimeStand;
			npc_31.houseNumPlus = (int)npc_31.houseNumPlusStand;
			npc_31.TradeTimeReduce = 0;
			npc_31.monthPay = npc_31.monthPayStand;
		}
		
		

		// Starts at 1, and each NPC with secretary == 1 multiplies it by its own (100 -
		// TradeTimeReduce)%. Two secretaries at 20 and 10 give 1 × 0.8 × 0.9 = 0.72, so reductions
		// compound rather than add. With no secretaries the factor stays 1.
		float NpcSecTradeReduce = 1f;
		if(npc_1.secretary==1) NpcSecTradeReduce = NpcSecTradeReduce *(100-npc_1.TradeTimeReduce)*0.01f;
		if(npc_3.secretary==1) NpcSecTradeReduce = NpcSecTradeReduce *(100-npc_3.TradeTimeReduce)*0.01f;
		if(npc_4.secretary==1) NpcSecTradeReduce = NpcSecTradeReduce *(100-npc_4.TradeTimeReduce)*0.01f;
		if(npc_9.secretary==1) NpcSecTradeReduce = NpcSecTradeReduce *(100-npc_9.TradeTimeReduce)*0.01f;
		if(npc_12.secretary==1) NpcSecTradeReduce = NpcSecTradeReduce *(100-npc_12.TradeTimeReduce)*0.01f;
		if(npc_13.secretary==1) NpcSecTradeReduce = NpcSecTradeReduce *(100-npc_13.TradeTimeReduce)*0.01f;
		if(npc_5.secretary==1) NpcSecTradeReduce = NpcSecTradeReduce *(100-npc_5.TradeTimeReduce)*0.01f;
		if(npc_11.secretary==1) NpcSecTradeReduce = NpcSecTradeReduce *(100-npc_11.TradeTimeReduce)*0.01f;
		if(npc_96.secretary==1) NpcSecTradeReduce = NpcSecTradeReduce *(100-npc_96.TradeTimeReduce)*0.01f;
		if(npc_8.secretary==1) NpcSecTradeReduce = NpcSecTradeReduce *(100-npc_8.TradeTimeReduce)*0.01f;
		if(npc_23.secretary==1) NpcSecTradeReduce = NpcSecTradeReduce *(100-npc_23.TradeTimeReduce)*0.01f;
		if(npc_25.secretary==1) NpcSecTradeReduce = NpcSecTradeReduce *(100-npc_25.TradeTimeReduce)*0.01f;
		if(npc_27.secretary==1) NpcSecTradeReduce = NpcSecTradeReduce *(100-npc_27.TradeTimeReduce)*0.01f;
		if(npc_28.secretary==1) NpcSecTradeReduce = NpcSecTradeReduce *(100-npc_28.TradeTimeReduce)*0.01f;
		if(npc_29.secretary==1) NpcSecTradeReduce = NpcSecTradeReduce *(100-npc_29.TradeTimeReduce)*0.01f;
		if(npc_30.secretary==1) NpcSecTradeReduce = NpcSecTradeReduce *(100-npc_30.TradeTimeReduce)*0.01f;
		if(npc_31.secretary==1) NpcSecTradeReduce = NpcSecTradeReduce *(100-npc_31.TradeTimeReduce)*0.01f;

		//쿨타임 비서승진에 따른 감소 05.25
		for(int i=1;i<=HouseMax;i++){
			// House cooldown is the base times the factor, rounded: 100 × 0.72 = 72. Math.Round on
			// the widened value uses the default to-even rule, so 2.5 gives 2. The loop covers
			// indices 1 through HouseMax inclusive.
			house[i].Cooltime = (int)Math.Round((float)(house[i].CooltimeStand*(NpcSecTradeReduce)));
			// For a running cooldown the remaining time is kept strictly below the new Cooltime.
			// If Cooltime dropped from 100 to 72 while CooltimeNow was 80, CooltimeNow becomes 71.
			if(house[i].CooltimeOn == 1){
				if(house[i].CooltimeNow >= house[i].Cooltime){
					house[i].CooltimeNow = house[i].Cooltime-1;
				}
				// This follows the clamp above, so a Cooltime of 1 drives CooltimeNow to 0 and it
				// then becomes 3. Any remaining time of zero or less is also set to 3.
				if(house[i].CooltimeNow <= 0){
					house[i].CooltimeNow = 3;
				}
			}else{
				// An idle house simply shows its full new cooldown.
				house[i].CooltimeNow = house[i].Cooltime;
			}
		}
		
		for(int i=1;i<=CompanyMax;i++){
			// Companies use the same compounded factor and rounding as houses, but with a floor of
			// 5. A CooltimeStand of 6 at factor 0.3 rounds 1.8 to 2, which is then raised to 5.
			company[i].Cooltime = (int)Math.Round((float)(company[i].CooltimeStand*(NpcSecTradeReduce)));
			if(company[i].Cooltime < 5){
				company[i].Cooltime = 5;
			}

			// Unlike houses, every company's remaining time is reset to the full cooldown, whether
			// or not it was counting down.
			company[i].CooltimeNow = company[i].Cooltime;
		}
	}

	void SecreGradeApplyCountry(){
		// Country and Illuminati cooldowns add the serving secretaries' reductions instead of
		// multiplying them. The sum starts at 1 and is then scaled by 2/16 (one eighth):
		// reductions of 20 and 10 give (1 + 30) × 2 / 16 = 3.875.
		float NpcSecTradeReduce = 1f;
		if(npc_1.secretary==1) NpcSecTradeReduce = NpcSecTradeReduce + npc_1.TradeTimeReduce;
		if(npc_3.secretary==1) NpcSecTradeReduce = NpcSecTradeReduce + npc_3.TradeTimeReduce;
		if(npc_4.secretary==1) NpcSecTradeReduce = NpcSecTradeReduce + npc_4.TradeTimeReduce;
		if(npc_9.secretary==1) NpcSecTradeReduce = NpcSecTradeReduce + npc_9.TradeTimeReduce;
		if(npc_12.secretary==1) NpcSecTradeReduce = NpcSecTradeReduce + npc_12.TradeTimeReduce;
		if(npc_13.secretary==1) NpcSecTradeReduce = NpcSecTradeReduce + npc_13.TradeTimeReduce;
		if(npc_5.secretary==1) NpcSecTradeReduce = NpcSecTradeReduce + npc_5.TradeTimeReduce;
		if(npc_11.secretary==1) NpcSecTradeReduce = NpcSecTradeReduce + npc_11.TradeTimeReduce;
		if(npc_96.secretary==1) NpcSecTradeReduce = NpcSecTradeReduce + npc_96.TradeTimeReduce;
		if(npc_8.secretary==1) NpcSecTradeReduce = NpcSecTradeReduce + npc_8.TradeTimeReduce;
		if(npc_23.secretary==1) NpcSecTradeReduce = NpcSecTradeReduce + npc_23.TradeTimeReduce;
		if(npc_25.secretary==1) NpcSecTradeReduce = NpcSecTradeReduce + npc_25.TradeTimeReduce;
		if(npc_27.secretary==1) NpcSecTradeReduce = NpcSecTradeReduce + npc_27.TradeTimeReduce;
		if(npc_28.secretary==1) NpcSecTradeReduce = NpcSecTradeReduce + npc_28.TradeTimeReduce;
		if(npc_29.secretary==1) NpcSecTradeReduce = NpcSecTradeReduce + npc_29.TradeTimeReduce;
		if(npc_30.secretary==1) NpcSecTradeReduce = NpcSecTradeReduce + npc_30.TradeTimeReduce;
		if(npc_31.secretary==1) NpcSecTradeReduce = NpcSecTradeReduce + npc_31.TradeTimeReduce;
		NpcSecTradeReduce = NpcSecTradeReduce*2/16;
		// With each TradeTimeReduce at most 70, this cap is reached only when the summed value is
		// at least 559.
		if(NpcSecTradeReduce > 70){
			NpcSecTradeReduce = 70;
		}
		//비서 승진에 따른 감소 적용
		for(int i=1;i<=CountryMax;i++){
			// The int cast truncates toward zero: a LandCooltimeStand of 100 with 3.875 gives
			// 96.125, which becomes 96.
			country[i].LandCooltime = (int)(country[i].LandCooltimeStand*(100-NpcSecTradeReduce)*0.01f);
			// Estate cooldown subtracts 1 before truncating, so the same example gives 95.125,
			// which becomes 95.
			country[i].EstateCooltime = (int)((float)country[i].EstateCooltimeStand*(100-NpcSecTradeReduce)*0.01f-1);
		}
		
		//일루미나티 비서 승진에 따른 쿨감 적용
		float NpcSecTradeReduceIlluminati = (NpcSecTradeReduce/2*1.2f);
		for(int i=1;i<=IllumiMax;i++){
			// Truncated like the country values: a CooltimeStand of 100 with 2.325 gives 97.675,
			// which becomes 97.
			Illuminati[i].Cooltime = (int)(Illuminati[i].CooltimeStand*(100-NpcSecTradeReduceIlluminati)*0.01f);
		}
	}
	//-------------------------------------------//


	public void SecreGradeUp_Btn(GameObject SecrePanel){
		// The NPC number comes from the text of the passed panel's NpcNum_Label. Convert.ToInt32
		// throws on non-numeric text.
		int npcNum = Convert.ToInt32(SecrePanel.transform.FindChild("NpcNum_Label").GetComponent<UILabel>().text);
		// The gem cost is read from the GradeUp button label on SecretaryInfo_Panel, not from the
		// panel passed in.
		int needGem = Convert.ToInt32(SecretaryInfo_Panel.transform.FindChild("GradeUp_Button").FindChild("UpGemNum_Label").GetComponent<UILabel>().text);
		// With too few gems the method shows a message and returns before the confirm panel is
		// touched.
		if(gamedata.gem < needGem){
			SystemMessage(TextData[3760]); //젬이 부족합니다.
			return;
		}
		
		// The number is written into the confirm panel's own label before the toggle, so it is
		// updated on both opening and closing.
		SecretaryUpConfirmObj.transform.FindChild("NpcNum_Label").GetComponent<UILabel>().text = npcNum.ToString();
		// Acts as a toggle: a hidden panel is shown and filled, and a visible one is hidden.
		if(SecretaryUpConfirmObj.activeSelf == false){
			SecretaryUpConfirmObj.SetActive(true);
			
			//--- NPC 정보 출력//
			//리암
			if(npcNum == 1){
				// Each number maps to its NPC field through this chain of ifs. A number matching
				// none of them opens the panel without refreshing its labels.
				SecreGradeUpConfirmInfo(npc_1);
			}
			//마블
			if(npcNum == 3){
				SecreGradeUpConfirmInfo(npc_3);
			}
			//그레이스
			if(npcNum == 4){
				SecreGradeUpConfirmInfo(npc_4);
			}
			if(npcNum == 9){
				SecreGradeUpConfirmInfo(npc_9);
			}
			if(npcNum == 12){
				SecreGradeUpConfirmInfo(npc_12);
			}
			//키이란
			if(npcNum == 13){
				SecreGradeUpConfirmInfo(npc_13);
			}
			if(npcNum == 5){
				SecreGradeUpConfirmInfo(npc_5);
			}
			//제이크 알렌
			if(npcNum == 11){
				SecreGradeUpConfirmInfo(npc_11);
			}
			//세르지오
			if(npcNum == 96){
				SecreGradeUpConfirmInfo(npc_96);
			}
			//벤자민 크루즈
			if(npcNum == 8){
				SecreGradeUpConfirmInfo(npc_8);
			}
			if(npcNum == 23){
				SecreGradeUpConfirmInfo(npc_23);
			}
			//피터 윌콕스
			if(npcNum == 25){
				SecreGradeUpConfirmInfo(npc_25);
			}
			if(npcNum == 27){
				SecreGradeUpConfirmInfo(npc_27);
			}
			//얼 보먼
			if(npcNum == 28){
				SecreGradeUpConfirmInfo(npc_28);
			}
			if(npcNum == 29){
				SecreGradeUpConfirmInfo(npc_29);
			}
			if(npcNum == 30){
				SecreGradeUpConfirmInfo(npc_30);
			}
			if(npcNum == 31){
				SecreGradeUpConfirmInfo(npc_31);
			}
		}else{
			SecretaryUpConfirmObj.SetActive(false);
		}
	}
	
	/// <summary>
	/// Previews the stats the NPC would have at Grade + 1, using the same formulas as
	/// SecreGradeApply, without changing the NPC. At Grade 2 the previewed workTime is
	/// workTimeStand × 0.97³ ≈ 0.9127 × base.
	/// </summary>
	void SecreGradeUpConfirmInfo(Npc npc){
		SecretaryUpConfirmObj.transform.FindChild("Title_Label").GetComponent<UILabel>().text = string.Format("{0} {1}", TextData[18],  TextData[297]);
		SecretaryUpConfirmObj.transform.FindChild("Desc_Label").GetComponent<UILabel>().text = string.Format("{0}",  TextData[4480]);
		
		float WorkTime = npc.workTimeStand * (float)Math.Pow(0.97f,(double)(npc.Grade+1));
		int HouseNum = (int)npc.houseNumPlus;
		// Previewed house count is the truncated base plus SecreGradeHouseNum for the next grade.
		HouseNum = (int)npc.houseNumPlusStand + SecreGradeHouseNum(npc.Grade+1);
		// The same 70 cap as in SecreGradeApply keeps the preview consistent with the value that
		// will actually apply.
		float TradeTime =  npc.TradeTimeReduceStand * (npc.Grade+1);
		if(TradeTime >= 70){
			TradeTime = 70;
		}
		// Previewed monthly pay at the next grade; it is shown as a yearly amount on the last
		// label.
		decimal SecrypayCo = npc.monthPayStand * (decimal)Math.Pow(1.02f,(double)(npc.Grade+1));
		
		SecretaryUpConfirmObj.transform.FindChild("Npc_Info").FindChild("Npc_Port").GetComponent<UISprite>().spriteName = npc.imagePortrait;
		// The name label shows the grade being promoted to, not the current one.
		SecretaryUpConfirmObj.transform.FindChild("Npc_Info").FindChild("NpcName_Label").GetComponent<UILabel>().text = string.Format("{0} {1}{2}", npc.name, npc.Grade+1, TextData[1002]); //∼승진
		// The displayed gem count is (Grade + 1) × 10, so Grade 2 shows 30. It is computed here,
		// separately from the cost the button reads from SecretaryInfo_Panel.
		SecretaryUpConfirmObj.transform.FindChild("Npc_Info").FindChild("Gem_Label").GetComponent<UILabel>().text = string.Format("{0} {1} {2}", (npc.Grade+1)*10, TextData[8], TextData[1003]); //10젬으로 승진
		// [FFD800] … [-] is NGUI colour markup around the value. {2:F2} prints the work time with
		// two decimals.
		SecretaryUpConfirmObj.transform.FindChild("UpDesc1_Label").GetComponent<UILabel>().text = string.Format("{0} {1} [FFD800]{2:F2} {3}[-]", TextData[1004], TextData[1005], WorkTime, TextData[280]) ; 
		
		SecretaryUpConfirmObj.transform.FindChild("UpDesc2_Label").GetComponent<UILabel>().text = string.Format("{0} [FFD800]{1} {2}[-]", TextData[284], HouseNum, TextData[8]); 
		SecretaryUpConfirmObj.transform.FindChild("UpDesc3_Label").GetComponent<UILabel>().text = string.Format("{0} [FFD800]{1} {2}[-]", TextData[286], TradeTime, "%"); 
		// Monthly pay times 12 is passed to moneyPrintString for display.
		SecretaryUpConfirmObj.transform.FindChild("UpDesc4_Label").GetComponent<UILabel>().text = string.Format("{0}  {1} {2}", TextData[287], TextData[4], moneyPrintString(SecrypayCo*12) ); 
	}
	
	/// <summary>
	/// Displays the NPC's stored Grade and derived stats, so the promotion and SecreGradeApply need
	/// to have run first for current values to appear.
	/// </summary>
	void SecreGradeUpSuccess(Npc npc){
		SecretaryUpSuccessObj.SetActive(true);
		
		// Resetting the alpha tween before playing it forward makes the fade replay on every
		// promotion, not only the first.
		SecretaryUpSuccessObj.GetComponent<TweenAlpha>().ResetToBeginning();
        SecretaryUpSuccessObj.GetComponent<TweenAlpha>().Play(true);
		
		SecretaryUpSuccessObj.transform.FindChild("Content").FindChild("Title_Label").GetComponent<UILabel>().text = string.Format("{0}   {1} {2} {3}", npc.name, npc.Grade, TextData[282], TextData[297]);
		SecretaryUpSuccessObj.transform.FindChild("Content").FindChild("NpcPort_Image").GetComponent<UISprite>().spriteName = npc.imagePortrait;
		// The three stats are joined by \n into one label. The closing colour tag of the last line
		// travels inside the "%[-]" argument.
		SecretaryUpSuccessObj.transform.FindChild("Content").FindChild("Content_Label").GetComponent<UILabel>().text = string.Format("{0} {1} [FFD800]{2:F2} {3}[-]\n{4} [FFD800]{5} {6}[-]\n{7} [FFD800]{8} {9}", TextData[1004], TextData[1005], npc.workTime, TextData[280], TextData[284], npc.houseNumPlus, TextData[8], TextData[286], npc.TradeTimeReduce, "%[-]");
	}
}
