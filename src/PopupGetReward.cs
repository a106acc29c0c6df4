/*
 * Shows a popup listing reward items, then shows the contents of each gift package among them, one
 * screen per confirm click, before closing and running the callback. OpenWith asks the window
 * manager for the window and hands the data to InitWith, which builds one PropItem row per reward
 * and queues the gift packages in packageList. Start wires both panels' confirm buttons to the
 * same handler, which either advances to the next package screen or closes. Both panels draw
 * through one sprite cache, created in Awake and destroyed in OnDestroy.
 */
using PB;
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using Google.Protobuf.Collections;

public class PopupGetReward : WindowAnimator
{
	[Serializable]
	public class RewardUI
	{
		public GameObject uiRoot;
		public Text textTitle;
		public ScrollRect rewardScroll;
		public Button confirmButton;
	}
    [Serializable]
    public class PackageUI
    {
		public GameObject uiRoot;
		public Text textTitle;
		public ScrollRect rewardScroll;
		public Button confirmButton;
	}
	public static void OpenWith(string title, RepeatedField<ItemInstance> rewardList, Callback callBack, string fromUI = "NULL")
    {
		WindowMgr.Instance.ShowWindow<PopupGetReward>("PopupGetReward", (wnd) =>
		{
			wnd.InitWith(title, rewardList, callBack);
		}, fromUI);
    }

	public RewardUI rewardUI;
	public PackageUI packageUI;

	/// <summary>
	/// The reward list exactly as passed to InitWith.
	/// </summary>
	private RepeatedField<ItemInstance> curData;
	private List<PropItem> rewardItemList = new List<PropItem>();
	private List<PropItem> packageItemList = new List<PropItem>();
	/// <summary>
	/// Gift packages still waiting to be shown, filled only by InitWith; the confirm handler
	/// consumes it from the front.
	/// </summary>
	private List<ItemInstance> packageList;

	private Callback callBack;

	private BookObjectMgr spriteCache;

	private void Awake()
    {
		spriteCache = BookObjectMgr.CreateWith(BookObjectMgr.BookObjectType.Image, 30);
	}

	private void OnDestroy()
    {
		spriteCache.Destroy();
    }

	private void Start()
	{
		rewardUI.confirmButton.onClick.AddListener(OnClickListConfirmBtn);
        packageUI.confirmButton.onClick.AddListener(OnClickListConfirmBtn);
    }

	private void InitWith(string title, RepeatedField<ItemInstance> rewardList, Callback callback)
    {
		curData = rewardList;
		callBack = callback;

		rewardUI.uiRoot.SetActive(true);
		packageUI.uiRoot.SetActive(false);

		rewardUI.textTitle.text = title;

		// Rows from an earlier InitWith are destroyed first, so calling it again replaces the list
		// rather than appending to it.
		while (rewardItemList.Count > 0)
        {
			UnityEngine.Object.Destroy(rewardItemList[0].gameObject);
			rewardItemList.RemoveAt(0);
        }

		AssetBundles.Manager.AssetBundleLoadAssetOperation request = AssetBundles.Manager.AssetBundleManager.Instance.LoadAsset(PropItem.AssetName, typeof(GameObject), true, "System");
		GameObject prefab = request.GetAsset<GameObject>();
		AssetBundles.Manager.AssetBundleManager.Instance.UnloadAssetBundleWithAssetName(PropItem.AssetName, "System");

		packageList = new List<ItemInstance>();
        for (int i = 0; i < curData.Count; i++)
        {
            ItemInstance item = curData[i];
			GameObject clone = UnityEngine.Object.Instantiate(prefab);
			clone.transform.SetParent(rewardUI.rewardScroll.content, Vector3.zero, Vector3.one);

			PropItem propItem = clone.GetComponent<PropItem>();
			propItem.RefreshWith(spriteCache, item);

			rewardItemList.Add(propItem);

            // Only gift packages are queued; other rewards appear only in the first list.
            if(item.Template.Type == ItemType.GiftPackage)
            {
				packageList.Add(item);
            }
        }
    }

	private void ShowPackageReward(ItemInstance package)
    {
		// A local that shadows the field, so the field still holds the original reward list.
		RepeatedField<ItemInstance> curData = package.Template.GiftPackage.Items;

		rewardUI.uiRoot.SetActive(false);
		packageUI.uiRoot.SetActive(true);

		packageUI.textTitle.text = package.Template.Name;

		// The package panel is rebuilt on every call, so each package screen shows only that
		// package's items.
		while (packageItemList.Count > 0)
		{
			UnityEngine.Object.Destroy(packageItemList[0].gameObject);
			packageItemList.RemoveAt(0);
		}

		AssetBundles.Manager.AssetBundleLoadAssetOperation request = AssetBundles.Manager.AssetBundleManager.Instance.LoadAsset(PropItem.AssetName, typeof(GameObject), true, "System");
		GameObject prefab = request.GetAsset<GameObject>();
		AssetBundles.Manager.AssetBundleManager.Instance.UnloadAssetBundleWithAssetName(PropItem.AssetName, "System");

		for (int i = 0; i < curData.Count; i++)
		{
			ItemInstance item = curData[i];
			GameObject clone = UnityEngine.Object.Instantiate(prefab);
			clone.transform.SetParent(packageUI.rewardScroll.content, Vector3.zero, Vector3.one);

			PropItem propItem = clone.GetComponent<PropItem>();
			propItem.RefreshWith(spriteCache, item);

			packageItemList.Add(propItem);
		}
	}

	private void OnClickListConfirmBtn()
	{
		// Needs InitWith to have run, because packageList is only created there. A package with
		// Count 3 gives three screens: 3 becomes 2, 2 becomes 1, and then at 1 it is removed from
		// the queue, each time showing it.
		if(packageList.Count > 0)
        {
			ItemInstance item = packageList[0];
            if (item.Count > 1)
            {
				// This decrements Count on the item object itself rather than on a copy.
				item.Count--;
            }
            else
            {
				packageList.Remove(item);
            }
			ShowPackageReward(item);
        }
        else
        {
			// Once the queue is empty, the window closes before the callback runs.
			CloseUI();
			if(callBack != null)
            {
				callBack();
            }
        }
	}
}
