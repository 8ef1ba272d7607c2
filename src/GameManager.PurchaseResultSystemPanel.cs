/*
 * Handles the game's side of in-app purchases and the hardware back button. ProcessPurchase stores
 * the local user's id in authkey and hands the purchase to the receipt check.
 * ProcessSuccessfulPurchase grants the bought product, then saves locally and to the server. The
 * rest opens and closes the system message panel and pauses the game. GameBack closes exactly one
 * open panel per press, checking them in a fixed priority order.
 */
using System;
using UnityEngine;

using UnityEngine.Purchasing;



public partial class GameManager : Dalronor.EventHandler, IStoreListener
{

    /// <summary>
    /// Store callback. It returns Complete once the receipt check call returns, so the store
    /// finishes the transaction whatever that check decides. authkey is set first so that later
    /// payment records can use it.
    /// </summary>
    public PurchaseProcessingResult ProcessPurchase(PurchaseEventArgs args)
    {
        authkey = Social.localUser.id;
        ProcessCheckReceiptOnAndroid(args);
        return PurchaseProcessingResult.Complete;
    }
    /// <summary>
    /// Matches the product id ordinally, so case must match exactly. Each matched branch adds the
    /// item, shows its message from TextData, calls GameInit and records the payment through
    /// WebDataManager. For example, a product 4 purchase with 100 gems leaves 1500.
    /// </summary>
    private void ProcessSuccessfulPurchase(PurchaseEventArgs args)
    {

        if (String.Equals(args.purchasedProduct.definition.id, kProductIDConsumable_1, StringComparison.Ordinal))
        {//50

            gamedata.gem += 50;
            SystemMessage(TextData[3708]);
            GameInit();

            Singleton<WebDataManager>.Instance.SavePayment(authkey, 50, WebDataManager.PaymentType.TRY_BUY, WebDataManager.CashType.BUY_CASH, OnSavePaymentDateComplete);
        }
        else if (String.Equals(args.purchasedProduct.definition.id, kProductIDConsumable_2, StringComparison.Ordinal))
        {//275

            gamedata.gem += 275;
            SystemMessage(TextData[3709]);
            GameInit();
            Singleton<WebDataManager>.Instance.SavePayment(authkey, 275, WebDataManager.PaymentType.TRY_BUY, WebDataManager.CashType.BUY_CASH, OnSavePaymentDateComplete);
        }
        else if (String.Equals(args.purchasedProduct.definition.id, kProductIDConsumable_3, StringComparison.Ordinal))
        {//600

            gamedata.gem += 600;
            SystemMessage(TextData[3710]);
            GameInit();
            Singleton<WebDataManager>.Instance.SavePayment(authkey, 600, WebDataManager.PaymentType.TRY_BUY, WebDataManager.CashType.BUY_CASH, OnSavePaymentDateComplete);
        }
        else if (String.Equals(args.purchasedProduct.definition.id, kProductIDConsumable_4, StringComparison.Ordinal))
        {//1400

            gamedata.gem += 1400;
            SystemMessage(TextData[3711]);
            GameInit();
            Singleton<WebDataManager>.Instance.SavePayment(authkey, 1400, WebDataManager.PaymentType.TRY_BUY, WebDataManager.CashType.BUY_CASH, OnSavePaymentDateComplete);
        }
        else if (String.Equals(args.purchasedProduct.definition.id, kProductIDConsumable_5, StringComparison.Ordinal))
        {//10000

            gamedata.gem += 10000;
            SystemMessage(TextData[3712]);
            GameInit();
            Singleton<WebDataManager>.Instance.SavePayment(authkey, 10000, WebDataManager.PaymentType.TRY_BUY, WebDataManager.CashType.BUY_CASH, OnSavePaymentDateComplete);
        }
        else if (String.Equals(args.purchasedProduct.definition.id, kProductIDConsumable_6, StringComparison.Ordinal))
        {//프리미엄 업그레이드 카드

            // Set rather than incremented, so a second purchase leaves UpAdd at 1 but still adds
            // another 2000 gems.
            gamedata.UpAdd = 1;
            gamedata.gem += 2000;
            SystemMessage(TextData[5052]);
            GameInit();
            // The premium branches also reset TimeScaleFactor to 1 and hide the gem shop. The
            // plain gem packs leave both as they are.
            TimeScaleFactor = 1f;
            GemShop_Panel.SetActive(false);
            Singleton<WebDataManager>.Instance.SavePayment(authkey, 2000, WebDataManager.PaymentType.TRY_BUY, WebDataManager.CashType.BUY_CASH, OnSavePaymentDateComplete);
        }
        else if (String.Equals(args.purchasedProduct.definition.id, kProductIDConsumable_7, StringComparison.Ordinal))
        {//프리미엄 업그레이드 자동해금 

            gamedata.AddAuto = 1;
            gamedata.gem += 3000;
            SystemMessage(TextData[5149]);
            GameInit();
            TimeScaleFactor = 1f;
            GemShop_Panel.SetActive(false);
            Singleton<WebDataManager>.Instance.SavePayment(authkey, 3000, WebDataManager.PaymentType.TRY_BUY, WebDataManager.CashType.BUY_CASH, OnSavePaymentDateComplete);
        }
        else if (String.Equals(args.purchasedProduct.definition.id, kProductIDConsumable_8, StringComparison.Ordinal))
        {//프리미엄 환생카드

            // Incremented, unlike UpAdd and AddAuto, so each purchase stacks one more.
            gamedata.AddReset += 1;
            SystemMessage(TextData[5150]);
            GameInit();
            TimeScaleFactor = 1f;
            GemShop_Panel.SetActive(false);
            Singleton<WebDataManager>.Instance.SavePayment(authkey, 77, WebDataManager.PaymentType.TRY_BUY, WebDataManager.CashType.BUY_CASH, OnSavePaymentDateComplete);
        }
        else if (String.Equals(args.purchasedProduct.definition.id, kProductIDNonConsumable, StringComparison.Ordinal))
        {
        }
        else if (String.Equals(args.purchasedProduct.definition.id, kProductIDSubscription, StringComparison.Ordinal))
        {
        }

        // Runs for every id, including the non-consumable, subscription and unmatched ones, which
        // grant nothing.
        SaveData();

        // The empty catch stops any exception from SeverSave from leaving the purchase handler,
        // after the local save has already happened.
        try
        {
        SeverSave("1");
        } catch { }
        
    }

 
    public void OnPurchaseFailed(Product product, PurchaseFailureReason failureReason)
    {
        // A product purchase attempt did not succeed.
    }

