/*
 * Fetches character rank data from the server and caches it in memory. The year board is one
 * result, refreshed at most every 600 seconds of Time.time. Week and month boards are keyed by
 * their time string and never expire. GetCharacterRankData serves from cache or falls through to
 * RequestCharacterRank, whose reply handler stores the parsed result by its type and time before
 * handing it to the stored callback. Rank discussion messages are loaded and posted the same way:
 * each request kind keeps its caller's callback in a field, so a later call of the same kind
 * replaces the one still waiting.
 */
using System;
using System.Collections.Generic;
using PB;
using Script.Services;
using UnityEngine;

public class RankV2Business
{
    /// <summary>
    /// Last year-board result, null until the first successful Year reply; Clear leaves it in
    /// place.
    /// </summary>
    private CharacterRankRet m_yearRankData;

    /// <summary>
    /// Keyed by the CharacterRankRet.Time the server returned, so lookups by strTime only hit when
    /// the caller passes that same string.
    /// </summary>
    private Dictionary<string, CharacterRankRet> m_dicWeekRankData = new Dictionary<string, CharacterRankRet>();
    private Dictionary<string, CharacterRankRet> m_dicMonthRankData = new Dictionary<string, CharacterRankRet>();
    /// <summary>
    /// Time.time in seconds when the last Year request was sent, stamped at send time rather than
    /// on reply.
    /// </summary>
    private float m_requestYearDataTime;

    /// <summary>
    /// Returns data through callback, synchronously when cached and later when a request goes out.
    /// For Year, a request is sent when nothing is cached or 600 seconds have passed: sent at 100,
    /// a call at 650 reuses the cache and a call at 700 requests again. For Week and Month, each
    /// strTime is cached separately with no expiry. Any other type finds no data and goes to the
    /// server.
    /// </summary>
    public void GetCharacterRankData(CharacterRankType rankType, string strTime, Callback<CharacterRankRet> callback)
    {
        CharacterRankRet data = null;
        if (rankType == CharacterRankType.Year)
        {
            bool need = m_yearRankData == null || Time.time - m_requestYearDataTime >= 600;
            if (need)
            {
                // When m_yearRankData is still null, the null check above forces a request
                // whatever this stamp says.
                m_requestYearDataTime = Time.time;
                RequestCharacterRank(rankType, strTime, callback);
            }
            else
                callback(m_yearRankData);
            return;
        }
        else if (rankType == CharacterRankType.Week)
        {
            // Dictionary lookups throw on a null key, so strTime must be non-null for Week and
            // Month; a miss leaves data null and routes to the request below.
            m_dicWeekRankData.TryGetValue(strTime, out data);
        }
        else if (rankType == CharacterRankType.Month)
        {
            m_dicMonthRankData.TryGetValue(strTime, out data);
        }

        if (data != null)
        {
            callback(data);
        }
        else
        {
            RequestCharacterRank(rankType, strTime, callback);
        }
    }

    /// <summary>
    /// Only one rank callback is held; calling RequestCharacterRank again before the reply arrives
    /// replaces it, and the reply then goes to the latest caller.
    /// </summary>
    private Callback<PB.CharacterRankRet> m_characterRankCallback;

    public void RequestCharacterRank(PB.CharacterRankType rankType, string strTime, Callback<PB.CharacterRankRet> callback)
    {
        m_characterRankCallback = callback;
        PB.CharacterRank characterRank = new PB.CharacterRank();
        characterRank.Type = rankType;
        characterRank.Time = strTime;
        UnitySingleton<NetworkMgr>.Instance.Request(PB.AvgBusiness.CharacterRankC.GetHashCode(), characterRank,
            OnRequestCharacterRankFinish);
    }

    /// <summary>
    /// On network or server error the callback receives null, so callers must handle null. On
    /// success the result is cached under the type and time carried in the reply, then passed on.
    /// </summary>
    private void OnRequestCharacterRankFinish(MsgResponse result)
    {
        if (result.isNetError)
        {
            m_characterRankCallback(null);
            return;
        }

        if (result.CheckErrorCode())
        {
            DoErrorCode(result);
            m_characterRankCallback(null);
            return;
        }


        PB.CharacterRankRet characterRank = CharacterRankRet.Parser.ParseFrom(result.bodyData);

        if (characterRank.Type == CharacterRankType.Year)
        {
            m_yearRankData = characterRank;
        }
        else if (characterRank.Type == CharacterRankType.Week)
        {
            // An existing entry for the same time is overwritten, so a repeated request refreshes
            // the cache.
            if (m_dicWeekRankData.ContainsKey(characterRank.Time))
            {
                m_dicWeekRankData[characterRank.Time] = characterRank;
            }
            else
            {
                m_dicWeekRankData.Add(characterRank.Time, characterRank);
            }
        }
        else if (characterRank.Type == CharacterRankType.Month)
        {
            if (m_dicMonthRankData.ContainsKey(characterRank.Time))
            {
                m_dicMonthRankData[characterRank.Time] = characterRank;
            }
            else
            {
                m_dicMonthRankData.Add(characterRank.Time, characterRank);
            }
        }

        m_characterRankCallback(characterRank);
    }

