/*
 * Fills the company detail panel from one entry of the company array and runs a random profit or
 * loss tick for a company's mini icon in the company world view. CompanyInfo_Panel_Info reads
 * company[index] and writes the panel's NGUI labels, buttons, slider and rate indicator. It copies
 * the cooltime display from the matching CompanyListObj row, so that row must already be up to
 * date. CompanyProfit rolls for a rare event: a loss hides a shown profit bubble and spawns
 * floating text, and a gain fills a free one of two bubble slots under CompanyMini. Every node is
 * found by name string, so renaming a child in the scene makes FindChild return null and the
 * chained GetComponent call throw.
 */
using UnityEngine;

public partial class GameManager : Dalronor.EventHandler, UnityEngine.Purchasing.IStoreListener {
  /// <summary>
  /// Rewrites every part of Company_Panel for company[index]. The same index is also used on
  /// CompanyListObj, so it must be valid for both. All visible words come from TextData entries,
  /// with TextData[4] placed before each money amount.
  /// </summary>
  public void CompanyInfo_Panel_Info(int index) {
    Company_Panel.transform.FindChild("CompanyName_Label").GetComponent<UILabel>().text =
      company[index].Name;

    // The company picture is set by sprite name, so CompanyImage must match a sprite name in the
    // panel's atlas.
    Company_Panel.transform.FindChild("Company")
          .FindChild("Company_Image")
          .GetComponent<UISprite>().spriteName =
      company[index].CompanyImage;

    Company_Panel.transform.FindChild("Company_Text")
          .FindChild("Desc_Label")
          .GetComponent<UILabel>().text =
      company[index].Desc;

    // Reads as "TextData[361] TextData[4] amount", with the amount formatted by moneyPrintString.
    Company_Panel.transform.FindChild("Company_Text")
          .FindChild("TotalPrice_Label")
          .GetComponent<UILabel>().text =
      string.Format("{0} {1} {2}",
        TextData[361],
        TextData[4],
        moneyPrintString(company[index].TotalPrice));

    // The shown monthly profit is half of MonthProfitPrice. For example, a MonthProfitPrice of
    // 1000 is displayed through moneyPrintString as 500.
    Company_Panel.transform.FindChild("Company_Text")
          .FindChild("MonthProfit_Label")
          .GetComponent<UILabel>().text =
      string.Format("{0} {1} {2}",
        TextData[363],
        TextData[4],
        moneyPrintString(company[index].MonthProfitPrice * 0.5m));

    // Gives text such as "Lv.3 " followed by TextData[362], using the current InvestLevel.
    Company_Panel.transform.FindChild("Upgrade_Btn")
          .FindChild("PayBackButtonLabel")
          .GetComponent<UILabel>().text =
      string.Format("{0}{1} {2}",
        "Lv.", company[index].InvestLevel,
        TextData[362]);

    // Shows the cost of the next investment step, InvestPrice, on the upgrade button.
    Company_Panel.transform.FindChild("Upgrade_Btn")
          .FindChild("PriceLabel")
          .GetComponent<UILabel>().text =
      string.Format("{0} {1}",
        TextData[4],
        moneyPrintString(company[index].InvestPrice));


    // The completion label text is always set here; the MAPer branch below decides whether it is
    // visible.
    Company_Panel.transform.FindChild("MA")
          .FindChild("MAComplete_Label")
          .GetComponent<UILabel>().text =
      string.Format("{0}",
        TextData[366]);

    // At 100 or more the MA is treated as done: the upgrade button appears, and the MA button is
    // greyed to 0.7 and disabled. The else branch below restores white, re-enables it and hides
    // the upgrade button, so each call fully resets both states.
    if (company[index].MAPer >= 100) {
      Company_Panel.transform.FindChild("Upgrade_Btn").gameObject.SetActive(true);

      Company_Panel.transform.FindChild("MA_Btn")
            .GetComponent<UIButton>().defaultColor = new Color(0.7f, 0.7f, 0.7f);
      Company_Panel.transform.FindChild("MA_Btn").GetComponent<UIButton>().isEnabled = false;

      Company_Panel.transform.FindChild("MA")
            .FindChild("MAComplete_Label").gameObject.SetActive(true);
    } else if (company[index].MAPer < 100) {
      Company_Panel.transform.FindChild("Upgrade_Btn").gameObject.SetActive(false);

      Company_Panel.transform.FindChild("MA_Btn")
            .GetComponent<UIButton>().defaultColor = new Color(1.0f, 1.0f, 1.0f);
      Company_Panel.transform.FindChild("MA_Btn").GetComponent<UIButton>().isEnabled = true;

      Company_Panel.transform.FindChild("MA")
            .FindChild("MAComplete_Label").gameObject.SetActive(false);
    }

    // The give-up button is enabled only once MAPer is above zero. A negative MAPer matches
    // neither branch and leaves the button as the last call left it.
    if (company[index].MAPer == 0) {
      Company_Panel.transform.FindChild("MAGiveUp_Btn")
            .GetComponent<UIButton>().isEnabled = false;
    } else if (company[index].MAPer > 0) {
      Company_Panel.transform.FindChild("MAGiveUp_Btn")
            .GetComponent<UIButton>().isEnabled = true;
    }

    // Produces text such as "TextData[364] (42%)", with MAPer written unformatted between the
    // parentheses.
    Company_Panel.transform.FindChild("MA")
          .FindChild("MAGuide_Label")
          .GetComponent<UILabel>().text =
      string.Format("{0} {1}{2}{3}",
        TextData[364],
        "(",
        company[index].MAPer,
        "%)");

    Company_Panel.transform.FindChild("MA")
          .FindChild("MA_Progress")
          .FindChild("MAPer_Label")
          .GetComponent<UILabel>().text =
      string.Format("{0}{1}{2}",
        "(",
        company[index].MAPer,
        "%)");

    // The slider takes a 0 to 1 fraction, so MAPer 42 becomes 0.42 and MAPer 100 fills the bar.
    Company_Panel.transform.FindChild("MA")
          .FindChild("MA_Progress")
          .GetComponent<UISlider>().value =
      company[index].MAPer * 0.01f;

    // Shows the MA cost, MAPrice, on the MA button.
    Company_Panel.transform.FindChild("MA_Btn")
          .FindChild("Price_Label")
          .GetComponent<UILabel>().text =
      string.Format("{0} {1}",
        TextData[4],
        moneyPrintString(company[index].MAPrice));

    Company_Panel.transform.FindChild("MA_Btn")
          .FindChild("MA_Label")
          .GetComponent<UILabel>().text =
      string.Format("{0}",
        TextData[367]);

    // Cooltime visibility is copied from the list row's own MA_Btn/Cooltime node, not worked out
    // from CooltimeNow. The panel therefore shows a countdown only while that row shows one, and
    // the text is CooltimeNow followed by TextData[2].
    if (CompanyListObj[index].transform.FindChild("MA")
          .FindChild("MA_Btn")
          .FindChild("Cooltime")
          .gameObject.activeSelf) {
      Company_Panel.transform.FindChild("MA_Btn").FindChild("Cooltime").gameObject.SetActive(true);
      Company_Panel.transform.FindChild("MA_Btn")
            .FindChild("Cooltime")
            .FindChild("Time_Label")
            .GetComponent<UILabel>().text =
        string.Format("{0}{1}",
          company[index].CooltimeNow,
          TextData[2]);
    } else {
      Company_Panel.transform.FindChild("MA_Btn").FindChild("Cooltime").gameObject.SetActive(false);
    }

    // The price-rate indicator is shown only while the MA is unfinished. The five CompanyRate
    // bands below do not overlap and together cover every value, so exactly one block sets the
    // text colour and image set. For example, CompanyRate -15 fails "> -15" and lands in the (-45,
    // -15] band.
    if (company[index].MAPer < 100) {
      Company_Panel.transform.FindChild("PriceRate_Label").gameObject.SetActive(true);

      // Band (-15, 15]: white NGUI colour tag around TextData[4768], and only the Equal image
      // shown.
      if (company[index].CompanyRate > -15 && company[index].CompanyRate <= 15) {
        Company_Panel.transform.FindChild("PriceRate_Label")
              .GetComponent<UILabel>().text =
          string.Format("[FFFFFF]{0}[-]", TextData[4768]);

        Company_Panel.transform.FindChild("PriceRate_Label")
              .FindChild("PriceEqual_Image").gameObject.SetActive(true);
        Company_Panel.transform.FindChild("PriceRate_Label")
              .FindChild("PriceLow_Image").gameObject.SetActive(false);
        Company_Panel.transform.FindChild("PriceRate_Label")
              .FindChild("PriceLowLow_Image").gameObject.SetActive(false);
        Company_Panel.transform.FindChild("PriceRate_Label")
              .FindChild("PriceHigh_Image").gameObject.SetActive(false);
        Company_Panel.transform.FindChild("PriceRate_Label")
              .FindChild("PriceHighHigh_Image").gameObject.SetActive(false);
      }

      // Band (-45, -15]: red text TextData[4769], and only the LowLow image shown.
      if (company[index].CompanyRate > -45 && company[index].CompanyRate <= -15) {
        Company_Panel.transform.FindChild("PriceRate_Label")
              .GetComponent<UILabel>().text =
          string.Format("[FF0000]{0}[-]", TextData[4769]);

        Company_Panel.transform.FindChild("PriceRate_Label")
              .FindChild("PriceEqual_Image").gameObject.SetActive(false);
        Company_Panel.transform.FindChild("PriceRate_Label")
              .FindChild("PriceLow_Image").gameObject.SetActive(false);
        Company_Panel.transform.FindChild("PriceRate_Label")
              .FindChild("PriceLowLow_Image").gameObject.SetActive(true);
        Company_Panel.transform.FindChild("PriceRate_Label")
              .FindChild("PriceHigh_Image").gameObject.SetActive(false);
        Company_Panel.transform.FindChild("PriceRate_Label")
              .FindChild("PriceHighHigh_Image").gameObject.SetActive(false);
      }

      // At -45 or below: red text TextData[4770], with both the Low and LowLow images shown.
      if (company[index].CompanyRate <= -45) {
        Company_Panel.transform.FindChild("PriceRate_Label")
              .GetComponent<UILabel>().text =
          string.Format("[FF0000]{0}[-]", TextData[4770]);

        Company_Panel.transform.FindChild("PriceRate_Label")
              .FindChild("PriceEqual_Image").gameObject.SetActive(false);
        Company_Panel.transform.FindChild("PriceRate_Label")
              .FindChild("PriceLow_Image").gameObject.SetActive(true);
        Company_Panel.transform.FindChild("PriceRate_Label")
              .FindChild("PriceLowLow_Image").gameObject.SetActive(true);
        Company_Panel.transform.FindChild("PriceRate_Label")
              .FindChild("PriceHigh_Image").gameObject.SetActive(false);
        Company_Panel.transform.FindChild("PriceRate_Label")
              .FindChild("PriceHighHigh_Image").gameObject.SetActive(false);
      }

      // Band (15, 45]: green text TextData[4771], and only the HighHigh image shown. For example,
      // CompanyRate 20 lands here.
      if (company[index].CompanyRate > 15 && company[index].CompanyRate <= 45) {
        Company_Panel.transform.FindChild("PriceRate_Label")
              .GetComponent<UILabel>().text =
          string.Format("[00FF01]{0}[-]", TextData[4771]);

        Company_Panel.transform.FindChild("PriceRate_Label")
              .FindChild("PriceEqual_Image").gameObject.SetActive(false);
        Company_Panel.transform.FindChild("PriceRate_Label")
              .FindChild("PriceLow_Image").gameObject.SetActive(false);
        Company_Panel.transform.FindChild("PriceRate_Label")
              .FindChild("PriceLowLow_Image").gameObject.SetActive(false);
        Company_Panel.transform.FindChild("PriceRate_Label")
              .FindChild("PriceHigh_Image").gameObject.SetActive(false);
        Company_Panel.transform.FindChild("PriceRate_Label")
              .FindChild("PriceHighHigh_Image").gameObject.SetActive(true);
      }

      // Above 45: green text TextData[4772], with both the High and HighHigh images shown.
      if (company[index].CompanyRate > 45) {
        Company_Panel.transform.FindChild("PriceRate_Label")
              .GetComponent<UILabel>().text =
          string.Format("[00FF01]{0}[-]", TextData[4772]);

        Company_Panel.transform.FindChild("PriceRate_Label")
              .FindChild("PriceEqual_Image").gameObject.SetActive(false);
        Company_Panel.transform.FindChild("PriceRate_Label")
              .FindChild("PriceLow_Image").gameObject.SetActive(false);
        Company_Panel.transform.FindChild("PriceRate_Label")
              .FindChild("PriceLowLow_Image").gameObject.SetActive(false);
        Company_Panel.transform.FindChild("PriceRate_Label")
              .FindChild("PriceHigh_Image").gameObject.SetActive(true);
        Company_Panel.transform.FindChild("PriceRate_Label")
              .FindChild("PriceHighHigh_Image").gameObject.SetActive(true);
      }
    } else {
      // Once MAPer reaches 100 the whole rate label is hidden. Its child images keep their last
      // states but are hidden along with it.
      Company_Panel.transform.FindChild("PriceRate_Label").gameObject.SetActive(false);
    }
  }

