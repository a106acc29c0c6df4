/*
 * Popup that shows a transaction-point progress widget and a list of actor relationship rows.
 * InitWith loads the widget prefab named by the first TransactionPoint record, or hides its root
 * when there is none. It then rebuilds one ActorRelationItem per RelationShip record from the
 * relationItem template. The rows start hidden, and PlayAnim reveals them one by one.
 * GetWindowValue reports the current book, chapter and story ids.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using PB;

public class PopupResultDetail : WindowBase
{
    public static string AssetName = "PopupResultDetail";

    public Button btnClose;

    public GameObject resultPointRoot;

    public GameObject relationItem;
    private BookObjectMgr objectCache;
    private List<ActorRelationItem> relationItemList = new List<ActorRelationItem>();


    // 打开界面
    public static void OpenWith(string fromUi = "NULL")
    {
        WindowMgr.Instance.ShowWindow<PopupResultDetail>(AssetName, (wnd) =>
        {
            wnd.InitWith();
        }, fromUi);
    }

    #region base fuction

    private void Awake()
    {
        objectCache = BookObjectMgr.CreateWith(BookObjectMgr.BookObjectType.GameObject, 1);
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

    #region

    // 初始化
    public void InitWith()
    {
        var list = Singleton<GameDataMgr>.Instance.gData.GetDataWithType(GDataType.TransactionPoint);
        // Only the first TransactionPoint record is used, and its icon field names the prefab to
        // load.
        if (list.Count > 0)
        {
            BookGlobalData data = list[0];
            resultPointRoot.SetActive(true);
            objectCache.SetGameObjectValue(Singleton<AvgStoryCtrl>.Instance.bookSeriesName, data.icon, null, (go, asset) =>
            {
                GameObject item = asset as GameObject;
                item.transform.SetParent(resultPointRoot.transform, Vector3.zero, Vector3.one);
                ResultPointUI result = item.GetComponent<ResultPointUI>();
                result.InitWith(data);
            });
        }
        else
        {
            resultPointRoot.SetActive(false);
        }

        // Clones from an earlier InitWith are destroyed first, so repeated calls do not stack
        // duplicate rows.
        for (int i = 0; i < relationItemList.Count; i++)
        {
            Destroy(relationItemList[i].gameObject);
        }
        relationItemList.Clear();
        list = Singleton<GameDataMgr>.Instance.gData.GetDataWithType(GDataType.RelationShip);
        // The template is switched on while cloning so each copy is created active. Each copy is
        // hidden again right after its own InitWith, and the template itself is hidden at the end.
        relationItem.gameObject.SetActive(true);
        for (int i = 0; i < list.Count; i++)
        {
            BookGlobalData data = list[i];
            GameObject go = Instantiate(relationItem.gameObject, relationItem.transform.parent);
            ActorRelationItem item = go.GetComponent<ActorRelationItem>();
            item.InitWith(data);
            relationItemList.Add(item);
            go.SetActive(false);
        }
        relationItem.gameObject.SetActive(false);

        StartCoroutine(PlayAnim());
    }

    /// <summary>
    /// Reveals the rows in list order, waiting interval seconds after each. For example, 10 rows at
    /// 0.06 s take about 0.54 s before the last one appears.
    /// </summary>
    IEnumerator PlayAnim(float interval = 0.06f)
    {
        for (int i = 0; i < relationItemList.Count; i++)
        {
            relationItemList[i].gameObject.SetActive(true);
            relationItemList[i].EnterAnim();
            yield return new WaitForSeconds(interval);
        }
    }

    #endregion

    public override string GetWindowValue()
    {
        return string.Format("bookId:{0},chapterId:{1},storyId:{2}", 
            Singleton<AvgStoryCtrl>.Instance.BookIdForBILog,
            Singleton<AvgStoryCtrl>.Instance.ChapterIdForBIlog,
            Singleton<AvgStoryCtrl>.Instance.curStoryId);
    }

    #region btn listener

    private void OnClickCloseBtn()
    {
        WindowMgr.Instance.DestroyWindow(AssetName);
    }

    #endregion

}
