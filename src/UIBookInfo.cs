/*
 * Book information window. OpenWith shows the window through WindowMgr and fills it from the
 * cached book info. It requests the info first when the cache is marked stale or empty; if the
 * reply still yields null, InitWith never runs. InitWith picks the starting tab and passes one
 * shared BookInfoRet to the banner, description and both character lists, so a save-index change
 * written by one child is seen by the others. Game events trigger either a forced request plus
 * rebuild or the business-layer refresh.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class UIBookInfo : WindowBase, IUIClickInfo, IShare4BI
{
    public UIBookInfoTopBanner m_topBanner;
    public UIBookDescription m_bookDescription;
    public UICharacterListForBookInfo m_characterListForBook;
    public UICharacterListForGather m_characterListForGather;

    //书籍详情
    public Transform m_bookDetailRoot;
    public Transform m_bookGatherRoot;
    public Button m_btnDetail;
    public Button m_btnGather;
    public Color m_clrSelec;
    public Color m_clrUnSelect;

    public GameObject m_guideRoot;


    public static string AssetName = "UIBookInfo";

    /// <summary>
    /// Assigned each time the window is shown, so it refers to the most recently opened window.
    /// </summary>
    public static UIBookInfo Instance;
    /// <summary>
    /// Remembers the last requested id across instances; OpenWith sets it before the window exists.
    /// </summary>
    private static int sBookId = -1;
    private Callback m_callback;
    private PB.BookInfoRet m_bookInfo;
    private bool m_showBookDetailTab;

    public static void OpenWith(int bookId, Callback callback = null, string fromUi = "NULL")
    {
        sBookId = bookId;

        WindowMgr.Instance.ShowWindow<UIBookInfo>(AssetName, window =>
        {
            Instance = window;
            var bookInfo = Singleton<BusinessMgr>.Instance.avgBookInfoBusiness.GetBookInfoRet(bookId);
            // Stale data is always re-requested, even when a cached copy exists, and the window is
            // filled only in the request callback.
            if (Singleton<BusinessMgr>.Instance.avgBookInfoBusiness.IsBookNeedRefresh(bookId))
            {
                Singleton<BusinessMgr>.Instance.avgBookInfoBusiness.RequestBookInfo(bookId, () =>
                {
                    bookInfo = Singleton<BusinessMgr>.Instance.avgBookInfoBusiness.GetBookInfoRet(bookId);
                    if (bookInfo != null)
                    {
                        window.InitWith(bookInfo, callback);
                    }
                });
            }
            else
            {
                if (bookInfo != null)
                {
                    window.InitWith(bookInfo, callback);
                }
                else
                {
                    Singleton<BusinessMgr>.Instance.avgBookInfoBusiness.RequestBookInfo(bookId, () =>
                    {
                        bookInfo = Singleton<BusinessMgr>.Instance.avgBookInfoBusiness.GetBookInfoRet(bookId);
                        if (bookInfo != null)
                        {
                            window.InitWith(bookInfo, callback);
                        }
                    });
                }
            }
        }, fromUi);
    }

    public PB.BookInfoRet bookInfo
    {
        get { return m_bookInfo; }
    }

    private void InitWith(PB.BookInfoRet bookInfo,Callback callback)
    {
        m_bookInfo = bookInfo;
        m_callback = callback;
        PB.BookSaveInfo curSaveInfo = null;
        for (int i = 0; i < bookInfo.SaveList.Count; i++)
        {
            if (bookInfo.SaveList[i].SaveIndex == bookInfo.CurrentSaveIndex)
            {
                curSaveInfo = bookInfo.SaveList[i];
                break;
            }
        }
        // Old readers open on the gather tab; everyone else opens on the detail tab.
        if (bookInfo.IsOldReader)
            m_showBookDetailTab = false;
        else
            m_showBookDetailTab = true;
        UpdateTab();

        m_topBanner.InitWith(bookInfo, UpdateShareInfo);
        m_bookDescription.InitWith(bookInfo);
        m_characterListForBook.InitWith(bookInfo);
        m_characterListForGather.InitWith(bookInfo);
        UITopHeader.CreateWith(transform, OnClickCloseBtn, null);

    }

    private void Start()
    {
        m_btnDetail.onClick.AddListener(OnClickBookDetail);
        m_btnGather.onClick.AddListener(OnClickGather);

        // Each AddListener here has a matching RemoveListener in OnDestroy with the same id, type
        // arguments and handler.
        GameEventMgr.Instance.AddListener(81003, RefreshNow);
        GameEventMgr.Instance.AddListener(73002, RefreshBookInfo);
        GameEventMgr.Instance.AddListener<int, bool>(23001, OnCharacterGraphChanged);
        GameEventMgr.Instance.AddListener<int, bool>(23000, OnCharacterRomanticChanged);

        // The gesture guide is attached only while the stored LoginDayCount is 7 or less (3
        // attaches it, 8 does not) and the guide is not forbidden.
        int count = Singleton<LocalDataMgr>.Instance.GetInt("LoginDayCount");
        if (count <= 7 && !UnitySingleton<GlobalConfigMgr>.Instance.HasForbid("guide"))
        {
            gameObject.AddComponent<OperateGestureCtrl>().InitWith(GuideOperate);
        }

    }

    private void OnDestroy()
    {
        GameEventMgr.Instance.RemoveListener(81003, RefreshNow);
        GameEventMgr.Instance.RemoveListener(73002, RefreshBookInfo);
        GameEventMgr.Instance.RemoveListener<int, bool>(23001, OnCharacterGraphChanged);
        GameEventMgr.Instance.RemoveListener<int, bool>(23000, OnCharacterRomanticChanged);
    }

    void RefreshUI()
    {
        // Re-reads the cache by id, so after a request the children receive the new BookInfoRet.
        // Unlike InitWith, this does not reset the tab.
        m_bookInfo = Singleton<BusinessMgr>.Instance.avgBookInfoBusiness.GetBookInfoRet(m_bookInfo.Book.BookId);
        m_topBanner.InitWith(m_bookInfo, UpdateShareInfo);
        m_bookDescription.InitWith(m_bookInfo);
        m_characterListForBook.InitWith(m_bookInfo);
        m_characterListForGather.InitWith(m_bookInfo);
    }

    void OnClickCloseBtn()
    {
        WindowMgr.Instance.DestroyWindow(AssetName, "NULL");
        if (m_callback != null)
            m_callback.Invoke();
    }

    void OnClickBookDetail()
    {
        // Clicking the already selected tab returns early, so UpdateTab runs only on an actual
        // change.
        if (m_showBookDetailTab == true)
            return;
        m_showBookDetailTab = true;
        UpdateTab();
    }

    void OnClickGather()
    {
        if (m_showBookDetailTab == false)
            return;
        m_showBookDetailTab = false;
        UpdateTab();
    }

    void UpdateTab()
    {
        // Exactly one tab is highlighted and only its root is active; the selected tab shows its
        // button image and m_clrSelec text.
        if(m_showBookDetailTab)
        {
            m_btnDetail.image.enabled = true;
            m_btnDetail.GetComponentInChildren<Text>().color = m_clrSelec;
            m_btnGather.image.enabled = false;
            m_btnGather.GetComponentInChildren<Text>().color = m_clrUnSelect;
            m_bookDetailRoot.gameObject.SetActive(true);
            m_bookGatherRoot.gameObject.SetActive(false);
        }
        else
        {
            m_btnDetail.image.enabled = false;
            m_btnDetail.GetComponentInChildren<Text>().color = m_clrUnSelect;
            m_btnGather.image.enabled = true;
            m_btnGather.GetComponentInChildren<Text>().color = m_clrSelec;
            m_bookDetailRoot.gameObject.SetActive(false);
            m_bookGatherRoot.gameObject.SetActive(true);
        }

    }

    public override void ReloadWnd()
    {
        // Same stale check as OpenWith: request and then RefreshUI in the callback, otherwise
        // refresh from the cache at once.
        if(Singleton<BusinessMgr>.Instance.avgBookInfoBusiness.IsBookNeedRefresh(m_bookInfo.Book.BookId))
        {
            Singleton<BusinessMgr>.Instance.avgBookInfoBusiness.RequestBookInfo(m_bookInfo.Book.BookId, RefreshUI);
        }
        else
        {
            RefreshUI();
        }
    }

    void RefreshBookInfo()
    {
        // Events can arrive before InitWith has stored a book; the null checks make them do
        // nothing then.
        if (m_bookInfo != null && m_bookInfo.Book != null)
            Singleton<BusinessMgr>.Instance.avgBookInfoBusiness.RefreshBookInfo(m_bookInfo.Book.BookId);
    }

    /// <summary>
    /// Forces a request whatever the staleness, then rebuilds through RefreshUI. RefreshBookInfo
    /// above only asks the business layer and rebuilds nothing here.
    /// </summary>
    void RefreshNow()
    {
        if (m_bookInfo != null && m_bookInfo.Book != null)
            Singleton<BusinessMgr>.Instance.avgBookInfoBusiness.RequestBookInfo(m_bookInfo.Book.BookId, RefreshUI);
    }

    /// <summary>
    /// Both children write the index into the shared BookInfoRet, so the second call repeats the
    /// first one's write before updating its own view.
    /// </summary>
    public void ChgBookSaveIndex(int index)
    {
        m_topBanner.ChgBookSaveIndex(index);
        m_bookDescription.ChgBookSaveIndex(index);
    }

    public string ClickButtonInfo()
    {
        if (m_bookInfo != null && m_bookInfo.Book != null)
        {
            return string.Format("bookId:{0}", m_bookInfo.Book.BookId);
        }
        return string.Empty;
    }

    #region IUIWindowInfo
    /// <summary>
    /// Built from sBookId rather than m_bookInfo, so it works before any data is loaded.
    /// </summary>
    public override string GetWindowValue()
    {
        return string.Format("bookId:{0}", sBookId);
    }
    #endregion

    void OnCharacterRomanticChanged(int charId, bool hasNew)
    {
        RefreshBookInfo();
    }

    void OnCharacterGraphChanged(int charId, bool hasNew)
    {
        RefreshNow();
    }

    #region IShare4BI
    public string GetShareBIInfo()
    {
        // Expects InitWith to have run, as there is no null guard here.
        return string.Format("bookId:{0}", m_bookInfo.Book.BookId);
    }
    #endregion

    void GuideOperate(bool hasOperate)
    {
        // The guide stays visible until an operation is reported; then the gesture controller is
        // removed so no further reports arrive.
        m_guideRoot.SetActive(!hasOperate);

        if (hasOperate)
        {
            UnityEngine.Object.Destroy(gameObject.GetComponent<OperateGestureCtrl>());
        }
    }

    /// <summary>
    /// Passed to the banner as its share-result callback; it routes the returned counts into the
    /// description.
    /// </summary>
    void UpdateShareInfo(PB.ShareBookRequestRet ret)
    {
        m_bookDescription.UpdateShareInfo(ret.HotNum, ret.ReadNum, ret.ShareNum);
    }
}
