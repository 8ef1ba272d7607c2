/*
 * Runs a timed house event on a shared popup panel: a price spike to sell at, a discount to buy
 * at, or an auction with three bids. HousePriceEvent opens the panel when it is hidden and closes
 * it when shown. Opening writes the house index, a percentage and an event kind into three hidden
 * labels (Property1_Label to Property3_Label). The confirm handlers read those labels back, change
 * money, house counts, the loan list and the day tally, then call HousePriceEvent again to close
 * the panel. For auctions, ActionCooltime counts a 20-second window down and closes the panel at
 * zero, and HouseEventAuction rolls each bid and rewrites the percentage label so a later buy is
 * priced at the winning bid.
 */
using UnityEngine;
using UnityEngine.Purchasing;

public partial class GameManager : Dalronor.EventHandler, IStoreListener
{
	/// <summary>
	/// Toggles the event panel: if it is open, this resets and hides it; if it is closed, this
	/// fills and shows it for one event kind. Confirm handlers and the countdown close the panel by
	/// calling this again while it is open.
	/// </summary>
	public void HousePriceEvent()
	{
		// The close path hides every sub-element that any event kind or auction outcome can turn
		// on, so the next opening starts from a blank panel. It turns Action_Image back on so the
		// next auction shows its bidding art before any result image.
		if(HouseEvent_Panel.activeSelf)
		{
			// Zeroing the countdown, setting TimeScaleFactor back to 1 and playing sound 12 undo
			// what the open path set when it showed the panel.
			ActionCoolTimeNow = 0;
			SoundEffect_Select(12);
			TimeScaleFactor = 1;
			HouseEvent_Panel.SetActive(false);
			HouseEvent_Panel.transform.FindChild("News_Image").gameObject.SetActive(false);
			HouseEvent_Panel.transform.FindChild("Confirm_Button_2btn").gameObject.SetActive(false);
            HouseEvent_Panel.transform.FindChild("ShortSale").gameObject.SetActive(false);
			HouseEvent_Panel.transform.FindChild("Confirm_Button_3btn").gameObject.SetActive(false);
			HouseEvent_Panel.transform.FindChild("ConfirmAuction_Button_2btn").gameObject.SetActive(false);
			HouseEvent_Panel.transform.FindChild("ConfirmAuctionCancel_Button_1btn").gameObject.SetActive(false);
			HouseEvent_Panel.transform.FindChild("Action").FindChild("Success_Image").gameObject.SetActive(false);
			HouseEvent_Panel.transform.FindChild("Action").FindChild("Failed_Image").gameObject.SetActive(false);
			HouseEvent_Panel.transform.FindChild("Action").FindChild("Action_Image").gameObject.SetActive(true);
		}
		else if(!HouseEvent_Panel.activeSelf)
		{
			if (1 == 1) {
				int RandomNumber = 3 ;
				// The house index comes from a label under Auction_Btn, not from an argument, so
				// that label must hold a valid integer index into house before this is called.
				int HouseNumber = System.Convert.ToInt32 (Auction_Btn.transform.FindChild ("HouseNumProperty").GetComponent<UILabel> ().text);
				// Each case shows its own sub-panel and stores its kind in Property3_Label (1 =
				// sell at a premium, 2 = buy at a discount, 3 = auction), which
				// HousePriceEvent_Confirm switches on.
				switch (RandomNumber) {
				case 1:
					// The sell event needs at least one owned unit of the house; otherwise it
					// returns without showing anything.
					if (house [HouseNumber].Num < 1)
						return;
					// Random.Range with integer bounds excludes the upper bound, so RandomPrice is
					// 1, 2 or 3. That makes the shown gain 10%, 15% or 20%, and the sale price
					// 110%, 115% or 120% of Price.
					int RandomPrice = Random.Range (1, 4);
					TimeScaleFactor = 0;
					HouseEvent_Panel.SetActive (true);
					HouseEvent_Panel.transform.FindChild ("News_Image").gameObject.SetActive (true);
					HouseEvent_Panel.transform.FindChild ("News_Image").GetComponent<TweenScale> ().ResetToBeginning ();
					HouseEvent_Panel.transform.FindChild ("News_Image").GetComponent<TweenRotation> ().ResetToBeginning ();
					HouseEvent_Panel.transform.FindChild ("News_Image").GetComponent<TweenScale> ().Play (true);
					HouseEvent_Panel.transform.FindChild ("News_Image").GetComponent<TweenRotation> ().Play (true);
					HouseEvent_Panel.transform.FindChild ("Confirm_Button_2btn").gameObject.SetActive (true);
					HouseEvent_Panel.transform.FindChild ("News_Image").FindChild ("House_Image").GetComponent<UISprite> ().spriteName = house [HouseNumber].HouseImage;
					HouseEvent_Panel.transform.FindChild ("News_Image").FindChild ("Title_Label").GetComponent<UILabel> ().text = string.Format ("{0} {1}", house [HouseNumber].Name, TextData [1016]);
					// The percentage here and the price multiplier below come from the same
					// RandomPrice. For example, RandomPrice 2 shows "15%" and Price × 1.20 for a
					// Price of 1000, printed as 1200.
					HouseEvent_Panel.transform.FindChild ("Content_Label").GetComponent<UILabel> ().text = string.Format ("{0} {1} {2}\n[FFFF00]{3}{4}[-] {5} [FFFF00]{6} {7}[-]{8}", TextData [1017],
				                                                                                                      house [HouseNumber].Name,
				                                                                                                      TextData [1018],
				                                                                                                      (5 + (RandomPrice * 5)),
				                                                                                                      "%",
				                                                                                                      TextData [1019],
				                                                                                                      TextData [4],
				                                                                                                      moneyPrintString (house [HouseNumber].Price * (105 + (RandomPrice * 5)) * 0.01m),
				                                                                                                      TextData [1020]);
					// These labels pass the house index, the percent gain (10 to 20) and kind 1 to
					// HousePriceEvent_Confirm, which pays Price × (100 + percent) / 100.
					HouseEvent_Panel.transform.FindChild ("Property1_Label").GetComponent<UILabel> ().text = string.Format ("{0}", HouseNumber);
					HouseEvent_Panel.transform.FindChild ("Property2_Label").GetComponent<UILabel> ().text = string.Format ("{0}", (5 + (RandomPrice * 5)));
					HouseEvent_Panel.transform.FindChild ("Property3_Label").GetComponent<UILabel> ().text = string.Format ("{0}", 1);
					break;

				case 2:
					// RandomPrice2 gives a discount of 10%, 15% or 20%, so the house costs 90%,
					// 85% or 80% of Price. The cost goes through a float multiplier before it is
					// converted to decimal.
					int RandomPrice2 = Random.Range (1, 4);
					// The event is skipped when the player cannot afford even the loan-assisted
					// cost, meaning the discounted price minus the house's Loan.
					if (gamedata.TotalMoney < house [HouseNumber].Price * (decimal)((100 - (5 + (RandomPrice2 * 5))) * 0.01f) - house [HouseNumber].Loan)
						return;
					TimeScaleFactor = 0;
					HouseEvent_Panel.SetActive (true);
					HouseEvent_Panel.transform.FindChild ("ShortSale").gameObject.SetActive (true);
					HouseEvent_Panel.transform.FindChild ("ShortSale").GetComponent<TweenScale> ().ResetToBeginning ();
					HouseEvent_Panel.transform.FindChild ("ShortSale").GetComponent<TweenRotation> ().ResetToBeginning ();
					HouseEvent_Panel.transform.FindChild ("ShortSale").GetComponent<TweenScale> ().Play (true);
					HouseEvent_Panel.transform.FindChild ("ShortSale").GetComponent<TweenRotation> ().Play (true);
					HouseEvent_Panel.transform.FindChild ("Confirm_Button_3btn").gameObject.SetActive (true);
					HouseEvent_Panel.transform.FindChild ("ShortSale").FindChild ("House_Image").GetComponent<UISprite> ().spriteName = house [HouseNumber].HouseImage;
					HouseEvent_Panel.transform.FindChild ("ShortSale").FindChild ("Title_Label").GetComponent<UILabel> ().text = string.Format ("{0} {1}", house [HouseNumber].Name, TextData [1021]);
					HouseEvent_Panel.transform.FindChild ("Content_Label").GetComponent<UILabel> ().text = string.Format ("{0} {1} [FFFF00]{2}{3} {4}[-]\n{5} {6}[-] {7}", 
					                                                                                                      house [HouseNumber].Name, TextData [1022], (5 + (RandomPrice2 * 5)), "%", TextData [1023],
			                                                                                                              TextData [4],
					                                                                                                      moneyPrintString (house [HouseNumber].Price * (100 - (5 + (RandomPrice2 * 5))) * 0.01m),
					                                                                                                      TextData [1024]);
					// The first button shows the full cash cost and the second shows the cash
					// still owed after Loan is applied. These match the checks in
					// HousePriceEventMoneyBuy_Confirm and HousePriceEventLoanBuy_Confirm.
					HouseEvent_Panel.transform.FindChild ("Confirm_Button_3btn").FindChild ("ConfirmButton_1").FindChild ("Label").GetComponent<UILabel> ().text = string.Format ("{0}\n{1} {2}", TextData [907], TextData [4],
		                                                                                                                                                                      moneyPrintString (house [HouseNumber].Price * (decimal)((100 - (5 + (RandomPrice2 * 5))) * 0.01f)));
					HouseEvent_Panel.transform.FindChild ("Confirm_Button_3btn").FindChild ("ConfirmButton_2").FindChild ("Label").GetComponent<UILabel> ().text = string.Format ("{0}\n{1} {2}", TextData [309], TextData [4],
		                                                                                                                                                                      moneyPrintString (house [HouseNumber].Price * (decimal)((100 - (5 + (RandomPrice2 * 5))) * 0.01f) - house [HouseNumber].Loan));
					// The cash-only button is greyed (0.5 grey) when TotalMoney is below the
					// discounted price, and set back to white otherwise. Only the colours change
					// here; the buy handler still does its own money check.
					if (gamedata.TotalMoney < house [HouseNumber].Price * (decimal)((100 - (5 + (RandomPrice2 * 5))) * 0.01f)) {
						HouseEvent_Panel.transform.FindChild ("Confirm_Button_3btn").FindChild ("ConfirmButton_1").GetComponent<UIButton> ().defaultColor = new Color (0.5f, 0.5f, 0.5f);
						HouseEvent_Panel.transform.FindChild ("Confirm_Button_3btn").FindChild ("ConfirmButton_1").FindChild ("Label").GetComponent<UILabel> ().color = new Color (0.5f, 0.5f, 0.5f);
					} else {
						HouseEvent_Panel.transform.FindChild ("Confirm_Button_3btn").FindChild ("ConfirmButton_1").GetComponent<UIButton> ().defaultColor = new Color (1f, 1f, 1f);
						HouseEvent_Panel.transform.FindChild ("Confirm_Button_3btn").FindChild ("ConfirmButton_1").FindChild ("Label").GetComponent<UILabel> ().color = new Color (1f, 1f, 1f);
					}
				
					// The same greying applies to the loan button, using the price minus Loan as
					// the threshold.
					if (gamedata.TotalMoney < house [HouseNumber].Price * (decimal)((100 - (5 + (RandomPrice2 * 5))) * 0.01f) - house [HouseNumber].Loan) {
						HouseEvent_Panel.transform.FindChild ("Confirm_Button_3btn").FindChild ("ConfirmButton_2").GetComponent<UIButton> ().defaultColor = new Color (0.5f, 0.5f, 0.5f);
						HouseEvent_Panel.transform.FindChild ("Confirm_Button_3btn").FindChild ("ConfirmButton_2").FindChild ("Label").GetComponent<UILabel> ().color = new Color (0.5f, 0.5f, 0.5f);
					} else {
						HouseEvent_Panel.transform.FindChild ("Confirm_Button_3btn").FindChild ("ConfirmButton_2").GetComponent<UIButton> ().defaultColor = new Color (1f, 1f, 1f);
						HouseEvent_Panel.transform.FindChild ("Confirm_Button_3btn").FindChild ("ConfirmButton_2").FindChild ("Label").GetComponent<UILabel> ().color = new Color (1f, 1f, 1f);
					}
					// The second label holds the discount percent, so the buy handlers charge
					// Price × (100 − percent) / 100. For example, 15 gives 85%.
					HouseEvent_Panel.transform.FindChild ("Property1_Label").GetComponent<UILabel> ().text = string.Format ("{0}", HouseNumber);
					HouseEvent_Panel.transform.FindChild ("Property2_Label").GetComponent<UILabel> ().text = string.Format ("{0}", (5 + (RandomPrice2 * 5)));
					HouseEvent_Panel.transform.FindChild ("Property3_Label").GetComponent<UILabel> ().text = string.Format ("{0}", 2);
					break;

				case 3:
				// The auction is refused when the player could not cover even the highest bid (90%
				// of Price) with cash plus Loan. In that case a system message is shown and
				// nothing on the panel changes.
				if (gamedata.TotalMoney < house [HouseNumber].Price * 0.9m - house [HouseNumber].Loan) {
						SystemMessage (TextData [3770]);
						return;
					}
					
					// Auction_Btn is hidden while the auction runs.
					Auction_Btn.SetActive (false);

					SoundEffect_Select (15);

					// Sound 15 plays, TimeScaleFactor drops to 0 while the panel is up, and the
					// close path sets it back to 1.
					TimeScaleFactor = 0;
					HouseEvent_Panel.SetActive (true);

					HouseEvent_Panel.transform.FindChild ("Action").gameObject.SetActive (true);
					HouseEvent_Panel.transform.FindChild ("Action").GetComponent<TweenScale> ().ResetToBeginning ();
					HouseEvent_Panel.transform.FindChild ("Action").GetComponent<TweenRotation> ().ResetToBeginning ();
					HouseEvent_Panel.transform.FindChild ("Action").GetComponent<TweenScale> ().Play (true);
					HouseEvent_Panel.transform.FindChild ("Action").GetComponent<TweenRotation> ().Play (true);
					HouseEvent_Panel.transform.FindChild ("Confirm_Button_4btn").gameObject.SetActive (true);
					HouseEvent_Panel.transform.FindChild ("Action").FindChild ("House_Image").GetComponent<UISprite> ().spriteName = house [HouseNumber].HouseImage;
					HouseEvent_Panel.transform.FindChild ("Action").FindChild ("Title_Label").GetComponent<UILabel> ().text = string.Format ("{0} {1}", house [HouseNumber].Name, TextData [1025]);
					HouseEvent_Panel.transform.FindChild ("Content_Label").GetComponent<UILabel> ().text = string.Format ("{0} [FFFF00]{1} {2} {3}[-]\n{4}\n{5}", TextData [305],
		                                                                                                      TextData [4], moneyPrintString (house [HouseNumber].Price), house [HouseNumber].Name,
		                                                                                                      TextData [1026],  TextData [1027]);
					// The three bid buttons show 90%, 70% and 50% of Price. HouseEventAuction
					// later gives these bids success chances of 9, 7 and 5 in 10.
					HouseEvent_Panel.transform.FindChild ("Confirm_Button_4btn").FindChild ("ConfirmButton_1").FindChild ("Label").GetComponent<UILabel> ().text = string.Format ("{0} {1}\n{2} {3}", TextData [305],
		                                                                                                                                                                      "90%", TextData [4], moneyPrintString (house [HouseNumber].Price * 0.9m));
					HouseEvent_Panel.transform.FindChild ("Confirm_Button_4btn").FindChild ("ConfirmButton_2").FindChild ("Label").GetComponent<UILabel> ().text = string.Format ("{0} {1}\n{2} {3}", TextData [305],
		                                                                                                                                                                      "70%", TextData [4], moneyPrintString (house [HouseNumber].Price * 0.7m));
					HouseEvent_Panel.transform.FindChild ("Confirm_Button_4btn").FindChild ("ConfirmButton_3").FindChild ("Label").GetComponent<UILabel> ().text = string.Format ("{0} {1}\n{2} {3}", TextData [305],
		                                                                                                                                                                      "50%", TextData [4], moneyPrintString (house [HouseNumber].Price * 0.5m));
					// The percentage label starts at "0"; it only becomes the real discount (10,
					// 30 or 50) when a bid succeeds in HouseEventAuction.
					HouseEvent_Panel.transform.FindChild ("Property1_Label").GetComponent<UILabel> ().text = string.Format ("{0}", HouseNumber);
					HouseEvent_Panel.transform.FindChild ("Property2_Label").GetComponent<UILabel> ().text = string.Format ("{0}", "0");
					HouseEvent_Panel.transform.FindChild ("Property3_Label").GetComponent<UILabel> ().text = string.Format ("{0}", 3);
					// This starts the 20-step countdown that ActionCooltime runs down. At zero,
					// ActionCooltime calls HousePriceEvent, which closes the panel if the player
					// has not bid.
					ActionCoolTimeNow = 20;
					HouseEvent_Panel.transform.FindChild ("EndTime_Label").GetComponent<UILabel> ().text = string.Format ("{0} {1}{2}", TextData [1028], ActionCoolTimeNow, TextData [280]);
					break;
				}
			}
		}
	}

