/*
 * Popup that shows one ending item at a time from a list and lets the player page through it with
 * wrap-around. OpenWith stores the starting item's id in the static sUiValue before showing the
 * window. InitWith keeps the list, shows the arrows only when there is more than one item, and
 * loads the first item plus an optional shared effect prefab. Each switch loads the item prefab
 * through the cache and cross-fades it against the previous one.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using PB;
using DG.Tweening;

public class PopupResultGoods : WindowBase
{
    public static string AssetName = "PopupResultGoods";

    public Button btnClose;
    public RectTransform content;
    public Button btnPrev;
    public Button btnNext;
    public GameObject screenMask;
    public Transform effectParent;

    private BookObjectMgr objectCache;

    private int curIndex;
    private GameObject preObject;
    private GameObject curObject;
    /// <summary>
    /// This is static so OpenWith can set it before the window instance exists; GetWindowValue
    /// returns it for the open and close log entries.
    /// </summary>
    private static string sUiValue = string.Empty;
    private int bookId;
    private List<ItemInstance> elemList = new List<ItemInstance>();


    // 打开界面
    public static void OpenWith(List<ItemInstance> elemList, int index, string fromUi = "NULL")
    {
        // 打开界面时
        SetUiValue(index, elemList);

        WindowMgr.Instance.ShowWindow<PopupResultGoods>(AssetName, (wnd) =>
        {
            wnd.InitWith(elemList, index);
        }, fromUi);
    }

    #region base fuction

    private void Awake()
    {
        objectCache = BookObjectMgr.CreateWith(BookObjectMgr.BookObjectType.GameObject, 10);
    }

    private void OnDestroy()
    {
        objectCache.Destroy();
    }

    private void Start()
    {
        btnClose.onClick.AddListener(OnClickCloseBtn);
        btnPrev.onClick.AddListener(OnClickPrevBtn);
        btnNext.onClick.AddListener(OnClickNextBtn);
    }

    #endregion

    private void InitWith(List<ItemInstance> elemList, int index)
    {
        this.elemList = elemList;
        btnPrev.gameObject.SetActive(elemList.Count > 1);
        btnNext.gameObject.SetActive(elemList.Count > 1);
        ToggleShowObject(index);

        // The shared effect prefab is optional, and an empty name skips it. When it loads, its
        // anchors are set to span effectParent.
        string elemCommPerfab = Singleton<AvgStoryCtrl>.Instance.storyResultData.elemCommPerfab;
        if (!string.IsNullOrEmpty(elemCommPerfab))
        {
            objectCache.SetGameObjectValue(Singleton<AvgStoryCtrl>.Instance.bookSeriesName, elemCommPerfab, null, (go, obj) =>
            {
                GameObject item = obj as GameObject;
                item.transform.SetParent(effectParent, Vector3.zero, Vector3.one);
                RectTransform r = item.transform as RectTransform;
                r.anchorMin = Vector2.zero;
                r.anchorMax = Vector3.one;
            });
        }
    }

    /// <summary>
    /// 获取物品资源
    /// </summary>
    private void ToggleShowObject(int index)
    {
        // curIndex changes at once, but curObject only changes when the load callback runs.
        curIndex = index;
        objectCache.SetGameObjectValue(elemList[index].Template.Series, elemList[index].Template.EndingElem.Prefab, null, (go, obj) =>
        {
            // The object being replaced becomes preObject, so PlayToggleAnim can fade it out and
            // then destroy it.
            if (curObject != null)
            {
                preObject = curObject;
            }
            curObject = obj as GameObject;
            curObject.transform.SetParent(content , Vector3.zero , Vector3.one);
            // PlayToggleAnim fades through a CanvasGroup, so one is added when the prefab lacks
            // it.
            CanvasGroup group = curObject.GetComponent<CanvasGroup>();
            if (group == null)
            {
                group = curObject.AddComponent<CanvasGroup>();
            }
            Animator animator = curObject.GetComponent<Animator>();
            if (animator != null)
            {
                animator.enabled = false;
            }
            Transform transSign = curObject.transform.Find("sign");
            if (transSign != null)
            {
                transSign.gameObject.SetActive(true);
            }
            PlayToggleAnim();
        });
    }

    /// <summary>
    /// 播放切换动画
    /// </summary>
    private void PlayToggleAnim()
    {
        // The sequence shows screenMask, then fades the new item from 0 to 1 over 0.5 s while the
        // old one fades from 1 to 0. It then destroys the old item and finally hides screenMask.
        float time = 0.5f;
        CanvasGroup preGroup = null;
        if (preObject != null)
        {
            preGroup = preObject.GetComponent<CanvasGroup>();
            preGroup.alpha = 1.0f;
        }
        CanvasGroup curGroup = curObject.GetComponent<CanvasGroup>();
        curGroup.alpha = 0.0f;
        Sequence seq = DOTween.Sequence();
        seq.AppendCallback(() =>
        {
            screenMask.SetActive(true);
        });
        seq.Append(curGroup.DOFade(1.0f, time));
        // On the first display there is no previous object, so only the fade-in and the mask steps
        // run.
        if (preGroup != null)
        {
            seq.Join(preGroup.DOFade(0.0f, time));
            seq.AppendCallback(() =>
            {
                Destroy(preObject);
                preObject = null;
            });
        }
        seq.AppendCallback(() =>
        {
            screenMask.SetActive(false);
        });
    }

    #region btn listener

    private void OnClickCloseBtn()
    {
        WindowMgr.Instance.DestroyWindow(AssetName);
    }

    private void OnClickPrevBtn()
    {
        // Wraps backwards: with 3 items and curIndex 0, (0 - 1 + 3) % 3 = 2.
        int index = (curIndex - 1 + elemList.Count) % elemList.Count;
        ToggleShowObject(index);
        TlogOnShowObj(index);
    }

    private void OnClickNextBtn()
    {
        // Wraps forwards: with 3 items and curIndex 2, (2 + 1 + 3) % 3 = 0.
        int index = (curIndex + 1 + elemList.Count) % elemList.Count;
        ToggleShowObject(index);
        TlogOnShowObj(index);
    }

    /// <summary>
    /// Order matters here. The close entry must read sUiValue before SetUiValue overwrites it with
    /// the new item's id.
    /// </summary>
    private void TlogOnShowObj(int index)
    {
        TLogCloseWnd(AssetName, GetWindowValue()); //记录当前立绘之前的埋点 
        SetUiValue(index, elemList);
        TLogOpenWnd(AssetName, GetWindowValue());  //记录当前立绘的埋点
    }

    #endregion

    public override string GetWindowValue()
    {
        return sUiValue;
    }

    /// <summary>
    /// index must lie within elemList; the value reads itemId followed by that item's template id.
    /// </summary>
    private static void SetUiValue(int index, List<ItemInstance> elemList)
    {
        ItemInstance data = elemList[index];
        sUiValue = string.Format("itemId:{0}", data.Template.Id);
    }
}
