/*
 * Sends friend-list, add, delete, refresh and search requests and turns the replies into
 * FriendItemVO entries in FriendData's shared lists. Each request stores its callback, and for add
 * and delete also the target id, in a field that the matching response reads, so only the latest
 * call's callback runs for each request type. Every response first passes through Result, which
 * drops network errors without a prompt and shows a prompt for server error codes. Only after that
 * check is the body parsed. Paged lists grow across calls, while refresh and search rebuild the
 * recommend list from scratch.
 */
using System;
using System.Collections.Generic;
using PB;
using UnityEngine;

public class FriendBusiness
{
    private Callback snsRequestCallback;
    /// <summary>
    /// Requests a page of ten entries starting at offset. Replies are appended to
    /// FriendData.snsList, which this class never clears, so successive pages accumulate.
    /// </summary>
    public void SNSFriendListRequest(Callback callback, int offset)
    {
        this.snsRequestCallback = callback;
        Get3rdFriendsList body = new Get3rdFriendsList()
        {
            Offset = offset,
            Length = 10
        };
        UnitySingleton<NetworkMgr>.Instance.Request(AvgBusiness.GetSnsfriendsListC.GetHashCode(), body, this.SNSFriendListResponse);
    }

    private void SNSFriendListResponse(MsgResponse response)
    {
        if (!Result(response)) return;
        Get3rdFriendsListRet ret = Get3rdFriendsListRet.Parser.ParseFrom(response.bodyData);
        for (int i = 0; i < ret.FriendsList.Count; i++)
        {
            // Rank comes from the list length before the append. Three new friends on an empty
            // list get ranks 1, 2 and 3, and a second page continues from the new count. Contains
            // uses FriendItemVO's Equals to skip entries already present.
            FriendItemVO vo = GetFriendItemVO(ret.FriendsList[i], FriendData.snsList);          
            if (!FriendData.snsList.Contains(vo))
                FriendData.snsList.Add(vo);
        }
        snsRequestCallback();
    }

    private Callback gameRequestCallback;
    /// <summary>
    /// Same paging as the SNS list, ten per request, appended to FriendData.gameList.
    /// </summary>
    public void GameFriendListRequest(Callback callback, int offset)
    {
        this.gameRequestCallback = callback;
        GetGameFriendsList body = new GetGameFriendsList()
        {
            Offset = offset,
            Length = 10
        };
        UnitySingleton<NetworkMgr>.Instance.Request(AvgBusiness.GetGameFriendsListC.GetHashCode(), body, this.GameFriendListResponse);
    }

    private void GameFriendListResponse(MsgResponse response)
    {
        if (!Result(response)) return;
        GetGameFriendsListRet ret = GetGameFriendsListRet.Parser.ParseFrom(response.bodyData);
        for (int i = 0; i < ret.FriendsList.Count; i++)
        {
            FriendItemVO vo = GetFriendItemVO(ret.FriendsList[i], FriendData.gameList);          
            if(!FriendData.gameList.Contains(vo))
                FriendData.gameList.Add(vo);
        }
        // The share info is replaced by every successful page reply, so it reflects the latest
        // response.
        FriendData.shareInfo = new ShareInfoVO()
        {
            bookName = ret.ShareInfo.BookName,
            title = ret.ShareInfo.Title,
            desc = ret.ShareInfo.Desc,
            qqUrl = ret.ShareInfo.QqUrl,
            wechatUrl = ret.ShareInfo.WxUrl,
            weiboUrl = ret.ShareInfo.WeiboUrl,
            copyLinkUrl = ret.ShareInfo.CopyLinkUrl,
        };
        gameRequestCallback();
    }

    /// <summary>
    /// Like GetRefreshVO, a missing head frame or template leaves the series and frame icon as
    /// empty strings.
    /// </summary>
    private FriendItemVO GetFriendItemVO(PB.Friend item, List<FriendItemVO> dataList)
    {
        // selfFlag marks the entry whose id equals the player's own globalId.
        FriendItemVO vo = new FriendItemVO()
        {
            id = item.Id,
            name = item.Name,
            headIcon = item.HeadIcon,
            bookSeries = item.HeadFrameItem != null && item.HeadFrameItem.Template != null ? item.HeadFrameItem.Template.Series : string.Empty,
            headIconFrame = item.HeadFrameItem != null && item.HeadFrameItem.Template != null ? item.HeadFrameItem.Template.Icon : string.Empty,
            rank = dataList.Count + 1,
            readCount = item.ReadCount,
            selfFlag = item.Id == Singleton<GameDataMgr>.Instance.globalId,
        };
        return vo;
    }

