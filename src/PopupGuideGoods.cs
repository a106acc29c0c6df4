/*
 * A guide popup opened through OpenWith with an empty init callback. Its only behaviour is
 * closing: the confirm button asks the window manager to destroy it by name.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using DG.Tweening;
using PB;
using AssetBundles.Manager;
using Spine.Unity;
using Spine;
using UnityEngine.EventSystems;

/// <summary>
/// 静物价格教导界面
/// </summary>
public class PopupGuideGoods : WindowAnimator
{
    public Button btnConfirm;

    public static void OpenWith(string fromUi = "NULL")
    {
        WindowMgr.Instance.ShowWindow<PopupGuideGoods>("PopupGuideGoods", (wnd) =>
        {
        }, fromUi);
    }
    void Start()
    {
        btnConfirm.onClick.AddListener(OnClickConfirmBtn);
    }

    void OnClickConfirmBtn()
    {
        WindowMgr.Instance.DestroyWindow("PopupGuideGoods");
    }
}
