/*
 * Sends a GetRomantic request for a book and character and passes the parsed GetRomanticRet to the
 * caller's action. A network error is only logged, and a server error is prompted under
 * UIRomantic.AssetName; in both cases the action is not called. The action sits in one field, so a
 * newer request replaces the one still pending.
 */
using System;
using DG.Tweening;
using PB;
using Google.Protobuf;
using UnityEngine;
using Script.Services;

public class RomanticBusiness
{
    private Action<PB.GetRomanticRet> m_getRomanticCallback;

    public void RequestRomantic(int bookId, int characterId, Action<PB.GetRomanticRet> callback)
    {
        m_getRomanticCallback = callback;

        PB.GetRomantic request = new PB.GetRomantic();
        request.CharacterId = characterId;
        request.BookId = bookId;
        UnitySingleton<NetworkMgr>.Instance.Request(PB.AvgBusiness.GetRomanticC.GetHashCode(), request, OnRequestRomanticFinish);
    }

    private void OnRequestRomanticFinish(MsgResponse result)
    {
        if (result.isNetError)
        {
            Debug.LogError("网络错误!");
            return;
        }

        if (result.CheckErrorCode())
        {
            result.PromptMessage(string.Empty, UIRomantic.AssetName);
            return;
        }


        GetRomanticRet data = GetRomanticRet.Parser.ParseFrom(result.bodyData);

        if (m_getRomanticCallback != null)
            m_getRomanticCallback(data);
    }
}