    private Callback helpFriendListCallback;
    public void HelpFriendListRequest(Callback callback, int offset)
    {
    }

    private Callback<ulong> deleteCallback;
    private ulong deleteId;
    /// <summary>
    /// The id is stored here because the callback receives this value, not anything taken from the
    /// reply.
    /// </summary>
    public void DeleteFriendRequest(Callback<ulong> callback, ulong id, DeleteType deleteType)
    {
        this.deleteCallback = callback;
        this.deleteId = id;
        DeleteGameFriend body = new DeleteGameFriend()
        {
            Id = id,
            DeleteType = deleteType
        };
        UnitySingleton<NetworkMgr>.Instance.Request(AvgBusiness.DeleteGameFriendC.GetHashCode(), body, DeleteFriendResponse);
    }

    private void DeleteFriendResponse(MsgResponse response)
    {
        if (!Result(response)) return;
        DeleteGameFriendRet ret = DeleteGameFriendRet.Parser.ParseFrom(response.bodyData);
        // A false Result in the reply is only logged; the callback still runs with the stored id.
        ErrorLog(ret.Result, response.GetHashCode());
        deleteCallback(deleteId);
    }

    private Callback<ulong> addFriendCallback;
    private ulong addedId;
    public void AddFriendRquest(Callback<ulong> callback, ulong id)
    {
        LoveLog.InfoFormat(LoveLogTag.Friend, "add friend: {0}", id);
        this.addFriendCallback = callback;
        this.addedId = id;
        AddGameFriend body = new AddGameFriend()
        {
            Id = id,
        };
        UnitySingleton<NetworkMgr>.Instance.Request(AvgBusiness.AddGameFriendC.GetHashCode(), body, AddFriendResponse);
    }

    private void AddFriendResponse(MsgResponse response)
    {
        if (!Result(response)) return;
        AddGameFriendRet ret = AddGameFriendRet.Parser.ParseFrom(response.bodyData);
        // A false Status is likewise only logged; the callback and the success prompt still
        // follow.
        ErrorLog(ret.Status, response.GetHashCode());
        addFriendCallback(addedId);
        ShowMsg("添加成功");
    }

    private Callback refreshCallback;
    public void RefreshFriendRequest(Callback callback)
    {
        this.refreshCallback = callback;
        RefreshGameFriend body = new RefreshGameFriend();
        UnitySingleton<NetworkMgr>.Instance.Request(AvgBusiness.RefreshGameFriendC.GetHashCode(), body, RefreshFriendReponse);
    }

    private void RefreshFriendReponse(MsgResponse response)
    {
        if (!Result(response)) return;
        // The recommend list is cleared before parsing, so afterwards it holds only this reply's
        // entries.
        FriendData.recommendList.Clear();
        RefreshGameFriendRet ret = RefreshGameFriendRet.Parser.ParseFrom(response.bodyData);
        for (int i = 0; i < ret.FriendsList.Count; i++)
        {
            FriendItemVO vo = GetRefreshVO(ret.FriendsList[i]);
            if (!FriendData.recommendList.Contains(vo))
                FriendData.recommendList.Add(vo);
        }
        refreshCallback();
    }

    private Callback searchCallback;

    public void SearchFriendRequest(Callback callback, string identifier)
    {
        this.searchCallback = callback;
        SearchGameFriend body = new SearchGameFriend()
        {
            Identifier = identifier
        };
        UnitySingleton<NetworkMgr>.Instance.Request(AvgBusiness.SearchGameFriendC.GetHashCode(), body, SearchFriendReponse);
    }

    private void SearchFriendReponse(MsgResponse response)
    {
        if (!Result(response)) return;
        // Search shares the recommend list with refresh, so a search result replaces the refreshed
        // recommendations.
        FriendData.recommendList.Clear();
        SearchGameFriendRet ret = SearchGameFriendRet.Parser.ParseFrom(response.bodyData);
        for (int i = 0; i < ret.FriendsList.Count; i++)
        {
            FriendItemVO vo = GetRefreshVO(ret.FriendsList[i]);
            if (!FriendData.recommendList.Contains(vo))
                FriendData.recommendList.Add(vo);
        }
        // The callback runs before the empty-result prompt, with recommendList already rebuilt and
        // possibly empty.
        searchCallback();
        if (FriendData.recommendList.Count <= 0)
        {
            ShowMsg("找不到该玩家");
        }
    }

