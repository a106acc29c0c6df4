/*
 * Extension helpers that read typed values out of Hashtables decoded from JSON and write values
 * back as Hashtables of strings. TryGetString is the base reader, and TryGetInt and TryGetFloat
 * parse its result, falling back to a default when the key is missing or empty. Colors,
 * AvgGameData and delayed sound effects each have a writer and a reader that use the same keys,
 * with booleans stored as "1" only when true. ParseAsCompareData reads comparison conditions.
 */
using System.Collections;
using System.Globalization;
using Newtonsoft.Json;
using PB;
using UnityEngine;

public static class ParseHelp 
{


    #region ========== Int ==========
    /// <summary>
    /// 尝试获取字符串
    /// </summary>
    public static string TryGetString(this Hashtable jsonData, string key, string defaultValue= "")
    {
        // The "as" cast yields null both for a missing key and for a non-string value, so either
        // case returns the default, as does an empty string.
        string value = jsonData[key] as string;
        if (string.IsNullOrEmpty(value))
        {
            return defaultValue;
        }

        return value;
    }

    //尝试获取Int
    public static int TryGetInt(this Hashtable jsonData, string key, int defaultValue = -1)
    {
        // Null is passed as the fallback so that missing and empty values both reach the check
        // below; "12" gives 12, while "12.5" or "abc" gives defaultValue.
        string str = TryGetString(jsonData, key, null);
        if (string.IsNullOrEmpty(str))
        {
            return defaultValue;
        }

        int value = defaultValue;
        if (int.TryParse(str, out value))
        {
            return value;
        }

        return defaultValue;
    }

    //获取浮点数
    public static float TryGetFloat(this Hashtable jsonData, string key, float defaultValue = 0)
    {
        string str = TryGetString(jsonData, key, null);
        if (string.IsNullOrEmpty(str))
        {
            return defaultValue;
        }
        float value;
        // The invariant culture is tried first, so "1.5" parses as 1.5 whatever the machine's
        // culture is.
        if (float.TryParse(str, NumberStyles.Float, CultureInfo.InvariantCulture, out value))
        {
            return value;
        }
        // This fallback parses in the current culture; text that neither format accepts makes
        // float.Parse throw instead of returning defaultValue.
        return float.Parse(str);

    }

    #endregion

    #region ======== Other ========
    public static CompareData ParseAsCompareData(this Hashtable dataHs)
    {
        CompareData condition = new CompareData();
        // Only the fields belonging to the parsed type are filled in, and the others keep
        // CompareData's own defaults; an unknown or missing type fills nothing beyond the type
        // itself.
        condition.type = (PB.CompareDataType)dataHs.TryGetInt("type", -1);

        if (condition.type == PB.CompareDataType.Item)
        {
            condition.coinType = (PB.CoinType) dataHs.TryGetInt("coinType", -1);
            condition.itemTemplateId = dataHs.TryGetInt("itemTemplateId", 0);
            // A missing itemTemplateId reads as 0, so any value below 1 is replaced by a fixed id
            // chosen by coin type, and other coin types keep the parsed value.
            if (condition.itemTemplateId < 1)
            {
                if (condition.coinType == PB.CoinType.Diamond)
                {
                    condition.itemTemplateId = 111;
                }
                else if (condition.coinType == PB.CoinType.Gold)
                {
                    condition.itemTemplateId = 101;
                }
            }
            
        }
        else if (condition.type == CompareDataType.FixedValue)
        {
            condition.fixedValue = dataHs.TryGetInt("fixedValue", -1);
        }

        else if (condition.type == CompareDataType.GDataValue)
        {
            condition.gDataIndex = dataHs.TryGetInt("gDataIndex", -1);
        }

        return condition;
    }

    public static Color ParseAsColor(this Hashtable colorHs)
    {
        
        // Channels are stored as integers from 0 to 255 and divided by 255: "255" becomes 1.0 and
        // "128" about 0.502. A missing channel, alpha included, becomes 0.
        Color textColor = new Color
        {
            r = colorHs.TryGetInt("r", 0) / 255f,
            g = colorHs.TryGetInt("g", 0) / 255f,
            b = colorHs.TryGetInt("b", 0) / 255f,
            a = colorHs.TryGetInt("a", 0) / 255f
        };

        return textColor;
    }

