// Stands in for the EncryptedPlayerPrefs helper script (global namespace): each value is kept in
// PlayerPrefs under its own key, as the game also reads some of them back through PlayerPrefs,
// and beside it, under "<key>#check", a check value made with one of the secrets in `keys`.
// A value whose check does not match reads as missing: 0 or "".
using System;
using System.Security.Cryptography;
using System.Text;
using UnityEngine;

public static class EncryptedPlayerPrefs
{
    // The secrets the check values are made with; the game sets them at start.
    public static string[] keys;

    public static void SetInt(string key, int value)
    {
        PlayerPrefs.SetInt(key, value);
        PlayerPrefs.SetString(CheckKey(key), Check(key, PlayerPrefs.GetString(key)));
    }

    public static int GetInt(string key)
    {
        return IsValid(key) ? PlayerPrefs.GetInt(key) : 0;
    }

    public static void SetString(string key, string value)
    {
        PlayerPrefs.SetString(key, value);
        PlayerPrefs.SetString(CheckKey(key), Check(key, PlayerPrefs.GetString(key)));
    }

    public static string GetString(string key)
    {
        return IsValid(key) ? PlayerPrefs.GetString(key) : "";
    }

    public static bool HasKey(string key)
    {
        return PlayerPrefs.HasKey(key);
    }

    private static bool IsValid(string key)
    {
        return PlayerPrefs.HasKey(key)
            && PlayerPrefs.GetString(CheckKey(key)) == Check(key, PlayerPrefs.GetString(key));
    }

    private static string CheckKey(string key)
    {
        return key + "#check";
    }

    // MD5 of key, value and the secret picked from `keys` by the key's characters.
    private static string Check(string key, string value)
    {
        string secret = "";
        if (keys != null && keys.Length > 0)
        {
            int sum = 0;
            foreach (char c in key)
            {
                sum += c;
            }
            secret = keys[sum % keys.Length];
        }
        byte[] hash = MD5.HashData(Encoding.UTF8.GetBytes(key + "\n" + value + "\n" + secret));
        return Convert.ToHexString(hash).ToLowerInvariant();
    }
}
