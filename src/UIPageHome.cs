/*
 * Drives the home page, which has a focus banner, two book lists, tip icons, a continue-reading
 * strip and display tracking through DisplayBINode. OnEnter compares the drawn data version with
 * homeBusiness's version. When they differ, OnHomePageDataUpdate redraws only the sections flagged
 * as new, forces layout, and after two frames lets Update tick the BI nodes. Event listeners are
 * split by lifetime: the tip listeners live from Start to OnDestroy, and the data listener lives
 * from OnEnable to OnDisable. Banner callbacks from BannerView log BI events and follow the focus
 * item's skip target.
 */
using PB;
using System;
using System.Collections;
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using AssetBundles.Manager;
using DG.Tweening;
using Google.Protobuf.Collections;

public class UIPageHome : PageBehaviour,IBanner
{
    public static string AssetName = "UIPageHome";
    
    public BannerView bannerView;

    public Button buttonCharacterRank;
    public Button buttonActive;
    public Button buttonDailyTask;
    public Button buttonShop;

    public Transform hotBookListParent;
    public Transform extraBookListParent;
    public Text hotBookTitleText;
    public Text extraBookTitleText;

    public RectTransform homePageContent;

    public GameObject m_continueSignInTip;
    public GameObject m_vipTip;

    BookObjectMgr imageObjMgr;
    HomeBusiness homeBusiness;

    /// <summary>
    /// A value of -1 means no banner index is remembered. It is reset in OnDisable, and also when
    /// the content is scrolled to y of 500 or more.
    /// </summary>
    int lastShowFocusIndex = -1;
    /// <summary>
    /// Holds the data version currently drawn. The value -1 means the page has never drawn any
    /// data.
    /// </summary>
    int curUiHomeDataVersion = -1;

    List<HomeBookItem> hotBookItemList = new List<HomeBookItem>();
    List<HomeBookItem> extraBookItemList = new List<HomeBookItem>();

    /// <summary>
    /// Gates Update. It is false from the start of each redraw until two frames later, so BI nodes
    /// only tick once layout has settled.
    /// </summary>
    bool isReadForCheckDispalyBI = false;
    DisplayBINode[] displayBINodes;

    #region UserContinue 
    /// <summary>
    /// Once the user dismisses the continue-reading strip, CheckContinueRead returns early for as
    /// long as this component exists.
    /// </summary>
    bool isUserExitContinue = false;

    public RectTransform continueReadRtRoot;
    public Button continueReadButton;
    public Button exitContinueButton;
    public Text continueReadText;

    #endregion

    /// <summary>
    /// These listeners are added in Start and removed in OnDestroy, so the tip icons keep updating
    /// while the page is disabled.
    /// </summary>
    void Start ()
    {
        GameEventMgr.Instance.AddListener(100005, OnContinueSignInUpdate);
        GameEventMgr.Instance.AddListener(100006, OnVipUpdate);

        RemindEventListener.Get(buttonActive.gameObject).SetStatus(RemindType.Red, Singleton<GameDataMgr>.Instance.needFreshmanSignIn, new Vector3(40, 36)).BindListener(GameEventList.FreshmanSignIn_Refresh);
    }

    void OnDestroy()
    {
        if (imageObjMgr != null)
        {
            imageObjMgr.Destroy();
        }
        GameEventMgr.Instance.RemoveListener(100005, OnContinueSignInUpdate);
        GameEventMgr.Instance.RemoveListener(100006, OnVipUpdate);
        RemindEventListener.Get(buttonActive.gameObject).UnBindListener(GameEventList.FreshmanSignIn_Refresh);
    }

    /// <summary>
    /// The data listener is added here and removed in OnDisable, so data updates are applied only
    /// while the page is enabled.
    /// </summary>
    void OnEnable()
    {
        GameEventMgr.Instance.AddListener(1001, OnHomePageDataUpdate);
        RemindEventListener.Get(buttonCharacterRank.gameObject).SetStatus(RemindType.Red, Singleton<GameDataMgr>.Instance.HasRedRank, new Vector3(40, 36)).BindListener(GameEventList.Remind_Red_Rank);

        int timestamp = Singleton<GameTimeMgr>.Instance.ServerTimeStamp();
        DateTime dt = GameTimeMgr.ConvertStampToDateTime(timestamp);
        // Only the day-of-month of the server time is compared. If the stored day is 5 and today
        // is 6, the sign-in popup opens with OpenAdvert as its callback, and a second enable on
        // day 6 goes straight to OpenAdvert.
        if (dt.Day != Singleton<GameDataMgr>.Instance.showFreshmanSignInTime.Day && Singleton<GameDataMgr>.Instance.needFreshmanSignIn
            && !UnitySingleton<GlobalConfigMgr>.Instance.HasForbid("signin"))
        {
            Singleton<GameDataMgr>.Instance.showFreshmanSignInTime = dt;
            UIFreshmanSignIn.OpenWith(true, OpenAdvert, AssetName);
        }
        else
        {
            OpenAdvert();
        }
        
    }
    
