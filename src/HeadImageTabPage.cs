/*
 * A tab page lists head images in a fixed-count scroll view built from pooled HeadImageItem cells.
 * SetData caches the list, the selection, the callbacks and the sprite cache, and redraws only
 * while the page is on. ShowPage(true) shows the page, rebuilds it and re-reports the current
 * selection to the owner. Cell clicks update the selection and notify the owner before the cells
 * are redrawn. The confirm button forwards to the owner's confirm callback.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using PB;
using AssetBundles.Manager;

public class HeadImageTabPage : MonoBehaviour, ITabPage, IScrollView {

	public FixCountScrollView	scrollView = null;
	public Button				btnConfirm = null;

	/// <summary>
	/// Set by ShowPage(bool) and read by SetData to decide whether to redraw now.
	/// </summary>
	bool							isOn = false;
	List<ItemInstance>		imageList = null;
	Callback<ItemInstance>	selectCallback = null;
	Callback				confrimCallback = null;
	BookObjectMgr				spriteCache = null;
	ItemInstance		        curSelectItem = null;

	void Start()
	{
		btnConfirm.onClick.AddListener(OnConfirmItem);
	}

	public void SetData(ItemInstance curSelectItem, List<ItemInstance> imageList, 
		Callback<ItemInstance> selectCallback, Callback confrimCallback, BookObjectMgr spriteCache)
	{
		this.curSelectItem = curSelectItem;
		this.imageList = imageList;
		this.selectCallback = selectCallback;
		this.confrimCallback = confrimCallback;
		this.spriteCache = spriteCache;
		if (isOn)
		{
			ShowPage();
		}
	}

	void OnSelectItem(ItemInstance headImage)
	{
		// Selection is compared by template Id, so reselecting the current image is a no-op. This
		// depends on SetData having supplied a non-null selection.
		if (curSelectItem.Template.Id == headImage.Template.Id)
		{
			return;
		}
		curSelectItem = headImage;
		if (selectCallback != null)
		{
			selectCallback(curSelectItem);
		}
		// Unlike the frame page, this page notifies the owner first and redraws the cells
		// afterwards.
		scrollView.InitContentSize(imageList.Count, this);
	}

	void OnConfirmItem()
	{
		if (confrimCallback != null)
		{
			confrimCallback();
		}
	}

	public void ShowPage()
	{
		// A null or empty list initialises the view with zero entries.
		if (imageList == null || imageList.Count <= 0)
		{
			scrollView.InitContentSize(0, this);
		} 
		else 
		{
			scrollView.InitContentSize(imageList.Count, this);
		}
	}

	public void ShowPage(bool isOn)
	{
		this.isOn = isOn;
		gameObject.SetActive(isOn);
		if (isOn)
		{
			ShowPage();
			if (selectCallback != null)
			{
				selectCallback(curSelectItem);
			}
		}
	}

	public void IScrollViewCreateItem(FixCountScrollView scrollView, Transform parent, int count, ref List<Transform> ownerList)
	{
		// The prefab is loaded synchronously from the System bundle, and the bundle is unloaded by
		// asset name before the clones are made. A missing prefab leaves ownerList unchanged.
		AssetBundleLoadAssetOperation request = AssetBundleManager.Instance.LoadAsset(HeadImageItem.AssetName, typeof(GameObject), true, "System");
		var prefab = request.GetAsset<GameObject>();
        AssetBundleManager.Instance.UnloadAssetBundleWithAssetName(HeadImageItem.AssetName, "System");
		if (prefab != null)
		{
			for(int i = 0; i < count; ++i)
			{
				var item = GameObject.Instantiate(prefab);
				item.transform.SetParent(parent, Vector3.zero, Vector3.one);
				ownerList.Add(item.transform);
				var view = item.GetComponent<HeadImageItem>();
				view.InitWith(spriteCache, OnSelectItem);
			}
		}
	}

	public void IScrollViewReloadItem(FixCountScrollView scrollView, Transform item, int index)
	{
		var view = item.GetComponent<HeadImageItem>();
		// The highlight follows a template Id match with the current selection.
		var select = imageList[index].Template.Id == curSelectItem.Template.Id;
		view.RefreshWith(imageList[index], select);
	}

	public void IScrollViewCleanItem(FixCountScrollView scrollView, List<Transform> itemList)
	{
	}
}
