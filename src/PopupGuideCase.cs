/*
 * A guide popup with a single confirm button; OpenWith shows it with no setup.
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

public class PopupGuideCase : WindowAnimator
{
	public Button btnConfirm;

	public static void OpenWith(string fromUi = "NULL")
	{
		WindowMgr.Instance.ShowWindow<PopupGuideCase>("PopupGuideCase", (wnd) =>
		{
		}, fromUi);
	}
	void Start()
	{
		btnConfirm.onClick.AddListener(OnClickConfirmBtn);
	}

	void OnClickConfirmBtn()
	{
		// Destroys the window by the same name OpenWith used to open it.
		WindowMgr.Instance.DestroyWindow("PopupGuideCase");
	}
}
