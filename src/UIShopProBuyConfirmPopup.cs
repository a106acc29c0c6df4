/*
 * Tells the player an item is missing and asks whether to go to the shop. OpenWith asks WindowMgr
 * for the window and runs Init in its ready callback. Init stores the item, the count and three
 * callbacks and writes the message; Start hooks up the buttons. Close and Cancel run the cancel
 * callback and close the popup. OK runs the OK callback, closes the popup, then opens the shop on
 * a tab picked from the item's type and hands it the close callback.
 */
using UnityEngine;
using PB;
using UnityEngine.UI;
using System;

public class UIShopProBuyConfirmPopup : WindowAnimator
{
    public Button successPopupCloseBtn;

    public Text successPopupTitle;
    public Text successPopupDesc;

    public Button itemPopupCancelBtn;
    public Button itemPopupOKBtn;

    private ItemInstance mItemInstance;
    private Callback mOKCallback;
    private Callback mCancelCallback;
    private Callback mShopProCloseCallback;

    private double mNeedCount;

    /// <summary>
    /// shopProCloseCallback is not used by this popup itself; it is forwarded to UIShopPro.OpenWith
    /// when the player confirms.
    /// </summary>
    public static void OpenWith(ItemInstance itemInstance, double needCnt, Callback _okCallback, Callback _cancelCallback, Callback shopProCloseCallback = null, string _fromUI = NameConst.NULL)
    {
        WindowMgr.Instance.ShowWindow<UIShopProBuyConfirmPopup>(NameConst.UIShopProBuyConfirmPopup, (UIShopProBuyConfirmPopup window) =>
        {
            window.Init(itemInstance, needCnt, _okCallback, _cancelCallback, shopProCloseCallback);
        }, _fromUI);
    }

    private void Init(ItemInstance itemInstance, double count, Callback okCallback, Callback cancelCallback, Callback shopProCloseCallback)
    {
        // Gives the popup its own canvas at sorting order 23, so it draws above canvases with a
        // lower order.
        ShopProUtility.SetLayer(gameObject, 23);
        mItemInstance = itemInstance;
        mNeedCount = count;

        mOKCallback = okCallback;
        mCancelCallback = cancelCallback;
        mShopProCloseCallback = shopProCloseCallback;

        InitUI();
    }

    // Use this for initialization
    void Awake()
    {
        InitComponent();
    }

    private void InitComponent()
    {
    }

    // Use this for initialization
    void Start()
    {
        successPopupCloseBtn.onClick.AddListener(CloseBtnHandler);

        itemPopupCancelBtn.onClick.AddListener(CloseBtnHandler);
        itemPopupOKBtn.onClick.AddListener(OkHandler);
    }

    private void InitUI()
    {
        if (mItemInstance != null)
        {
            // The count is a double, so 3 prints as 3 and 2.5 as 2.5 in the message.
            successPopupDesc.text = string.Format(ShopProConst.SHOP_BUY_CONFIRM, mNeedCount, mItemInstance.Template.Name);
        }
        else
        {
            successPopupDesc.text = ShopProConst.SHOP_BUY_CONFIRM_1;
        }
    }

    /// <summary>
    /// Shared by the close and cancel buttons, so both run the cancel callback.
    /// </summary>
    private void CloseBtnHandler()
    {
        // 执行关闭
        if (mCancelCallback != null)
        {
            mCancelCallback();
        }

        CloseUI();
    }

    private void OkHandler()
    {
        if (mOKCallback != null)
        {
            mOKCallback();
        }

        // The shop opens after this popup has closed, with mAssetName passed as its from-UI
        // argument.
        CloseUI();

        if (mItemInstance != null)
        {
            // Only four item types map to a specific tab number; every other type, and a null item
            // below, uses ShopProConst.ITEM_TAG.
            switch (mItemInstance.Template.Type)
            {
                case ItemType.Diamond:
                    UIShopPro.OpenWith(11, mAssetName, mShopProCloseCallback);
                    break;
                case ItemType.Gold:
                    UIShopPro.OpenWith(21, mAssetName, mShopProCloseCallback);
                    break;
                case ItemType.HeadFrame:
                    UIShopPro.OpenWith(16, mAssetName, mShopProCloseCallback);
                    break;
                case ItemType.VipCard:
                    UIShopPro.OpenWith(24, mAssetName, mShopProCloseCallback);
                    break;
                default:
                    UIShopPro.OpenWith(ShopProConst.ITEM_TAG, mAssetName, mShopProCloseCallback);
                    break;
            }
        }
        else
        {
            UIShopPro.OpenWith(ShopProConst.ITEM_TAG, mAssetName, mShopProCloseCallback);
        }
    }
}