  /// <summary>
  /// Runs one random tick for a company's mini icon. Random.Range with ints excludes the maximum,
  /// so this roll is 1 to 10 and an event happens on 1, a 10% chance. This method only changes UI
  /// nodes and the amounts shown on them.
  /// </summary>
  private void CompanyProfit(Company company) {
    int prob = UnityEngine.Random.Range(1, 11);

    if (prob == 1) {
      // Roll of 1 to 5: 4 or 5 is a loss (2 in 5) and 1 to 3 is a gain (3 in 5). Over a whole call
      // that is a 4% loss chance and a 6% gain chance.
      int rand = UnityEngine.Random.Range(1, 6);

      if (rand >= 4 && rand <= 5) {
        // A loss only removes a bubble that is already shown, checking slot 1 first and then slot
        // 2. If neither slot is shown, nothing happens.
        if (
          CompanyMini.transform.FindChild("CompanyMini_" + company.Id)
                     .FindChild("CompanyMini_Profit_1")
                     .gameObject.activeSelf) {
          // The loss is applied only while Company_World is active. If it is not, slot 1 stays
          // shown, and slot 2 is not checked because the else-if was skipped.
          if (Company_World.activeSelf) {
            CompanyMini.transform.FindChild("CompanyMini_" + company.Id)
                       .FindChild("CompanyMini_Profit_1")
                       .gameObject.SetActive(false);

            // Spawns a floating text from HouseEmptyObj. It is reparented under this company's
            // mini node.
            GameObject profitDown1 = (GameObject) Instantiate(
              HouseEmptyObj,
              transform.position,
              Quaternion.identity);

            // Assigning transform.parent keeps the world position, so the local scale and position
            // are reset right after to place the text relative to the mini node.
            profitDown1.transform.parent =
              CompanyMini.transform.FindChild("CompanyMini_" + company.Id);

            profitDown1.transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);
            profitDown1.transform.localPosition = new Vector3(0.0f, 100.0f, 0.0f);

            // Default tween rises 50 units from local y 100 to 150. The Id blocks below replace it
            // for specific companies.
            profitDown1.transform.GetComponent<TweenPosition>().from = new Vector3(0.0f, 100.0f, 0.0f);
            profitDown1.transform.GetComponent<TweenPosition>().to = new Vector3(0.0f, 150.0f, 0.0f);

            // The floating text is always TextData[956]; only its position depends on the Id.
            profitDown1.GetComponent<UILabel>().text = string.Format("{0}", TextData[956]);

            int startPosX = 0;
            int startPosY = 0;

            // Each Id block starts the tween at its own (x, y) and ends 50 units higher on y. For
            // example, Id 14 moves from (0, 300) to (0, 350). Ids without a block keep the default
            // (0, 100) to (0, 150). Id 1 writes its end x as a literal 0, which equals its
            // startPosX.
            if (company.Id == 1) {
              startPosX = 0;
              startPosY = 70;
              profitDown1.transform.GetComponent<TweenPosition>().from =
                new Vector3(startPosX, startPosY, 0.0f);
              profitDown1.transform.GetComponent<TweenPosition>().to =
                new Vector3(0.0f, startPosY + 50.0f, 0.0f);
            }

            if (company.Id == 3) {
              startPosX = 000;
              startPosY = 150;
              profitDown1.transform.GetComponent<TweenPosition>().from =
                new Vector3(startPosX, startPosY, 0.0f);
              profitDown1.transform.GetComponent<TweenPosition>().to =
                new Vector3(startPosX, startPosY + 50.0f, 0.0f);
            }

            if (company.Id == 4) {
              startPosX = 000;
              startPosY = 70;
              profitDown1.transform.GetComponent<TweenPosition>().from =
                new Vector3(startPosX, startPosY, 0.0f);
              profitDown1.transform.GetComponent<TweenPosition>().to =
                new Vector3(startPosX, startPosY + 50.0f, 0.0f);
            }

            if (company.Id == 6) {
              startPosX = 50;
              startPosY = 150;
              profitDown1.transform.GetComponent<TweenPosition>().from =
                new Vector3(startPosX, startPosY, 0.0f);
              profitDown1.transform.GetComponent<TweenPosition>().to =
                new Vector3(startPosX, startPosY + 50.0f, 0.0f);
            }

            if (company.Id == 7) {
              startPosX = 0;
              startPosY = 150;
              profitDown1.transform.GetComponent<TweenPosition>().from =
                new Vector3(startPosX, startPosY, 0.0f);
              profitDown1.transform.GetComponent<TweenPosition>().to =
                new Vector3(startPosX, startPosY + 50.0f, 0.0f);
            }

            if (company.Id == 9) {
              startPosX = 0;
              startPosY = 100;
              profitDown1.transform.GetComponent<TweenPosition>().from =
                new Vector3(startPosX, startPosY, 0.0f);
              profitDown1.transform.GetComponent<TweenPosition>().to =
                new Vector3(startPosX, startPosY + 50.0f, 0.0f);
            }

            if (company.Id == 13) {
              startPosX = 0;
              startPosY = 80;
              profitDown1.transform.GetComponent<TweenPosition>().from =
                new Vector3(startPosX, startPosY, 0.0f);
              profitDown1.transform.GetComponent<TweenPosition>().to =
                new Vector3(startPosX, startPosY + 50.0f, 0.0f);
            }

            if (company.Id == 14) {
              startPosX = 0;
              startPosY = 300;
              profitDown1.transform.GetComponent<TweenPosition>().from =
                new Vector3(startPosX, startPosY, 0.0f);
              profitDown1.transform.GetComponent<TweenPosition>().to =
                new Vector3(startPosX, startPosY + 50.0f, 0.0f);
            }

            if (company.Id == 15) {
              startPosX = 0;
              startPosY = 100;
              profitDown1.transform.GetComponent<TweenPosition>().from =
                new Vector3(startPosX, startPosY, 0.0f);
              profitDown1.transform.GetComponent<TweenPosition>().to =
                new Vector3(startPosX, startPosY + 50.0f, 0.0f);
            }

            if (company.Id == 17) {
              startPosX = 50;
              startPosY = 100;
              profitDown1.transform.GetComponent<TweenPosition>().from =
                new Vector3(startPosX, startPosY, 0.0f);
              profitDown1.transform.GetComponent<TweenPosition>().to =
                new Vector3(startPosX, startPosY + 50.0f, 0.0f);
            }

            if (company.Id == 20) {
              startPosX = 50;
              startPosY = 100;
              profitDown1.transform.GetComponent<TweenPosition>().from =
                new Vector3(startPosX, startPosY, 0.0f);
              profitDown1.transform.GetComponent<TweenPosition>().to =
                new Vector3(startPosX, startPosY + 50.0f, 0.0f);
            }

            if (company.Id == 22) {
              startPosX = 0;
              startPosY = 100;
              profitDown1.transform.GetComponent<TweenPosition>().from =
                new Vector3(startPosX, startPosY, 0.0f);
              profitDown1.transform.GetComponent<TweenPosition>().to =
                new Vector3(startPosX, startPosY + 50.0f, 0.0f);
            }

            if (company.Id == 23) {
              startPosX = 0;
              startPosY = 100;
              profitDown1.transform.GetComponent<TweenPosition>().from =
                new Vector3(startPosX, startPosY, 0.0f);
              profitDown1.transform.GetComponent<TweenPosition>().to =
                new Vector3(startPosX, startPosY + 50.0f, 0.0f);
            }

            if (company.Id == 24) {
              startPosX = 0;
              startPosY = 100;
              profitDown1.transform.GetComponent<TweenPosition>().from =
                new Vector3(startPosX, startPosY, 0.0f);
              profitDown1.transform.GetComponent<TweenPosition>().to =
                new Vector3(startPosX, startPosY + 50.0f, 0.0f);
            }

            // The sound plays only when HouseMini's local x is exactly -500, an exact float
            // comparison.
            if (HouseMini.transform.localPosition.x == -500) {
              SoundEffect_Select(4);
            }
          }
        } else if (
          CompanyMini.transform.FindChild("CompanyMini_" + company.Id)
                     .FindChild("CompanyMini_Profit_2")
                     .gameObject.activeSelf) {
          // Same loss handling for slot 2. It is reached only when slot 1 is hidden.
          if (Company_World.activeSelf) {
            CompanyMini.transform.FindChild("CompanyMini_" + company.Id)
                       .FindChild("CompanyMini_Profit_2")
                       .gameObject.SetActive(false);

            // Set up the same way as the slot 1 floating text: reparented, reset, given the
            // default tween and TextData[956].
            GameObject profitDown1 = (GameObject) Instantiate(
              HouseEmptyObj,
              transform.position,
              Quaternion.identity);

            profitDown1.transform.parent =
              CompanyMini.transform.FindChild("CompanyMini_" + company.Id);

            profitDown1.transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);
            profitDown1.transform.localPosition = new Vector3(0.0f, 100.0f, 0.0f);

            profitDown1.transform.GetComponent<TweenPosition>().from = new Vector3(0.0f, 100.0f, 0.0f);
            profitDown1.transform.GetComponent<TweenPosition>().to = new Vector3(0.0f, 150.0f, 0.0f);

            profitDown1.GetComponent<UILabel>().text = string.Format("{0}", TextData[956]);

            int startPosX = 0;
            int startPosY = 0;

            // Same per-Id start offsets as in the slot 1 branch, each rising 50 units.
            if (company.Id == 1) {
              startPosX = 0;
              startPosY = 70;
              profitDown1.transform.GetComponent<TweenPosition>().from =
                new Vector3(startPosX, startPosY, 0.0f);
              profitDown1.transform.GetComponent<TweenPosition>().to =
                new Vector3(0.0f, startPosY + 50.0f, 0.0f);
            }

            if (company.Id == 3) {
              startPosX = 000;
              startPosY = 150;
              profitDown1.transform.GetComponent<TweenPosition>().from =
                new Vector3(startPosX, startPosY, 0.0f);
              profitDown1.transform.GetComponent<TweenPosition>().to =
                new Vector3(startPosX, startPosY + 50.0f, 0.0f);
            }

            if (company.Id == 4) {
              startPosX = 000;
              startPosY = 70;
              profitDown1.transform.GetComponent<TweenPosition>().from =
                new Vector3(startPosX, startPosY, 0.0f);
              profitDown1.transform.GetComponent<TweenPosition>().to =
                new Vector3(startPosX, startPosY + 50.0f, 0.0f);
            }

            if (company.Id == 6) {
              startPosX = 50;
              startPosY = 150;
              profitDown1.transform.GetComponent<TweenPosition>().from =
                new Vector3(startPosX, startPosY, 0.0f);
              profitDown1.transform.GetComponent<TweenPosition>().to =
                new Vector3(startPosX, startPosY + 50.0f, 0.0f);
            }

            if (company.Id == 7) {
              startPosX = 0;
              startPosY = 150;
              profitDown1.transform.GetComponent<TweenPosition>().from =
                new Vector3(startPosX, startPosY, 0.0f);
              profitDown1.transform.GetComponent<TweenPosition>().to =
                new Vector3(startPosX, startPosY + 50.0f, 0.0f);
            }

            if (company.Id == 9) {
              startPosX = 0;
              startPosY = 100;
              profitDown1.transform.GetComponent<TweenPosition>().from =
                new Vector3(startPosX, startPosY, 0.0f);
              profitDown1.transform.GetComponent<TweenPosition>().to =
                new Vector3(startPosX, startPosY + 50.0f, 0.0f);
            }

            if (company.Id == 13) {
              startPosX = 0;
              startPosY = 80;
              profitDown1.transform.GetComponent<TweenPosition>().from =
                new Vector3(startPosX, startPosY, 0.0f);
              profitDown1.transform.GetComponent<TweenPosition>().to =
                new Vector3(startPosX, startPosY + 50.0f, 0.0f);
            }

            if (company.Id == 14) {
              startPosX = 0;
              startPosY = 300;
              profitDown1.transform.GetComponent<TweenPosition>().from =
                new Vector3(startPosX, startPosY, 0.0f);
              profitDown1.transform.GetComponent<TweenPosition>().to =
                new Vector3(startPosX, startPosY + 50.0f, 0.0f);
            }

            if (company.Id == 15) {
              startPosX = 0;
              startPosY = 100;
              profitDown1.transform.GetComponent<TweenPosition>().from =
                new Vector3(startPosX, startPosY, 0.0f);
              profitDown1.transform.GetComponent<TweenPosition>().to =
                new Vector3(startPosX, startPosY + 50.0f, 0.0f);
            }

            if (company.Id == 17) {
              startPosX = 50;
              startPosY = 100;
              profitDown1.transform.GetComponent<TweenPosition>().from =
                new Vector3(startPosX, startPosY, 0.0f);
              profitDown1.transform.GetComponent<TweenPosition>().to =
                new Vector3(startPosX, startPosY + 50.0f, 0.0f);
            }

            if (company.Id == 20) {
              startPosX = 50;
              startPosY = 100;
              profitDown1.transform.GetComponent<TweenPosition>().from =
                new Vector3(startPosX, startPosY, 0.0f);
              profitDown1.transform.GetComponent<TweenPosition>().to =
                new Vector3(startPosX, startPosY + 50.0f, 0.0f);
            }

            if (company.Id == 22) {
              startPosX = 0;
              startPosY = 100;
              profitDown1.transform.GetComponent<TweenPosition>().from =
                new Vector3(startPosX, startPosY, 0.0f);
              profitDown1.transform.GetComponent<TweenPosition>().to =
                new Vector3(startPosX, startPosY + 50.0f, 0.0f);
            }

            if (company.Id == 23) {
              startPosX = 0;
              startPosY = 100;
              profitDown1.transform.GetComponent<TweenPosition>().from =
                new Vector3(startPosX, startPosY, 0.0f);
              profitDown1.transform.GetComponent<TweenPosition>().to =
                new Vector3(startPosX, startPosY + 50.0f, 0.0f);
            }

            if (company.Id == 24) {
              startPosX = 0;
              startPosY = 100;
              profitDown1.transform.GetComponent<TweenPosition>().from =
                new Vector3(startPosX, startPosY, 0.0f);
              profitDown1.transform.GetComponent<TweenPosition>().to =
                new Vector3(startPosX, startPosY + 50.0f, 0.0f);
            }

            // Same HouseMini position check before playing sound 4.
            if (HouseMini.transform.localPosition.x == -500) {
              SoundEffect_Select(4);
            }
          }
        }
      }

