// Stands in for the game's web server (https://game-server.example/building/*.php), answered
// in-process with the reply codes the game's callbacks parse. Saved games are kept in files under
// <Host.DataFolder>/server/, one per player id and slot.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using UnityEngine;
using UnityEngine.Purchasing;

public static class GameServer
{
    private const string Root = "https://game-server.example/building/";

    // When true, checkBanuser.php reports every player as banned. Only a test sets it.
    public static bool BanUsers;

    // Transactions already checked once by PaymentCheckAndroidV2.php.
    private static readonly HashSet<string> consumed = new HashSet<string>();

    // The reply text to a request: the query's fields and then the posted form's fields.
    internal static string Answer(string url, Dictionary<string, string> form)
    {
        if (url == null || !url.StartsWith(Root, StringComparison.Ordinal))
        {
            return "";
        }
        string page = url.Substring(Root.Length);
        Dictionary<string, string> args = new Dictionary<string, string>();
        int question = page.IndexOf('?');
        if (question >= 0)
        {
            foreach (string pair in page.Substring(question + 1).Split('&'))
            {
                int equals = pair.IndexOf('=');
                if (equals > 0)
                {
                    args[pair.Substring(0, equals)] = pair.Substring(equals + 1);
                }
            }
            page = page.Substring(0, question);
        }
        foreach (KeyValuePair<string, string> field in form)
        {
            args[field.Key] = field.Value;
        }

        switch (page)
        {
            case "saveData.php":
                return SaveData(Arg(args, "uid"), Arg(args, "slot"), Arg(args, "gameData"));
            case "loadData.php":
                return LoadData(Arg(args, "uid"), Arg(args, "slot"));
            case "checkBanuser.php":
                return BanUsers ? "e0000" : "e1000";
            case "savePayment.php":
            case "savePaymemtReceiptNew.php":
                return "e0000";
            case "PaymentCheckAndroidV2.php":
                return CheckPayment(Arg(args, "transactionID"));
            default:
                return "";
        }
    }

    // e0000 when kept; e4000 when the player id, slot or data is missing.
    private static string SaveData(string uid, string slot, string gameData)
    {
        if (uid == "" || slot == "" || gameData == "")
        {
            return "e4000";
        }
        string file = SaveFile(uid, slot);
        Directory.CreateDirectory(Path.GetDirectoryName(file));
        File.WriteAllText(file, gameData);
        return "e0000";
    }

    // The saved data itself, or e5002 when the slot holds none.
    private static string LoadData(string uid, string slot)
    {
        string file = SaveFile(uid, slot);
        if (uid == "" || slot == "" || !File.Exists(file))
        {
            return "e5002";
        }
        return File.ReadAllText(file);
    }

    // e0000 the first time for a purchase the billing stand-in recorded as paid, e9001 when that
    // purchase was already checked, e9003 for any other transaction.
    private static string CheckPayment(string transactionId)
    {
        if (consumed.Contains(transactionId))
        {
            return "e9001";
        }
        if (!Billing.PaidTransactions.Contains(transactionId))
        {
            return "e9003";
        }
        consumed.Add(transactionId);
        return "e0000";
    }

    private static string SaveFile(string uid, string slot)
    {
        string name = Convert.ToHexString(Encoding.UTF8.GetBytes(uid)) + "_" + Convert.ToHexString(Encoding.UTF8.GetBytes(slot)) + ".txt";
        return Path.Combine(Host.DataFolder, "server", name);
    }

    private static string Arg(Dictionary<string, string> args, string name)
    {
        string value;
        return args.TryGetValue(name, out value) && value != null ? value : "";
    }
}
