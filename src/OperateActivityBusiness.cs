/*
 * Requests operations-activity data from the server: the activity page, a continuous sign-in,
 * buying a limited-purchase offer, the current limited-purchase offers and a new book preview.
 * Each request stores its callback in a member field and sends a protobuf message carrying the id,
 * index or sequence it is given. Each handler logs network errors, routes error codes to
 * DoErrorCode, and otherwise parses the reply and invokes the callback if one is set. DoErrorCode
 * shows a prompt for each known code. For an expired sign-in it also reloads the page with the
 * last page callback, so a page request must already have been made for that reload to reach any
 * caller.
 */
using PB;

public class OperateActivityBusiness
{
    /// <summary>
    /// Also reused by DoErrorCode to reload the page after an out-of-date sign-in error.
    /// </summary>
    private Callback<GetOperationsPageRet> m_pageCallback;
    private Callback<ContSignInRet> m_signInCallback;
    private Callback<LimitPurchaseSucRet> m_limitPurchaseCallback;
    private Callback<CurrLimitPurchaseRet> m_getCurLimitPurchCallback;
    private Callback<PreviewNewBookRet> m_previewNewBookCallback;
    public OperateActivityBusiness ()
    {
    }

    //请求运营活动页面数据
    public void RequestOperateActivityPage (Callback<GetOperationsPageRet> callback)
    {
        m_pageCallback = callback;
        GetOperationsPage req = new GetOperationsPage ();
        UnitySingleton<NetworkMgr>.Instance.Request 
        (
            AvgBusiness.GetOperationsPageC.GetHashCode (), 
            req,
            OnRequestOperateActivityPageFinish, true
        );
    }

    void OnRequestOperateActivityPageFinish (MsgResponse result)
    {
        // A network error is only logged and the callback is not invoked, so callers get no
        // failure signal; the other handlers follow the same pattern.
        if (result.isNetError) {
            UnityEngine.Debug.LogError ("网络错误!");
            return;
        }

        if (result.CheckErrorCode ()) {
            DoErrorCode (result.errorCode, result.message);
            return;
        }

        GetOperationsPageRet ret = GetOperationsPageRet.Parser.ParseFrom (result.bodyData);

        if (m_pageCallback != null) {
            m_pageCallback.Invoke(ret);
        }
    }

    //请求运营活动连续签到
    public void RequestContinueSignIn(int signIndex, Callback<ContSignInRet> callback)
    {
        m_signInCallback = callback;
        ContSignIn req = new ContSignIn();
        // No range check is made here on the index.
        req.SignInIndex = signIndex;
        UnitySingleton<NetworkMgr>.Instance.Request 
        (
            AvgBusiness.ContSignInC.GetHashCode (), 
            req,
            OnRequestContinueSignInFinish, true
            );
    }
    
    void OnRequestContinueSignInFinish (MsgResponse result)
    {
        if (result.isNetError) {
            UnityEngine.Debug.LogError ("网络错误!");
            return;
        }

        if (result.CheckErrorCode ()) {
            DoErrorCode (result.errorCode, result.message);
            return;
        }

        ContSignInRet ret = ContSignInRet.Parser.ParseFrom (result.bodyData);

        if (m_signInCallback != null) {
            m_signInCallback.Invoke(ret);
        }

        // Runs only after a successful sign-in, after the callback, and adds a tag through
        // JPushWrapper.
        UnitySingleton<Script.Services.JPushWrapper.JPushWrapper>.Instance.AddTagToday("push_2");
    }

    //请求购买限购活动
    public void RequestBuyLimitPruchase(int actId, string sequence,Callback<LimitPurchaseSucRet> callback)
    {
        m_limitPurchaseCallback = callback;
        LimitPurchaseSuc req = new LimitPurchaseSuc();
        req.ShopActivityId = actId;
        // The sequence string is forwarded unchanged; nothing here checks it.
        req.Sequence = sequence;
        UnitySingleton<NetworkMgr>.Instance.Request 
        (
            AvgBusiness.LimitPurchaseSucC.GetHashCode (), 
            req,
            OnRequestBuyLimitPruchase, true
            );
    }

    void OnRequestBuyLimitPruchase (MsgResponse result)
    {
        if (result.isNetError) {
            UnityEngine.Debug.LogError ("网络错误!");
            return;
        }

        if (result.CheckErrorCode ()) {
            DoErrorCode (result.errorCode, result.message);
            return;
        }

        LimitPurchaseSucRet ret = LimitPurchaseSucRet.Parser.ParseFrom (result.bodyData);

        // Fires only on success; this handler updates no purchase or coin state itself.
        if (m_limitPurchaseCallback != null) {
            m_limitPurchaseCallback.Invoke(ret);
        }
    }

