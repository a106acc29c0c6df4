/*
 * Client requests for character rankings, guard rankings, rank rewards, visiting a friend and that
 * friend's characters, the guard item list, guarding a character and buying guard items. Each
 * request keeps its caller's callback in a field and sends one protobuf message, and its handler
 * parses the reply on success. Most handlers report failure by invoking the callback with null, so
 * callers must treat a null reply as a failed request; the rank reward handler instead only logs
 * or prompts and returns. A successful guard item purchase refreshes coin and item counts before
 * its callback. Error codes are mapped to prompt texts in DoErrorCode.
 */
using System.Collections.Generic;
using PB;
using Google.Protobuf.Collections;

public class RankBusiness
{

    /// <summary>
    /// One field per request kind, each replaced by the next request of that kind.
    /// </summary>
    private Callback<CharacterRankRet> chracterRankCallback;
    private Callback<GuardRankRet> guardRankCallback;
    private Callback<RankRewardViewRet> rankRewardCallBack;
    private Callback<VisitFriendRet> visitCallback;
    private Callback<VisitFriendCharacterRet> visitFriendCharacterReturn;
    private Callback<GetGuardItemsRet> getGuardItemsCallback;
    private Callback<GuardCharacterRet> guardCharacterCallback;
    private Callback<BuyGuardItemRet> buyGuardItemCallback;


    public RankBusiness ()
    {
    }

    //请求排行榜
    public void RequestCharacterRank (Callback<CharacterRankRet> callback)
    {
        chracterRankCallback = callback;
        CharacterRank request = new CharacterRank ();
        UnitySingleton<NetworkMgr>.Instance.Request (
            AvgBusiness.CharacterRankC.GetHashCode (), request, OnRequestCharacterRankFinish, true
        );
    }

    void OnRequestCharacterRankFinish (MsgResponse result)
    {
        if (result.isNetError) {
            // Network errors and error codes both reach the callback as null. Invoking a null
            // delegate throws, so this request requires a callback.
            chracterRankCallback.Invoke(null);
            return;
        }

        // On an error code the prompt is shown first, then the callback gets null.
        if (result.CheckErrorCode ()) {
            DoErrorCode (result);
            chracterRankCallback.Invoke(null);
            return;
        }

        PB.CharacterRankRet ret = PB.CharacterRankRet.Parser.ParseFrom (result.bodyData);
        chracterRankCallback.Invoke (ret);
    }

    //请求守护排行榜
    public void RequestGuardRank (int characterId, CharacterRankType type, Callback<GuardRankRet> callback)
    {
        guardRankCallback = callback;
        GuardRank request = new GuardRank ();
        request.CharacterId = characterId;
        // Character id and rank type are sent as given.
        request.Type = type;
        UnitySingleton<NetworkMgr>.Instance.Request (
            AvgBusiness.GuardRankC.GetHashCode (), request, OnRequestGuardRankFinish, true
        );
    }

    void OnRequestGuardRankFinish (MsgResponse result)
    {
        if (result.isNetError) {
            // Same null-on-failure contract as the character rank handler.
            guardRankCallback.Invoke(null);
            return;
        }

        if (result.CheckErrorCode ()) {
            DoErrorCode (result);
            guardRankCallback.Invoke(null);
            return;
        }

        PB.GuardRankRet ret = PB.GuardRankRet.Parser.ParseFrom (result.bodyData);
        guardRankCallback.Invoke (ret);
    }

    //请求排行榜奖励界面
    public void RequestRankReward (Callback<RankRewardViewRet> callback)
    {
        rankRewardCallBack = callback;

        RankRewardView request = new RankRewardView ();
        UnitySingleton<NetworkMgr>.Instance.Request (
            AvgBusiness.RankRewardViewC.GetHashCode (), request, OnRequestRankRewardFinish, true
        );
    }

