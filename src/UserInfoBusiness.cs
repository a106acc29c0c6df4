/*
 * Wraps the user profile requests: fetching personal data, another user's info or collection, and
 * the head frame list, and changing the nickname, head frame or head image. Each public method
 * stores its callback in a field, and for the modify calls also the chosen value. It then sends a
 * protobuf message through NetworkMgr with a finish handler. Every handler first checks the error
 * code and sends failures to DoErrorCode, which shows a prompt and skips the callback. On success
 * the modify handlers write the stored value into GameDataMgr.UserInfo, call the callback, and
 * then fire a game event carrying the new value.
 */
using PB;
using UnityEngine;


public class UserInfoBusiness
{
    /// <summary>
    /// There is one callback field per kind of request: a second call of the same kind before its
    /// reply replaces the field, so both replies go to the newest callback.
    /// </summary>
    private Callback<PB.RequestPersonalRet> requestPersonalCallback = null;
    /// <summary>
    /// Unlike the other callback fields this one is public, so outside code can replace the
    /// callback between request and reply.
    /// </summary>
    public Callback<PB.RequestUserInfoRet> requestUserInfoCallback = null;
    private Callback<PB.UserInfoRequestRet> getUserInfoRet = null;
    private Callback<PB.ModifyNickNameRet> modifyNickNameRet = null;
    /// <summary>
    /// These values for the modify calls are read when the reply arrives, not taken from the
    /// response.
    /// </summary>
    string modifyNickName;
    private Callback<PB.ModifyHeadFrameRet> modifyHeadFrameRet = null;
    private ItemInstance modifyHeadFrame;
    private Callback<PB.ModifyHeadImgRet> modifyHeadImageRet = null;
    private ItemInstance modifyHeadImage;
    private Callback<PB.GetUserHeadFrameRet> getUserHeadFrameRet = null;
    private Callback<PB.UserInfoCollectionRet> getUserInfoCollectionRet = null;

    public UserInfoBusiness () {}

    /// <summary>
    /// 请求个人信息
    /// </summary>
    public void RequestPersonal(Callback<PB.RequestPersonalRet> callback) {
        requestPersonalCallback = callback;
        PB.RequestPersonal message = new PB.RequestPersonal ();
        UnitySingleton<NetworkMgr>.Instance.Request ((int)AvgBusiness.RequestPersonalC, message, RequestPersonalFinish);
    }
    void RequestPersonalFinish (MsgResponse result) {
        // On failure DoErrorCode shows its prompt and the method returns without calling
        // requestPersonalCallback.
        if(result.CheckErrorCode())
        {
            DoErrorCode(result);
            return;
        }
        // Reached only when CheckErrorCode reports no error; the body is then parsed as
        // RequestPersonalRet.
        PB.RequestPersonalRet response = PB.RequestPersonalRet.Parser.ParseFrom(result.bodyData);
        if (requestPersonalCallback != null) {
            requestPersonalCallback(response);
        }
    }

    /// <summary>
    /// 请求显示用户资料
    /// </summary>
    public void RequestUserInfo(ulong uid, Callback<PB.RequestUserInfoRet> callback) {
        requestUserInfoCallback = callback;
        PB.RequestUserInfo message = new PB.RequestUserInfo ();
        message.Uid = uid;
        UnitySingleton<NetworkMgr>.Instance.Request ((int)AvgBusiness.RequestUserInfoC, message, RequestUserInfoFinish);
    }
    void RequestUserInfoFinish (MsgResponse result) {
        if(result.CheckErrorCode())
        {
            DoErrorCode(result);
            return;
        }
        PB.RequestUserInfoRet response = PB.RequestUserInfoRet.Parser.ParseFrom(result.bodyData);
        if (requestUserInfoCallback != null) {
            requestUserInfoCallback(response);
        }
    }

    /// <summary>
    /// This overload of RequestUserInfo differs only by callback type, and the caller's callback
    /// type selects it. It sends a UserInfoRequest with GlobalId instead of a RequestUserInfo with
    /// Uid.
    /// </summary>
    public void RequestUserInfo(ulong uid, Callback<PB.UserInfoRequestRet> callback)
    {
        getUserInfoRet = callback;
        var message = new PB.UserInfoRequest();
        message.GlobalId = uid;
        UnitySingleton<NetworkMgr>.Instance.Request((int)AvgBusiness.UserInfoRequestC, message, OnRequestUserInfoFinish);
    }

