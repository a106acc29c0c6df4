/*
 * Models a list of condition items and converts it to and from Hashtables. Each TalkParamItem's
 * type decides which payload counts: compareData for CompareData, gNameIndex for Gname. Both the
 * parser and the writer handle only that one field.
 */
using System.Collections;
using System.Collections.Generic;
using System;
using PB;

/// <summary>
/// 条件判定
/// </summary>
public class TalkParamList
{
    public List<TalkParamItem> listItem = new List<TalkParamItem>();

    public void AddItem(TalkParamItem subItem)
    { 
        listItem.Add(subItem); 
    }

    public void RemoveItem(TalkParamItem subItem)
    { 
        listItem.Remove(subItem);
    }
}

/// <summary>
/// 条件选项
/// </summary>
public class TalkParamItem : ICloneable
{
    public CompareData compareData;
    public int gNameIndex;
    public TalkParamType type;

    public object Clone()
    {
        TalkParamItem item = new TalkParamItem();
        item.type = this.type;
        item.gNameIndex = this.gNameIndex;
        // The copy gets the result of compareData's own Clone instead of the same reference; a
        // null compareData stays null.
        if (this.compareData != null)
        { 
            item.compareData = this.compareData.Clone() as CompareData;
        }
        return item;
    }
}

public static class TalkParamParseHelp
{
    public static TalkParamList ParseAsTalkParamList(this Hashtable rootHs)
    {
        TalkParamList talkParamList = new TalkParamList();

        ArrayList listItem = rootHs["listItem"] as ArrayList;

        // Without a listItem ArrayList the result is an empty list; entries that are not
        // Hashtables are skipped.
        if (listItem != null)
        {
            for (int j = 0; j < listItem.Count; ++j)
            {
                Hashtable itemHash = listItem[j] as Hashtable;
                if (itemHash != null)
                {
                    TalkParamItem talkItem = itemHash.ParseAsTalkParamItem();
                    talkParamList.AddItem(talkItem);
                }
            }
        }

        return talkParamList;
    }

    public static TalkParamItem ParseAsTalkParamItem(this Hashtable rootHs)
    {
        TalkParamItem result = new TalkParamItem();
        // type is read with -1 as the default; for any type other than CompareData and Gname, the
        // item keeps only its type, with compareData null and gNameIndex 0.
        result.type = (TalkParamType)ParseHelp.TryGetInt(rootHs, "type", -1);

        if (result.type == TalkParamType.CompareData)
        {
            Hashtable cmpDataHash = rootHs["compareData"] as Hashtable;
            result.compareData = cmpDataHash.ParseAsCompareData();
        }
        else if (result.type == TalkParamType.Gname)
        {
            result.gNameIndex = ParseHelp.TryGetInt(rootHs, "gNameIndex", -1);
        }

        return result;
    }

    public static Hashtable MakeAsJsonData(this TalkParamList talkList)
    {
        Hashtable talkListHash = new Hashtable();

        ArrayList listItemArr = new ArrayList();
        for (int i = 0; i < talkList.listItem.Count; ++i)
        {
            TalkParamItem item = talkList.listItem[i];
            listItemArr.Add(item.MakeAsJsonData());
        }
        // The listItem key is added even when the list is empty.
        talkListHash.Add("listItem", listItemArr);
        return talkListHash;
    }

    public static Hashtable MakeAsJsonData(this TalkParamItem talkItem)
    {
        Hashtable itemHash = new Hashtable();
        // type is written as its integer value in string form, matching the integer read in
        // ParseAsTalkParamItem.
        itemHash.Add("type", ((int)talkItem.type).ToString());

        if (talkItem.type == TalkParamType.CompareData)
        {
            itemHash.Add("compareData", talkItem.compareData.CreateJsonObj());
        }
        else if (talkItem.type == TalkParamType.Gname)
        {
            itemHash.Add("gNameIndex", talkItem.gNameIndex.ToString());
        }
        return itemHash;
    }
}
