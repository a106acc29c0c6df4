/*
 * A colour picker window. OpenWith shows it through WindowMgr and hands it the starting colour and
 * a result callback. InitWith draws the preview and fills the scroll view with one UIColorItem for
 * each colour in the static colour list. Clicking an item changes only the preview and curColor.
 * Confirm sends curColor to the callback and closes the window, while a background click closes it
 * without calling back.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

public class UIColorSelect : WindowBase
{
	public static string AssetName = "UIColorSelect";


	private SAColor curColor;

	[SerializeField]
	public Image curColorImage;
	[SerializeField]
	public ScrollRect colorScrollVeiw;
	[SerializeField]
	public Button conformButton;
	[SerializeField]
	public Button backgroundButton;

	private Callback<SAColor> callBack;

	public static void OpenWith(SAColor color, Callback<SAColor> callback, string fromUi = "NULL")
	{
		WindowMgr.Instance.ShowWindow<UIColorSelect>(AssetName, (UIColorSelect wnd) =>
		{
			wnd.InitWith(color,callback);

		}, fromUi);
    }

	void Start ()
	{
		conformButton.onClick.AddListener(OnConformButtonClick);
		backgroundButton.onClick.AddListener(OnBackGroundButtonClick);
	}

	public void InitWith(SAColor color, Callback<SAColor> callback)
	{
		this.curColor = color;
		this.callBack = callback;
		RefreshUi();
	}

	private void RefreshUi()
	{
		RefreshCurColor();

		// 左右文字显示颜色
		List<SAColor> colorList = UnitySingleton<StaticDataMgr>.Instance.GetColorList();

		GameObject itemObj = AssetBundles.Manager.AssetBundleManager.Instance.LoadAsset(UIColorItem.AssetName, typeof(GameObject), true, "System").GetAsset<GameObject>();

		// Each item is parented under the scroll content and wired to OnColorButtonClick before it
		// is tinted.
		for (int i = 0; i < colorList.Count; i++)
		{
			GameObject go = UnityEngine.Object.Instantiate(itemObj);
			UIColorItem colorItem = go.GetComponent<UIColorItem>();
			go.transform.SetParent(colorScrollVeiw.content, Vector3.zero, Vector3.one);
			colorItem.InitWith(this.OnColorButtonClick);
			colorItem.RefreshColor(colorList[i]);
		}
	}

	void RefreshCurColor()
	{
		// A null colour leaves the preview as it was.
		if (this.curColor != null)
		{
			this.curColorImage.color = ColorUtil.HexString2Color(this.curColor.color);
		}
	}

	void OnColorButtonClick(SAColor color)
	{
		this.curColor = color;
		this.RefreshCurColor();
	}

	void OnConformButtonClick()
	{
		// If the user picked nothing, the colour passed to OpenWith is returned, which may be
		// null.
		callBack(curColor);
		WindowMgr.Instance.DestroyWindow(UIColorSelect.AssetName);
	}

	void OnBackGroundButtonClick()
	{
		WindowMgr.Instance.DestroyWindow(UIColorSelect.AssetName);
	}
}
