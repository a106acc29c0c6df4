/*
 * Caches book detail replies per book id and keeps a per-book refresh flag, and also sends
 * share-book and share-info requests. RefreshBookInfo marks a book as stale, and IsBookNeedRefresh
 * reports that flag, treating unknown books as stale. A successful RequestBookInfo stores the
 * reply, runs the callback and then clears the flag. GetBookInfoRet reads the cache and ClearData
 * empties both dictionaries. Server errors show a prompt and do not run the callback; network
 * errors are only logged.
 */
using System.Collections.Generic;
using PB;

public class AvgBookInfoBusiness
{
    private Callback m_bookInfoReturnCallback;
    private Callback<ShareBookRequestRet> m_shareBookCallback;
    private Callback<ShareInfoRequestRet> m_shareInfoCallback;

    /// <summary>
    /// Keyed by the book id found in each reply, not the id that was requested.
    /// </summary>
    private Dictionary<int, PB.BookInfoRet> m_dicBookInfoRet = new Dictionary<int, BookInfoRet>();
    /// <summary>
    /// true means the cached entry must be fetched again, and false means it is current. A book
    /// that is missing here counts as needing a refresh.
    /// </summary>
    private Dictionary<int, bool> m_dicRefreshFlag = new Dictionary<int, bool>();

    /// <summary>
    /// 通知需要刷新书籍信息缓存;
    /// </summary>
    public void RefreshBookInfo(int bookId)
    {
        if (m_dicRefreshFlag.ContainsKey(bookId))
        {
            m_dicRefreshFlag[bookId] = true;
        }
        else
        {
            // Marking a book that was never fetched adds it as true, which matches the default
            // IsBookNeedRefresh already returns for it.
            m_dicRefreshFlag.Add(bookId, true);
        }
    }

    /// <summary>
    /// 图书是否需要刷新;
    /// </summary>
    public bool IsBookNeedRefresh(int bookId)
    {
        if (m_dicRefreshFlag.ContainsKey(bookId))
        {
            return m_dicRefreshFlag[bookId];
        }
        // Unknown books report true, so a book's first lookup always leads to a request.
        return true;
    }

    /// <summary>
    /// 获取图书信息缓存数据;
    /// </summary>
    public PB.BookInfoRet GetBookInfoRet(int bookId)
    {
        PB.BookInfoRet infoRet = null;
        // Returns null when the book has not been cached yet; TryGetValue leaves infoRet null on a
        // miss.
        m_dicBookInfoRet.TryGetValue(bookId, out infoRet);
        return infoRet;
    }

    /// <summary>
    /// 图书详情
    /// </summary>
    public void RequestBookInfo(int bookId, Callback callback = null)
    {
        m_bookInfoReturnCallback = callback;
        PB.BookInfo proto = new PB.BookInfo();
        proto.BookId = bookId;
        NetworkMgr.Instance.Request((int)PB.AvgBusiness.BookInfoC, proto, (result) =>
        {
            // Re-assigning inside the lambda restores this request's own callback before handling,
            // so another RequestBookInfo sent meanwhile cannot redirect this reply to its
            // callback.
            m_bookInfoReturnCallback = callback;
            OnRequestBookInfoFinish(result);
        });
    }
    private void OnRequestBookInfoFinish(MsgResponse result)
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
        PB.BookInfoRet retData = PB.BookInfoRet.Parser.ParseFrom(result.bodyData);
        // The cache is updated before the callback runs, so the callback can read the new data
        // through GetBookInfoRet, since it receives no arguments.
        if (m_dicBookInfoRet.ContainsKey(retData.Book.BookId))
        {
            m_dicBookInfoRet[retData.Book.BookId] = retData;
        }
        else
        {
            m_dicBookInfoRet.Add(retData.Book.BookId,retData);
        }

        // The refresh flag is cleared only after the callback returns, so IsBookNeedRefresh inside
        // the callback still gives the value from before this reply.
        if (m_bookInfoReturnCallback != null)
        {
            m_bookInfoReturnCallback();
        }

