/*
 * Runs the shop's purchase flows: soft-currency buys open confirm or package popups, and
 * real-money buys follow a fixed chain of steps. A real-money buy first asks the shop business
 * layer for an order. It then passes that order to the app pay system, and after a successful
 * payment it polls the server for the order state. The caller's callback and the payment result
 * are kept in fields from the request until a successful query. A success popup then receives them
 * together. Only one poll runs at a time, because queryParam, queryTimes and queryRate are shared
 * by both the diamond and item paths.
 */
using System.Collections;
using System.Collections.Generic;

using UnityEngine;

public class ShopProBuyLogic : XMonoSingleton<ShopProBuyLogic>
{
    /// <summary>
    /// Passed as the source UI name to every popup and loading window this class opens.
    /// </summary>
    private static string AssetName = "RMBPurchase";

    // 砖石充值 回调
    private Callback<PayRespVO> rmbBuyDiamondCallback;
    /// <summary>
    /// Set in PurchaseProductCallback before the result is checked, then paired with
    /// rmbBuyDiamondCallback for the success popup. A second diamond request before that popup
    /// overwrites both.
    /// </summary>
    private PayRespVO rmbBuyDiamondParam;

    // 物品充值 回调
    private Callback<PayRespVO> rmbBuyItemCallback;
    /// <summary>
    /// Item-path counterpart of rmbBuyDiamondParam, set in PurchaseItemCallback and read in
    /// PurchaseItemQueryCallback.
    /// </summary>
    private PayRespVO rmbBuyItemParam;

    //轮询请求参数
    QueryParam queryParam;
    //轮训次数
    int queryTimes;
    //轮询时间
    int queryRate;
    /// <summary>
    /// Recomputed by OrderQuery before every poll, so this starting value is replaced before any
    /// query.
    /// </summary>
    int queryTotalTimes = 1;
    //轮询总时长
    const int QUERY_TOTAL_TIME = 120;

    /// <summary>
    /// Held from GetVipCardAwardRequest until the award response arrives.
    /// </summary>
    private Callback getVipCardCallback;

    public override void OnInit () {
        base.OnInit();
    }

    // ---------   礼包购买
    public void PackageBuyHandler (ShopItemVO _vo, Callback _callback) {
        // The caller's callback is handed to the package popup, which runs it only after a
        // non-money purchase succeeds.
        PopupShopPackage.OpenWith(_vo.shopId, _callback, AssetName);
    }

    // ---------    物品 - 砖石购买 （只有砖石）
    public void CommonItemBuy (ShopItemVO _vo) {
        // This path only opens the item popup and sends no request itself.
        UIShopProItemPopup.OpenWith(_vo.shopId, AssetName);
    }

    /// <summary>
    /// Compares the price with the diamond count whatever currencyType the item uses. For example,
    /// price 50 with 30 diamonds gives a shortfall of 20. The buy-confirm popup is then opened with
    /// that 20 and the item instance for _vo.currencyType. With enough diamonds the gold confirm
    /// popup opens instead.
    /// </summary>
    public void CommonItemBuyGold(ShopItemVO _vo)
    {
        double price = 0;
        // A positive discountPrice replaces the list price; zero or negative means no discount.
        price = _vo.discountPrice > 0 ? _vo.discountPrice : _vo.price;
        int count = Singleton<GameDataMgr>.Instance.coinItemMgr.GetItemCount(PB.ItemType.Diamond);
        if (price > count)
        {
            double num = price - count;
            var itemInstance = Singleton<GameDataMgr>.Instance.coinItemMgr.GetItemInstance(_vo.currencyType);
            UIShopProBuyConfirmPopup.OpenWith(itemInstance, num, null, null, null, "NULL");
        }
        else
        {
            PopupShopConfirm.OpenWith(_vo.shopId, AssetName);
        }
    }

    // --------   请求 处理
    public void RMBBuyDiamondRequest (int _shopId, Callback<PayRespVO> _callback = null) {
        // As shown, IsRealNameAuthenticated always returns true, so this return is never taken.
        if (!IsRealNameAuthenticated()) {
            return;
        }
        rmbBuyDiamondCallback = _callback;
        Singleton<BusinessMgr>.Instance.shopProBusiness.RMBBuyDiamondRequest(_shopId, RMBBuyDiamondResponse);
    }

    /// <summary>
    /// Turns the server's order into a pay request fixed at quantity 1 and marked as a diamond
    /// payment. The pay system's result then goes to PurchaseProductCallback.
    /// </summary>
    private void RMBBuyDiamondResponse (PB.ShopBuyDiamondRequestRet _response) {
        LoveLog.InfoFormat(LoveLogTag.Shop, "DiamondSequence {0}",_response.Sequence);
        PayReqVO payVO = new PayReqVO() {
            sequence = _response.Sequence,
            param = _response.UrlParams,
            productId = _response.ProductId,
            productName = _response.ProductName,
            quantity = 1,
            amount = _response.Amount,
            diamondResponse = _response,
            itemResponse = null,
            isDiamondPay = true
        };
        AppLove.Instance.paySystem.PurchaseProduct(payVO, PurchaseProductCallback);
    }

