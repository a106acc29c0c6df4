/*
 * A tab page lists head frames in a fixed-count scroll view that recycles HeadFrameItem cells.
 * SetData stores the list, the current selection and the callbacks, and redraws at once only if
 * the page is visible. ShowPage(true) activates the page, rebuilds the list and reports the
 * current selection to the owner. A cell click reaches OnSelectItem, which records the new
 * selection, redraws the cells so the highlight moves, and then notifies the owner. The confirm
 * button only forwards to the owner's confirm callback.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using PB;
using AssetBundles.Manager;

public class HeadFrameTabPage : MonoBehaviour, ITabPage, IScrollView 
{
	public FixCountScrollView	scrollView = null;
	public Button				btnConfirm = null;

	/// <summary>
	/// Records visibility so that SetData knows whether to redraw immediately.
	/// </summary>
	bool						isOn = false;
	List<ItemInstance>	frameList = null;
	Callback<ItemInstance>	selectCallBack = null;
	Callback				confrimCallback = null;
	BookObjectMgr				spriteCache = null;
	ItemInstance		    curSelectItem = null;

	void Start()
	{
		btnConfirm.onClick.AddListener(OnConfirmItem);
	}

	public void SetData(ItemInstance curSelectItem, List<ItemInstance> frameList, 
		Callback<ItemInstance> selectCallBack, Callback confrimCallback, BookObjectMgr spriteCache)
	{
		this.curSelectItem = curSelectItem;
		this.frameList = frameList;
		this.selectCallBack = selectCallBack;
		this.confrimCallback = confrimCallback;
		this.spriteCache = spriteCache;
		if (isOn)
		{
			ShowPage();
		}
	}

	void OnSelectItem(ItemInstance headFrame)
	{
		// Selection is compared by template Id, so clicking the frame that is already selected
		// changes nothing. This needs curSelectItem to have been set through SetData.
		if (curSelectItem.Template.Id == headFrame.Template.Id)
		{
			return;
		}
		curSelectItem = headFrame;
		// Re-initialising the content size with the same count is how the page redraws its cells,
		// so each one re-evaluates whether it is selected.
		scrollView.InitContentSize(frameList.Count, this);
		if (selectCallBack != null)
		{
			selectCallBack(curSelectItem);
		}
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
		// A null or empty list gives zero cells rather than an error.
		if (frameList == null || frameList.Count <= 0)
		{
			scrollView.InitContentSize(0, this);
		} 
		else 
		{
			scrollView.InitContentSize(frameList.Count, this);
		}
	}

	public void ShowPage(bool isOn)
	{
		this.isOn = isOn;
		gameObject.SetActive(isOn);
		if (isOn)
		{
			ShowPage();
			if (selectCallBack != null)
			{
				selectCallBack(curSelectItem);
			}
		}
	}

	public void IScrollViewCreateItem(FixCountScrollView scrollView, Transform parent, int count, ref List<Transform> ownerList)
	{
		// Loads the cell prefab from the System bundle, reads it, and unloads the bundle by asset
		// name before cloning count copies. If the prefab is missing, no cells are created.
		AssetBundleLoadAssetOperation request = AssetBundleManager.Instance.LoadAsset(HeadFrameItem.AssetName, typeof(GameObject), true, "System");
		var prefab = request.GetAsset<GameObject>();
        AssetBundleManager.Instance.UnloadAssetBundleWithAssetName(HeadFrameItem.AssetName, "System");
		if (prefab != null)
		{
			for(int i = 0; i < count; ++i)
			{
				var item = GameObject.Instantiate(prefab);
				item.transform.SetParent(parent, Vector3.zero, Vector3.one);
				ownerList.Add(item.transform);
				var view = item.GetComponent<HeadFrameItem>();
				view.InitWith(spriteCache, OnSelectItem);
			}
		}
	}

	public void IScrollViewReloadItem(FixCountScrollView scrollView, Transform item, int index)
	{
		var view = item.GetComponent<HeadFrameItem>();
		// A cell is marked selected by template Id, not by reference, so a different instance of
		// the same frame still highlights.
		var select = frameList[index].Template.Id == curSelectItem.Template.Id;
		view.RefreshWith(frameList[index], select);
	}

	public void IScrollViewCleanItem(FixCountScrollView scrollView, List<Transform> itemList)
	{
	}
}
