/*
 * Popup that shows the clue list for one case. OpenWith asks WindowMgr for the window and then
 * calls InitWith. Awake reads the single CaseEntrance record, whose templateAsset2 names the
 * clue-list prefab. InitWith loads that prefab through the object cache in the current book
 * series, parents it under clueParent and passes the case data to its ResultClueList. Closing
 * destroys the window, and OnDestroy releases the cache.
 */
using PB;
using UnityEngine;
using UnityEngine.UI;

public class PopupResultClue : WindowBase
{
    public static string AssetName = "PopupResultClue";

    public Button btnClose;
    public RectTransform clueParent;

    private BookObjectMgr objectCache;
    private BookGlobalData enterData;


    // 打开界面
    public static void OpenWith(BookGlobalData caseData, string fromUi = "NULL")
    {
        WindowMgr.Instance.ShowWindow<PopupResultClue>(AssetName, (wnd) =>
        {
            wnd.InitWith(caseData);
        }, fromUi);
    }

    #region base fuction

    private void Awake()
    {
        objectCache = BookObjectMgr.CreateWith(BookObjectMgr.BookObjectType.GameObject, 1);

        var dataList = Singleton<GameDataMgr>.Instance.gData.GetDataWithType(GDataType.CaseEntrance);
        // Exactly one CaseEntrance record is expected; with none or several, an error is logged
        // and enterData is left unset.
        if (dataList != null && dataList.Count == 1)
        {
            enterData = dataList[0];
        }
        else
        {
            LoveLog.Error(LoveLogTag.Avg, "case--clue gdata error");
        }
    }

    private void OnDestroy()
    {
        objectCache.Destroy();
    }

    private void Start()
    {
        btnClose.onClick.AddListener(OnClickCloseBtn);
    }

    #endregion

    // 初始化
    private void InitWith(BookGlobalData caseData)
    {
        objectCache.SetGameObjectValue(Singleton<AvgStoryCtrl>.Instance.bookSeriesName, enterData.templateAsset2, null, (go, asset) =>
        {
            GameObject prefab = asset as GameObject;
            prefab.transform.SetParent(clueParent, false);
            ResultClueList resultClue = prefab.GetComponent<ResultClueList>();
            resultClue.InitWith(caseData);
        });
    }

    #region btn listener

    private void OnClickCloseBtn()
    {
        WindowMgr.Instance.DestroyWindow(AssetName);
    }

    #endregion

}
