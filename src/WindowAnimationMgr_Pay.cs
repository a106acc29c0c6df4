/*
 * Shop popups: a pay-method picker, a gold purchase confirm dialog, and a package detail window.
 * PopupPayStyles asks the server which payment methods are offered. It shows only the matching
 * buttons, orders them by the server's order values, and stores the chosen method in
 * OfficialPayData before running the caller's callback. PopupShopConfirm and PopupShopPackage look
 * up the item by shop id in ShopProData.allItemDict. Items with businessModel 2 go to
 * ShopProBuyLogic's real-money flow, and any other item is bought through BuyCommonItemRequest.
 * Each window rebinds its button listeners on every init so reopening does not stack handlers.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using PB;

using UnityEngine;
using UnityEngine.UI;

using DG.Tweening;

/// <summary>
/// Pairs a pay button's transform with the server-given order used for sorting.
/// </summary>
public class PayItemOrderVO {
    public Transform payItem;
    public int order;

    public PayItemOrderVO () { }
}

/// <summary>
/// Remembers the shop item and a callback that runs once the player picks a usable pay method.
/// </summary>
public class PopupPayStyles : WindowAnimator {
    public Text bagNameText;
    public Text bagPriceText;
    public Transform payBtnRoot;
    public Button wechatButton;
    public Button qqButton;
    public Button aliButton;
    public Button closeButton;

    private ShopItemVO vo;
    private Callback orderCallback;

    public List<PayItemOrderVO> payItemOrderList = new List<PayItemOrderVO>();

    /// <summary>
    /// The button root stays hidden until the server's method list arrives, so no unoffered button
    /// flashes up.
    /// </summary>
    private void Awake () {
        payBtnRoot.gameObject.SetActive(false);
        wechatButton.onClick.AddListener(OnWechatButtonClick);
        qqButton.onClick.AddListener(OnQqButtonClick);
        aliButton.onClick.AddListener(OnAliButtonClick);
        closeButton.onClick.AddListener(OnCloseButtonClick);

        InitPayBtnItemStatus();
    }

    /// <summary>
    /// Hides every button and its recommend mark. Only methods named in the server response are
    /// turned back on.
    /// </summary>
    private void InitPayBtnItemStatus () {
        foreach (Transform child in payBtnRoot) {
            if (child != null) {
                child.gameObject.SetActive(false);
                SetRecommendVisible(child, false);
            }
        }
    }

    /// <summary>
    /// Shows the window and initialises it with the shop id and callback once it is ready.
    /// </summary>
    public static void OpenWith (int _shopId, Callback _callback, string fromUi = "NULL") {
        WindowMgr.Instance.ShowWindow<PopupPayStyles>("PopupPayStyles", (PopupPayStyles wnd) => {
            wnd.InitWith(_shopId, _callback);
        }, fromUi);
    }

    /// <summary>
    /// If the shop id is not in allItemDict, the texts keep their old values but the method list is
    /// still requested.
    /// </summary>
    public void InitWith (int _shopId, Callback _callback) {
        orderCallback = _callback;

        if (ShopProData.allItemDict.TryGetValue(_shopId, out vo)) {
            string title = vo.name;
            // For item type 11 the title shows the total amount. For example, itemCount 100 and
            // giftPrice 20 give "120 name (含赠送20name)"; without a gift it is "100 name".
            if (vo.itemType == 11) {
                if (vo.giftPrice > 0) {
                    title = string.Format("{0} {1} (含赠送{2}{3})", vo.itemCount + vo.giftPrice, vo.name, vo.giftPrice, vo.name);
                } else {
                    title = string.Format("{0} {1}", vo.itemCount, vo.name);
                }
            }
            bagNameText.text = title;

            double price = vo.discountPrice > 0 ? vo.discountPrice : vo.price;
            bagPriceText.text = "￥" + price.ToString();
        }

        PayMethodListRequest();
    }

    /// <summary>
    /// The response arrives in PayMethodListResponse.
    /// </summary>
    private void PayMethodListRequest () {
        Singleton<BusinessMgr>.Instance.shopProBusiness.PayMethodListRequest(PayMethodListResponse);
    }

    /// <summary>
    /// Methods other than WeChat, Alipay and QQ Pay are skipped. A duplicate entry adds the same
    /// button to the list twice.
    /// </summary>
    private void PayMethodListResponse (PayOrderRet _orderRet) {
        payItemOrderList.Clear();
        foreach (var item in _orderRet.PayInstance) {
            switch (item.PayMethod) {
                case PayMethod.Wechat:
                    PayItemHandler(wechatButton, item);
                    break;
                case PayMethod.Alipay:
                    PayItemHandler(aliButton, item);
                    break;
                case PayMethod.Qpay:
                    PayItemHandler(qqButton, item);
                    break;
                default:
                    break;
            }
        }
        // Ordering runs before the root is shown, so buttons appear already sorted.
        PayBtnOrderHandler();
        payBtnRoot.gameObject.SetActive(true);
    }

    /// <summary>
    /// Enables the button, sets its recommend mark from the server, and records it for sorting.
    /// </summary>
    private void PayItemHandler (Button _payBtn, PayInstance _item) {
        _payBtn.gameObject.SetActive(true);
        SetRecommendVisible(_payBtn.transform, _item.IsRecommend);

        PayItemOrderVO orderVO = new PayItemOrderVO() {
            payItem = _payBtn.transform,
            order = _item.Order
        };

        payItemOrderList.Add(orderVO);
    }

    /// <summary>
    /// Looks for a child named "recommend"; buttons without one are left unchanged.
    /// </summary>
    private void SetRecommendVisible (Transform _parent, bool _visible) {
        Transform recommend = _parent.Find("recommend");
        if (recommend != null) {
            recommend.gameObject.SetActive(_visible);
        }
    }

    /// <summary>
    /// Sorts ascending by order and makes list position the sibling index. For example, orders 3
    /// and 1 put the button with order 1 first under payBtnRoot.
    /// </summary>
    private void PayBtnOrderHandler () {
        payItemOrderList.Sort((PayItemOrderVO x, PayItemOrderVO y) => {
            return x.order.CompareTo(y.order);
        });

        for (int i = 0; i < payItemOrderList.Count; ++i) {
            PayItemOrderVO item = payItemOrderList[i];
            if (item.payItem != null) {
                item.payItem.SetSiblingIndex(i);
            }
        }
    }

    /// <summary>
    /// The callback is optional; a null one is skipped.
    /// </summary>
    private void OrderCallbackHander () {
        if (orderCallback != null) {
            orderCallback();
        }
    }

    /// <summary>
    /// If WeChat is missing, a message shows and the window stays open with no method stored.
    /// </summary>
    private void OnWechatButtonClick () {
        if (!OfficialUtility.IsWeChatInstalled()) {
            UIPromptMessage.AddMessage(UnitySingleton<StaticDataMgr>.Instance.GetTextWithLanguageKey("androidPay_record_1"), "PopupPayStyles");
            return;
        }
        // The method is stored before the callback runs, then the window closes.
        OfficialPayData.payMethod = PayMethod.Wechat;
        OrderCallbackHander();
        OnCloseButtonClick();
    }

    /// <summary>
    /// Same flow as WeChat, checked against the QQ install.
    /// </summary>
    private void OnQqButtonClick () {
        if (!OfficialUtility.IsQQInstalled()) {
            UIPromptMessage.AddMessage(UnitySingleton<StaticDataMgr>.Instance.GetTextWithLanguageKey("androidPay_record_1"), "PopupPayStyles");
            return;
        }
        OfficialPayData.payMethod = PayMethod.Qpay;
        OrderCallbackHander();
        OnCloseButtonClick();
    }

    /// <summary>
    /// Alipay has no install check and always proceeds.
    /// </summary>
    private void OnAliButtonClick () {
        OfficialPayData.payMethod = PayMethod.Alipay;
        OrderCallbackHander();
        OnCloseButtonClick();
    }

    private void OnCloseButtonClick () {
        CloseUI();
    }
}



/// <summary>
/// Asks the player to confirm a gold purchase and sends it on confirm.
/// </summary>
public class PopupShopConfirm : WindowAnimator {
    public Button btnClose;
    public Text textTips;
    public Button btnCancel;
    public Button btnConfirm;

    private ShopItemVO vo;

    /// <summary>
    /// Shows the window and passes the shop id to InitWith once it is ready.
    /// </summary>
    public static void OpenWith (int _shopId, string _fromUI = "NULL") {
        WindowMgr.Instance.ShowWindow<PopupShopConfirm>("PopupShopConfirm", (PopupShopConfirm wnd) => {
            wnd.InitWith(_shopId);
        }, _fromUI);
    }

    /// <summary>
    /// If the shop id is unknown, no listeners are bound and the buttons do nothing.
    /// </summary>
    private void InitWith (int _shopId) {
        ShopProUtility.SetLayer(gameObject, (int)BR.LayerMark.CustomShop);

        if (ShopProData.allItemDict.TryGetValue(_shopId, out vo)) {
            // The tip shows itemCount, not the price.
            textTips.text = string.Format("是否确认购买{0}金币", vo.itemCount);

            btnClose.onClick.RemoveAllListeners();
            btnCancel.onClick.RemoveAllListeners();
            btnConfirm.onClick.RemoveAllListeners();

            btnClose.onClick.AddListener(CloseBtnHandler);
            btnCancel.onClick.AddListener(CloseBtnHandler);
            // The request is sent before the window closes, so the response handler runs on a
            // window that may already be closing.
            btnConfirm.onClick.AddListener(delegate {
                CommonBuyGoldRequest();
                CloseBtnHandler();
            });
        }
    }

    /// <summary>
    /// Model 2 goes through the real-money flow without a callback. Anything else buys quantity 1
    /// with the item's own currency.
    /// </summary>
    private void CommonBuyGoldRequest () {
        if (vo.businessModel == 2) {
            XMonoSingleton<ShopProBuyLogic>.Instance.RMBBuyItemRequest(vo.shopId, vo.itemId);
        } else {
            Singleton<BusinessMgr>.Instance.shopProBusiness.BuyCommonItemRequest(vo.shopId, 1, vo.currencyType, CommonBuyGoldResponse);
        }
    }

    /// <summary>
    /// mAssetName comes from WindowAnimator and names this window as the popup's source.
    /// </summary>
    private void CommonBuyGoldResponse (ShopBuyCommonItemRequestRet _ret) {
        UIShopProBuySuccessPopup.OpenWith(_ret.Shows, null, mAssetName, false);
    }

    /// <summary>
    /// Used by close, cancel and confirm alike.
    /// </summary>
    private void CloseBtnHandler () {
        CloseUI();
    }
}


/// <summary>
/// Shows a package's contents, limit, price and buy button.
/// </summary>
public class PopupShopPackage : WindowAnimator {
    public Button btnClose;
    public Text textTitle;
    public Transform content;
    public Text textTips;
    public Button btnBuy;
    public Button btnCannotBuy;
    public Image imgIcon;
    public Text textPrice;

    public Transform templatePackageItem;

    /// <summary>
    /// Delay in seconds before each content item appears.
    /// </summary>
    public float mAnimTime = 0.25f;
    private ShopItemVO vo;
    private BookObjectMgr spriteCache;
    private Callback buyCallback;

    private List<Transform> itemList = new List<Transform>();

    /// <summary>
    /// The sprite cache holds 15 entries and is destroyed with the window.
    /// </summary>
    private void Awake () {
        spriteCache = BookObjectMgr.CreateWith(BookObjectMgr.BookObjectType.Sprite, 15);
    }

    private void OnDestroy () {
        spriteCache.Destroy();
    }

    private void CloseBtnHandler () {
        CloseUI();
    }

    /// <summary>
    /// Shows the window and passes the shop id and buy callback to InitWith.
    /// </summary>
    public static void OpenWith (int _shopId, Callback _buyCallback, string _fromUI) {
        WindowMgr.Instance.ShowWindow<PopupShopPackage>("PopupShopPackage", (PopupShopPackage wnd) => {
            wnd.InitWith(_shopId, _buyCallback);
        }, _fromUI);
    }

    /// <summary>
    /// If no shop data is loaded yet, the shop list is requested first and the item is built in its
    /// callback.
    /// </summary>
    private void InitWith (int _shopId, Callback _buyCallback) {
        ShopProUtility.SetLayer(gameObject, (int)BR.LayerMark.CustomShop);

        buyCallback = _buyCallback;

        if (ShopProData.allItemDict.Count <= 0) {
            Singleton<BusinessMgr>.Instance.shopProBusiness.ShopListRequest(delegate {
                InitShopItem(_shopId);
            });
        } else {
            InitShopItem(_shopId);
        }
    }

    /// <summary>
    /// Clears entries from a previous opening before the coroutine builds new ones. An unknown id
    /// leaves the window unchanged.
    /// </summary>
    private void InitShopItem (int _shopId) {
        if (ShopProData.allItemDict.TryGetValue(_shopId, out vo)) {
            ClearPackagePopupContent();

            StartCoroutine("CreateItems");

            // A limit of 0 or less hides the remaining-count tip.
            if (vo.limitCount > 0) {
                textTips.text = string.Format("剩余购买数量：{0}/{1}", vo.availableCount, vo.limitCount);
                textTips.gameObject.SetActive(true);
            } else {
                textTips.gameObject.SetActive(false);
            }

            double price = vo.discountPrice > 0 ? vo.discountPrice : vo.price;
            textPrice.text = GetPrice(price);
            // For currency type 171 the icon is hidden and the price is shown with a ￥ prefix.
            // Other types load their icon into imgIcon.
            if (vo.currencyType == 171) {
                imgIcon.gameObject.SetActive(false);
                textPrice.text = "￥" + textPrice.text;
            } else {
                spriteCache.GetSprite(vo.currencySeries, vo.currencyIcon, (UnityEngine.Object go, UnityEngine.Object sprite) => {
                    imgIcon.sprite = sprite as Sprite;
                });
                imgIcon.gameObject.SetActive(true);
            }

            btnCannotBuy.gameObject.SetActive(false);
            btnBuy.interactable = true;
            // A VIP-card package can be bought only while vipCardInfo.leftTime is above 0.
            // Otherwise an overlay button shows a prompt instead.
            if (vo.isVipCard) {
                bool bSpecialPriv = ShopProData.shopProVO.vipCardInfo.leftTime > 0;
                btnBuy.interactable = bSpecialPriv;
                if (!bSpecialPriv) {
                    btnCannotBuy.gameObject.SetActive(true);
                    btnCannotBuy.onClick.RemoveAllListeners();
                    btnCannotBuy.onClick.AddListener(() => {
                        UIPromptMessage.AddMessage("请先激活特权卡", mAssetName);
                    });
                }
            }

            textTitle.text = vo.name;

            btnClose.onClick.RemoveAllListeners();
            btnClose.onClick.AddListener(delegate 
            {
                CloseBtnHandler();
            });

            btnBuy.onClick.RemoveAllListeners();
            // Sends the request, then closes the window right away.
            btnBuy.onClick.AddListener(delegate {
                ShopBuyPackageRequest();
                CloseBtnHandler();
            });
        }
    }

    /// <summary>
    /// Adds one content item per wait. For example, four items at 0.25 seconds each take one second
    /// to appear.
    /// </summary>
    private IEnumerator CreateItems () {
        foreach (ShopPackageItemVO itemVO in vo.shopPackageItemList) {
            yield return new WaitForSeconds(mAnimTime);

            Transform item = Instantiate(templatePackageItem);
            itemList.Add(item);
            // Each item is named by its shop id.
            item.name = itemVO.shopId.ToString();

            Image icon = item.Find("Icon").GetComponent<Image>();
            spriteCache.GetSprite(itemVO.iconSeries, itemVO.icon, (UnityEngine.Object go, UnityEngine.Object sprite) => {
                icon.sprite = sprite as Sprite;
            });

            Text itemName = item.Find("Name").GetComponent<Text>();
            itemName.text = itemVO.name;

            Text itemDes = item.Find("Des").GetComponent<Text>();
            itemDes.text = itemVO.des;

            Text itemCount = item.Find("Count").GetComponent<Text>();
            itemCount.text = "X" + itemVO.count.ToString();

            item.SetParent(content, Vector3.zero, Vector3.one);
            item.gameObject.SetActive(true);
        }
    }


    // --------   请求 处理
    private void ShopBuyPackageRequest () {
        // Same split as PopupShopConfirm. Only the non-money path reaches PackageBuyResponse and
        // buyCallback.
        if (vo.businessModel == 2) {
            XMonoSingleton<ShopProBuyLogic>.Instance.RMBBuyItemRequest(vo.shopId, vo.itemId);
        } else {
            Singleton<BusinessMgr>.Instance.shopProBusiness.BuyCommonItemRequest(vo.shopId, 1, vo.currencyType, PackageBuyResponse);
        }
    }

    /// <summary>
    /// buyCallback runs before the success popup opens.
    /// </summary>
    private void PackageBuyResponse (ShopBuyCommonItemRequestRet _ret) {
        if (buyCallback != null) {
            buyCallback();
        }
        UIShopProBuySuccessPopup.OpenWith(_ret.Shows, null, mAssetName, false);
    }

    /// <summary>
    /// Shows the price in red when the player's gold (type 211) or diamonds (type 111) are below
    /// it. For example, price 500 with 300 gold is red. Any other currency type compares the price
    /// with itself and is never red.
    /// </summary>
    private string GetPrice (double _price) {
        string strPrice = _price.ToString();
        double count = _price;
        if (vo.currencyType == 211) {
            count = Singleton<GameDataMgr>.Instance.coinItemMgr.GetItemCount(ItemType.Gold);
        } else if (vo.currencyType == 111) {
            count = Singleton<GameDataMgr>.Instance.coinItemMgr.GetItemCount(ItemType.Diamond);
        }

        if (_price > count) {
            strPrice = string.Format("<color=#ff0000>{0}</color>", _price);
        }
        return strPrice;
    }

    /// <summary>
    /// Destroys the items CreateItems made and empties the list so they are not destroyed twice.
    /// </summary>
    private void ClearPackagePopupContent () {
        foreach (var item in itemList) {
            Destroy(item.gameObject);
        }
        itemList.Clear();
    }
}
