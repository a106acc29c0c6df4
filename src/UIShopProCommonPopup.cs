/*
 * Asks whether to use some amount of one item in place of a missing amount of another. Init fills
 * in the message at sorting order 23 and keeps the callback. OK runs that callback and closes;
 * close and cancel only close.
 */
using PB;
using UnityEngine;
using UnityEngine.UI;

public class UIShopProCommonPopup : WindowAnimator
{
    public Button successPopupCloseBtn;
    public Button itemPopupCancelBtn;
    public Button itemPopupOKBtn;

    public Text tips;

    private int count1;
    private int count2;

    private string item1;
    private string item2;

    private Callback callback;

    public static void OpenWith(int _count1, string _item1, int _count2, string _item2, Callback _callback, string _fromUI = NameConst.NULL)
    {
        WindowMgr.Instance.ShowWindow<UIShopProCommonPopup>(NameConst.UIShopProCommonPopup, (UIShopProCommonPopup window) =>
        {
            window.Init(_count1, _item1, _count2, _item2, _callback);
        }, _fromUI);
    }

    private void Init(int _count1, string _item1, int _count2, string _item2, Callback _callback)
    {
        ShopProUtility.SetLayer(gameObject, 23);

        count1 = _count1;
        count2 = _count2;

        item1 = _item1;
        item2 = _item2;

        callback = _callback;

        // For example, 2, A, 4, B reads as missing 2 A, use 4 B instead; both counts are ints.
        tips.text = string.Format(ShopProConst.INSTEAD_TIPS_STR, count1, item1, count2, item2);
    }

    // Use this for initialization
    void Start()
    {
        successPopupCloseBtn.onClick.AddListener(CloseBtnHandler);

        itemPopupCancelBtn.onClick.AddListener(CloseBtnHandler);
        itemPopupOKBtn.onClick.AddListener(OkHandler);
    }

    /// <summary>
    /// Declining runs no callback, so the caller is not told the offer was refused.
    /// </summary>
    private void CloseBtnHandler()
    {
        // 执行关闭
        CloseUI();
    }

    private void OkHandler()
    {
        if (callback != null)
        {
            callback();
        }

        CloseUI();
    }
}
