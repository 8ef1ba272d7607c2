#pragma warning disable 0108
using UnityEngine;

public partial class GameManager{
	//[비서]
	void SecretarySystem(){
		// Each hired helper's slider loses deltaTime/workTime per call, so a full bar of 1 takes
		// workTime seconds to drain. For example, with workTime 10 and deltaTime 0.02, each call
		// subtracts 0.002 and the bar empties after about 500 frames. The value > 0 test stops
		// draining once the bar is empty. SecretarySystem_Work_Select then acts on the value 0.
		if(npc_1.secretary==1 && SecretaryIcon_Group.transform.FindChild("Secretary_1").FindChild("Secretary_Progress").GetComponent<UISlider>().value>0){
			SecretaryIcon_Group.transform.FindChild("Secretary_1").FindChild("Secretary_Progress").GetComponent<UISlider>().value-=1/(float)npc_1.workTime*Time.deltaTime;}
		// Slot numbers do not follow npc numbers: slot 2 belongs to npc_3, slot 7 to npc_5, and so
		// on. The same npc-to-slot pairing must be kept in SecretarySystem_Work_Select, in the
		// slot number it passes on, and in the hired-check condition there. Otherwise one helper's
		// timer would trigger another helper's work.
		if(npc_3.secretary==1 && SecretaryIcon_Group.transform.FindChild("Secretary_2").FindChild("Secretary_Progress").GetComponent<UISlider>().value>0){
			SecretaryIcon_Group.transform.FindChild("Secretary_2").FindChild("Secretary_Progress").GetComponent<UISlider>().value-=1/(float)npc_3.workTime*Time.deltaTime;}
		if(npc_4.secretary==1 && SecretaryIcon_Group.transform.FindChild("Secretary_3").FindChild("Secretary_Progress").GetComponent<UISlider>().value>0){
			SecretaryIcon_Group.transform.FindChild("Secretary_3").FindChild("Secretary_Progress").GetComponent<UISlider>().value-=1/(float)npc_4.workTime*Time.deltaTime;}
		if(npc_9.secretary==1 && SecretaryIcon_Group.transform.FindChild("Secretary_4").FindChild("Secretary_Progress").GetComponent<UISlider>().value>0){
			SecretaryIcon_Group.transform.FindChild("Secretary_4").FindChild("Secretary_Progress").GetComponent<UISlider>().value-=1/(float)npc_9.workTime*Time.deltaTime;}
		if(npc_12.secretary==1 && SecretaryIcon_Group.transform.FindChild("Secretary_5").FindChild("Secretary_Progress").GetComponent<UISlider>().value>0){
			SecretaryIcon_Group.transform.FindChild("Secretary_5").FindChild("Secretary_Progress").GetComponent<UISlider>().value-=1/(float)npc_12.workTime*Time.deltaTime;}
		if(npc_13.secretary==1 && SecretaryIcon_Group.transform.FindChild("Secretary_6").FindChild("Secretary_Progress").GetComponent<UISlider>().value>0){
			SecretaryIcon_Group.transform.FindChild("Secretary_6").FindChild("Secretary_Progress").GetComponent<UISlider>().value-=1/(float)npc_13.workTime*Time.deltaTime;}
		if(npc_5.secretary==1 && SecretaryIcon_Group.transform.FindChild("Secretary_7").FindChild("Secretary_Progress").GetComponent<UISlider>().value>0){
			SecretaryIcon_Group.transform.FindChild("Secretary_7").FindChild("Secretary_Progress").GetComponent<UISlider>().value-=1/(float)npc_5.workTime*Time.deltaTime;}
		if(npc_11.secretary==1 && SecretaryIcon_Group.transform.FindChild("Secretary_8").FindChild("Secretary_Progress").GetComponent<UISlider>().value>0){
			SecretaryIcon_Group.transform.FindChild("Secretary_8").FindChild("Secretary_Progress").GetComponent<UISlider>().value-=1/(float)npc_11.workTime*Time.deltaTime;}
		// npc_96 is paired with slot 9, between npc_11 (slot 8) and npc_8 (slot 10).
		if(npc_96.secretary==1 && SecretaryIcon_Group.transform.FindChild("Secretary_9").FindChild("Secretary_Progress").GetComponent<UISlider>().value>0){
			SecretaryIcon_Group.transform.FindChild("Secretary_9").FindChild("Secretary_Progress").GetComponent<UISlider>().value-=1/(float)npc_96.workTime*Time.deltaTime;}
		if(npc_8.secretary==1 && SecretaryIcon_Group.transform.FindChild("Secretary_10").FindChild("Secretary_Progress").GetComponent<UISlider>().value>0){
			SecretaryIcon_Group.transform.FindChild("Secretary_10").FindChild("Secretary_Progress").GetComponent<UISlider>().value-=1/(float)npc_8.workTime*Time.deltaTime;}
		if(npc_23.secretary==1 && SecretaryIcon_Group.transform.FindChild("Secretary_11").FindChild("Secretary_Progress").GetComponent<UISlider>().value>0){
			SecretaryIcon_Group.transform.FindChild("Secretary_11").FindChild("Secretary_Progress").GetComponent<UISlider>().value-=1/(float)npc_23.workTime*Time.deltaTime;}
		if(npc_25.secretary==1 && SecretaryIcon_Group.transform.FindChild("Secretary_12").FindChild("Secretary_Progress").GetComponent<UISlider>().value>0){
			SecretaryIcon_Group.transform.FindChild("Secretary_12").FindChild("Secretary_Progress").GetComponent<UISlider>().value-=1/(float)npc_25.workTime*Time.deltaTime;}
		if(npc_27.secretary==1 && SecretaryIcon_Group.transform.FindChild("Secretary_13").FindChild("Secretary_Progress").GetComponent<UISlider>().value>0){
			SecretaryIcon_Group.transform.FindChild("Secretary_13").FindChild("Secretary_Progress").GetComponent<UISlider>().value-=1/(float)npc_27.workTime*Time.deltaTime;}
		if(npc_28.secretary==1 && SecretaryIcon_Group.transform.FindChild("Secretary_14").FindChild("Secretary_Progress").GetComponent<UISlider>().value>0){
			SecretaryIcon_Group.transform.FindChild("Secretary_14").FindChild("Secretary_Progress").GetComponent<UISlider>().value-=1/(float)npc_28.workTime*Time.deltaTime;}
		if(npc_29.secretary==1 && SecretaryIcon_Group.transform.FindChild("Secretary_15").FindChild("Secretary_Progress").GetComponent<UISlider>().value>0){
			SecretaryIcon_Group.transform.FindChild("Secretary_15").FindChild("Secretary_Progress").GetComponent<UISlider>().value-=1/(float)npc_29.workTime*Time.deltaTime;}
		if(npc_30.secretary==1 && SecretaryIcon_Group.transform.FindChild("Secretary_16").FindChild("Secretary_Progress").GetComponent<UISlider>().value>0){
			SecretaryIcon_Group.transform.FindChild("Secretary_16").FindChild("Secretary_Progress").GetComponent<UISlider>().value-=1/(float)npc_30.workTime*Time.deltaTime;}
		if(npc_31.secretary==1 && SecretaryIcon_Group.transform.FindChild("Secretary_17").FindChild("Secretary_Progress").GetComponent<UISlider>().value>0){
			// Slot 17 is the last one. A helper that has no line here never drains its bar, so it
			// never reaches the 0 that starts its work.
			SecretaryIcon_Group.transform.FindChild("Secretary_17").FindChild("Secretary_Progress").GetComponent<UISlider>().value-=1/(float)npc_31.workTime*Time.deltaTime;}
	}//func
	
