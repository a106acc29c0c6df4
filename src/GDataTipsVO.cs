/*
 * Turns changes of a global variable into stage tips. InitFormServer or InitData loads the tip
 * definitions keyed by variable index, and GData.ChgValue calls CheckGTips with the old and new
 * values. When the new value falls in a different stage than the old one, a GDataTipsEvent is
 * appended to listTipsEvent for other code to read.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using System;


public class GDataTipsEvent
{
    public int gIndex;
    public GDataTips.StageTip stageTips;
}   

public class GDataTipsMgr
{
    private Dictionary<int, GDataTips> tipsStaticData = new Dictionary<int, GDataTips>();

    public List<GDataTipsEvent> listTipsEvent = new List<GDataTipsEvent>();


    public void InitFormServer(string tipsData)
    {
        // The input is Base64 text holding UTF-8 JSON; malformed Base64 makes Convert throw
        // FormatException.
        byte[] bytes = Convert.FromBase64String(tipsData);
        string jsonStr = System.Text.Encoding.UTF8.GetString(bytes);
        InitData(jsonStr);
    }

    public void InitData(string jsonString)
    {
        tipsStaticData.Clear();
        listTipsEvent.Clear();

        Hashtable jsonMaps = MiniJSON.jsonDecode(jsonString) as Hashtable;
        if(jsonMaps != null)
        {
            List<GDataTips> listStatic = GDataTips_Parse.ParseAsListGDataTips(jsonMaps);
            if (listStatic != null)
            {
                for (int i = 0; i < listStatic.Count;i++ )
                {
                    // A repeated tip index throws on Add.
                    tipsStaticData.Add(listStatic[i].index, listStatic[i]);
                }   
            }
        }  
    } 

    public void CheckGTips(int gIndex, int oldValue, int newValue)
    {
        GDataTips tipsObj = null;

        if (tipsStaticData.TryGetValue(gIndex, out tipsObj))
        {
            GDataTips.StageTip oldTipsStage = GetStageTip(tipsObj, oldValue);
            GDataTips.StageTip newTipsStage = GetStageTip(tipsObj, newValue);

            // Stages are compared by reference. Example with stages [0,10) and [10,20): a change
            // from 8 to 12 queues the second stage, 12 to 15 queues nothing, and 15 to 25 queues
            // nothing because 25 falls in no stage.
            if (newTipsStage != null && oldTipsStage != newTipsStage)
            {
                GDataTipsEvent tips = new GDataTipsEvent();
                tips.gIndex = gIndex;
                tips.stageTips = newTipsStage;
                listTipsEvent.Add(tips);
            }

        }
    }

    private GDataTips.StageTip GetStageTip(GDataTips tipsObj, int value)
    {

        for (int i = 0; i < tipsObj.listStageTips.Count; i++)
        {
            GDataTips.StageTip stage = tipsObj.listStageTips[i];
            // The range is half-open, with minValue included and maxValue excluded; the first
            // matching stage in list order wins.
            if (stage.minValue <= value && stage.maxValue > value)
            {
                return stage;
            }
        }

        return null;
    }

}
