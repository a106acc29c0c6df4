/*
 * Tracks which guides are finished, with a per-key bool cache in front of the local int store,
 * where 1 means finished.
 */
using System.Collections.Generic;
using UnityEngine;

public class GuideMgr:Singleton<GuideMgr>
{
    private Dictionary<string,bool> guideMap = new Dictionary<string, bool>();
    
    public bool IsGuideFinish(string guide)
    {
        if (guideMap.ContainsKey(guide))
        {
            return guideMap[guide];
        }
        
        // On a cache miss the stored value is read once; any value except 1 caches as unfinished.
        int i = Singleton<LocalDataMgr>.Instance.GetInt(guide);
        guideMap.Add(guide,i == 1);
        return i == 1;
    }

    public void SetGuideFinish(string guide)
    {
        Singleton<LocalDataMgr>.Instance.SetInt(guide,1);
        if (guideMap.ContainsKey(guide))
        {
            guideMap[guide] = true;
        }
        else
        {
            guideMap.Add(guide, true);
        }
    }
}