	/// <summary>
	/// Advances the auction countdown by one step for each full second of accumulated frame time,
	/// and refreshes the remaining-time label on each step.
	/// </summary>
	private void ActionCooltime()
	{
		// Frame times are summed until they pass 1 second. The sum is then reset to 0 rather than
		// reduced by 1, so any overshoot is dropped and each step takes slightly more than one
		// second.
		EventCoolTimeTic += Time.deltaTime;
		if(EventCoolTimeTic > 1.0f)
		{
			ActionCoolTimeNow--;
			EventCoolTimeTic = 0f;

			HouseEvent_Panel.transform.FindChild("EndTime_Label").GetComponent<UILabel>().text = string.Format("{0} {1}{2}", TextData[1028], ActionCoolTimeNow, TextData[280]);
			// Only an exact hit on zero triggers the close. With the 20 set when an auction opens,
			// this happens after the twentieth step.
			if(ActionCoolTimeNow == 0)
			{
				HousePriceEvent();
			}
		}
	}

	/// <summary>
	/// Settles the sell event (kind 1) using the index, percentage and kind written into the hidden
	/// labels of the object passed in. Any other kind does nothing.
	/// </summary>
	public void HousePriceEvent_Confirm(GameObject value)
	{
		// The passed object must carry Property1_Label through Property3_Label with integer text;
		// Convert.ToInt32 throws on text that does not parse.
		int HouseNumber = System.Convert.ToInt32(value.transform.FindChild("Property1_Label").GetComponent<UILabel>().text);
		int RandomPrice = System.Convert.ToInt32(value.transform.FindChild("Property2_Label").GetComponent<UILabel>().text);
		int ButtonKind = System.Convert.ToInt32 (value.transform.FindChild ("Property3_Label").GetComponent<UILabel> ().text);
		switch (ButtonKind) {
		case 1:
			house [HouseNumber].Num--;
			// Sale proceeds are Price × (100 + percent) / 100. For example, with Price 1000 and
			// percent 15, TotalMoney gains 1150.
			gamedata.TotalMoney += house [HouseNumber].Price * (100 + RandomPrice) * 0.01m;
			LoanUpdate ();
			// If the house has recorded loan amounts, the most recent one is repaid from the
			// proceeds and removed. With 1150 gained and a last loan of 400, the net gain is 750.
			if (house [HouseNumber].HouseLoanMoney.Count >= 1) {
				int MaxLoanCount = house [HouseNumber].HouseLoanMoney.Count;
				gamedata.TotalMoney -= house [HouseNumber].HouseLoanMoney [MaxLoanCount - 1];
				house [HouseNumber].HouseLoanMoney.RemoveAt (MaxLoanCount - 1);
			}
			SystemMessage (house [HouseNumber].Name + "\n" + TextData [4] + moneyPrintString (house [HouseNumber].Price * (100 + RandomPrice) * 0.01m) + TextData [3743]);
			// The per-day tally for this house drops by one for the sale and is clamped at 0, so
			// it never goes negative.
			house [HouseNumber].HouseDay [gamedata.Day] -= 1;
			if (house [HouseNumber].HouseDay [gamedata.Day] < 0) {
				house [HouseNumber].HouseDay [gamedata.Day] = 0;
			}

			// After the sale, the cooldown is started in mode 2 and the loan, totals and screen
			// are refreshed before the panel is closed.
			Cooltime (HouseNumber, 2);
			LoanUpdate ();

			houseSumNum ();
			GameInit ();

			TimeScaleFactor = 1;
			HouseMiniAni (house [HouseNumber], 2);
			// The panel is still open at this point, so this call takes the close path.
			HousePriceEvent ();
			TabClose ();
			break;
		}
	}

