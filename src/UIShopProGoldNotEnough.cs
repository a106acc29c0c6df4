/*
 * A gold-shortage prompt that closes by destroying its own window by name. OK instead destroys it
 * together with two other windows and reopens the shop on tab 21.
 */
using UnityEngine;
using PB;

public class UIShopProGoldNotEnough : WindowBase
{
    /// <summary>
    /// Passed both to ShowWindow and to DestroyWindow, so showing and closing refer to the same
    /// window name.
    /// </summary>
    public static string AssetName = "UIShopProGoldNotEnoughPopup";

    public UnityEngine.UI.Button successPopupCloseBtn;
    public UnityEngine.UI.Button itemPopupCancelBtn;
    public UnityEngine.UI.Button itemPopupOKBtn;


    private static Callback<UIShopProGoldNotEnough> bbj;
    public static void OpenWith(  string _fromUI = NameConst.NULL)
    {
        WindowMgr.Instance.ShowWindow<UIShopProGoldNotEnough>(AssetName, (UIShopProGoldNotEnough window) =>
        {
            window.Init();
        }, _fromUI);
    }

    private void Init()
    {
        ShopProUtility.SetLayer(gameObject, 23);
    }

    // Use this for initialization
    void Start()
    {
        successPopupCloseBtn.onClick.AddListener(CloseBtnHandler);
        itemPopupCancelBtn.onClick.AddListener(CloseBtnHandler);
        itemPopupOKBtn.onClick.AddListener(OkHandler);
    }

    private void CloseBtnHandler()
    {
        WindowMgr.Instance.DestroyWindow(AssetName, NameConst.NULL);
    }

    private void OkHandler()
    {

        // The shop window is destroyed before OpenWith, so the shop is not reopened while an older
        // instance is still up; no close callback is passed.
        WindowMgr.Instance.DestroyWindow("UIGatherGuardList", NameConst.NULL);
        WindowMgr.Instance.DestroyWindow(AssetName, NameConst.NULL);
        WindowMgr.Instance.DestroyWindow(UIShopPro.AssetName, NameConst.NULL);
        UIShopPro.OpenWith(21, AssetName, null);
    }
}
