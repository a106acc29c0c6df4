/*
 * Describes a prop by index, display name and icon asset, and converts a list of them to and from
 * a Hashtable whose listProp key holds one Hashtable per prop.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;

[Serializable]
public class PropConfig
{
    public int index;
    public string displayName;
    public string iconAsset;
}

public static class PropConfig_Parse
{
    public static Hashtable MakeAsJsonData(this List<PropConfig> listProp)
    {
        Hashtable rootHashTable = new Hashtable();

        ArrayList propArr = new ArrayList();

        for (int i = 0; i < listProp.Count; ++i)
        {
            PropConfig propInfo = listProp[i];
            // Props are written in list order, and the parser rebuilds them in that same order.
            propArr.Add(propInfo.MakeAsJsonData());
        }

        rootHashTable.Add("listProp", propArr);

        return rootHashTable;
    }

    public static Hashtable MakeAsJsonData(this PropConfig propConfig)
    {
        Hashtable rootHashTable = new Hashtable();
        // index is stored as a string, matching the integer parse in ParseAsPropConfig.
        rootHashTable.Add("index", propConfig.index.ToString());
        rootHashTable.Add("displayName", propConfig.displayName);
        rootHashTable.Add("iconAsset", propConfig.iconAsset);
        return rootHashTable;
    }

    public static List<PropConfig> ParseAsListPropConfig(this Hashtable hs)
    {
        List<PropConfig> result = new List<PropConfig>();

        // A missing listProp entry, or one that is not an ArrayList, yields an empty list rather
        // than null.
        ArrayList arrInfo = hs["listProp"] as ArrayList;

        if (arrInfo != null)
        {
            for (int i = 0; i < arrInfo.Count; ++i)
            {
                Hashtable itemHashStandImg = arrInfo[i] as Hashtable;
                result.Add(itemHashStandImg.ParseAsPropConfig());
            }
        }

        return result;
    }

    public static PropConfig ParseAsPropConfig(this Hashtable hs)
    {
        // -1 and empty strings are passed as the defaults for absent keys.
        PropConfig result = new PropConfig()
        {
            index = ParseHelp.TryGetInt(hs, "index", -1),
            displayName = ParseHelp.TryGetString(hs, "displayName", string.Empty),
            iconAsset = ParseHelp.TryGetString(hs, "iconAsset", string.Empty),
        };

        return result;
    }
}
