/*
 * Drives the Illuminati screen of the game manager, where entries are unlocked, their control
 * percentage is raised by spending gold, and they are invested in once complete. IllumiList_Info
 * redraws each entry in the 1-based Illuminati and IllumiListObj arrays from their shared state,
 * and every action here calls it again to refresh the screen. Illumi_Defence randomly changes the
 * defence state of open, unfinished entries. Illumi_Attack spends gold according to that state to
 * raise LeveragePercent. It then shows either the per-attack result pop-up or, at 100 percent, the
 * completion panel that also updates the world mini map.
 */
using UnityEngine;


using System;


using UnityEngine.Purchasing;


public partial class GameManager : Dalronor.EventHandler, IStoreListener
	
{
	#region Illuminati

	/// <summary>
	/// Rebuilds every entry row from Illuminati[i], for i from 1 to IllumiMax. Index 0 is never
	/// read, so both arrays need at least IllumiMax + 1 slots. Each row gets a lock section, either
	/// the Before (attack) or After (invest) section, and the cooldown overlay.
	/// </summary>
	public void IllumiList_Info()
	{
		for(int i = 1; i <= IllumiMax; i++)
		{
			IllumiListObj[i].transform.FindChild("IllumiName_Label").GetComponent<UILabel> ().text = Illuminati[i].Name;

			// Opened entries lose the lock overlay. Otherwise the unlock rule for the first entry
			// differs from the rule for all the others.
			if(Illuminati[i].Open == 1)
			{
				IllumiListObj[i].transform.FindChild("IllumiLock").gameObject.SetActive(false);
			}
			else if(i == 1)
			{
				// The first entry depends on company[11] reaching event step 5 and on country 1
				// holding at least 600 land. If the event step is lower, the lock is left as it
				// is.
				if(company[11].eventStep >= 5)
				{
					if(IllumiCountryTotalLand(1) >= 600)
					{
						IllumiListObj[1].transform.FindChild("IllumiLock").FindChild("Open_Btn").gameObject.SetActive(true);
						// The unlock price is eleven times the per-attack gold cost. For example,
						// a LeveragePercentGold of 50 shows 550.
						IllumiListObj[i].transform.FindChild("IllumiLock").FindChild("Open_Btn").FindChild("Percent_Label").GetComponent<UILabel> ().text = string.Format ("{0} [B1FF00]{1}" + "t" + "[-]", TextData [4908], goldPrintString (Illuminati [i].LeveragePercentGold * 11));
					}
					else
					{
						IllumiListObj[1].transform.FindChild("IllumiLock").FindChild("GuideLabel").GetComponent<UILabel> ().text = string.Format ("{0} {1}", country [1].CountryName, TextData [4906]);
					}
				}
			}
			else if(i > 1)
			{
				// For entries 2 to 20, land holds the index of the country whose total land must
				// reach 600. Any index above 20 keeps the starting value of 35. Several entries
				// share a country, for example entries 9 and 10 both use 82.
				int land = 35;
				
				if(i == 2)
				{
					land = 35;
				}
				if(i == 3)
				{
					land = 46;
				}
				if(i == 4)
				{
					land = 59;
				}
				if(i == 5)
				{
					land = 67;
				}
				if(i == 6)
				{
					land = 67;
				}
				if(i == 7)
				{
					land = 70;
				}
				if(i == 8)
				{
					land = 81;
				}
				if(i == 9)
				{
					land = 82;
				}
				
				if(i == 10)
				{
					land = 82;
				}
				if(i == 11)
				{
					land = 83;
				}
				if(i == 12)
				{
					land = 85;
				}
				if(i == 13)
				{
					land = 85;
				}
				if(i == 14)
				{
					land = 86;
				}
				if(i == 15)
				{
					land = 87;
				}
				if(i == 16)
				{
					land = 87;
				}
				if(i == 17)
				{
					land = 88;
				}
				if(i == 18)
				{
					land = 90;
				}
				if(i == 19)
				{
					land = 91;
				}
				if(i == 20)
				{
					land = 91;
				}
				
				// Entries after the first unlock in sequence. While the previous entry is below
				// 100 percent, the open button stays hidden and a guide text is shown, whatever
				// the land total.
				if(Illuminati[i-1].LeveragePercent < 100)
				{
					IllumiListObj[i].transform.FindChild("IllumiLock").FindChild("Open_Btn").gameObject.SetActive(false);
					
					IllumiListObj [i].transform.FindChild ("IllumiLock").FindChild ("GuideLabel").GetComponent<UILabel> ().text = string.Format ("{0}", TextData [4907]);
				}
				
				else
				{
					if(IllumiCountryTotalLand(land) >= 600)
					{
						IllumiListObj[i].transform.FindChild("IllumiLock").FindChild("Open_Btn").gameObject.SetActive(true);
						IllumiListObj[i].transform.FindChild("IllumiLock").FindChild("Open_Btn").FindChild("Percent_Label").GetComponent<UILabel> ().text = string.Format ("{0} [B1FF00]{1}" + "t" + "[-]", TextData [4908], goldPrintString (Illuminati [i].LeveragePercentGold * 11));
					}
					else
					{
						IllumiListObj[i].transform.FindChild("IllumiLock").FindChild("Open_Btn").gameObject.SetActive(false);
						// The guide names the country at the land index, so country must have at
						// least as many slots as the largest value chosen above.
						IllumiListObj[i].transform.FindChild("IllumiLock").FindChild("GuideLabel").GetComponent<UILabel> ().text = string.Format ("{0} {1}", country [land].CountryName, TextData [4906]);
					}
				}
			}

			// Below 100 percent the row shows attack controls. At 100 percent it switches to the
			// investment view.
			if(Illuminati[i].LeveragePercent < 100)
			{
				IllumiListObj[i].transform.FindChild("Before").gameObject.SetActive(true);
				IllumiListObj[i].transform.FindChild("After").gameObject.SetActive(false);

				IllumiListObj[i].transform.FindChild("Illumi_Btn").FindChild("Illumi_Progress").gameObject.SetActive(true);
				IllumiListObj[i].transform.FindChild("Illumi_Btn").FindChild("Illumi_Progress_Agency").gameObject.SetActive(true);
				IllumiListObj[i].transform.FindChild("Illumi_Btn").FindChild("Illumi_Progress_Agency").FindChild("Foreground").GetComponent<UISprite> ().spriteName = "illuminati_" + i;
				// The two sliders split one bar between the enemy share and the agency share. For
				// example, a LeveragePercent of 30 gives 0.7 on Illumi_Progress and 0.3 on
				// Illumi_Progress_Agency.
				IllumiListObj[i].transform.FindChild("Illumi_Btn").FindChild("Illumi_Progress").GetComponent<UISlider> ().value = (100 - Illuminati [i].LeveragePercent) * 0.01f;
				IllumiListObj[i].transform.FindChild("Illumi_Btn").FindChild("Illumi_Progress_Agency").GetComponent<UISlider> ().value = Illuminati [i].LeveragePercent * 0.01f;

				IllumiListObj[i].transform.FindChild("Illumi_Btn").FindChild("Illumi_Label").gameObject.SetActive(true);
				IllumiListObj[i].transform.FindChild("Illumi_Btn").FindChild("IllumiComplete_Label").gameObject.SetActive(false);

				IllumiListObj[i].transform.FindChild("Illumi_Btn").FindChild("Illumi_Label").GetComponent<UILabel> ().text = string.Format ("{0} {1}" + "%", TextData [4909], Illuminati[i].LeveragePercent);

				// The three defence states set the gain and cost shown on the attack button. These
				// must stay equal to the values Illumi_Attack applies: state 0 gives 2 percent for
				// 1x LeveragePercentGold, state 1 gives 1 percent for 0.4x, and state 2 gives 3
				// percent for 2x. Any other state leaves these labels unchanged.
				if(Illuminati[i].DefenceState == 0)
				{
					IllumiListObj[i].transform.FindChild("Before").FindChild("State_Label").GetComponent<UILabel> ().text = string.Format ("{0}", TextData [4910]);
					IllumiListObj[i].transform.FindChild("Before").FindChild("State_Label").FindChild("Equal_Image").gameObject.SetActive (true);
					IllumiListObj[i].transform.FindChild("Before").FindChild("State_Label").FindChild("High_Image").gameObject.SetActive (false);
					IllumiListObj[i].transform.FindChild("Before").FindChild("State_Label").FindChild("Low_Image").gameObject.SetActive (false);

					IllumiListObj[i].transform.FindChild("Before").FindChild("Attack_Btn").FindChild("State_Label").GetComponent<UILabel> ().text = string.Format ("{0}" + "%" + " {1}", 2, TextData [4911]);
					IllumiListObj[i].transform.FindChild("Before").FindChild("Attack_Btn").FindChild("Gold_Label").GetComponent<UILabel> ().text = string.Format ("{0}" + "t", goldPrintString(Illuminati[i].LeveragePercentGold));
				}
				else if(Illuminati[i].DefenceState == 1)
				{
					IllumiListObj[i].transform.FindChild("Before").FindChild("State_Label").GetComponent<UILabel> ().text = string.Format ("{0}", TextData [4912]);
					IllumiListObj[i].transform.FindChild("Before").FindChild("State_Label").FindChild("Equal_Image").gameObject.SetActive (false);
					IllumiListObj[i].transform.FindChild("Before").FindChild("State_Label").FindChild("High_Image").gameObject.SetActive (true);
					IllumiListObj[i].transform.FindChild("Before").FindChild("State_Label").FindChild("Low_Image").gameObject.SetActive (false);

					IllumiListObj[i].transform.FindChild("Before").FindChild("Attack_Btn").FindChild("State_Label").GetComponent<UILabel> ().text = string.Format ("{0}" + "%" + " {1}", 1, TextData [4911]);
					// The 0.4m literal makes this a decimal multiply, matching the decimal gold
					// arithmetic in Illumi_Attack. With a base cost of 50, state 1 shows 20.
					IllumiListObj[i].transform.FindChild("Before").FindChild("Attack_Btn").FindChild("Gold_Label").GetComponent<UILabel> ().text = string.Format ("{0}" + "t", goldPrintString(Illuminati[i].LeveragePercentGold * 0.4m));
				}
				else if(Illuminati[i].DefenceState == 2)
				{
					IllumiListObj[i].transform.FindChild("Before").FindChild("State_Label").GetComponent<UILabel> ().text = string.Format ("{0}", TextData [4913]);
					IllumiListObj[i].transform.FindChild("Before").FindChild("State_Label").FindChild("Equal_Image").gameObject.SetActive (false);
					IllumiListObj[i].transform.FindChild("Before").FindChild("State_Label").FindChild("High_Image").gameObject.SetActive (false);
					IllumiListObj[i].transform.FindChild("Before").FindChild("State_Label").FindChild("Low_Image").gameObject.SetActive (true);

					IllumiListObj[i].transform.FindChild("Before").FindChild("Attack_Btn").FindChild("State_Label").GetComponent<UILabel> ().text = string.Format ("{0}" + "%" + " {1}", 3, TextData [4911]);
					IllumiListObj[i].transform.FindChild("Before").FindChild("Attack_Btn").FindChild("Gold_Label").GetComponent<UILabel> ().text = string.Format ("{0}" + "t", goldPrintString(Illuminati[i].LeveragePercentGold * 2));
				}
			}
			else
			{
				IllumiListObj[i].transform.FindChild("Before").gameObject.SetActive(false);
				IllumiListObj[i].transform.FindChild("After").gameObject.SetActive(true);

				IllumiListObj[i].transform.FindChild("Illumi_Btn").FindChild("Illumi_Progress").gameObject.SetActive(false);
				IllumiListObj[i].transform.FindChild("Illumi_Btn").FindChild("Illumi_Progress_Agency").gameObject.SetActive(false);
				IllumiListObj[i].transform.FindChild("Illumi_Btn").FindChild("Agency_Image").gameObject.SetActive(true);
				IllumiListObj[i].transform.FindChild("Illumi_Btn").FindChild("Agency_Image").GetComponent<UISprite> ().spriteName = "illuminati_" + i;

				IllumiListObj[i].transform.FindChild("Illumi_Btn").FindChild("Illumi_Label").gameObject.SetActive(false);
				IllumiListObj[i].transform.FindChild("Illumi_Btn").FindChild("IllumiComplete_Label").gameObject.SetActive(true);

				// Shows investments made against gamedata.HouseMaxNum, and the total return as
				// GetGold times InvestNum. For example, 3 investments of 10 show 30.
				IllumiListObj[i].transform.FindChild("After").FindChild("State_Label").GetComponent<UILabel> ().text = string.Format ("{0} " + "(" + "{1}" + "/" + "{2}" + ")", TextData [4914], Illuminati [i].InvestNum, gamedata.HouseMaxNum);
				IllumiListObj[i].transform.FindChild("After").FindChild("Gold_Label").GetComponent<UILabel> ().text = string.Format ("{0} {1}" + "t", TextData [4915], goldPrintString(Illuminati[i].GetGold * Illuminati[i].InvestNum));

				// Once InvestNum reaches the cap, the invest button is replaced by a completion
				// label, so no further investment can be started from this row.
				if(Illuminati[i].InvestNum >= gamedata.HouseMaxNum)
				{
					IllumiListObj[i].transform.FindChild("After").FindChild("Invest_Btn").gameObject.SetActive(false);
					IllumiListObj[i].transform.FindChild("After").FindChild("InvestComplete_Label").gameObject.SetActive(true);
					IllumiListObj[i].transform.FindChild("After").FindChild("InvestComplete_Label").GetComponent<UILabel> ().text = string.Format ("{0}", TextData [4916]);
				}
				else
				{
					IllumiListObj[i].transform.FindChild("After").FindChild("Invest_Btn").gameObject.SetActive(true);
					IllumiListObj[i].transform.FindChild("After").FindChild("InvestComplete_Label").gameObject.SetActive(false);
					IllumiListObj[i].transform.FindChild("After").FindChild("Invest_Btn").FindChild("Desc_Label").GetComponent<UILabel> ().text = string.Format ("{0} {1}{2} {3}", TextData[4917], goldPrintString(Illuminati[i].GetGold), "t", TextData[4918]);
					IllumiListObj[i].transform.FindChild("After").FindChild("Invest_Btn").FindChild("Gold_Label").GetComponent<UILabel> ().text = string.Format ("{0} {1}", TextData [4], moneyPrintString(Illuminati [i].InvestMoney));
				}
			}

			// The cooldown overlay stays visible while CooltimeNow is below Cooltime.
			// Illumi_Attack lowers CooltimeNow, so attacking keeps or puts the row in cooldown.
			if(Illuminati[i].CooltimeNow < Illuminati[i].Cooltime)
			{
				IllumiListObj[i].transform.FindChild("Cooltime").gameObject.SetActive(true);
				IllumiListObj[i].transform.FindChild("Cooltime").FindChild("Time_Label").GetComponent<UILabel> ().text = string.Format ("{0} {1}", Illuminati[i].CooltimeNow, TextData [2]);
			}
			else
			{
				IllumiListObj[i].transform.FindChild("Cooltime").gameObject.SetActive(false);
			}
		}
	}

	
	/// <summary>
	/// Rerolls defence states for entries that are open and not yet complete. Completed or locked
	/// entries never change state. The list is redrawn afterwards so the new costs appear.
	/// </summary>
	void Illumi_Defence()
	{
		for(int i = 1; i <= IllumiMax; i++)
		{
			if(Illuminati[i].Open == 1 && Illuminati[i].LeveragePercent < 100)
			{
				// Random.Range with int arguments excludes its upper bound. This gives 1 or 2, so
				// each entry has an even chance of being rerolled.
				int h = UnityEngine.Random.Range (1, 3);
				
				if(h == 1)
				{
					// The new state is 0, 1 or 2. Drawing the current state again counts as no
					// change, so no message is shown and nothing is written.
					int k = UnityEngine.Random.Range(0, 3);
					
					if(k != Illuminati[i].DefenceState)
					{
						if(k == 0)
						{
							// Each state has its own message, appended to the entry name.
							SystemMessage (string.Format ("{0}{1}", Illuminati [i].Name, TextData [4949]));
						}
						
						if(k == 1)
						{
							SystemMessage (string.Format ("{0}{1}", Illuminati [i].Name, TextData [4950]));
						}
						
						if(k == 2)
						{
							SystemMessage (string.Format ("{0}{1}", Illuminati [i].Name, TextData [4951]));
						}
						
						Illuminati[i].DefenceState = k;
					}
				}
			}
		}
		
		IllumiList_Info();
	}


