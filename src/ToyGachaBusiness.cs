/*
 * Sends three toy gacha requests through NetworkMgr: the book list for a character, a draw of a
 * given count, and a prize preview. Each parsed reply goes to the callback stored for that kind of
 * request. Each kind keeps a single callback field, so if a second request of the same kind is
 * sent before the first reply, both replies reach the newer callback. A network error is only
 * logged, and no callback runs.
 */
using DG.Tweening;
using PB;
using UnityEngine;

public class ToyGachaBusiness
{
    private Callback<PB.GetToyGachaBooksRet> m_getBookSelectCallback;
    private Callback<PB.ToyGaChaRet> m_toyGachaCallback;
    private Callback<PB.ToyGaChaPrizeBrowseRet> m_previewToyGachaRwd;
    public ToyGachaBusiness () {}

    public void RequestBookSelect(int characterId, Callback<PB.GetToyGachaBooksRet> callback)
    {
        m_getBookSelectCallback = callback;
        PB.GetToyGachaBooks message = new PB.GetToyGachaBooks();
        message.CharacterId = characterId;
        UnitySingleton<NetworkMgr>.Instance.Request((int)AvgBusiness.GetToyGachaBooksC, message, OnRequestBookSelectFinish);
    }

    void OnRequestBookSelectFinish(MsgResponse result) 
    {
        if (result.isNetError) 
        {
            Debug.LogError("网络错误!");
            return;
        }
        // Only a network error is checked before parsing; the draw handler below also checks the
        // error code.
        PB.GetToyGachaBooksRet ret = PB.GetToyGachaBooksRet.Parser.ParseFrom(result.bodyData);
        if (m_getBookSelectCallback != null)
            m_getBookSelectCallback(ret);
    }

    public void RequestToyGacha(int bookId, int characterId, int cnt, Callback<PB.ToyGaChaRet> callback)
    {
        m_toyGachaCallback = callback;
        PB.ToyGaCha message = new PB.ToyGaCha();
        message.CharacterId = characterId;
        message.BookId = bookId;
        message.Times = cnt;
        UnitySingleton<NetworkMgr>.Instance.Request((int)AvgBusiness.ToyGaChaC, message, OnRequestToyGachaFinish);
    }

    void OnRequestToyGachaFinish(MsgResponse result) 
    {
        if (result.isNetError) 
        {
            Debug.LogError("网络错误!");
            return;
        }

        // An error code (6001: no prize) shows a prompt and stops, and the callback is not invoked, so
        // the caller only hears about successful draws.
        if (result.CheckErrorCode())
        {
            MsgResponse_Extend.PromptMessage(result, "没有得到奖励", "UIToyGacha");
            return;
        }

        // Reached only when there is no network error and no error code.
        PB.ToyGaChaRet ret = PB.ToyGaChaRet.Parser.ParseFrom(result.bodyData);
        if (m_toyGachaCallback != null)
            m_toyGachaCallback(ret);
    }

    public void RequestPreviewToyGachaReward(int bookId, int characterId, Callback<PB.ToyGaChaPrizeBrowseRet> callback)
    {
        m_previewToyGachaRwd = callback;
        var message = new PB.ToyGaChaPrizeBrowse();
        message.CharacterId = characterId;
        message.BookId = bookId;

        // The method group resolves to the private overload that takes MsgResponse, which acts as
        // the reply handler for this request.
        UnitySingleton<NetworkMgr>.Instance.Request((int)AvgBusiness.ToyGaChaPrizeBrowseC, message, RequestPreviewToyGachaReward);
    }

    void RequestPreviewToyGachaReward(MsgResponse result)
    {
        if (result.isNetError) 
        {
            Debug.LogError("网络错误!");
            return;
        }
        PB.ToyGaChaPrizeBrowseRet ret = PB.ToyGaChaPrizeBrowseRet.Parser.ParseFrom(result.bodyData);
        if (m_previewToyGachaRwd != null)
            m_previewToyGachaRwd(ret);
    }

}