	/// <summary>
	/// Buys one unit at the event or auction price with cash only. The price is Price × (100 −
	/// percent) / 100, where percent is read from the hidden label.
	/// </summary>
	public void HousePriceEventMoneyBuy_Confirm(GameObject value)
	{
		// For example, an auction won at 70% leaves 30 in Property2_Label, so with Price 1000 this
		// charges 700.
		int HouseNumber = System.Convert.ToInt32(value.transform.FindChild("Property1_Label").GetComponent<UILabel>().text);
		int RandomPrice = System.Convert.ToInt32(value.transform.FindChild("Property2_Label").GetComponent<UILabel>().text);

		//돈으로만 살경우
		if(gamedata.TotalMoney >= house[HouseNumber].Price * (decimal)((100 - RandomPrice) * 0.01f))
		{
			// On success the sequence is: play sound 6, add one unit, deduct the cost, post a
			// message and add one to today's tally.
			SoundEffect_Select(6);
			house[HouseNumber].Num ++;
			gamedata.TotalMoney -= house[HouseNumber].Price * (decimal)((100 - RandomPrice) * 0.01f);
			SystemMessage(house[HouseNumber].Name + "\n" + TextData[4] + moneyPrintString(house[HouseNumber].Price * (decimal)((100 - RandomPrice) * 0.01f)) + TextData[3740]); 
			house[HouseNumber].HouseDay[gamedata.Day] += 1;					//Accumlator에 +1

			// If the house's cooldown panel is hidden, a new cooldown starts in mode 1. Otherwise
			// the cooldown that is already running is reset to its full length.
			if(!HouseListObj[HouseNumber].transform.FindChild("Cooltime_Panel").gameObject.activeSelf)
			{
				Cooltime(HouseNumber, 1);
			}
			else
			{
				house[HouseNumber].CooltimeNow = house[HouseNumber].Cooltime;
			}
			houseSumNum();
			GameInit();

			HouseMiniAni(house[HouseNumber],1);
			TimeScaleFactor = 1;
			// The panel is still open, so this call closes it and sets TimeScaleFactor back to 1.
			HousePriceEvent();
			TabClose();
		}
		else
		{
			// When TotalMoney is below the cost, nothing changes except sound 12 and a message,
			// and the panel stays open.
			SoundEffect_Select(12);
			SystemMessage(TextData[3771]);
		}
	}

