/*
 * Asks the server whether a share of a given type and id is a first share, caches each answer in a
 * map keyed by type and then by id, and reports a finished share back to the server.
 * RequstIsFirstShare answers from the cache when it can. Otherwise it queues the callback under
 * the type and id pair and sends a request, and OnRequstIsFirstShareFinish stores the reply and
 * runs that queue. RequestFirstShareDone keeps a single callback. On success it sets IsFirst to
 * false on any cached entry, so later lookups answer without a request.
 */
using System;
using System.Collections.Generic;
using PB;

public class FirstShareBusiness
{
    /// <summary>
    /// Callbacks waiting for a reply, keyed by type and id. KeyValuePair is a struct whose default
    /// equality compares both fields, so pairs built separately with equal values find the same
    /// list.
    /// </summary>
    Dictionary<KeyValuePair<FirstShareType, int>, List<Callback<IsFirstShareRet>>> m_dicIsFirstShareCallBacks = new Dictionary<KeyValuePair<FirstShareType, int>, List<Callback<IsFirstShareRet>>>();
    /// <summary>
    /// Only one done callback is held, so a second RequestFirstShareDone before the first reply
    /// replaces it.
    /// </summary>
    Callback<FirstShareDoneRet> m_firstShareDoneCallback;

    Dictionary<FirstShareType, Dictionary<int, IsFirstShareRet>> m_dicIsFirstShareData = new Dictionary<FirstShareType, Dictionary<int, IsFirstShareRet>>();

    /// <summary>
    /// Returns null when either the type or the id has no cached reply, because the out variable
    /// stays null when the inner lookup misses.
    /// </summary>
    public IsFirstShareRet GetIsFirstShareData(FirstShareType shareType, int shareId)
    {
        Dictionary<int, IsFirstShareRet> dic = null;

        if (m_dicIsFirstShareData.TryGetValue(shareType, out dic))
        {
            IsFirstShareRet data = null;
            dic.TryGetValue(shareId, out data);
            return data;
        }

        return null;
    }

    public void RequstIsFirstShare(FirstShareType shareType, int shareId, Callback<IsFirstShareRet> callback)
    {
        IsFirstShareRet data = GetIsFirstShareData(shareType, shareId);

        // A cached reply is delivered synchronously, before this method returns, and no request is
        // sent.
        if (data != null)
        {
            if (callback != null)
            {
                callback(data);
            }

            return;
        }

        // Pending callbacks are held per share type and share id, so each reply reaches the
        // callbacks that asked for that share.
        KeyValuePair<FirstShareType, int> key = new KeyValuePair<FirstShareType, int>(shareType, shareId);
        List<Callback<IsFirstShareRet>> pending = null;
        if (!m_dicIsFirstShareCallBacks.TryGetValue(key, out pending))
        {
            pending = new List<Callback<IsFirstShareRet>>();
            m_dicIsFirstShareCallBacks[key] = pending;
        }
        // A null callback is still queued and is skipped when the reply arrives. Every uncached
        // call sends its own request, even when one for the same pair is already waiting.
        pending.Add(callback);

        IsFirstShare isFirstShare = new IsFirstShare();
        isFirstShare.Type = shareType;
        isFirstShare.ShareId = shareId;
        UnitySingleton<NetworkMgr>.Instance.Request(AvgBusiness.IsFirstShareC.GetHashCode(),
            isFirstShare, OnRequstIsFirstShareFinish);
    }

    private void OnRequstIsFirstShareFinish(MsgResponse result)
    {
        // On a network error or a server error code the reply is neither cached nor delivered, so
        // queued callbacks stay in the map.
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

        IsFirstShareRet data = IsFirstShareRet.Parser.ParseFrom(result.bodyData);

        if (data == null)
        {
            return;
        }

        Dictionary<int, IsFirstShareRet> dic = null;
        m_dicIsFirstShareData.TryGetValue(data.Type, out dic);

        if (dic == null)
        {
            dic = new Dictionary<int, IsFirstShareRet>();
            m_dicIsFirstShareData.Add(data.Type, dic);
        }

        dic.Add(data.ShareId, data);

        // The queue is removed before any callback runs, so a callback that calls
        // RequstIsFirstShare again is answered from the entry just cached.
        KeyValuePair<FirstShareType, int> key = new KeyValuePair<FirstShareType, int>(data.Type, data.ShareId);
        List<Callback<IsFirstShareRet>> pending = null;
        if (m_dicIsFirstShareCallBacks.TryGetValue(key, out pending))
        {
            m_dicIsFirstShareCallBacks.Remove(key);
            foreach (Callback<IsFirstShareRet> cb in pending)
            {
                if (cb != null)
                {
                    cb(data);
                }
            }
        }
    }

    public void RequestFirstShareDone(FirstShareType shareType, int shareId, Callback<FirstShareDoneRet> callback)
    {
        m_firstShareDoneCallback = callback;

        FirstShareDone shareDone = new FirstShareDone();
        shareDone.Type = shareType;
        shareDone.ShareId = shareId;

        UnitySingleton<NetworkMgr>.Instance.Request(AvgBusiness.FirstShareDoneC.GetHashCode(),
            shareDone, OnRequestFirstShareDoneFinish);
    }

    private void OnRequestFirstShareDoneFinish(MsgResponse result)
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

        FirstShareDoneRet data = FirstShareDoneRet.Parser.ParseFrom(result.bodyData);

        if (data == null)
        {
            return;
        }

        // The cached object is changed in place, so any holder of the same IsFirstShareRet also
        // sees IsFirst become false.
        IsFirstShareRet isFirst = GetIsFirstShareData(data.Type, data.ShareId);
        if (isFirst != null)
        {
            isFirst.IsFirst = false;
        }

        if (m_firstShareDoneCallback != null)
        {
            m_firstShareDoneCallback(data);
        }
    }

    private void DoErrorCode(int errorCode, string message)
    {
        switch (errorCode)
        {         
            case 2401:
                UIPromptMessage.AddMessage("非首次分享", "FirstShareBusiness");
                break;
            case 2402:
                //奖励为空
                UIPromptMessage.AddMessage("首次分享奖励为空", "FirstShareBusiness");
                break;
            // For other codes the server's message is shown, or "ErrorCode: N" when the message is
            // null or empty.
            default:
                {
                    if (string.IsNullOrEmpty(message))
                    {
                        UIPromptMessage.AddMessage(string.Format("ErrorCode: {0}", errorCode), "FirstShareBusiness");
                    }
                    else
                    {
                        UIPromptMessage.AddMessage(message, "FirstShareBusiness");
                    }
                }
                break;
        }
    }

    /// <summary>
    /// Clears only cached replies; queued callbacks and the done callback are left as they are.
    /// </summary>
    public void ClearData()
    {
        m_dicIsFirstShareData.Clear();
    }
}