    void OnDisable()
    {
        GameEventMgr.Instance.RemoveListener(1001, OnHomePageDataUpdate);
        RemindEventListener.Get(buttonCharacterRank.gameObject).UnBindListener(GameEventList.Remind_Red_Rank);

        // Cleared so that banner logging starts over on the next enable.
        lastShowFocusIndex = -1;

        if (displayBINodes != null)
        {
            for (int i = 0; i < displayBINodes.Length;i++)
            {
                displayBINodes[i].SetDispaly(false);
            }
        } 
    }



    public override PageType GetPageType()
    {
        return PageType.PageHome;
    }

    public override void OnInit()
    {
        homeBusiness = Singleton<BusinessMgr>.Instance.homeBusiness;
        // Image cache of size 50, shared with every HomeBookItem through InitWith.
        imageObjMgr = BookObjectMgr.CreateWith(BookObjectMgr.BookObjectType.Image, 50);

        buttonCharacterRank.onClick.AddListener(OnButtonCharacterRankClick);
        buttonShop.onClick.AddListener(OnButtonShopClick);
        buttonActive.onClick.AddListener(OnButtonActiveClick);
        buttonDailyTask.onClick.AddListener(OnButtonDailyTaskClick);

        InitContinueReadComponent();
        // Sets the tip icons to their current state, since the events that update them may not
        // fire before the page is first shown.
        OnContinueSignInUpdate();
        OnVipUpdate();
    }

    public override void OnEnter()
    {
        // Runs on every enter, so the strip's slide-in animation replays each time unless the user
        // dismissed it.
        CheckContinueRead();
        if (curUiHomeDataVersion != homeBusiness.homeDataState.dataVersion)
        {

            // 针对初次显示页面，前面没有发送Home请求的做一次刷新处理
            if (curUiHomeDataVersion == -1)
            {
                // On the first display every section is flagged new, so the banner and both lists
                // are all built even if some flags were off.
                homeBusiness.homeDataState.SetAllDataAsNew();
            }
            OnHomePageDataUpdate();
        }
        else
        {
            // Data is already current, so a fresh request is sent. The callback is empty, so this
            // call redraws nothing by itself.
            homeBusiness.RequestHomeData((result) => { });
        }
    }
    
    public override void OnExit()
    {
        base.OnExit();
    }

    void OnButtonCharacterRankClick()
    {
        UIRank.Open(AssetName);
    }

    void OnButtonActiveClick()
    {
        UIOperateActivity.OpenWith(null, AssetName);
    }

    void OnButtonDailyTaskClick()
    {
        UIGachaClothesList.OpenWith(AssetName, 0, string.Empty);
    }

    void OnButtonShopClick()
    {
        UIShopPro.OpenWith(4, AssetName);
    }

    void OnHomePageDataUpdate()
    {
        // OnEnter and the 1001 event can both call this method for the same version. The guard
        // makes the second call do nothing.
        if (curUiHomeDataVersion == homeBusiness.homeDataState.dataVersion)
        { // 当前显示已经是最新数据
            return;
        }
        curUiHomeDataVersion = homeBusiness.homeDataState.dataVersion;
        isReadForCheckDispalyBI = false;
        if (homeBusiness.homeDataState.isFocusDataNew)
        {
            RefreshBanner();
        }

        if(homeBusiness.homeDataState.isHotBookListNew)
        {
            RefreshHotBookList();
        }

        if(homeBusiness.homeDataState.isExtraBookListNew)
        {
            RefreshExtraBookList();
        }

        // 强制布局刷新，额外设置一下末尾内容显示，确保正确的下滑余量
        ContentSizeFitter[] fitters = GetComponentsInChildren<ContentSizeFitter>();
        if (fitters != null)
        {
            for (int i = 0; i < fitters.Length; ++i)
            {
                fitters[i].enabled = false;
                fitters[i].enabled = true;
                LayoutRebuilder.ForceRebuildLayoutImmediate(fitters[i].transform as RectTransform);
            }
        }

        // Collected again on each redraw because items may have been added.
        // GetComponentsInChildren skips inactive objects by default, so hidden book items are left
        // out.
        displayBINodes = GetComponentsInChildren<DisplayBINode>();
        StartCoroutine(StartCheckBINode());
    }

    void OnContinueSignInUpdate()
    { 
        m_continueSignInTip.SetActive(Singleton<GameDataMgr>.Instance.needContinueSignIn);
    }

