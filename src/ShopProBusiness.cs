/*
 * Handles shop traffic with the server: store product ids, the shop catalogue held in the static
 * ShopProData, purchases with in-game or real money, payment queries, the VIP card reward and the
 * pay order list. Each request keeps its caller's callback in a per-kind field, sends a protobuf
 * message through NetworkMgr, and its handler runs the reply through Result before parsing. Result
 * is public and also serves RoomBusiness for unknown codes, so its prompts and
 * UINetLoading.ForceClose apply there too. Handlers that receive coin lists refresh GameDataMgr
 * before calling back.
 */
using System;
using PB;
using Script.Services;
using UnityEngine;

public class ShopProBusiness
{
    /// <summary>
    /// The product-id and shop-list callbacks carry no data; their results are written into
    /// OfficialPayData and ShopProData instead.
    /// </summary>
    private Callback productListRequestCallback;
    private Callback shopListReauestCallback;
    Callback<ShopBuyCommonItemRequestRet> commonBuyProductCallback;
    Callback<ShopBuyDiamondRequestRet> buyDiamondCallback;
    Callback<ShopQueryItemRequestRet> queryCallback;
    Callback<ShopBuyItemRequestRet> buyItemCallback;
    Callback<GetCardAwardRequestRet> getVipCardAwardRequestCallback;
    Callback<PayOrderRet> payOrderCallback;

    #region 获取ProductId

    //ProductId获取
    public void ShopProductIdsRequest(Callback callback)
    {
        // The request carries only the pay method from OfficialUtility.
        productListRequestCallback = callback;
        var request = new ProductListRequest()
        {
            PayMethod = OfficialUtility.GetPayMethod()
        };
        UnitySingleton<NetworkMgr>.Instance.Request(PB.AvgBusiness.ProductListRequestC.GetHashCode(), request,
            ShopProductIdsResponse);
    }

    /// <summary>
    /// Replaces OfficialPayData.productIds with a new array copied element by element from the
    /// reply, so an empty list yields a zero-length array. It then logs the ids joined with commas
    /// and calls the callback if set.
    /// </summary>
    public void ShopProductIdsResponse(MsgResponse response)
    {
        if (!Result(response)) return;
        ProductListRequestRet ret = ProductListRequestRet.Parser.ParseFrom(response.bodyData);
        OfficialPayData.productIds = new string[ret.ProductIds.Count];
        for (int i = 0; i < ret.ProductIds.Count; i++)
        {
            OfficialPayData.productIds[i] = ret.ProductIds[i];
        }

        LoveLog.InfoFormat(LoveLogTag.Pay, "productIds response from logic server :\n {0}",string.Join(",", OfficialPayData.productIds));
        if (productListRequestCallback != null)
        {
            productListRequestCallback();
        }
    }

    #endregion

    #region 商城

    /// <summary>
    /// Sends pay method and channel id and passes true as the last Request argument, as the two
    /// real-money purchases do; all three handlers close UINetLoading on failure.
    /// </summary>
    public void ShopListRequest(Callback callback)
    {
        shopListReauestCallback = callback;
        var request = new ShopExchangeRequest()
        {
            PayMethod = OfficialUtility.GetPayMethod(),
            Channel = LoveSdkService.Instance.GetChannelId()
        };
        UnitySingleton<NetworkMgr>.Instance.Request(PB.AvgBusiness.ShopExchangeRequestC.GetHashCode(), request,
            ShopListResponse, true);
    }

