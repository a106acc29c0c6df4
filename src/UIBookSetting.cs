/*
 * Save-slot settings window for one book. It lists three slot items, tracks which slot is current
 * and which is selected, and offers replaying the current chapter or restarting the book. InitWith
 * copies the book's save list into a local list, builds the slot items from an asset bundle prefab
 * and refreshes them against CurrentSaveIndex. When a slot change finishes, OnChgSaveIndexFinish
 * writes the new index back into the shared BookInfoRet, refreshes the items, updates the book
 * info window and fires a game event. Purchased saves are added only to the local copy.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using System.Collections.Generic;
using AssetBundles.Manager;
using guide;
using Google.Protobuf.Collections;
using PB;

public class UIBookSetting : WindowBase, GuideBase
{ 
    public static string AssetName = "UIBookSetting";

    public static UIBookSetting Instance;
    public Button closeButton;
    public Button reReadChapterButton;
    public Button reReadBookButton;
    public RectTransform settingItemParentRt;
    public GameObject keyIcon;
    public Text useKeyValue;

    private List<BookSettingItem> listSettingItem = new List<BookSettingItem>();
    private BookSettingItem bookSettingItemIndex2;
    private BookInfoRet bookInfo;
    private int curChapterIndex;
    private RepeatedField<BookSaveInfo> saveInfoList;
    private BookSettingItem curSelectItem;

    /// <summary>
    /// Both properties read through to the BookInfoRet passed to InitWith. Setting the save index
    /// changes that shared object, so other holders of it see the new value.
    /// </summary>
    private int curBookId
    {
        get { return bookInfo.Book.BookId; }
    }
    private int curBookSaveIndex
    {
        get { return bookInfo.CurrentSaveIndex; }
        set { bookInfo.CurrentSaveIndex = value; }
    }

    public static void OpenWith(BookInfoRet bookInfo, string fromUi)
    {
        WindowMgr.Instance.ShowWindow<UIBookSetting>(UIBookSetting.AssetName, (wnd) =>
        {
            wnd.InitWith(bookInfo);
        }, fromUi);
    }

    void Start()
    {
        // Instance is assigned in Start, so it is not yet set during the first frame's InitWith.
        Instance = this;
        closeButton.onClick.AddListener(OnCloseButtonClick);
        reReadChapterButton.onClick.AddListener(OnReReadChapterButtonClick);
        reReadBookButton.onClick.AddListener(OnReReadBookButtonClick);
    }

    public void InitWith(BookInfoRet bookInfo)
    {
        this.bookInfo = bookInfo;
        // A separate copy: OnBuySave adds to this list without touching bookInfo.SaveList.
        saveInfoList = new RepeatedField<BookSaveInfo>();
        saveInfoList.AddRange(bookInfo.SaveList);

        InitAllSettingItem();
        RefreshAllSettingItem();

        useKeyValue.text = GameDataMgr.Instance.keyConsumeForRead.ToString();

        GuideManager.Instance.RequestGuide(this, 0.5f);
    }

    void InitAllSettingItem()
    {
        // Slots are numbered from 1, so the three items get save indexes 1, 2 and 3.
        ushort maxBookSaveIndex = 3;
        var asset = AssetBundleManager.Instance.LoadAsset(BookSettingItem.Asset, typeof(GameObject));
        var rsc = asset.GetAsset<GameObject>();
        if (null != rsc)
        {
            for (int i = 0; i < maxBookSaveIndex; i++)
            {
                var item = GameObject.Instantiate(rsc);
                item.transform.SetParent(settingItemParentRt, Vector3.zero, Vector3.one);

                var bookSetting = item.GetComponent<BookSettingItem>();
                bookSetting.InitWithSaveIndex(curBookId, i + 1);
                // The item at i == 1, save index 2, is kept for the guide command that presses the
                // second slot.
                if (i == 1)
                {
                    bookSettingItemIndex2 = bookSetting;
                }
                listSettingItem.Add(bookSetting);
            }
        }
        // The bundle is unloaded after cloning. If the prefab was not found, no items are built.
        AssetBundleManager.Instance.UnloadAssetBundleWithAssetName(BookSettingItem.Asset);
    }

    void RefreshAllSettingItem()
    {
        for (int i = 0; i < listSettingItem.Count; i++)
        {
            BookSettingItem item = listSettingItem[i];
            // Each item gets the save with its own index, or null if that slot is not in the local
            // list.
            BookSaveInfo saveInfo = GetBookSaveInfo(item.ItemSaveIndex);
            item.RefreshWith(curBookSaveIndex, saveInfo);
            item.SetSelect(curBookSaveIndex == item.ItemSaveIndex);
            // For the current slot, the item is remembered as selected and its chapter is stored.
            // The key icon shows only past chapter 1.
            if (curBookSaveIndex == item.ItemSaveIndex)
            {
                curSelectItem = item;
                curChapterIndex = saveInfo.CurrentChapter;
                keyIcon.SetActive(saveInfo.CurrentChapter > 1);
            }
        }
    }
    

    void OnCloseButtonClick()
    {
        WindowMgr.Instance.DestroyWindow(AssetName);
    }

    void OnReReadChapterButtonClick()
    {
        // The save is looked up at click time and captured by the confirm callback. Cancelling
        // starts nothing.
        var saveInfoData = GetBookSaveInfo(curBookSaveIndex);
        UIPromp.OpenWith(UIPromp.PrompType.ConfirmAndCandel, "确定要重新玩本节吗？", "别担心，所有选项消费都会保存哒", delegate (bool confirm)
        {
            if (confirm)
            {
                var param = new AvgPlayParam
                {
                    bookId = curBookId,
                    chapterId = saveInfoData.CurrentChapter,
                    saveIndex = curBookSaveIndex,
                    bookSeriesName = bookInfo.ResSeriesName,
                    readType = BookReadType.ReadType_ReReadChapter,
                    fromUi = AssetName,
//玩法三选项书 参数：从存档进
                    enterAvgSource = EnterAvgSource.Save,
                };
                AvgPlayHelp.PlayAvgOutAvgScene(param);
            }
        }, "NULL");
    }

    void OnReReadBookButtonClick()
    {
        UIPromp.OpenWith(UIPromp.PrompType.ConfirmAndCandel, "确定清空当前书的进度，回到第一节重新开始吗？", "别担心，所有选项消费都会保存哒", delegate (bool confirm)
        {
            if (confirm)
            {
                var param = new AvgPlayParam
                {
                    bookId = curBookId,
                    chapterId = 1,
                    saveIndex = curBookSaveIndex,
                    bookSeriesName = bookInfo.ResSeriesName,
                    readType = BookReadType.ReadType_ReReadBook,
                    fromUi = AssetName,
//玩法三选项书 参数：从存档进
                    enterAvgSource = EnterAvgSource.Save,
                };
                AvgPlayHelp.PlayAvgOutAvgScene(param);
            }
        }, "NULL");
    }

    public void OnChgSaveIndexFinish(int saveIndex)
    {
        // The index is written first, because RefreshAllSettingItem reads it to decide which item
        // is current.
        curBookSaveIndex = saveIndex;
        RefreshAllSettingItem();
        UIBookInfo.Instance.ChgBookSaveIndex(curBookSaveIndex);
        GameEventMgr.Instance.FireEvent(81003);
    }

    public void OnItemClick(BookSettingItem clickedItem)
    {
        // Clicking the selected item again does nothing. Otherwise the old selection is cleared
        // before the new one is marked, so only one item shows as selected.
        if (curSelectItem == clickedItem)
        {
            return;
        }
        if (null != curSelectItem)
        {
            curSelectItem.SetSelect(false);
        }
        curSelectItem = clickedItem;
        curSelectItem.SetSelect(true);
    }

    public bool IsBookSaveIndexHasPurchased(int index)
    {
        // A slot counts as purchased when the local copy holds a save with that index.
        return null != GetBookSaveInfo(index);
    }

    private BookSaveInfo GetBookSaveInfo(int index)
    {
        for (int i = 0; i < saveInfoList.Count; i++)
        {
            if (saveInfoList[i].SaveIndex == index)
            {
                return saveInfoList[i];
            }
        }

        return null;
    }

    public void OnBuySave(BookSaveInfo saveInfo)
    {
        saveInfoList.Add(saveInfo);
    }

    void GuideBase.HandleGuideTouchAction(string actionCmd)
    {
        if (actionCmd == "booksetting_secondindex")
        {
            // The guide command is ignored when the second slot item was not built.
            if (null != bookSettingItemIndex2)
            {
                bookSettingItemIndex2.OnItemButtonClick();
            }
        }
    }

    void GuideBase.PrepareGuide(string actionCmd)
    {

    }
}
