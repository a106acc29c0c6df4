/*
 * Shows the case list window. Awake looks up the single CaseEntrance global data entry, and
 * InitWith loads that entry's templateAsset1 prefab under caseParent and initialises it with the
 * entry.
 */
using PB;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class PopupResultCase : WindowBase
{
    public Button btnClose;

    public RectTransform caseParent;

    public static string AssetName = "PopupResultCase";

    private BookObjectMgr objectCache;
    private BookGlobalData enterData;
    public static void OpenWith(string fromUi = "NULL")
    {
        WindowMgr.Instance.ShowWindow<PopupResultCase>(AssetName, (wnd) =>
        {
            wnd.InitWith();
        },fromUi);
    }

    void Awake()
    {
        objectCache = BookObjectMgr.CreateWith(BookObjectMgr.BookObjectType.GameObject);

        List<BookGlobalData> tmpList = Singleton<GameDataMgr>.Instance.gData.GetDataWithType(GDataType.CaseEntrance);
        // Exactly one entry is expected. With none or several, enterData stays null and an error
        // is logged.
        if (tmpList != null && tmpList.Count == 1)
        {
            enterData = tmpList[0];
        }
        else
        {
            LoveLog.Error(LoveLogTag.Avg, "case--clue gdata error");
        }

    }

    void OnDestroy()
    {
        objectCache.Destroy();
    }

    void Start()
    {
        btnClose.onClick.AddListener(OnClickCloseBtn);
    }

    private GameObject caseCommList;
    private void InitWith()
    {
        // A pending red event opens the case guide, which reports the preview window as its
        // origin, and sets the GuideCollectEvent flag.
        if (Singleton<AvgStoryCtrl>.Instance.HasRedEvent)
        {
            PopupGuideCase.OpenWith(PopupPreviewResult.AssetName);
            Singleton<AvgStoryCtrl>.Instance.GuideCollectEvent = true;
        }

        objectCache.SetGameObjectValue(Singleton<AvgStoryCtrl>.Instance.bookSeriesName, enterData.templateAsset1, null, delegate(Object go,Object asset)
        {
            GameObject listObj = asset as GameObject;
            // worldPositionStays is false, so the list keeps its local layout under caseParent.
            listObj.transform.SetParent(caseParent, false);
            ResultCaseList caseList = listObj.GetComponent<ResultCaseList>();
            caseList.InitWith(enterData);
        });
    }

    private void OnClickCloseBtn()
    {
        WindowMgr.Instance.DestroyWindow(AssetName);
    }

    private void OnClickCaseItem(BookGlobalData caseData)
    {

    }

}
