/*
 * Shifts house price ratings and refreshes each house's prices and list icons. It also unlocks
 * companies, runs the acquisition (MA) result and success panels, and cycles the three world
 * views. The code keeps each house's HouseRate between -3 and +3, and each step scales the
 * standard price, loan and rent by 10%. HousePriceUpDown moves these ratings at random, and
 * HousePriceUpDownBal pulls one extreme house back toward the middle. The MA methods all read the
 * target company's index from the CompanyID_Label text, and houses and companies are indexed from
 * 1.
 */
using UnityEngine;
using UnityEngine.Purchasing;

public partial class GameManager : Dalronor.EventHandler, IStoreListener {

	/// <summary>
	/// Changes one, two or three distinct houses, depending on reputation: one up to grade 8, two
	/// for grades 9–16, three above 16. It then posts all change texts as one system message and
	/// calls GameInit.
	/// </summary>
	void HousePriceUpDown(){
		int Max = 1;
		int a = 0;
		int b = 0;
		int c = 0;
		if (gamedata.ReputationGrade > 8 && gamedata.ReputationGrade <= 16) {
			Max = 2;
				}
		if (gamedata.ReputationGrade > 16) {
			Max = 3;
		}
		// Collects one text per changed house; it stays empty if no house actually moved.
		string HousePriceChange = string.Empty;
		for(int i = 1; i <= Max;i++){
			int houseRange = gamedata.ReputationGrade;
				if(houseRange >= 23){
					houseRange = 22;
				}
			// Random.Range with ints excludes the upper bound, so this picks a house from 1 to
			// houseRange; only the first min(grade, 22) houses ever change.
			int rand = UnityEngine.Random.Range(1, houseRange + 1);
			// a, b and c remember the houses already drawn in this call, so later draws can reroll
			// until they differ.
			if(i == 1){
				a = rand;
			}
			if(i == 2){
				b = rand;
			}
			if(i == 3){
				c = rand;
			}
			if(i == 2){
				if(rand == a){
					// Up to 99 rerolls; if every one matches a, b keeps the first draw and the
					// same house is processed twice.
					for(int kk = 1;kk <100 ;kk++){
					rand =  UnityEngine.Random.Range(1, houseRange + 1);
				
						if(rand != a){
							b = rand;
							break;
						}
					}
				}
			}
			if(i == 3){
				if(rand == a || rand == b){
					for(int kk = 1;kk <100 ;kk++){
						rand =  UnityEngine.Random.Range(1, houseRange + 1);
				
						if(rand != a && rand != b){
							c = rand;
							break;
						}
					}
				}
			}
				// Rate is 1 to 7, since the int upper bound is excluded: 1 jumps to an extreme,
				// 2–3 is +1, 4 is +2, 5–6 is -1 and 7 is -2.
				int Rate = UnityEngine.Random.Range(1,8);

			// At grade 4 or lower, a -2 roll becomes +1.
			if(gamedata.ReputationGrade <= 4 && Rate == 7){
				Rate = 2;
			}
			if(gamedata.ReputationGrade <= 4 && Rate == 8){
				Rate = 5;
			}
			// These remaps run in order and turn a move that would leave the -3..+3 range into a
			// smaller or opposite one. For example, rating 2 with Rate 4 becomes Rate 3 (+1) and
			// ends at 3, and rating -3 with Rate 7 becomes Rate 2 (+1) and ends at -2.
			if(Rate == 4 && house[rand].HouseRate == 2){
				Rate = 3;
				}
			if(Rate == 4 && house[rand].HouseRate == 3){
				Rate = 5;
				}
			if(Rate == 2 && house[rand].HouseRate == 3){
				Rate = 5;
				}
				if(Rate == 7 && house[rand].HouseRate == -2){
					Rate = 6;
				}
				if(Rate == 7 && house[rand].HouseRate == -3){
					Rate = 2;
				}
				if(Rate == 5 && house[rand].HouseRate == -3){
					Rate = 2;
				}
			// Each branch also checks the range itself, so an unremapped roll that would overshoot
			// leaves the house unchanged and adds no text. Examples are Rate 3 at rating 3, or
			// Rate 6 at rating -3.
			if(Rate >= 2 && Rate <= 3 && house[rand].HouseRate <= 2){
					house[rand].HouseRate += 1;
					HousePriceChange += house[rand].Name + TextData[941];
				}
			if(Rate == 4 && house[rand].HouseRate <= 1){
					house[rand].HouseRate += 2;
					HousePriceChange += house[rand].Name + TextData[942];
				}
			if(Rate >= 5 && Rate <= 6 && house[rand].HouseRate >= -2){
					house[rand].HouseRate -= 1;
					HousePriceChange += house[rand].Name + TextData[943];
				}
			if(Rate == 7 && house[rand].HouseRate >= -1){
					house[rand].HouseRate -= 2;
					HousePriceChange += house[rand].Name + TextData[944];
				}
			// Rate2 is 1 or 2, a coin flip between setting +3 and -3; nothing changes and no text
			// is added if the house is already there.
			if(Rate == 1){
				int Rate2 = UnityEngine.Random.Range(1,3);
					if(Rate2 == 1 && house[rand].HouseRate < 3){
						house[rand].HouseRate = 3;
					HousePriceChange += house[rand].Name + TextData[945];
					}
					if(Rate2 == 2 && house[rand].HouseRate > -3){
						house[rand].HouseRate = -3;
					HousePriceChange += house[rand].Name + TextData[946];
					}
				}

				// Price, loan and rent are rebuilt from the standard values each time rather than
				// compounded: rating -2 on a standard price of 1000 gives 1000 × 0.8 = 800. This
				// also runs when the rating did not move.
				house[rand].Price = house[rand].StandardPrice * (1 + house[rand].HouseRate * 0.1m);
				house[rand].Loan = house[rand].StandardLoan * (1 + house[rand].HouseRate * 0.1m);
				house[rand].RentPrice = house[rand].StandardRentPrice * (1 + house[rand].HouseRate * 0.1m);
				// Exactly one of the low, equal and high icons is shown, chosen by the rating's
				// sign; the double icons below are added only at -3 and +3.
				if(house[rand].HouseRate < 0){
					HouseListObj[rand].transform.FindChild("PriceLow_Image").gameObject.SetActive(true);
					HouseListObj[rand].transform.FindChild("PriceEqual_Image").gameObject.SetActive(false);
					HouseListObj[rand].transform.FindChild("PriceHigh_Image").gameObject.SetActive(false);
				}
				if(house[rand].HouseRate == 0){
					HouseListObj[rand].transform.FindChild("PriceLow_Image").gameObject.SetActive(false);
					HouseListObj[rand].transform.FindChild("PriceEqual_Image").gameObject.SetActive(true);
					HouseListObj[rand].transform.FindChild("PriceHigh_Image").gameObject.SetActive(false);
				}
				if(house[rand].HouseRate > 0){
					HouseListObj[rand].transform.FindChild("PriceLow_Image").gameObject.SetActive(false);
					HouseListObj[rand].transform.FindChild("PriceEqual_Image").gameObject.SetActive(false);
					HouseListObj[rand].transform.FindChild("PriceHigh_Image").gameObject.SetActive(true);
				}
				if(house[rand].HouseRate == -3){
					HouseListObj[rand].transform.FindChild("PriceLowLow_Image").gameObject.SetActive(true);
				}else{
					HouseListObj[rand].transform.FindChild("PriceLowLow_Image").gameObject.SetActive(false);
				}
				if(house[rand].HouseRate == 3){
					HouseListObj[rand].transform.FindChild("PriceHighHigh_Image").gameObject.SetActive(true);
				}else{
					HouseListObj[rand].transform.FindChild("PriceHighHigh_Image").gameObject.SetActive(false);
				}
		}
		// Above grade 27 the changes still apply, but no message is shown.
		if(gamedata.ReputationGrade <= 27){
			SystemMessage(HousePriceChange);
		}
		GameInit();
	}

