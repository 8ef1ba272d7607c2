using UnityEngine;
using System;
#if !NO_UNITY
using UnityEngine.Purchasing;
#endif

public partial class GameManager : Dalronor.EventHandler, IStoreListener {
	
	// 사업체 수익 버블 터치 처리
	public void CompanyProfit_Touch(GameObject CompanyProfit) {
		int id = Convert.ToInt32(CompanyProfit.transform.FindChild("CompanyMini_Id_Label").GetComponent<UILabel>().text);
		decimal profit = Convert.ToDecimal (CompanyProfit.transform.FindChild("CompanyMini_ProfitPrice_Label").GetComponent<UILabel>().text);
		gamedata.TotalMoney += profit;
		moneyText.text = string.Format("{0} {1}", TextData[4], moneyPrintString(gamedata.TotalMoney));
		CompanyProfit.gameObject.SetActive(false);
		if(Company_World.activeSelf == true) {
		GameObject HouseupObj = Instantiate(HouseMoneyUpObj, this.transform.position, Quaternion.identity) as GameObject;
		HouseupObj.transform.parent = CompanyMini.transform.FindChild("CompanyMini_" + id);
		HouseupObj.transform.localScale = new Vector3(1f, 1f, 1f);
		HouseupObj.transform.localPosition = new Vector3(0, 100, 0);
		HouseupObj.transform.GetComponent<TweenPosition>().from = new Vector3(0, 100, 0);
		HouseupObj.transform.GetComponent<TweenPosition>().to = new Vector3(0, 150, 0);
		HouseupObj.GetComponent<UILabel>().text = string.Format("{0}\n{1} {2}", TextData[958], TextData[4], moneyPrintString(profit));

		int mpY = 0, mpX = 0;
		if(id == 1) {
		mpX = 0; mpY = 70;
		HouseupObj.transform.GetComponent<TweenPosition>().from = new Vector3(mpX, mpY, 0);
		HouseupObj.transform.GetComponent<TweenPosition>().to = new Vector3(0, mpY + 50, 0);
		}
		if(id == 3) {
		mpX = 0; mpY = 150;
		HouseupObj.transform.GetComponent<TweenPosition>().from = new Vector3(mpX, mpY, 0);
		HouseupObj.transform.GetComponent<TweenPosition>().to = new Vector3(mpX, mpY + 50, 0);
		}
		if(id == 4) {
		mpX = 0; mpY = 70;
		HouseupObj.transform.GetComponent<TweenPosition>().from = new Vector3(mpX, mpY, 0);
		HouseupObj.transform.GetComponent<TweenPosition>().to = new Vector3(mpX, mpY + 50, 0);
		}
		if(id == 6) {
		mpX = 50; mpY = 150;
		HouseupObj.transform.GetComponent<TweenPosition>().from = new Vector3(mpX, mpY, 0);
		HouseupObj.transform.GetComponent<TweenPosition>().to = new Vector3(mpX, mpY + 50, 0);
		}
		if(id == 7) {
		mpX = 0; mpY = 150;
		HouseupObj.transform.GetComponent<TweenPosition>().from = new Vector3(mpX, mpY, 0);
		HouseupObj.transform.GetComponent<TweenPosition>().to = new Vector3(mpX, mpY + 50, 0);
		}
		if(id == 9) {
		mpX = 0; mpY = 100;
		HouseupObj.transform.GetComponent<TweenPosition>().from = new Vector3(mpX, mpY, 0);
		HouseupObj.transform.GetComponent<TweenPosition>().to = new Vector3(mpX, mpY + 50, 0);
		}
		if(id == 13) {
		mpX = 0; mpY = 80;
		HouseupObj.transform.GetComponent<TweenPosition>().from = new Vector3(mpX, mpY, 0);
		HouseupObj.transform.GetComponent<TweenPosition>().to = new Vector3(mpX, mpY + 50, 0);
		}
		if(id == 14) {
		mpX = 0; mpY = 300;
		HouseupObj.transform.GetComponent<TweenPosition>().from = new Vector3(mpX, mpY, 0);
		HouseupObj.transform.GetComponent<TweenPosition>().to = new Vector3(mpX, mpY + 50, 0);
		}
		if(id == 15) {
		mpX = 0; mpY = 100;
		HouseupObj.transform.GetComponent<TweenPosition>().from = new Vector3(mpX, mpY, 0);
		HouseupObj.transform.GetComponent<TweenPosition>().to = new Vector3(mpX, mpY + 50, 0);
		}
		if(id == 17) {
		mpX = 50; mpY = 100;
		HouseupObj.transform.GetComponent<TweenPosition>().from = new Vector3(mpX, mpY, 0);
		HouseupObj.transform.GetComponent<TweenPosition>().to = new Vector3(mpX, mpY + 50, 0);
		}
		if(id == 20) {
		mpX = 50; mpY = 100;
		HouseupObj.transform.GetComponent<TweenPosition>().from = new Vector3(mpX, mpY, 0);
		HouseupObj.transform.GetComponent<TweenPosition>().to = new Vector3(mpX, mpY + 50, 0);
		}
		if(id == 22) {
		mpX = 0; mpY = 100;
		HouseupObj.transform.GetComponent<TweenPosition>().from = new Vector3(mpX, mpY, 0);
		HouseupObj.transform.GetComponent<TweenPosition>().to = new Vector3(mpX, mpY + 50, 0);
		}
		if(id == 23) {
		mpX = 0; mpY = 100;
		HouseupObj.transform.GetComponent<TweenPosition>().from = new Vector3(mpX, mpY, 0);
		HouseupObj.transform.GetComponent<TweenPosition>().to = new Vector3(mpX, mpY + 50, 0);
		}
		if(id == 24) {
		mpX = 0; mpY = 100;
		HouseupObj.transform.GetComponent<TweenPosition>().from = new Vector3(mpX, mpY, 0);
		HouseupObj.transform.GetComponent<TweenPosition>().to = new Vector3(mpX, mpY + 50, 0);
		}
		if(Company_World.activeSelf == true) {
		SoundEffect_Select(2);
		}
		}
	}