        //数据已经刷新;
        if (m_dicRefreshFlag.ContainsKey(retData.Book.BookId))
        {
            m_dicRefreshFlag[retData.Book.BookId] = false;
        }
        else
        {
            m_dicRefreshFlag.Add(retData.Book.BookId, false);
        }
    }

    /// <summary>
    /// 分享图书
    /// </summary>
    public void RequestShareBook(int bookId, Callback<ShareBookRequestRet> callback)
    {
        m_shareBookCallback = callback;
        PB.ShareBookRequest proto = new PB.ShareBookRequest();
        proto.BookId = bookId;
        NetworkMgr.Instance.Request((int)PB.AvgBusiness.ShareBookRequestC, proto, OnRequestShareBookFinish);
    }
    private void OnRequestShareBookFinish(MsgResponse result)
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
        PB.ShareBookRequestRet retData = PB.ShareBookRequestRet.Parser.ParseFrom(result.bodyData);
        if (m_shareBookCallback != null)
        {
            m_shareBookCallback(retData);
        }
    }

    /// <summary>
    /// 请求分享信息,通过bookId来获取分享ID
    /// </summary>
    public void RequestShareInfo(int bookId, Callback<ShareInfoRequestRet> callback)
    {
        m_shareInfoCallback = callback;
        PB.ShareInfoRequest proto = new PB.ShareInfoRequest();
        proto.BookId = bookId;
        NetworkMgr.Instance.Request((int)PB.AvgBusiness.ShareInfoRequestC, proto, OnRequestShareInfoFinish);
    }
    private void OnRequestShareInfoFinish(MsgResponse result)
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
        PB.ShareInfoRequestRet retData = PB.ShareInfoRequestRet.Parser.ParseFrom(result.bodyData);
        if (m_shareInfoCallback != null)
        {
            m_shareInfoCallback(retData);
        }
    }

    /// <summary>
    /// 处理不同的错误码
    /// </summary>
    private void DoErrorCode(int errorCode, string message)
    {
        if (errorCode == (int)PB.ErrorCode.KeyShortage)
        {
            UIPromptMessage.AddMessage(UnitySingleton<StaticDataMgr>.Instance.GetTextWithLanguageKey("record_card_002"), "AvgBookBusiness");
        }
        else if (errorCode == (int)PB.ErrorCode.DiamondShortage)
        {
            UIPromptMessage.AddMessage(UnitySingleton<StaticDataMgr>.Instance.GetTextWithLanguageKey("record_card_001"), "AvgBookBusiness");
        }
        else if (errorCode == (int)PB.ErrorCode.AvgBookNotAuthorized)
        {
            UIPromptMessage.AddMessage("图书没有权限", "AvgBookBusiness");
        }
        else if (errorCode == (int)PB.ErrorCode.AvgChapterNotAuthorized)
        {
            UIPromptMessage.AddMessage("章节没有权限", "AvgBookBusiness");
        }
        else if (errorCode == (int)PB.ErrorCode.AvgIllegalBookId)
        {
            UIPromptMessage.AddMessage("不存在的图书id", "AvgBookBusiness");
        }
        else if (errorCode == (int)PB.ErrorCode.InternalError)
        {
            UIPromptMessage.AddMessage("当前网络状态不佳", "AvgBookBusiness");
        }
        else if (errorCode == (int)PB.ErrorCode.IllegalRequest)
        {
            UIPromptMessage.AddMessage("当前网络状态不佳...", "AvgBookBusiness");
        }
        else
        {
            if (string.IsNullOrEmpty(message))
            {
                UIPromptMessage.AddMessage(string.Format("ErrorCode: {0}", errorCode), "AvgBookBusiness");
            }
            else
            {
                UIPromptMessage.AddMessage(message, "AvgBookBusiness");
            }
        }
    }

    /// <summary>
    /// 清除缓存数据
    /// </summary>
    public void ClearData()
    {
        // Both dictionaries are emptied together, so every book again reports that it needs a
        // refresh and GetBookInfoRet returns null.
        m_dicBookInfoRet.Clear();
        m_dicRefreshFlag.Clear();
    }
}
