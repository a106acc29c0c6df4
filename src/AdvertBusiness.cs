/*
 * Fetches the login advert list from the server, keeps it, and hands its entries out one at a
 * time. It also stores a show/hide choice in local data that lapses once the server day changes.
 * RequestAdvert stores the callback and sends the request. On success the reply is parsed, the
 * cursor is reset and the callback runs, after which GetNextAdvert walks the list. Network errors
 * are only logged; server errors fire a game event and show a prompt, and the callback is not run.
 */
using System;
using PB;

/// <summary>
/// 广告业务;
/// </summary>
public class AdvertBusiness
{
    private GetLoginAdListRet m_adListRet;
    private Callback<GetLoginAdListRet> m_callback;
    /// <summary>
    /// -1 means nothing has been handed out yet; GetNextAdvert increments before reading, so its
    /// first call returns index 0.
    /// </summary>
    private int m_curIndex = -1;    // 当前广告索引

    public int currentIndex { get { return m_curIndex; } }
    public bool showAdvert
    {
         get
        {
            int lastShowStamp = Singleton<LocalDataMgr>.Instance.GetInt("ShowAdvertTime");
            // A stored stamp of 0 means no choice has been saved yet, so the advert is shown.
            if (lastShowStamp == 0)
            {
                return true;
            }

            DateTime lastShowTime = GameTimeMgr.ConvertStampToDateTime(lastShowStamp);
            DateTime serverNowTime = GameTimeMgr.ConvertStampToDateTime(Singleton<GameTimeMgr>.Instance.ServerTimeStamp());

            // Only the day-of-month fields are compared: a choice saved on day 5 is ignored on day
            // 6, and true is returned whatever flag was saved.
            if (lastShowTime.Day != serverNowTime.Day)
            {
                return true;
            }

            int showValue = Singleton<LocalDataMgr>.Instance.GetInt("ShowAdvert");
            return showValue == 1;
        }
        set
        {
            if (value)
            {
                Singleton<LocalDataMgr>.Instance.SetInt("ShowAdvert", 1);
            }
            else
            {
                Singleton<LocalDataMgr>.Instance.SetInt("ShowAdvert", 0);
            }
            // Saving the server time together with the flag ties the choice to the current day;
            // the getter stops honouring it once the day differs.
            Singleton<LocalDataMgr>.Instance.SetInt("ShowAdvertTime", Singleton<GameTimeMgr>.Instance.ServerTimeStamp());
        }
    }

    /// <summary>
    /// 请求广告;
    /// </summary>
    public void RequestAdvert(Callback<GetLoginAdListRet> callback)
    {
        m_callback = callback;
        GetLoginAdList proto = new GetLoginAdList();
        NetworkMgr.Instance.Request((int)PB.AvgBusiness.GetLoginAdListC, proto, OnRequestAdvertFinish);
    }
    private void OnRequestAdvertFinish(MsgResponse result)
    {
        if (result.isNetError)
        {
            UnityEngine.Debug.LogError("网络错误!");
            return;
        }
        if (result.CheckErrorCode())
        {
            DoErrorCode(result.errorCode, result.message);
            return;
        }
        m_adListRet = GetLoginAdListRet.Parser.ParseFrom(result.bodyData);
        // Resetting the cursor makes the next GetNextAdvert call start at the first entry of the
        // newly received list.
        m_curIndex = -1;
        if (m_callback != null)
        {
            m_callback(m_adListRet);
        }
    }

    /// <summary>
    /// 获取下一个广告数据;
    /// </summary>
    public LoginAdStruct GetNextAdvert()
    {
        if (m_adListRet == null)
        {
            return null;
        }
        if (m_adListRet.AdList == null || m_adListRet.AdList.Count == 0)
        {
            return null;
        }
        m_curIndex += 1;
        // The cursor keeps growing past the end, so with two adverts successive calls return [0],
        // [1], then null on every later call until a new reply resets it.
        if (m_curIndex >= m_adListRet.AdList.Count)
        {
            return null;
        }
        return m_adListRet.AdList[m_curIndex];
    }

    /// <summary>
    /// 处理错误码
    /// </summary>
    private void DoErrorCode(int errorCode, string message)
    {
        GameEventMgr.Instance.FireEvent(100002);
        if (string.IsNullOrEmpty(message))
        {
            UIPromptMessage.AddMessage(string.Format("ErrorCode: {0}", errorCode), "OperateActivityBusiness");
        }
        else
        {
            UIPromptMessage.AddMessage(message, "OperateActivityBusiness");
        }
    }
}