	/// <summary>
	/// Buys one unit using the house's Loan amount plus cash. The amount borrowed is recorded in
	/// HouseLoanMoney, and HousePriceEvent_Confirm repays the last entry on a later sale.
	/// </summary>
	public void HousePriceEventLoanBuy_Confirm(GameObject value)
	{
		int HouseNumber = System.Convert.ToInt32(value.transform.FindChild("Property1_Label").GetComponent<UILabel>().text);
		int RandomPrice = System.Convert.ToInt32(value.transform.FindChild("Property2_Label").GetComponent<UILabel>().text);

		//수표로 돈으로 같이 살경우
		if(gamedata.TotalMoney + house[HouseNumber].Loan >=  house[HouseNumber].Price  * (decimal)((100 - RandomPrice) * 0.01f))
		{
			// When Loan is smaller than the cost, the whole Loan is recorded and the player pays
			// the rest. For example, with cost 900 and Loan 400, 400 is recorded and TotalMoney
			// falls by 500.
			if(house[HouseNumber].Loan < house[HouseNumber].Price  * (decimal)((100 - RandomPrice) * 0.01f))
			{
				SoundEffect_Select(6);
				house[HouseNumber].HouseLoanMoney.Add(house[HouseNumber].Loan);
				house[HouseNumber].Num ++;

				gamedata.TotalMoney += house[HouseNumber].Loan;
				gamedata.TotalMoney -= house[HouseNumber].Price * (decimal)((100 - RandomPrice) * 0.01f);
				SystemMessage(string.Format("{0}\n{1} {2} {3} {4} {5} {6} {7}", house[HouseNumber].Name, 
				                            TextData[5], TextData[4], moneyPrintString(house[HouseNumber].Loan),
				                            TextData[302], TextData[4], moneyPrintString(house[HouseNumber].Price * (decimal)((100 - RandomPrice) * 0.01f) - house[HouseNumber].Loan)
				                            ,TextData[3740]));
			}
			else if(house[HouseNumber].Loan >= house[HouseNumber].Price  * (decimal)((100 - RandomPrice) * 0.01f))
			{
				// When Loan covers the cost, only the cost is recorded as borrowed. The two
				// adjustments to TotalMoney cancel, so the player pays nothing; for example, with
				// cost 900 and Loan 1000, 900 is recorded.
				house[HouseNumber].HouseLoanMoney.Add(house[HouseNumber].Price * (decimal)((100 - RandomPrice) * 0.01f));
				house[HouseNumber].Num ++;
				gamedata.TotalMoney += house[HouseNumber].Price * (decimal)((100 - RandomPrice) * 0.01f);
				gamedata.TotalMoney -= house[HouseNumber].Price * (decimal)((100 - RandomPrice) * 0.01f);
				SystemMessage(string.Format("{0}\n{1} {2} {3} {4} {5} {6} {7}", house[HouseNumber].Name, 
				                            TextData[5], TextData[4], moneyPrintString(house[HouseNumber].Price * (decimal)((100 - RandomPrice) * 0.01f)),
				                            TextData[302], TextData[4], "0"
					, TextData[3740]));
			}
			// The tally and cooldown handling match the cash-only buy, so both buy paths affect
			// the cooldown the same way.
			house[HouseNumber].HouseDay[gamedata.Day] += 1;					//Accumlator에 +1

			if(!HouseListObj[HouseNumber].transform.FindChild("Cooltime_Panel").gameObject.activeSelf)
			{
				Cooltime(HouseNumber, 1);
			}
			else
			{
				house[HouseNumber].CooltimeNow = house[HouseNumber].Cooltime;
			}
			LoanUpdate();
			houseSumNum();
			GameInit();
			// The panel is closed first and the house animation plays afterwards.
			HousePriceEvent();
			TabClose();
			TimeScaleFactor = 1;
			HouseMiniAni(house[HouseNumber],1);
		}
		else
		{
			// When cash plus Loan cannot cover the cost, only sound 12 and a message result, and
			// the panel stays open.
			SoundEffect_Select(12);
			SystemMessage(TextData[3742]);
		}
	}