    /// <summary>
    /// Unlike GetFriendItemVO, this sets no rank or selfFlag but carries IsStranger from the reply.
    /// </summary>
    private FriendItemVO GetRefreshVO(PB.SearchFriend item)
    {
        string bookSeries = string.Empty;
        string iconFrame = string.Empty;
        if (item.HeadFrameItem != null && item.HeadFrameItem.Template != null)
        {
            bookSeries = item.HeadFrameItem.Template.Series;
            iconFrame = item.HeadFrameItem.Template.Icon;
        }
        FriendItemVO vo = new FriendItemVO()
        {
            id = item.Id,
            readCount = item.ReadCount,//△▲更新：现在页面只会记录阅读书本数量
            name = item.Name,
            headIcon = item.HeadIcon,
            bookSeries = bookSeries,
            headIconFrame = iconFrame,
            isStranger = item.IsStranger,
        };
        return vo;
    }

    private void ErrorLog(bool result, int protoCode)
    {
        if (!result)
        {
            LoveLog.ErrorFormat(LoveLogTag.Friend, "操作失败: " + protoCode);
        }
    }

    private void ShowMsg(string msg)
    {
        UIPromptMessage.AddMessage(msg, "FriendBusiness");
    }

    /// <summary>
    /// Returns true only when the reply has neither a network error nor an error code. A network
    /// error returns false without any prompt.
    /// </summary>
    private bool Result(MsgResponse response)
    {
        if (response.isNetError)
        {
            return false;
        }
        if (response.CheckErrorCode())
        {
            bool foundError = true;
            string errorMsg = string.Empty;
            switch (response.errorCode)
            {
                // This code's text comes from the localized string table, unlike the fixed strings
                // in the other cases.
                case (int)ErrorCode.KeyShortage:
                    {
                        errorMsg = UnitySingleton<StaticDataMgr>.Instance.GetTextWithLanguageKey("record_friend1");

                    }
                    break;
                case (int)ErrorCode.NotAllowForbidden:
                    {
                        errorMsg = "搜索的是自己";
                    }
                    break;
                case (int)ErrorCode.RepeatFriend:
                    {
                        errorMsg = "对方已经是好友";
                    }
                    break;
                case (int)ErrorCode.PrimogemFull:
                    {
                        errorMsg = "书券已达上限";
                    }
                    break;
                case (int)ErrorCode.FriendNumFull:
                    {
                        errorMsg = "好友数量已达上限";
                    }
                    break;
                case (int)ErrorCode.CountFull:
                    {
                        errorMsg = "收取书券的数量已达上限";
                    }
                    break;
                case (int)ErrorCode.NotFriend:
                    {
                        errorMsg = "对方不是好友";
                    }
                    break;
                case (int)ErrorCode.PrimogemExpire:
                    {
                        errorMsg = "书券已失效";
                    }
                    break;
                case (int)ErrorCode.FriendHelpUnlockFailed:
                    {
                        errorMsg = "好友帮助选项解锁失败";
                    }
                    break;
                case (int)ErrorCode.ContentIlligal:
                    {
                        errorMsg = "输入内容非法，请重新输入";
                    }
                    break;
                default:
                    {
                        foundError = false;
                        if (!string.IsNullOrEmpty(response.message))
                        {
                            errorMsg = response.message;
                        }
                        else
                        {
                            errorMsg = string.Format("好友：未知错误 {0}", response.errorCode);
                        }
                    }
                    break;
            }
            // Listed codes show a short prompt message. Any other code opens a confirm dialog with
            // the server's message, or a fallback that names the code when the message is empty.
            if (foundError)
                UIPromptMessage.AddMessage(errorMsg, "FriendBusiness");
            else
                UIPromp.OpenWith(UIPromp.PrompType.ConfirmAndCandel, string.Empty, errorMsg, null, "NULL", true);
            return false;
        }
        return true;
    }
}
