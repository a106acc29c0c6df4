/*
 * Holds guide state (a forbid flag, server guide data and the finished group ids) and sends the
 * guide-finish request, whose reply leads to role creation through the auth module.
 */
using System.Collections.Generic;
using PB;
using UnityEngine;

public class GuideBusiness
{
    public bool forbidGuide = false;
    public ServerGuide serverDataForGuide;
    /// <summary>
    /// 已经完成的引导
    /// </summary>
    public List<int> guideFinished = new List<int>();

    public void RequestFinishGuide()
    {
        GuideFinish agFull = new GuideFinish();
        UnitySingleton<NetworkMgr>.Instance.Request(AvgBusiness.GuideFinishC.GetHashCode(), agFull, OnRequestFinishGuideFinsh, false);
    }

    private void OnRequestFinishGuideFinsh(MsgResponse response)
    {
        // Role creation runs on every reply, because the response is not checked here.
        AppLove.Instance.auth.CreateRole();
    }

    public CollectTeach collectionTeach;

    public bool m_enterAvgFromGuide = false;

    /// <summary>
    /// Only the finished list is cleared; the flags and server guide data are kept.
    /// </summary>
    public void ClearData()
    {
        guideFinished.Clear();
    }

    /// <summary>
    /// Linear scan that returns false for an empty list.
    /// </summary>
    public bool IsGuideFinished(int groupId)
    {
        for (int i = 0; i < guideFinished.Count; i++)
        {
            if (groupId == guideFinished[i])
            {
                return true;
            }
        }
        return false;
    }

    public void PrintAllFinishGuide()
    {
        // Logged at error level. For example, ids 3 and 7 produce "[GuideBusiness]finishedGuide =
        // 3  7".
        string str = "[GuideBusiness]finishedGuide =";
        for (int i = 0; i < guideFinished.Count; i++)
        {
            str += string.Format("  {0}", guideFinished[i]);
        }
        LoveLog.Error(LoveLogTag.Guide, str);
    }
}