	// 사업체 불행 처리
	void CompanyWeak() {
		for(int i = 1; i <= CompanyMax; i++) {
			if(company[i].MAPer >= 100) {
			int r = UnityEngine.Random.Range(1, 11);
				if(r == 1) {
				CompanyMini.transform.FindChild("CompanyMini_" + i).FindChild("CompanyMini_Weak").gameObject.SetActive(true);
				CompanyMini.transform.FindChild("CompanyMini_" + i).FindChild("CompanyMini_Weak").FindChild("CompanyMini_Id_Label").GetComponent<UILabel>().text = i.ToString();
					if(Company_World.activeSelf == true) {
					SoundEffect_Select(7);
					}
				}
			}
		}
	}
	public void CompanyWeak_Touch(GameObject CompanyWeak) {
		int id = Convert.ToInt32(CompanyWeak.transform.FindChild("CompanyMini_Id_Label").GetComponent<UILabel>().text);
		CompanyWeak.gameObject.SetActive(false);
		if(Company_World.activeSelf == true) {
		GameObject HouseupObj = Instantiate(WorkMoneyUpObj, this.transform.position, Quaternion.identity) as GameObject;
		HouseupObj.transform.parent = CompanyMini.transform.FindChild("CompanyMini_" + id);
		HouseupObj.transform.localScale = new Vector3(1f, 1f, 1f);
		HouseupObj.transform.localPosition = new Vector3(0, 100, 0);
		HouseupObj.transform.GetComponent<TweenPosition>().from = new Vector3(0, 100, 0);
		HouseupObj.transform.GetComponent<TweenPosition>().to = new Vector3(0, 150, 0);
		HouseupObj.GetComponent<UILabel>().text = string.Format("[52FF00FF]{0}", TextData[959]);	

		int mpY = 0, mpX = 0;
		if(id == 1) {
		mpX = 0; mpY = 70;
		HouseupObj.transform.GetComponent<TweenPosition>().from = new Vector3(mpX, mpY, 0);
		HouseupObj.transform.GetComponent<TweenPosition>().to = new Vector3(0, mpY + 50, 0);
		}
		if(id == 3) {
		mpX = 0; mpY = 150;
		HouseupObj.transform.GetComponent<TweenPosition>().from = new Vector3(mpX, mpY, 0);
		HouseupObj.transform.GetComponent<TweenPosition>().to = new Vector3(mpX, mpY + 50, 0);
		}
		if(id == 4) {
		mpX = 0; mpY = 70;
		HouseupObj.transform.GetComponent<TweenPosition>().from = new Vector3(mpX, mpY, 0);
		HouseupObj.transform.GetComponent<TweenPosition>().to = new Vector3(mpX, mpY + 50, 0);
		}
		if(id == 6) {
		mpX = 50; mpY = 150;
		HouseupObj.transform.GetComponent<TweenPosition>().from = new Vector3(mpX, mpY, 0);
		HouseupObj.transform.GetComponent<TweenPosition>().to = new Vector3(mpX, mpY + 50, 0);
		}
		if(id == 7) {
		mpX = 0; mpY = 150;
		HouseupObj.transform.GetComponent<TweenPosition>().from = new Vector3(mpX, mpY, 0);
		HouseupObj.transform.GetComponent<TweenPosition>().to = new Vector3(mpX, mpY + 50, 0);
		}
		if(id == 9) {
		mpX = 0; mpY = 100;
		HouseupObj.transform.GetComponent<TweenPosition>().from = new Vector3(mpX, mpY, 0);
		HouseupObj.transform.GetComponent<TweenPosition>().to = new Vector3(mpX, mpY + 50, 0);
		}
		if(id == 13) {
		mpX = 0; mpY = 80;
		HouseupObj.transform.GetComponent<TweenPosition>().from = new Vector3(mpX, mpY, 0);
		HouseupObj.transform.GetComponent<TweenPosition>().to = new Vector3(mpX, mpY + 50, 0);
		}
		if(id == 14) {
		mpX = 0; mpY = 300;
		HouseupObj.transform.GetComponent<TweenPosition>().from = new Vector3(mpX, mpY, 0);
		HouseupObj.transform.GetComponent<TweenPosition>().to = new Vector3(mpX, mpY + 50, 0);
		}
		if(id == 15) {
		mpX = 0; mpY = 100;
		HouseupObj.transform.GetComponent<TweenPosition>().from = new Vector3(mpX, mpY, 0);
		HouseupObj.transform.GetComponent<TweenPosition>().to = new Vector3(mpX, mpY + 50, 0);
		}
		if(id == 17) {
		mpX = 50; mpY = 100;
		HouseupObj.transform.GetComponent<TweenPosition>().from = new Vector3(mpX, mpY, 0);
		HouseupObj.transform.GetComponent<TweenPosition>().to = new Vector3(mpX, mpY + 50, 0);
		}
		if(id == 20) {
		mpX = 50; mpY = 100;
		HouseupObj.transform.GetComponent<TweenPosition>().from = new Vector3(mpX, mpY, 0);
		HouseupObj.transform.GetComponent<TweenPosition>().to = new Vector3(mpX, mpY + 50, 0);
		}
		if(id == 22) {
		mpX = 0; mpY = 100;
		HouseupObj.transform.GetComponent<TweenPosition>().from = new Vector3(mpX, mpY, 0);
		HouseupObj.transform.GetComponent<TweenPosition>().to = new Vector3(mpX, mpY + 50, 0);
		}
		if(id == 23) {
		mpX = 0; mpY = 100;
		HouseupObj.transform.GetComponent<TweenPosition>().from = new Vector3(mpX, mpY, 0);
		HouseupObj.transform.GetComponent<TweenPosition>().to = new Vector3(mpX, mpY + 50, 0);
		}
		if(id == 24) {
		mpX = 0; mpY = 100;
		HouseupObj.transform.GetComponent<TweenPosition>().from = new Vector3(mpX, mpY, 0);
		HouseupObj.transform.GetComponent<TweenPosition>().to = new Vector3(mpX, mpY + 50, 0);
		}
		if(Company_World.activeSelf == true) {
		SoundEffect_Select(2);
		}
		}
	}
	void Company_MonthProfit() {
		for(int i = 1; i <= CompanyMax; i++) {
			if(company[i].MAPer >= 100) {
			CompanyProfit(company[i]);
			int r = UnityEngine.Random.Range(1, 10);
				if(r == 1 || r == 2) {
				decimal profit = company[i].MonthProfitPrice * .05m;
					if(CompanyMini.transform.FindChild("CompanyMini_" + i).FindChild("CompanyMini_Weak").gameObject.activeSelf == true) {
					profit = profit * .5m;
					}
				gamedata.TotalMoney += profit;
					if(Company_World.activeSelf == true) {
					GameObject HouseupObj = Instantiate(HouseMoneyUpObj, this.transform.position, Quaternion.identity) as GameObject;
					HouseupObj.transform.parent = CompanyMini.transform.FindChild("CompanyMini_" + i);
					CompanyMini.transform.FindChild("CompanyMini_" + i).FindChild("CompanyMini_Image").GetComponent<TweenHeight>().ResetToBeginning();
					CompanyMini.transform.FindChild("CompanyMini_" + i).FindChild("CompanyMini_Image").GetComponent<TweenHeight>().Play(true);
					HouseupObj.GetComponent<UILabel>().text = string.Format("{0} {1}", TextData[4], moneyPrintString(profit));
						if(CompanyMini.transform.FindChild("CompanyMini_" + i).FindChild("CompanyMini_Weak").gameObject.activeSelf == true) {
						HouseupObj.GetComponent<UILabel>().text = string.Format("[FF7777]{0} {1}", TextData[4], moneyPrintString(profit));
						}
					HouseupObj.transform.localScale = new Vector3(1f, 1f, 1f);
					HouseupObj.transform.localPosition = new Vector3(0, 0, 0);
					int r2 = UnityEngine.Random.Range(1, 5);
					int mpX = 0, mpY = 0;
					if(i == 3) {
					mpX = mpX - 20;
					mpY = mpY + 100;
					}
					if(i == 6) {
					mpX = mpX + 50;
					mpY = mpY + 100;
					}
					if(i == 7) {
					mpY = mpY + 100;
					}
					if(i == 9) {
					mpX = mpX - 30;
					mpY = mpY + 20;
					}
					if(i == 14) {
					mpX = mpX - 50;
					mpY = mpY + 250;
					}
						if(r2 == 1) {
						HouseupObj.transform.GetComponent<TweenPosition>().from = new Vector3(mpX - 50, mpY + 50, 0);
						HouseupObj.transform.GetComponent<TweenPosition>().to = new Vector3(mpX - 50, mpY + 100, 0);
							if(i == 2) {
							HouseupObj.transform.GetComponent<TweenPosition>().from = new Vector3(mpX - 20, mpY + 50, 0);
							HouseupObj.transform.GetComponent<TweenPosition>().to = new Vector3(mpX - 20, mpY + 100, 0);
							}
						}
						if(r2 == 2) {
						HouseupObj.transform.GetComponent<TweenPosition>().from = new Vector3(mpX, mpY + 100, 0);
						HouseupObj.transform.GetComponent<TweenPosition>().to = new Vector3(mpX, mpY + 150, 0);
						}
						if(r2 == 3) {
						HouseupObj.transform.GetComponent<TweenPosition>().from = new Vector3(mpX + 50, mpY + 50, 0);
						HouseupObj.transform.GetComponent<TweenPosition>().to = new Vector3(mpX + 50, mpY + 100, 0);
						}
						if(r2 == 4) {
						HouseupObj.transform.GetComponent<TweenPosition>().from = new Vector3(mpX, mpY + 50, 0);
						HouseupObj.transform.GetComponent<TweenPosition>().to = new Vector3(mpX, mpY + 100, 0);
						}
					}
					if(Company_World.activeSelf == true) {
					SoundEffect_Select(1);
					}
				}
			}
		}
	}
	
