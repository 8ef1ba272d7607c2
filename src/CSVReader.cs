using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Reads a CSV text resource: the first row names the columns, and each later row becomes one
/// dictionary keyed by those names, in file order. Cells are split at commas; the tables read here
/// hold no quoted cells.
/// </summary>
public class CSVReader
{
    public static List<Dictionary<string, object>> Read(string name)
    {
        List<Dictionary<string, object>> list = new List<Dictionary<string, object>>();
        string[] lines = Resources.Load<TextAsset>(name).text.Split(new string[] { "\r\n", "\n", "\r" }, StringSplitOptions.None);
        string[] header = lines[0].Split(',');
        for (int i = 1; i < lines.Length; i++)
        {
            if (lines[i] == string.Empty)
            {
                continue;
            }
            string[] values = lines[i].Split(',');
            Dictionary<string, object> entry = new Dictionary<string, object>();
            for (int j = 0; j < header.Length && j < values.Length; j++)
            {
                entry[header[j]] = values[j];
            }
            list.Add(entry);
        }
        return list;
    }
}
