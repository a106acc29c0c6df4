/*
 * Converts an AvgBgText and its BgSingleRowText rows to and from nested Hashtable and ArrayList
 * trees. Numbers and enums are written as strings and read back through ParseHelp.TryGetInt.
 * Because of this, each MakeAsJson and its matching Parse method must use the same keys.
 */
using System.Collections;
using PB;

public static class AvgBgText_Extend
{
    public static Hashtable MakeAsJson(this AvgBgText bgText)
    {
        Hashtable hsRet = new Hashtable();
        // Enums are stored as their integer value in string form, so an InStyle whose value is 2
        // becomes "2".
        hsRet.Add("InStyle", ((int)(bgText.InStyle)).ToString());
        hsRet.Add("OutStyle", ((int)(bgText.OutStyle)).ToString());
        hsRet.Add("AlignStyle", ((int)(bgText.AlignStyle)).ToString());
        hsRet.Add("OffSetY", bgText.OffSetY.ToString());
        hsRet.Add("RowSpace", bgText.RowSpace.ToString());
        ArrayList aList = new ArrayList();
        for (int i = 0; i < bgText.RowList.Count; i++)
        {
            // Each row becomes its own Hashtable in list order, so parsing rebuilds the rows in
            // the same order.
            aList.Add(MakeAsJson(bgText.RowList[i]));
        }
        hsRet.Add("RowList", aList);
        return hsRet;
    }

    public static AvgBgText ParseAsAvgBgText(this Hashtable hs)
    {
        AvgBgText r = new AvgBgText();
        // A missing key falls back to the -1 passed here, and that -1 is then cast straight to the
        // enum.
        r.InStyle = (BgTextInStyle)ParseHelp.TryGetInt(hs, "InStyle", -1);
        r.OutStyle = (BgTextOutStyle)ParseHelp.TryGetInt(hs, "OutStyle", -1);
        r.AlignStyle = (BgTextAlignStyle)ParseHelp.TryGetInt(hs, "AlignStyle", -1);
        r.OffSetY = ParseHelp.TryGetInt(hs, "OffSetY", -1);
        r.RowSpace = ParseHelp.TryGetInt(hs, "RowSpace", -1);
        ArrayList rowListHt = hs["RowList"] as ArrayList;
        // A missing or non-list RowList is skipped, leaving RowList as the constructor made it
        // instead of failing.
        if(rowListHt != null)
        {
            for (int i = 0; i < rowListHt.Count; i++)
            {
                Hashtable li = rowListHt[i] as Hashtable;
                r.RowList.Add(li.ParseAsSinglRowText());
            }
        }
        return r;
    }

    public static Hashtable MakeAsJson(this BgSingleRowText singleRowText)
    {
        Hashtable hsRet = new Hashtable();
        hsRet.Add("Text", singleRowText.Text);
        hsRet.Add("ShowNextDelay",singleRowText.ShowNextDelay.ToString());
        return hsRet;
    }

    public static BgSingleRowText ParseAsSinglRowText(this Hashtable hs)
    {
        BgSingleRowText ret = new BgSingleRowText();
        ret.Text = ParseHelp.TryGetString(hs, "Text", string.Empty);
        ret.ShowNextDelay = ParseHelp.TryGetInt(hs, "ShowNextDelay", -1);
        return ret;
    }
}
