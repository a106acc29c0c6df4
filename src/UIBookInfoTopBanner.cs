/*
 * Top banner of the book page. InitWith stores the shared book info and the share-result callback,
 * selects the save matching CurrentSaveIndex, loads the banner image, sets the name and rebuilds
 * tags from the tagItem template. The read button's label and its click action are both chosen
 * from the current save's chapter and CurrentChapterEnd. Reading starts through AvgPlayHelp with
 * an AvgPlayParam built from the book and the save. Sharing logs the attempt, then passes the
 * links and banner image to ShareLinkWithContent with ShareSuc as its callback.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class UIBookInfoTopBanner : MonoBehaviour
{
    public Image imgBanner;
    public Button btnShare;
    public Button btnRecord;
    public Button btnRead;
    public Text txtBookName;
    public Transform tagParent;
    public Transform tagItem;
    public Text m_txtRead;

    PB.BookInfoRet bookInfo;
    PB.BookSaveInfo curBookSaveInfo;
    BookObjectMgr bookBannerPicMgr;
    Callback<PB.ShareBookRequestRet> m_shareBookCallback;

    List<TagTypeItem> tagList = new List<TagTypeItem>();

    private void Awake()
    {
        bookBannerPicMgr = BookObjectMgr.CreateWith(BookObjectMgr.BookObjectType.Image, 1);
    }

    private void OnDestroy()
    {
        bookBannerPicMgr.Destroy();
    }

    void Start()
    {
        btnRecord.onClick.AddListener(OnClickRecord);
        btnRead.onClick.AddListener(OnClickReadBtn);
        btnShare.onClick.AddListener(OnClickShare);

        btnShare.gameObject.SetActive(!UnitySingleton<GlobalConfigMgr>.Instance.HasForbid("share"));
    }

    public void InitWith(PB.BookInfoRet bookInfo, Callback<PB.ShareBookRequestRet> callback)
    {
        this.bookInfo = bookInfo;
        m_shareBookCallback = callback;
        ChgBookSaveIndex(bookInfo.CurrentSaveIndex);
        bookBannerPicMgr.SetImageValue(imgBanner, bookInfo.ResSeriesName, bookInfo.BannerName, null);
        imgBanner.SetNativeSize();
        txtBookName.text = bookInfo.Book.BookName;
        SetTagData();
    }

    public void ChgBookSaveIndex(int index)
    {
        bookInfo.CurrentSaveIndex = index;
        // If no entry matches, curBookSaveInfo keeps its previous value, or null if none was set
        // yet, and SetButtonState reads it next.
        for (int i = 0; i < bookInfo.SaveList.Count; i++)
        {
            if (bookInfo.SaveList[i].SaveIndex == index)
            {
                curBookSaveInfo = bookInfo.SaveList[i];
                break;
            }
        }
        SetButtonState();
    }

    void SetButtonState()
    {
        // Chapter 1 at Start gets the start label. A chapter whose end is Start or Empty gets
        // "continue chapter N". Any other end on the newest chapter gets reread if the book has
        // ended, else "up to latest". Otherwise the next chapter is offered: chapter 3 ended with
        // newest 5 shows chapter 4.
        if (curBookSaveInfo.CurrentChapter == 1 && curBookSaveInfo.CurrentChapterEnd == PB.StoryOverType.Start)
        {
            m_txtRead.text = "开始阅读";
        }
        else if (curBookSaveInfo.CurrentChapterEnd == PB.StoryOverType.Empty || curBookSaveInfo.CurrentChapterEnd == PB.StoryOverType.Start)
        {
            string strChapter = "继续读第{0}节";
            m_txtRead.text = string.Format(strChapter, curBookSaveInfo.CurrentChapter);
        }
        else if (curBookSaveInfo.CurrentChapter == bookInfo.Book.NewChapter)
        {
            if (bookInfo.IsEnd)
            {
                m_txtRead.text = "重新阅读";
            }
            else
            {
                m_txtRead.text = "已读至最新章";
            }
        }
        else
        {
            string strChapter = "阅读第{0}节";
            m_txtRead.text = string.Format(strChapter, curBookSaveInfo.CurrentChapter + 1);
        }
    }

    public void OnClickReadBtn()
    {
        // On the newest chapter ended Normal or Abnormal: an ended book asks for confirmation,
        // then replays chapter 1 in the same save as a reread. A book that has not ended only
        // shows the record_avg_009 message.
        if (curBookSaveInfo.CurrentChapter == bookInfo.Book.NewChapter
            && (curBookSaveInfo.CurrentChapterEnd == PB.StoryOverType.Normal || curBookSaveInfo.CurrentChapterEnd == PB.StoryOverType.Abnormal))
        {
            if (bookInfo.IsEnd)
            {
                UIPromp.OpenWith(UIPromp.PrompType.ConfirmAndCandel, "重置存档", "确定清空当前书的进度，回到第一节重新开始吗？别担心，所有选项消费都会保存哒", confirm =>
                   {
                       if (confirm)
                       {
                           AvgPlayParam param = new AvgPlayParam { bookId = bookInfo.Book.BookId, chapterId = 1, saveIndex = curBookSaveInfo.SaveIndex,
                               bookSeriesName = bookInfo.ResSeriesName,
                               readType = BookReadType.ReadType_ReReadBook,
                               fromUi = UIBookInfo.AssetName,enterAvgSource = PB.EnterAvgSource.BookInfo
                           };
                           AvgPlayHelp.PlayAvgOutAvgScene(param);
                       }
                   }, "NULL", true);
            }
            else
            {
                UIPromptMessage.AddMessage(UnitySingleton<StaticDataMgr>.Instance.GetTextWithLanguageKey("record_avg_009"), UIBookInfo.AssetName);
            }
            return;
        }
        // Start replays the current chapter as a new read. Normal or Abnormal moves on to the next
        // chapter, so 3 becomes 4. Any other end, such as Empty, continues the current chapter.
        // All three pay with Key.
        if (curBookSaveInfo.CurrentChapterEnd == PB.StoryOverType.Start)
        {
            RequestReadBook(bookInfo.Book.BookId, curBookSaveInfo.CurrentChapter, BookReadType.ReadType_ReadNewChapter, PB.CostType.Key);
        }
        else if (curBookSaveInfo.CurrentChapterEnd == PB.StoryOverType.Abnormal || curBookSaveInfo.CurrentChapterEnd == PB.StoryOverType.Normal)
        {
            RequestReadBook(bookInfo.Book.BookId, curBookSaveInfo.CurrentChapter + 1, BookReadType.ReadType_ReadNewChapter, PB.CostType.Key);
        }
        else
        {
            RequestReadBook(bookInfo.Book.BookId, curBookSaveInfo.CurrentChapter, BookReadType.ReadType_ReadContinue, PB.CostType.Key);
        }
    }


    /// <summary>
    /// Same request as the Start branch but paid with Diamond, and sent only when confirm is true.
    /// </summary>
    void CostDiamondToReadCallback(bool confirm)
    {
        if (confirm)
        {
            RequestReadBook(bookInfo.Book.BookId, curBookSaveInfo.CurrentChapter, BookReadType.ReadType_ReadNewChapter, PB.CostType.Diamond);
        }
    }

    void RequestReadBook(int book, int chapter, BookReadType readType, PB.CostType costType)
    {
        // saveIndex comes from bookInfo.CurrentSaveIndex, which ChgBookSaveIndex keeps equal to
        // the selected save.
        AvgPlayParam param = new AvgPlayParam { bookId = book, chapterId = chapter, saveIndex = bookInfo.CurrentSaveIndex, bookSeriesName = bookInfo.ResSeriesName, readType = readType, costType = costType,fromUi = UIBookInfo.AssetName,enterAvgSource = PB.EnterAvgSource.BookInfo};
        AvgPlayHelp.PlayAvgOutAvgScene(param);
    }

    public void OnClickRecord()
    {
        UIBookSetting.OpenWith(bookInfo, UIBookInfo.AssetName);
    }

    void OnClickShare()
    {
        // The BI log is written before sharing is attempted, so it records attempts whatever their
        // outcome.
        AppLove.Instance.share.ShareBILog(UIBookInfo.AssetName, string.Format("bookId:{0}", bookInfo.Book.BookId));
        ShareInfoVO shareInfoVO = new ShareInfoVO
        {
            bookName = bookInfo.ShareInfo.BookName,
            title = bookInfo.ShareInfo.Title,
            desc = bookInfo.ShareInfo.Desc,
            qqUrl = bookInfo.ShareInfo.QqUrl,
            wechatUrl = bookInfo.ShareInfo.WxUrl,
            weiboUrl = bookInfo.ShareInfo.WeiboUrl,
            copyLinkUrl = bookInfo.ShareInfo.CopyLinkUrl,
            img = imgBanner
        };
        AppLove.Instance.share.ShareLinkWithContent(shareInfoVO, ShareSuc);

    }

    void ShareSuc()
    {
        // The business layer's reply goes to m_shareBookCallback, which UIBookInfo routes to its
        // description's counts.
        Singleton<BusinessMgr>.Instance.avgBookInfoBusiness.RequestShareBook(bookInfo.Book.BookId, m_shareBookCallback);
    }
    void SetTagData()
    {
        // Earlier tag copies are destroyed first, so repeated InitWith calls do not duplicate
        // tags; the template itself is never in tagList.
        for (var i = 0; i < tagList.Count; i++)
        {
            Destroy(tagList[i].gameObject);
        }
        tagList.Clear();
        for (var i = 0; i < bookInfo.Book.Tags.Count; i++)
        {
            var obj = Instantiate(tagItem.gameObject, tagParent);
            obj.SetActive(true);
            TagTypeItem it = obj.GetComponent<TagTypeItem>();
            it.SetData(bookInfo.Book.Tags[i]);
            tagList.Add(it);
        }

    }
}
