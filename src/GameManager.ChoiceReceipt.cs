using UnityEngine.Purchasing;
using System.Collections.Generic;

public partial class GameManager : Dalronor.EventHandler, IStoreListener
{
    /// <summary>
    /// Reads the NPC number from the hidden property label on the two-button confirm panel and, for
    /// a known NPC, sets that NPC's eventSelect_1 to 2 and jumps the dialog to a per-NPC index (40,
    /// 60 or 80). An unlisted number changes neither field, and Dialog_Confirm2(0) runs in every
    /// case.
    /// </summary>
    public void Dialog_Confirm2_Select_2()
    {
        string name = Dialog_ConfirmBtn2_Panel.transform.FindChild("Dialog_ConfirmBtn2_Property_Label").GetComponent<UILabel>().text;
        // The checks are separate ifs, not else-ifs, so order doesn't matter; each compares the
        // label text exactly, so "01" or a trailing space matches nothing.
        if (name == "1")
        {
            npc_1.eventSelect_1 = 2;
            DialogIndex = 60;
        }
        if (name == "2")
        {
            npc_2.eventSelect_1 = 2;
            DialogIndex = 80;
        }
        if (name == "3")
        {
            npc_3.eventSelect_1 = 2;
            DialogIndex = 60;
        }
        if (name == "4")
        {
            npc_4.eventSelect_1 = 2;
            DialogIndex = 60;
        }
        if (name == "9")
        {
            npc_9.eventSelect_1 = 2;
            DialogIndex = 40;
        }
        if (name == "11")
        {
            npc_11.eventSelect_1 = 2;
            DialogIndex = 60;
        }
        if (name == "12")
        {
            npc_12.eventSelect_1 = 2;
            DialogIndex = 40;
        }
        if (name == "13")
        {
            npc_13.eventSelect_1 = 2;
            DialogIndex = 40;
        }
        if (name == "99")
        {
            npc_99.eventSelect_1 = 2;
            DialogIndex = 40;
        }
        if (name == "5")
        {
            npc_5.eventSelect_1 = 2;
            DialogIndex = 60;
        }
        if (name == "8")
        {
            npc_8.eventSelect_1 = 2;
            DialogIndex = 80;
        }
        if (name == "23")
        {
            npc_23.eventSelect_1 = 2;
            DialogIndex = 80;
        }
        if (name == "25")
        {
            npc_25.eventSelect_1 = 2;
            DialogIndex = 80;
        }
        if (name == "27")
        {
            npc_27.eventSelect_1 = 2;
            DialogIndex = 80;
        }
        if (name == "28")
        {
            npc_28.eventSelect_1 = 2;
            DialogIndex = 80;
        }
        if (name == "31")
        {
            npc_31.eventSelect_1 = 2;
            DialogIndex = 60;
        }
       // Runs after the flag and index are set, so Dialog_Confirm2 sees the updated DialogIndex.
       Dialog_Confirm2(0);
    }

    /// <summary>
    /// Unpacks a Unity IAP receipt: an outer object holding Store and Payload, where Payload is
    /// itself a JSON string carrying json and signature fields. Only a null parse result returns
    /// early; a missing key or a non-string value throws from the indexer or cast.
    /// </summary>
    public void ProcessJsonReceiptByMinijson(string receipt)
    {
        // Deserializing a JSON object results in a Dictionary<string, object>.

        Dictionary<string, object> wrapper = (Dictionary<string, object>)MiniJSON.Json.Deserialize(receipt);
        if (wrapper == null)
        {
            return;
        }

        string store = (string)wrapper["Store"];
        string payload = (string)wrapper["Payload"];
        // Payload is a string, not a nested object, so it needs a second Deserialize; a payload
        // without a json or signature key throws at the lookups below.
        Dictionary<string, object> PayloadMap = (Dictionary<string, object>)MiniJSON.Json.Deserialize(payload);
        string json = (string)PayloadMap["json"];
        string signature = (string)PayloadMap["signature"];
    }

    /// <summary>
    /// Always reports success whatever msg holds.
    /// </summary>
    public bool SaveLog(string msg)
    {
        return true;
    }

    // Product identifiers for all products capable of being purchased: "convenience" general identifiers for use with Purchasing, and their store-specific identifier counterparts 
    // for use with and outside of Unity Purchasing. Define store-specific identifiers also on each platform's publisher dashboard (iTunes Connect, Google Play Developer Console, etc.)

    // General product identifiers for the consumable, non-consumable, and subscription products.
    // Use these handles in the code to reference which product to purchase. Also use these values when defining the Product Identifiers on the site.
    private static string kProductIDConsumable_1 =   "gem.1";
    private static string kProductIDConsumable_2 =   "gem.2";
    private static string kProductIDConsumable_3 =   "gem.3";
    private static string kProductIDConsumable_4 =   "gem.4";
    private static string kProductIDConsumable_5 =   "gem.5";
    private static string kProductIDConsumable_6 =   "gem.6";
    private static string kProductIDConsumable_7 =   "gem.7";
    private static string kProductIDConsumable_8 =   "gem.8";
    private static string kProductIDNonConsumable = "nonconsumable";
    private static string kProductIDSubscription =  "subscription";

    // Apple App Store-specific product identifier for the consumable, non-consumable, and subscription products.
    private static string kProductNameAppleConsumable =    "com.unity3d.test.services.purchasing.consumable";
    private static string kProductNameAppleNonConsumable = "com.unity3d.test.services.purchasing.nonconsumable";
    private static string kProductNameAppleSubscription =  "com.unity3d.test.services.purchasing.subscription";

    // Google Play Store-specific product identifier for the consumable, non-consumable, and subscription products.
    private static string kProductNameGooglePlayConsumable_1 = "gem.1";
    private static string kProductNameGooglePlayConsumable_2 = "gem.2";
    private static string kProductNameGooglePlayConsumable_3 = "gem.3";
    private static string kProductNameGooglePlayConsumable_4 = "gem.4";
    private static string kProductNameGooglePlayConsumable_5 = "gem.5";
    private static string kProductNameGooglePlayConsumable_6 = "gem.6";
    private static string kProductNameGooglePlayConsumable_7 = "gem.7";
    private static string kProductNameGooglePlayConsumable_8 = "gem.8";
    private static string kProductNameGooglePlayNonConsumable = "com.unity3d.test.services.purchasing.nonconsumable";
    private static string kProductNameGooglePlaySubscription =  "com.unity3d.test.services.purchasing.subscription";
}