	/// <summary>
	/// Scans the first min(grade, 22) houses from the highest index down, flipping a coin for each
	/// house at +3 or -3. The first success moves that house to +1 or -1 and ends the loop, so one
	/// call moderates at most one house.
	/// </summary>
	void HousePriceUpDownBal(){
		int Max = 22;
		if(gamedata.ReputationGrade >= 23){
			Max = 22;
		}else{
			Max = gamedata.ReputationGrade;
		}
		
		for(int i = Max;i > 0;i--){
			int Rate = UnityEngine.Random.Range(1, 3);
			// Only the double icon is hidden; the single high or low icon stays correct because
			// the rating keeps its sign.
			if(house[i].HouseRate == 3 && Rate == 1){
				house[i].HouseRate = 1;
				// The moderation message appears only up to grade 23.
				if(gamedata.ReputationGrade <= 23){
					SystemMessage(house[i].Name + TextData[3730]);
				}
				HouseListObj[i].transform.FindChild("PriceHighHigh_Image").gameObject.SetActive(false);
				house[i].Price = house[i].StandardPrice * (1 + house[i].HouseRate * 0.1m);
				house[i].Loan = house[i].StandardLoan * (1 + house[i].HouseRate * 0.1m);
				house[i].RentPrice = house[i].StandardRentPrice * (1 + house[i].HouseRate * 0.1m);
				break;
			}
			if(house[i].HouseRate == -3 && Rate == 1){
				house[i].HouseRate = -1;
				if(gamedata.ReputationGrade <= 23){
					SystemMessage(house[i].Name + TextData[3731]);
				}
				HouseListObj[i].transform.FindChild("PriceLowLow_Image").gameObject.SetActive(false);
				house[i].Price = house[i].StandardPrice * (1 + house[i].HouseRate * 0.1m);
				house[i].Loan = house[i].StandardLoan * (1 + house[i].HouseRate * 0.1m);
				house[i].RentPrice = house[i].StandardRentPrice * (1 + house[i].HouseRate * 0.1m);
				break;
			}
			
			}
			
		}
	/// <summary>
	/// Restarts the fade tween from its beginning, so a message shown while another is still fading
	/// replays the full animation.
	/// </summary>
	public void SystemMessage(string system){
		System_Panel.GetComponent<TweenAlpha>().ResetToBeginning();
			SystemMessageText.text = string.Format("{0}",system);
			System_Panel.SetActive(true);
		System_Panel.GetComponent<TweenAlpha>().Play(true);
	}
		/// <summary>
		/// Only houses 1 through HouseMax are counted; index 0 is skipped.
		/// </summary>
		public void houseSumNum(){
			int SumNum = 0;
			for(int i = 1;i <= HouseMax;i++){
				SumNum += house[i].Num;
			}
			gamedata.HouseSumNum = SumNum;
		}
		/// <summary>
		/// Cycles the views House → Company → Global → House. The active view is checked in that
		/// order, moved to its off-screen offset and hidden, and the next view is shown and placed.
		/// If none is active, only SecreIcon_WorkPosition runs.
		/// </summary>
		public void WorldChange(){
			if(HouseMini.activeSelf){
				HouseMini.transform.localPosition = new Vector3(-500,0,0);
				HouseMini.SetActive(false);
				BG_Total.SetActive(false);
				Company_World.SetActive(true);
				BG_Company.SetActive(true);
				Vector3 pos3 = Company_World.transform.localPosition;
				pos3.x = 0;
				Company_World.transform.localPosition = pos3;
			}else if(Company_World.activeSelf){
				Vector3 pos3 = Company_World.transform.localPosition;
				pos3.x = 500;
				Company_World.transform.localPosition = pos3;
				Company_World.SetActive(false);
				BG_Company.SetActive(false);
				Global_World.SetActive(true);
				BG_Global.SetActive(true);
				Vector3 pos2 = Global_World.transform.localPosition;
				pos2.y = 17;
				Global_World.transform.localPosition = pos2;
				}else if(Global_World.activeSelf){
					Vector3 pos2 = Global_World.transform.localPosition;
					pos2.y = 1000;
					Global_World.transform.localPosition = pos2;
					HouseMini.transform.localPosition = new Vector3(0,0,0);
					HouseMini.SetActive(true);
					BG_Total.SetActive(true);
					Global_World.SetActive(false);
					BG_Global.SetActive(false);
			}
			SecreIcon_WorkPosition();
		}

