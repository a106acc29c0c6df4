/*
 * Sends single and ten-pull gacha requests, outfit changes, the gacha wall query and a clothes
 * gacha request, each with a callback field that its response handler calls after parsing. Every
 * handler stops with a log on a network error and sends server error codes to DoErrorCode, so a
 * callback runs only on success. The two pull handlers pass each chip to ChipRewardHandle and
 * refresh coin items in GameDataMgr before the callback, so callers see updated balances.
 */
using System;
using UnityEngine;
using PB;

public class GachaBusiness {

    /// <summary>
    /// One field per request type, so a new request of the same type replaces the callback still
    /// waiting for its reply.
    /// </summary>
    private Callback<PB.GachaOneRet> GachaOneReturn;
    private Callback<PB.GachaTenRet> GachaTenReturn;
    private Callback<PB.SetClothesRet> SetClothesReturn;
    private Callback<PB.GachaWallRet> GachaWallReturn;
    private Callback<PB.GachaClothesRet> GachaClothesReturn;
    
    public void RequestGachaOne(int clothesId,Callback<PB.GachaOneRet> callback)
    {
        this.GachaOneReturn = callback;
        
        PB.GachaOne request = new PB.GachaOne();
        request.ClothesId = clothesId;
        
        UnitySingleton<NetworkMgr>.Instance.Request(PB.AvgBusiness.GachaOneC.GetHashCode(),request,this.OnRequestGachaOneFinish);        
    }
    private void OnRequestGachaOneFinish(MsgResponse result)
    {
        if (result.isNetError)
        {
            Debug.LogError("网络错误!");
            return;
        }
        if (result.CheckErrorCode())
        {
            DoErrorCode(result);
            return;
        }
       

        PB.GachaOneRet data = PB.GachaOneRet.Parser.ParseFrom(result.bodyData);
        // Coins are refreshed before the callback, so code in the callback reads the new amounts.
        ChipRewardHandle(data.Chip);
        Singleton<GameDataMgr>.Instance.coinItemMgr.RefreshItemCoins(data.CoinItemList);
        if (this.GachaOneReturn != null)
        {
            this.GachaOneReturn(data);
        }       
    }

    /// <summary>
    /// Same flow as the single pull, but the reply carries a list of chips instead of one.
    /// </summary>
    public void RequestGachaTen(int clothesId,Callback<PB.GachaTenRet> callback)
    {
        this.GachaTenReturn = callback;
        
        PB.GachaTen request = new PB.GachaTen();
        request.ClothesId = clothesId;        
        UnitySingleton<NetworkMgr>.Instance.Request(PB.AvgBusiness.GachaTenC.GetHashCode(),request,this.OnRequestGachaTenFinish);        
    }
    private void OnRequestGachaTenFinish(MsgResponse result)
    {
        if (result.isNetError)
        {
            Debug.LogError("网络错误!");
            return;
        }
        if (result.CheckErrorCode())
        {
            DoErrorCode(result);
            return;
        }
        
        
        PB.GachaTenRet data = PB.GachaTenRet.Parser.ParseFrom(result.bodyData);

        // Each chip in a ten-pull gets the same handling as the single pull's one chip, in reply
        // order.
        for (int i = 0; i < data.ChipList.Count; i++)
        {
            ChipRewardHandle(data.ChipList[i]);
        }
        Singleton<GameDataMgr>.Instance.coinItemMgr.RefreshItemCoins(data.CoinItemList);

        if (this.GachaTenReturn != null)
        {
            this.GachaTenReturn(data);
        }
    }

    private void ChipRewardHandle(PB.ChipStruct chipInfo)
    {
        ItemInstance normalItem = chipInfo.NormalAward;
        if (normalItem != null)
        {
        }
    }

    public void RequestSetClothes(int clothesId,Callback<PB.SetClothesRet> callback)
    {
        this.SetClothesReturn = callback;
        
        PB.SetClothes request = new PB.SetClothes();
        request.ClothesId = clothesId;
        
        UnitySingleton<NetworkMgr>.Instance.Request(PB.AvgBusiness.SetClothesC.GetHashCode(),request,this.OnRequestSetClothesFinish);        
    }
    private void OnRequestSetClothesFinish(MsgResponse result)
    {
        if (result.isNetError)
        {
            Debug.LogError("网络错误!");
            return;
        }
        if (result.CheckErrorCode())
        {
            DoErrorCode(result);
            return;
        }
       

        PB.SetClothesRet data = PB.SetClothesRet.Parser.ParseFrom(result.bodyData);
        // The default and current outfit ids are logged only when a callback is set, though the
        // reply is parsed in either case.
        if (this.SetClothesReturn != null)
        {
            Debug.Log("默认服装：" + data.CharacterClothes.DefaultClothId + "   替换后服装：" + data.CharacterClothes.CurrentClothId);
            this.SetClothesReturn(data);
        }   
    }

    public void RequestGachaWall(Callback<PB.GachaWallRet> callback)
    {
        this.GachaWallReturn = callback;
        PB.GachaWall request = new PB.GachaWall();
        // The wall request carries no fields; the reply goes straight to the callback.
        UnitySingleton<NetworkMgr>.Instance.Request(PB.AvgBusiness.GachaWallC.GetHashCode(),request,this.OnRequestGachaWallFinish);        
    }

    private void OnRequestGachaWallFinish(MsgResponse result)
    {
        if (result.isNetError)
        {
            Debug.LogError("网络错误!");
            return;
        }
        if (result.CheckErrorCode())
        {
            DoErrorCode(result);
            return;
        }
        
        PB.GachaWallRet data = PB.GachaWallRet.Parser.ParseFrom(result.bodyData);
       
        if (this.GachaWallReturn != null)
        {
            this.GachaWallReturn(data);
        }       
    }

    public void RequestGachaClothes(int clothesId, Callback<PB.GachaClothesRet> callback)
    {
        this.GachaClothesReturn = callback;
        
        PB.GachaClothes request = new PB.GachaClothes();
        request.ClothesId = clothesId;
        
        UnitySingleton<NetworkMgr>.Instance.Request(PB.AvgBusiness.GachaClothesC.GetHashCode(),request,this.OnRequestGachaClothesFinish);        
    }
    private void OnRequestGachaClothesFinish(MsgResponse result)
    {
        if (result.isNetError)
        {
            Debug.LogError("网络错误!");
            return;
        }
        if (result.CheckErrorCode())
        {
            DoErrorCode(result);
            return;
        }
        PB.GachaClothesRet data = PB.GachaClothesRet.Parser.ParseFrom(result.bodyData);
        if (this.GachaClothesReturn != null)
        {
            this.GachaClothesReturn(data);
        }   
    }

    void DoErrorCode(MsgResponse error)
    {
        // The int error code is cast to ErrorCode. Two codes get localized text from the string
        // table, and any other code passes an empty string to PromptMessage.
        switch ((ErrorCode)error.errorCode)
        {
            case ErrorCode.KeyShortage:
                MsgResponse_Extend.PromptMessage(error, UnitySingleton<StaticDataMgr>.Instance.GetTextWithLanguageKey("record_card_002"), "GachaBusiness");
                break;
            case ErrorCode.DiamondShortage:
                MsgResponse_Extend.PromptMessage(error, UnitySingleton<StaticDataMgr>.Instance.GetTextWithLanguageKey("record_charge_001"), "GachaBusiness");
                break;
            default:
                MsgResponse_Extend.PromptMessage(error, String.Empty, "GachaBusiness");
                break;
        }
    }

}