    /// <summary>
    /// Rebuilds the shop cache from scratch: the tag, all-item and item-type-to-tab dictionaries
    /// are cleared before filling, so the cache reflects only this reply. On failure it closes the
    /// loading UI and returns before clearing, leaving the previous cache intact.
    /// </summary>
    public void ShopListResponse(MsgResponse response)
    {
        if (!Result(response))
        {
            UINetLoading.ForceClose();
            return;
        }
        ShopExchangeRequestRet ret = ShopExchangeRequestRet.Parser.ParseFrom(response.bodyData);
        ShopProData.shopProVO.refreshTimeLeft = ret.RefreshTimeLeft;
        ShopProData.shopProVO.shopTagDict.Clear();
        ShopProData.allItemDict.Clear();
        ShopProData.item2TabDict.Clear();

        // vipCardInfo is replaced only when the reply includes a card; otherwise the value from an
        // earlier load stays.
        if (ret.Card != null)
        {
            ShopProData.shopProVO.vipCardInfo = new ShopProVipCardInfoVO
            {
                leftTime = ret.Card.CountDown,
                GotAwardFlag = ret.Card.HasGetTodayAward,
                vipCardShopId = ret.Card.VipCardShopId,
            };
        }

        // i counts tags in reply order and becomes the tab index for each tag's item type.
        int i = 0;
        foreach (var tag in ret.Tags)
        {
            ShopTagVO shopTagVO = new ShopTagVO()
            {
                tagType = tag.TagType,
                tagName = tag.Name,
                itemType = tag.ItemType,
                isVipCard = tag.IsVipCard
            };
            // Only the first tag with a given item type sets its tab index: tags with item types
            // 3, 5, 3 map 3 to 0 and 5 to 1.
            InitItemType2PageIndex(tag.ItemType,i);

            foreach (var item in tag.Items)
            {
                // Flattens the item and its Shows.Template into one view object; Shows and
                // Template are read without null checks, so every item in the reply must carry
                // them.
                ShopItemVO shopItemVO = new ShopItemVO()
                {
                    tagType = tag.TagType,
                    tagName = tag.Name,
                    shopId = item.ShopId,
                    currencyType = item.CurrencyType,
                    price = item.Price,
                    disCountDes = item.DiscountDes,
                    discountPrice = item.DiscountPrice,
                    timeLeft = item.TimeLeft,
                    giftDes = item.GiftDes,
                    giftCurrencyType = item.GiftCurrencyType,
                    giftPrice = item.GiftPrice,
                    limitCount = item.LimitCount,
                    availableCount = item.AvailableCount,
                    icon = item.Icon,
                    series = item.Series,
                    name = item.Name,
                    des = item.Shows.Template.Desc,
                    itemCount = item.ItemCount,
                    productId = item.ProductId,
                    businessModel = (int) item.BusinessModel,
                    currencyIcon = item.CurrencyIcon,
                    currencySeries = item.CurrencySeries,
                    desIcon = item.Shows.Template.Icon,
                    desSeries = item.Shows.Template.Series,
                    iconSeries = item.Shows.Template.IconSeries,
                    itemType = (int) item.Shows.Template.Type,
                    itemId = item.Shows.Template.Id,
                    isVipCard = tag.IsVipCard,
                    shopItemTag = item.ShopItemTag
                };
                // Gift package contents are copied only when the template has a package; otherwise
                // no package items are added.
                if (item.Shows.Template.GiftPackage != null)
                {
                    foreach (var packItem in item.Shows.Template.GiftPackage.Items)
                    {
                        ShopPackageItemVO shopPackageItemVO = new ShopPackageItemVO
                        {
                            shopId = item.ShopId,
                            count = packItem.Count,
                            name = packItem.Template.Name,
                            des = packItem.Template.Desc,
                            icon = packItem.Template.Icon,
                            series = packItem.Template.Series,
                            iconSeries = packItem.Template.IconSeries
                        };
                        shopItemVO.shopPackageItemList.Add(shopPackageItemVO);
                    }
                }

                // Dictionary.Add throws on a duplicate key, so shop ids must be unique within a
                // tag, and tag types unique across the reply for the tag add below.
                shopTagVO.shopItemDict.Add(item.ShopId, shopItemVO);
                // The same shop id may appear under several tags; allItemDict keeps the first
                // tag's item and skips later ones.
                if (!ShopProData.allItemDict.ContainsKey(item.ShopId))
                {
                    ShopProData.allItemDict.Add(item.ShopId, shopItemVO);
                }
            }
            ShopProData.shopProVO.shopTagDict.Add(tag.TagType, shopTagVO);
            i++;
        }

        if (shopListReauestCallback != null)
        {
            shopListReauestCallback();
        }
    }

    /// <summary>
    /// 初始化类型对应页签
    /// </summary>
    /// <param name="_type"></param>
    /// <param name="_index"></param>
    private void InitItemType2PageIndex(int _type,int _index)
    {
        // An existing mapping is kept, so the earliest tab wins for each item type.
        if (!ShopProData.item2TabDict.ContainsKey(_type))
        {
            ShopProData.item2TabDict.Add(_type,_index);
        }
    }

    #endregion

    #region 通用道具购买

    /// <summary>
    /// shopId, num and currencyType are sent unchanged; limits and shortfalls come back as error
    /// codes handled by Result.
    /// </summary>
    public void BuyCommonItemRequest(int shopId, int num, int currencyType, Callback<ShopBuyCommonItemRequestRet> callback)
    {
        commonBuyProductCallback = callback;
        ShopBuyCommonItemRequest request = new ShopBuyCommonItemRequest()
        {
            ShopId = shopId,
            Num = num,
            CurrencyType = currencyType
        };
        UnitySingleton<NetworkMgr>.Instance.Request(PB.AvgBusiness.ShopBuyCommonItemRequestC.GetHashCode(), request,
            BuyCommonItemResponse);
    }