		void Company_MA_Progress(){
			// Convert.ToInt32 throws if the label text is not an integer.
			int rand = System.Convert.ToInt32(CompanyMA_Panel.transform.FindChild("MA_Panel").FindChild("CompanyID_Label").GetComponent<UILabel>().text);
			// At speed-up factor 2, the timer gains only half of deltaTime per call.
			if(TimeScaleSpeedUpFactor == 2){
				MATime += Time.deltaTime * 0.5f;
			}else{
				MATime += Time.deltaTime;
			}
			// The slider climbs toward MATry percent by MATry × 0.0002 per call, so it needs about
			// 50 calls for any positive MATry: MATry 40 targets 0.40 in steps of 0.008. An
			// overshoot is pinned 0.001 above the target, which keeps the next check true and
			// holds the value there.
			if(CompanyMA_Panel.transform.FindChild("MA_Panel").FindChild("MA").FindChild("MA_Progress").GetComponent<UISlider>().value < MATry * 0.01f){
				CompanyMA_Panel.transform.FindChild("MA_Panel").FindChild("MA").FindChild("MA_Progress").GetComponent<UISlider>().value += MATry * 0.0002f;
			}
			if(CompanyMA_Panel.transform.FindChild("MA_Panel").FindChild("MA").FindChild("MA_Progress").GetComponent<UISlider>().value > MATry * 0.01f){
				CompanyMA_Panel.transform.FindChild("MA_Panel").FindChild("MA").FindChild("MA_Progress").GetComponent<UISlider>().value = (MATry * 0.01f) + 0.001f;
			}

			// Once MATime passes 2, the result is shown and the MA fields are reset, so a further
			// result needs new MATry and MAResult values.
			if(MATime > 2){
				CompanyMA_Panel.transform.FindChild("MA_Panel").FindChild("MA").FindChild("MA_Progress").FindChild("MAPer_Label").GetComponent<UILabel>().text = MATry + "pt";
				// MAResult 1–3 opens the success panel, and 4–6 or 10 open the great-success panel
				// with different texts. 50 shows a red line through the NGUI color tag and opens
				// no panel. Any other value shows only the points and the refreshed row.
				if(MAResult >= 1 && MAResult <= 3){
				SoundEffect_Select(14);
					CompanyMA_Panel.transform.FindChild("MA_Panel").FindChild("MA").FindChild("MAComplete_Label").GetComponent<UILabel>().text = string.Format("{0} {1}{2}",TextData[947],MAResult,TextData[948]);
					CompanyMA_Panel.transform.FindChild("Success_Panel").gameObject.SetActive(true);
					CompanyMA_Panel.transform.FindChild("Success_Panel").FindChild("Circle_Image").GetComponent<TweenScale>().ResetToBeginning();
					CompanyMA_Panel.transform.FindChild("Success_Panel").FindChild("Circle_Image").GetComponent<TweenScale>().Play(true);
				}
				if(MAResult >= 4 && MAResult <= 6){
				SoundEffect_Select(15);
					CompanyMA_Panel.transform.FindChild("MA_Panel").FindChild("MA").FindChild("MAComplete_Label").GetComponent<UILabel>().text = string.Format("{0} {1}{2}",TextData[949],MAResult,TextData[948]);
					CompanyMA_Panel.transform.FindChild("GreatSuccess_Panel").gameObject.SetActive(true);
					CompanyMA_Panel.transform.FindChild("GreatSuccess_Panel").FindChild("Circle_Image").GetComponent<TweenScale>().ResetToBeginning();
					CompanyMA_Panel.transform.FindChild("GreatSuccess_Panel").FindChild("Circle_Image").GetComponent<TweenScale>().Play(true);
					CompanyMA_Panel.transform.FindChild("GreatSuccess_Panel").FindChild("One_Image").GetComponent<TweenRotation>().ResetToBeginning();
					CompanyMA_Panel.transform.FindChild("GreatSuccess_Panel").FindChild("One_Image").GetComponent<TweenRotation>().Play(true);
				}
				if(MAResult == 10){
				SoundEffect_Select(15);
					CompanyMA_Panel.transform.FindChild("MA_Panel").FindChild("MA").FindChild("MAComplete_Label").GetComponent<UILabel>().text = string.Format("{0} {1}{2}",TextData[950],MAResult,TextData[948]);
					CompanyMA_Panel.transform.FindChild("GreatSuccess_Panel").gameObject.SetActive(true);
					CompanyMA_Panel.transform.FindChild("GreatSuccess_Panel").FindChild("Circle_Image").GetComponent<TweenScale>().ResetToBeginning();
					CompanyMA_Panel.transform.FindChild("GreatSuccess_Panel").FindChild("Circle_Image").GetComponent<TweenScale>().Play(true);
					CompanyMA_Panel.transform.FindChild("GreatSuccess_Panel").FindChild("One_Image").GetComponent<TweenRotation>().ResetToBeginning();
					CompanyMA_Panel.transform.FindChild("GreatSuccess_Panel").FindChild("One_Image").GetComponent<TweenRotation>().Play(true);
				}
				if(MAResult == 50){
				SoundEffect_Select(4);
					CompanyMA_Panel.transform.FindChild("MA_Panel").FindChild("MA").FindChild("MAComplete_Label").GetComponent<UILabel>().text = string.Format("[FF0000]{0}",TextData[951]);
				}
				// The list row is refreshed from the company's stored MAPer, not from MATry.
				CompanyListObj[rand].transform.FindChild("MA").FindChild("MA_Progress").GetComponent<UISlider>().value = company[rand].MAPer * 0.01f;
				CompanyListObj[rand].transform.FindChild("MA").FindChild("MA_Progress").FindChild("MAPer_Label").GetComponent<UILabel>().text = company[rand].MAPer + "%";
				CompanyListObj[rand].transform.FindChild("MA").FindChild("MAGuide_Label").GetComponent<UILabel>().text = string.Format("{0} {1}{2}{3}",TextData[952],"(",company[rand].MAPer,"%)");
				// The company info panel is redrawn only if it is open.
				if(Company_Panel.activeSelf){
					CompanyInfo_Panel(Company_Panel);
				}
				MATime = 0.0f;
				MATry = 0;
				MAResult = 0;
				CompanyMA_Panel.transform.FindChild("MA_Panel").FindChild("Close_Btn").gameObject.SetActive(true);
			}
		}

