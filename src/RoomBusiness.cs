/*
 * Wraps the room-related server calls: room info, a paged character list, decoration change,
 * achievement records and their award, a touch game and its item bag, plus a notice with no reply
 * handling. Each request method stores its callback in a per-kind field and sends a protobuf
 * message through NetworkMgr. The matching handler passes the reply through Result first, then
 * parses the body and invokes the callback, so callbacks run only on success. Two handlers push
 * reply data into GameDataMgr before the callback runs, and unknown error codes are forwarded to
 * the shop business's Result.
 */
using System;
using PB;

public class RoomBusiness
{
    /// <summary>
    /// One callback per request kind; a second request of the same kind before the reply replaces
    /// the first callback.
    /// </summary>
    Callback<HouseRequestRet> roomRequestCallback;
    Callback<CharacterListRet> characterListCallback;
    Callback<ChangeDecorationRet> changeDecorationCallback;
    Callback<HouseAchievementRequestRet> loveRecordCallback;
    Callback<GetHouseAchievementAwardRequestRet> awardCallback;
    Callback<HouseGameRequestRet> gameRequestCallback;
    Callback<GetGameBagRequestRet> gameBagRequestCallback;

    private static Callback<MsgResponse> yr;

    ///房间请求
    public void RoomRequest(int characterId, Callback<HouseRequestRet> callback)
    {
        roomRequestCallback = callback;
        HouseRequest request = new HouseRequest() { CharacterId = characterId };
        UnitySingleton<NetworkMgr>.Instance.Request(PB.AvgBusiness.HouseRequestC.GetHashCode(), request, RoomResponse);
    }

    /// <summary>
    /// The reply's RoomRed and RoomNew values are written to GameDataMgr before the callback, so
    /// code reacting to the callback reads the new flags.
    /// </summary>
    public void RoomResponse(MsgResponse response)
    {
        if (!Result(response)) return;
        HouseRequestRet ret = HouseRequestRet.Parser.ParseFrom(response.bodyData);
        Singleton<GameDataMgr>.Instance.HasRedRoom = ret.RoomRed;
        Singleton<GameDataMgr>.Instance.HasNewRoom = ret.RoomNew;
        roomRequestCallback(ret);
    }


    ///心上人报名单
    public void CharacterListRequest(RankType rankType, int page, Callback<CharacterListRet> callback)
    {
        characterListCallback = callback;
        // rankType and page are sent as given, with no range check on page here.
        CharacterList request = new CharacterList() { Type = rankType, Page = page };
        UnitySingleton<NetworkMgr>.Instance.Request(PB.AvgBusiness.CharacterListC.GetHashCode(), request,
            CharacterListResponse);
    }

    public void CharacterListResponse(MsgResponse response)
    {
        if (!Result(response)) return;
        CharacterListRet ret = CharacterListRet.Parser.ParseFrom(response.bodyData);
        characterListCallback(ret);
    }

    ///换装
    public void ChangeDecorationRequest(int id, Callback<ChangeDecorationRet> callback)
    {
        changeDecorationCallback = callback;
        ChangeDecoration request = new ChangeDecoration() { Id = id };
        UnitySingleton<NetworkMgr>.Instance.Request(PB.AvgBusiness.ChangeDecorationC.GetHashCode(), request,
            ChangeDecorationResponse);
    }

    public void ChangeDecorationResponse(MsgResponse response)
    {
        if (!Result(response)) return;
        ChangeDecorationRet ret = ChangeDecorationRet.Parser.ParseFrom(response.bodyData);
        changeDecorationCallback(ret);
    }

    //爱的足迹
    public void LoveRecordRequest(int chacharacterId, Callback<HouseAchievementRequestRet> callback)
    {
        loveRecordCallback = callback;
        HouseAchievementRequest request = new HouseAchievementRequest() { CharacterId = chacharacterId };
        UnitySingleton<NetworkMgr>.Instance.Request(PB.AvgBusiness.HouseAchievementRequestC.GetHashCode(), request,
            OnLoveRecordResponse);
    }

    private void OnLoveRecordResponse(MsgResponse response)
    {
        if (!Result(response)) return;
        HouseAchievementRequestRet ret = HouseAchievementRequestRet.Parser.ParseFrom(response.bodyData);
        loveRecordCallback(ret);
    }