    void OnRequestUserInfoFinish(MsgResponse result)
    {
        if(result.CheckErrorCode())
        {
            DoErrorCode(result);
            return;
        }
        PB.UserInfoRequestRet response = PB.UserInfoRequestRet.Parser.ParseFrom(result.bodyData);
        if (getUserInfoRet != null) {
            getUserInfoRet(response);
        }
    }

    public void RequestModifyNickName (string nickName, Callback<PB.ModifyNickNameRet> callback) {
        // Both the callback and the requested name are stored before sending, because the finish
        // handler needs the name.
        modifyNickNameRet = callback;
        modifyNickName   = nickName;
        PB.ModifyNickName message = new PB.ModifyNickName ();
        message.NickName = nickName;
        UnitySingleton<NetworkMgr>.Instance.Request ((int)AvgBusiness.ModifyNickNameC, message, OnModifyNickNameFinish);
    }
    void OnModifyNickNameFinish (MsgResponse result) {
        if(result.CheckErrorCode())
        {
            DoErrorCode(result);
            return;
        }

        PB.ModifyNickNameRet response = PB.ModifyNickNameRet.Parser.ParseFrom(result.bodyData);

        // Local state is updated before the callback, so the callback already sees the new coins,
        // nickname and rename cost. The nickname comes from the stored modifyNickName, not from
        // the response.
        Singleton<GameDataMgr>.Instance.coinItemMgr.RefreshItemCoins(response.CoinItemList);
        Singleton<GameDataMgr>.Instance.UserInfo.NickName = modifyNickName;
        Singleton<GameDataMgr>.Instance.modifyNameCost = response.ModifyNameCost;
        
        if (modifyNickNameRet != null) {
            modifyNickNameRet(response);
        }
        // The event fires after the callback and carries the requested name.
        GameEventMgr.Instance.FireEvent<string>(84001, modifyNickName);
    }

    public void RequestModifyHeadFrame(ItemInstance headFrame, Callback<PB.ModifyHeadFrameRet> callback) {
        modifyHeadFrameRet = callback;
        modifyHeadFrame = headFrame;
        PB.ModifyHeadFrame message = new PB.ModifyHeadFrame ();
        // Only the template id is sent; the whole ItemInstance is kept for when the reply arrives.
        message.HeadFrameId = headFrame.Template.Id;
        UnitySingleton<NetworkMgr>.Instance.Request ((int)AvgBusiness.ModifyHeadFrameC, message, OnModifyHeadFrameFinish);

    }
    void OnModifyHeadFrameFinish(MsgResponse result) 
    {
        if(result.CheckErrorCode())
        {
            DoErrorCode(result);
            return;
        }

        PB.ModifyHeadFrameRet response = PB.ModifyHeadFrameRet.Parser.ParseFrom(result.bodyData);
        // HeadFrameItem takes the stored ItemInstance; the parsed response is only passed to the
        // callback.
        Singleton<GameDataMgr>.Instance.UserInfo.HeadFrameItem = modifyHeadFrame;
        
        if (modifyHeadFrameRet != null) {
            modifyHeadFrameRet(response);
        }
        GameEventMgr.Instance.FireEvent<ItemInstance>(84003, modifyHeadFrame);
    }

    /// <summary>
    /// Works like RequestModifyHeadFrame: the callback and item are stored, and only Template.Id is
    /// sent, as HeadImgId.
    /// </summary>
    public void RequestModityHeadImage(ItemInstance headImage, Callback<PB.ModifyHeadImgRet> callback)
    {
        modifyHeadImageRet = callback;
        modifyHeadImage = headImage;
        PB.ModifyHeadImg message = new PB.ModifyHeadImg();
        message.HeadImgId = headImage.Template.Id;
        UnitySingleton<NetworkMgr>.Instance.Request((int)AvgBusiness.ModifyHeadImgC, message, OnModifyHeadImageFinsih);
    }

    void OnModifyHeadImageFinsih(MsgResponse result)
    {
        if(result.CheckErrorCode())
        {
            DoErrorCode(result);
            return;
        }


        PB.ModifyHeadImgRet response = PB.ModifyHeadImgRet.Parser.ParseFrom(result.bodyData);
        // Same order as the head frame: update UserInfo, call the callback, then fire the event
        // with the stored item.
        Singleton<GameDataMgr>.Instance.UserInfo.HeadImgItem = modifyHeadImage;
        
        if (modifyHeadImageRet != null) {
            modifyHeadImageRet(response);
        }
        GameEventMgr.Instance.FireEvent<ItemInstance>(84004, modifyHeadImage);
    }

