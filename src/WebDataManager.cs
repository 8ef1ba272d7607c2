/*
 * Sends save, load, payment, ban and receipt requests to a game server and hands each plain-text
 * reply back through a callback. Each public method only starts a coroutine on this singleton. The
 * coroutine builds the request, yields the WWW object until the download finishes, and then calls
 * the callback with req.text. Calls return immediately and replies arrive on a later frame in
 * whatever order the server answers, so callers cannot assume data is loaded or saved when the
 * public method returns. Coroutines stop if this object is destroyed or deactivated.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Purchasing;

public class WebDataManager : Singleton<WebDataManager> 
{
	//-------------------------------PUBLIC METHOD-------------------------------
	public void LoadData(string uid, string slotIdx, callback completeFunction)
	{
		StartCoroutine(LoadDataFromNet(uid, slotIdx, completeFunction));
	}

	public void SaveData(string uid, string slotIdx, decimal totalMoney, string email, string gamedata, int gemCount, callback completeFunction)
	{
		StartCoroutine(SaveDataToNet(uid, slotIdx, totalMoney, email, gamedata, gemCount, completeFunction));
	}

    public void SavePayment(string uid, int cashCount, PaymentType paymentType, CashType cashType, callback completeFunction)
    {
        StartCoroutine(SavePaymentToNet(uid, cashCount, paymentType, cashType, completeFunction));
    }

    public void CheckBanUser(string uid, callback completeFunction)
    {
        StartCoroutine(CheckBanUserFromNet(uid, completeFunction));
    }

    public void CheckValidConsumeAndroid(string uid, string purchaseJson, string signature, string payload, PurchaseEventArgs purchaseArgs, string transactionID, paymentCallback completeFunction)
    {
        StartCoroutine(CheckValidConsumeAndroidToNet(uid, purchaseJson, signature, payload, purchaseArgs, transactionID, completeFunction));
    }

    public void SaveReceiptLog(string uid, string transactionID, string json, string signature, string platform, callback completeFunction)
    {
        StartCoroutine(SaveReceiptLogToNet(uid, transactionID, json, signature, platform, completeFunction));
    }

    private IEnumerator SaveReceiptLogToNet(string uid, string transactionID, string json, string signature, string platform, callback completeFunction)
    {
        WWWForm form = new WWWForm();
        form.AddField("uid", uid);
        form.AddField("jsonString", json);
        form.AddField("signature", signature);
        form.AddField("platform", platform);
        form.AddField("transactionID", transactionID);

        WWW req = new WWW ("https://game-server.example/building/savePaymemtReceiptNew.php", form);
        // Yielding a WWW suspends the coroutine until the request completes, so the callback below
        // only runs once the reply text is available.
        yield return req;

        completeFunction(req.text);
    }

	//-------------------------------PRIVATE METHOD-------------------------------
	private IEnumerator LoadDataFromNet(string uid, string slotIdx, callback completeFunction)
	{
		// uid and slotIdx are joined into the query string as given. This is the only request in
		// the class sent as a GET rather than a form POST.
		WWW req = new WWW("https://game-server.example/building/loadData.php?uid="+ uid + "&slot=" + slotIdx);
		yield return req;

		completeFunction( req.text );
	}

	private IEnumerator SaveDataToNet(string uid, string slotIdx, decimal totalMoney, string email, string gamedata, int gemCount, callback completeFunction)
	{
		WWWForm form = new WWWForm();		
		form.AddField("uid", uid);
		form.AddField("slot", slotIdx);
		// decimal.ToString with no arguments formats using the current culture's number settings.
		form.AddField("totalMoney", totalMoney.ToString());
		form.AddField("gameData", gamedata);
		
        // The gem count goes through the int overload of AddField, while the other numbers in this
        // class are converted with ToString first.
        form.AddField("gem", gemCount);

		form.AddField("email", email);

		WWW req = new WWW("https://game-server.example/building/saveData.php", form);
		yield return req;
		
		completeFunction(req.text);
	}

	//--------Member Function-운영상 결제 체크
    private IEnumerator SavePaymentToNet(string uid, int cashCount, PaymentType paymentType, CashType cashType, callback completeFunction)
    {
        WWWForm form = new WWWForm();		
        form.AddField("uid", uid);
        form.AddField("cashNum", cashCount.ToString());
        // Both enums are sent as their integer values, so TRY_BUY becomes "1" and ETC_CASH becomes
        // "4". Renumbering either enum changes what the server receives.
        form.AddField("cashType", ((int)cashType).ToString());
		form.AddField("operationType", ((int)paymentType).ToString());

        WWW req = new WWW("https://game-server.example/building/savePayment.php", form);
        yield return req;

        completeFunction(req.text);
    }

    //--------Member Function-벤이용자 체크
    private IEnumerator CheckBanUserFromNet(string uid, callback completeFunction)
    {
        WWWForm form = new WWWForm();
        form.AddField("uid", uid);
        
        WWW req = new WWW("https://game-server.example/building/checkBanuser.php", form);
        yield return req;

        completeFunction(req.text);
    }

    //--------Member Function-사끼용 결제 체크
    private IEnumerator CheckValidConsumeAndroidToNet(string uid, string purchaseJson, string signature, string payload, PurchaseEventArgs args, string transactionID, paymentCallback completeFunction)
    {
        WWWForm form = new WWWForm();		
        form.AddField("uid", uid);
        form.AddField("purchaseJson", purchaseJson);
        form.AddField("signature", signature);
        form.AddField("payload", payload);
        form.AddField("transactionID", transactionID);

        WWW req = new WWW("https://game-server.example/building/PaymentCheckAndroidV2.php", form);
        yield return req;

        // The PurchaseEventArgs passed in is handed back unchanged with the reply, so the callback
        // receives both the server answer and the purchase it belongs to.
        completeFunction(req.text, args);
    }
    
    //--------Enum
    public enum PaymentType { TRY_BUY = 1, GET_CASH_ITEM_COUNT = 2, USE_CASH_ITEM_COUNT = 3 }
    //--------Enum
    public enum CashType { BUY_CASH = 1, AD_CASH = 2, EVENT_CASH = 3, ETC_CASH = 4}

	//--------Delgate
	public delegate void callback(string returnCode);
    /// <summary>
    /// Same as callback but also carries the purchase arguments. Only the Android consume check
    /// uses it.
    /// </summary>
    public delegate void paymentCallback(string returnCode, PurchaseEventArgs args);
}
