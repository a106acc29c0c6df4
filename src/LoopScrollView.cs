/*
 * Runs a horizontally sliding banner carousel that shows any number of data items with only three
 * clones of Template, each one view width apart. Init places the clones and asks the
 * ILoopScrollView handler to fill them, and bindIndex maps each clone's name to the data index it
 * shows. Drags move the clones directly. LateUpdate then snaps to the nearest item, flings to a
 * neighbour, glides toward a requested page or auto-advances after idle time. SetChildPosition is
 * the one place a clone moves: it recycles clones across the row with new data and picks the
 * centered clone that drives curIndex and the callbacks.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class LoopScrollView : MonoBehaviour, IBeginDragHandler, IEndDragHandler, IDragHandler
{
    /// <summary>
    /// Init clears this for good when count is 1 or less, so a later Init with more items stays
    /// non-looping.
    /// </summary>
    public bool isLoop = true;
    /// <summary>
    /// Glide speed in local units per second while moving toward tarDistance.
    /// </summary>
    public float speed = 100;
    /// <summary>
    /// Idle seconds before an automatic ShowNext; zero or less turns auto-advance off.
    /// </summary>
    public float interval = 5;
    /// <summary>
    /// Tie-break used when both ways round the loop are about equal; ShowNext sets it true and
    /// ShowPrev sets it false.
    /// </summary>
    public bool priorityLeft = true;
    /// <summary>
    /// Read only in Start, so changing it later does not add or remove the arrow listeners.
    /// </summary>
    public bool btnInteractable = true;

    public Button btnNext;
    public Button btnProv;
    public Button button;
    public GameObject Template;
    /// <summary>
    /// The three recycled clones; Init puts object1 to the left of the view, object2 at its center
    /// and object3 to its right.
    /// </summary>
    private GameObject object1;
    private GameObject object2;
    private GameObject object3;
    /// <summary>
    /// Clone whose x is within half a view width of the center, chosen in SetChildPosition.
    /// </summary>
    private GameObject curObject;
    /// <summary>
    /// True once OnShowBanner has fired for the current curObject; reset only when a different
    /// clone takes the center.
    /// </summary>
    private bool isCurInit = false;
    /// <summary>
    /// Data index the view should settle on; when it differs from curIndex, LateUpdate plans a
    /// glide.
    /// </summary>
    private int tarIndex = 0;
    private ILoopScrollView iLoopScrollView;
    private int curCount = 0;
    private int startIndex = 0;
    /// <summary>
    /// Clone name to data index; the GUID names given in Awake keep the keys distinct.
    /// </summary>
    private Dictionary<string, int> bindIndex = new Dictionary<string, int>();

    //当前物体索引值
    private int curIndex { get { return bindIndex[curObject.name]; } }
    //视图矩形框
    protected RectTransform viewRect
    {
        get
        {
            // Lazy cast of this object's transform, so the component must sit on a RectTransform.
            if (m_ViewRect == null)
            {
                m_ViewRect = (RectTransform) transform;
            }
            return m_ViewRect;
        }
    }

    private RectTransform m_ViewRect;

    /// <summary>
    /// One item fills the whole view width; every spacing, wrap threshold and glide distance is a
    /// multiple of it.
    /// </summary>
    protected float BannerWidth
    {
        get { return viewRect.rect.size.x; }
    }

    /// <summary>
    /// m_CurrPosition is the pointer's total offset from the drag start; m_PrevPosition is its
    /// value at the previous LateUpdate, used to sample velocity.
    /// </summary>
    private Vector2 m_CurrPosition;

    private Vector2 m_PrevPosition;
    private Vector2 m_PointerStartLocalCursor = Vector2.zero;
    /// <summary>
    /// Smoothed drag velocity in local units per second; its x decides a fling on release.
    /// </summary>
    private Vector2 m_Velocity;
    /// <summary>
    /// Minimum release speed in x, in local units per second, that turns a drag into a fling to the
    /// next or previous item.
    /// </summary>
    [Range(0, 1000)]
    public float m_Inertia = 500; //容错值
    //是否按下中
    private bool m_Dragging = false;

    private void Awake()
    {
        // Template is activated so the clones start active, then hidden again at the end so only
        // the clones show.
        Template.SetActive(true);
        object1 = Instantiate(Template);
        // Each clone gets a unique name, because bindIndex is keyed by name.
        object1.name = string.Format("template:[{0}]",Guid.NewGuid());
        object1.transform.SetParent(Template.transform.parent, Vector3.zero, Vector3.one);
        object2 = Instantiate(Template);
        object2.name = string.Format("template:[{0}]", Guid.NewGuid());
        object2.transform.SetParent(Template.transform.parent, Vector3.zero, Vector3.one);
        object3 = Instantiate(Template);
        object3.name = string.Format("template:[{0}]", Guid.NewGuid());
        object3.transform.SetParent(Template.transform.parent, Vector3.zero, Vector3.one);
        Template.SetActive(false);
    }

    // Use this for initialization
    void Start()
    {
        // The main button reports the centered item through OnClickBtn.
        button.onClick.AddListener(OnClickBtn);

        if (btnInteractable)
        {
            if (btnNext != null)
                btnNext.onClick.AddListener(ShowNext);
            if (btnProv != null)
                btnProv.onClick.AddListener(ShowPrev);
        }
    }

    //是否临界点
    private bool m_IsChange = false;

    //是否计算位移了
    private bool isCalculate = false;
    //目标位移值
    private float tarDistance = 0;
    private float sumTime = 0;
    private bool isToggle = false;
    private float deltaTime;
    private int disIndexA;
    private int disIndexB;
    private float disA;
    private float disB;
    private float disMove;
    private Vector3 velocity;

    protected virtual void LateUpdate()
    {
        // Unscaled time keeps the carousel moving while Time.timeScale is zero.
        deltaTime = Time.unscaledDeltaTime; 
        // Nothing runs until Init has been given a positive count.
        if (curCount <= 0)
        {
            return;
        }

        if (!m_Dragging)
        {
            //计算result
            if (!isCalculate)
            {
                // Planning runs once per release or Show call; dragging and ShowNext, ShowPrev and
                // ShowPage all clear the flag so the route is planned again.
                isCalculate = true;
                //计算是否需要显示 下一个
                if (curIndex == tarIndex)
                {
                    // A fast release flings one item, unless the drag already brought a different
                    // clone to the center (m_IsChange). A negative velocity means the content was
                    // pushed left, so the next item comes in. The Show call clears isCalculate, so
                    // the glide is planned on the next frame.
                    if (Mathf.Abs(m_Velocity.x) > m_Inertia && !m_IsChange)
                    {
                        if (m_Velocity.x < 0)
                        {
                            ShowNext();
                        }
                        else
                        {
                            ShowPrev();
                        }
                    }
                    else
                    {
                        // Otherwise the view glides back until the current clone sits exactly at x
                        // = 0.
                        tarDistance = curObject.transform.localPosition.x;
                    }
                }
                else
                {
                    // disIndexA is the direct step count and disIndexB the step count going the
                    // other way round the loop. With 5 items, curIndex 4 and tarIndex 0: A = -4
                    // and B = (5 - 4) * -(-1) = 1, so disA is -4 widths and disB is +1 width, each
                    // plus the clone's current offset.
                    disIndexA = tarIndex - curIndex;
                    disIndexB = (curCount - Mathf.Abs(disIndexA)) * (int) Mathf.Sign(disIndexA) * -1;
                    disA = disIndexA * BannerWidth + curObject.transform.localPosition.x;
                    disB = disIndexB * BannerWidth + curObject.transform.localPosition.x;
                    if (!isLoop)
                    {
                        // Without looping only the direct route exists; ShowNext on the last item
                        // wraps tarIndex to 0, so the view glides back across every item.
                        tarDistance = disA;
                    }
                    else if (Mathf.Abs(Mathf.Abs(disA) - Mathf.Abs(disB)) < 5)
                    {
                        // With 2 items both ways are one width long (disA = W, disB = -W), so
                        // priorityLeft picks the larger, positive value after ShowNext and the
                        // negative one after ShowPrev.
                        if (priorityLeft)
                        {
                            tarDistance = disA > disB ? disA : disB;
                        }
                        else
                        {
                            tarDistance = disA > disB ? disB : disA;
                        }
                    }
                    else
                    {
                        // Take the shorter of the two routes.
                        tarDistance = Mathf.Abs(disA) > Mathf.Abs(disB) ? disB : disA;
                    }
                }
            }

            if (tarDistance != 0)
            {
                // A positive tarDistance moves the content left. Each frame moves at most speed *
                // deltaTime: with speed 100 and 0.02 s frames, a 5 unit distance goes 2, 2, then
                // the remaining 1, which lands tarDistance on exactly 0.
                disMove = Mathf.Abs(tarDistance) > speed * deltaTime
                    ? speed * deltaTime * Mathf.Sign(tarDistance)
                    : tarDistance;
                SetContentAnchoredPosition(disMove * -1);
                tarDistance = tarDistance - disMove;

                // Any movement restarts the idle timer.
                if (sumTime != 0)
                {
                    sumTime = 0;
                }
            }
            else if (interval > 0)
            {
                //没移动的话计算时间
                sumTime += deltaTime;
                if (sumTime > interval)
                {
                    ShowNext();
                    sumTime = 0;
                }
            }
        }
        else
        {
            //移动的话就跟随  on drag改变位移值
            //计算速度
            velocity = (m_CurrPosition - m_PrevPosition) / deltaTime;
            // Lerp with weight deltaTime * 10 smooths the estimate; at 0.02 s frames a new sample
            // counts for 20 percent.
            m_Velocity = Vector3.Lerp(m_Velocity, velocity, deltaTime * 10);

            m_PrevPosition = m_CurrPosition;
            // Clearing this makes the release plan its route from where the drag left the clones.
            isCalculate = false;
        }
    }

    /// <summary>
    /// 初始化
    /// </summary>
    public void Init(ILoopScrollView hander, int count, int start = 0)
    {
        // curObject is picked again by the final SetContentAnchoredPosition(0). Because object2
        // sits at x = 0, that call also fires OnShowBanner for the start item.
        curObject = null;
        iLoopScrollView = hander;
        curCount = count;

        bindIndex.Clear();
        // start is wrapped into range, so with 5 items a start of -1 becomes 4.
        startIndex = HandleIndex(start);

        #region obj2初始化

        int index = startIndex;
        iLoopScrollView.RefreshViewItem(object2, index);
        bindIndex.Add(object2.name, index);
        Vector3 pos = object2.transform.localPosition;
        pos.x = 0;
        object2.transform.localPosition = pos;

        #endregion

        #region obj1初始化

        // A single item cannot loop; side clones then appear only where a neighbouring index
        // exists.
        isLoop = isLoop && curCount > 1;
        if (isLoop || startIndex - 1 >= 0)
        {
            object1.gameObject.SetActive(true);
            index = HandleIndex(startIndex - 1);
            iLoopScrollView.RefreshViewItem(object1, index);
            bindIndex.Add(object1.name, index);
            pos = object1.transform.localPosition;
            pos.x = BannerWidth*-1;
            object1.transform.localPosition = pos;
        }
        else
        {
            // A hidden clone gets no bindIndex entry and is skipped by SetContentAnchoredPosition.
            object1.gameObject.SetActive(false);
        }

        #endregion

        #region obj3初始化

        if (isLoop || startIndex + 1 < curCount)
        {
            object3.gameObject.SetActive(true);
            index = HandleIndex(startIndex + 1);
            iLoopScrollView.RefreshViewItem(object3, index);
            bindIndex.Add(object3.name, index);
            pos = object3.transform.localPosition;
            pos.x = BannerWidth * 1;
            object3.transform.localPosition = pos;
        }
        else
        {
            object3.gameObject.SetActive(false);
        }

        #endregion

        SetContentAnchoredPosition(0);
    }

    /// <summary>
    /// 显示下一个
    /// </summary>
    public void ShowNext()
    {
        // Only sets the target, and LateUpdate performs the glide; curObject must already be set,
        // so call this after Init.
        tarIndex = HandleIndex(curIndex + 1);
        isCalculate = false;
        priorityLeft = true;
    }

    /// <summary>
    /// 显示前一个
    /// </summary>
    public void ShowPrev()
    {
        tarIndex = HandleIndex(curIndex - 1);
        isCalculate = false;
        priorityLeft = false;
    }

    /// <summary>
    /// 显示指定页
    /// </summary>
    /// <param name="index">指定页</param>
    public void ShowPage(int index)
    {
        // The index is wrapped, so 7 with 5 items targets 2; priorityLeft stays as the last
        // ShowNext or ShowPrev left it.
        tarIndex = HandleIndex(index);
        isCalculate = false;
    }

    /// <summary>
    /// 点击回调
    /// </summary>
    private void OnClickBtn()
    {
        if (iLoopScrollView != null)
        {
            iLoopScrollView.OnClickBanner(curObject, curIndex);
        }
    }

    /// <summary>
    /// 处理index
    /// </summary>
    /// <param name="index"></param>
    /// <returns></returns>
    private int HandleIndex(int index)
    {
        // Maps any index into 0..curCount-1, for example -1 to 4 and 7 to 2 with 5 items; curCount
        // must be positive.
        while (index < 0)
        {
            index = index + curCount;
        }

        return index % curCount;
    }

    /// <summary>
    /// Shifts every active clone by the same x delta; a negative delta moves the content left.
    /// </summary>
    protected virtual void SetContentAnchoredPosition(float delta)
    {
        if (object1.activeSelf)
        {
            SetChildPosition(delta, object1);
        }

        if (object2.activeSelf)
        {
            SetChildPosition(delta, object2);
        }

        if (object3.activeSelf)
        {
            SetChildPosition(delta, object3);
        }
    }

    /// <summary>
    /// 设置子位置
    /// </summary>
    /// <param name="delta"></param>
    private void SetChildPosition(float delta, GameObject child)
    {
        Vector3 pos = child.transform.localPosition;
        pos.x = pos.x + delta;

        int index = bindIndex[child.name];
        int oldIndex = index;

        // The clones span three widths, so one that passes two widths out (less a 10 unit margin)
        // moves three widths to the other end and shows the item three steps on. With width 100, a
        // clone at x = -195 jumps to 105 and index 4 becomes 7, wrapped.
        float disMax = BannerWidth*2;    //child最大容错距离
        float disScreenMid = BannerWidth*0.5f;  //child中心点
        if (pos.x < disMax * -1 + 10)
        {
            while (pos.x < disMax * -1 + 10)
            {
                if (!isLoop && oldIndex + 3 >= curCount)  //容错回收，防止不是loop时left收得过多
                {
                    break;
                }
                pos.x = pos.x + disMax*1.5f;
                index = HandleIndex(index + 3);
            }
            // No refresh happens when the index wraps to itself, as with exactly 3 looping items.
            if (oldIndex != index)
            {
                iLoopScrollView.RefreshViewItem(child, index);
            }
        }
        else if (pos.x > disMax - 10)
        {
            while (pos.x > disMax - 10)
            {
                if (!isLoop && oldIndex - 3 < 0)   //容错回收，防止不是loop时right收得过多
                {
                    break;
                }
                pos.x = pos.x - disMax * 1.5f;
                index = HandleIndex(index - 3);
            }
            if (oldIndex != index)
            {
                iLoopScrollView.RefreshViewItem(child, index);
            }
        }

        // The clone within half a width of the center becomes curObject and sets tarIndex, so
        // dragging a clone across the center retargets the view.
        if (Math.Abs(pos.x) < disScreenMid)
        {
            if (curObject != child)
            {
                m_IsChange = true;
                curObject = child;
                tarIndex = index;
                isCurInit = false;
                // Without looping, the arrows are hidden at the first and last items.
                if (!isLoop)
                {
                    if (btnProv != null)
                        btnProv.gameObject.SetActive(index > 0);
                    if (btnNext != null)
                        btnNext.gameObject.SetActive(index < curCount - 1);
                }
            }

            // OnShowBanner waits until the clone has settled within 1 unit of the center.
            if (!isCurInit && curObject == child && Mathf.Abs(pos.x) <= 1)
            {
                isCurInit = true;
                if (iLoopScrollView != null)
                {
                    iLoopScrollView.OnShowBanner(curObject, index);
                }
            }
        }

        // Clones within about one width get their offset as a fraction of the width, clamped to
        // -1..1; x = -50 with width 100 gives -0.5.
        if (Mathf.Abs(pos.x) < BannerWidth + 10)
        {
            ILoopScrollItem loopItem = child.GetComponent<ILoopScrollItem>();
            if (loopItem != null)
            {
                loopItem.OnPositionChange(Mathf.Clamp(pos.x/BannerWidth, -1, 1));
            }
        }

        child.transform.localPosition = pos;
        // The index is written back last, after any recycling has changed it.
        bindIndex[child.name] = index;

    }


    public void OnBeginDrag(PointerEventData eventData)
    {
        // Only the left button drags.
        if (eventData.button != PointerEventData.InputButton.Left)
            return;

        m_PointerStartLocalCursor = Vector2.zero;
        // The press point in view space is the reference that all drag offsets are measured from.
        RectTransformUtility.ScreenPointToLocalPointInRectangle(viewRect, eventData.position, eventData.pressEventCamera, out m_PointerStartLocalCursor);

        m_Dragging = true;
        // m_IsChange records whether this drag brings a new clone to the center.
        m_IsChange = false;
        m_CurrPosition = Vector2.zero;
        m_PrevPosition = m_CurrPosition;
    }

    public void OnEndDrag(PointerEventData eventData)
    {
        if (eventData.button != PointerEventData.InputButton.Left)
            return;

        m_Dragging = false;
    }

    public void OnDrag(PointerEventData eventData)
    {
        if (eventData.button != PointerEventData.InputButton.Left)
            return;

        Vector2 localCursor;
        // Events whose screen point cannot be mapped onto the view's plane are dropped.
        if (!RectTransformUtility.ScreenPointToLocalPointInRectangle(viewRect, eventData.position, eventData.pressEventCamera, out localCursor))
            return;

        Vector2 pointerDelta = localCursor - m_PointerStartLocalCursor;

        // The pointer offset is cumulative from the drag start, so only the change since the last
        // event is applied; going from 30 to 45 moves the clones 15.
        SetContentAnchoredPosition(pointerDelta.x - m_CurrPosition.x);
        m_CurrPosition = pointerDelta;
    }
}