	/// <summary>
	/// Turns each helper's empty bar into one attempt at work. Every hired slot is checked
	/// independently, so several helpers can act in the same call. A helper whose attempt finds
	/// nothing keeps a bar of 0 and is tried again on the next call.
	/// </summary>
	void SecretarySystem_Work_Select(){ //비서시스템에 따른 업무선택사항
		// This only checks that at least one helper is hired. The per-slot checks below also
		// require that slot's own helper to be hired.
		if(npc_1.secretary==1 || npc_3.secretary==1 || npc_4.secretary==1 || npc_9.secretary==1 || npc_12.secretary==1 || npc_13.secretary==1 || npc_5.secretary==1 || npc_11.secretary==1 || npc_96.secretary==1 || npc_8.secretary==1 || npc_23.secretary==1 || npc_25.secretary==1 || npc_27.secretary==1 || npc_28.secretary==1 || npc_29.secretary==1 || npc_30.secretary==1 || npc_31.secretary==1){
			// The bar must be exactly 0 here, which is the state SecretarySystem leaves once
			// draining stops. WorkPosition picks the task group: Boss gives houses (0), Manager
			// gives companies (1), Worker gives global items (2). Any other WorkPosition makes no
			// call, so that helper stays idle at 0.
			if(npc_1.secretary==1 && SecretaryIcon_Group.transform.FindChild("Secretary_1").FindChild("Secretary_Progress").GetComponent<UISlider>().value==0){
				if(npc_1.WorkPosition==(int)HumanJob.Boss) SecretarySystem_Work(0,1);
				else if(npc_1.WorkPosition==(int)HumanJob.Manager) SecretarySystem_Work(1,1);
				else if(npc_1.WorkPosition==(int)HumanJob.Worker) SecretarySystem_Work(2,1);
			}
			// The second argument is the slot number (2), not the npc number (3).
			// SecretarySystem_Work_Icon uses it to find "Secretary_2" and refill that slot's bar.
			if(npc_3.secretary==1 && SecretaryIcon_Group.transform.FindChild("Secretary_2").FindChild("Secretary_Progress").GetComponent<UISlider>().value==0){
				if(npc_3.WorkPosition==(int)HumanJob.Boss) SecretarySystem_Work(0,2);
				else if(npc_3.WorkPosition==(int)HumanJob.Manager) SecretarySystem_Work(1,2);
				else if(npc_3.WorkPosition==(int)HumanJob.Worker) SecretarySystem_Work(2,2);
			}
			if(npc_4.secretary==1 && SecretaryIcon_Group.transform.FindChild("Secretary_3").FindChild("Secretary_Progress").GetComponent<UISlider>().value==0){
				if(npc_4.WorkPosition==(int)HumanJob.Boss) SecretarySystem_Work(0,3);
				else if(npc_4.WorkPosition==(int)HumanJob.Manager) SecretarySystem_Work(1,3);
				else if(npc_4.WorkPosition==(int)HumanJob.Worker) SecretarySystem_Work(2,3);
			}
			if(npc_9.secretary==1 && SecretaryIcon_Group.transform.FindChild("Secretary_4").FindChild("Secretary_Progress").GetComponent<UISlider>().value==0){
				if(npc_9.WorkPosition==(int)HumanJob.Boss) SecretarySystem_Work(0,4);
				else if(npc_9.WorkPosition==(int)HumanJob.Manager) SecretarySystem_Work(1,4);
				else if(npc_9.WorkPosition==(int)HumanJob.Worker) SecretarySystem_Work(2,4);
			}
			if(npc_12.secretary==1 && SecretaryIcon_Group.transform.FindChild("Secretary_5").FindChild("Secretary_Progress").GetComponent<UISlider>().value==0){
				if(npc_12.WorkPosition==(int)HumanJob.Boss) SecretarySystem_Work(0,5);
				else if(npc_12.WorkPosition==(int)HumanJob.Manager) SecretarySystem_Work(1,5);
				else if(npc_12.WorkPosition==(int)HumanJob.Worker) SecretarySystem_Work(2,5);
			}
			if(npc_13.secretary==1 && SecretaryIcon_Group.transform.FindChild("Secretary_6").FindChild("Secretary_Progress").GetComponent<UISlider>().value==0){
				if(npc_13.WorkPosition==(int)HumanJob.Boss) SecretarySystem_Work(0,6);
				else if(npc_13.WorkPosition==(int)HumanJob.Manager) SecretarySystem_Work(1,6);
				else if(npc_13.WorkPosition==(int)HumanJob.Worker) SecretarySystem_Work(2,6);
			}
			if(npc_5.secretary==1 && SecretaryIcon_Group.transform.FindChild("Secretary_7").FindChild("Secretary_Progress").GetComponent<UISlider>().value==0){
				if(npc_5.WorkPosition==(int)HumanJob.Boss) SecretarySystem_Work(0,7);
				else if(npc_5.WorkPosition==(int)HumanJob.Manager) SecretarySystem_Work(1,7);
				else if(npc_5.WorkPosition==(int)HumanJob.Worker) SecretarySystem_Work(2,7);
			}
			if(npc_11.secretary==1 && SecretaryIcon_Group.transform.FindChild("Secretary_8").FindChild("Secretary_Progress").GetComponent<UISlider>().value==0){
				if(npc_11.WorkPosition==(int)HumanJob.Boss) SecretarySystem_Work(0,8);
				else if(npc_11.WorkPosition==(int)HumanJob.Manager) SecretarySystem_Work(1,8);
				else if(npc_11.WorkPosition==(int)HumanJob.Worker) SecretarySystem_Work(2,8);
			}
			// Slot 9 belongs to npc_96, matching the pairing used when draining.
			if(npc_96.secretary==1 && SecretaryIcon_Group.transform.FindChild("Secretary_9").FindChild("Secretary_Progress").GetComponent<UISlider>().value==0){
				if(npc_96.WorkPosition==(int)HumanJob.Boss) SecretarySystem_Work(0,9);
				else if(npc_96.WorkPosition==(int)HumanJob.Manager) SecretarySystem_Work(1,9);
				else if(npc_96.WorkPosition==(int)HumanJob.Worker) SecretarySystem_Work(2,9);
			}
			if(npc_8.secretary==1 && SecretaryIcon_Group.transform.FindChild("Secretary_10").FindChild("Secretary_Progress").GetComponent<UISlider>().value==0){
				if(npc_8.WorkPosition==(int)HumanJob.Boss) SecretarySystem_Work(0,10);
				else if(npc_8.WorkPosition==(int)HumanJob.Manager) SecretarySystem_Work(1,10);
				else if(npc_8.WorkPosition==(int)HumanJob.Worker) SecretarySystem_Work(2,10);
			}
			if(npc_23.secretary==1 && SecretaryIcon_Group.transform.FindChild("Secretary_11").FindChild("Secretary_Progress").GetComponent<UISlider>().value==0){
				if(npc_23.WorkPosition==(int)HumanJob.Boss) SecretarySystem_Work(0,11);
				else if(npc_23.WorkPosition==(int)HumanJob.Manager) SecretarySystem_Work(1,11);
				else if(npc_23.WorkPosition==(int)HumanJob.Worker) SecretarySystem_Work(2,11);
			}
			if(npc_25.secretary==1 && SecretaryIcon_Group.transform.FindChild("Secretary_12").FindChild("Secretary_Progress").GetComponent<UISlider>().value==0){
				if(npc_25.WorkPosition==(int)HumanJob.Boss) SecretarySystem_Work(0,12);
				else if(npc_25.WorkPosition==(int)HumanJob.Manager) SecretarySystem_Work(1,12);
				else if(npc_25.WorkPosition==(int)HumanJob.Worker) SecretarySystem_Work(2,12);
			}
			if(npc_27.secretary==1 && SecretaryIcon_Group.transform.FindChild("Secretary_13").FindChild("Secretary_Progress").GetComponent<UISlider>().value==0){
				if(npc_27.WorkPosition==(int)HumanJob.Boss) SecretarySystem_Work(0,13);
				else if(npc_27.WorkPosition==(int)HumanJob.Manager) SecretarySystem_Work(1,13);
				else if(npc_27.WorkPosition==(int)HumanJob.Worker) SecretarySystem_Work(2,13);
			}
			if(npc_28.secretary==1 && SecretaryIcon_Group.transform.FindChild("Secretary_14").FindChild("Secretary_Progress").GetComponent<UISlider>().value==0){
				if(npc_28.WorkPosition==(int)HumanJob.Boss) SecretarySystem_Work(0,14);
				else if(npc_28.WorkPosition==(int)HumanJob.Manager) SecretarySystem_Work(1,14);
				else if(npc_28.WorkPosition==(int)HumanJob.Worker) SecretarySystem_Work(2,14);
			}
			if(npc_29.secretary==1 && SecretaryIcon_Group.transform.FindChild("Secretary_15").FindChild("Secretary_Progress").GetComponent<UISlider>().value==0){
				if(npc_29.WorkPosition==(int)HumanJob.Boss) SecretarySystem_Work(0,15);
				else if(npc_29.WorkPosition==(int)HumanJob.Manager) SecretarySystem_Work(1,15);
				else if(npc_29.WorkPosition==(int)HumanJob.Worker) SecretarySystem_Work(2,15);
			}
			if(npc_30.secretary==1 && SecretaryIcon_Group.transform.FindChild("Secretary_16").FindChild("Secretary_Progress").GetComponent<UISlider>().value==0){
				if(npc_30.WorkPosition==(int)HumanJob.Boss) SecretarySystem_Work(0,16);
				else if(npc_30.WorkPosition==(int)HumanJob.Manager) SecretarySystem_Work(1,16);
				else if(npc_30.WorkPosition==(int)HumanJob.Worker) SecretarySystem_Work(2,16);
			}
			// Helpers are tried in slot order 1 to 17. When several bars are empty at once, lower
			// slots choose their item first within this call.
			if(npc_31.secretary==1 && SecretaryIcon_Group.transform.FindChild("Secretary_17").FindChild("Secretary_Progress").GetComponent<UISlider>().value==0){
				if(npc_31.WorkPosition==(int)HumanJob.Boss) SecretarySystem_Work(0,17);
				else if(npc_31.WorkPosition==(int)HumanJob.Manager) SecretarySystem_Work(1,17);
				else if(npc_31.WorkPosition==(int)HumanJob.Worker) SecretarySystem_Work(2,17);
			}
		}//if
	}//func
	
