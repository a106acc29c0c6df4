using System.Collections.Generic;
using PB;
using UnityEngine;

/// <summary>
/// Shared part of the collection tab pages (artwork, voices, extra stories): one PropItem cell per
/// collection item, copied from itemTemplate when the page is first shown after new data, with a
/// "new" mark on items not looked at yet. A tap hands the item, the cell's world position and a
/// callback that refreshes the cell to the owner; without an owner callback the page only shows.
/// </summary>
public abstract class TabPageCollection : TabPageBase
{
    public Transform itemRoot;
    public PropItem itemTemplate;

    private IList<ItemInstance> itemList;
    private Callback<ItemInstance, Vector3, Callback> clickCallback;
    private List<PropItem> cellList = new List<PropItem>();
    private bool isShow = false;
    private BookObjectMgr spriteCache;

    void Awake()
    {
        spriteCache = BookObjectMgr.CreateWith(BookObjectMgr.BookObjectType.Image, 10);
    }

    void OnDestroy()
    {
        spriteCache.Destroy();
    }

    public void SetData(IList<ItemInstance> items, Callback<ItemInstance, Vector3, Callback> onClick)
    {
        itemList = items;
        clickCallback = onClick;
        // New data rebuilds the cells the next time the page is shown, or now if it is showing.
        isShow = false;
        if (isOn)
        {
            ShowPage();
        }
    }

    public override void ShowPage()
    {
        if (isShow)
        {
            return;
        }
        isShow = true;

        for (int i = 0; i < cellList.Count; i++)
        {
            Destroy(cellList[i].gameObject);
        }
        cellList.Clear();
        itemTemplate.gameObject.SetActive(false);
        if (itemList == null)
        {
            return;
        }

        for (int i = 0; i < itemList.Count; i++)
        {
            PropItem cell = Instantiate<PropItem>(itemTemplate);
            cell.transform.SetParent(itemRoot, Vector3.zero, Vector3.one);
            cell.gameObject.SetActive(true);
            cellList.Add(cell);
            RefreshCell(i);
        }
    }

    /// <summary>
    /// Redraws the cells in place after an item's "new" or obtained state changed.
    /// </summary>
    public void RefreshRemind()
    {
        for (int i = 0; i < cellList.Count && itemList != null && i < itemList.Count; i++)
        {
            RefreshCell(i);
        }
    }

    private void RefreshCell(int index)
    {
        PropItem cell = cellList[index];
        ItemInstance item = itemList[index];
        cell.RefreshWith(spriteCache, item, true, OnClickCell, true);
        RemindEventListener.Get(cell.gameObject).SetStatus(RemindType.New, IsNew(item), new Vector3(50f, 50f));
    }

    private void OnClickCell(ItemInstance item)
    {
        if (clickCallback == null || itemList == null)
        {
            return;
        }
        int index = itemList.IndexOf(item);
        if (index < 0 || index >= cellList.Count)
        {
            return;
        }
        clickCallback(item, cellList[index].transform.position, () =>
        {
            if (index < cellList.Count)
            {
                RefreshCell(index);
            }
        });
    }

    private static bool IsNew(ItemInstance item)
    {
        switch (item.Template.Type)
        {
            case ItemType.CharacterGraph:
                return item.Graph != null && item.Graph.NewStatus == NewStatus.NewOn;
            case ItemType.CharacterVoice:
                return item.Voice != null && item.Voice.NewStatus == NewStatus.NewOn;
            case ItemType.StoryItem:
                return item.Story != null && item.Story.NewStatus == NewStatus.NewOn;
            default:
                return false;
        }
    }
}