		public void Company_MA_Progress_Close(GameObject CompanyBox){
			int rand = System.Convert.ToInt32(CompanyMA_Panel.transform.FindChild("MA_Panel").FindChild("CompanyID_Label").GetComponent<UILabel>().text);
			// Clears the MA panel's texts, slider and result panels; CompanyID_Label is left
			// alone, so the success check below can still read the same company.
			CompanyMA_Panel.transform.FindChild("MA_Panel").FindChild("MA").FindChild("MAComplete_Label").GetComponent<UILabel>().text = string.Format("{0}",string.Empty);
			CompanyMA_Panel.transform.FindChild("MA_Panel").FindChild("MA").FindChild("MA_Progress").FindChild("MAPer_Label").GetComponent<UILabel>().text = string.Empty;
			CompanyMA_Panel.transform.FindChild("MA_Panel").FindChild("MA").FindChild("MA_Progress").GetComponent<UISlider>().value = 0;
			CompanyMA_Panel.transform.FindChild("GreatSuccess_Panel").gameObject.SetActive(false);
			CompanyMA_Panel.transform.FindChild("Success_Panel").gameObject.SetActive(false);
			CompanyMA_Panel.transform.FindChild("MA_Panel").FindChild("Close_Btn").gameObject.SetActive(false);
			if(company[rand].MAPer >= 100){
				Company_MA_Success_Panel();
			}
			CompanyMA_Panel.SetActive(false);
			// Time resumes only when neither the company panel nor a just-opened success panel is
			// showing, so a completed acquisition leaves the game paused.
			if(!Company_Panel.activeSelf && !CompanyMASuccess_Panel.activeSelf){
				TimeScaleFactor = 1f;
			}
		}