      // Gain: rand2 is 1 to 10, so the amount is rand2 percent of MonthProfitPrice. For example,
      // 1000 with rand2 7 gives 1000/10 × 7 × 0.1 = 70.
      if (rand >= 1 && rand <= 3) {
        int rand2 = UnityEngine.Random.Range(1, 11);

        decimal fCompanyProfit = (company.MonthProfitPrice / 10m) * rand2 * 0.1m;

        // The gain goes into slot 1 if it is hidden, otherwise into slot 2 if that is hidden. If
        // both are already shown, this amount is dropped.
        if (
          !CompanyMini.transform.FindChild("CompanyMini_" + company.Id)
                      .FindChild("CompanyMini_Profit_1")
                      .gameObject.activeSelf) {
          CompanyMini.transform.FindChild("CompanyMini_" + company.Id)
                     .FindChild("CompanyMini_Profit_1")
                     .gameObject.SetActive(true);

          // Bubble text is TextData[957] on one line, then TextData[4] and the formatted amount on
          // the next.
          CompanyMini.transform.FindChild("CompanyMini_" + company.Id)
                     .FindChild("CompanyMini_Profit_1")
                     .FindChild("CompanyMini_Profit_Label")
                     .GetComponent<UILabel>().text = string.Format(
            "{0}\n{1} {2}",
            TextData[957],
            TextData[4],
            moneyPrintString(fCompanyProfit));

          // Holds the raw decimal amount, not the moneyPrintString form, next to the company Id
          // label, so both can be read back from the bubble itself.
          CompanyMini.transform.FindChild("CompanyMini_" + company.Id)
                     .FindChild("CompanyMini_Profit_1")
                     .FindChild("CompanyMini_ProfitPrice_Label")
                     .GetComponent<UILabel>().text = string.Format(
            "{0}",
            fCompanyProfit);

          CompanyMini.transform.FindChild("CompanyMini_" + company.Id)
                     .FindChild("CompanyMini_Profit_1")
                     .FindChild("CompanyMini_Id_Label")
                     .GetComponent<UILabel>().text = string.Format(
            "{0}",
            company.Id);

          // The slot is shown even when Company_World is inactive; only sound 7 depends on it.
          if (Company_World.activeSelf) {
            SoundEffect_Select(7);
          }
        } else {
          // Fallback to slot 2, filled with the same three labels as slot 1.
          if (
            !CompanyMini.transform.FindChild("CompanyMini_" + company.Id)
                        .FindChild("CompanyMini_Profit_2")
                        .gameObject.activeSelf) {
            CompanyMini.transform.FindChild("CompanyMini_" + company.Id)
                       .FindChild("CompanyMini_Profit_2")
                       .gameObject.SetActive(true);

            CompanyMini.transform.FindChild("CompanyMini_" + company.Id)
                       .FindChild("CompanyMini_Profit_2")
                       .FindChild("CompanyMini_Profit_Label")
                       .GetComponent<UILabel>().text = string.Format(
              "{0}\n{1} {2}",
              TextData[957],
              TextData[4],
              moneyPrintString(fCompanyProfit));

            CompanyMini.transform.FindChild("CompanyMini_" + company.Id)
                       .FindChild("CompanyMini_Profit_2")
                       .FindChild("CompanyMini_ProfitPrice_Label")
                       .GetComponent<UILabel>().text = string.Format(
              "{0}",
              fCompanyProfit);

            CompanyMini.transform.FindChild("CompanyMini_" + company.Id)
                       .FindChild("CompanyMini_Profit_2")
                       .FindChild("CompanyMini_Id_Label")
                       .GetComponent<UILabel>().text = string.Format(
              "{0}",
              company.Id);

            // Same rule as slot 1: sound 7 plays only while Company_World is active.
            if (Company_World.activeSelf) {
              SoundEffect_Select(7);
            }
          }
        }
      }
    }
  }
}