	// 아이템 구매
	public void ItemPurchase_Confirm(GameObject ItemPanel) {
		int itemId = Convert.ToInt32(ItemPanel.name);
		if(gamedata.TotalMoney >= item[itemId].itemPrice) {
		item[itemId].itemNum++;
		gamedata.TotalMoney -= item[itemId].itemPrice;
		gamedata.Reputation += (ulong)item[itemId].itemReputation;
		gamedata.ItemGet = item[itemId].id + 1;
		SystemMessage(string.Format("{0} {1} {2}", TextData[17], item[itemId].itemReputation, TextData[3735]));

		for(int i = 1; i <= ItemMax; i++) {
		ItemListObj[i].transform.FindChild("ItemNum_Label").GetComponent<UILabel>().text = string.Format("{0}{1}", item[i].itemNum, TextData[8]);
		}
		ReputationGradePrint();
			if(itemId >= 69 && itemId <= 79) {
				gamedata.Donation += item[itemId].itemPrice;
			}
			if(itemId < ItemMax) {
			ItemListObj[itemId + 1].transform.FindChild("ItemLock").gameObject.SetActive(false);
			}
		SoundEffect_Select(6);
		ItemRedDot();
		GameInit();
		} else {
			SystemMessage(TextData[3736]);
		}
	}