	public void Illumi_Attack(GameObject IllumiBox)
	{
		// The entry index comes from the text of the clicked box's hidden ID label, so that label
		// must hold the 1-based index of an Illuminati entry. Text that is not numeric makes
		// Convert.ToInt32 throw.
		int index = Convert.ToInt32(IllumiBox.transform.FindChild ("IllumiID_Label").GetComponent<UILabel> ().text);
		
		// The state chosen here decides both how much gold is taken and how many percentage points
		// are gained. A state outside 0 to 2 matches no case and only reaches the refresh below.
		switch(Illuminati[index].DefenceState)
		{
		case 0:
			// Gold is checked against the full cost before anything changes, so an attack never
			// drives gold negative through this path.
			if(gamedata.gold >= Illuminati[index].LeveragePercentGold)
			{
				SoundEffect_Select(16);
				
				// Percent is raised before gold is deducted and before the cap. For example, at 99
				// percent in state 0, the value becomes 101 and is then clamped to 100.
				Illuminati[index].LeveragePercent += 2;
				gamedata.gold -= Illuminati[index].LeveragePercentGold;
				
				if(Illuminati[index].LeveragePercent >= 100)
				{
					Illuminati[index].LeveragePercent = 100;
					
					// Reaching 100 shows the completion panel instead of the per-attack result.
					// The IllumiList_Info call below then redraws the row in its After view.
					Illumi_Complete(index);
				}
				else
				{
					// The second argument is the number of points gained, which
					// Illumi_AttackResult prints as a percentage.
					Illumi_AttackResult (index, 2);
				}
				
				// Each successful attack lowers CooltimeNow by one. This keeps it below Cooltime,
				// so the row's cooldown overlay shows after the refresh.
				Illuminati[index].CooltimeNow -= 1;
			}
			else
			{
				// When gold is short, only a message is shown. The early return skips the list
				// refresh and the panel toggle, because nothing changed.
				SystemMessage (TextData [4919]);
				
				return;
			}
			break;
			
		case 1:
			if(gamedata.gold >= Illuminati[index].LeveragePercentGold * 0.4m)
			{
				SoundEffect_Select(16);
				
				Illuminati[index].LeveragePercent += 1;
				// The deduction uses the same 0.4 factor as the affordability check above.
				// Changing one without the other would let gold fall below zero.
				gamedata.gold -= Illuminati[index].LeveragePercentGold * 0.4m;
				
				if(Illuminati[index].LeveragePercent >= 100)
				{
					Illuminati[index].LeveragePercent = 100;
					
					Illumi_Complete(index);
				}
				else
				{
					Illumi_AttackResult (index, 1);
				}
				
				Illuminati[index].CooltimeNow -= 1;
			}
			else
			{
				SystemMessage (TextData [4919]);
				
				return;
			}
			break;
			
		case 2:
			if(gamedata.gold >= Illuminati[index].LeveragePercentGold * 2)
			{
				SoundEffect_Select(16);
				
				Illuminati[index].LeveragePercent += 3;
				// State 2 costs twice the base gold for three points.
				gamedata.gold -= Illuminati[index].LeveragePercentGold * 2;
				
				if(Illuminati[index].LeveragePercent >= 100)
				{
					Illuminati[index].LeveragePercent = 100;
					
					Illumi_Complete(index);
				}
				else
				{
					Illumi_AttackResult (index, 3);
				}
				
				Illuminati[index].CooltimeNow -= 1;
			}
			else
			{
				SystemMessage (TextData [4919]);
				
				return;
			}
			break;
		}
		
		IllumiList_Info();
		
		// Illumi_Panel toggles, so an open info panel is closed here and the result pop-up shown
		// above stays over the list.
		if(IllumiInfo_Panel.activeSelf == true)
		{
			
			Illumi_Panel (IllumiInfo_Panel);
		}
	}