    public void BuyCommonItemResponse(MsgResponse response)
    {
        if (!Result(response)) return;
        ShopBuyCommonItemRequestRet ret = ShopBuyCommonItemRequestRet.Parser.ParseFrom(response.bodyData);
        // Balances in GameDataMgr are refreshed from the reply's coin list before the callback
        // runs.
        Singleton<GameDataMgr>.Instance.coinItemMgr.RefreshItemCoins(ret.CoinItemList);
        commonBuyProductCallback(ret);
    }

    #endregion

    #region 购买钻石

    /// <summary>
    /// Starts a real-money diamond purchase with pay method and channel id; the reply goes to the
    /// callback with no balance refresh here.
    /// </summary>
    public void RMBBuyDiamondRequest(int shopItemId, Callback<ShopBuyDiamondRequestRet> callback)
    {
        buyDiamondCallback = callback;
        ShopBuyDiamondRequest request = new ShopBuyDiamondRequest()
        {
            ShopId = shopItemId,
            PayMethod = OfficialUtility.GetPayMethod(),
            Channel = LoveSdkService.Instance.GetChannelId()
        };
        UnitySingleton<NetworkMgr>.Instance.Request(PB.AvgBusiness.ShopBuyDiamondRequestC.GetHashCode(), request,
            RMBBuyDiamondResponse, true);
    }

    private void RMBBuyDiamondResponse(MsgResponse response)
    {
        // Result closes UINetLoading only for server errors, so this extra close also covers the
        // network-error path.
        if (!Result(response))
        {
            UINetLoading.ForceClose();
            return;
        }
        ShopBuyDiamondRequestRet ret = ShopBuyDiamondRequestRet.Parser.ParseFrom(response.bodyData);
        buyDiamondCallback(ret);
    }

    #endregion

    #region ShopQueryRequest

    /// <summary>
    /// Asks the server about a payment by sequence and order number; receipt is logged but not
    /// sent. A null or empty sequence or order number is sent as an empty string, since protobuf
    /// string fields reject null. repairFlag goes out as IsRepairOrder.
    /// </summary>
    public void ShopQueryRequest(string sequence, string receipt, string orderNumber, Callback<ShopQueryItemRequestRet> callback, bool repairFlag = false)
    {
        LoveLog.InfoFormat(LoveLogTag.Shop, "ShopQueryRequest sequence:{0}, receipt:{1}, orderNumber:{2}", sequence, receipt,orderNumber);
        if (string.IsNullOrEmpty(sequence))
        {
            sequence = string.Empty;
        }

        if (string.IsNullOrEmpty(orderNumber))
        {
            orderNumber = string.Empty;
        }
        queryCallback = callback;
        ShopQueryItemRequest request = new ShopQueryItemRequest()
        {
            Sequence = sequence,
            OrderNumber = orderNumber,
            PayMethod = OfficialUtility.GetPayMethod(),
            IsRepairOrder = repairFlag
        };
        UnitySingleton<NetworkMgr>.Instance.Request(PB.AvgBusiness.ShopQueryItemRequestC.GetHashCode(), request,
            ShopQueryResponse);
    }

    private void ShopQueryResponse(MsgResponse response)
    {
        if (!Result(response)) return;
        ShopQueryItemRequestRet ret = PB.ShopQueryItemRequestRet.Parser.ParseFrom(response.bodyData);
        // When NeedProcess is false the handler returns without refreshing balances or calling the
        // callback, so the caller hears nothing for that query.
        if (!ret.NeedProcess)
        {
            return;
        }
        Singleton<GameDataMgr>.Instance.coinItemMgr.RefreshItemCoins(ret.CoinItemList);
        queryCallback(ret);
    }

    #endregion

    #region RMBBuyItem

    /// <summary>
    /// Real-money purchase of one item within a shop entry, sent with pay method and channel id; on
    /// failure the handler closes the loading UI as the diamond purchase does.
    /// </summary>
    public void RMBBuyItemRequest(int shopId, int itemId, Callback<ShopBuyItemRequestRet> callback)
    {
        buyItemCallback = callback;
        ShopBuyItemRequest request = new ShopBuyItemRequest()
        {
            ShopId = shopId,
            ItemId = itemId,
            PayMethod = OfficialUtility.GetPayMethod(),
            Channel = LoveSdkService.Instance.GetChannelId()
        };
        UnitySingleton<NetworkMgr>.Instance.Request(PB.AvgBusiness.ShopBuyItemRequestC.GetHashCode(), request,
            RMBBuyItemResponse, true);
    }