    void OnVipUpdate()
    {
        m_vipTip.SetActive(Singleton<GameDataMgr>.Instance.needVipReward);
    }

    IEnumerator StartCheckBINode()
    {
        // 页面被激活后，就开始进行初始话数据获取。
        // 避免itemBar发送的根据BI的开始运作。
        // 如果itemBar先运作，就没法启用root。
        // 故延后2帧做属性启动。
        yield return 0;
        yield return 0;
        isReadForCheckDispalyBI = true;
    }

    /// <summary>
    /// One BookBannerAsset is built per FocusGraph, in server order. Banner index i therefore
    /// matches FocusGraphList[i], which OnClickBanner and OnShowBanner rely on.
    /// </summary>
    void RefreshBanner()
    {
        List<BookBannerAsset> bannerAssetNameList = new List<BookBannerAsset>();
        RepeatedField<FocusGraph> foucasList = homeBusiness.homeData.FocusGraphList;
        for (int i = 0; i < foucasList.Count; ++i)
        {
            var item = foucasList[i];
            bannerAssetNameList.Add(new BookBannerAsset(item.FocusBgAssetName, item.FocusBgSeries, item.Copywriting, item.Title));
        }
        bannerView.Init(this, bannerAssetNameList);
    }

    void RefreshHotBookList()
    {
        BookInfoList bookInfoList = homeBusiness.homeData.HotBookList;
        RefreshBookList(ref hotBookListParent, ref hotBookTitleText, ref hotBookItemList, bookInfoList);
    }

    private void RefreshExtraBookList()
    {
        BookInfoList bookInfoList = homeBusiness.homeData.ExtraBookList;
        RefreshBookList(ref extraBookListParent, ref extraBookTitleText, ref extraBookItemList, bookInfoList);
    }

    /// <summary>
    /// Pools items: the list only grows and is never destroyed. For example, with 3 items and 5
    /// books, 2 are instantiated; if 4 books arrive later, the fifth item is hidden rather than
    /// removed.
    /// </summary>
    private void RefreshBookList(ref Transform contentParent, ref Text titleText, ref List<HomeBookItem> bookItemList, BookInfoList bookInfoList)
    {
        titleText.text = bookInfoList.TitleContent;

        // 准备item数目
        int needInstallCount = bookInfoList.BookList.Count - bookItemList.Count; 
        if (needInstallCount > 0)
        {
            // The prefab comes from the "System" manifest. Its bundle is unloaded right after the
            // clones are made.
            AssetBundleLoadAssetOperation handle = AssetBundleManager.Instance.LoadAsset(HomeBookItem.AssetName, typeof(GameObject),true, "System");
            GameObject prefab = handle.GetAsset<GameObject>();
            for (int i = 0; i < needInstallCount; ++i)
            {
                GameObject obj = GameObject.Instantiate(prefab);
                // Stays hidden until the loop below gives it data.
                obj.SetActive(false);
                obj.transform.SetParent(contentParent);
                // SetParent keeps world scale by default, so the local scale is reset to one under
                // the new parent.
                obj.transform.localScale = Vector3.one;

                HomeBookItem item = obj.GetComponent<HomeBookItem>();
                bookItemList.Add(item);
                item.InitWith(imageObjMgr, OnBookItemClicked);
            }
            AssetBundleManager.Instance.UnloadAssetBundleWithAssetName(HomeBookItem.AssetName, "System");
        }

        for(int i = 0;i < bookItemList.Count;++i)
        {
            HomeBookItem item = bookItemList[i];
            // Items beyond the current book count are hidden but kept for later reuse.
            if (i < bookInfoList.BookList.Count)
            {
                HomeBookInfo data = bookInfoList.BookList[i];
                item.RefreshWith(data);
                item.gameObject.SetActive(true);
            }
            else
            {
                item.gameObject.SetActive(false);
            }
        }
    }

    private void OnBookItemClicked(HomeBookInfo bookData)
    {
        // Books in the Leave state only show a message and do not open the book page.
        if (bookData.State == BookState.Leave)
        {
            UIPromptMessage.AddMessage("书籍暂时下架，可以先看看其他的书籍哟", AssetName);
            return;
        } 
        UIBookInfo.OpenWith(bookData.BookId, null, AssetName);
    }

    void OpenAdvert()
    {
        // Shown only when both flags are true. Clearing advertAutoDisplay stops the advert from
        // showing again until something sets that flag again.
        if (Singleton<GameDataMgr>.Instance.advertAutoDisplay && Singleton<BusinessMgr>.Instance.advertBusiness.showAdvert)
        {
            UIAdvert.OpenWith(AssetName);
            Singleton<GameDataMgr>.Instance.advertAutoDisplay = false;
        }
    }