	/// <summary>
	/// Shows the pop-up for a single attack. It closes the investment result pop-up first so the
	/// two never overlap. attackNum selects the layout: 1 to 4 show gain, current and remaining
	/// percentages, and 0 shows one text label only. Any other value leaves the content labels as
	/// the last call set them.
	/// </summary>
	public void Illumi_AttackResult(int index, int attackNum)
	{
		Illumi_Invest_Result_Panel.SetActive (false);
		
		Illumi_AttackResult_Paenl.SetActive (true);
		// Resetting the fade tween before playing replays the fade-in each time, even if the panel
		// was already showing.
		Illumi_AttackResult_Paenl.GetComponent<TweenAlpha> ().ResetToBeginning();
		Illumi_AttackResult_Paenl.GetComponent<TweenAlpha> ().Play(true);
		
		Illumi_AttackResult_Paenl.transform.FindChild("Content").FindChild("Title_Label").GetComponent<UILabel> ().text = string.Format ("{0}", Illuminati[index].Name);
		
		Illumi_AttackResult_Paenl.transform.FindChild("Content").FindChild("Illumi_Progress_Agency").FindChild("Foreground").GetComponent<UISprite> ().spriteName = "illuminati_" + index;
		// These sliders use the same split as the list rows, so the pop-up and list bars match.
		Illumi_AttackResult_Paenl.transform.FindChild("Content").FindChild("Illumi_Progress").GetComponent<UISlider> ().value = (100 - Illuminati [index].LeveragePercent) * 0.01f;
		Illumi_AttackResult_Paenl.transform.FindChild("Content").FindChild("Illumi_Progress_Agency").GetComponent<UISlider> ().value = Illuminati [index].LeveragePercent * 0.01f;
		
		if(attackNum >= 1 && attackNum <= 4)
		{
			SoundEffect_Select(14);
			Illumi_AttackResult_Paenl.transform.FindChild("Content").FindChild("Content_Label_1").gameObject.SetActive(true);
			Illumi_AttackResult_Paenl.transform.FindChild("Content").FindChild("Content_Label_2").gameObject.SetActive(true);
			Illumi_AttackResult_Paenl.transform.FindChild("Content").FindChild("Content_Label_3").gameObject.SetActive(true);
			// One_Image is switched off here for gains of 1 to 4. It is turned back on only for a
			// gain of 4 or for the 0 layout, so an earlier pop-up does not leave it showing.
			Illumi_AttackResult_Paenl.transform.FindChild("Content").FindChild("Content_Label_4").gameObject.SetActive(false);
			Illumi_AttackResult_Paenl.transform.FindChild("BG_Panel").FindChild("One_Image").gameObject.SetActive(false);
			
			Illumi_AttackResult_Paenl.transform.FindChild("Content").FindChild("Content_Label_1").GetComponent<UILabel> ().text = string.Format ("{0} {1}" + "%" + " {2}", TextData[4920], attackNum, TextData[4921]);
			Illumi_AttackResult_Paenl.transform.FindChild("Content").FindChild("Content_Label_2").GetComponent<UILabel> ().text = string.Format ("{0} {1}" + "%", TextData[4909], Illuminati[index].LeveragePercent) ;
			// The remaining share is 100 minus LeveragePercent. For example, after reaching 64
			// percent, the labels read 64 and 36.
			Illumi_AttackResult_Paenl.transform.FindChild("Content").FindChild("Content_Label_3").GetComponent<UILabel> ().text = string.Format ("{0} {1}" + "%", TextData[4922], 100 - Illuminati[index].LeveragePercent) ;
			
			// A gain of 4 also plays the rotating image and the large circle scale effect. The
			// attacks in this file pass only 1 to 3.
			if(attackNum == 4)
			{
				Illumi_AttackResult_Paenl.transform.FindChild("BG_Panel").FindChild("One_Image").gameObject.SetActive(true);
				Illumi_AttackResult_Paenl.transform.FindChild("BG_Panel").FindChild("One_Image").GetComponent<TweenRotation> ().ResetToBeginning();
				Illumi_AttackResult_Paenl.transform.FindChild("BG_Panel").FindChild("One_Image").GetComponent<TweenRotation> ().Play(true);
				
				Illumi_AttackResult_Paenl.transform.FindChild("BG_Panel").FindChild("Circle_Image_Big").gameObject.SetActive(true);
				Illumi_AttackResult_Paenl.transform.FindChild("BG_Panel").FindChild("Circle_Image_Big").GetComponent<TweenScale> ().ResetToBeginning();
				Illumi_AttackResult_Paenl.transform.FindChild("BG_Panel").FindChild("Circle_Image_Big").GetComponent<TweenScale> ().Play(true);
			}
		}
		else if(attackNum == 0)
		{
			SoundEffect_Select(14);
			Illumi_AttackResult_Paenl.transform.FindChild("Content").FindChild("Content_Label_1").gameObject.SetActive(false);
			Illumi_AttackResult_Paenl.transform.FindChild("Content").FindChild("Content_Label_2").gameObject.SetActive(false);
			Illumi_AttackResult_Paenl.transform.FindChild("Content").FindChild("Content_Label_3").gameObject.SetActive(false);
			Illumi_AttackResult_Paenl.transform.FindChild("Content").FindChild("Content_Label_4").gameObject.SetActive(true);
			Illumi_AttackResult_Paenl.transform.FindChild("BG_Panel").FindChild("One_Image").gameObject.SetActive(true);
			
			Illumi_AttackResult_Paenl.transform.FindChild("BG_Panel").FindChild("One_Image").GetComponent<TweenRotation> ().ResetToBeginning();
			Illumi_AttackResult_Paenl.transform.FindChild("BG_Panel").FindChild("One_Image").GetComponent<TweenRotation> ().Play(true);
			Illumi_AttackResult_Paenl.transform.FindChild("Content").FindChild("Content_Label_4").GetComponent<UILabel> ().text = string.Format ("{0}", TextData[4923]);
		}

		// The effect's scale is set back to 1 before its tweens restart, so each pop-up begins
		// from full size.
		Illumi_AttackResult_Paenl.transform.FindChild("Content").FindChild("Effect").localScale = new Vector3(1, 1, 1);
		Illumi_AttackResult_Paenl.transform.FindChild("Content").FindChild("Effect").GetComponent<TweenScale> ().ResetToBeginning();
		Illumi_AttackResult_Paenl.transform.FindChild("Content").FindChild("Effect").GetComponent<TweenScale> ().Play(true);
		Illumi_AttackResult_Paenl.transform.FindChild("Content").FindChild("Effect").GetComponent<TweenAlpha> ().ResetToBeginning();
		Illumi_AttackResult_Paenl.transform.FindChild("Content").FindChild("Effect").GetComponent<TweenAlpha> ().Play(true);
	}
	