    //请求当前的限购活动
    public void RequestCurrentLimitPurchase(Callback<CurrLimitPurchaseRet> callback)
    {
        m_getCurLimitPurchCallback = callback;
        CurrLimitPurchase req = new CurrLimitPurchase();
        UnitySingleton<NetworkMgr>.Instance.Request 
        (
            AvgBusiness.CurrLimitPurchaseC.GetHashCode (), 
            req,
            OnRequestCurrentLimitPurchaseFinish , true
        );
    }

    void OnRequestCurrentLimitPurchaseFinish (MsgResponse result)
    {
        if (result.isNetError) {
            UnityEngine.Debug.LogError ("网络错误!");
            return;
        }

        if (result.CheckErrorCode ()) {
            DoErrorCode (result.errorCode, result.message);
            return;
        }

        CurrLimitPurchaseRet ret = CurrLimitPurchaseRet.Parser.ParseFrom (result.bodyData);

        if (m_getCurLimitPurchCallback != null) {
            m_getCurLimitPurchCallback.Invoke(ret);
        }
    }

    //请求读取新书预览活动
    public void RequestPreviewNewBook(int actId, Callback<PreviewNewBookRet> callback)
    {
        m_previewNewBookCallback = callback;
        PreviewNewBook req = new PreviewNewBook();
        req.ActivityId = actId;
        UnitySingleton<NetworkMgr>.Instance.Request 
        (
            AvgBusiness.PreviewNewBookC.GetHashCode (), 
            req,
            OnRequestPreviewNewBookFinish, true
        );
    }

    void OnRequestPreviewNewBookFinish (MsgResponse result)
    {
        if (result.isNetError) {
            UnityEngine.Debug.LogError ("网络错误!");
            return;
        }

        if (result.CheckErrorCode ()) {
            DoErrorCode (result.errorCode, result.message);
            return;
        }

        PreviewNewBookRet ret = PreviewNewBookRet.Parser.ParseFrom (result.bodyData);

        if (m_previewNewBookCallback != null) {
            m_previewNewBookCallback.Invoke(ret);
        }
    }

    private void DoErrorCode (int errorCode, string message)
    {   
        // The cast does not validate: a code with no matching ErrorCode member falls to the
        // default branch.
        PB.ErrorCode error = (PB.ErrorCode)errorCode;
        // Fired for every error code, before any prompt, whichever branch is taken.
        GameEventMgr.Instance.FireEvent (100002);
        switch (error) {
            case PB.ErrorCode.OperationsNewPlayerInvalid:
               UIPromptMessage.AddMessage("新人签到活动不存在.", "OperateActivityBusiness");
                break;
            case PB.ErrorCode.OperationsNewPlayerMax:
                UIPromptMessage.AddMessage("新人签到活动已达到最大参与次数.", "OperateActivityBusiness");
                break;
            case PB.ErrorCode.OperationsNewPlayerAlready:
                UIPromptMessage.AddMessage("今日已进行过新人签到.", "OperateActivityBusiness");
                break;
            case PB.ErrorCode.OperationsLimitPurchaseMax:
                UIPromptMessage.AddMessage("限购活动已达到最大购买次数.", "OperateActivityBusiness");
                break;
            case PB.ErrorCode.OperationsLimitPurchaseInvalid:
                UIPromptMessage.AddMessage("对应的限购活动不存在.", "OperateActivityBusiness");
                break;
            case PB.ErrorCode.OperationsPreviewNewBookInvalid:
                UIPromptMessage.AddMessage("对应的新书预览活动不存在.", "OperateActivityBusiness");
                break;
			case PB.ErrorCode.OperationsContSignInAlready:
                UIPromptMessage.AddMessage("今日已进行过连续签到.", "OperateActivityBusiness");
                break;

			case PB.ErrorCode.OperationsContSignInOutOfDate:
				UIPromptMessage.AddMessage(UnitySingleton<StaticDataMgr>.Instance.GetTextWithLanguageKey("record_activity_001"), "OperateActivityBusiness");
				// Reissues the page request with the stored page callback. If no page request was
				// made yet, that callback is null, and the reply is parsed but delivered to no
				// one.
				RequestOperateActivityPage(m_pageCallback);
				break;
            default:
                // Other codes show the server message, or "ErrorCode: N" when the message is
                // empty; for example, code 1234 with no message shows "ErrorCode: 1234".
                if (string.IsNullOrEmpty (message)) {
                    UIPromptMessage.AddMessage(string.Format ("ErrorCode: {0}", errorCode), "OperateActivityBusiness");
                } else {
                    UIPromptMessage.AddMessage(message, "OperateActivityBusiness");
                }
                break;
        }
    }
}
