/*
 * Shows a character graphic item full screen. OpenWith stores the ids in statics for
 * GetWindowValue and opens the window, whose InitWith starts two things at once. ShowAnim grows
 * imgAnim from the tapped world position to fill its parent, while the cache loads the graphic
 * prefab. The isPlay and isLoad flags let whichever finishes last reveal the graphic and slide in
 * the button list. Afterwards the main button either brings back a hidden button list or closes
 * the window, and the share button sends the graphic's background image.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using PB;

public class UIPreviewGraphics : WindowBase
{
    public static string AssetName = "UIPreviewGraphics";

    static int sGraphicsID = -1;
    static int sBookId = -1;
    static int sCharacterId = -1;

    public ScrollRect scrollView;
    public Transform parent;

    public Button button;
    public Image imgAnim;
    public RectTransform buttonList;
    public Button btnHide;
    public Button btnShare;
    public GameObject screenMask;

    ItemInstance curData;

    string bookName;

    BookObjectMgr gameobjCatche;

    bool isLoad;

    GameObject graphicItem;

    bool isHideBtn;
    /// <summary>
    /// Starts true so a load that completes before the sequence's first callback runs still waits
    /// for the zoom to end instead of revealing at once.
    /// </summary>
    bool isPlay = true;

    public static void OpenWith(int bookId, int charcterId, ItemInstance data, Vector3 worldPos, string bookName, string fromUi)
    {
        sGraphicsID = data.Template.Id;
        sBookId = bookId;
        sCharacterId = charcterId;

        WindowMgr.Instance.ShowWindow<UIPreviewGraphics>(AssetName, (UIPreviewGraphics wnd) =>
        {
            wnd.InitWith(data, worldPos, bookName);
        }, fromUi);
    }

    void Awake()
    {
        gameobjCatche = BookObjectMgr.CreateWith(BookObjectMgr.BookObjectType.GameObject, 1);
    }

    void OnDestroy()
    {
        gameobjCatche.Destroy();
    }

    void Start()
    {
        button.onClick.AddListener(OnClickButton);
        btnHide.onClick.AddListener(OnClickHideBtn);
        btnShare.onClick.AddListener(OnClickShareBtn);

        btnShare.gameObject.SetActive(!UnitySingleton<GlobalConfigMgr>.Instance.HasForbid("share"));

    }

    void InitWith(ItemInstance data, Vector3 worldPos, string bookName)
    {
        curData = data;
        this.bookName = bookName;

        ShowAnim(worldPos);

        gameobjCatche.SetGameObjectValue(curData.Template.Series, curData.Template.CharacterGraph.Asset, null, (Object go, Object asset) =>
        {
            // The load can finish after the window has closed; the asset is then destroyed instead
            // of being parented to a window that is no longer open.
            if (!WindowMgr.Instance.isOpen(AssetName))
            {
                Destroy(asset);
                return;
            }
            graphicItem = asset as GameObject;
            graphicItem.transform.SetParent(parent, Vector3.zero, Vector3.one);

            var rect = graphicItem.transform as RectTransform;
            // Scales the graphic so its height matches the screen height; for example a graphic
            // 960 high on a 1920 screen gets a rate of 2. Scrolling then starts at the top.
            float rate = WindowMgr.Instance.curRealResolution.y / rect.rect.height;
            rect.localScale = Vector3.one * rate;
            scrollView.content = rect;
            scrollView.verticalNormalizedPosition = 1f;

            // If the zoom is still running, the graphic stays hidden and isLoad tells the end of
            // ShowAnim to reveal it; otherwise it is revealed here.
            if (isPlay)
            {
                isLoad = true;
                graphicItem.SetActive(false);
            }
            else
            {
                HideImgAnim();
                //滑动入场动画
                EnterAnim();
            }
        });
    }

    //滑动入场动画
    void EnterAnim(Callback callback = null)
    {
        // screenMask is on only while the button list slides to (-25, -25), and isHideBtn changes
        // only once the slide has ended, so a click during the slide still sees the old state.
        float time = 0.25f;

        //播放按钮列表-入场动画
        Sequence seq = DOTween.Sequence();
        seq.AppendCallback(() =>
        {
            screenMask.SetActive(true);
        });
        seq.Append(buttonList.DOAnchorPos(new Vector2(-25f, -25f), time));
        seq.AppendCallback(() =>
        {
            screenMask.SetActive(false);
            isHideBtn = false;
        });
        seq.AppendCallback(() =>
        {
            if (callback != null)
            {
                callback();
            }
        });
    }
    //滑动退场动画
    void ExitAnim(Callback callback = null)
    {
        // Slides the list back to (100, -25), the same hidden spot ShowAnim starts from, and marks
        // the buttons hidden once done.
        float time = 0.25f;

        //播放按钮列表-退场动画
        Sequence seq = DOTween.Sequence();
        seq.AppendCallback(() =>
        {
            screenMask.SetActive(true);
        });
        seq.Append(buttonList.DOAnchorPos(new Vector2(100f, -25f), time));
        seq.AppendCallback(() =>
        {
            screenMask.SetActive(false);
            isHideBtn = true;
        });
        seq.AppendCallback(() =>
        {
            if (callback != null)
            {
                callback();
            }
        });
    }
    //动画
    void ShowAnim(Vector3 worldPos)
    {
        //设置按钮列表位置
        buttonList.anchoredPosition = new Vector2(100f, -25f);

        //计算实例位置坐标
        Vector3 localPos = this.transform.InverseTransformPoint(worldPos);

        //按钮同步已点击参数
        isHideBtn = true;
        // imgAnim grows to its parent's size while moving from the tapped point to the centre,
        // both over 0.25 seconds.
        float time = 0.25f;
        RectTransform targetImg = imgAnim.transform as RectTransform;
        targetImg.localPosition = localPos;
        Sequence seq = DOTween.Sequence();
        //缩放Img
        seq.AppendCallback(() =>
        {
            isPlay = true;
        });
        seq.Append(targetImg.DOSizeDelta((targetImg.parent as RectTransform).sizeDelta, time));
        seq.Join(targetImg.DOLocalMove(Vector3.zero, time));
        seq.AppendCallback(() =>
        {
            // Reveals here only if the load finished during the zoom; a later load reveals itself
            // in InitWith's callback.
            isPlay = false;
            if (isLoad)
            {
                isLoad = false;
                HideImgAnim();

                //播放按钮列表-入场动画
                EnterAnim();
            }
        });

    }

    void HideImgAnim()
    {
        float time = 0.25f;
        graphicItem.SetActive(true);
        imgAnim.DOFade(0f, time);
    }

    void OnClickButton()
    {
        // A click while the list is hidden brings it back; a click while it is shown closes the
        // window.
        if (isHideBtn)
        {
            //播放按钮列表-入场动画
            EnterAnim();
        }
        else
        {
            WindowMgr.Instance.DestroyWindow(AssetName);
        }
    }
    void OnClickHideBtn()
    {
        if (!isHideBtn)
        {
            //播放按钮列表-退场动画
            ExitAnim();
        }
    }

    #region 分享-相关
    void OnClickShareBtn()
    {
        Image img = null;
        // Nothing is shared until the graphic has loaded.
        if (null != graphicItem)
        {
            //获取背景Bg
            img = graphicItem.transform.Find("ShakeLayer/background").GetComponent<Image>();
        }
        if (img != null)
        {
            AppLove.Instance.share.ShareBILog(AssetName, string.Format("itemId:{0}", curData.Template.Id));
            ShareInfoVO shareInfo = new ShareInfoVO()
            {
                bookName = bookName,
                img = img,
            };
            AppLove.Instance.share.SharePhotoWithContent(shareInfo);
        }
    }
    #endregion

    #region 追踪数据
    /// <summary>
    /// Reports the static ids from the last OpenWith call.
    /// </summary>
    public override string GetWindowValue()
    {
        return 
            string.Format("graphicsId:{0},bookId:{1},chapterId:{2}", 
                          sGraphicsID, sBookId, sCharacterId);
    }
    #endregion

}
