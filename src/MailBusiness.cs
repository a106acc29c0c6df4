/*
 * Client side of the mailbox: listing mail, reading one mail, claiming one or all attachments, and
 * deleting one mail or all read mail. Listing opens the mail UI directly. Every other request
 * stores the caller's callback in a per-operation field, and its handler invokes that callback
 * only on success, after parsing the protobuf reply. Claim handlers push the returned coin and
 * item list into the coin item manager before the callback, so the UI reads updated balances.
 * Error codes go to a shared handler that picks a prompt text by code.
 */
using PB;
using Google.Protobuf.Collections;
using Google.Protobuf;


public class MailBusiness
{

    /// <summary>
    /// Each callback field holds only the callback of the latest request of its kind; a second
    /// request sent before the first reply arrives replaces it.
    /// </summary>
    private Callback<MailStruct> getMailInfoCallback;
    private Callback<GetMailAwardRet> getMailRewardCallback;
    private Callback<GetAllAwardsRet> getAllRewardCallback;
    private Callback<int> deleteMailCallback;
    private Callback<RepeatedField<int>>  deleteAllReadMailCallback;

    public MailBusiness ()
    {
    }

    /// <summary>
    /// Takes no callback: the reply is shown by opening UIMailMain with the thumbnail list and an
    /// empty second argument.
    /// </summary>
    public void RequestMailList ()
    {
        PB.GetMailList request = new PB.GetMailList ();
        UnitySingleton<NetworkMgr>.Instance.Request (
            PB.AvgBusiness.GetMailListC.GetHashCode (), request, OnGetMailListFinish,true);
    }

    void OnGetMailListFinish (MsgResponse response)
    {
        // Network errors end silently here and in the other handlers that check isNetError, with
        // no prompt and no callback.
        if (response.isNetError) {
            return;
        }
        if (response.CheckErrorCode ()) {
            DoErrorCode (response);
            return;
        }

        GetMailListRet ret = GetMailListRet.Parser.ParseFrom (response.bodyData);
        UIMailMain.OpenWith (ret.MailThumbnailList, string.Empty);
    }

    public void RequestMailDetail (int mailId, Callback<MailStruct> callBack)
    {
        getMailInfoCallback = callBack;
        GetMailInfo info = new GetMailInfo ();
        info.MailId = mailId;

        UnitySingleton<NetworkMgr>.Instance.Request (
            PB.AvgBusiness.GetMailInfoC.GetHashCode (),
            info,
            OnReqeustMailDetailFinish, true
        );
    }

    void OnReqeustMailDetailFinish (MsgResponse response)
    {
        if (response.isNetError) {
            return;
        }
        if (response.CheckErrorCode ()) {
            DoErrorCode (response);
            return;
        }

        GetMailInfoRet ret = GetMailInfoRet.Parser.ParseFrom (response.bodyData);
        // The callback is invoked without a null check, so callers must pass one; the same holds
        // for every other mail callback.
        getMailInfoCallback.Invoke (ret.Mail);
    }

    public void RequestGetMailReward (int mailId, Callback<GetMailAwardRet> callBack)
    {
        getMailRewardCallback = callBack;
        GetMailAward get = new GetMailAward ();
        get.MailId = mailId;

        UnitySingleton<NetworkMgr>.Instance.Request (
            PB.AvgBusiness.GetMailAwardC.GetHashCode (),
            get, OnRequestMailRewardFinish, true
        );
    }

    void OnRequestMailRewardFinish (MsgResponse response)
    {
        if (response.isNetError) {
            return;
        }
        if (response.CheckErrorCode ()) {
            DoErrorCode (response);
            return;
        }

        GetMailAwardRet ret = GetMailAwardRet.Parser.ParseFrom (response.bodyData);

        // Balances are refreshed before the callback, so it sees the claimed items already
        // applied.
        Singleton<GameDataMgr>.Instance.coinItemMgr.RefreshItemCoins (ret.CoinItemList);

        getMailRewardCallback.Invoke (ret);
    }

    public void RequestAllReward (Callback<GetAllAwardsRet> callBack)
    {
        getAllRewardCallback = callBack;
        // The claim-all request carries no fields.
        GetAllAwards all = new GetAllAwards ();

        UnitySingleton<NetworkMgr>.Instance.Request (
            PB.AvgBusiness.GetAllAwardC.GetHashCode (),
            all, OnRequestAllRewardFinish, true
        );
    }

    void OnRequestAllRewardFinish (MsgResponse response)
    {
        if (response.isNetError) {
            return;
        }
        if (response.CheckErrorCode ()) {
            DoErrorCode (response);
            return;
        }

        GetAllAwardsRet ret = GetAllAwardsRet.Parser.ParseFrom (response.bodyData);

        Singleton<GameDataMgr>.Instance.coinItemMgr.RefreshItemCoins (ret.CoinItemList);

        getAllRewardCallback.Invoke (ret);
    }

    public void RequestDeleteMail (int mailId, Callback<int> callback)
    {
        deleteMailCallback = callback;

        DeleteSingleMail req = new DeleteSingleMail ();
        req.MailId = mailId;

        UnitySingleton<NetworkMgr>.Instance.Request 
        (
            PB.AvgBusiness.DeleteSingleMailC.GetHashCode (),
            req, OnRequestDeleteMailFinish, true
        );
    }

    void OnRequestDeleteMailFinish (MsgResponse response)
    {
        if (response.isNetError) {
            return;
        }
        if (response.CheckErrorCode ()) {
            DoErrorCode (response);
            return;
        }

        PB.DeleteSingleMailRet result = DeleteSingleMailRet.Parser.ParseFrom (response.bodyData);

        // The callback receives the mail id read from the reply rather than the id passed to the
        // request.
        deleteMailCallback.Invoke (result.MailId);
    }
    public void RequestDeleteAllReadMail(Callback<RepeatedField<int>> callback)
    {
        deleteAllReadMailCallback = callback;

        DeleteAllReadMail req = new DeleteAllReadMail();
        UnitySingleton<NetworkMgr>.Instance.Request(
            PB.AvgBusiness.DeleteAllReadMailC.GetHashCode(),
            req, OnDeleteAllReadMailFinish, true
            );
    }
    void OnDeleteAllReadMailFinish(MsgResponse response)
    {
        
        if (response.CheckErrorCode())
        {
            DoErrorCode(response);
            return;
        }

        PB.DeleteAllReadMailRet result = DeleteAllReadMailRet.Parser.ParseFrom(response.bodyData);
        // The reply's MailIdList is handed to the callback as is.
        deleteAllReadMailCallback.Invoke(result.MailIdList);
    }
    private void DoErrorCode (MsgResponse errorResponse)
    {
        // Codes 1201 and 1202 get localized texts looked up by language key; any other code is
        // passed to PromptMessage with an empty text.
        switch (errorResponse.errorCode) {
            
            case 1201:
                MsgResponse_Extend.PromptMessage(errorResponse, UnitySingleton<StaticDataMgr>.Instance.GetTextWithLanguageKey("record_card_002"), "MailBusiness");
                break;
            case 1202:      
                MsgResponse_Extend.PromptMessage(errorResponse, UnitySingleton<StaticDataMgr>.Instance.GetTextWithLanguageKey("record_card_001"), "MailBusiness");
                break;

            default:
                MsgResponse_Extend.PromptMessage(errorResponse, string.Empty, "MailBusiness");
                break;
        }

    }
}