	// 크레딧 패널보기
	public void Crediet() {
		Option_Panel.transform.FindChild("Credit_BG").gameObject.SetActive(true);
		Option_Panel.transform.FindChild("Credit_BG").GetComponent<TweenAlpha>().ResetToBeginning();
		Option_Panel.transform.FindChild("Credit_BG").GetComponent<TweenAlpha>().Play(true);
	}
	// 홈페이지 바로가기
	public void HomePage() {
		Application.OpenURL("http://community.example/cafe");
	}
	public void HomePage_JP() {
		Application.OpenURL("https://social.example/account");
	}

	// 직급보기 버튼 눌렀을 때
	public void GradeDescButtonClick() {
		if(GradeDesc_Panel.activeInHierarchy == false) {
		GradeDesc_Panel.SetActive(true);
			Bg_Arrow.spriteName = "TriangleImage_2";
		} else if(GradeDesc_Panel.activeInHierarchy == true) {
		GradeDesc_Panel.SetActive(false);
			Bg_Arrow.spriteName = "TriangleImage_1";
		}
	}
	void GradeDescClose() {
		GradeDesc_Panel.SetActive(false);
		Bg_Arrow.spriteName = "TriangleImage_1";
	}

	// 노동 소득 터치
	public void TouchWorkButtonClick() {
		if(Work_Progress.value + .001f < 1f) {
		gamedata.TotalMoney += 20000;
		Work_Progress.value += (float)(20000m / (decimal)gamedata.WorkMonthMoney);
		GameInit();
		GameObject WorkupObj = Instantiate(WorkMoneyUpObj, this.transform.position, Quaternion.identity) as GameObject;
		WorkupObj.transform.parent = Touchobj;
		WorkupObj.transform.localScale = new Vector3(1f, 1f, 1f);
		WorkupObj.transform.localPosition = new Vector3(0, 230, 0);
		SoundEffect_Select(11);
		if(Input.touchCount > 0) {
		float posx = Screen.width * .5f;
		float posy = Screen.height * .5f;
		float tx = (Input.GetTouch(0).position.x - posx) * .5f;
		float ty = (Input.GetTouch(0).position.y - posy) * .5f;
		WorkupObj.transform.localPosition = new Vector3(tx, ty, 0);
		WorkupObj.transform.GetComponent<TweenPosition>().from = new Vector3(tx, ty, 0);
		}
		GradeDescClose();
		TabClose();
		Manage.transform.FindChild("Manager_Image").GetComponent<TweenScale>().ResetToBeginning();
		Manage.transform.FindChild("Manager_Image").GetComponent<TweenScale>().Play(true);
		} else {
			SystemMessage(TextData[3737]);
		GradeDescClose();
		TabClose();
		}
	}