	/// <summary>
	/// Bid at 90% of Price. The label text set here stays on screen only if the bid fails, because
	/// a successful roll overwrites Content_Label.
	/// </summary>
	public void HouseEventAuction_Confirm_1(GameObject auction)																		//경매 시도1
	{
		HouseEvent_Panel.transform.FindChild("Content_Label").GetComponent<UILabel>().text = string.Format("{0}{1}", "90%", TextData[1029]);
		// Zeroing the countdown and blanking its label once a bid is placed stops the
		// remaining-time display from showing.
		ActionCoolTimeNow = 0;
		HouseEvent_Panel.transform.FindChild("EndTime_Label").GetComponent<UILabel>().text = string.Empty;
		HouseEventAuction(1);

	}
	/// <summary>
	/// Bid at 70% of Price, with the same label and countdown handling as the 90% bid.
	/// </summary>
	public void HouseEventAuction_Confirm_2(GameObject auction)																		//경매 시도2
	{
		HouseEvent_Panel.transform.FindChild("Content_Label").GetComponent<UILabel>().text = string.Format("{0}{1}", "70%", TextData[1029]);
		ActionCoolTimeNow = 0;
		HouseEvent_Panel.transform.FindChild("EndTime_Label").GetComponent<UILabel>().text = string.Empty;
		HouseEventAuction(2);
	}
	/// <summary>
	/// Bid at 50% of Price, with the same label and countdown handling as the other bids.
	/// </summary>
	public void HouseEventAuction_Confirm_3(GameObject auction)																		//경매 시도3
	{
		HouseEvent_Panel.transform.FindChild("Content_Label").GetComponent<UILabel>().text = string.Format("{0}{1}", "50%", TextData[1029]);
		ActionCoolTimeNow = 0;
		HouseEvent_Panel.transform.FindChild("EndTime_Label").GetComponent<UILabel>().text = string.Empty;
		HouseEventAuction(3);
		
	}


