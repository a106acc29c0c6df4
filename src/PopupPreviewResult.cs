/*
 * Shows the story result preview window, with a show tab and a gather tab filled from
 * AvgStoryCtrl.storyResultData, and routes clicks to the detail, actor and goods popups. OpenWith
 * loads the window and calls InitWith with the caller's close callback and book id. The gather tab
 * carries a red-dot reminder that is bound in Awake and released in OnDestroy.
 */
using PB;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class PopupPreviewResult : WindowBase, TabOptionDelegate
{
    public Button btnClose;

    [Space(10)]
    public TabOptionGroup tabOption;
    public GameObject tabButtonRoot;
    public TabButtonResult tabButtonShow;
    public TabButtonResult tabButtonGather;
    public Text textButtonName;

    public TabPageResultShow tabPageShow;
    public TabPageResultGather tabPageGather;

    [Space(10)]
    public Transform remindGoodsPos;

    public static string AssetName = "PopupPreviewResult";

    /// <summary>
    /// Kept for the actor popup opened from the show tab.
    /// </summary>
    private int bookId;

    private StoryResultData resultData = null;
    private Callback callback = null;

    public static void OpenWith(Callback callback, int bookId, string fromUi = "NULL")
    {
        WindowMgr.Instance.ShowWindow<PopupPreviewResult>(AssetName, (wnd) =>
        {
            wnd.InitWith(callback, bookId);
        },fromUi);
    }

    void Awake()
    {
        // The red dot's initial state comes from HasRedGoods, and it listens to Guide_RedGoods for
        // changes.
        RemindEventListener.Get(tabButtonGather.gameObject)
            .SetStatus(RemindType.GuideRed, Singleton<AvgStoryCtrl>.Instance.HasRedGoods, remindGoodsPos.localPosition)
            .BindListener(GameEventList.Guide_RedGoods);
    }

    void OnDestroy()
    {
        RemindEventListener.Get(tabButtonGather.gameObject)
            .UnBindListener(GameEventList.Guide_RedGoods);
    }

    void Start()
    {
        btnClose.onClick.AddListener(OnClickCloseBtn);
        tabOption.InitWithDelegate(this);
    }

    private void InitWith(Callback callback, int bookId)
    {
        this.bookId = bookId;
        this.resultData = Singleton<AvgStoryCtrl>.Instance.storyResultData;
        this.callback = callback;
        // Without result data the tabs are left unfilled. The callback is still stored, so closing
        // still invokes it.
        if (resultData == null)
        {
            return;
        }
        // The tab buttons appear only when there is an element title.
        tabButtonRoot.SetActive(!string.IsNullOrEmpty(resultData.elemTitle));
        textButtonName.text = resultData.elemTitle;
        tabPageShow.SetData(resultData.sceneBasePerfab, resultData.sceneList, resultData.hasSceneList,OnClickActorItem, OnClickDetailBtn);
        tabPageGather.SetData(resultData.elemList, resultData.hasElemList, OnClickElementItem);

        Animator tmpAni = gameObject.GetComponent<Animator>();
        if (tmpAni != null)
        {
            tmpAni.Play("open");
        }

        // When relationship data exists, the relationship guide opens over this window and the
        // GuideRelationShip flag is set.
        if (Singleton<AvgStoryCtrl>.Instance.HasRelationShip)
        {
            PopupGuideRelationShip.OpenWith(AssetName);
            Singleton<AvgStoryCtrl>.Instance.GuideRelationShip = true;
        }
    }

    private void OnClickCloseBtn()
    {
        // The window is destroyed before the callback runs.
        WindowMgr.Instance.DestroyWindow(AssetName);
        if (callback != null)
        {
            callback.Invoke();
        }
    }

    private void OnClickDetailBtn()
    {
        PopupResultDetail.OpenWith(AssetName);
    }

    private void OnClickActorItem(List<ItemInstance> sceneList)
    {
        PopupResultActor.OpenWith(bookId,resultData.sceneCommPerfab, sceneList, AssetName);
    }

    private void OnClickElementItem(ItemInstance item)
    {
        // Items not listed in hasElemList are refused with a message.
        bool hasData = resultData.hasElemList.Contains(item.Template.Id);
        if (!hasData)
        {
            UIPromptMessage.AddMessage("尚未获得该物品", AssetName);
            return;
        }
        // The goods popup pages only through owned items, in elemList order, starting at the
        // clicked one. For example, elemList A,B,C with A and C owned and C clicked gives the list
        // A,C and index 1.
        List<ItemInstance> tmpList = new List<ItemInstance>();
        for (int i = 0; i < resultData.elemList.Count; i++)
        {
            ItemInstance tmpItem = resultData.elemList[i];
            if (resultData.hasElemList.Contains(tmpItem.Template.Id))
            {
                tmpList.Add(tmpItem);
            }
        }
        PopupResultGoods.OpenWith(tmpList, tmpList.IndexOf(item), AssetName);
    }

    public void OnTabButtonChanged(int index, TabOptionGroup tab)
    {

    }
    public override string GetWindowValue()
    {
        return string.Format("bookId:{0},chapterId:{1},storyId:{2}", Singleton<AvgStoryCtrl>.Instance.BookIdForBILog, Singleton<AvgStoryCtrl>.Instance.ChapterIdForBIlog, Singleton<AvgStoryCtrl>.Instance.curStoryId);
    }
}