    public static Hashtable MakAsJsonData(this Color color)
    {
        Hashtable colorHs = new Hashtable();
        // Each channel is scaled by 255 and truncated by the int cast, so 0.5 becomes 127.5 and is
        // written as "127".
        colorHs.Add("r", ((int) (color.r * 255)).ToString());
        colorHs.Add("g", ((int) (color.g * 255)).ToString());
        colorHs.Add("b", ((int) (color.b * 255)).ToString());
        colorHs.Add("a", ((int) (color.a * 255)).ToString());

        return colorHs;
    }


    //转avgGame
    public static Hashtable MakeAsJsonData(this PB.AvgGameData avgGame)
    {
        Hashtable avgGame_Hs = new Hashtable();
        // Id is stored as it is, while every other field is converted to a string.
        avgGame_Hs.Add("id", avgGame.Id);
        avgGame_Hs.Add("gIndex", avgGame.GIndex.ToString());
        avgGame_Hs.Add("rePlayCost", avgGame.RePlayCost.ToString());

        // ParseAsAvgGameData compares this with 1, so a missing key reads back as false.
        if (avgGame.ShowReplayButton)
        {
            avgGame_Hs.Add("showReplayButton", "1");
        }

        // The enum is stored as its integer value and cast back when read.
        avgGame_Hs.Add("enterGameStyle", ((int)(avgGame.EnterGameStyle)).ToString());
        avgGame_Hs.Add("traceStoryId", avgGame.TraceStoryId.ToString());
      

        return avgGame_Hs;

    }


    public static AvgGameData ParseAsAvgGameData(this Hashtable avgGameHs)
    {
        // Missing numeric keys become -1 through TryGetInt's default, including enterGameStyle,
        // which is then cast to the enum as -1.
        AvgGameData avgGame = new AvgGameData
        {
            Id = avgGameHs.TryGetString("id"),
            GIndex = avgGameHs.TryGetInt("gIndex"),
            RePlayCost = avgGameHs.TryGetInt("rePlayCost"),
            ShowReplayButton = avgGameHs.TryGetInt("showReplayButton") == 1,
            EnterGameStyle = (EnterGameStyle)avgGameHs.TryGetInt("enterGameStyle", -1),
            TraceStoryId = avgGameHs.TryGetInt("traceStoryId"),
        };

       
        return avgGame;
    }

    //背景声音列表
    public static Hashtable MakeAsJson(this System.Collections.Generic.List<DelaySoundEffect> delaySounds)
    {
        Hashtable delaySoundTable = new Hashtable();

        ArrayList delaySoundArray = new ArrayList();

        for (int i = 0; i < delaySounds.Count; i++)
        {
            delaySoundArray.Add(delaySounds[i].MakeAsJson());
        }

        // The "delaySounds" key is always written, even for an empty list, and ParseAsDelaySounds
        // also accepts a table that lacks it.
        delaySoundTable.Add("delaySounds", delaySoundArray);

        return delaySoundTable;
    }

    public static System.Collections.Generic.List<DelaySoundEffect> ParseAsDelaySounds(this Hashtable hs)
    {
        System.Collections.Generic.List<DelaySoundEffect> result = new System.Collections.Generic.List<DelaySoundEffect>();
        var delaySoundArray = hs["delaySounds"] as ArrayList;
        if (delaySoundArray != null)
        {
            for (int i = 0; i < delaySoundArray.Count; i++)
            {
                Hashtable delaySoundHs = delaySoundArray[i] as Hashtable;
                result.Add(delaySoundHs.ParseAsDelaySound());
            }
           
        }

        return result;
    }

    //单个背景声音
    public static Hashtable MakeAsJson(this DelaySoundEffect delaySound)
    {
        Hashtable delaySoundHs = new Hashtable();

        delaySoundHs.Add("ClipName", delaySound.ClipName);
        // Delay is written with the invariant culture so every machine writes the same format;
        // values written earlier in the local culture are still read by TryGetFloat.
        delaySoundHs.Add("Delay", delaySound.Delay.ToString(CultureInfo.InvariantCulture));

        // Loop is written only when true; the reader defaults to -1, so a missing key means no
        // loop.
        if (delaySound.Loop)
        {
            delaySoundHs.Add("Loop", "1");
        }

        return delaySoundHs;
    }

    public static DelaySoundEffect ParseAsDelaySound(this Hashtable hs)
    {
        // A missing ClipName becomes an empty string and a missing Delay becomes 0.
        return new DelaySoundEffect
        {
            ClipName = hs.TryGetString("ClipName"),
            Delay = hs.TryGetFloat("Delay"),
            Loop = hs.TryGetInt("Loop", -1) == 1
        };
    }

    #endregion

}
