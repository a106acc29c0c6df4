/*
 * Screen that lists the player's own books in a fixed-count scroll view, fed by the list in
 * ugcMakerDataMgr. Start stores the static Instance, hides the book manager layer and wires the
 * buttons. Items call ShowBookManagerLayer to pick a book, and the edit action then opens the
 * attribute editor and refreshes that item when editing finishes. Adding a book opens the same
 * editor in create mode and resizes the list afterwards.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using PB;

public class UIUgcMaker : WindowBase, IScrollView
{
    public static string AssetName = "UIUgcMaker";
    public Button backButton;
    public Button addButton;
    public GameObject bookManagerLayer;
    public Button releaseButton;
    public Button editButton;
    public Button deleteButton;
    public FixCountScrollView bookListScrollView;

    private List<PbUgcBookData> ugcBookList;
    private UgcEditBookItem curEditUgcItem;
    /// <summary>
    /// Assigned in Start so that book items can call ShowBookManagerLayer. Nothing here clears it.
    /// </summary>
    public static UIUgcMaker Instance;

    public static void Open(string fromUi = "NULL")
    {
        WindowMgr.Instance.ShowWindow<UIUgcMaker>(AssetName, null, fromUi);
    }

    void Start()
    {
        Instance = this;

        bookManagerLayer.SetActive(false);
        backButton.onClick.AddListener(OnBackButtonClick);
        addButton.onClick.AddListener(OnAddButtonClick);
        releaseButton.onClick.AddListener(OnReleaseButtonClick);
        editButton.onClick.AddListener(OnEditButtonClick);
        deleteButton.onClick.AddListener(OnDeleteButtonClick);
        
        
        // Clicking the layer itself hides it again.
        ScrollViewEventListener.Get(bookManagerLayer).onClick = OnCloseBookManagerLayer;


        RefreshUi();
    }

    void RefreshUi()
    {
        if(ugcBookList == null) 
        {
            // The list reference is taken once and kept. Later refreshes only resize the scroll
            // view to that list's current Count, which is how a newly added book shows up.
            ugcBookList = GameDataMgr.Instance.ugcMakerDataMgr.ugcBookList;
        }
        bookListScrollView.InitContentSize(ugcBookList.Count, this, false);
    }

    void OnBackButtonClick()
    {
        WindowMgr.Instance.DestroyWindow(AssetName);
    }

    void OnAddButtonClick()
    {
        UIBookAttributeEdit.OpenWith(BookOperateType.Create, null, OnAddOneUgcBook, AssetName);
    }
    void OnAddOneUgcBook(PbUgcBookData book)
    {
        RefreshUi();
    }

    void OnEidtUgcBookFinish(PbUgcBookData book) 
    {
        // curEditUgcItem is the item most recently chosen through ShowBookManagerLayer, so edit
        // can only run after a book has been picked.
        curEditUgcItem.RefreshWithData(book);
    }

    void OnReleaseButtonClick()
    {

    }
    void OnEditButtonClick()
    {
        // The manager layer is hidden before the editor opens, so it is not left showing over the
        // editor.
        bookManagerLayer.SetActive(false);
        UIBookAttributeEdit.OpenWith(BookOperateType.ModifyAttribute, curEditUgcItem.bookData, OnEidtUgcBookFinish, AssetName);
    }
    void OnDeleteButtonClick()
    {

    }


    public void ShowBookManagerLayer(UgcEditBookItem book) 
    {
        curEditUgcItem = book;
        bookManagerLayer.SetActive(true);
    }

    void OnCloseBookManagerLayer(GameObject go)
    {
        bookManagerLayer.SetActive(false);
    }


    void IScrollView.IScrollViewReloadItem(FixCountScrollView scrollView, Transform item, int index)
    {
        UgcEditBookItem bookItem = item.GetComponent<UgcEditBookItem>();
        // Item slots whose index is at or past the list's end are left unchanged.
        if(index < ugcBookList.Count) 
        {
            PbUgcBookData data = ugcBookList[index];
            bookItem.RefreshWithData(data);
        }
    }

    void IScrollView.IScrollViewCreateItem(FixCountScrollView scrollView, Transform parent, int count, ref List<Transform> ownerList)
    {
        GameObject itemGO = null;
        if (itemGO != null)
        {
            for (int i = 0, imax = count; i < imax; i++)
            {
                GameObject go = GameObject.Instantiate(itemGO);
                go.transform.SetParent(parent, Vector3.zero, Vector3.one);
                ownerList.Add(go.transform);
            }
        }
    }

    void IScrollView.IScrollViewCleanItem(FixCountScrollView scrollView, List<Transform> itemList)
    {

    }



}