    #region Banner Event
    public void OnClickBanner(int index)
    { 
        // Indexes past the end of the list are ignored.
        if (index >= homeBusiness.homeData.FocusGraphList.Count)
            return;

        var focusItem = homeBusiness.homeData.FocusGraphList[index];

        // Logs a 1-based position, so index 0 is logged as "position:1".
        string check = string.Format("position:{0},BIInfo:{1}", index + 1, focusItem.BiInfo);
        Singleton<TLogBIService>.Instance.LogButtonEvent("HomePageFocusButton", string.Empty, check, Vector2.zero);

        Singleton<GameDataMgr>.Instance.HandleSkip(focusItem.SkipInstance, AssetName);
    }

    public void OnShowBanner(int index)
    {
        if (null == homePageContent)
        {
            return;
        }
        // Logs only while the content is near the top (y at most 30), the index differs from
        // lastShowFocusIndex and lies within the list. Between 30 and 500 nothing happens. At 500
        // or more the index is cleared so that the same banner can be logged again.
        if (homePageContent.anchoredPosition.y <= 30) // 兼容大分辨率
        {
            if ((lastShowFocusIndex != index) && index < homeBusiness.homeData.FocusGraphList.Count)
            {
                var focusItem = homeBusiness.homeData.FocusGraphList[index];
                string check = string.Format("position:{0},BIInfo:{1}", index + 1, focusItem.BiInfo);
                Singleton<TLogBIService>.Instance.LogEvent("homeElementShow", check);
            }
        }
        else if (homePageContent.anchoredPosition.y >= 500) // 兼容大分辨率
        {
            lastShowFocusIndex = -1;
        }
    }
    #endregion

    void Update()
    {
        // Each node is ticked every frame once the two-frame delay after a redraw has passed.
        if(isReadForCheckDispalyBI && displayBINodes != null)
        {
            for(int i = 0;i < displayBINodes.Length;i++)
            {
                displayBINodes[i].NodeUpdate();
            }
        }
    }

    #region ContinueRead
    void InitContinueReadComponent()
    {
        continueReadButton.onClick.AddListener(OnContinueReadButtonClick);
        exitContinueButton.onClick.AddListener(OnExitContinueButtonClick);
    }

    void CheckContinueRead()
    {
        if(isUserExitContinue)
        {
            return;
        }

        // The strip stays in its current state when there is no last book, the book id is 0, or
        // the name is empty.
        LastReadBook book = homeBusiness.homeData.LastBook;
        if (book == null)
        {
            return;
        }
        if (book.BookId == 0 || string.IsNullOrEmpty(book.BookName))
        {
            return;
        }

        continueReadRtRoot.gameObject.SetActive(true);
        string bookName = string.Empty;
        // Names longer than 5 characters are cut. For example, a 7-character name keeps its first
        // 5 characters and gets "..." added; the text then becomes "续看:" plus that.
        if(book.BookName.Length > 5)
        {
            bookName = book.BookName.Substring(0, 5) + "...";
        }
        else
        {
            bookName = book.BookName;
        }
        bookName = string.Format("续看:{0}", bookName);
        continueReadText.text = bookName;

        ShowButtonAni();
    }

    void OnContinueReadButtonClick()
    {
        LastReadBook book = homeBusiness.homeData.LastBook;
        // Re-reads LastBook at click time instead of keeping the book shown by CheckContinueRead.
        UIBookInfo.OpenWith(book.BookId, null, "ContinueRead");
    }

    void OnExitContinueButtonClick()
    {
        isUserExitContinue = true;
        // Slides the strip 400 units left of its resting position, then deactivates it once the
        // tween completes.
        continueReadRtRoot.DOAnchorPos(new Vector2(rootOldPos.x - 400, rootOldPos.y), 0.3f).OnComplete(()=> {
            continueReadRtRoot.gameObject.SetActive(false);
        });
    }

    /// <summary>
    /// The value (-1000, -1000) means the resting position has not been captured yet. ShowButtonAni
    /// tests this with x below -900.
    /// </summary>
    Vector2 rootOldPos = new Vector2(-1000,-1000);

    void ShowButtonAni()
    {
        // The resting position is captured only on the first call, so later calls made while the
        // strip is offset don't record the offset as its rest.
        if(rootOldPos.x < -900)
        {
            rootOldPos = continueReadRtRoot.anchoredPosition;
        }
        // For example, with a resting position of (50, 20), the strip jumps to (-350, 20) and
        // tweens back to (50, 20) over 0.3 seconds.
        continueReadRtRoot.anchoredPosition = new Vector2(rootOldPos.x - 400,rootOldPos.y);
        continueReadRtRoot.DOAnchorPos(rootOldPos, 0.3f);
    }
    #endregion
}