		/// <summary>
		/// Works as a toggle. The first call pauses time, plays the sound and animations and fills
		/// the texts for the company in CompanyID_Label. A call while the panel is open hides it,
		/// shows the row's Complete_Label, plays CompanyMini_Ani and resumes time.
		/// </summary>
		public void Company_MA_Success_Panel(){
			int rand = System.Convert.ToInt32(CompanyMA_Panel.transform.FindChild("MA_Panel").FindChild("CompanyID_Label").GetComponent<UILabel>().text);
			if(!CompanyMASuccess_Panel.activeSelf){
				TimeScaleFactor = 0f;
				SoundEffect_Select(15);
				CompanyMASuccess_Panel.SetActive(true);
				CompanyMASuccess_Panel.transform.FindChild("BG_Panel").FindChild("One_Image").GetComponent<TweenRotation>().ResetToBeginning();
				CompanyMASuccess_Panel.transform.FindChild("BG_Panel").FindChild("One_Image").GetComponent<TweenRotation>().Play(true);
				CompanyMASuccess_Panel.transform.FindChild("BG_Panel").FindChild("Circle_Image").GetComponent<TweenScale>().ResetToBeginning();
				CompanyMASuccess_Panel.transform.FindChild("BG_Panel").FindChild("Circle_Image").GetComponent<TweenScale>().Play(true);
				CompanyMASuccess_Panel.transform.FindChild("Content").FindChild("Title_Label").GetComponent<UILabel>().text = string.Format("{0} {1}",company[rand].Name,TextData[953]);
				CompanyMASuccess_Panel.transform.FindChild("Content").FindChild("Company_Image").GetComponent<UISprite>().spriteName = company[rand].CompanyImage;
				CompanyMASuccess_Panel.transform.FindChild("Content").FindChild("Content_Label_1").GetComponent<UILabel>().text = string.Format("{0}\n{1} {2}",TextData[954],company[rand].Name,TextData[955]);
				CompanyMASuccess_Panel.transform.FindChild("Content").FindChild("Content_Label_1").FindChild("Content_Label_2").GetComponent<UILabel>().text = string.Format("{0}",TextData[4514]);
				CompanyMASuccess_Panel.transform.FindChild("Confirm_Button").FindChild("GuideSecreLabel").GetComponent<UILabel>().text = string.Format("{0}",TextData[4478]);
		}else{
				if(CompanyMASuccess_Panel.activeSelf){
					CompanyMASuccess_Panel.SetActive(false);
					CompanyListObj[rand].transform.FindChild("Complete_Label").gameObject.SetActive(true);
					CompanyMini_Ani(company[rand],1);
					TimeScaleFactor = 1f;
				}
			}
			
		
		}