	/// <summary>
	/// Marks an entry as taken over. It replaces the entry's symbol on the world mini map with the
	/// agency image, plays the completion panel animations, and fills in its labels. It then calls
	/// IllumiTab. Illumi_Attack calls it once LeveragePercent has been clamped to 100.
	/// </summary>
	void Illumi_Complete(int index)
	{
		SoundEffect_Select(14);

		// Mini map children are looked up by name built from the index, so a GlobalMini_Illumi_
		// object must exist for each entry that can complete.
		Global_World.transform.FindChild("GlobalMini").FindChild("GlobalMini_Illumi_" + index).FindChild("GlobalMini_IllumiSymbol").gameObject.SetActive(false);
		Global_World.transform.FindChild("GlobalMini").FindChild("GlobalMini_Illumi_" + index).FindChild("GlobalMini_Image").FindChild("GlobalMini_Agency").gameObject.SetActive(true);
		
		Illumi_Complete_Panel.SetActive(true);
		Illumi_Complete_Panel.GetComponent<TweenAlpha> ().ResetToBeginning();
		Illumi_Complete_Panel.GetComponent<TweenAlpha> ().Play(true);
		
		Illumi_Complete_Panel.transform.FindChild("BG_Panel").FindChild("One_Image").GetComponent<TweenRotation> ().ResetToBeginning();
		Illumi_Complete_Panel.transform.FindChild("BG_Panel").FindChild("One_Image").GetComponent<TweenRotation> ().Play(true);
		Illumi_Complete_Panel.transform.FindChild("BG_Panel").FindChild("Circle_Image").GetComponent<TweenScale> ().ResetToBeginning();
		Illumi_Complete_Panel.transform.FindChild("BG_Panel").FindChild("Circle_Image").GetComponent<TweenScale> ().Play(true);
		
		// The agency artwork uses the same illuminati_ plus index sprite naming as the list rows
		// and the attack pop-up.
		Illumi_Complete_Panel.transform.FindChild("Content").FindChild("Agency_Image").GetComponent<UISprite> ().spriteName = "illuminati_" + index;
		Illumi_Complete_Panel.transform.FindChild("Content").FindChild("Title_Label").GetComponent<UILabel> ().text = string.Format ("{0}", Illuminati[index].Name);
		Illumi_Complete_Panel.transform.FindChild("Content").FindChild("Content_Label_1").GetComponent<UILabel> ().text = string.Format ("{0}", TextData[4924]);
		Illumi_Complete_Panel.transform.FindChild("Content").FindChild("Content_Label_2").GetComponent<UILabel> ().text = string.Format ("{0} {1}", Illuminati[index].Name, TextData[4925]);

		
		// After the panel is filled in, the mini map entry object is made active and the symbol
		// and agency toggles are set again, so the entry appears on the map with the agency image.
		Global_World.transform.FindChild("GlobalMini").FindChild("GlobalMini_Illumi_" + index).gameObject.SetActive(true);
		Global_World.transform.FindChild("GlobalMini").FindChild("GlobalMini_Illumi_" + index).FindChild("GlobalMini_IllumiSymbol").gameObject.SetActive(false);
		Global_World.transform.FindChild("GlobalMini").FindChild("GlobalMini_Illumi_" + index).FindChild("GlobalMini_Image").FindChild("GlobalMini_Agency").gameObject.SetActive(true);

		IllumiTab();
	}
	#endregion
}