    /// <summary>
    /// A failed payment is only logged: no query runs and the caller's callback never fires.
    /// </summary>
    private void PurchaseProductCallback (PayRespVO _payRespVO) {
        LoveLog.InfoFormat(LoveLogTag.Shop, "PurchaseProduct Callback  {0} ", _payRespVO.result);
        rmbBuyDiamondParam = _payRespVO;
        if (_payRespVO.result) {
            QueryParam _queryparam = new QueryParam()
            {
                sequence = _payRespVO.sequence,
                callback = PurchaseProductQueryCallback,
                receipt = _payRespVO.receipt,
                orderNumber = _payRespVO.orderNumber
            };
            OrderQuery(_queryparam);
        } else {
            LoveLog.ErrorFormat(LoveLogTag.Shop, "PurchaseProduct Callback With errorCode {0} errorMsg {1}", _payRespVO.result, _payRespVO.resultMsg);
        }
    }

    /// <summary>
    /// A null response leaves the caller's callback unused and opens no popup.
    /// </summary>
    private void PurchaseProductQueryCallback (PB.ShopQueryItemRequestRet _response) {
        if (_response == null) {
            return;
        }
        int iconCount = _response.Shows.Count;
        PayCallbackVO responseVO = new PayCallbackVO() {
            callback = rmbBuyDiamondCallback,
            param = rmbBuyDiamondParam
        };

        // The currency-update event fires before the popup, so shown balances refresh whether or
        // not the popup is closed.
        GameEventMgr.Instance.FireEvent((int)BR.GameEvent.COUNTRY_ON_UPDATE_CURRENCY);

        UIShopProBuySuccessPopup.OpenWith(_response.Shows, responseVO, AssetName, _response.IsVipCard);
    }

    // -------
    public void RMBBuyItemRequest (int _shopId, int _itemId, Callback<PayRespVO> _callback = null) {
        // Same chain as the diamond path, but marked isDiamondPay false and carrying the item id
        // to the server.
        if (!IsRealNameAuthenticated()) {
            return;
        }
        rmbBuyItemCallback = _callback;
        Singleton<BusinessMgr>.Instance.shopProBusiness.RMBBuyItemRequest(_shopId, _itemId, RMBBuyItemResponse);
    }

    /// <summary>
    /// The only difference from RMBBuyDiamondResponse is that itemResponse is filled instead of
    /// diamondResponse.
    /// </summary>
    private void RMBBuyItemResponse (PB.ShopBuyItemRequestRet _response) {
        LoveLog.InfoFormat(LoveLogTag.Shop, "ItemSequence {0}, param {1}", _response.Sequence,
         _response.UrlParams);
        PayReqVO payVO = new PayReqVO() {
            sequence = _response.Sequence,
            param = _response.UrlParams,
            productId = _response.ProductId,
            productName = _response.ProductName,
            quantity = 1,
            amount = _response.Amount,
            diamondResponse = null,
            itemResponse = _response,
            isDiamondPay = false
        };
        AppLove.Instance.paySystem.PurchaseProduct(payVO, PurchaseItemCallback);
    }

    /// <summary>
    /// Stores the result first so PurchaseItemQueryCallback can hand it to the success popup.
    /// </summary>
    private void PurchaseItemCallback (PayRespVO _payRespVO) {
        LoveLog.InfoFormat(LoveLogTag.Shop, "Purchase Callback  {0} ", _payRespVO.result);
        rmbBuyItemParam = _payRespVO;
        if (_payRespVO.result) {
            QueryParam param = new QueryParam() {
                receipt = _payRespVO.receipt,
                sequence = _payRespVO.sequence,
                orderNumber = _payRespVO.orderNumber,
                callback = PurchaseItemQueryCallback
            };

            OrderQuery(param);
        } else {
            LoveLog.ErrorFormat(LoveLogTag.Shop, "Purchase Callback With errorCode {0} errorMsg {1}", _payRespVO.result, _payRespVO.resultMsg);
        }
    }

    /// <summary>
    /// Mirrors PurchaseProductQueryCallback but uses the item-path callback and result.
    /// </summary>
    private void PurchaseItemQueryCallback (PB.ShopQueryItemRequestRet _response) {
        if (_response == null) {
            return;
        }
        int iconCount = _response.Shows.Count;
        PayCallbackVO responseVO = new PayCallbackVO() {
            callback = rmbBuyItemCallback,
            param = rmbBuyItemParam
        };

        GameEventMgr.Instance.FireEvent((int)BR.GameEvent.COUNTRY_ON_UPDATE_CURRENCY);

        UIShopProBuySuccessPopup.OpenWith(_response.Shows, responseVO, AssetName, _response.IsVipCard);
    }

    //-------