	/// <summary>
	/// Handles at most one item per call: each branch returns right after the first match it acts
	/// on. Every match does the same four things: it runs the touch handler, flashes and refills
	/// the helper's icon, shows a target effect if the relevant view is active, and plays sound 8.
	/// If nothing is pending, the method falls through without calling SecretarySystem_Work_Icon.
	/// The helper's bar then stays at 0, so it retries next call. A workSelect other than 0, 1 or 2
	/// does nothing.
	/// </summary>
	void SecretarySystem_Work(int workSelect, int SecreNum){ //비서가 일처리
		if(workSelect==0){
			int advertiseHouseTime_Select = 0; //조건에 맞는 item 선별, 1. Overdue 우선, 2. Event 우선
			// The branch only sets the order of the two passes. With AdvertiseHouseTime 2 or more,
			// overdue markers are searched before event markers. At 0 or 1, event markers come
			// first. Both kinds are still searched either way.
			if(AdvertiseHouseTime>=2){  advertiseHouseTime_Select = 1;  }else{  advertiseHouseTime_Select = 2;  }
			
			switch(advertiseHouseTime_Select){
			case 1:
				// The scan runs from HouseMax down to 1, so the highest-numbered house with a
				// pending marker wins.
				for(int i=HouseMax;i>=1;i--){ //연체우선
					// activeSelf reads the marker's own flag and ignores its parents. Markers are
					// therefore found and handled even while the HouseMini panel is hidden.
					if(HouseMini.transform.FindChild("HouseMini_"+i).FindChild("HouseMini_Overdue_"+i).gameObject.activeSelf){
						// The handler receives the marker object itself, the same object a player
						// tap would give it.
						HouseOverdueTouch( HouseMini.transform.FindChild("HouseMini_"+i).FindChild("HouseMini_Overdue_"+i).gameObject);
						SecretarySystem_Work_Icon(SecreNum);
						// The touch has already been applied. Only the visual target effect,
						// placed 50 units up on the house, depends on the panel being shown.
						if(HouseMini.activeSelf){
							SecretarySystem_Work_TargetEffect(HouseMini.transform.FindChild("HouseMini_"+i).gameObject, 0,50,0);
						}
						SoundEffect_Select(8);
						// Returning here keeps the one-item-per-call rule. Without it, the event
						// pass below could also fire for the same helper.
						return;
					}
				}//for
				// Fallback pass: event markers are used only when no house had an active overdue
				// marker.
				for(int i=HouseMax;i>=1;i--){
					if(HouseMini.transform.FindChild("HouseMini_"+i).FindChild("HouseMini_Event_"+i).gameObject.activeSelf){
						HouseEventTouch( HouseMini.transform.FindChild("HouseMini_"+i).FindChild("HouseMini_Event_"+i).gameObject);
						SecretarySystem_Work_Icon(SecreNum);
						if(HouseMini.activeSelf){
							SecretarySystem_Work_TargetEffect(HouseMini.transform.FindChild("HouseMini_"+i).gameObject, 0,50,0);
						}
						SoundEffect_Select(8);
						return;
					}
				}//for
				// This point is reached only when no house has either marker active, so the
				// helper's bar is not refilled.
				break;
			case 2:
				// Same two passes as case 1 in the opposite order: events first, then overdue
				// markers.
				for(int i=HouseMax;i>=1;i--){ //이벤트우선
					if(HouseMini.transform.FindChild("HouseMini_"+i).FindChild("HouseMini_Event_"+i).gameObject.activeSelf){
						HouseEventTouch( HouseMini.transform.FindChild("HouseMini_"+i).FindChild("HouseMini_Event_"+i).gameObject);
						SecretarySystem_Work_Icon(SecreNum);
						if(HouseMini.activeSelf){
							SecretarySystem_Work_TargetEffect(HouseMini.transform.FindChild("HouseMini_"+i).gameObject, 0,50,0);
						}
						SoundEffect_Select(8);
						return;
					}
				}//for
				for(int i=HouseMax;i>=1;i--){
					if(HouseMini.transform.FindChild("HouseMini_"+i).FindChild("HouseMini_Overdue_"+i).gameObject.activeSelf){
						HouseOverdueTouch( HouseMini.transform.FindChild("HouseMini_"+i).FindChild("HouseMini_Overdue_"+i).gameObject);
						SecretarySystem_Work_Icon(SecreNum);
						if(HouseMini.activeSelf){
							SecretarySystem_Work_TargetEffect(HouseMini.transform.FindChild("HouseMini_"+i).gameObject, 0,50,0);
						}
						SoundEffect_Select(8);
						return;
					}
				}//for
				break;
			}//switch
		}else if(workSelect==1){
			// First pass over all companies, from CompanyMax down, for the Weak marker. A Weak
			// marker on any company is handled before any dividend on any company.
			for(int i=CompanyMax;i>=1;i--){
				//1. 일단 주가 변동 우선체크 후
				if(CompanyMini.transform.FindChild("CompanyMini_"+i).FindChild("CompanyMini_Weak").gameObject.activeSelf){
					CompanyWeak_Touch(CompanyMini.transform.FindChild("CompanyMini_"+i).FindChild("CompanyMini_Weak").gameObject);
					SecretarySystem_Work_Icon(SecreNum);
					// The effect depends on Company_World being active, not on CompanyMini, even
					// though the effect is placed on the CompanyMini child.
					if(Company_World.activeSelf){
						// Per-company offsets for the effect. The listed indices cover exactly 1
						// to 24, giving y offsets of 50, 70, 100, 150 or 300 and an x of 50 for
						// companies 6, 17 and 20. A company above 24 still gets handled, flashed
						// and sounded, but gets no target effect.
						if(i==2 || i==5 || i==8 || i==10 || i==11 || i==12 || i==16 || i==18 || i==19 || i==21){
							SecretarySystem_Work_TargetEffect(CompanyMini.transform.FindChild("CompanyMini_"+i).gameObject, 0,50,0);
						}else if(i==1 || i==4 || i==13){
							SecretarySystem_Work_TargetEffect(CompanyMini.transform.FindChild("CompanyMini_"+i).gameObject, 0,70,0);
						}else if(i==3 || i==7){
							SecretarySystem_Work_TargetEffect(CompanyMini.transform.FindChild("CompanyMini_"+i).gameObject, 0,150,0);
						}else if(i==6){
							SecretarySystem_Work_TargetEffect(CompanyMini.transform.FindChild("CompanyMini_"+i).gameObject, 50,150,0);
						}else if(i==9 || i==15 || i==22 || i==23 || i==24){
							SecretarySystem_Work_TargetEffect(CompanyMini.transform.FindChild("CompanyMini_"+i).gameObject, 0,100,0);
						}else if(i==14){
							SecretarySystem_Work_TargetEffect(CompanyMini.transform.FindChild("CompanyMini_"+i).gameObject, 0,300,0);
						}else if(i==17 || i==20){
							SecretarySystem_Work_TargetEffect(CompanyMini.transform.FindChild("CompanyMini_"+i).gameObject, 50,100,0);
						}
					}
					SoundEffect_Select(8);
					return;
				}//if weak
			}//for
			// The second pass starts only after the first found no Weak marker anywhere.
			for(int i=CompanyMax;i>=1;i--){
				//2. 배당 수입 체크
				if(CompanyMini.transform.FindChild("CompanyMini_"+i).FindChild("CompanyMini_Profit_1").gameObject.activeSelf){
					// The same offset table as the Weak pass is repeated here and in the Profit_2
					// branch. Any change to one table has to be copied to the other two.
					CompanyProfit_Touch(CompanyMini.transform.FindChild("CompanyMini_"+i).FindChild("CompanyMini_Profit_1").gameObject);
					SecretarySystem_Work_Icon(SecreNum);
					if(Company_World.activeSelf){
						if(i==2 || i==5 || i==8 || i==10 || i==11 || i==12 || i==16 || i==18 || i==19 || i==21){
							SecretarySystem_Work_TargetEffect(CompanyMini.transform.FindChild("CompanyMini_"+i).gameObject, 0,50,0);
						}else if(i==1 || i==4 || i==13){
							SecretarySystem_Work_TargetEffect(CompanyMini.transform.FindChild("CompanyMini_"+i).gameObject, 0,70,0);
						}else if(i==3 || i==7){
							SecretarySystem_Work_TargetEffect(CompanyMini.transform.FindChild("CompanyMini_"+i).gameObject, 0,150,0);
						}else if(i==6){
							SecretarySystem_Work_TargetEffect(CompanyMini.transform.FindChild("CompanyMini_"+i).gameObject, 50,150,0);
						}else if(i==9 || i==15 || i==22 || i==23 || i==24){
							SecretarySystem_Work_TargetEffect(CompanyMini.transform.FindChild("CompanyMini_"+i).gameObject, 0,100,0);
						}else if(i==14){
							SecretarySystem_Work_TargetEffect(CompanyMini.transform.FindChild("CompanyMini_"+i).gameObject, 0,300,0);
						}else if(i==17 || i==20){
							SecretarySystem_Work_TargetEffect(CompanyMini.transform.FindChild("CompanyMini_"+i).gameObject, 50,100,0);
						}
					}
					SoundEffect_Select(8);
					return;
				}else if(CompanyMini.transform.FindChild("CompanyMini_"+i).FindChild("CompanyMini_Profit_2").gameObject.activeSelf){
					CompanyProfit_Touch(CompanyMini.transform.FindChild("CompanyMini_"+i).FindChild("CompanyMini_Profit_2").gameObject);
					SecretarySystem_Work_Icon(SecreNum);
					if(Company_World.activeSelf){
						if(i==2 || i==5 || i==8 || i==10 || i==11 || i==12 || i==16 || i==18 || i==19 || i==21){
							SecretarySystem_Work_TargetEffect(CompanyMini.transform.FindChild("CompanyMini_"+i).gameObject, 0,50,0);
						}else if(i==1 || i==4 || i==13){
							SecretarySystem_Work_TargetEffect(CompanyMini.transform.FindChild("CompanyMini_"+i).gameObject, 0,70,0);
						}else if(i==3 || i==7){
							SecretarySystem_Work_TargetEffect(CompanyMini.transform.FindChild("CompanyMini_"+i).gameObject, 0,150,0);
						}else if(i==6){
							SecretarySystem_Work_TargetEffect(CompanyMini.transform.FindChild("CompanyMini_"+i).gameObject, 50,150,0);
						}else if(i==9 || i==15 || i==22 || i==23 || i==24){
							SecretarySystem_Work_TargetEffect(CompanyMini.transform.FindChild("CompanyMini_"+i).gameObject, 0,100,0);
						}else if(i==14){
							SecretarySystem_Work_TargetEffect(CompanyMini.transform.FindChild("CompanyMini_"+i).gameObject, 0,300,0);
						}else if(i==17 || i==20){
							SecretarySystem_Work_TargetEffect(CompanyMini.transform.FindChild("CompanyMini_"+i).gameObject, 50,100,0);
						}
					}
					SoundEffect_Select(8);
					return;
				}
			}//for
      		}else if(workSelect==2){
			// Gold on Illuminati entries, scanned from IllumiMax down, is handled before anything
			// on countries.
			for(int i=IllumiMax;i>=1;i--){ //글로벌 - 일루미나티
				if(Global_World.transform.FindChild("GlobalMini").FindChild("GlobalMini_Illumi_"+i).FindChild("GlobalMini_Image").FindChild("GlobalMini_Gold").gameObject.activeSelf){
					// The handler receives the whole GlobalMini_Illumi_i entry, not the
					// GlobalMini_Gold marker tested above. The country handlers below likewise
					// receive the country entry.
					IllumiWorldmap_GoldTouch(Global_World.transform.FindChild("GlobalMini").FindChild("GlobalMini_Illumi_"+i).gameObject);
					SecretarySystem_Work_Icon(SecreNum);
					if(Global_World.activeSelf){
						// The Illuminati effect sits 5 units left and 50 up, while country effects
						// use 0 and 30.
						SecretarySystem_Work_TargetEffect(Global_World.transform.FindChild("GlobalMini").FindChild("GlobalMini_Illumi_"+i).gameObject, -5,50,0);
					}
					SoundEffect_Select(8);
					return;
				}
			}
			// Countries are scanned from CountryMax down. For each country, Gold is checked before
			// Money, and one country's Money is taken before the next country's Gold.
			for(int i=CountryMax;i>=1;i--){ //글로벌 - 국가
				if(Global_World.transform.FindChild("GlobalMini").FindChild("GlobalMini_"+i).FindChild("GlobalMini_Gold").gameObject.activeSelf){
					GoldTouch(Global_World.transform.FindChild("GlobalMini").FindChild("GlobalMini_"+i).gameObject);
					SecretarySystem_Work_Icon(SecreNum);
					if(Global_World.activeSelf){
						SecretarySystem_Work_TargetEffect(Global_World.transform.FindChild("GlobalMini").FindChild("GlobalMini_"+i).gameObject, 0,30,0);
					}
					SoundEffect_Select(8);
					return;
				}else if(Global_World.transform.FindChild("GlobalMini").FindChild("GlobalMini_"+i).FindChild("GlobalMini_Money").gameObject.activeSelf){
					CountryMoneyTouch(Global_World.transform.FindChild("GlobalMini").FindChild("GlobalMini_"+i).gameObject);
					SecretarySystem_Work_Icon(SecreNum);
					if(Global_World.activeSelf){
						SecretarySystem_Work_TargetEffect(Global_World.transform.FindChild("GlobalMini").FindChild("GlobalMini_"+i).gameObject, 0,30,0);
					}
					SoundEffect_Select(8);
					return;
				}
			}
		}//if
	}//func
	