	// 탭 모두 닫기
	public void TabClose() {
		// 집인테리어 메뉴
		if(Tab1_Panel.activeSelf == true) {
		TabButton_1();
		}
		// 아이템 메뉴
		if(Tab2_Panel.activeSelf == true || ItemTab2_Panel.activeSelf == true || ItemTab3_Panel.activeSelf == true || ItemTab4_Panel.activeSelf == true) {
		TabButton_2();
		}
		// 비서육성/아이템강화 메뉴
		if(Tab3_Panel.activeSelf == true) {
		TabButton_3();
		}
		// 특수상황 메뉴
		if(Tab4_Panel.activeSelf == true) {
		TabButton_4();
		}
		// 아이템 강화 메뉴
		if(Tab5_Panel.activeSelf == true) {
		TabButton_5();
		}
		// 아이템/기부 서브 메뉴
		if(CompanyTab_Panel.activeSelf == true) {
		CompanyTab();
		}
		// 나라별 아이템 메뉴
		if(CountrySubTabList.activeSelf == true) {
		CountryTab();
		}
		// 일루미나티 랭킹 메뉴
		if(IllumiListTab_Panel.activeSelf == true) {
		IllumiTab();
		}
		GradeDescClose();
	}
	
	// 탭버튼 1 (집인테리어) 눌렀을 때
	public void TabButton_1() {
		// 아이템 메뉴
		if(Tab2_Panel.activeSelf == true || ItemTab2_Panel.activeSelf == true || ItemTab3_Panel.activeSelf == true || ItemTab4_Panel.activeSelf == true) {
		TabButton_2();
		}
		// 비서육성/아이템강화 메뉴
		if(Tab3_Panel.activeSelf == true) {
		TabButton_3();
		}
		// 특수상황 메뉴
		if(Tab4_Panel.activeSelf == true) {
		TabButton_4();
		}
		// 아이템 강화 메뉴
		if(Tab5_Panel.activeSelf == true) {
		TabButton_5();
		}
		// 아이템/기부 서브 메뉴
		if(CompanyTab_Panel.activeSelf == true) {
		CompanyTab();
		}
		// 나라별 아이템 메뉴
		if(CountrySubTabList.activeSelf == true) {
		CountryTab();
		}
		// 일루미나티 랭킹 메뉴
		if(IllumiListTab_Panel.activeSelf == true) {
		IllumiTab();
		}

		if(Tab1_Panel.activeSelf == false) {
		SoundEffect_Select(10);
		HouseList_BG.SetActive(true);
		Tab1_Panel.SetActive(true);
		Tab1_Button.normalSprite = "Button_JinBlue";
		ItemTabButtonList.SetActive(false);
		HouseList_BG.GetComponent<TweenAlpha>().ResetToBeginning();
		HouseList_BG.GetComponent<TweenAlpha>().Play(true);
		HouseMaxNum_Text.gameObject.SetActive(true);
		HouseMaxNum_Text.gameObject.GetComponent<TweenPosition>().ResetToBeginning();
		HouseMaxNum_Text.gameObject.GetComponent<TweenPosition>().from = new Vector3(-500, 69, 0);
		HouseMaxNum_Text.gameObject.GetComponent<TweenPosition>().to = new Vector3(-225, 69, 0);
		HouseMaxNum_Text.gameObject.GetComponent<TweenPosition>().Play(true);
		} else if(Tab1_Panel.activeSelf == true) {
		SoundEffect_Select(10);
		HouseList_BG.SetActive(false);
		Tab1_Panel.SetActive(false);
		Tab1_Button.normalSprite = "Button_Blue";
		HouseMaxNum_Text.gameObject.SetActive(false);
		HouseMaxNum_Text.gameObject.GetComponent<TweenPosition>().ResetToBeginning();
		HouseMaxNum_Text.gameObject.GetComponent<TweenPosition>().from = new Vector3(-225, 69, 0);
		HouseMaxNum_Text.gameObject.GetComponent<TweenPosition>().to = new Vector3(-500, 69, 0);
		HouseMaxNum_Text.gameObject.GetComponent<TweenPosition>().Play(true);
		}
	}
	// 탭버튼 2 (아이템) 눌렀을 때
	public void TabButton_2() {
		// 집인테리어 메뉴
		if(Tab1_Panel.activeSelf == true) {
		TabButton_1();
		}
		// 비서육성/아이템강화 메뉴
		if(Tab3_Panel.activeSelf == true) {
		TabButton_3();
		}
		// 특수상황 메뉴
		if(Tab4_Panel.activeSelf == true) {
		TabButton_4();
		}
		// 아이템 강화 메뉴
		if(Tab5_Panel.activeSelf == true) {
		TabButton_5();
		}
		// 아이템/기부 서브 메뉴
		if(CompanyTab_Panel.activeSelf == true) {
		CompanyTab();
		}
		// 나라별 아이템 메뉴
		if(CountrySubTabList.activeSelf == true) {
		CountryTab();
		}
		// 일루미나티 랭킹 메뉴
		if(IllumiListTab_Panel.activeSelf == true) {
		IllumiTab();
		}
		// 활성화된 서브 메뉴탭 닫기
		if(Tab2_Panel.activeSelf == true || ItemTab2_Panel.activeSelf == true || ItemTab3_Panel.activeSelf == true || ItemTab4_Panel.activeSelf == true) {
		SoundEffect_Select(10);
		HouseList_BG.SetActive(false);
		Tab2_Panel.SetActive(false);
		ItemTab2_Panel.SetActive(false);
		ItemTab3_Panel.SetActive(false);
		ItemTab4_Panel.SetActive(false);
		Tab2_Button.normalSprite = "Button_Blue";
		DonationTotal_Text.gameObject.SetActive(false);
		} else if(Tab2_Panel.activeSelf == false) {
		SoundEffect_Select(10);
		HouseList_BG.SetActive(true);
		ItemTabButtonList.SetActive(true);
		Tab2_Button.normalSprite = "Button_JinBlue";
			switch(ItemTabSelectd) {
				case 1:
				ItemTabButton_1();
				break;
				case 2:
				ItemTabButton_2();
				break;
				case 3:
				ItemTabButton_3();
				break;
				case 4:
				ItemTabButton_4();
				break;
			}
		HouseList_BG.GetComponent<TweenAlpha>().ResetToBeginning();
		HouseList_BG.GetComponent<TweenAlpha>().Play(true);
		}
	}

