/*
 * Book detail window. It shows the banner, name, read count, tags and chapter progress for the
 * chosen save, and decides what the start button shows and does. OpenWith opens the window through
 * WindowMgr and then calls InitWith, which records this window as the static Instance, picks the
 * current save with ChgBookSaveIndex, fills the view and requests a guide step. ChgBookSaveIndex
 * is public, so other windows can switch the save, after which the chapter text and start button
 * are redrawn. Guide commands are routed to the same click handlers a player triggers.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using PB;
using guide;

/// <summary>
/// 读本详情
/// </summary>
public class UIBookDetail : WindowBase, TabOptionDelegate, GuideBase
{
    public static string AssetName = "UIBookDetail";

    /// <summary>
    /// Set in InitWith, not in Awake, so it points at the most recently initialized detail window.
    /// </summary>
    public static UIBookDetail Instance;

    public Image imgBook;
    public Text textName;
    public Text textChapter;
    public Text textReadNums;
    public Transform tagParent;
    public TagTypeItem tagItem;
    public Button btnReset;
    public Button btnStart;
    public Image imgStartText;
    public Image imgStartKey;
    public Text useKeyValue;
    public Sprite sprStart;
    public Sprite sprContinue;
    public Sprite sprNext;
    public Sprite sprRestart;

    [Space(30)]
    public TabOptionGroup tabOption;

    [Space(10)]
    public BookDetailTabPage tabPage0;

    [Space(10)]
    public Button btnReview;

    private BookInfoRet bookInfo;
    private BookSaveInfo curBookSaveInfo;

    private List<TagTypeItem> tagList = new List<TagTypeItem>();
    private BookObjectMgr bookBannerPicMgr;

    public static void OpenWith(BookInfoRet bookInfo, string fromUi)
    {
        WindowMgr.Instance.ShowWindow<UIBookDetail>(UIBookDetail.AssetName, (wnd) =>
        {
            wnd.InitWith(bookInfo);
        }, fromUi);
    }

    void Awake()
    {
        tagItem.gameObject.SetActive(false);
        // One banner image manager per window. OnDestroy releases it.
        bookBannerPicMgr = BookObjectMgr.CreateWith(BookObjectMgr.BookObjectType.Image);
        UITopHeader.CreateWith(this.transform, OnClickBackHandler);
    }

    void OnDestroy()
    {
        bookBannerPicMgr.Destroy();
    }

    void InitWith(BookInfoRet bookInfo)
    {
        Instance = this;
        this.bookInfo = bookInfo;
        // Must run before the rest of the view is filled, because refreshLastAdd below reads
        // curBookSaveInfo.
        ChgBookSaveIndex(bookInfo.CurrentSaveIndex);

        bookBannerPicMgr.SetImageValue(imgBook, bookInfo.ResSeriesName, bookInfo.BannerName);
        textName.text = bookInfo.Book.BookName;
        textReadNums.text = string.Format("{0}次阅读", bookInfo.Book.ReadNum);
        SetTagData();
        tabPage0.SetData(bookInfo);

        useKeyValue.text = GameDataMgr.Instance.keyConsumeForRead.ToString();

        // True when the save has reached the newest chapter and finished it with a Normal ending.
        // This flag is what the guide helper gets.
        bool refreshLastAdd = curBookSaveInfo.CurrentChapter == bookInfo.Book.NewChapter && 
            curBookSaveInfo.CurrentChapterEnd == StoryOverType.Normal;
        GuideHelp.PrepareBookDetailData(refreshLastAdd);

        GuideManager.Instance.RequestGuide(this, 0.5f);
    }

    public override void ReloadWnd()
    {
        GuideManager.Instance.RequestGuide(this, 0.5f);
    }

    public void ChgBookSaveIndex(int index)
    {
        bookInfo.CurrentSaveIndex = index;
        // Takes the first save whose SaveIndex matches. The chapter text and button state below
        // read from that save.
        for (int i = 0; i < bookInfo.SaveList.Count; i++)
        {
            if (bookInfo.SaveList[i].SaveIndex == index)
            {
                curBookSaveInfo = bookInfo.SaveList[i];
                break;
            }
        }
        // Example: chapter 3 of 10 in a finished book gives "3节/10节 (完结)". At chapter 0 the prefix
        // is dropped, giving "10节 ".
        textChapter.text = string.Format("{0}{1}节 {2}",
            curBookSaveInfo.CurrentChapter == 0 ? string.Empty : string.Format("{0}节/", curBookSaveInfo.CurrentChapter),
            bookInfo.Book.NewChapter,
            bookInfo.IsEnd ? "(完结)" : string.Empty);
        SetButtonState();
    }

    public void OnBuySave(BookSaveInfo saveInfo)
    {
        // Only appends to the list; the save currently shown is not changed.
        bookInfo.SaveList.Add(saveInfo);
    }

    /// <summary>
    /// 设置标签数据
    /// </summary>
    private void SetTagData()
    {
        //删除旧标签
        for (int i = 0; i < tagList.Count; i++)
        {
            Destroy(tagList[i].gameObject);
        }
        tagList.Clear();

        // One clone of the hidden template per tag of the book, in list order.
        for (int i = 0; i < bookInfo.Book.Tags.Count; i++)
        {
            //克隆预设   
            GameObject obj = GameObject.Instantiate(tagItem.gameObject, tagParent);
            obj.SetActive(true);
            TagTypeItem tagTypeItem = obj.GetComponent<TagTypeItem>();
            tagTypeItem.SetData(bookInfo.Book.Tags[i]);
            tagList.Add(tagTypeItem);
        }
    }

    /// <summary>
    /// The checks run in order. Chapter 1 not yet started shows Start. A save still inside a
    /// chapter (end type Null or Start) shows Continue. Otherwise the chapter is finished: the
    /// newest chapter of a finished book shows Restart, and anything else shows Next with the key
    /// cost icon.
    /// </summary>
    void SetButtonState()
    {
        if (curBookSaveInfo.CurrentChapter == 1 && curBookSaveInfo.CurrentChapterEnd == StoryOverType.Start)    //这是第一节
        {
            imgStartText.sprite = sprStart;
            imgStartText.SetNativeSize();
            imgStartKey.gameObject.SetActive(false);
            return;
        }
        if (curBookSaveInfo.CurrentChapterEnd == StoryOverType.Null || curBookSaveInfo.CurrentChapterEnd == StoryOverType.Start)
        {
            imgStartText.sprite = sprContinue;
            imgStartText.SetNativeSize();
            imgStartKey.gameObject.SetActive(false);
            return;
        }
        if (curBookSaveInfo.CurrentChapter == bookInfo.Book.NewChapter && bookInfo.IsEnd)
        {
            imgStartText.sprite = sprRestart;
            imgStartText.SetNativeSize();
            imgStartKey.gameObject.SetActive(false);
        }
        else
        {
            imgStartText.sprite = sprNext;
            imgStartText.SetNativeSize();
            // Next is the only state that shows the key icon, matching the case in OnClickStartBtn
            // that checks the key count.
            imgStartKey.gameObject.SetActive(true);
        }
    }

    void Start()
    {
        btnReview.onClick.AddListener(OnClickReviewBtn);
        btnReset.onClick.AddListener(OnClickResetBtn);
        btnStart.onClick.AddListener(OnClickStartBtn);
        // This window is the tab group's delegate, so tab clicks arrive in OnTabButtonChanged.
        tabOption.InitWithDelegate(this);
    }

    void OnClickResetBtn()
    {
        UIBookSetting.OpenWith(bookInfo, AssetName);
    }

    void OnClickStartBtn()
    {
        /// 完结并且看完了最后一节
        if (curBookSaveInfo.CurrentChapter == bookInfo.Book.NewChapter)
        {
            // When the save has already finished the newest chapter, the click only prompts and
            // returns. A finished book gets the restart confirmation, and an unfinished one shows
            // the record_avg_009 text.
            if (curBookSaveInfo.CurrentChapterEnd == StoryOverType.Normal ||
                curBookSaveInfo.CurrentChapterEnd == StoryOverType.Abnormal)
            {
                if (bookInfo.IsEnd)
                {
                    UIPromp.OpenWith(UIPromp.PrompType.ConfirmAndCandel, "确定清空当前书的进度，回到第一节重新开始吗？", "别担心，所有选项消费都会保存哒", delegate (bool confirm)
                   {
                   }, "NULL");
                }
                else
                {
                    UIPromptMessage.AddMessage(UnitySingleton<StaticDataMgr>.Instance.GetTextWithLanguageKey("record_avg_009"), AssetName);
                }
                return;
            }
        }

        System.Action<int, int> startAvgCallback = delegate (int book, int chapter)
        {
        };

        /// 第一节
        if (curBookSaveInfo.CurrentChapter == 1 && curBookSaveInfo.CurrentChapterEnd == StoryOverType.Start)
        {
            startAvgCallback(bookInfo.Book.BookId, curBookSaveInfo.CurrentChapter);
        }
        else if (curBookSaveInfo.CurrentChapterEnd == StoryOverType.Abnormal || curBookSaveInfo.CurrentChapterEnd == StoryOverType.Normal)
        {   //由结尾进入
            // Moving past a finished chapter needs at least keyConsumeForRead keys and targets
            // chapter + 1. With 2 keys and a cost of 3, only the record_card_002 message appears.
            if (GameDataMgr.Instance.coinItemMgr.GetItemCount(PB.ItemType.Key) >= GameDataMgr.Instance.keyConsumeForRead)
            {
                startAvgCallback(bookInfo.Book.BookId, curBookSaveInfo.CurrentChapter + 1);
            }
            else
            {
                UIPromptMessage.AddMessage(UnitySingleton<StaticDataMgr>.Instance.GetTextWithLanguageKey("record_card_002"), AssetName);
            }
        }
        else
        {
            // A save still inside a chapter resumes that same chapter.
            startAvgCallback(bookInfo.Book.BookId, curBookSaveInfo.CurrentChapter);
        }
    }

    public void OnClickReviewBtn()
    {
        UIUtil.FunctionNotOpen();
    }

    public void OnClickBackHandler()
    {
        WindowMgr.Instance.DestroyWindow(AssetName);
    }

    public void OnTabButtonChanged(int index, TabOptionGroup tab)
    {
        if (tab == tabOption)
        {
            Debug.Log("点击了:" + index);
            // Tab 1 shows the not-open notice and switches the group back to tab 0, so tab 0 stays
            // the visible page.
            if (index == 1)
            {
                UIUtil.FunctionNotOpen();
                tabOption.OnChangeItem(0);
            }
        }
    }

    /// <summary>
    /// Guide commands call the same handlers as the buttons; unknown commands are ignored.
    /// </summary>
    void GuideBase.HandleGuideTouchAction(string actionCmd)
    {
        if (actionCmd == "bookdetail_readbutton")
        {
            OnClickStartBtn();
        }
        else if (actionCmd == "bookdetail_setbutton")
        {
            OnClickResetBtn();
        }
        else if (actionCmd == "bookdetail_backbutton")
        {
            OnClickBackHandler();
        }
    }

    void GuideBase.PrepareGuide(string actionCmd)
    {

    }
}
