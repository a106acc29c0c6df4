/*
 * Runs a three-level background picker: a first-type column, a second-type column built from the
 * backgrounds under the chosen first type, and a pooled grid of UIAvgBgItem entries. OpenWith
 * opens the window, and its callback runs InitWithData, which loads the recent-use list and builds
 * the columns. Clicks flow downward: a first-type click rebuilds the second-type column, and that
 * column's auto-selected first entry rebuilds the grid. The chosen SAAvgBg is kept in
 * curSelectAvgBgData, so its highlight survives item recycling, and the confirm button records it
 * as recently used, hands it to the caller and closes the window.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;


/// <summary>
/// 背景图选择界面
/// </summary>
public class UIAvgBgSelect : WindowBase, IScrollView
{
	public static string AssetName = "UIAvgBgSelect";

	/// <summary>
	/// 返回按键
	/// </summary>
	public Button backButton;

	/// <summary>
	/// 确定选择
	/// </summary>
	public Button selectButton;

	/// <summary>
	/// 一级分类滚动框 内部预制件是UgcBgTypeButton
	/// </summary>
	public ScrollRect firstTypeScrollView;

	/// <summary>
	/// 二级分类滚动框 内部预制件是UgcBgTypeButton
	/// </summary>
	public ScrollRect secondTypeScrollView;

	/// <summary>
	/// 背景展示滚动框 内部预制件是UIAvgBgItem
	/// </summary>
	public FixCountScrollView bgListScrollView;

	/// <summary>
	/// 当前选中的一级
	/// </summary>
	private UgcBgTypeButton curFirstBgTypeButton;

	/// <summary>
	/// 当前选中的二级
	/// </summary>
	private UgcBgTypeButton curSecondBgTypeButton;

	/// <summary>
	/// 选中背景的回调
	/// </summary>
	private Callback<SAAvgBg> selAvgBgCallback;

	#region 记录数据内容

	/// <summary>
	/// 当前选中的背景数据
	/// </summary>
	private SAAvgBg curSelectAvgBgData;

	/// <summary>
	/// 当前显示的AvgBg的选中状态
	/// </summary>
	private UIAvgBgItem curSelectAvgBgItem;

	/// <summary>
	/// 二级分类的列表
	/// </summary>
	private List<UgcBgTypeButton> secondTypeObjList;

	/// <summary>
	/// 当前显示的背景图列表
	/// </summary>
	private List<SAAvgBg> curAvgBgList;

	/// <summary>
	/// 最近使用的背景列表
	/// </summary>
	private List<SAAvgBg> latelyUseBg;
	#endregion

	/// <summary>
	/// AvgBg的缓存资源创建
	/// </summary>
	private Object avgThumBgCatche;

	public static void OpenWith(Callback<SAAvgBg> bgSelCallback, string fromUi = "NULL")
	{
		WindowMgr.Instance.ShowWindow<UIAvgBgSelect>(AssetName, wnd =>
		{
			wnd.InitWithData(bgSelCallback);
		}, fromUi);
	}

	// Use this for initialization
	void Start () {
		backButton.onClick.AddListener(OnBackButtonClick);
		selectButton.onClick.AddListener(OnSelectButtonClick);
	}

	private void OnDestroy()
	{
	}
	
	public void InitWithData(Callback<SAAvgBg> selCallback)
	{
		latelyUseBg = new List<SAAvgBg>();
		// Recent-use entries are stored as IDs and resolved against static data here; an ID with
		// no matching background is removed from the stored list instead of being shown.
		List<int> listLatelyUse = Singleton<GameDataMgr>.Instance.ugcMakerDataMgr.latelyUseAvgBg.GetUseList();
		for (int i = 0; i < listLatelyUse.Count; i++)
		{
			SAAvgBg bg = UnitySingleton<StaticDataMgr>.Instance.GetAvgBgWithId(listLatelyUse[i]);
			if (bg != null)
			{
				latelyUseBg.Add(bg);
			}
			else
			{
				Singleton<GameDataMgr>.Instance.ugcMakerDataMgr.latelyUseAvgBg.RemoveUse(listLatelyUse[i]);
			}
		}

		avgThumBgCatche = null;
		selAvgBgCallback = selCallback;
		RefrshUi();
	}

	void RefrshUi()
	{
		RefreshFirstTypeScrollView();
	}

	/// <summary>
	/// 刷新一级分类数据
	/// </summary>
	void RefreshFirstTypeScrollView()
	{
		List<SAUgcBgType> bgFirstTypeList = UnitySingleton<StaticDataMgr>.Instance.GetUgcBgFirstTypeList();
		int itemCount = bgFirstTypeList.Count;

		GameObject itemPrefab = AssetBundles.Manager.AssetBundleManager.Instance.LoadAsset(UgcBgTypeButton.AssetForFirstType, typeof(GameObject), true, "System").GetAsset<GameObject>();
		for (int i = 0; i < itemCount; i++)
		{
			GameObject go = Instantiate(itemPrefab);
			go.transform.SetParent(firstTypeScrollView.content, Vector3.zero, Vector3.one);
			UgcBgTypeButton typeButton = go.GetComponent<UgcBgTypeButton>();
			typeButton.Refresh(bgFirstTypeList[i]);
			typeButton.SetSelectCallback(OnFirstTypeClicked);
			
			// The button at index 1 starts selected and its click handler runs at once, which
			// fills the second-type column and the grid; every other button starts unselected.
			if (i == 1)
			{
				typeButton.SetSelect(true);
				OnFirstTypeClicked(typeButton);
			}
			else
			{
				typeButton.SetSelect(false);
			}
		}
	}

	void OnFirstTypeClicked(UgcBgTypeButton clickButton)
	{
		// 将上一个条目取消选中
		if (curFirstBgTypeButton != null)
		{
			curFirstBgTypeButton.SetSelect(false);
		}

		curFirstBgTypeButton = clickButton;
		curFirstBgTypeButton.SetSelect(true);

		RefreshSecondTypeScrollView();
	}

	/// <summary>
	/// 刷新二级分类数据
	/// </summary>
	void RefreshSecondTypeScrollView()
	{
		if (secondTypeObjList == null)
		{
			secondTypeObjList = new List<UgcBgTypeButton>();
		}

		List<SAAvgBg> avgBgList;
		// First-type ID 0 takes the recently used list built in InitWithData; any other ID loads
		// that category's backgrounds from static data.
		if (curFirstBgTypeButton.ugcBgTypeData.ID == 0)
		{
			avgBgList = latelyUseBg;
		}
		else
		{
			avgBgList = UnitySingleton<StaticDataMgr>.Instance.GetAvgBgListWith(curFirstBgTypeButton.ugcBgTypeData.ID);
		}

		// Second types are collected in order of first appearance, one per distinct positionType;
		// e.g. backgrounds with positionType 3, 5, 3 give the buttons 3 and 5.
		List<SAUgcBgType> listSecondBgType = new List<SAUgcBgType>();
		for (int i = 0; i < avgBgList.Count; i++)
		{
			SAAvgBg bg = avgBgList[i];
			if (!HasSecondType(listSecondBgType, bg.positionType))
			{
				listSecondBgType.Add(UnitySingleton<StaticDataMgr>.Instance.GetUgcBgSecondTypeWithId(bg.positionType));
			}
		}

		// 创建按钮
		int newItemCount = listSecondBgType.Count - secondTypeObjList.Count;
		// Buttons are pooled across first-type changes, so only the shortfall is instantiated:
		// with 2 existing buttons and 5 types, 3 are created, and below, any surplus buttons are
		// hidden rather than destroyed.
		if (newItemCount > 0)
		{
			GameObject itemPrefab = AssetBundles.Manager.AssetBundleManager.Instance.LoadAsset(UgcBgTypeButton.AssetForSecondType, typeof(GameObject), true, "System").GetAsset<GameObject>();
			for (int i = 0; i < newItemCount; i++)
			{
				GameObject go = Instantiate(itemPrefab);
				go.transform.SetParent(secondTypeScrollView.content, Vector3.zero, Vector3.one);
				UgcBgTypeButton typeButton = go.GetComponent<UgcBgTypeButton>();
				typeButton.SetSelectCallback(OnSecondTypeClicked);
				secondTypeObjList.Add(typeButton);
			}
		}

		// 刷新按钮数据
		for (int i = 0; i < secondTypeObjList.Count; i++)
		{
			UgcBgTypeButton typeButton = secondTypeObjList[i];
			if (i < listSecondBgType.Count)
			{
				typeButton.gameObject.SetActive(true);
				typeButton.Refresh(listSecondBgType[i]);
				// The first visible second-type button is selected and its handler runs, which
				// rebuilds the grid for that type.
				if (i == 0)
				{
					typeButton.SetSelect(true);
					OnSecondTypeClicked(typeButton);
				}
				else
				{
					typeButton.SetSelect(false);
				}
			}
			else
			{
				typeButton.gameObject.SetActive(false);
			}
		}

		// With no second types, no handler ran in the loop above, so the grid is rebuilt here
		// directly.
		if (listSecondBgType.Count == 0)
		{
			RefreshAvgBgScrollView();
		}
	}

	bool HasSecondType(List<SAUgcBgType> listSecondBgType, int secondType)
	{
		for (int i = 0; i < listSecondBgType.Count; i++)
		{
			if (listSecondBgType[i].ID == secondType)
			{
				return true;
			}
		}

		return false;
	}

	void OnSecondTypeClicked(UgcBgTypeButton secondButton)
	{
		// 将上一个条目取消选中
		if (curSecondBgTypeButton != null)
		{
			curSecondBgTypeButton.SetSelect(false);
		}

		curSecondBgTypeButton = secondButton;
		curSecondBgTypeButton.SetSelect(true);

		RefreshAvgBgScrollView();
	}

	/// <summary>
	/// 刷新背景图列表
	/// </summary>
	void RefreshAvgBgScrollView()
	{
		if (curAvgBgList != null)
		{
			curAvgBgList.Clear();
		}

		// For the recent-use category the reused list is refilled with recent backgrounds whose
		// positionType matches the selected second type; other categories take the list filtered
		// by both IDs from static data.
		if (curFirstBgTypeButton.ugcBgTypeData.ID == 0)
		{
			if (curAvgBgList == null)
			{
				curAvgBgList = new List<SAAvgBg>();
			}
			for (int i = 0; i < latelyUseBg.Count; i++)
			{
				SAAvgBg bg = latelyUseBg[i];
				if (bg.positionType == curSecondBgTypeButton.ugcBgTypeData.ID)
				{
					curAvgBgList.Add(bg);
				}
			}
		}
		else
		{
			curAvgBgList = UnitySingleton<StaticDataMgr>.Instance.GetAvgBgListWith(curFirstBgTypeButton.ugcBgTypeData.ID,
				curSecondBgTypeButton.ugcBgTypeData.ID);
		}
		// This window is passed as the IScrollView whose methods create and fill the grid items
		// for curAvgBgList.Count entries.
		bgListScrollView.InitContentSize(curAvgBgList.Count, this, false);
	}

	#region scrollView的回调
	void IScrollView.IScrollViewReloadItem(FixCountScrollView scrollView, Transform item, int index)
	{
		var target = item.GetComponent<UIAvgBgItem>();
		if (index < curAvgBgList.Count)
		{
			var bgData = curAvgBgList[index];
			target.RefreshWith(bgData);
			// Selection is matched by background ID rather than by item object, because grid items
			// are reused for different indices.
			if (curSelectAvgBgData != null && curSelectAvgBgData.ID == bgData.ID)
			{
				target.SetSelect(true);
			}
			else
			{
				target.SetSelect(false);
			}
		}
	}

	void IScrollView.IScrollViewCreateItem(FixCountScrollView scrollView, Transform parent, int count, ref List<Transform> ownerList)
	{
		GameObject itemPrefabGo = AssetBundles.Manager.AssetBundleManager.Instance.LoadAsset(UIAvgBgItem.AssetName, typeof(GameObject), true, "System").GetAsset<GameObject>();
		if (itemPrefabGo != null)
		{
			for (int i = 0; i < count; i++)
			{
				GameObject go = Instantiate(itemPrefabGo);
				var uiItem = go.GetComponent<UIAvgBgItem>();
				// Each new item reports its clicks to OnAvgBgSelected; the item itself ignores
				// clicks while it is already selected.
				uiItem.InitWith(avgThumBgCatche, OnAvgBgSelected);
				go.transform.SetParent(parent, Vector3.zero, Vector3.one);
				ownerList.Add(go.transform);
			}
		}
	}

	void IScrollView.IScrollViewCleanItem(FixCountScrollView scrollView, List<Transform> itemList)
	{
	}

	#endregion

	#region 事件的相关回调

	void OnBackButtonClick()
	{
		WindowMgr.Instance.DestroyWindow(AssetName);
	}

	void OnAvgBgSelected(UIAvgBgItem selItem)
	{
		// 将上一个条目取消选中
		if (null != curSelectAvgBgItem)
		{
			// Only the previously clicked item object is unhighlighted here; items reloaded later
			// get their state from the ID check in IScrollViewReloadItem.
			curSelectAvgBgItem.SetSelect(false);
		}

		// 选中的设置
		curSelectAvgBgData = selItem.bgData;
		curSelectAvgBgItem = selItem;
		selItem.SetSelect(true);
	}

	void OnSelectButtonClick()
	{
		// Confirming with nothing selected does nothing and keeps the window open.
		if (curSelectAvgBgData == null)
		{
			return;
		}
		
		// 将数据加入到最近使用中
		Singleton<GameDataMgr>.Instance.ugcMakerDataMgr.latelyUseAvgBg.AddNewUse(curSelectAvgBgData.ID);
		// 将选中结果回调出去
		selAvgBgCallback(curSelectAvgBgData);
		// The window closes only after the ID has been added to recent use and the caller's
		// callback has run.
		WindowMgr.Instance.DestroyWindow(AssetName);
	}
	#endregion
}
