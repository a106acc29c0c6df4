/*
 * Edits the scene and fragment structure of one UgcBookNode, shown as a single scrolling list in
 * which TryGetStoryItem maps each index to a scene and, where present, a fragment. The selection
 * is kept as a scene-fragment pair plus the list item showing it, and both add buttons insert
 * relative to that pair. Every add or delete changes the book first and then calls RefreshUi,
 * which resizes the list and keeps the scroll position except on first open. InitWith, called from
 * OpenWith's callback, must run before any refresh, because every method reads curMakeUgcBook.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// UGC 书籍制作主界面 文章管理界面
/// </summary>
public class UIStoryMake : WindowBase,  IScrollView
{
	public static string AssetName = "UIStoryMake";

	/// <summary>
	/// 返回按键
	/// </summary>
	public Button backButton;

	/// <summary>
	/// 增加一个Fragment按钮
	/// </summary>
	public Button addFragmentButton;

	/// <summary>
	/// 增加一个场景按钮
	/// </summary>
	public Button addSceneButton;

	/// <summary>
	/// 保存按键
	/// </summary>
	public Button saveButton;

	/// <summary>
	/// 书名显示
	/// </summary>
	public Text titleText;

	/// <summary>
	/// fragment总数量显示
	/// </summary>
	public Text fragmentCountText;

	/// <summary>
	/// 显示列表
	/// </summary>
	public FixCountScrollView fragmentScrollView;

	/// <summary>
	/// 当前选中的书条目
	/// </summary>
	private UIStoryItem curSelectStoryItem;

	/// <summary>
	/// 记录当前页面选中的Scene
	/// </summary>
	private UgcBookScene curSelectScene;

	/// <summary>
	/// 记录当前页面选中的Fragment
	/// </summary>
	private PlotFragmentNode curSelectFragment;

	/// <summary>
	/// 当前制作的UGC书
	/// </summary>
	private UgcBookNode curMakeUgcBook;

	#region 窗体的生命周期

	public static void OpenWith(UgcBookNode bookNode, string fromUi)
	{
		WindowMgr.Instance.ShowWindow<UIStoryMake>(AssetName, (wnd) =>
		{
			wnd.InitWith(bookNode);
		}, fromUi);
	}
	#endregion

	// Use this for initialization
	void Start()
	{
		backButton.onClick.AddListener(OnBackButtonClick);
		addFragmentButton.onClick.AddListener(OnAddFragmentButtonClick);
		addSceneButton.onClick.AddListener(OnAddSceneButtonClick);
		saveButton.onClick.AddListener(OnSaveButtonClick);
	}

	public void InitWith(UgcBookNode bookNode)
	{
		curMakeUgcBook = bookNode;
		titleText.text = bookNode.ugcBookData.BookName;
		RefreshUi(false);
	}

	void RefreshUi(bool recordScroll = true)
	{
		// Adding fragments and saving are offered only when the book has at least one item.
		int fragmentCount = curMakeUgcBook.GetStoryItemCount();
		addFragmentButton.gameObject.SetActive(fragmentCount > 0);
		saveButton.gameObject.SetActive(fragmentCount>0);

		// 设置初始选中
		if (curSelectFragment == null && fragmentCount > 1)
		{
			// Index 1 is read only when at least two items exist; it fills both selection fields
			// when nothing is selected yet.
			curMakeUgcBook.TryGetStoryItem(1, out curSelectScene, out curSelectFragment);
		}
		fragmentScrollView.InitContentSize(fragmentCount, this, recordScroll);

		if (fragmentCount > 0)
		{
			// The counter leaves out one item per scene and is shown against a fixed 100; e.g. 12
			// items in 3 scenes show (9/100).
			int newFramentCount = fragmentCount - curMakeUgcBook.sceneList.Count;
			fragmentCountText.text = String.Format("({0}/{1})", newFramentCount, 100);
		}
	}

	void OnBackButtonClick()
	{
		WindowMgr.Instance.DestroyWindow(AssetName);
	}

	void OnAddFragmentButtonClick()
	{
		// A fragment is added only after a selection exists; the new one gets the book's next
		// fragment ID, goes right after the selected fragment in its scene and becomes the
		// selection.
		if (curSelectFragment == null || curSelectScene == null)
		{
			LoveLog.Error(LoveLogTag.StoryEditor, "should select a Fragment!");
			return;
		}

		// 添加一个fragment
		PlotFragmentNode newFragment = PlotFragmentNode.CreateNewFragment();
		newFragment.fragmentId = curMakeUgcBook.NextPlotFragmentId;
		curSelectScene.InsertFragmentAfter(curSelectFragment, newFragment);
		curSelectFragment = newFragment;

		RefreshUi();
	}

	void OnAddSceneButtonClick()
	{
		// 添加一个场景
		UgcBookScene scene = new UgcBookScene();
		// Each new scene is seeded with one fragment, which the deletion code relies on:
		// DeleteFragment keeps at least one per scene, and DeleteScene selects fragmentList[0] of
		// the neighbouring scene.
		PlotFragmentNode fragment = PlotFragmentNode.CreateNewFragment();
		fragment.fragmentId = curMakeUgcBook.NextPlotFragmentId;

		scene.InsertFragmentAfter(null, fragment);
		// The scene goes after the selected one, which is null once the last remaining scene has
		// been deleted.
		curMakeUgcBook.InsertSceneAfter(curSelectScene, scene);
		curSelectScene = scene;
		curSelectFragment = fragment;

		RefreshUi();
	}

	void OnSaveButtonClick()
	{
		// 保存这个
		curMakeUgcBook.TestSaveBook();
	}

	#region tableview的回调

	void IScrollView.IScrollViewReloadItem(FixCountScrollView scrollView, Transform item, int index)
	{
		var target = item.GetComponent<UIStoryItem>();
		if (index < curMakeUgcBook.GetStoryItemCount())
		{
			UgcBookScene scene;
			PlotFragmentNode fragment;
			var itemType = curMakeUgcBook.TryGetStoryItem(index, out scene, out fragment);
			target.RefreshWith(itemType, scene, fragment);
			// Items are reused across indices, so the item now showing the selected pair is stored
			// here for OnStoryItemClicked to unhighlight later.
			if (scene == curSelectScene && fragment == curSelectFragment)
			{
				target.SetSelect(true);
				curSelectStoryItem = target;
			}
			else
			{
				target.SetSelect(false);
			}
		}
	}

	void IScrollView.IScrollViewCreateItem(FixCountScrollView scrollView, Transform parent, int count, ref List<Transform> ownerList)
	{
		GameObject itemPrefabGo = null;
		if (itemPrefabGo != null)
		{
			for (int i = 0; i < count; i++)
			{
				GameObject go = Instantiate(itemPrefabGo);
				UIStoryItem item = go.GetComponent<UIStoryItem>();
				item.InitWith(OnStoryItemClicked, OnDeleteSceneOrFragment);

				go.transform.SetParent(parent, Vector3.zero, Vector3.one);
				ownerList.Add(go.transform);
			}
		}
	}

	void IScrollView.IScrollViewCleanItem(FixCountScrollView scrollView, List<Transform> itemList)
	{
	}

	#endregion

	/// <summary>
	/// 当具体的某个故事条目被选中的时候，记录条目
	/// </summary>
	void OnStoryItemClicked(UIStoryItem storyItem)
	{
		// 将上一个条目取消选中
		if (null != curSelectStoryItem)
		{
			curSelectStoryItem.SetSelect(false);
		}

		// 选中的设置
		curSelectStoryItem = storyItem;
		curSelectStoryItem.SetSelect(true);
		curSelectScene = curSelectStoryItem.curScene;
		curSelectFragment = curSelectStoryItem.curFragment;
	}

	void OnDeleteSceneOrFragment(UgcBookScene scene, PlotFragmentNode fragment)
	{
		// An item with no fragment stands for its whole scene, so deleting it removes the scene.
		if (fragment == null)
		{
			DeleteScene(scene);
		}
		else
		{
			DeleteFragment(scene, fragment);
		}
	}

	void DeleteScene(UgcBookScene scene)
	{
		// Deleting the last scene empties the list and clears the selection, then refreshes the UI.
		if (curMakeUgcBook.sceneList.Count == 1)
		{
			curMakeUgcBook.sceneList.Clear();
			curSelectScene = null;
			curSelectFragment = null;
			RefreshUi();
		}
		else
		{
			// The neighbour index is found before removal, so it refers to the full list: the next
			// scene, or the previous one when the last is deleted; e.g. deleting index 2 of 3
			// selects index 1.
			if (curSelectScene == scene)
			{
				int index = curMakeUgcBook.sceneList.FindIndex((match) => { return match == scene; });
				int nextIndex = index + 1;
				if (nextIndex >= curMakeUgcBook.sceneList.Count)
				{
					nextIndex = index - 1;
				}

				var nextScene = curMakeUgcBook.sceneList[nextIndex];
				curSelectScene = nextScene;
				curSelectFragment = nextScene.fragmentList[0];
			}

			curMakeUgcBook.sceneList.Remove(scene);
			RefreshUi();
		}
	}

	void DeleteFragment(UgcBookScene scene, PlotFragmentNode fragment)
	{
		// The last fragment of a scene is never removed here; the call logs and returns with
		// nothing changed.
		if (scene.fragmentList.Count <=1 )
		{
			Debug.Log("TODO：至少留一条数据");
			return;
		}

		// Removing the selected fragment moves the selection to the next fragment, or to the
		// previous one when it was last; e.g. removing index 0 of 2 selects index 1, which becomes
		// index 0 after removal.
		if (curSelectFragment == fragment)
		{
			// 计算需要删除的是不是选中的数据
			// 如果是的话 就更换选中的UI
			int index = scene.fragmentList.FindIndex((match) => { return match == fragment; });
			int nextIndex = index + 1;
			if (nextIndex >= scene.fragmentList.Count)
			{
				nextIndex = index - 1;
			}
			curSelectFragment = scene.fragmentList[nextIndex];
		}
		scene.RemovePlotFragment(fragment);
		RefreshUi();
	}
}