    private void RMBBuyItemResponse(MsgResponse response)
    {
        if (!Result(response))
        {
            UINetLoading.ForceClose();
            return;
        }
        ShopBuyItemRequestRet ret = ShopBuyItemRequestRet.Parser.ParseFrom(response.bodyData);
        buyItemCallback(ret);
    }

    private void ResponseSuccess()
    {
        UIPromptMessage.AddMessage("恭喜成功购买", "ShopProBusiness");
    }

    #endregion

    #region GetVipCardAwardRequest
    public void GetVipCardAwardRequest(Callback<GetCardAwardRequestRet> callback)
    {
        // On success, balances are refreshed from the reply before the optional callback runs.
        getVipCardAwardRequestCallback = callback;
        GetCardAwardRequest request = new GetCardAwardRequest();
        UnitySingleton<NetworkMgr>.Instance.Request(PB.AvgBusiness.GetCardAwardRequestC.GetHashCode(), request,
            GetVipCardAwardResponse);
    }


    private void GetVipCardAwardResponse(MsgResponse response)
    {
        if (!Result(response)) return;
        GetCardAwardRequestRet ret = GetCardAwardRequestRet.Parser.ParseFrom(response.bodyData);
        Singleton<GameDataMgr>.Instance.coinItemMgr.RefreshItemCoins(ret.CoinItemList);
        if (getVipCardAwardRequestCallback != null)
        {
            getVipCardAwardRequestCallback(ret);
        }
    }

    #endregion

    #region PayMethodListRequest

    public void PayMethodListRequest(Callback<PayOrderRet> callback)
    {
        payOrderCallback = callback;
        // Sends an empty PayOrder request; the handler passes PayOrderRet to the callback if one
        // was given.
        var request = new PayOrder();
        UnitySingleton<NetworkMgr>.Instance.Request(PB.AvgBusiness.PayOrderC.GetHashCode(), request,
            PayMethodListResponse);
    }

    public void PayMethodListResponse(MsgResponse response)
    {
        if (!Result(response)) return;
        PayOrderRet ret = PayOrderRet.Parser.ParseFrom(response.bodyData);
        if (payOrderCallback != null)
        {
            payOrderCallback(ret);
        }
    }

    #endregion

    #region Result

    /// <summary>
    /// 回复结果 true:成功 false:错误
    /// </summary>
    /// <param name="response"></param>
    public bool Result(MsgResponse response)
    {
        // Network errors return false with no prompt and without closing UINetLoading.
        if (response.isNetError)
            return false;

        bool showTip = true;

        // Any server error closes UINetLoading first and returns false. Most codes prompt a tip
        // under ShopProBusiness. Codes 2202 and 1206 clear showTip: 2202 shows nothing, and 1206
        // opens UIShopProGoldNotEnough instead. An unlisted code appends the raw number, so code
        // 9999 prompts "UnknowError Shop:9999".
        if (response.CheckErrorCode())
        {
            UINetLoading.ForceClose();
            string tip = string.Empty;
            switch (response.errorCode)
            {
                case 2201:
                    tip = "商城信息获取失败";
                    break;
                case 2202:
                    showTip = false;
                    tip = "发放物品失败";
                    break;
                case 2203:
                    tip = "数据异常";
                    break;
                case 2204:
                    tip = "商品下单失败";
                    break;
                case 2205:
                    tip = "钻石购买道具失败";
                    break;
                case 2206:
                    tip = "已领取";
                    break;
                case 2207:
                    tip = "查询未成功,消费失败";
                    break;
                case 2208:
                    tip = "订单不存在";
                    break;
                case 2209:
                    tip = "商品已不存在";
                    break;
                case 2210:
                    tip = "购买数量超上限";
                    break;
                case 2211:
                    tip = "金币购买道具失败";
                    break;
                case 1202:
                    tip = "钻石不足";
                    break;
                case 1206:
                    showTip = false;
                    UIShopProGoldNotEnough.OpenWith("ShopProBusiness");
                    break;
                case 2212:
                    tip = "请先激活特权卡";
                    break;
                case 2213:
                    tip = "特权卡奖励已领取";
                    break;
                case 2214:
                    tip = "今天已购买，明天再来吧";
                    break;
                case 2215:
                    tip = "购买失败";
                    break;
                default:
                    tip = "UnknowError Shop:" + response.errorCode;
                    break;
            }
            if (showTip)
                response.PromptMessage(tip, "ShopProBusiness");
            return false;
        }
        return true;
    }

    #endregion
}
