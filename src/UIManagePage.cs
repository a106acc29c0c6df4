/*
 * Container that switches between tabbed pages. ShowPage wires the tab buttons once, highlights
 * the chosen tab and swaps the current page. Each page is created from its asset the first time it
 * is needed and then cached by type. While enabled, the window repeats the main-scene request on a
 * 60-unit timer and binds red and new badges on the personal and room tabs, unbinding them in
 * OnDisable. Hide, ReloadWnd and shop closing are forwarded to the current page.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using PB;

public class UIManagePage : WindowBase
{
    public static string AssetName = "UIManagePage";
    public RectTransform pagesLayer;
    public TabButton[] tabButtons;
    public Button forbidButton;
    public UITopResourceList topResourceList;

    /// <summary>
    /// Keyed by (int)PageType. Each page is instantiated at most once and reused on every later
    /// visit.
    /// </summary>
    private Dictionary<int, PageBehaviour> pageDic = new Dictionary<int, PageBehaviour>();
    private PageBehaviour curPage;
    /// <summary>
    /// Set on the first ShowPage so that Init, and with it listener wiring, runs only once.
    /// </summary>
    private bool isInit; 
    /// <summary>
    /// Id returned by AddTimer. OnDisable needs it to stop the repeating request.
    /// </summary>
    private int loopTimerId = 0;


    public static void OpenWith(PageType page) 
    {
        WindowMgr.Instance.ShowWindow<UIManagePage>(AssetName, delegate (UIManagePage wnd) {
            wnd.ShowPage(page);
        });
    }

    IEnumerator Start()
    {
        // forbidButton keeps its prefab state for the first 1.2 seconds. After that it is hidden
        // and touch effects turn on.
        yield return new WaitForSeconds(1.2f);
        forbidButton.gameObject.SetActive(false);
        TouchEffect.Enable = true;
    }

    void OnEnable() 
    {
        // Sends one request at once, then another each time the timer fires. The result callback
        // does nothing with the reply.
        RequestMainScene();
        loopTimerId = XTime.Instance.AddTimer(60, RequestMainScene);
        for (int i = 0, imax = tabButtons.Length; i < imax; i++)
        {
            if (tabButtons[i].pageType == PageType.PagePersonal)
            {
                RemindEventListener.Get(tabButtons[i].gameObject).SetStatus(RemindType.Red, GameDataMgr.Instance.HasRedMine, new Vector3(30, 30)).BindListener(GameEventList.Remind_Red_Mine);
                // The new badge shows only when there is no red badge, so the two never appear
                // together on this tab.
                RemindEventListener.Get(tabButtons[i].gameObject).SetStatus(RemindType.New, GameDataMgr.Instance.HasNewMine && !GameDataMgr.Instance.HasRedMine, new Vector3(30, 30)).BindListener(GameEventList.Remind_New_Mine);
            }
            else if (tabButtons[i].pageType == PageType.PageRoom)
            {
                // Same rule as the personal tab, done with a local: a red room badge suppresses
                // the new badge.
                bool newRoom = GameDataMgr.Instance.HasNewRoom;
                if (GameDataMgr.Instance.HasRedRoom)
                {
                    newRoom = false;
                }
                RemindEventListener.Get(tabButtons[i].gameObject).SetStatus(RemindType.Red, GameDataMgr.Instance.HasRedRoom, new Vector3(30, 30)).BindListener(GameEventList.Remind_Red_Room);
                RemindEventListener.Get(tabButtons[i].gameObject).SetStatus(RemindType.New, newRoom, new Vector3(30, 30)).BindListener(GameEventList.Remind_New_Room);
            }
        }
    }

    void OnDisable()
    {
        XTime.Instance.RemoveTimer(loopTimerId);
        for (int i = 0, imax = tabButtons.Length; i < imax; i++)
        {
            if (tabButtons[i].pageType == PageType.PagePersonal)
            {
                RemindEventListener.Get(tabButtons[i].gameObject).UnBindListener(GameEventList.Remind_Red_Mine);
                RemindEventListener.Get(tabButtons[i].gameObject).UnBindListener(GameEventList.Remind_New_Mine);
            }
            else if (tabButtons[i].pageType == PageType.PageRoom)
            {
                RemindEventListener.Get(tabButtons[i].gameObject).UnBindListener(GameEventList.Remind_Red_Room);
                RemindEventListener.Get(tabButtons[i].gameObject).UnBindListener(GameEventList.Remind_New_Room);
            }
        }
    }

    void RequestMainScene()
    {
        BusinessMgr.Instance.logInBusiness.RequestMainSceneLoop((MainSceneLoopRet loopResult) =>
        {

        });
    }

    void Init()
    {
        for (int i = 0, imax = tabButtons.Length; i < imax; i++)
        {
            TabButton button = tabButtons[i];
            button.SetButtonCallback(OnTabButtonClick);
        }

        if (null != topResourceList)
        {
            topResourceList.SetShopCloseCallback(OnShopCloseCallback);
        }
    }

    void OnShopCloseCallback() 
    {
        if(curPage != null) 
        {
            curPage.OnShopClosed();
        }
    }

    public override void Hide()
    {
        if(curPage != null) 
        {
            curPage.OnHide();
        }
    }

    public override void ReloadWnd()
    {
        if (curPage != null)
        {
            curPage.OnEnter();
        }
    }

    public void ShowPage(PageType page)
    {
        if (isInit == false)
        {
            isInit = true;
            Init();
        }
        UpdateTabButton(page);
        // With no current page, or when the requested page is already current, the page just gets
        // OnEnter again, with no OnExit.
        if (curPage == null || curPage.GetPageType() == page)
        {
            curPage = GetPage(page);
            curPage.OnEnter();
        }
        else
        {
            PageBehaviour lastPage = curPage;
            // The old page exits first. By default OnExit deactivates it, which is why the new
            // page is activated explicitly before OnEnter.
            lastPage.OnExit();
            curPage = GetPage(page);
            curPage.gameObject.SetActive(true);
            curPage.OnEnter();
        }
    }

    PageBehaviour GetPage(PageType page) 
    {
        PageBehaviour pageBeahviour;
        // A cached page is returned as is, and OnInit is not called again.
        if (pageDic.TryGetValue((int)page, out pageBeahviour))
        {
            return pageBeahviour;
        }

        string assetName = string.Empty;
        switch (page)
        {
            case PageType.PageHome:
                assetName = UIPageHome.AssetName;
                break;
            case PageType.PageRoom:
                assetName = UIPageRoom.AssetName;
                break;
            case PageType.PagePersonal:
                assetName = UIPagePersonal.AssetName;
                break;
        }

        var op = AssetBundles.Manager.AssetBundleManager.Instance.LoadAsset(assetName, typeof(GameObject), true, "System");
        GameObject go = GameObject.Instantiate(op.GetAsset<GameObject>()) as GameObject;
        // Passing false keeps the page's local layout relative to pagesLayer instead of its world
        // position.
        go.transform.SetParent(pagesLayer, false);
        pageBeahviour = go.GetComponent<PageBehaviour>();
        // OnInit runs once per page, before the page is cached and before its first OnEnter.
        pageBeahviour.OnInit();
        pageDic.Add((int)page, pageBeahviour);
        // The bundle is released right after instantiating. Later requests find the page in
        // pageDic and never load it again.
        AssetBundles.Manager.AssetBundleManager.Instance.UnloadAssetBundleWithAssetName(assetName, "System");
        return pageBeahviour;
    }

    private void OnTabButtonClick(PageType type)
    {
        ShowPage(type);
    }

    private void UpdateTabButton(PageType type)
    {
        for (int i = 0, imax = tabButtons.Length; i < imax; i++)
        {
            TabButton button = tabButtons[i];
            // Only the tab matching the type is selected. Every other tab is reset to normal.
            button.SetSelect(button.pageType == type);
        }
    }

}