    //爱情足迹奖励领取
    public void LoveRecordRewardRequest(Callback<GetHouseAchievementAwardRequestRet> callback)
    {
        awardCallback = callback;
        GetHouseAchievementAwardRequest request = new GetHouseAchievementAwardRequest();
        UnitySingleton<NetworkMgr>.Instance.Request(PB.AvgBusiness.GetHouseAchievementAwardRequestC.GetHashCode(), request,
            OnLoveRecordRewardFinish);
    }

    private void OnLoveRecordRewardFinish(MsgResponse response)
    {
        if (!Result(response)) return;
        GetHouseAchievementAwardRequestRet ret = GetHouseAchievementAwardRequestRet.Parser.ParseFrom(response.bodyData);
        awardCallback(ret);
    }

    //房间游戏
    public void RoomGameRequest( int touchTimes, Callback<HouseGameRequestRet> callback)
    {
        gameRequestCallback = callback;
        HouseGameRequest request = new HouseGameRequest();
        // touchTimes goes out as the request's Count field unchanged.
        request.Count = touchTimes;
        UnitySingleton<NetworkMgr>.Instance.Request(PB.AvgBusiness.HouseGameRequestC.GetHashCode(), request,
            OnRoomGameResponse);
    }

    private void OnRoomGameResponse(MsgResponse response)
    {
        if (!Result(response)) return;
        HouseGameRequestRet ret = HouseGameRequestRet.Parser.ParseFrom(response.bodyData);
        gameRequestCallback(ret);
    }

    //（房间游戏）道具请求
    public void RoomGameBagRequest(Callback<GetGameBagRequestRet> callback)
    {
        gameBagRequestCallback = callback;
        GetGameBagRequest request = new GetGameBagRequest();
        UnitySingleton<NetworkMgr>.Instance.Request(PB.AvgBusiness.GetGameBagRequestC.GetHashCode(), request,
            OnRoomGameBagResponse);
    }

    private void OnRoomGameBagResponse(MsgResponse response)
    {
        if (!Result(response)) return;
        GetGameBagRequestRet ret = GetGameBagRequestRet.Parser.ParseFrom(response.bodyData);
        // Coins and items are refreshed from the reply before the callback, so the caller sees
        // updated balances.
        Singleton<GameDataMgr>.Instance.coinItemMgr.RefreshItemCoins(ret.CoinItemList);
        gameBagRequestCallback(ret);
    }

    /// <summary>
    /// The reply lambda ignores the result, so errors are neither prompted nor reported, and the
    /// final false argument is passed through to NetworkMgr.Request.
    /// </summary>
    public void LoveRecordEffectSeeRequest()
    {
        HouseAchievementSeeRequest request = new HouseAchievementSeeRequest();
        UnitySingleton<NetworkMgr>.Instance.Request(PB.AvgBusiness.HouseAchievementSeeRequestC.GetHashCode(), request,
            retData => { return; }, false);
    }


    #region 私有方法

    /// <summary>
    /// 回复结果 true:成功 false:错误
    /// </summary>
    /// <param name="response"></param>
    private bool Result(MsgResponse response)
    {
        // Network errors return false with no prompt. On a server error, codes 8001 and 8002 get
        // fixed tips prompted under RoomBusiness. Any other code goes to ShopProBusiness.Result,
        // which shows its own prompt and closes UINetLoading, while the tip here stays empty so
        // nothing more is shown. Every server error returns false; only a reply without an error
        // returns true.
        if (response.isNetError) return false;
        if (response.CheckErrorCode())
        {
            string tip = string.Empty;
            switch (response.errorCode)
            {
                case 8001:
                    tip = "装饰没有收集";
                    break;
                case 8002:
                    tip = "系统时间错误，暂时无法领取礼包~";
                    break;
                default:
                    Singleton<BusinessMgr>.Instance.shopProBusiness.Result(response);
                    break;
            }
            if (!string.IsNullOrEmpty(tip))
                response.PromptMessage(tip,"RoomBusiness");
            return false;
        }
        return true;
    }
    #endregion
}
