/*
 * Detail tab page. SetData stores the book info and redraws only while the page is on.
 * ShowPage(bool) sets visibility and redraws when turned on, so data set while hidden is drawn the
 * next time the tab opens. A redraw sets the intro text and rebuilds one chapter row per chapter.
 * All rows share one BookObjectMgr, which is created in Awake and destroyed with the page.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class BookDetailTabPage : MonoBehaviour, ITabPage
{
    public Text textDesc;
    public Transform parent;

    bool isOn;
    PB.BookInfoRet curData;
    BookObjectMgr chapterPicMgr;

    List<BookChapterItemInfo> chapterItems = new List<BookChapterItemInfo>();

    private void Awake()
    {
        chapterPicMgr = BookObjectMgr.CreateWith(BookObjectMgr.BookObjectType.Image, 8);
    }

    private void OnDestroy()
    {
        chapterPicMgr.Destroy();
    }

    public void SetData(PB.BookInfoRet bookInfo)
    {
        curData = bookInfo;
        if (isOn)
            ShowPage();
    }

    public void ShowPage()
    {
        if (curData != null)
        {
            textDesc.text = curData.Introduction;
            // Old rows are destroyed before new ones are built, so repeated ShowPage calls never
            // stack duplicate rows.
            for (int i = 0; i < chapterItems.Count; i++)
            {
                GameObject.Destroy(chapterItems[i].gameObject);
            }
            chapterItems.Clear();
            var chapterList = curData.ChapterList;
            var ab = AssetBundles.Manager.AssetBundleManager.Instance.LoadAsset("BookChapterItemInfo", typeof(GameObject), true, "System");
            var prefab = ab.GetAsset<GameObject>();
            // Runs from the last chapter to the first, and each instance is appended under parent,
            // so the rows appear in reverse list order: chapters 1, 2, 3 show as 3, 2, 1.
            for (int i = chapterList.Count - 1; i >= 0; i--)
            {
                var item = GameObject.Instantiate(prefab, Vector3.zero, Quaternion.identity, parent);
                var itemInfo = item.GetComponent<BookChapterItemInfo>();
                itemInfo.SetData(chapterList[i], curData.ResSeriesName, chapterPicMgr);
                chapterItems.Add(itemInfo);
            }
            // The bundle is unloaded only after the loop, so the prefab stays loaded while every
            // row is instantiated.
            AssetBundles.Manager.AssetBundleManager.Instance.UnloadAssetBundleWithAssetName("BookChapterItemInfo", "System");
        }
    }

    public void ShowPage(bool isOn)
    {
        this.isOn = isOn;
        this.gameObject.SetActive(isOn);
        if (isOn)
            ShowPage();
    }
}