	/// <summary>
	/// Rolls the chosen bid and shows either a success view with buy buttons or a failure view with
	/// a single cancel button. It reads the house index from the panel's own Property1_Label, which
	/// the auction opening wrote.
	/// </summary>
	public void HouseEventAuction(int auctionNum)
	{
		int HouseNumber = System.Convert.ToInt32(HouseEvent_Panel.transform.FindChild("Property1_Label").GetComponent<UILabel>().text);
		// The integer Random.Range gives 1 to 10. The thresholds below (2, 4, 6) succeed on 9, 7
		// and 5 of these values, so the success chance equals the bid's percentage: 90%, 70% or
		// 50%.
		int randomrate = Random.Range(1,11);
		// The bidding art and the bid buttons are hidden before the result is shown, so only one
		// outcome view is visible.
		HouseEvent_Panel.transform.FindChild("Action").FindChild("Action_Image").gameObject.SetActive(false);
		HouseEvent_Panel.transform.FindChild("Confirm_Button_4btn").gameObject.SetActive(false);
		SoundEffect_Select(11);
		switch(auctionNum)
		{
		case 1:
		{
			// On success, the discount becomes 10, which makes the buy handlers charge 90% of
			// Price.
			if(randomrate >= 2)
			{
				HouseEvent_Panel.transform.FindChild("Action").FindChild("Success_Image").gameObject.SetActive(true);
				HouseEvent_Panel.transform.FindChild("Action").FindChild("Success_Image").GetComponent<TweenScale>().ResetToBeginning();
				HouseEvent_Panel.transform.FindChild("Action").FindChild("Success_Image").GetComponent<TweenScale>().Play(true);
				HouseEvent_Panel.transform.FindChild("Action").FindChild("Success_Image").GetComponent<TweenRotation>().ResetToBeginning();
				HouseEvent_Panel.transform.FindChild("Action").FindChild("Success_Image").GetComponent<TweenRotation>().Play(true);
				HouseEvent_Panel.transform.FindChild("Content_Label").GetComponent<UILabel>().text = string.Format("{0} {1} {2}{3}", TextData[1030], TextData[4], moneyPrintString(house[HouseNumber].Price * 0.9m), TextData[1031]);
				HouseEvent_Panel.transform.FindChild("Property2_Label").GetComponent<UILabel>().text = string.Format("{0}", 10);
				HouseEvent_Panel.transform.FindChild("ConfirmAuction_Button_2btn").gameObject.SetActive(true);
				HouseEvent_Panel.transform.FindChild("ConfirmAuction_Button_2btn").FindChild("ConfirmButton_1").FindChild("Label").GetComponent<UILabel>().text = 
					string.Format("{0}\n{1} {2}", TextData[907], TextData[4], moneyPrintString(house[HouseNumber].Price * 0.9m));

				// The loan button shows the 90% bid minus Loan without clamping, unlike the 70%
				// and 50% bids below.
				HouseEvent_Panel.transform.FindChild("ConfirmAuction_Button_2btn").FindChild("ConfirmButton_2").FindChild("Label").GetComponent<UILabel>().text = 
					string.Format("{0}\n{1} {2}", TextData[309], TextData[4], moneyPrintString(house[HouseNumber].Price * 0.9m - house[HouseNumber].Loan));

			}
			else
			{
				// On failure, Property2_Label keeps "0" and only the cancel button is offered, so
				// no buy handler runs for this auction.
				HouseEvent_Panel.transform.FindChild("Action").FindChild("Failed_Image").gameObject.SetActive(true);
				HouseEvent_Panel.transform.FindChild("Action").FindChild("Failed_Image").GetComponent<TweenScale>().ResetToBeginning();
				HouseEvent_Panel.transform.FindChild("Action").FindChild("Failed_Image").GetComponent<TweenScale>().Play(true);
				HouseEvent_Panel.transform.FindChild("Action").FindChild("Failed_Image").GetComponent<TweenRotation>().ResetToBeginning();
				HouseEvent_Panel.transform.FindChild("Action").FindChild("Failed_Image").GetComponent<TweenRotation>().Play(true);
				HouseEvent_Panel.transform.FindChild("Action").FindChild("Title_Label").GetComponent<UILabel>().text =
					string.Format("{0} {1}", house[HouseNumber].Name, TextData[1034]);
				HouseEvent_Panel.transform.FindChild("ConfirmAuctionCancel_Button_1btn").gameObject.SetActive(true);
				HouseEvent_Panel.transform.FindChild("ConfirmAuctionCancel_Button_1btn").GetComponent<UILabel>().text =
					string.Format("{0}", TextData[4478]);

			}
		}
		break;


		case 2:
		{
			if(randomrate >= 4)
			{
				HouseEvent_Panel.transform.FindChild("Action").FindChild("Success_Image").gameObject.SetActive(true);
				HouseEvent_Panel.transform.FindChild("Action").FindChild("Success_Image").GetComponent<TweenScale>().ResetToBeginning();
				HouseEvent_Panel.transform.FindChild("Action").FindChild("Success_Image").GetComponent<TweenScale>().Play(true);
				HouseEvent_Panel.transform.FindChild("Action").FindChild("Success_Image").GetComponent<TweenRotation>().ResetToBeginning();
				HouseEvent_Panel.transform.FindChild("Action").FindChild("Success_Image").GetComponent<TweenRotation>().Play(true);
				HouseEvent_Panel.transform.FindChild("Content_Label").GetComponent<UILabel>().text = string.Format("{0} {1} {2}{3}", TextData[1032], TextData[4], moneyPrintString(house[HouseNumber].Price * 0.7m), TextData[1031]);
				// A win at 70% stores a discount of 30, so the buy handlers charge 70% of Price.
				HouseEvent_Panel.transform.FindChild("Property2_Label").GetComponent<UILabel>().text = string.Format("{0}", 30);
				HouseEvent_Panel.transform.FindChild("ConfirmAuction_Button_2btn").gameObject.SetActive(true);
				HouseEvent_Panel.transform.FindChild("ConfirmAuction_Button_2btn").FindChild("ConfirmButton_1").FindChild("Label").GetComponent<UILabel>().text = 
					string.Format("{0}\n{1} {2}", TextData[907], TextData[4], moneyPrintString(house[HouseNumber].Price * 0.7m));
				
		// The cash-after-loan figure is shown as "0" when Loan covers the whole 70% bid, instead
		// of printing a negative amount.
		if (house [HouseNumber].Price * 0.7m - house [HouseNumber].Loan <= 0)
				HouseEvent_Panel.transform.FindChild ("ConfirmAuction_Button_2btn").FindChild ("ConfirmButton_2").FindChild ("Label").GetComponent<UILabel> ().text =
			
					string.Format ("{0}\n{1} {2}", TextData [309], TextData [4], "0");
				else
					HouseEvent_Panel.transform.FindChild ("ConfirmAuction_Button_2btn").FindChild ("ConfirmButton_2").FindChild ("Label").GetComponent<UILabel> ().text =
			
						string.Format ("{0}\n{1} {2}", TextData [309], TextData [4], moneyPrintString (house [HouseNumber].Price * 0.7m - house [HouseNumber].Loan));

			}
			else
			{
				HouseEvent_Panel.transform.FindChild("Action").FindChild("Failed_Image").gameObject.SetActive(true);
				HouseEvent_Panel.transform.FindChild("Action").FindChild("Failed_Image").GetComponent<TweenScale>().ResetToBeginning();
				HouseEvent_Panel.transform.FindChild("Action").FindChild("Failed_Image").GetComponent<TweenScale>().Play(true);
				HouseEvent_Panel.transform.FindChild("Action").FindChild("Failed_Image").GetComponent<TweenRotation>().ResetToBeginning();
				HouseEvent_Panel.transform.FindChild("Action").FindChild("Failed_Image").GetComponent<TweenRotation>().Play(true);
				HouseEvent_Panel.transform.FindChild("Action").FindChild("Title_Label").GetComponent<UILabel>().text =
					string.Format("{0} {1}", house[HouseNumber].Name, TextData[1034]);
				HouseEvent_Panel.transform.FindChild("ConfirmAuctionCancel_Button_1btn").gameObject.SetActive(true);
				HouseEvent_Panel.transform.FindChild("ConfirmAuctionCancel_Button_1btn").GetComponent<UILabel>().text =
					string.Format("{0}", TextData[4478]);
				

			}
		}
		break;

		case 3:
		{
			if(randomrate >= 6)
			{
				HouseEvent_Panel.transform.FindChild("Action").FindChild("Success_Image").gameObject.SetActive(true);
				HouseEvent_Panel.transform.FindChild("Action").FindChild("Success_Image").GetComponent<TweenScale>().ResetToBeginning();
				HouseEvent_Panel.transform.FindChild("Action").FindChild("Success_Image").GetComponent<TweenScale>().Play(true);
				HouseEvent_Panel.transform.FindChild("Action").FindChild("Success_Image").GetComponent<TweenRotation>().ResetToBeginning();
				HouseEvent_Panel.transform.FindChild("Action").FindChild("Success_Image").GetComponent<TweenRotation>().Play(true);
				HouseEvent_Panel.transform.FindChild("Content_Label").GetComponent<UILabel>().text = string.Format("{0} {1} {2}{3}", TextData[1033], TextData[4], moneyPrintString(house[HouseNumber].Price * 0.5m), TextData[1031]);
				// A win at 50% stores a discount of 50, so the buy handlers charge half of Price.
				HouseEvent_Panel.transform.FindChild("Property2_Label").GetComponent<UILabel>().text = string.Format("{0}", 50);
				HouseEvent_Panel.transform.FindChild("ConfirmAuction_Button_2btn").gameObject.SetActive(true);
				HouseEvent_Panel.transform.FindChild("ConfirmAuction_Button_2btn").FindChild("ConfirmButton_1").FindChild("Label").GetComponent<UILabel>().text = 
					string.Format("{0}\n{1} {2}", TextData[907], TextData[4], moneyPrintString(house[HouseNumber].Price * 0.5m));
				
				// As with the 70% bid, the amount owed after the loan is clamped to "0" when Loan
				// is at least half of Price.
				if (house [HouseNumber].Price * 0.5m - house [HouseNumber].Loan <= 0)
					HouseEvent_Panel.transform.FindChild ("ConfirmAuction_Button_2btn").FindChild ("ConfirmButton_2").FindChild ("Label").GetComponent<UILabel> ().text =
					
					string.Format ("{0}\n{1} {2}", TextData [309], TextData [4], "0");
				else
					HouseEvent_Panel.transform.FindChild ("ConfirmAuction_Button_2btn").FindChild ("ConfirmButton_2").FindChild ("Label").GetComponent<UILabel> ().text =
					
						string.Format ("{0}\n{1} {2}", TextData [309], TextData [4], moneyPrintString (house [HouseNumber].Price * 0.5m - house [HouseNumber].Loan));

			}
			else
			{
				HouseEvent_Panel.transform.FindChild("Action").FindChild("Failed_Image").gameObject.SetActive(true);
				HouseEvent_Panel.transform.FindChild("Action").FindChild("Failed_Image").GetComponent<TweenScale>().ResetToBeginning();
				HouseEvent_Panel.transform.FindChild("Action").FindChild("Failed_Image").GetComponent<TweenScale>().Play(true);
				HouseEvent_Panel.transform.FindChild("Action").FindChild("Failed_Image").GetComponent<TweenRotation>().ResetToBeginning();
				HouseEvent_Panel.transform.FindChild("Action").FindChild("Failed_Image").GetComponent<TweenRotation>().Play(true);
				HouseEvent_Panel.transform.FindChild("Action").FindChild("Title_Label").GetComponent<UILabel>().text =
					string.Format("{0} {1}", house[HouseNumber].Name, TextData[1034]);
				HouseEvent_Panel.transform.FindChild("ConfirmAuctionCancel_Button_1btn").gameObject.SetActive(true);
				HouseEvent_Panel.transform.FindChild("ConfirmAuctionCancel_Button_1btn").GetComponent<UILabel>().text =
					string.Format("{0}", TextData[4478]);

			}
		}
		break;
		}
	}
}
