/*
 * Extension methods that convert GDataTips objects to and from nested Hashtable and ArrayList
 * structures. Writing goes from a list, to a "gTips" array of GDataTips, to a "tips" array of
 * StageTip entries, with numbers stored as strings. Reading walks the same keys back down, and
 * missing or unparsable numbers become -1 through ParseHelp.TryGetInt. Talk parameter lists are
 * handed to TalkParamParseHelp in both directions and are only written or read when present.
 */
using System.Collections;
public static class GDataTips_Parse 
{
    public static Hashtable MakeAsJson(this GDataTips.StageTip obj)
    {
        Hashtable obj_hs = new Hashtable
        {
            { "minValue", obj.minValue.ToString()},
            { "maxValue", obj.maxValue.ToString()},
            { "tipContent", obj.tipContent}
        };

        // The key is left out when there is no parameter list, and the parser then leaves
        // tipsParamList unset.
        if (obj.tipsParamList!=null)
        {
            obj_hs.Add("tipsParamList", TalkParamParseHelp.MakeAsJsonData(obj.tipsParamList));
        }
       
        return obj_hs;
    }

    public static Hashtable MakeAsJson(this GDataTips obj)
    {
        Hashtable gDataTips_Hs = new Hashtable();
        gDataTips_Hs.Add("index", obj.index.ToString());

        // With no stage tips the "tips" key is omitted entirely, and ParseAsGDataTips reads that
        // as an empty listStageTips.
        if (obj.TipsCount>0)
        {
            ArrayList tips_array = new ArrayList();
            // Entries are read from listStageTips by index up to TipsCount, so TipsCount must not
            // exceed that list's length.
            for (int i = 0; i < obj.TipsCount; i++)
            {
                GDataTips.StageTip per_stage_tip= obj.listStageTips[i];
                tips_array.Add(per_stage_tip.MakeAsJson());
            }

            gDataTips_Hs.Add("tips", tips_array);
        }

        return gDataTips_Hs;

    }

    public static Hashtable MakeAsJson(this System.Collections.Generic.List<GDataTips> obj)
    {
        Hashtable all_Hs = new Hashtable();
       
        // An empty list yields a table with no "gTips" key, and ParseAsListGDataTips turns that
        // back into an empty list.
        if (obj.Count>0)
        {
            ArrayList gDataTips_array = new ArrayList();
            for (int i = 0; i < obj.Count; i++)
            {
                gDataTips_array.Add(obj[i].MakeAsJson());
            }

            all_Hs.Add("gTips", gDataTips_array);
        }

        return all_Hs;

    }



    public static GDataTips.StageTip ParseAsStageTip(this Hashtable hs)
    {
        GDataTips.StageTip stageTip = new GDataTips.StageTip();
        // A missing bound reads as -1, and so does text such as "abc".
        stageTip.minValue = ParseHelp.TryGetInt(hs, "minValue", -1);
        stageTip.maxValue = ParseHelp.TryGetInt(hs, "maxValue", -1);
        stageTip.tipContent = ParseHelp.TryGetString(hs, "tipContent");

        //tipsParamList
        var tipsParamListHs = hs["tipsParamList"] as Hashtable;
        // Only a nested Hashtable is accepted here; any other value under this key is ignored.
        if (tipsParamListHs != null)
        {
            stageTip.tipsParamList = TalkParamParseHelp.ParseAsTalkParamList(tipsParamListHs);
        }

        return stageTip;
    }

    public static GDataTips ParseAsGDataTips(this Hashtable hs)
    {
        GDataTips gDataTips = new GDataTips();

        gDataTips.index = ParseHelp.TryGetInt(hs, "index", -1);

        var tipsArrayHs = hs["tips"] as ArrayList;
        // A missing "tips" key, or one that is not an ArrayList, leaves the parsed object with
        // whatever listStageTips its constructor created.
        if (tipsArrayHs != null && tipsArrayHs.Count>0)
        {
            for (int i = 0; i < tipsArrayHs.Count; i++)
            {
                Hashtable stageTip_hs = tipsArrayHs[i] as Hashtable;
                GDataTips.StageTip stageTip = stageTip_hs.ParseAsStageTip();

                gDataTips.listStageTips.Add(stageTip);
            }
        }

        return gDataTips;
    }

    public static System.Collections.Generic.List<GDataTips> ParseAsListGDataTips(this Hashtable hs)
    {
        System.Collections.Generic.List<GDataTips> listGDataTips = new System.Collections.Generic.List<GDataTips>();

        // The result is never null: without a "gTips" array it is simply empty.
        var gDataTipsArrayHs = hs["gTips"] as ArrayList;
        if (gDataTipsArrayHs != null)
        {
            for (int i = 0; i < gDataTipsArrayHs.Count; i++)
            {
                Hashtable gdataTipsHs = gDataTipsArrayHs[i] as Hashtable;
                GDataTips gDataTips = gdataTipsHs.ParseAsGDataTips();

                listGDataTips.Add(gDataTips);
            }
           
        }

        return listGDataTips;
    }
}