    private void SystemPanel_Open(string Message)
    {

        SystemMessage_Panel.SetActive(true);
        // Finds the label by the child name "Message_Label", so renaming that child in the scene
        // breaks the lookup.
        SystemMessage_Panel.transform.FindChild("Message_Label").GetComponent<UILabel>().text = Message;

    }
    public void SystemPanel_Close()
    {
        SystemMessage_Panel.SetActive(false);
    }



    /// <summary>
    /// Starts GPGS, then ClickEvent, then purchasing, in this order.
    /// </summary>
    public void restore()
    {

        InitializeGPGS();
        ClickEvent();
        InitializePurchasing();
    }

    /// <summary>
    /// Each press closes only the first open panel in this list, so nested or overlay panels must
    /// be checked before the panels that contain them. Some checks use activeInHierarchy, which is
    /// false while a parent is hidden, and others use activeSelf, which reads only the panel's own
    /// flag.
    /// </summary>
    public void GameBack()
    {

        // While the stop panel is shown, the back button does nothing at all.
        if (IdStop_Panel.activeSelf == true)
        {
            return;
        }
        if (House_Panel.activeInHierarchy == true)
        {
            HousePurchase(House_Panel);
            return;
        }
        if (ConfirmBtn3_Panel.activeSelf == true)
        {
            ConfirmBTN3_CancelBtn();
            return;
        }
        if (GameGuide_Panel.activeSelf == true)
        {
            GameGuidePanel();
            return;
        }
        if (ConfirmBtn2_Panel.activeInHierarchy == true)
        {
            ConfirmBTN2_CancelBtn();
            return;
        }
        if(ServerSave_Panel.activeInHierarchy == true)
        {
            ServerSave_Panel_Open();
            return;
        }
        if (Option_Panel.activeInHierarchy == true)
        {
            OptionPanel();
            return;
        }
        if (SecretaryUpConfirmObj.activeInHierarchy == true)
        {
            SecretaryUpConfirmObj.SetActive(false);
            return;
        }
        if (Event_Panel.activeInHierarchy == true)
        {
            EventPopUp(0, house[1]);
            return;
        }

        if (HouseEvent_Panel.activeInHierarchy == true)
        {
            HousePriceEvent();
            return;
        }
        if (SecretaryInfo_Panel.activeInHierarchy == true)
        {
            SecretaryInfo(House_Panel);
            return;
        }
        if(SecretaryArrange_Panel.activeSelf == true)
            {
            SecretaryArrange_Open();
            return;
        }
        if (GemShop_Panel.activeInHierarchy == true)
        {
            GemShop();
            return;
        }
        if (LoanPayBack_Panel.activeInHierarchy == true)
        {
            LoanPayBackPanel();
            return;
        }
        // The M&A panel closes only while its Close_Btn is visible. Otherwise the press falls
        // through to the Company_Panel check below.
        if (CompanyMA_Panel.activeInHierarchy && CompanyMA_Panel.transform.FindChild("MA_Panel").FindChild("Close_Btn").gameObject.activeSelf)
        {
            Company_MA_Progress_Close(CompanyMA_Panel);
            return;
        }
        if (Company_Panel.activeInHierarchy == true)
        {
            CompanyInfo_Panel(Company_Panel);
            return;
        }
        if(Union_Panel.activeInHierarchy == true)
            {
            Union_PopUp();
            return;
        }
        if (Country_Panel.activeInHierarchy == true)
        {
            CountryInfo_Panel(Country_Panel);
            return;
        }
        // Any open tab panel is closed with the same TabClose call.
        if (Tab1_Panel.activeInHierarchy == true || Tab2_Panel.activeSelf == true ||
            ItemTab2_Panel.activeSelf == true || ItemTab3_Panel.activeSelf == true || ItemTab4_Panel.activeSelf == true || Tab3_Panel.activeInHierarchy == true || Tab4_Panel.activeInHierarchy == true || Tab5_Panel.activeSelf == true || CompanyTab_Panel.activeSelf == true
            || CountrySubTabList.activeSelf == true || IllumiListTab_Panel.activeSelf == true)
        {
            TabClose();
            return;
        }
        if(GradeDesc_Panel.activeSelf)
            {
            TabClose();
            return;
        }
        // Reached only when none of the panels above is open.
        Confirm_Btn2(1);
    }
    public void GameOverBtn()
    {
        Confirm_Btn2(1);
    }

    /// <summary>
    /// Mutes the music and sets TimeScaleFactor to 0. Once IdStop_Panel is active, GameBack ignores
    /// the back button.
    /// </summary>
    public void IdStop()
    {

        BGM.mute = true;
        TimeScaleFactor = 0;
        IdStop_Panel.SetActive(true);
    }





}
