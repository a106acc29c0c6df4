/*
 * Popup that lists a book's chapters. OpenWith asks WindowMgr to show the window and then calls
 * InitWith on it. InitWith clears earlier rows and clones one hidden template row per chapter. The
 * close button destroys the window by its asset name.
 */
using System.Collections.Generic;
using PB;
using UnityEngine;
using UnityEngine.UI;

public class PopupChapterList : WindowBase
{
    public static string AssetName = "PopupChapterList";

    public Button btnClose;
    public Transform listParent;
    public Transform listItem;

    private BookInfoRet bookInfo;
    private List<ChapterListItem> chapterList = new List<ChapterListItem>();

    public static void OpenWith(BookInfoRet bookInfo)
    {
        // UIBookInfo's asset name is passed in the position where the other windows pass their
        // fromUi value.
        WindowMgr.Instance.ShowWindow<PopupChapterList>(AssetName, (wnd) =>
        {
            wnd.InitWith(bookInfo);
        }, UIBookInfo.AssetName);
    }

    void Awake()
    {
        listItem.gameObject.SetActive(false);
    }

    void Start()
    {
        btnClose.onClick.AddListener(OnClickCloseBtn);
    }

    void InitWith(BookInfoRet bookInfo)
    {
        this.bookInfo = bookInfo;
        var list = bookInfo.ChapterList;
        // Rows from an earlier InitWith are removed first, so reopening with new data does not
        // duplicate them.
        for (int i = 0; i < chapterList.Count; i++)
        {
            Destroy(chapterList[i].gameObject);
        }
        chapterList.Clear();

        // Walks the list from the end, so the last entry of ChapterList becomes the first row;
        // chapters 1, 2, 3 appear as 3, 2, 1.
        for (int i = list.Count - 1; i >= 0; i--)
        {
            GameObject obj = GameObject.Instantiate(listItem.gameObject, listParent);
            obj.SetActive(true);
            ChapterListItem chapterItem = obj.GetComponent<ChapterListItem>();
            chapterItem.RefreshWith(list[i]);
            chapterList.Add(chapterItem);
        }
    }

    void OnClickCloseBtn()
    {
        WindowMgr.Instance.DestroyWindow(AssetName);
    }
}