	// 탭버튼 3 (비서육성) 눌렀을 때
	public void TabButton_3() {
		// 집인테리어 메뉴
		if(Tab1_Panel.activeSelf == true) {
		TabButton_1();
		}
		// 아이템 메뉴
		if(Tab2_Panel.activeSelf == true || ItemTab2_Panel.activeSelf == true || ItemTab3_Panel.activeSelf == true || ItemTab4_Panel.activeSelf == true) {
		TabButton_2();
		}
		// 특수상황 메뉴
		if(Tab4_Panel.activeSelf == true) {
		TabButton_4();
		}
		// 아이템 강화 메뉴
		if(Tab5_Panel.activeSelf == true) {
		TabButton_5();
		}
		// 아이템/기부 서브 메뉴
		if(CompanyTab_Panel.activeSelf == true) {
		CompanyTab();
		}
		// 나라별 아이템 메뉴
		if(CountrySubTabList.activeSelf == true) {
		CountryTab();
		}
		// 일루미나티 랭킹 메뉴
		if(IllumiListTab_Panel.activeSelf == true) {
		IllumiTab();
		}

		if(Tab3_Panel.activeSelf == false) {
		SoundEffect_Select(10);
		HouseList_BG.SetActive(true);
		Tab3_Panel.SetActive(true);
		SecretaryUpSuccessObj.SetActive(false);
		SecretaryIconInit();
		ItemTabButtonList.SetActive(false);
		Tab3_Button.normalSprite = "Button_JinBlue";
		HouseList_BG.GetComponent<TweenAlpha>().ResetToBeginning();
		HouseList_BG.GetComponent<TweenAlpha>().Play(true);
		} else if(Tab3_Panel.activeSelf == true) {
		SoundEffect_Select(10);
		HouseList_BG.SetActive(false);
		Tab3_Panel.SetActive(false);
		Tab3_Button.normalSprite = "Button_Blue";
		}
	}
}