    /// <summary>
    /// The message carries no fields. The reply is only parsed and passed to the callback, and no
    /// local state changes.
    /// </summary>
    public void RequestUserHeadFrame(Callback<PB.GetUserHeadFrameRet> callback)
    {
        getUserHeadFrameRet = callback;
        PB.GetUserHeadFrame message = new PB.GetUserHeadFrame();
        UnitySingleton<NetworkMgr>.Instance.Request((int)AvgBusiness.GetUserHeadFrameC, message, OnRequestUserHeadFrameFinish);
    }

    void OnRequestUserHeadFrameFinish(MsgResponse result)
    {
        if(result.CheckErrorCode())
        {
            DoErrorCode(result);
            return;
        }
        PB.GetUserHeadFrameRet response = PB.GetUserHeadFrameRet.Parser.ParseFrom(result.bodyData);
        if (getUserHeadFrameRet != null) {
            getUserHeadFrameRet(response);
        }
    }

    public void RequestUserInfoCollection(ulong uid, Callback<PB.UserInfoCollectionRet> callback)
    {
        getUserInfoCollectionRet = callback;
        PB.UserInfoCollection message = new PB.UserInfoCollection();
        message.GlobalId = uid;
        // This call and the second RequestUserInfo overload both send the uid as GlobalId.
        UnitySingleton<NetworkMgr>.Instance.Request((int)AvgBusiness.UserInfoCollectionC, message, OnRequestUserInfoCollectionFinish);
    }

    void OnRequestUserInfoCollectionFinish(MsgResponse result)
    {
        if(result.CheckErrorCode())
        {
            DoErrorCode(result);
            return;
        }
        PB.UserInfoCollectionRet response = PB.UserInfoCollectionRet.Parser.ParseFrom(result.bodyData);
        if (getUserInfoCollectionRet != null) {
            getUserInfoCollectionRet(response);
        }
    }

    /// <summary>
    /// Maps known error codes to prompt texts, all tagged with UserInfoBusiness as the source.
    /// Codes 6, 1111, 2104 and 2105 read their text from the language table. Codes 1202, 1112,
    /// 2101, 2102, 2103 and 2106 use fixed strings. Any other code passes string.Empty.
    /// </summary>
    void DoErrorCode(MsgResponse error)
    {
        // The switch looks only at error.errorCode, so the prompt text does not depend on which
        // request failed.
        switch (error.errorCode) {
            case 6:
                MsgResponse_Extend.PromptMessage (error, UnitySingleton<StaticDataMgr>.Instance.GetTextWithLanguageKey("avg_name3"), "UserInfoBusiness");
                break;
            case 1202:
                MsgResponse_Extend.PromptMessage(error, "钻石不足", "UserInfoBusiness");
                break;
            case 1111:
                MsgResponse_Extend.PromptMessage(error, UnitySingleton<StaticDataMgr>.Instance.GetTextWithLanguageKey("record_changename_004"), "UserInfoBusiness");
                break;
            case 1112:
                MsgResponse_Extend.PromptMessage(error, "长度超过限制", "UserInfoBusiness");
                break;
            case 2101:
                MsgResponse_Extend.PromptMessage(error, "尚未获得哟", "UserInfoBusiness");
                break;
            case 2102:
                MsgResponse_Extend.PromptMessage(error, "已经在使用此头像框", "UserInfoBusiness");
                break;
            case 2103:
                MsgResponse_Extend.PromptMessage(error, "此头像框不存在", "UserInfoBusiness");
                break;
            case 2104:
                MsgResponse_Extend.PromptMessage(error, UnitySingleton<StaticDataMgr>.Instance.GetTextWithLanguageKey("record_headpic_002"), "UserInfoBusiness");
                break;
            case 2105:
                MsgResponse_Extend.PromptMessage(error, UnitySingleton<StaticDataMgr>.Instance.GetTextWithLanguageKey("record_headpic_001"), "UserInfoBusiness");
                break;
            case 2106:
                MsgResponse_Extend.PromptMessage(error, "该头像不存在", "UserInfoBusiness");
                break;
            default:
                MsgResponse_Extend.PromptMessage(error, string.Empty, "UserInfoBusiness");
                break;
        }
    }

}
