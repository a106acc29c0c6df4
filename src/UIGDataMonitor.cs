/*
 * Lists every book global value in a fixed-count scroll view. Init copies the values from
 * GameDataMgr's dictionary into gDataList and sizes the view. The view then calls back to build
 * rows from the GDataItem prefab and to bind each row by index. Edits made in a row write straight
 * to the shared data objects, so the window itself saves nothing.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using AssetBundles.Manager;
using UnityEngine.UI;

public class UIGDataMonitor : WindowBase, IScrollView
{
    public static string AssetName = "UIGDataMonitor";

    public Button backButton;

    public FixCountScrollView gDataScrollView;

    List<BookGlobalData> gDataList = new List<BookGlobalData>();

    public static void Open(string fromUi)
    {
        WindowMgr.Instance.ShowWindow<UIGDataMonitor>(AssetName, null, fromUi);
    }

    private void Start()
    {
        this.backButton.onClick.AddListener(this.OnBackButtonClick);
        this.Init();
    }

    private void Init()
    {
        var enumerator = GameDataMgr.Instance.gData.mDataDic.GetEnumerator();
        while(enumerator.MoveNext())
        {
            // The list is only appended to, and it is filled once from Start.
            gDataList.Add(enumerator.Current.Value);
        }
        this.gDataScrollView.InitContentSize(gDataList.Count, this, false);
    }

    private void OnBackButtonClick()
    {
        WindowMgr.Instance.DestroyWindow(AssetName, "NULL");
    }

    void IScrollView.IScrollViewReloadItem(FixCountScrollView scrollView, Transform item, int index)
    {
        var gDataItem = item.GetComponent<GDataItem>();
        // Rows past the end of the list are left as they were.
        if (index < this.gDataList.Count)
        {
            gDataItem.RefreshWith(this.gDataList[index]);
        }
    }

    void IScrollView.IScrollViewCreateItem(FixCountScrollView scrollView, Transform parent, int count, ref List<Transform> ownerList)
    {
        // Loads the row prefab from the "System" bundle, clones one row per requested slot into
        // ownerList, then unloads the bundle. The request is used without a null check.
        AssetBundleLoadAssetOperation request = AssetBundleManager.Instance.LoadAsset(GDataItem.AssetName, typeof(GameObject), true, "System");
        GameObject loadObj = request.GetAsset<GameObject>();
        if (loadObj != null)
        {
            for (int i = 0; i < count; i++)
            {
                GameObject avgTowItem = GameObject.Instantiate(loadObj);
                avgTowItem.transform.SetParent(parent, Vector3.zero, Vector3.one);
                ownerList.Add(avgTowItem.transform);
            }
        }
        AssetBundleManager.Instance.UnloadAssetBundleWithAssetName(GDataItem.AssetName, "System");
    }

    /// <summary>
    /// Nothing to release; the rows stay under the view.
    /// </summary>
    void IScrollView.IScrollViewCleanItem(FixCountScrollView scrollView, List<Transform> itemList)
    {
    }
}