    void OnRequestRankRewardFinish (MsgResponse result)
    {
        // This handler never passes null: failures are logged or prompted, and the callback is
        // simply not called.
        if (result.isNetError) {
            LoveLog.Error (LoveLogTag.NetPackage, "网络连接错误");
            return;
        }

        if (result.CheckErrorCode ()) {
            DoErrorCode (result);
            return;
        }

        RankRewardViewRet ret = PB.RankRewardViewRet.Parser.ParseFrom (result.bodyData);
        // Together with the friend character visit, the only handler here that checks for a
        // missing callback.
        if (rankRewardCallBack != null) {
            rankRewardCallBack.Invoke (ret);
        }
    }

    //请求拜访
    public void RequestVisitFriend (ulong uId, Callback<VisitFriendRet> callback)
    {
        visitCallback = callback;
        VisitFriend req = new VisitFriend ();
        // The ulong id goes into the request's GlobalId field.
        req.GlobalId = uId;
        UnitySingleton<NetworkMgr>.Instance.Request (
            AvgBusiness.VisitFriendC.GetHashCode (), req, OnRequestVisitFriendFinish, true
        );
    }

    void OnRequestVisitFriendFinish (MsgResponse result)
    {
        // A failed visit reaches the callback as null, after a prompt when the server sent an
        // error code.
        if (result.isNetError) {
            visitCallback.Invoke(null);
            return;
        }

        if (result.CheckErrorCode ()) {
            DoErrorCode (result);
            visitCallback.Invoke(null);
            return;
        }

        VisitFriendRet ret = VisitFriendRet.Parser.ParseFrom (result.bodyData);
        visitCallback.Invoke (ret);
    }
    //请求拜访好友的角色库
    public void RequestVisitFriendCharacter (ulong uId, int characterId, Callback<VisitFriendCharacterRet> callback)
    {
        visitFriendCharacterReturn = callback;
        VisitFriendCharacter request = new VisitFriendCharacter ();
        request.GlobalId = uId;
        request.CharacterId = characterId;
        UnitySingleton<NetworkMgr>.Instance.Request (
            AvgBusiness.VisitFriendCharacterC.GetHashCode (), request, OnRequestVisitFriendCharacterFinish, true
        );
    }

    void OnRequestVisitFriendCharacterFinish (MsgResponse result)
    {
        if (result.isNetError) {
            // This handler null-checks its callback on every path, so passing null is allowed
            // here.
            if (visitFriendCharacterReturn != null) {
                visitFriendCharacterReturn.Invoke(null);
            }
            return;
        }

        if (result.CheckErrorCode ()) {
            DoErrorCode (result);
            if (visitFriendCharacterReturn != null) {
                visitFriendCharacterReturn.Invoke(null);
            }
            return;
        }

        PB.VisitFriendCharacterRet ret = PB.VisitFriendCharacterRet.Parser.ParseFrom (result.bodyData);
        if (visitFriendCharacterReturn != null) {
            visitFriendCharacterReturn.Invoke (ret);
        }
    }

    //请求守护服饰道具
    public void RequestGetGuardItems (Callback<GetGuardItemsRet> callback)
    {
        getGuardItemsCallback = callback;
        GetGuardItems request = new GetGuardItems ();
        UnitySingleton<NetworkMgr>.Instance.Request (
            AvgBusiness.GetGuardItemsC.GetHashCode (), request, OnRequestGetGuardItemsFinish, true
        );
    }

    void OnRequestGetGuardItemsFinish (MsgResponse result)
    {
        if (result.isNetError) {
            UnityEngine.Debug.LogError ("网络错误!");
            // Here and in the two handlers below, the network error is also logged before null is
            // sent.
            getGuardItemsCallback.Invoke(null);
            return;
        }

        if (result.CheckErrorCode ()) {
            DoErrorCode (result);
            getGuardItemsCallback.Invoke(null);
            return;
        }

        GetGuardItemsRet ret = GetGuardItemsRet.Parser.ParseFrom (result.bodyData);
        getGuardItemsCallback.Invoke (ret);
    }

