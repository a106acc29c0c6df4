/*
 * Drives a friend window with three list tabs (SNS, game, help) and a pop-up panel for recommended
 * and searched players. Opening goes OpenWith → Init, which binds controls, empties the static
 * FriendData lists and switches on a tab. That tab's value-changed handler shows its root and asks
 * friendBusiness for the list, and the callback builds the matching LazyScrollView. The current
 * list is never stored: GetCurrentType reads which roots are active, and the scroll-view
 * callbacks, template choice and one-key updates all follow it, so a root must be shown before its
 * data is requested. Lists page by passing the current count as the offset, so clearing a list
 * restarts it from zero.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using System;
using System.Linq;

/// <summary>
/// UI 好友界面.
/// </summary>
class UIFriend : WindowBase, ILazyScrollView
{
    /// <summary>
    /// 播书对象缓存.
    /// </summary>
    private BookObjectMgr spriteCache;

    /// <summary>
    /// 返回回调.
    /// </summary>
    private Callback callback;

    /// <summary>
    /// Root panel of the window; InitComponents looks up every other control relative to it, except
    /// the background close button.
    /// </summary>
    private RectTransform uiFriend;
    private Button closeBtn;
    private Text snsTitle;
    private Toggle snsTab;
    private Toggle gameTab;
    private Toggle helpTab;
    private Transform gameUnread;
    private Transform helpUnread;
    private Button snsAddFriend;
    private Button snsOneKeySend;
    private Button snsOneKeySeek;
    private Button gameAddFriend;
    private Button gameOneKeySend;
    private Button gameOneKeySeek;
    private Text emptyTxt;
    private Text addFriendEmptyTxt;
    private Transform snsRoot;
    private Transform snsScrollRoot;
    /// <summary>
    /// One LazyScrollView per list. Each is given this window as its ILazyScrollView, so the
    /// create, reload and bottom callbacks below serve all four and tell them apart only through
    /// GetCurrentType.
    /// </summary>
    private LazyScrollView snsScrollView;
    private Transform snsContentRoot;
    /// <summary>
    /// Template row under the content node; IScrollViewCreateItem clones it for the SNS list. The
    /// game, help and recommend templates below are used the same way.
    /// </summary>
    private Transform snsItemRaw;
    private Transform gameRoot;
    private Transform gameScrollRoot;
    private LazyScrollView gameScrollView;
    private Transform gameContentRoot;
    private Transform gameItemRaw;
    private Transform helpFriendRoot;
    private Transform helpFriendScrollRoot;
    private LazyScrollView helpFriendScrollView;
    private Transform helpFriendContentRoot;
    private Transform helpFriendItemRaw;
    private Button helpOneKeyHelpBtn;
    private Button helpSeekHelpBtn;
    private Text helpSeekProcessTxt;
    /// <summary>
    /// While this panel is active, GetCurrentType reports Recommend whatever tab is selected
    /// underneath.
    /// </summary>
    private Transform addFriendRoot;
    private Button addFriendClose;
    private Button refresh;
    /// <summary>
    /// Switched between the recommend and search-result titles by SetAddFriendTitle.
    /// </summary>
    public Text addFriendTitle;
    private Transform recommendScrollRoot;
    private LazyScrollView recommendScrollView;
    private Transform recommendContentRoot;
    private Transform recommendItemRaw;
    private Text myIdTxt;
    /// <summary>
    /// Search box; its text is trimmed before use, and edits to it only toggle the clear button.
    /// </summary>
    private InputField searchTxt;
    private Button search;
    private Button clear;
    private Button shareBtn;

    /// <summary>
    /// 窗口资源名.
    /// </summary>
    public static string AssetName = "UIFriend";

    #region "外部接口"

    /// <summary>
    /// 构造函数.
    /// </summary>
    public UIFriend()
    { 
    }

    /// <summary>
    /// Awake.
    /// </summary>
    private void Awake()
    {
        // Created once per window instance and released in OnDestroy; UpdateHeadIcon loads head
        // frames through it.
        spriteCache = BookObjectMgr.CreateWith(BookObjectMgr.BookObjectType.Image,5);
    }

    /// <summary>
    /// OnDestroy.
    /// </summary>
    private void OnDestroy()
    {
        spriteCache.Destroy();
        // Listeners are removed here as well, so controls are unhooked even when the window is
        // destroyed without the close button.
        RemoveListeners();
    }

    /// <summary>
    /// 显示好友.
    /// </summary>
    /// <param name="_type">Type.</param>
    public static void OpenWith(FriendListType _type, Callback callback = null)
    {
        // WindowMgr shows the window and hands it to this callback, so Init, with _type and
        // callback, runs only once the instance exists.
        WindowMgr.Instance.ShowWindow<UIFriend>(AssetName, (window) =>
        {
            window.Init(_type, callback);
        });
    }

    /// <summary>
    /// 对数据初始化.
    /// </summary>
    /// <param name="_type">Type.</param>
    private void Init(FriendListType _type,Callback callback)
    {
        this.callback = callback;
        // Controls must be bound and listeners added before SetTabState below, because switching a
        // toggle on fires its value-changed handler, and that handler loads the first list.
        InitComponents();
        InitListeners();

        // These lists are static and outlive the window. Emptying them makes the first requests
        // use offset 0 and keeps rows from an earlier opening out of the scroll views.
        FriendData.snsList.Clear();
        FriendData.gameList.Clear();
        FriendData.helpFriendList.Clear();
        FriendData.recommendList.Clear();

        // Any other type, such as Recommend or None, selects no tab, so no list is requested.
        switch(_type)
        {
            case FriendListType.SNS:
                SetTabState(snsTab);
                break;
            case FriendListType.Game:
                SetTabState(gameTab);
                break;
            case FriendListType.HelpFriend:
                SetTabState(helpTab);
                break;
        }
    }

    /// <summary>
    /// 设置 上 tab 按钮状态.
    /// </summary>
    /// <param name="_type">Type.</param>
    private void SetTabState(Toggle _toggle)
    {
        // Turning every toggle in the group off first makes the isOn change below a real
        // false-to-true change even when this toggle was already on, so its onValueChanged handler
        // runs and loads the list.
        _toggle.group.SetAllTogglesOff();
        _toggle.isOn = true;
        // Hides the Background image of the selected tab, the same rule SetToggleBgStatus applies.
        _toggle.transform.Find("Background").gameObject.GetComponent<Image>().enabled = !_toggle.isOn;
    }

    #endregion

    #region "UI控件事件"

    /// <summary>
    /// 关闭按钮点击.
    /// </summary>
    private void CloseBtnClick()
    {
        // Listeners are dropped before the window is destroyed, and the caller's callback, if one
        // was given, runs after destruction.
        RemoveListeners();
        WindowMgr.Instance.DestroyWindow(AssetName);  

        if(callback!=null)
        {
            callback();
        }
    }

    /// <summary>
    /// SNS 按钮点击.
    /// </summary>
    /// <param name="_isOn">If set to <c>true</c> is on.</param>
    private void SNSTabClick(bool _isOn)
    {
        // The background follows both on and off events. Only the on event of a tab whose root is
        // not already showing reloads data.
        SetToggleBgStatus(snsTab,_isOn);
        // Checking GetCurrentType before ShowContentRoot stops a re-selected tab from fetching
        // again. After ShowContentRoot the SNS root is active, which InitScrollView and the item
        // callbacks need when the response arrives.
        if(snsTab.isOn && GetCurrentType()!=FriendListType.SNS)
        {
            ShowContentRoot(snsRoot);
            // Clearing the list makes SNSListRequest send offset 0, so the list starts from its
            // first page.
            FriendData.snsList.Clear();
            FriendRequest(FriendListType.SNS);
        }
    }

    /// <summary>
    /// 游戏好友按钮点击.
    /// </summary>
    /// <param name="_isOn">If set to <c>true</c> is on.</param>
    private void GameTabClick(bool _isOn)
    {
        SetToggleBgStatus(gameTab,_isOn);
        // Same flow as SNSTabClick, for the game list and root.
        if(gameTab.isOn && GetCurrentType()!=FriendListType.Game)
        {
            ShowContentRoot(gameRoot);
            FriendData.gameList.Clear();
            FriendRequest(FriendListType.Game);
        }
    }

    /// <summary>
    /// 求助好友按钮点击.
    /// </summary>
    /// <param name="_isOn">If set to <c>true</c> is on.</param>
    private void HelpFriendTabClick(bool _isOn)
    {
        SetToggleBgStatus(helpTab,_isOn);
        if(helpTab.isOn && GetCurrentType()!=FriendListType.HelpFriend)
        {
            ShowContentRoot(helpFriendRoot);
            FriendData.helpFriendList.Clear();
            FriendRequest(FriendListType.HelpFriend);
            // Besides its list, the help tab also asks for the seek-help progress that
            // UnlockProcessResponse writes to helpSeekProcessTxt.
            UnlockProcessRequest();
        }
    }

    /// <summary>
    /// 设置 tab 背景状态.
    /// </summary>
    /// <param name="_toggle">Toggle.</param>
    /// <param name="_isOn">If set to <c>true</c> is on.</param>
    private void SetToggleBgStatus(Toggle _toggle, bool _isOn)
    {
        // The background image shows only while the toggle is off, so a selected tab appears
        // without it.
        _toggle.transform.Find("Background").gameObject.GetComponent<Image>().enabled = !_isOn;
    }

    /// <summary>
    /// 隐藏 content 界面.
    /// </summary>
    private void HideContentRoot()
    {
        // Both empty-list tips are hidden too, so a tip from the previous tab does not linger
        // until the next response.
        snsRoot.gameObject.SetActive(false);
        gameRoot.gameObject.SetActive(false);
        helpFriendRoot.gameObject.SetActive(false);
        emptyTxt.gameObject.SetActive(false);
        addFriendEmptyTxt.gameObject.SetActive(false);
    }

    /// <summary>
    /// 显示 content 界面.
    /// </summary>
    /// <param name="_content">Content.</param>
    private void ShowContentRoot(Transform _content)
    {
        // A transform that is none of the three roots leaves everything hidden. GetCurrentType
        // then returns None unless the add-friend panel is open.
        HideContentRoot();

        if(_content == snsRoot)
        {
            //SNS
            snsRoot.gameObject.SetActive(true);
        }
        else if(_content == gameRoot)
        {
            //闯关
            gameRoot.gameObject.SetActive(true);
        }
        else if(_content == helpFriendRoot)
        {
            //书瘾
            helpFriendRoot.gameObject.SetActive(true);
        }
    }

    /// <summary>
    /// 求助帮助按钮点击.
    /// </summary>
    private void SeekHelpHandler()
    {
        // Switches to the game tab by the same path as Init, so the game tab's handler loads its
        // list.
        SetTabState(gameTab);
    }

    #endregion

    #region "请求"

    /// <summary>
    /// 初始化 scrollView.
    /// </summary>
    /// <param name="_type">Type.</param>
    private void InitScrollView(FriendListType _type)
    {
        // The tip is hidden first and shown again only for an empty list. The scroll view is still
        // initialised, with a count of 0, so old rows are replaced.
        emptyTxt.gameObject.SetActive(false);
        switch(_type)
        {
            //关注列表为空时能加好友的文字提示
            case FriendListType.SNS:
                // Skipped when this root was hidden before the response came back, for example
                // after the user moved to another tab, so a late reply does not fill a list that
                // is not showing.
                if(snsRoot.gameObject.activeSelf)
                {
                    if(FriendData.snsList.Count <= 0)
                    {
                        emptyTxt.text = "暂无好友，快去添加些吧";
                        emptyTxt.gameObject.SetActive(true);
                    }
                    // The row count equals the list length; IScrollViewReloadItem later indexes
                    // snsList with indices below it.
                    snsScrollView.InitScrollContent(FriendData.snsList.Count,false,this,false);
                }
                break;
            case FriendListType.Game:
                if(gameRoot.gameObject.activeSelf)
                {
                    if(FriendData.gameList.Count <= 0)
                    {
                        emptyTxt.text = "暂无好友，快去添加些吧";
                        emptyTxt.gameObject.SetActive(true);
                    }
                    gameScrollView.InitScrollContent(FriendData.gameList.Count,false,this,false);
                }
                break;
            case FriendListType.HelpFriend:
                if(helpFriendRoot.gameObject.activeSelf)
                {
                    if(FriendData.helpFriendList.Count <= 0)
                    {
                        // The help list uses its own empty text instead of the add-friends hint.
                        emptyTxt.text = "暂无任何请求在列表中";
                        emptyTxt.gameObject.SetActive(true);
                    }
                    helpFriendScrollView.InitScrollContent(FriendData.helpFriendList.Count,false,this,false);
                }
                break;
        }
    }

    /// <summary>
    /// 插入数据.
    /// </summary>
    /// <param name="_type">Type.</param>
    private void InsertScrollView(FriendListType _type)
    {
    }

    /// <summary>
    /// 显示添加好友.
    /// </summary>
    private void OpenAddFriend()
    {
        // Restores the recommend title and refresh button in case the panel was last left showing
        // search results.
        SetAddFriendTitle(true);
        myIdTxt.text = string.Format("我的Id: {0}",Singleton<GameDataMgr>.Instance.globalId);
        FriendData.recommendList.Clear();
        // The panel is activated before RefreshRequest so that GetCurrentType reports Recommend
        // when the response arrives, and the scroll callbacks use the recommend template and list.
        addFriendRoot.gameObject.SetActive(true);

        // The player's own id stays on the clipboard while the panel is open; ClosePopupAddFriend
        // replaces it with an empty string.
        UniPasteBoard.SetClipBoardString(Singleton<GameDataMgr>.Instance.globalId.ToString());

        RefreshRequest();
    }

    /// <summary>
    /// 关闭弹出的添加好友.
    /// </summary>
    private void ClosePopupAddFriend()
    {
        // The panel is hidden first so that GetCurrentType falls back to the tab root, and the
        // reload below targets the list under the panel.
        addFriendRoot.gameObject.SetActive(false);
        //切换时清空好友数据
        FriendData.gameList.Clear();
        UniPasteBoard.SetClipBoardString(string.Empty);
        // Only gameList is emptied, so on the game tab the reload starts from offset 0, while the
        // SNS and help lists are requested with their current counts as offset.
        FriendRequest(GetCurrentType());
    }

    /// <summary>
    /// 设置添加好友标题.
    /// </summary>
    /// <param name="_addFlag">If set to <c>true</c> add flag.</param>
    private void SetAddFriendTitle(bool _addFlag)
    {
        if(_addFlag)
        {
            addFriendTitle.text = "推荐添加";
        }
        else
        {
            addFriendTitle.text = "搜索结果";
        }

        // Refresh is hidden for search results; ClearSearchTxt and OpenAddFriend bring it back.
        refresh.gameObject.SetActive(_addFlag);
    }

    /// <summary>
    /// 获取列表类型.
    /// </summary>
    /// <returns>The current type.</returns>
    private FriendListType GetCurrentType()
    {
        // Precedence: the add-friend panel wins over any tab root, then SNS, game and help in that
        // order. With nothing active the result is None.
        if(addFriendRoot.gameObject.activeSelf)
        {
            return FriendListType.Recommend;
        }

        if(snsRoot.gameObject.activeSelf)
        {
            return FriendListType.SNS;
        }
        else if(gameRoot.gameObject.activeSelf)
        {
            return FriendListType.Game;
        }
        else if(helpFriendRoot.gameObject.activeSelf)
        {
            return FriendListType.HelpFriend;
        }
        return FriendListType.None;
    }

    #endregion

    #region "ILazyScrollView 接口的实现"

    /// <summary>
    /// 创建Item
    /// </summary>
    public void IScrollViewCreateItem(LazyScrollView scrollView,int count,Transform parent,ref List<RectTransform> ownerList)
    {
        // The template is chosen by the current view, not by the scrollView argument, so the right
        // root must be active when a scroll view asks for rows.
        Transform itemRaw = null;
        switch(GetCurrentType())
        {
            case FriendListType.SNS:
                itemRaw = snsItemRaw;
                break;
            case FriendListType.Game:
                itemRaw = gameItemRaw;
                break;
            case FriendListType.HelpFriend:
                itemRaw = helpFriendItemRaw;
                break;
            case FriendListType.Recommend:
                itemRaw = recommendItemRaw;
                break;
            default:
                itemRaw = null;
                // An unknown view shows a message and creates no rows.
                UIPromptMessage.AddMessage("unknown type:"+GetCurrentType(),AssetName);
                break;
        }
        if(itemRaw!=null)
        {
            for(int i=0;i<count;i++)
            {
                // Each of the count clones goes into ownerList, which the scroll view passed by
                // reference.
                var item = GameObject.Instantiate(itemRaw);
                item.transform.SetParent(parent,Vector3.zero,Vector3.one);
                ownerList.Add(item as RectTransform);
            }
        }
    }

    /// <summary>
    /// 重载Item
    /// </summary>
    public void IScrollViewReloadItem(LazyScrollView scrollView,int index,RectTransform child)
    {
        // Row data comes from the current view's list at the same index. The index must be below
        // the count the scroll view was given, or the list indexer throws. None matches no case
        // and leaves the row untouched.
        switch(GetCurrentType())
        {
            case FriendListType.SNS:
                UpdateFriendItem(child,FriendData.snsList[index]);
                break;
            case FriendListType.Game:
                UpdateFriendItem(child,FriendData.gameList[index]);
                break;
            case FriendListType.HelpFriend:
                UpdateHelpFriendItem(child,FriendData.helpFriendList[index]);
                break;
            case FriendListType.Recommend:
                UpdateRecommendListItem(child, FriendData.recommendList[index]);
                break;
        }
    }
    
    /// <summary>
    /// 清除Item
    /// </summary>
    public void IScrollViewCleanItem(LazyScrollView scrollView)
    {
    }
    
    /// <summary>
    /// 返回列表顶部事件
    /// </summary>
    public void IScrollViewToTop(LazyScrollView scrollView,Action callback)
    {
    }
    /// <summary>
    /// 拉到底部加载更多事件
    /// </summary>
    public void IScrollviewToBottom(LazyScrollView scrollView,Action callback)
    {
        // Loads the next page with the current list length as offset; with 20 SNS rows the request
        // asks from 20. The reply hands the new length to AddToScrollContent and then releases the
        // scroll view's callback. Recommend and None send no request and never call that callback.
        switch(GetCurrentType())
        {
            case FriendListType.SNS:
                Singleton<BusinessMgr>.Instance.friendBusiness.SNSFriendListRequest(()=>
                    {
                        scrollView.AddToScrollContent(FriendData.snsList.Count,false);
                        if(callback!=null)
                        {
                            callback();
                        }
                    },FriendData.snsList.Count);
                break;
            case FriendListType.Game:
                Singleton<BusinessMgr>.Instance.friendBusiness.GameFriendListRequest(()=>
                    {
                        scrollView.AddToScrollContent(FriendData.gameList.Count,false);
                        if(callback!=null)
                        {
                            callback();
                        }
                    },FriendData.gameList.Count);
                break;
            case FriendListType.HelpFriend:
                Singleton<BusinessMgr>.Instance.friendBusiness.HelpFriendListRequest(()=>
                    {
                        scrollView.AddToScrollContent(FriendData.helpFriendList.Count,false);
                        if(callback!=null)
                        {
                            callback();
                        }
                    },FriendData.helpFriendList.Count);
                break;
        }
    }

    #endregion

    #region "控件生成与事件添加移除"

    /// <summary>
    /// 初始化组件
    /// </summary>
    private void InitComponents()
    {
        // Lookups use fixed hierarchy paths, so a renamed or moved node makes Find return null and
        // the next call on it throw. The panel and background mask are found by scene path; the
        // rest are found relative to the panel.
        uiFriend = GameObject.Find("UIFriend/MainPanel").transform as RectTransform;
        // Tapping the background mask closes the window through CloseBtnClick.
        closeBtn = GameObject.Find("UIFriend/BgMask").GetComponent<Button>();

        snsTab = uiFriend.Find("TopBtns/SNSTab").GetComponent<Toggle>();
        snsTitle = snsTab.transform.Find("Label").GetComponent<Text>();
        // The SNS tab is the only tab whose label is set from code.
        snsTitle.text = UIFriendConst.SNS_TITLE;

        gameTab = uiFriend.Find("TopBtns/GameTab").GetComponent<Toggle>();
        helpTab = uiFriend.Find("TopBtns/HelpTab").GetComponent<Toggle>();
        gameUnread = uiFriend.Find("TopBtns/GameTab/UnreadImg");
        helpUnread = uiFriend.Find("TopBtns/HelpTab/UnreadImg");

        emptyTxt = uiFriend.Find("ListContentRoot/EmptyTips").GetComponent<Text>();
        addFriendEmptyTxt = uiFriend.Find("AddFriend/EmptyTips").GetComponent<Text>();

        snsRoot = uiFriend.Find("ListContentRoot/SNS");
        snsAddFriend = snsRoot.Find("AddFriend").GetComponent<Button>();
        snsOneKeySend = snsRoot.Find("OneKeySend").GetComponent<Button>();
        snsOneKeySeek = snsRoot.Find("OneKeySeek").GetComponent<Button>();
        snsScrollRoot = snsRoot.Find("LazyScrollViewSNS");
        snsScrollView = snsScrollRoot.GetComponent<LazyScrollView>();
        snsContentRoot = snsScrollRoot.Find("Viewport/Content");
        snsItemRaw = snsContentRoot.Find("ItemRaw");

        gameRoot = uiFriend.Find("ListContentRoot/Game");
        gameAddFriend = gameRoot.Find("AddFriend").GetComponent<Button>();
        gameOneKeySend = gameRoot.Find("OneKeySend").GetComponent<Button>();
        gameOneKeySeek = gameRoot.Find("OneKeySeek").GetComponent<Button>();
        gameScrollRoot = gameRoot.Find("LazyScrollViewGame");
        gameScrollView = gameScrollRoot.GetComponent<LazyScrollView>();
        gameContentRoot = gameScrollRoot.Find("Viewport/Content");
        gameItemRaw = gameContentRoot.Find("ItemRaw");

        helpFriendRoot = uiFriend.Find("ListContentRoot/HelpFriend");
        helpFriendScrollRoot = helpFriendRoot.Find("LazyScrollViewHelpFriend");
        helpFriendScrollView = helpFriendScrollRoot.GetComponent<LazyScrollView>();
        helpFriendContentRoot = helpFriendScrollRoot.Find("Viewport/Content");
        helpFriendItemRaw = helpFriendContentRoot.Find("ItemRaw");
        helpOneKeyHelpBtn = helpFriendRoot.Find("OneKeyHelp").GetComponent<Button>();
        helpSeekHelpBtn = helpFriendRoot.Find("SeekHelp").GetComponent<Button>();
        helpSeekProcessTxt = helpFriendRoot.Find("SeekProcess/ProcessTxt").GetComponent<Text>();

        addFriendRoot = uiFriend.Find("AddFriend");
        addFriendTitle = addFriendRoot.Find("Bg/Title").GetComponent<Text>();
        addFriendClose = addFriendRoot.Find("Close").GetComponent<Button>();
        refresh = addFriendRoot.Find("Bg/Refresh").GetComponent<Button>();
        recommendScrollRoot = addFriendRoot.Find("Bg/LazyScrollViewRecommend");
        recommendScrollView = recommendScrollRoot.GetComponent<LazyScrollView>();
        recommendContentRoot = recommendScrollRoot.Find("Viewport/Content");
        recommendItemRaw = recommendContentRoot.Find("ItemRaw");

        myIdTxt = addFriendRoot.Find("Bg/MyIdTxt").GetComponent<Text>();
        searchTxt = addFriendRoot.Find("Bg/SearchPlayerTxt").GetComponent<InputField>();
        search = addFriendRoot.Find("Bg/SearchPlayerTxt/Search").GetComponent<Button>();
        clear = addFriendRoot.Find("Bg/SearchPlayerTxt/Clear").GetComponent<Button>();
        shareBtn = addFriendRoot.Find("Bg/ShareBtn").GetComponent<Button>();
    }

    /// <summary>
    /// 为界面元素添加监听事件.
    /// </summary>
    private void InitListeners()
    {
        // Each listener added here has a matching RemoveListener in RemoveListeners. A new control
        // needs both, or its handler stays attached.
        closeBtn.onClick.AddListener(CloseBtnClick);

        snsTab.onValueChanged.AddListener(SNSTabClick);
        gameTab.onValueChanged.AddListener(GameTabClick);
        helpTab.onValueChanged.AddListener(HelpFriendTabClick);

        // The SNS and game roots bind the same handlers; anything list-specific is decided later
        // by GetCurrentType.
        snsAddFriend.onClick.AddListener(OpenAddFriend);
        snsOneKeySend.onClick.AddListener(OneKeySendRequest);
        snsOneKeySeek.onClick.AddListener(OneKeySeekRequest);

        gameAddFriend.onClick.AddListener(OpenAddFriend);
        gameOneKeySend.onClick.AddListener(OneKeySendRequest);
        gameOneKeySeek.onClick.AddListener(OneKeySeekRequest);

        helpSeekHelpBtn.onClick.AddListener(SeekHelpHandler);
        helpOneKeyHelpBtn.onClick.AddListener(OneKeyHelpRequest);

        addFriendClose.onClick.AddListener(ClosePopupAddFriend);
        refresh.onClick.AddListener(RefreshRequest);

        searchTxt.onValueChanged.AddListener(SearchTxtChanged);
        search.onClick.AddListener(SearchRequest);
        clear.onClick.AddListener(ClearSearchTxt);
        shareBtn.onClick.AddListener(ShareHandler);
    }

    /// <summary>
    /// 移除事件监听.
    /// </summary>
    private void RemoveListeners()
    {
        // Mirrors InitListeners one for one.
        closeBtn.onClick.RemoveListener(CloseBtnClick);

        snsTab.onValueChanged.RemoveListener(SNSTabClick);
        gameTab.onValueChanged.RemoveListener(GameTabClick);
        helpTab.onValueChanged.RemoveListener(HelpFriendTabClick);

        snsAddFriend.onClick.RemoveListener(OpenAddFriend);
        snsOneKeySend.onClick.RemoveListener(OneKeySendRequest);
        snsOneKeySeek.onClick.RemoveListener(OneKeySeekRequest);

        gameAddFriend.onClick.RemoveListener(OpenAddFriend);
        gameOneKeySend.onClick.RemoveListener(OneKeySendRequest);
        gameOneKeySeek.onClick.RemoveListener(OneKeySeekRequest);

        helpSeekHelpBtn.onClick.RemoveListener(SeekHelpHandler);
        helpOneKeyHelpBtn.onClick.RemoveListener(OneKeyHelpRequest);

        addFriendClose.onClick.RemoveListener(ClosePopupAddFriend);
        refresh.onClick.RemoveListener(RefreshRequest);

        searchTxt.onValueChanged.RemoveListener(SearchTxtChanged);
        search.onClick.RemoveListener(SearchRequest);
        clear.onClick.RemoveListener(ClearSearchTxt);
        shareBtn.onClick.RemoveListener(ShareHandler);
    }

    #endregion

    #region "请求/响应"

    /// <summary>
    /// 好友类型请求.
    /// </summary>
    /// <param name="_type">Type.</param>
    private void FriendRequest(FriendListType _type)
    {
        LoveLog.InfoFormat(LoveLogTag.Friend , "FriendRequest --- {0}", _type);

        // Recommend and None have no case and send nothing.
        switch(_type)
        {
            case FriendListType.SNS:
                SNSListRequest();
                break;
            case FriendListType.Game:
                GameListRequest();
                break;
            case FriendListType.HelpFriend:
                HelpFriendListRequest();
                break;
        }
    }

    /// <summary>
    /// 获取 unread 状态.
    /// </summary>
    private void UnreadStatusRequest()
    {
    }

    ///<summary>
    /// 刷新未读状态.
    /// </summary>
    private void UnreadStatusResponse()
    {
        // The global reminder flag is set when the game list or the help list has something
        // unread; each tab badge follows its own flag.
        Singleton<GameDataMgr>.Instance.IsHasFriendRemind = FriendData.gameUnreadFlag || FriendData.helpUnreadFlag ? true : false;

        gameUnread.gameObject.SetActive(FriendData.gameUnreadFlag);
        helpUnread.gameObject.SetActive(FriendData.helpUnreadFlag);
    }

    /// <summary>
    /// SNS 好友类别数据请求.
    /// </summary>
    private void SNSListRequest()
    {
        // The list length is the paging offset, so after a Clear the first page is fetched.
        // SNSListResponse then rebuilds the scroll view from whatever the business call left in
        // FriendData.snsList.
        var count = FriendData.snsList.Count;
        Singleton<BusinessMgr>.Instance.friendBusiness.SNSFriendListRequest(SNSListResponse,count);
    }

    /// <summary>
    /// SNS好友类别数据返回.
    /// </summary>
    private void SNSListResponse()
    {
        InitScrollView(FriendListType.SNS);
    }

    /// <summary>
    /// 游戏 好友类别数据请求.
    /// </summary>
    private void GameListRequest()
    {
        var count = FriendData.gameList.Count;
        Singleton<BusinessMgr>.Instance.friendBusiness.GameFriendListRequest(GameListResponse,count);
    }

    /// <summary>
    /// 游戏好友类别数据返回.
    /// </summary>
    private void GameListResponse()
    {
        // Game and help responses also go through UnreadStatusRequest before rebuilding the list.
        UnreadStatusRequest();
        InitScrollView(FriendListType.Game);
    }

    /// <summary>
    /// 求助 好友类别数据请求.
    /// </summary>
    private void HelpFriendListRequest()
    {
        var count = FriendData.helpFriendList.Count;
        Singleton<BusinessMgr>.Instance.friendBusiness.HelpFriendListRequest(HelpFriendListResponse,count);
    }

    /// <summary>
    /// 求助好友类别数据返回.
    /// </summary>
    private void HelpFriendListResponse()
    {
        UnreadStatusRequest();
        InitScrollView(FriendListType.HelpFriend);
    }

    /// <summary>
    /// 刷新好友item.
    /// </summary>
    /// <param name="_item">Item.</param>
    /// <param name="_vo">Vo.</param>
    private void UpdateFriendItem(Transform _item, FriendItemVO _vo)
    {
        // The same row may be reloaded for another friend, so the earlier click handler is removed
        // first. The player's own row gets no new one, which leaves it unclickable.
        _item.GetComponent<Button>().onClick.RemoveAllListeners();
        if(_vo.id != Singleton<GameDataMgr>.Instance.globalId)
        {
            ViewFriendInfo(_item, _vo);
        }

        // Rows are named after the friend's id; UpdateListContent compares names with the player's
        // own id to skip that row.
        _item.name = _vo.id.ToString();

        var rankTxt = _item.Find("Rank").GetComponent<Text>();
        rankTxt.text  = _vo.rank.ToString();

        // The outer HeadIcon node holds both the picture and its frame.
        var headIcon = _item.Find("HeadIcon").Find("HeadIcon").GetComponent<RawImage>();
        var headIconFrame = _item.Find("HeadIcon/HeadIconFrame").GetComponent<Image>();
        UpdateHeadIcon(_vo, headIcon, headIconFrame);

        var friendName = _item.Find("Name").GetComponent<Text>();
        friendName.text  = _vo.name;

        var tips = _item.Find("Tips").GetComponent<Text>();
        // Shows the friend's readCount in the tip text, e.g. 12 gives "阅读 12 节".
        tips.text = string.Format("阅读 {0} 节",_vo.readCount);

        _item.gameObject.SetActive(true);
    }

    /// <summary>
    /// 刷新求助好友 item.
    /// </summary>
    /// <param name="_item">Item.</param>
    /// <param name="_vo">Vo.</param>
    private void UpdateHelpFriendItem(Transform _item, FriendItemVO _vo)
    {
        // 设置好友item 名称.
        _item.name = _vo.id.ToString();

        // 设置好友头像.
        var headIcon = _item.Find("HeadIcon").Find("HeadIcon").GetComponent<RawImage>();
        var headIconFrame = _item.Find("HeadIcon/HeadIconFrame").GetComponent<Image>();
        UpdateHeadIcon(_vo, headIcon, headIconFrame);

        var friendName = _item.Find("Name").GetComponent<Text>();
        friendName.text  = _vo.name;

        var tips = _item.Find("Tips").GetComponent<Text>();
        tips.text = string.Format("阅读 {0} 节",_vo.readCount);

        var help = _item.Find("HelpFriend").GetComponent<Button>();
        help.onClick.RemoveAllListeners();
        // The earlier handler is replaced with an empty one, so a reloaded row keeps no action
        // from a previous friend.
        help.onClick.AddListener(()=>{});

        _item.gameObject.SetActive(true);
    }

    /// <summary>
    /// 刷新添加好友.
    /// </summary>
    /// <param name="_item">Item.</param>
    /// <param name="_vo">Vo.</param>
    private void UpdateRecommendListItem(Transform _item, FriendItemVO _vo)
    {
        // 设置好友item 名称.
        _item.name = _vo.id.ToString();

        // 设置好友头像.
        var headIcon = _item.Find("HeadIcon").Find("HeadIcon").GetComponent<RawImage>();
        var headIconFrame = _item.Find("HeadIcon/HeadIconFrame").GetComponent<Image>();
        UpdateHeadIcon(_vo, headIcon, headIconFrame);

        var friendName = _item.Find("Name").GetComponent<Text>();
        friendName.text  = _vo.name;

        var tips = _item.Find("Tips").GetComponent<Text>();
        tips.text = string.Format("阅读 {0} 节",_vo.readCount);

        var addedTxt = _item.Find("AddedTxt").GetComponent<Text>();
        addedTxt.text = "已添加";
        // The label and the add button both start hidden, and exactly one is shown below, so a
        // reloaded row never shows both.
        addedTxt.gameObject.SetActive(false);
        var addFriendBtn = _item.Find("Add").GetComponent<Button>();
        addFriendBtn.gameObject.SetActive(false);
        if(_vo.isStranger)
        {
            addFriendBtn.gameObject.SetActive(true);
            addFriendBtn.onClick.RemoveAllListeners();
            addFriendBtn.onClick.AddListener(()=>
                {
                    // A successful add switches the row to the added label and clears the item's
                    // isStranger, so reloading the row later shows the added state instead of the
                    // button. The lambda holds this row's button and label.
                    Singleton<BusinessMgr>.Instance.friendBusiness.AddFriendRquest((id) =>
                    {
                        addFriendBtn.gameObject.SetActive(false);
                        addedTxt.gameObject.SetActive(true);
                        _vo.isStranger = false;
                    },_vo.id);
                });
        }
        else
        {
            addedTxt.gameObject.SetActive(true);
        }

        _item.gameObject.SetActive(true);
    }

    /// <summary>
    /// 更新头像.
    /// </summary>
    /// <param name="_vo">Vo.</param>
    /// <param name="_headIcon">头像.</param>
    /// <param name="_headIconFrame">头像框.</param>
    private void UpdateHeadIcon(FriendItemVO _vo, RawImage _headIcon, Image _headIconFrame)
    {
        // A row without the picture is left unchanged, frame included.
        if(_headIcon == null)
        {
            return;
        }
        UIUtil.SetImageValueWithCache(_headIcon,_vo.headIcon);
        // The frame is loaded through spriteCache from the book series and the asset name
        // Const.GetHeadFrameAsset builds from headIconFrame.
        spriteCache.SetImageValue(_headIconFrame,_vo.bookSeries,Const.GetHeadFrameAsset(_vo.headIconFrame));
    }

    /// <summary>
    ///查看玩家信息 .
    /// </summary>
    /// <param name="_item">Item.</param>
    /// <param name="_vo">Vo.</param>
    private void ViewFriendInfo(Transform _item, FriendItemVO _vo)
    {
        // The player's own row gets no profile popup; UpdateFriendItem makes the same check before
        // calling.
        if(_vo.id == Singleton<GameDataMgr>.Instance.globalId)
        {
            return;
        }
        var button = _item.GetComponent<Button>();
        button.onClick.RemoveAllListeners();
        button.onClick.AddListener(() =>
            {
                // DeleteFriendRequest is passed as the popup's delete callback, so a delete from
                // the profile still goes through the confirmation prompt and then reloads the
                // current list.
                PopupUserInfo.OpenWith(PopupUserInfo.OpenType.Friend, _vo.id, DeleteFriendRequest);
            });
    }

    /// <summary>
    /// 收集好友书券请求.
    /// </summary>
    private void GatherVoucherRequest(ulong _id)
    {
    }

    /// <summary>
    /// 收集好友书券返回.
    /// </summary>
    private void GatherVoucherResponse()
    {
    }

    /// <summary>
    /// 赠送好友书券请求.
    /// </summary>
    private void SendVoucherRequest(ulong _id)
    {
    }

    /// <summary>
    /// 赠送好友书券返回.
    /// </summary>
    private void SendVoucherResponse()
    {
    }

    /// <summary>
    /// 求助帮助请求.
    /// </summary>
    private void SeekHelpRequest(ulong _id)
    {
    }

    /// <summary>
    /// 求助帮助返回.
    /// </summary>
    private void SeekHelpResponse()
    {
    }

    /// <summary>
    /// 帮助好友请求.
    /// </summary>
    private void HelpFriendRequest(ulong _id)
    {
    }

    /// <summary>
    /// 帮助好友返回.
    /// </summary>
    private void HelpFriendResponse()
    {
    }

    /// <summary>
    /// 一键赠送请求.
    /// </summary>
    private void OneKeySendRequest()
    {
    }

    /// <summary>
    /// 一键赠送返回.
    /// </summary>
    private void OneKeySendResponse()
    {
        // Marks sending as done in the current list's data and rows, then reports it.
        UpdateListContent(true,false,false);
        ShowMsg("已向全部好友赠送书券");
    }

    /// <summary>
    /// 一键求助请求.
    /// </summary>
    private void OneKeySeekRequest()
    {
    }

    /// <summary>
    /// 一键求助返回.
    /// </summary>
    private void OneKeySeekResponse()
    {
        UpdateListContent(false,true,false);
        ShowMsg("已向全部好友发起求助");
    }

    /// <summary>
    /// 一键帮助请求.
    /// </summary>
    private void OneKeyHelpRequest()
    {
    }

    /// <summary>
    /// 一键帮助返回.
    /// </summary>
    private void OneKeyHelpResponse()
    {
        UpdateListContent(false,false,true);
        ShowMsg("已全部帮助成功");
    }

    /// <summary>
    /// 更新列表数据.
    /// </summary>
    /// <param name="_oneKeysend">One keysend.</param>
    /// <param name="_oneKeySeek">One key seek.</param>
    /// <param name="_oneKeyHelp">One key help.</param>
    private void UpdateListContent(bool _oneKeySend, bool _oneKeySeek, bool _oneKeyHelp)
    {
        // The content root and data list are picked by the current view; any other view leaves
        // content null and changes nothing.
        Transform content = null;
        switch(GetCurrentType())
        {
            case FriendListType.SNS:
                content = snsContentRoot;
                UpdateDataAfterOnekeyOpreation(FriendData.snsList,_oneKeySend,_oneKeySeek,_oneKeyHelp);
                break;
            case FriendListType.Game:
                content = gameContentRoot;
                UpdateDataAfterOnekeyOpreation(FriendData.gameList,_oneKeySend,_oneKeySeek,_oneKeyHelp);
                break;
            case FriendListType.HelpFriend:
                content = helpFriendContentRoot;
                UpdateDataAfterOnekeyOpreation(FriendData.gameList,_oneKeySend,_oneKeySeek,_oneKeyHelp);
                break;
            default:
                break;
        }
        if(content!=null)
        {
            // Walks every child under the content node. The player's own row (found by its name)
            // and inactive children are skipped, and each remaining row's action button is swapped
            // for its done mark.
            foreach (Transform item in content)
            {
                if(item.name == Singleton<GameDataMgr>.Instance.globalId.ToString())
                {
                    continue;
                }

                if(item.gameObject.activeSelf)
                {
                    if(_oneKeySend)
                    {
                        // For example, after a one-key send each active friend row hides
                        // CanSendVoucher and shows SendedVoucher.
                        var btn = item.Find("CanSendVoucher").GetComponent<Button>();
                        btn.gameObject.SetActive(false);
                        var image = item.Find("SendedVoucher").GetComponent<Image>();
                        image.gameObject.SetActive(true);
                    }
                    if(_oneKeySeek)
                    {
                        var btn = item.Find("SeekHelp").GetComponent<Button>();
                        btn.gameObject.SetActive(false);
                        var image = item.Find("SoughtHelp").GetComponent<Image>();
                        image.gameObject.SetActive(true);
                    }
                    if(_oneKeyHelp)
                    {
                        // One-key help does not update buttons: the help list is emptied and its
                        // scroll view rebuilt with 0 rows.
                        FriendData.helpFriendList.Clear();
                        helpFriendScrollView.InitScrollContent(FriendData.helpFriendList.Count,false,this,false);
                    }
                }
            }
        }
    }

    /// <summary>
    /// 一键操作触发更新Data数据.
    /// </summary>
    /// <param name="_list">List.</param>
    /// <param name="_oneKeysend">One keysend.</param>
    /// <param name="_oneKeySeek">One key seek.</param>
    /// <param name="_oneKeyHelp">One key help.</param>
    private void UpdateDataAfterOnekeyOpreation(List<FriendItemVO> _list, bool _oneKeySend, bool _oneKeySeek, bool _oneKeyHelp)
    {
        // Clears each flag whose action just ran and leaves the others. With sendVoucherFlag true
        // and _oneKeySend true, true & !true gives false; with _oneKeySend false, flag & true
        // keeps its value. A flag already false stays false.
        for(int i=0; i<_list.Count;i++)
        {
            var each = _list[i];
            _list[i].sendVoucherFlag &= !_oneKeySend;
            _list[i].canSeekHelpFlag &= !_oneKeySeek;
            _list[i].canHelpFlag &= !_oneKeyHelp; 
        }
    }

    /// <summary>
    /// 求助解锁进度请求.
    /// </summary>
    private void UnlockProcessRequest()
    {
    }

    /// <summary>
    /// 求助解锁进度返回.
    /// </summary>
    private void UnlockProcessResponse(HelpFriendProcessVO _vo)
    {
        var vo = _vo;
        string txt = string.Empty;
        // Nothing is written until InitComponents has bound the text.
        if(helpSeekProcessTxt!=null)
        {
            // Counts as complete only when current has reached a positive total. 3/3 or 4/3 show
            // the finished text, chosen by isUsed; 0/0 or 2/3 show the raw current/total.
            if(_vo.current>=_vo.total && _vo.total > 0)
            {
                if(_vo.isUsed)
                {
                    txt = string.Format("我的请求完成度：{0}（每周一清）", "完成(已用)");
                }
                else
                {
                    txt = string.Format("我的请求完成度：{0}（每周一清）", "完成(未用)");
                }
            }
            else
            {
                txt = string.Format("我的请求完成度：{0}（每周一清）", _vo.current+"/"+_vo.total);
            }
            helpSeekProcessTxt.text = txt;
        }
    }

    /// <summary>
    /// 删除好友请求.
    /// </summary>
    private void DeleteFriendRequest(ulong _id)
    {
        // Nothing is sent unless the player confirms. The request uses OnlyDelete, and on success
        // DeleteFriendResponse reloads.
        UIPromp.OpenWith(UIPromp.PrompType.ConfirmAndCandel, string.Empty, "是否确认删除好友", 
            (bool conofirm)=>
            {
                if(conofirm)
                {
                    Singleton<BusinessMgr>.Instance.friendBusiness.DeleteFriendRequest(DeleteFriendResponse,_id,PB.DeleteType.OnlyDelete);
                }
            });
    }

    /// <summary>
    /// 删除好友返回.
    /// </summary>
    private void DeleteFriendResponse(ulong _id)
    {
        // After a delete, the friend lists are emptied and the current tab reloaded from offset 0.
        FriendData.snsList.Clear();
        FriendData.gameList.Clear();
        FriendData.helpFriendList.Clear();
        FriendRequest(GetCurrentType());
    }

    /// <summary>
    /// 添加好友请求.
    /// </summary>
    private void AddFriendRequest(ulong _id)
    {
        // On success AddFriendResponse clears only gameList and then reloads the current view.
        Singleton<BusinessMgr>.Instance.friendBusiness.AddFriendRquest(AddFriendResponse,_id);
    }

    /// <summary>
    /// 添加好友返回.
    /// </summary>
    private void AddFriendResponse(ulong _id)
    {
        // FriendRequest has no Recommend case, so while the add-friend panel is open this only
        // empties gameList; ClosePopupAddFriend reloads the tab afterwards.
        FriendData.gameList.Clear();
        FriendRequest(GetCurrentType());
    }

    /// <summary>
    /// 刷新好友请求.
    /// </summary>
    private void RefreshRequest()
    {
        // The response rebuilds the recommend scroll view from FriendData.recommendList.
        Singleton<BusinessMgr>.Instance.friendBusiness.RefreshFriendRequest(RefreshResponse);
    }

    /// <summary>
    /// 刷新好友返回.
    /// </summary>
    private void RefreshResponse()
    {
        // An empty result shows the panel's own tip. The scroll view is rebuilt either way, with 0
        // rows when empty.
        if(FriendData.recommendList.Count <= 0)
        {
            addFriendEmptyTxt.text = "暂无推荐好友";
            addFriendEmptyTxt.gameObject.SetActive(true);
        }
        else
        {
            addFriendEmptyTxt.gameObject.SetActive(false);
        }
        // Rebuilt from the start on every refresh or search, unlike the tab lists, which page at
        // the bottom.
        recommendScrollView.InitScrollContent(FriendData.recommendList.Count,true,this,false);
    }

    /// <summary>
    /// 搜索好友请求.
    /// </summary>
    private void SearchRequest()
    {
        // Trimmed, so whitespace-only input counts as empty and sends nothing.
        var _key = searchTxt.text.Trim();
        if(string.IsNullOrEmpty(_key))
        {
            return;
        }

        ulong id;
        // Only a numeric key equal to the player's own id is rejected. Other numbers and
        // non-numeric text are sent unchanged as the search key.
        var success = ulong.TryParse(_key, out id);
        if(success && id == Singleton<GameDataMgr>.Instance.globalId)
        {
            ShowMsg("搜索的是自己");
            return;
        }

        // Switching the title also hides refresh until the search is cleared.
        SetAddFriendTitle(false);
        Singleton<BusinessMgr>.Instance.friendBusiness.SearchFriendRequest(SearchResponse,_key);
    }

    /// <summary>
    /// 搜索好友返回.
    /// </summary>
    private void SearchResponse()
    {
        // Search results are shown by the same code as recommendations, so both read
        // FriendData.recommendList.
        RefreshResponse();
    }

    /// <summary>
    /// 搜索框字符改变事件.
    /// </summary>
    /// <param name="arg0">Argu.</param>
    private void SearchTxtChanged(string arg0)
    {
        // Reads the field instead of arg0 and trims it, so the clear button stays hidden for
        // whitespace.
        var _key = searchTxt.text.Trim();
        if(string.IsNullOrEmpty(_key))
        {
            clear.gameObject.SetActive(false);
        }
        else
        {
            clear.gameObject.SetActive(true);
        }
    }

    /// <summary>
    /// 清空搜索字段.
    /// </summary>
    private void ClearSearchTxt()
    {
        // Setting the text raises the input field's value-changed event, which hides the clear
        // button through SearchTxtChanged; the panel then returns to recommendations.
        searchTxt.text = string.Empty;
        SetAddFriendTitle(true);
        RefreshRequest();
    }

    /// <summary>
    /// 邀请.
    /// </summary>
    private void ShareHandler()
    {
        // Shared only when the share info has a title.
        if(!string.IsNullOrEmpty(FriendData.shareInfo.title))
        {
            AppLove.Instance.share.ShareLinkWithAppIcon(FriendData.shareInfo,null);
        }
    }

    /// <summary>
    /// 信息提示.
    /// </summary>
    /// <param name="msg">Message.</param>
    private void ShowMsg(string msg){
        // Messages are tagged with this window's asset name.
        UIPromptMessage.AddMessage(msg,AssetName);
    }

    #endregion
}