	/// <summary>
	/// Marks a helper's successful action and restarts its cycle. The slot number selects
	/// "Secretary_" plus SecreNum, so it must be 1 to 17 as passed by SecretarySystem_Work_Select.
	/// </summary>
	void SecretarySystem_Work_Icon(int SecreNum){//비서표시
		// The effect object is activated first so its tweens are visible when they play.
		SecretaryIcon_Group.transform.FindChild("Secretary_"+SecreNum).FindChild("Secretary_Effect").gameObject.SetActive(true);
		// Each tween is reset to its start before Play(true) runs it forward. A repeat trigger
		// during an unfinished flash therefore restarts the animation rather than continuing from
		// its current point.
		SecretaryIcon_Group.transform.FindChild("Secretary_"+SecreNum).FindChild("Secretary_Effect").GetComponent<TweenAlpha>().ResetToBeginning();
		SecretaryIcon_Group.transform.FindChild("Secretary_"+SecreNum).FindChild("Secretary_Effect").GetComponent<TweenAlpha>().Play(true);
		SecretaryIcon_Group.transform.FindChild("Secretary_"+SecreNum).FindChild("Secretary_Effect").GetComponent<TweenScale>().ResetToBeginning();
		SecretaryIcon_Group.transform.FindChild("Secretary_"+SecreNum).FindChild("Secretary_Effect").GetComponent<TweenScale>().Play(true);
		SecretaryIcon_Group.transform.FindChild("Secretary_"+SecreNum).FindChild("Secretary_Effect").GetComponent<TweenRotation>().ResetToBeginning();
		SecretaryIcon_Group.transform.FindChild("Secretary_"+SecreNum).FindChild("Secretary_Effect").GetComponent<TweenRotation>().Play(true);
		// Setting the bar back to 1 is what restarts the cooldown. SecretarySystem drains it again
		// over workTime seconds, and the helper acts next only when it is back to 0.
		SecretaryIcon_Group.transform.FindChild("Secretary_"+SecreNum).FindChild("Secretary_Progress").GetComponent<UISlider>().value=1;
	}
}//class
