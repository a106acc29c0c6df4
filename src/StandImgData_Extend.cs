/*
 * Converts StandImgData to and from Hashtable form. Numbers and enums are written as strings, and
 * each flag is stored as "1" only when it is true and is omitted otherwise.
 */
using UnityEngine;
using System.Collections;
using PB;

public static class StandImgData_Extend
{
    public static Hashtable MakeAsJson(this StandImgData standImage)
    {
        Hashtable itemHash = new Hashtable();
        itemHash.Add("index", standImage.Index.ToString());
        itemHash.Add("characterID", standImage.CharacterId.ToString());
        itemHash.Add("playerID", standImage.PlayerId.ToString());

        if (standImage.IsChangeless == true)
        {
            // The key is spelled IsChangeless both here and in the parser, unlike the lower-case
            // isMirror and the others, so both sides have to change together.
            itemHash.Add("IsChangeless", "1");
        }

        if (standImage.IsMirror == true)
        {
            itemHash.Add("isMirror", "1");
        }

        if (standImage.IsScale == true)
        {
            itemHash.Add("isScale", "1");
        }

        if (standImage.IsShake == true)
        {
            itemHash.Add("isShake", "1");
            // shakeTime is written only while shaking; for other images the parser is given 0.0f
            // as the default.
            itemHash.Add("shakeTime", standImage.ShakeTime.ToString());
        }

        if (standImage.IsMask == true)
        {
            itemHash.Add("isMask", "1");
        }

        itemHash.Add("inStyle", ((int)standImage.InStyle).ToString());
        itemHash.Add("outStyle", ((int)standImage.OutStyle).ToString());
        return itemHash;
    }

    public static StandImgData ParseAsStandImgData(this Hashtable hs)
    {
        // A flag becomes true only when its key reads as 1, so the -1 default and any other value
        // mean false. 0 is passed as the default for both styles before the cast to ActorInStyle
        // or ActorOutStyle.
        StandImgData result = new StandImgData()
        {
            Index = ParseHelp.TryGetInt(hs, "index", -1),
            CharacterId = ParseHelp.TryGetInt(hs, "characterID", -1),
            PlayerId = ParseHelp.TryGetInt(hs, "playerID", -1),
            IsMirror = ParseHelp.TryGetInt(hs, "isMirror", -1) == 1,
            IsScale = ParseHelp.TryGetInt(hs, "isScale", -1) == 1,
            IsShake = ParseHelp.TryGetInt(hs, "isShake", -1) == 1,
            ShakeTime = ParseHelp.TryGetFloat(hs, "shakeTime", 0.0f),
            IsChangeless = (ParseHelp.TryGetInt(hs, "IsChangeless", -1) == 1),
            IsMask = ParseHelp.TryGetInt(hs, "isMask", -1) == 1,
            InStyle = (ActorInStyle)ParseHelp.TryGetInt(hs, "inStyle", 0),
            OutStyle = (ActorOutStyle)ParseHelp.TryGetInt(hs, "outStyle", 0),
        };

        return result;
    }
}