		void CompanyOpen(){
			int CompanyMASuccessNum = 0;
			int CompanyOpenNum = 0;
			int i = 0;
			// CompanyOpenNum ends as the highest index with CompanyOpen == 1, not as a count.
			for(i = 1;i <= CompanyMax;i++){
				if (company[i].CompanyOpen == 1){
					CompanyOpenNum = i;
				}
    		}
			for(i = 1;i <= CompanyOpenNum;i++){
				if(company[i].MAPer >= 100){
					CompanyMASuccessNum += 1;
				}
			}
			// The next company opens only when every company up to that index has reached 100% MA,
			// and no further than company 24. With companies 1–3 open and all at 100, company 4
			// opens; if none is open, both counts are 0 and company 1 opens.
			if(CompanyMASuccessNum >= CompanyOpenNum && CompanyOpenNum < 24){
				company[CompanyOpenNum+1].CompanyOpen = 1;
			}
			// From grade 23, grade − 22 rows are unlocked, capped at 46: grade 25 unlocks rows
			// 1–3, and grade 68 or above unlocks 46.
			if(gamedata.ReputationGrade >= 23){
				int unlockedRows = gamedata.ReputationGrade - 22;
				if(unlockedRows >= 47){
					unlockedRows = 46;
				}
				for(i = 1;i <= unlockedRows;i++){
					CompanyListObj[i].transform.FindChild("CompanyLock").gameObject.SetActive(false);
					CompanyListObj[i].transform.FindChild("Company_BG").gameObject.SetActive(true);
					CompanyListObj[i].transform.FindChild("Company_Btn").gameObject.SetActive(true);
					CompanyListObj[i].transform.FindChild("CompanyLogo").gameObject.SetActive(true);
					CompanyListObj[i].transform.FindChild("MA").gameObject.SetActive(true);
					CompanyListObj[i].transform.FindChild("LineImage").gameObject.SetActive(true);
				}
			}
			// Country 1 opens while it is still closed, once company 3's eventStep has reached 5
			// and reputation grade is at least 26.
			if(country[1].Open == 0 && company[3].eventStep >= 5 && gamedata.ReputationGrade >= 26){
				CountryOpen(1);
			}
		}
}