    private int GetN(int _sum)
    {
        // Finds the count of polls whose growing waits add up to _sum. With 120, the partial sums
        // 1, 3, 6 … reach 120 at n = 15, and the trailing increment returns 16. Sixteen queries
        // leave fifteen waits of 1 to 15 seconds, which total 120 seconds.
        int n = 1;
        int sum = 0;
        do
        {
            sum = n * (1 + n) / 2;
            n++;
        } while (sum < _sum);
        return n;
    }

    /// <summary>
    /// On channel type 9 the loading window is closed instead of opened, so no waiting UI shows
    /// during polling.
    /// </summary>
    private void OrderQuery (QueryParam param) {
        if (quicksdk.QuickSDK.getInstance().channelType() == 9)
        {
            UINetLoading.ForceClose();
        }
        else
        {
            UINetLoading.Open(UnitySingleton<StaticDataMgr>.Instance.GetTextWithLanguageKey("shop_giveItem_1"), false, AssetName);
        }
        
        // Resetting the counters and replacing queryParam means a new poll takes over any one
        // still in progress.
        queryTimes = 0;
        queryRate = 0;
        queryTotalTimes = GetN(QUERY_TOTAL_TIME);
        queryParam = param;
        QueryRequest();
    }

    /// <summary>
    /// queryTimes counts before sending, so the first query already counts as 1 against
    /// queryTotalTimes.
    /// </summary>
    private void QueryRequest () {
        queryTimes++;
        Singleton<BusinessMgr>.Instance.shopProBusiness.ShopQueryRequest(queryParam.sequence, queryParam.receipt,
         queryParam.orderNumber, OnQueryFinish);
    }

    /// <summary>
    /// A null response or a state other than these three does nothing, so the loading window stays
    /// open and polling stops.
    /// </summary>
    private void OnQueryFinish (PB.ShopQueryItemRequestRet _response) {
        if(_response != null) {
            switch (_response.State) {
                case PB.OrderState.Success:
                    CloseQuery();
                    if(queryParam.callback != null) {
                        queryParam.callback(_response);
                    }
                    break;
                // An order already claimed closes the wait and shows a message, but the caller's
                // callback is not invoked.
                case PB.OrderState.Geted:
                    CloseQuery();
                    UIPromptMessage.AddMessage("订单已完成", AssetName);
                    break;
                case PB.OrderState.NotPay:
                    // Once 16 queries have answered NotPay, polling ends with a failure prompt. On
                    // channel type 9 the prompt is skipped.
                    if (queryTimes >= queryTotalTimes)
                    {
                        CloseQuery();
                        if (quicksdk.QuickSDK.getInstance().channelType() != 9)
                        {
                            UIPromp.OpenWith(UIPromp.PrompType.Confirm, "购买失败", UnitySingleton<StaticDataMgr>.Instance.GetTextWithLanguageKey("shop_giveItem_fail"), (bool ret) => { }, "NULL", true);
                        }
                    }
                    else
                    {
                        StartCoroutine(WaitForQuery());
                    }
                    break;
            }
        }
    }

    /// <summary>
    /// Each retry waits one second longer than the last: 1, 2, 3 … seconds.
    /// </summary>
    private IEnumerator WaitForQuery () {
        queryRate++;
        yield return new WaitForSeconds(queryRate);
        QueryRequest();
    }

    /// <summary>
    /// Hides the loading window that OrderQuery opened.
    /// </summary>
    private void CloseQuery () {
        UINetLoading.ForceClose();
        StopCoroutine(WaitForQuery());
    }

    // 补单 防止网络不好的时候付费成功 但是 物品没收到
    public void RepairItem () {
        // Re-queries the order whose sequence, receipt and order number the pay system still
        // holds, with repairFlag set. The success popup and event are not triggered by this path.
        string seq = AppLove.Instance.paySystem.GetSequence();
        string receipt = AppLove.Instance.paySystem.GetReceipt();
        string orderNumber = AppLove.Instance.paySystem.GetOrderNumber();

        Singleton<BusinessMgr>.Instance.shopProBusiness.ShopQueryRequest(seq, receipt, orderNumber, RepairItemResponse, repairFlag: true);
    }

    private void RepairItemResponse (PB.ShopQueryItemRequestRet _response) {

    }

    // 实名认证
    private bool IsRealNameAuthenticated () {
        // 可以通过验证
        return true;
    }

    // 领取 vip 特权卡 奖励
    public void GetVipCardAwardRequest (Callback _callback) {
        // A later call replaces a callback that has not yet run.
        getVipCardCallback = _callback;

        Singleton<BusinessMgr>.Instance.shopProBusiness.GetVipCardAwardRequest(GetVipCardAwardResponse);
    }

    /// <summary>
    /// The popup gets a null callback VO, and the stored callback runs right after the popup opens.
    /// </summary>
    public void GetVipCardAwardResponse (PB.GetCardAwardRequestRet _response) {
        UIShopProBuySuccessPopup.OpenWith(_response.Shows, null, AssetName, false);

        if (getVipCardCallback != null) {
            getVipCardCallback();
        }
    }
}
