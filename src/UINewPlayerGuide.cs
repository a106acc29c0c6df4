/*
 * Window for the new-player guide: a paged intro with page dots, plus a book picker that either
 * starts reading a chosen book or goes home. OpenWith shows the window and passes the
 * RegisterGuide to the picker, whose callbacks come back here. Both exits close the window and
 * request that the guide be finished.
 */
using UnityEngine;
using UnityEngine.UI;

public class UINewPlayerGuide : WindowBase
{
    public PageView m_pageView;
    public Button m_btnHome;
    public UINewPlayerSelectBook m_selectBook;
    public Transform m_pageIndexRoot;
    public Sprite m_spSelect;
    public Sprite m_spUnSelect;

    public static void OpenWith(PB.RegisterGuide registerGuide, string fromUi = "")
    {
        WindowMgr.Instance.ShowWindow<UINewPlayerGuide>("UINewPlayerGuide",
            (wnd) =>
            {
                wnd.InitWith(registerGuide);
            },
            fromUi);
    }

    public void InitWith(PB.RegisterGuide registerGuide)
    {
        m_selectBook.InitWith(registerGuide, ReadBookCallback, OnBtnHome);
    }

    void Start()
    {
        m_pageView.InitWith(OnPageChange);
        m_btnHome.onClick.AddListener(OnBtnHome);
    }

    void OnPageChange(int index)
    {
        // Dots show only on pages 0 and 1; each dot child must be named by its index, since it is
        // found with Find(i.ToString()).
        m_pageIndexRoot.gameObject.SetActive(index < 2);
        for (int i=0; i < m_pageIndexRoot.childCount; i++)
        {
            var tran = m_pageIndexRoot.Find(i.ToString());
            var img = tran.GetComponent<Image>();
            if (index == i)
            {
                img.sprite = m_spSelect;
            }
            else
            {
                img.sprite = m_spUnSelect;
            }
        }
    }

    void OnBtnHome()
    {
        CloseUI();
        UIManagePage.OpenWith(PageType.PageHome);
        Singleton<BusinessMgr>.Instance.guideBusiness.RequestFinishGuide();
    }

    void ReadBookCallback(PB.RegisterBook book)
    {
        // A null book only shows a prompt; nothing is read and the window stays open.
        if (null == book)
        {
            UIPromptMessage.AddMessage(UnitySingleton<StaticDataMgr>.Instance.GetTextWithLanguageKey("UINewPlayerGuide_1"), "UINewPlayerGuide");
            return;
        }

        // Book info is fetched first; reading starts and the window closes only when that request
        // calls back.
        Singleton<BusinessMgr>.Instance.avgBookInfoBusiness.RequestBookInfo(book.BookId, delegate()
        {
            RequestReadBook(book);
            CloseUI();
        });
    }

    /// <summary>
    /// 请求阅读伪书
    /// </summary>
    /// <param name="book"></param>
    private void RequestReadBook(PB.RegisterBook book)
    {
        // Always opens chapter 1 in save slot 1, with this window's asset name recorded as the
        // source UI.
        AvgPlayParam param = new AvgPlayParam()
        {
            bookId = book.BookId,
            bookSeriesName = book.BookSeries,
            chapterId = 1,
            saveIndex = 1,
            fromUi = mAssetName,
            readType = BookReadType.ReadType_ReadNewChapter,
            enterAvgSource = PB.EnterAvgSource.RegisterGuide
        };
        AvgPlayHelp.PlayAvgOutAvgScene(param);
        Singleton<BusinessMgr>.Instance.guideBusiness.RequestFinishGuide();
        // Set after the read starts, marking that the story was entered from the guide.
        Singleton<BusinessMgr>.Instance.guideBusiness.m_enterAvgFromGuide = true;
    }
}