    private Callback<Google.Protobuf.Collections.RepeatedField<CharacterDiscussStruct>> m_rankDiscussCallback;

    //请求排行留言面板面数据
    public void RequestRankDiscurssInfo(Callback<Google.Protobuf.Collections.RepeatedField<CharacterDiscussStruct>> callback)
    {
        m_rankDiscussCallback = callback;
        PB.RankDiscussInfo request = new RankDiscussInfo();
        UnitySingleton<NetworkMgr>.Instance.Request(PB.AvgBusiness.RankDiscussInfoC.GetHashCode(), request,
            OnRequestRankDiscurssInfoFinish);
    }

    /// <summary>
    /// Errors end here without calling the callback, so the caller of RequestRankDiscurssInfo hears
    /// back only on success.
    /// </summary>
    private void OnRequestRankDiscurssInfoFinish(MsgResponse result)
    {
        if (result.isNetError)
            return;
        if (result.CheckErrorCode())
        {
            DoErrorCode(result);
            return;
        }
        PB.RankDiscussInfoRet info = RankDiscussInfoRet.Parser.ParseFrom(result.bodyData);
        m_rankDiscussCallback(info.DiscussList);
    }

    private Callback m_guradDiscussCallback;

    //留言
    public void RequestRankDiscurss(int characterId, string content, Callback callback)
    {
        m_guradDiscussCallback = callback;
        PB.RankDiscuss characterRank = new PB.RankDiscuss();
        characterRank.CharacterId = characterId;
        characterRank.Content = content;
        UnitySingleton<NetworkMgr>.Instance.Request(PB.AvgBusiness.RankDiscussC.GetHashCode(), characterRank,
            RequestGuardDiscurssFinish);
    }

    /// <summary>
    /// The stored callback runs only on success and only when one was given; network errors return
    /// silently.
    /// </summary>
    private void RequestGuardDiscurssFinish(MsgResponse result)
    {
        if (result.isNetError)
            return;


        if (result.CheckErrorCode())
        {
            DoErrorCode(result);
            return;
        }

        if (m_guradDiscussCallback != null)
            m_guradDiscussCallback();
    }

    /// <summary>
    /// Turns known error codes into prompts tagged RankBusiness. Code 1201 uses localized text from
    /// StaticDataMgr, the other listed codes use fixed strings, and any other code passes an empty
    /// string to PromptMessage.
    /// </summary>
    private void DoErrorCode(MsgResponse response)
    {
        switch (response.errorCode)
        {
            case 1201:
                response.PromptMessage(UnitySingleton<StaticDataMgr>.Instance.GetTextWithLanguageKey("record_card_002"), "RankBusiness");
                break;
            case 1204:
                response.PromptMessage("可消耗道具不足", "RankBusiness");
                break;
            case 1202:
                response.PromptMessage("钻石不足", "RankBusiness");
                break;
            case 1206:
                response.PromptMessage("金币不足", "RankBusiness");
                break;

            case 1501:
                response.PromptMessage("拜访的用户不存在", "RankBusiness");
                break;
            case 1502:
                response.PromptMessage("排行榜结算中，无法继续守护", "RankBusiness");
                break;
            case 1503:
                response.PromptMessage("不能对该男主留言!", "RankBusiness");
                break;
            case 1504:
                response.PromptMessage("留言内容过长!", "RankBusiness");
                break;
            case 1505:
                response.PromptMessage("留言内容包含敏感词。", "RankBusiness");

                break;
            default:
                response.PromptMessage(string.Empty, "RankBusiness");
                break;
        }
    }


    /// <summary>
    /// Empties only the week and month caches; the year result and its timestamp remain, so a Year
    /// call within 600 seconds is still served from cache.
    /// </summary>
    public void Clear()
    {
        m_dicWeekRankData.Clear();
        m_dicMonthRankData.Clear();
    }
}
