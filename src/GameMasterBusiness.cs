/*
 * Sends a GM command string to the server and, on success, refreshes coin items from the reply
 * before passing it to the stored callback; failures are logged or prompted and the callback is
 * skipped.
 */
using System;
using UnityEngine;
using PB;
public class GameMasterBusiness  {



    /// <summary>
    /// 请求GM命令
    /// </summary>
    Callback<GMCommandRet> requestGMCommandCallBack;
    public void RequestGMCommand(string command, Callback<GMCommandRet> callback)
    {
        this.requestGMCommandCallBack = callback;
        var gm = new GMCommand();
        gm.Command = command;
        UnitySingleton<NetworkMgr>.Instance.Request(PB.AvgBusiness.GmC.GetHashCode(),gm, this.OnRequestGMCommandFinish);
    }
    void OnRequestGMCommandFinish(MsgResponse result)
    {
        if (result.isNetError)
        {
            LoveLog.Error(LoveLogTag.NetPackage, "网络连接错误");
            return;
        }
        if (result.CheckErrorCode())
        {
            MsgResponse_Extend.PromptMessage(result, String.Empty, "GMCommand");
            return;
        }
        var data = GMCommandRet.Parser.ParseFrom(result.bodyData);
        // Coins update first so the callback sees the command's effect on balances.
        Singleton<GameDataMgr>.Instance.coinItemMgr.RefreshItemCoins(data.CoinItemList);
        if (this.requestGMCommandCallBack != null)
        {
            this.requestGMCommandCallBack(data);
        }
    }
}