    //请求守护角色
    public void RequestGuardCharacter (int characterId, RepeatedField<GuardCharacterStruct> itemList, bool showNetLoading, Callback<GuardCharacterRet> callback)
    {
        guardCharacterCallback = callback;
        GuardCharacter request = new GuardCharacter ();
        request.CharacterId = characterId;
        // Items are copied into the request's own list, so later adds or removals on itemList do
        // not change the sent message.
        request.ItemList.AddRange (itemList);
        // showNetLoading is forwarded as the fourth argument, where the other requests here pass
        // true.
        UnitySingleton<NetworkMgr>.Instance.Request (
            AvgBusiness.GuardCharacterC.GetHashCode (), request, OnRequestGuardCharacterFinish,showNetLoading
        );
    }

    void OnRequestGuardCharacterFinish (MsgResponse result)
    {
        if (result.isNetError) {
            UnityEngine.Debug.LogError ("网络错误!");
            guardCharacterCallback.Invoke(null);
            return;
        }

        if (result.CheckErrorCode ()) {
            DoErrorCode (result);
            guardCharacterCallback.Invoke(null);
            return;
        }

        GuardCharacterRet ret = GuardCharacterRet.Parser.ParseFrom (result.bodyData);
        // No coin refresh here, unlike the guard item purchase below.
        guardCharacterCallback.Invoke (ret);
    }

    //请求补充守护
    public void RequestBuyGuardItem (RepeatedField<GuardCharacterStruct> itemList, bool showNetLoadig, Callback<BuyGuardItemRet> callback)
    {
        buyGuardItemCallback = callback;
        // No character id is sent; only the item list.
        var request = new BuyGuardItem ();
        request.ItemList.AddRange (itemList);
        UnitySingleton<NetworkMgr>.Instance.Request (
            AvgBusiness.BuyGuardItemC.GetHashCode (), request, OnRequestBuyGuardItemFinish, showNetLoadig
        );
    }

    void OnRequestBuyGuardItemFinish (MsgResponse result)
    {
        if (result.isNetError) {
            UnityEngine.Debug.LogError ("网络错误!");
            buyGuardItemCallback.Invoke(null);
            return;
        }

        if (result.CheckErrorCode ()) {
            DoErrorCode (result);
            buyGuardItemCallback.Invoke(null);
            return;
        }

        BuyGuardItemRet ret = BuyGuardItemRet.Parser.ParseFrom (result.bodyData);
        // Counts are refreshed from the reply before the callback, so the callback reads updated
        // balances.
        Singleton<GameDataMgr>.Instance.coinItemMgr.RefreshItemCoins (ret.CoinItemList);

        buyGuardItemCallback.Invoke (ret);
    }

    private void DoErrorCode (MsgResponse response)
    {
        // Each listed code supplies its own text: 1201 a localized text by language key, the
        // others fixed strings. Any other code passes an empty text.
        switch (response.errorCode) {
            case 1201:
                MsgResponse_Extend.PromptMessage (response, UnitySingleton<StaticDataMgr>.Instance.GetTextWithLanguageKey ("record_card_002"), "RankBusiness");
                break;
            case 1204:
                MsgResponse_Extend.PromptMessage (response, "可消耗道具不足", "RankBusiness");
                break;
            case 1202:
                MsgResponse_Extend.PromptMessage (response, "钻石不足", "RankBusiness");
                break;
            case 1206:
                MsgResponse_Extend.PromptMessage (response, "金币不足", "RankBusiness");
                break;
            case 1501:
                MsgResponse_Extend.PromptMessage (response, "拜访的用户不存在", "RankBusiness");
                break;
            case 1502:
                MsgResponse_Extend.PromptMessage (response, "排行榜结算中，无法继续守护", "RankBusiness");
                break;
            default:
                MsgResponse_Extend.PromptMessage (response, string.Empty, "RankBusiness");
                break;
        }
    }
}
