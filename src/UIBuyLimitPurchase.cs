/*
 * Shows a limited offer's picture and starts the paid purchase on tap. On a successful payment it
 * reports the payment sequence to the activity service, hands that reply to the caller and closes.
 * OpenWith records the offer id for GetWindowValue and hands InitWith to the window manager. Awake
 * creates the one-image sprite cache that InitWith fills and OnDestroy releases. A failed or
 * missing payment reply only re-enables the buy button.
 */
using PB;
using UnityEngine.UI;

/// <summary>
/// Confirms buying a limited offer with real money. The payment goes through ShopProBuyLogic;
/// once the order is delivered its sequence is reported with
/// OperateActivityBusiness.RequestBuyLimitPruchase, and the reply goes to the callback.
/// </summary>
public class UIBuyLimitPurchase : WindowAnimator
{
    public static string AssetName = "UIBuyLimitPurchase";

    public Image imgGoods;
    public Button btnBuy;
    public Button btnClose;

    /// <summary>
    /// Static so GetWindowValue can report the offer id that OpenWith sets before the window is
    /// shown.
    /// </summary>
    private static string sUiValue = "NULL";

    private LimitPurchaseStruct itemData;
    private Callback<LimitPurchaseSucRet> buyCallback;
    private BookObjectMgr spriteCache;

    public static void OpenWith(LimitPurchaseStruct data, Callback<LimitPurchaseSucRet> callback, string fromUi = "NULL")
    {
        sUiValue = string.Format("shopActivityId:{0}", data.ShopActivityId);
        WindowMgr.Instance.ShowWindow<UIBuyLimitPurchase>(AssetName, (wnd) =>
        {
            wnd.InitWith(data, callback);
        }, fromUi);
    }

    void Awake()
    {
        spriteCache = BookObjectMgr.CreateWith(BookObjectMgr.BookObjectType.Image, 1);
    }

    void OnDestroy()
    {
        spriteCache.Destroy();
    }

    void Start()
    {
        btnBuy.onClick.AddListener(OnClickBuyBtn);
        btnClose.onClick.AddListener(OnClickCloseBtn);
    }

    void InitWith(LimitPurchaseStruct data, Callback<LimitPurchaseSucRet> callback)
    {
        itemData = data;
        buyCallback = callback;
        // An offer already bought keeps its buy button disabled.
        btnBuy.interactable = !data.IsBuy;
        // The picture is looked up by offer id, e.g. id 12 gives LimitPurchase_12.
        spriteCache.SetImageValue(imgGoods, BundleUtil.SysActivityManifestName, string.Format("LimitPurchase_{0}", data.ShopActivityId), null);
    }

    void OnClickBuyBtn()
    {
        XMonoSingleton<ShopProBuyLogic>.Instance.RMBBuyItemRequest(itemData.ShopActivityId, 0, OnPayFinish);
    }

    /// <summary>
    /// Called by the shop logic after the paid order was delivered.
    /// </summary>
    void OnPayFinish(PayRespVO resp)
    {
        if (resp == null || !resp.result)
        {
            if (!IsDestroy)
            {
                btnBuy.interactable = true;
            }
            return;
        }
        // Copied to a local so the reply still reaches the caller even if the window is gone by
        // then.
        Callback<LimitPurchaseSucRet> callback = buyCallback;
        Singleton<BusinessMgr>.Instance.operateActivityBusiness.RequestBuyLimitPruchase(itemData.ShopActivityId, resp.sequence, (LimitPurchaseSucRet ret) =>
        {
            if (callback != null)
            {
                callback(ret);
            }
            if (!IsDestroy)
            {
                CloseUI();
            }
        });
    }

    void OnClickCloseBtn()
    {
        CloseUI();
    }

    public override string GetWindowValue()
    {
        return sUiValue;
    }
}
