/*
 * Keeps a list of integer ids, most recent first, that is capped at a length set when the object
 * is constructed. The list is stored in PlayerPrefs as comma-separated text under a key also set
 * at construction. It is loaded on first use by any public method, and every add or remove
 * rewrites the stored text.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Linq;
using UnityEngine;

/// <summary>
/// 最近使用的记录
/// </summary>
public class LatelyUse
{
    private List<int> useList;
    private bool isInit;

    private string saveKey;

    /// <summary>
    /// The constructor always overwrites this initial 50.
    /// </summary>
    private int recordMaxCount = 50;
    
    public LatelyUse(int recordMaxCount,string saveKey)
    {
        this.saveKey = saveKey;
        this.recordMaxCount = recordMaxCount;
    }

    public List<int> GetUseList()
    {
        if (!isInit)
        {
            Init();
            isInit = true;
        }
        return useList;
    }

    /// <summary>
    /// 添加新使用
    /// </summary>
    /// <param name="useId"></param>
    public void AddNewUse(int useId)
    {
        if (!isInit)
        {
            Init();
            isInit = true;
        }
        if (useList.Contains(useId))
        {
            useList.Remove(useId);
        }
        // With [3, 7, 9], adding 7 first removes it and then inserts it, giving [7, 3, 9], so an
        // id is never listed twice.
        useList.Insert(0, useId);

        if (useList.Count > recordMaxCount)
        {
            // Each add grows the list by at most one, so dropping the oldest item restores the
            // cap.
            useList.RemoveAt(useList.Count - 1);
        }

        Save();
    }

    public void RemoveUse(int useId)
    {
        if (!isInit)
        {
            Init();
            isInit = true;
        }
        if (useList.Contains(useId))
        {
            useList.Remove(useId);
        }

        // Saves even when the id was absent.
        Save();
    }

    void Save()
    {
        if (useList.Count == 0)
        {
            // An empty list is stored as an empty string, which Init treats as no data.
            PlayerPrefs.SetString(saveKey, string.Empty);
            return;
        }

        StringBuilder strBuilder = new StringBuilder();
        strBuilder.Append(useList[0].ToString());

        for (var i = 1; i < useList.Count; i++)
        {
            strBuilder.Append(",");
            strBuilder.Append(useList[i].ToString());
        }

        // The list [7, 3, 9] is stored as "7,3,9".
        PlayerPrefs.SetString(saveKey, strBuilder.ToString());
    }

    void Init()
    {
        useList = new List<int>();

        string uselists = PlayerPrefs.GetString(saveKey);
        if (string.IsNullOrEmpty(uselists))
        {
            return;
        }

        string[] idStrs = uselists.Split(',');
        for (var i = 0; i < idStrs.Length; i++)
        {
            // int.Parse throws if the stored text holds anything that is not an integer.
            useList.Add(int.Parse(idStrs[i]));
        }
    }
}
