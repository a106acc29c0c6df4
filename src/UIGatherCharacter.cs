/*
 * Runs a character collection window. OpenWith stores the book and character ids, shows the window
 * and asks the server for the character's home data. InitWith and SetCharacterData then load the
 * background and introduction art, count obtained and new graphics, voices and stories, and fill
 * three tab pages. Clicking a tab item branches by item type and status into tips, previews, voice
 * playback or story playback. Clearing an item's new flag fires event 29004, which this window
 * also listens to so it can recompute its remind dots. The introduction voice must be downloaded
 * through the patch system before it plays, and one named coroutine plays either that voice or an
 * item voice at a time.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using AssetBundles.Manager;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;
using PB;
using Object = UnityEngine.Object;

public class UIGatherCharacter : WindowBase, TabOptionDelegate, guide.GuideBase, IUIClickInfo, IShare4BI
{
    /// <summary>
    /// Inspector-wired references for the introduction panel. Only IsPlay has logic: it keeps the
    /// play and pause icons mutually exclusive.
    /// </summary>
    [Serializable]
    public class CharIntroduction
    {
        public CanvasGroup objRoot;
        public Button btnIntro;
        public Image imgIntroBg;
        public Image imgIntroName;
        public Text textIntroDesc;
        public GameObject stateRoot;
        public Image imgPlay;
        public Image imgPause;
        public UIProgressBar progressBar;
        public Button btnClothes;
        private bool isPlay;
        /// <summary>
        /// Setting true hides the play icon and shows the pause icon, and false does the reverse.
        /// The setter starts or stops no audio itself; callers pair it with the coroutine and
        /// speech calls.
        /// </summary>
        public bool IsPlay
        {
            get
            {
                return isPlay;
            }

            set
            {
                isPlay = value;
                imgPlay.gameObject.SetActive(!isPlay);
                imgPause.gameObject.SetActive(isPlay);
            }
        }
    }
    /// <summary>
    /// Download state of the introduction voice. Unload is the default before DownloadingAsset
    /// runs. Loading is set when a patch download is started, and Loaded is set when the bundle is
    /// already present or the finish callback arrives.
    /// </summary>
    public enum IntroAudioState
    {
        Unload,
        Loading,
        Loaded,
    }

    /// <summary>
    /// Pairs a progress bar with a finish flag for download callbacks. The progress handler shows
    /// the bar only while isFinish is true. The finish handler sets the flag and hides the bar.
    /// </summary>
    public class DownloadWrap
    {
        public UIProgressBar progressBar;
        public bool isFinish;

        /// <summary>
        /// Rebinds the wrapper to another bar and finish state, so later progress callbacks drive
        /// that bar instead.
        /// </summary>
        public void SetCurrent(bool finish, UIProgressBar bar)
        {
            this.isFinish = finish;
            this.progressBar = bar;
        }
        public void OnDownloadingProgress(long _loadedSize, long _totalSize, float _progress)
        {
            if (progressBar != null)
            {
                progressBar.gameObject.SetActive(true && isFinish);
                progressBar.SetProgress(_progress);
            }
        }

        public void OnDownloadingFinish(RespVOList _vo)
        {
            isFinish = true;
            if (progressBar != null)
            {
                progressBar.gameObject.SetActive(false);
            }
        }
    }

    /// <summary>
    /// Window key passed to WindowMgr for show and destroy, and used as the owner tag for prompts
    /// and child windows opened from here.
    /// </summary>
    public static string AssetName = "UIGatherCharacter";
    /// <summary>
    /// Static, so it is shared by every instance. OpenWith sets it and TlogOnShowObj updates it
    /// when the shown character changes. It goes into GetWindowValue and the graphics preview.
    /// </summary>
    private static int biCharacterId = 0;
    /// <summary>
    /// Set only by OpenWith, so after ChangeBookRequest switches books GetWindowValue still reports
    /// the book the window was opened with.
    /// </summary>
    private static int sBookId = 0;

    /// <summary>
    /// Bundle download list for the introduction voice, filled by
    /// BundleUtil.AddBundleToDownloadMap. It is cleared only when an existing request is replaced
    /// in DownloadingAsset.
    /// </summary>
    Dictionary<string, List<string>> downloadMap = new Dictionary<string, List<string>>();

    public Transform background;
    public Button btnToyGacha;
    public ParticleContrller efToyGacha;

    [Space(10)]
    public TabOptionGroup tabOptionGroup;
    [Space(10)]
    public GatherCharacterOption tabOptGraphics;
    public GatherCharacterOption tabOptVoice;
    public GatherCharacterOption tabOptStory;

    [Space(10)]
    public TabPageGraphics tabPageGraphics;
    public TabPageVoiceSelect tabPageVoice;
    public TabPageStory tabPageStory;

    public UIGatherCharacterTemplate curTemplate;

    [Space(10)]
    public CharIntroduction charIntroduction;

    public Image collectMask;
    public RectTransform collectRoot;
    public RectTransform buttonRoot;

    UITopHeader uITopHeader;
    public RectTransform screenMask;
    public List<ScrollRect> collectRect;
    [Space(10)]
    public GameObject bookRoot;
    public Text textBookName;
    public Button btnChangeBook;

    /// <summary>
    /// True when OpenWith received bookId 0; only then can the book switcher appear.
    /// </summary>
    bool showBookList = false;
    /// <summary>
    /// Latest server reply. InitWith, ChangeBookRequest and OnShopClosed replace it.
    /// curCharacterData reads through it, so every handler that uses either one needs a reply to
    /// have arrived first.
    /// </summary>
    PB.ActorHomeRet curData;

    PB.CollectionData curCharacterData
    {
        get { return curData.CharacterCollections; }
    }

    /// <summary>
    /// Whether the collection panel is expanded (height 690) or collapsed (height 322). It guards
    /// the show and hide animations against running twice.
    /// </summary>
    bool isCollectShow = false;

    /// <summary>
    /// Set by CharacterDataHandle to true when any graph, voice or story is still NotObtain.
    /// </summary>
    bool needObtian = false;
    /// <summary>
    /// Obtained counts per list, recomputed by CharacterDataHandle and used as the numerators of
    /// the tab progress.
    /// </summary>
    int collectGraphics;
    int collectVoice;
    int collectStory;
    /// <summary>
    /// True when at least one item of that list has NewStatus.NewOn; drives tab remind dots and the
    /// current book's IsNew.
    /// </summary>
    bool isNewGraphics;
    bool isNewVoice;
    bool isNewStory;

    /// <summary>
    /// Created in Awake with capacities 10, 5 and 10 and destroyed in OnDestroy. objectCache is
    /// also handed to curTemplate, and imageCache to each item tip.
    /// </summary>
    BookObjectMgr objectCache;
    BookObjectMgr imageCache;
    BookObjectMgr spriteCache;

    /// <summary>
    /// Kept by InitWith so OnToyGachaReturn can re-run InitWith with the same callback.
    /// </summary>
    Callback<int> jumpCallback = null;

    /// <summary>
    /// The static ids are written before the window appears so logging sees them. A null server
    /// reply destroys the just-shown window. bookId 0 enables the book switcher, and tabPage is
    /// forwarded to InitWith once data arrives.
    /// </summary>
    public static void OpenWith(int bookId, int charId, int tabPage = 0, string fromUi = "NULL", Callback<int> jumpCallback = null)
    {
        sBookId = bookId;
        biCharacterId = charId;
        WindowMgr.Instance.ShowWindow<UIGatherCharacter>(AssetName, (UIGatherCharacter wnd) =>
        {
            wnd.showBookList = bookId == 0;
            Singleton<BusinessMgr>.Instance.gatherBusiness.RequestActorHome(bookId, charId, (PB.ActorHomeRet result) =>
            {
                if (result != null)
                {
                    wnd.InitWith(result, tabPage, jumpCallback);
                }
                else
                {
                    WindowMgr.Instance.DestroyWindow(AssetName, "NULL");
                }
            });
        }, fromUi);
    }

    /// <summary>
    /// Completion callback of an item voice started from OnClickItem. It is invoked once, when that
    /// voice ends or is stopped while the introduction is not playing, and then cleared.
    /// </summary>
    Callback extraCallback = null;

    [HideInInspector]
    AudioObject audioObject;
    /// <summary>
    /// While Loading, the play icon gets a new gray material from "UI/Default_Gray" and the
    /// progress bar is shown. Any other state clears the material and hides the bar. If either
    /// reference is missing, only the value is stored.
    /// </summary>
    public IntroAudioState CurAudioState
    {
        get
        {
            return audioState;
        }
        set
        {
            if (charIntroduction.imgPlay == null || charIntroduction.progressBar == null)
            {
                audioState = value;
                return;
            }
            this.charIntroduction.imgPlay.material = value == IntroAudioState.Loading ? new Material(Shader.Find("UI/Default_Gray")) : null;
            charIntroduction.progressBar.gameObject.SetActive(value == IntroAudioState.Loading);
            audioState = value;
        }
    }

    IntroAudioState audioState;

    /// <summary>
    /// Rest height of the top header, captured in Awake before ResetAnimState offsets it; EnterAnim
    /// tweens back to this value.
    /// </summary>
    float uiTopHeaderPosY;

    /// <summary>
    /// Caches are created first because InitWith uses them. The header must exist before its
    /// position is read. The enter animation starts here, and on completion shows the gather guide
    /// popup once, recorded in PlayerPrefsMgr, unless the "guide" feature is forbidden. The event
    /// 29004 listener added here is removed in OnDestroy.
    /// </summary>
    void Awake()
    {
        objectCache = BookObjectMgr.CreateWith(BookObjectMgr.BookObjectType.GameObject, 10);
        imageCache = BookObjectMgr.CreateWith(BookObjectMgr.BookObjectType.Image, 5);
        spriteCache = BookObjectMgr.CreateWith(BookObjectMgr.BookObjectType.Sprite, 10);

        uITopHeader = UITopHeader.CreateWith(transform, OnClickBackHandler, OnShopClosed);

        uiTopHeaderPosY = (uITopHeader.transform as RectTransform).anchoredPosition.y;
        charIntroduction.objRoot.gameObject.SetActive(false);

        bookRoot.SetActive(false);

        EnterAnim(() =>
        {
            if (PlayerPrefsMgr.GuideGather == false && UnitySingleton<GlobalConfigMgr>.Instance.HasForbid("guide") == false)
            {
                PopupGuideGather.OpenWith(AssetName);
                PlayerPrefsMgr.GuideGather = true;
            }
        });

        GameEventMgr.Instance.AddListener<PB.ItemType>(29004, OnSetCollectionNewTips);
    }

    /// <summary>
    /// Besides releasing caches and the listener, this detaches any pending download request so the
    /// patch system no longer reports progress or completion to this destroyed window.
    /// </summary>
    void OnDestroy()
    {
        objectCache.Destroy();
        imageCache.Destroy();
        spriteCache.Destroy();
        UnitySingleton<LargeObjectManager>.Instance.CleanAll();

        GameEventMgr.Instance.RemoveListener<PB.ItemType>(29004, OnSetCollectionNewTips);

        if (reqVOList != null)
        {
            AppLove.Instance.patchSystem.RemoveCallback(reqVOList);
            reqVOList = null;
        }
    }

    /// <summary>
    /// A press on the collect mask collapses the panel, and releasing a drag on any listed scroll
    /// rect may expand it (see OnCollectRectUp).
    /// </summary>
    void Start()
    {
        btnToyGacha.onClick.AddListener(OnClickToyGacha);
        btnChangeBook.onClick.AddListener(OnClickChangeBook);
        charIntroduction.btnClothes.onClick.AddListener(OnClickClothesBtn);
        charIntroduction.btnIntro.onClick.AddListener(OnClickPlayIntro);

        ScrollViewEventListener.Get(collectMask.gameObject).onDown += OnCollectMaskDown;
        for (int i = 0; i < collectRect.Count; i++)
        {
            ScrollViewEventListener.Get(collectRect[i].gameObject).onUp += OnCollectRectUp;
        }

        tabOptionGroup.InitWithDelegate(this);
    }

    /// <summary>
    /// Places the animated widgets at their hidden start positions: header 100 above rest, intro
    /// panel transparent, button column at x 100, collect panel at y -800 and book switcher at x
    /// -500.
    /// </summary>
    void ResetAnimState()
    {
        Vector2 position = (uITopHeader.transform as RectTransform).anchoredPosition;
        position.y = uiTopHeaderPosY + 100;
        (uITopHeader.transform as RectTransform).anchoredPosition = position;

        charIntroduction.objRoot.alpha = 0;

        position = buttonRoot.anchoredPosition;
        position.x = 100;
        buttonRoot.anchoredPosition = position;

        position = collectRoot.anchoredPosition;
        position.y = -800;
        collectRoot.anchoredPosition = position;

        position = (bookRoot.transform as RectTransform).anchoredPosition;
        position.x = -500;
        (bookRoot.transform as RectTransform).anchoredPosition = position;

    }

    /// <summary>
    /// The first tween is appended and the other four are joined to it, so all five run together
    /// for 0.25 s. The screen mask is active for the whole sequence to block input, and the
    /// callback runs after the mask is turned off.
    /// </summary>
    void EnterAnim(Callback callback = null)
    {
        ResetAnimState();
        screenMask.gameObject.SetActive(true);

        const float dura = 0.25f;
        Sequence seq = DOTween.Sequence();

        seq.AppendCallback(delegate
        {
            screenMask.gameObject.SetActive(true);
        });
        seq.Append((uITopHeader.transform as RectTransform).DOAnchorPosY(uiTopHeaderPosY, dura));
        seq.Join(charIntroduction.objRoot.DOFade(1, dura));
        seq.Join(buttonRoot.DOAnchorPosX(-56, dura));
        seq.Join(collectRoot.DOAnchorPosY(0, dura));
        seq.Join((bookRoot.transform as RectTransform).DOAnchorPosX(0, dura));
        seq.AppendCallback(delegate
        {
            screenMask.gameObject.SetActive(false);
        });

        seq.AppendCallback(delegate
        {
            if (callback != null)
            {
                callback();
            }
        });
    }

    /// <summary>
    /// Mirror of EnterAnim that moves the widgets to their hidden positions. Callers pass the
    /// opening of a preview window as the callback so it appears after the panels have left.
    /// </summary>
    void ExitAnim(Callback callback = null)
    {
        const float dura = 0.25f;
        Sequence seq = DOTween.Sequence();

        seq.AppendCallback(delegate
        {
            screenMask.gameObject.SetActive(true);
        });
        seq.Append((uITopHeader.transform as RectTransform).DOAnchorPosY(100, dura));
        seq.Join(charIntroduction.objRoot.DOFade(0, dura));
        seq.Join(buttonRoot.DOAnchorPosX(100, dura));
        seq.Join(collectRoot.DOAnchorPosY(-800, dura));
        seq.Join((bookRoot.transform as RectTransform).DOAnchorPosX(-500, dura));
        seq.AppendCallback(delegate
        {
            screenMask.gameObject.SetActive(false);
        });

        seq.AppendCallback(delegate
        {
            if (callback != null)
            {
                callback();
            }
        });
    }

    /// <summary>
    /// Grows the panel height to 690 over 0.3 s with OutSine easing, then enables collectMask so a
    /// press outside collapses it. The flag is set before the tween, so calls made while it runs
    /// are ignored.
    /// </summary>
    void CollectShowAnim()
    {
        if (!isCollectShow)
        {
            isCollectShow = true;

            Vector2 size = collectRoot.sizeDelta;
            size.y = 690;

            Sequence seq = DOTween.Sequence();

            seq.AppendCallback(delegate
            {
                screenMask.gameObject.SetActive(true);
            });
            seq.Append(collectRoot.DOSizeDelta(size, 0.3f).SetEase(Ease.OutSine));
            seq.AppendCallback(delegate
            {
                collectMask.gameObject.SetActive(true);
            });
            seq.AppendCallback(delegate
            {
                screenMask.gameObject.SetActive(false);
            });
        }
    }

    /// <summary>
    /// Shrinks the panel height back to 322 and disables collectMask so presses pass through again.
    /// Like CollectShowAnim, it clears the flag up front.
    /// </summary>
    void CollectHideAnim()
    {
        if (isCollectShow)
        {
            isCollectShow = false;

            Vector2 size = collectRoot.sizeDelta;
            size.y = 322;

            Sequence seq = DOTween.Sequence();
            seq.AppendCallback(delegate
            {
                screenMask.gameObject.SetActive(true);
            });
            seq.Append(collectRoot.DOSizeDelta(size, 0.3f).SetEase(Ease.OutSine));
            seq.AppendCallback(delegate
            {
                collectMask.gameObject.SetActive(false);
            });
            seq.AppendCallback(delegate
            {
                screenMask.gameObject.SetActive(false);
            });
        }
    }

    /// <summary>
    /// Re-syncs the toy gacha effect with curData when the window is reloaded.
    /// </summary>
    public override void ReloadWnd()
    {
        base.ReloadWnd();
        UpdateToyGachaEffect();
    }

    /// <summary>
    /// The effect is turned off explicitly so it does not keep playing while the window is hidden.
    /// </summary>
    public override void Hide()
    {
        base.Hide();
        efToyGacha.gameObject.SetActive(false);
    }

    /// <summary>
    /// Reloads the same book and character after the toy gacha window returns and re-runs InitWith
    /// on the currently selected tab. A null reply closes this window.
    /// </summary>
    void OnToyGachaReturn()
    {
        Singleton<BusinessMgr>.Instance.gatherBusiness.RequestActorHome(curData.BookId, curCharacterData.CharacterId, (PB.ActorHomeRet result) =>
        {
            if (result != null)
            {
                InitWith(result, tabOptionGroup.selectedIndex, jumpCallback);
            }
            else
            {
                WindowMgr.Instance.DestroyWindow(AssetName, "NULL");
            }
        });
    }

    /// <summary>
    /// Order matters: curData must be set before SetBookGroup and the loaders read it, and
    /// curTemplate is initialised before SetCharacterData. Background and sprite loads complete
    /// asynchronously through the caches. A tabPage of 0 leaves the tab group's current selection
    /// unchanged.
    /// </summary>
    void InitWith(PB.ActorHomeRet homeRet, int tabPage, Callback<int> jumpCallback)
    {
        this.curData = homeRet;
        this.jumpCallback = jumpCallback;

        SetBookGroup();

        objectCache.SetGameObjectValue(
            curData.ResSeriesName,
            curData.ResBackGround,
            null,
            (Object go, Object obj) =>
            {
                if (obj != null)
                {
                    RectTransform rectTransform = (obj as GameObject).GetComponent<RectTransform>();
                    Transform_Extend.SetParent(rectTransform, background, Vector3.zero, Vector3.one);
                    // The background is scaled by the vertical resolution rate; for example, a
                    // rate of 1.2 turns a local scale of 1 into 1.2.
                    float scale = WindowMgr.Instance.resolutionRate.y;
                    rectTransform.localScale *= scale;
                }
            }
        );

        spriteCache.GetSprite(curData.ResSeriesName, curData.IntroductionPic,
            (Object obj, Object sprite) =>
            {
                charIntroduction.imgIntroBg.sprite = sprite as Sprite;
            }
        );

        curTemplate.InitWith(curCharacterData, objectCache);
        SetCharacterData();

        if (tabPage != 0)
        {
            tabOptionGroup.OnChangeItem(tabPage);
        }


        bool playGuardGuide = this.IsRankOrGuardUnlocked();
    }

    /// <summary>
    /// curData is null until the first reply, so ReloadWnd before then does nothing.
    /// </summary>
    void UpdateToyGachaEffect()
    {
        if (curData == null)
        {
            return;
        }

        this.efToyGacha.gameObject.SetActive(curData.IsShowToyGachaGuide);
        if (curData.IsShowToyGachaGuide)
        {
            this.efToyGacha.Play();
        }
        else
        {
            this.efToyGacha.Stop();
        }
    }

    /// <summary>
    /// The switcher shows only when the window was opened without a book and the reply lists more
    /// than one book. The remind dot reflects other books only. For example, with A current, B new
    /// and C not new, remind is true. If the current book is not in the list, the name and remind
    /// are left unchanged.
    /// </summary>
    void SetBookGroup()
    {
        UpdateToyGachaEffect();
        bookRoot.SetActive(showBookList && curData.Books.Count > 1);
        if (showBookList)
        {
            PB.BookInfoSelect currentBook = null;
            bool remind = false;
            for (int i = 0; i < curData.Books.Count; i++)
            {
                if (curData.Books[i].BookId == curData.BookId)
                {
                    currentBook = curData.Books[i];
                }
                else
                {
                    remind |= curData.Books[i].IsNew;
                }
            }

            if (currentBook != null)
            {
                // The book name is passed through UIUtil.StringLengthHandler with a length of 8 to
                // fit the label.
                textBookName.text = UIUtil.StringLengthHandler(currentBook.BookName, 8);
                RemindEventListener.Get(btnChangeBook.gameObject).SetStatus(RemindType.New, remind, new Vector3(35f, 15f));
            }
        }
    }
    /// <summary>
    /// Linear search of the reply's book list; returns null when no book has that id.
    /// </summary>
    PB.BookInfoSelect GetBookInfo(int bookId)
    {
        for (int i = 0; i < curData.Books.Count; i++)
        {
            if (curData.Books[i].BookId == bookId)
            {
                return curData.Books[i];
            }
        }
        return null;
    }

    /// <summary>
    /// Any playing voice of the previous character is stopped first. Counts are computed before the
    /// tabs read them. The intro panel stays hidden until its title sprite arrives, and the clothes
    /// button appears only when OtherAssets is non-empty.
    /// </summary>
    void SetCharacterData()
    {
        TlogOnShowObj(curCharacterData.CharacterId);
        StopCharAudio();
        CharacterDataHandle();

        DownloadingAsset();

        charIntroduction.objRoot.gameObject.SetActive(false);
        charIntroduction.textIntroDesc.text = curCharacterData.IntroductionContent;
        spriteCache.GetSprite(curData.ResSeriesName, curCharacterData.IntroductionTitle,
            (Object obj, Object sprite) =>
            {
                charIntroduction.objRoot.gameObject.SetActive(true);
                charIntroduction.btnClothes.gameObject.SetActive(!string.IsNullOrEmpty(curCharacterData.OtherAssets));
                charIntroduction.imgIntroName.sprite = sprite as Sprite;
                charIntroduction.imgIntroName.SetNativeSize();
            }
        );

        // Each tab shows obtained over total; for example, 3 obtained of 5 graphics gives
        // SetProgress(3, 5).
        tabOptGraphics.SetProgress(collectGraphics, curCharacterData.CgList.Count);
        tabOptVoice.SetProgress(collectVoice, curCharacterData.VoiceList.Count);
        tabOptStory.SetProgress(collectStory, curCharacterData.StoryList.Count);

        tabOptGraphics.SetTabRemind(isNewGraphics);
        tabOptVoice.SetTabRemind(isNewVoice);
        tabOptStory.SetTabRemind(isNewStory);

        tabPageGraphics.SetData(curCharacterData.CgList, OnClickItem);
        tabPageVoice.SetData(curCharacterData.VoiceList, OnClickItem);
        tabPageStory.SetData(curCharacterData.StoryList, OnClickItem);
    }

    /// <summary>
    /// Recomputes all counts and flags from scratch, so it is safe to call repeatedly. It then
    /// writes the combined new flag into the current book's IsNew. For example, if only one voice
    /// is NewOn, isNewVoice is true and so is the book's IsNew.
    /// </summary>
    void CharacterDataHandle()
    {
        needObtian = false;
        collectGraphics = 0;
        isNewGraphics = false;
        for (int i = 0; i < curCharacterData.CgList.Count; i++)
        {
            PB.ItemGraphInstance item = curCharacterData.CgList[i].Graph;
            if (item.Status == CollectionStatus.Obtain)
            {
                collectGraphics++;
            }
            isNewGraphics |= (item.NewStatus == NewStatus.NewOn);
            needObtian |= (item.Status == CollectionStatus.NotObtain);
        }

        collectVoice = 0;
        isNewVoice = false;
        for (int i = 0; i < curCharacterData.VoiceList.Count; i++)
        {
            PB.ItemVoiceInstance item = curCharacterData.VoiceList[i].Voice;
            if (item.Status == CollectionStatus.Obtain)
            {
                collectVoice++;
            }
            isNewVoice |= (item.NewStatus == NewStatus.NewOn);
            needObtian |= (item.Status == CollectionStatus.NotObtain);
        }

        collectStory = 0;
        isNewStory = false;
        for (int i = 0; i < curCharacterData.StoryList.Count; i++)
        {
            PB.ItemStoryInstance item = curCharacterData.StoryList[i].Story;
            if (item.Status == CollectionStatus.Obtain)
            {
                collectStory++;
            }
            isNewStory |= (item.NewStatus == NewStatus.NewOn);
            needObtian |= (item.Status == CollectionStatus.NotObtain);
        }
        for (int i = 0; i < curData.Books.Count; i++)
        {
            if (curData.Books[i].BookId == curData.BookId)
            {
                curData.Books[i].IsNew = (isNewGraphics | isNewStory | isNewVoice);
            }
        }
    }

    /// <summary>
    /// Audio is stopped before destroying so no speech outlives the window.
    /// </summary>
    void OnClickBackHandler()
    {
        StopCharAudio();
        WindowMgr.Instance.DestroyWindow(AssetName, "NULL");
    }

    void OnCollectMaskDown(GameObject go)
    {
        if (isCollectShow)
        {
            CollectHideAnim();
        }
    }

    /// <summary>
    /// Expands the panel only on release after an upward fling faster than 100 whose content is
    /// taller than the collapsed height of 322. For example, a velocity of 150 with content 500
    /// high expands; the same fling with content 300 high does not.
    /// </summary>
    void OnCollectRectUp(GameObject go)
    {
        if (!isCollectShow)
        {
            ScrollRect rect = go.GetComponent<ScrollRect>();
            if (rect.velocity.y > 100)
            {
                if (rect.content.sizeDelta.y > 322)
                {
                    CollectShowAnim();
                }
            }
        }
    }

    /// <summary>
    /// Switches curTemplate between its two looks; the button shows only when OtherAssets is set.
    /// </summary>
    void OnClickClothesBtn()
    {
        curTemplate.Switch();
    }

    /// <summary>
    /// Does nothing without a CvName. While the voice is still downloading, it shows a wait prompt
    /// instead. Otherwise it toggles playback: an item voice in progress is stopped first, which
    /// fires its callback. The coroutine is started by name so StopCoroutine("PlayCharAudio") can
    /// cancel it.
    /// </summary>
    void OnClickPlayIntro()
    {
        if (string.IsNullOrEmpty(curCharacterData.CvName))
        {
            return;
        }
        if (CurAudioState == IntroAudioState.Loading)
        {
            UIPromptMessage.AddMessage("正在拼命加载，请稍候...", AssetName);
            return;
        }

        if (!charIntroduction.IsPlay)
        {
            if (extraCallback != null)
            {
                StopCharAudio();
            }
            charIntroduction.IsPlay = true;

            audioObject = AudioSystemMgr.Instance.PlaySpeechGetAudio(curCharacterData.CvName, curData.ResSeriesName, 1f);
            StartCoroutine("PlayCharAudio");
        }
        else
        {
            StopCharAudio();
        }
    }

    /// <summary>
    /// Shows the talk expression for the clip's playTime in seconds, then stops the speech. If no
    /// audio object was returned, it skips straight to the end. At the end it clears the intro
    /// playing state if set; otherwise it fires the item voice callback once.
    /// </summary>
    IEnumerator PlayCharAudio()
    {
        if (audioObject != null)
        {
            float delay = audioObject.playTime;

            curTemplate.renderActor.ShowActorTalkExpression(true);
            yield return new WaitForSeconds(delay);
            curTemplate.renderActor.ShowActorTalkExpression(false);

            AudioSystemMgr.Instance.StopSpeechByAudio(audioObject);
            this.audioObject = null;
        }

        if (charIntroduction.IsPlay)
        {
            charIntroduction.IsPlay = false;
        }
        else if (extraCallback != null)
        {
            extraCallback();
            extraCallback = null;
        }
    }

    /// <summary>
    /// Cancels the coroutine, stops speech and resets whichever source was playing: the intro
    /// state, or the item callback, which is invoked and cleared. Either way, the talk expression
    /// is turned off.
    /// </summary>
    void StopCharAudio()
    {
        StopCoroutine("PlayCharAudio");
        if (audioObject != null)
        {
            AudioSystemMgr.Instance.StopSpeechByAudio(audioObject);
            this.audioObject = null;
        }

        if (charIntroduction.IsPlay)
        {
            charIntroduction.IsPlay = false;
            curTemplate.renderActor.ShowActorTalkExpression(false);
        }
        else if (extraCallback != null)
        {
            extraCallback();
            extraCallback = null;
            curTemplate.renderActor.ShowActorTalkExpression(false);
        }
    }

    /// <summary>
    /// Items branch by type and status. Unlocked shows a tip at a type-specific offset. Obtain
    /// clears a pending new flag and opens content. Statuses other than Unlocked and Obtain do
    /// nothing.
    /// </summary>
    void OnClickItem(PB.ItemInstance itemData, Vector3 worldPos, Callback callback)
    {
        if (itemData.Template.Type == ItemType.CharacterGraph)
        {
            switch (itemData.Graph.Status)
            {
                case CollectionStatus.Unlocked:
                    ShowItemTips(itemData, worldPos, new Vector3(-100f, 130f));
                    break;
                case CollectionStatus.Obtain:
                    if (itemData.Graph.NewStatus == NewStatus.NewOn)
                    {
                        // The local flag changes only after the server replies. The event then
                        // makes OnSetCollectionNewTips recompute remind dots.
                        Singleton<BusinessMgr>.Instance.gatherBusiness.RequestSetNew(curCharacterData.CharacterId, itemData.Template.Type, itemData.Template.Id,
                         delegate (PB.SetNewRet result)
                         {
                             itemData.Graph.NewStatus = PB.NewStatus.NewOff;
                             GameEventMgr.Instance.FireEvent<ItemType>(29004, itemData.Template.Type);
                         });
                    }

                    UIPreviewGraphics.OpenWith(curData.BookId, UIGatherCharacter.biCharacterId, itemData, worldPos, curData.BookName, UIGatherCharacter.AssetName);
                    break;
            }
        }
        else if (itemData.Template.Type == ItemType.CharacterVoice)
        {
            switch (itemData.Voice.Status)
            {
                case CollectionStatus.Unlocked:
                    ShowItemTips(itemData, worldPos, new Vector3(-190f, -54f));
                    break;
                case CollectionStatus.Obtain:

                    if (itemData.Voice.NewStatus == NewStatus.NewOn)
                    {
                        Singleton<BusinessMgr>.Instance.gatherBusiness.RequestSetNew(curCharacterData.CharacterId, itemData.Template.Type, itemData.Template.Id,
                         delegate (PB.SetNewRet result)
                         {
                             itemData.Voice.NewStatus = PB.NewStatus.NewOff;
                             GameEventMgr.Instance.FireEvent<ItemType>(29004, itemData.Template.Type);
                         });
                    }

                    // Avg voices play in place inside this window. Other voices slide the panels
                    // out and open the voice preview, which on close re-enters, re-initialises the
                    // template and calls the item's callback.
                    if (itemData.Template.CharacterVoice.Type == PB.ItemCharacterVoiceType.Avg)
                    {
                        StopCharAudio();
                        if (callback != null)
                        {
                            extraCallback = callback;
                            // extraCallback is set before the coroutine starts so its end path
                            // hands control back to the item. Only the first TalkContent asset is
                            // played. Without a callback, no voice is started.
                            audioObject = AudioSystemMgr.Instance.PlaySpeechGetAudio(itemData.Template.CharacterVoice.TalkContent[0].Asset, itemData.Template.Series, 1f);
                            StartCoroutine("PlayCharAudio");
                        }
                    }
                    else
                    {
                        StopCharAudio();
                        ExitAnim(delegate
                        {
                            UIPreviewVioceSelect.OpenWith(curData.BookId, curCharacterData.CharacterId, itemData, curTemplate, delegate
                            {
                                EnterAnim();
                                curTemplate.InitWith(curCharacterData, objectCache);
                                callback();
                            }, AssetName);
                        });
                    }
                    break;
            }
        }
        else if (itemData.Template.Type == ItemType.StoryItem)
        {
            switch (itemData.Story.Status)
            {
                case CollectionStatus.Unlocked:
                    ShowItemTips(itemData, worldPos, new Vector3(-190f, -54f));
                    break;
                case CollectionStatus.Obtain:
                    if (itemData.Story.NewStatus == NewStatus.NewOn)
                    {
                        Singleton<BusinessMgr>.Instance.gatherBusiness.RequestSetNew(curCharacterData.CharacterId, itemData.Template.Type, itemData.Template.Id,
                         delegate (PB.SetNewRet result)
                         {
                             itemData.Story.NewStatus = PB.NewStatus.NewOff;
                             GameEventMgr.Instance.FireEvent<ItemType>(29004, itemData.Template.Type);
                         });
                    }

                    // The story is opened as an extra read from save index 0. bookId comes from
                    // the story item and may differ from ownerBookId, the book whose collection is
                    // shown.
                    AvgPlayParam param = new AvgPlayParam();
                    param.chapterId = itemData.Template.StoryItem.ChapterId;
                    param.saveIndex = 0;
                    param.bookSeriesName = curData.ResSeriesName;
                    param.readType = BookReadType.ReadType_ReadExtra;
                    param.fromUi = "TabPageStory";
                    param.ownerBookId = curData.BookId;
                    param.bookId = itemData.Template.StoryItem.BookId;
                    param.ownerChacracterId = curCharacterData.CharacterId;
                    param.extraStoryType = ExtraStoryType.CollectionStory;
                    param.enterAvgSource = EnterAvgSource.ExtraStory;
                    AvgPlayHelp.PlayAvgOutAvgScene(param);
                    break;
            }
        }
    }

    /// <summary>
    /// Voice and story tips open the toy gacha, which reloads this window on return. An obtained
    /// head frame clears its new flag, requests the user's head frames and opens the frame popup.
    /// Other types do nothing.
    /// </summary>
    void OnTipsCallBack(PB.ItemInstance itemData)
    {
        Debug.Log(itemData.Template.Name);
        switch (itemData.Template.Type)
        {
            case ItemType.CharacterVoice:
                UIToyGacha.OpenWith(curData.BookId, curCharacterData.CharacterId, OnToyGachaReturn, UIGatherCharacter.AssetName);
                break;
            case ItemType.StoryItem:
                UIToyGacha.OpenWith(curData.BookId, curCharacterData.CharacterId, OnToyGachaReturn, UIGatherCharacter.AssetName);
                break;
            case ItemType.HeadFrame:
                if (itemData.HeadFrame.Status == CollectionStatus.Obtain)
                {
                    if (itemData.HeadFrame.NewStatus == NewStatus.NewOn)
                    {
                        Singleton<BusinessMgr>.Instance.gatherBusiness.RequestSetNew(curCharacterData.CharacterId, itemData.Template.Type, itemData.Template.Id,
                         delegate (PB.SetNewRet result)
                         {
                             itemData.HeadFrame.NewStatus = PB.NewStatus.NewOff;
                             GameEventMgr.Instance.FireEvent<ItemType>(29004, itemData.Template.Type);
                         });
                    }
                    Singleton<BusinessMgr>.Instance.userInfoBusiness.RequestUserHeadFrame(delegate (PB.GetUserHeadFrameRet result)
                    {
                        PopupHeadFrame.OpenWith(result, "PopupUserInfo");
                    });


                }
                break;
            default:
                break;

        }
    }

    /// <summary>
    /// Opens the voice preview after the exit animation, clearing a pending new flag first. On
    /// close, the panels re-enter and the template is re-initialised.
    /// </summary>
    void OnClickDetail(PB.ItemInstance itemData)
    {
        if (itemData.Template.Type == ItemType.CharacterVoice)
        {
            if (itemData.Voice.NewStatus == NewStatus.NewOn)
            {
                Singleton<BusinessMgr>.Instance.gatherBusiness.RequestSetNew(curCharacterData.CharacterId, itemData.Template.Type, itemData.Template.Id,
                 delegate (PB.SetNewRet result)
                 {
                     itemData.Voice.NewStatus = PB.NewStatus.NewOff;
                     GameEventMgr.Instance.FireEvent<ItemType>(29004, itemData.Template.Type);
                 });
            }
            ExitAnim(delegate
            {
                UIPreviewVioceSelect.OpenWith(curData.BookId, curCharacterData.CharacterId, itemData, curTemplate, delegate
                {
                    EnterAnim();
                    curTemplate.InitWith(curCharacterData, objectCache);
                }, AssetName);
            });
        }
    }

    /// <summary>
    /// Recomputes all flags, then refreshes only the tab matching the changed type and fires a
    /// per-type event carrying the character id and its new flag. RequestBookInfo is called with a
    /// null callback.
    /// </summary>
    void OnSetCollectionNewTips(PB.ItemType type)
    {
        CharacterDataHandle();
        Singleton<BusinessMgr>.Instance.avgBookInfoBusiness.RequestBookInfo(curData.BookId, null);
        switch (type)
        {
            case PB.ItemType.CharacterGraph:
                tabOptGraphics.SetTabRemind(isNewGraphics);
                tabPageGraphics.RefreshRemind();
                GameEventMgr.Instance.FireEvent<int, bool>(23001, curCharacterData.CharacterId, isNewGraphics);
                break;
            case PB.ItemType.CharacterVoice:
                tabOptVoice.SetTabRemind(isNewVoice);
                tabPageVoice.RefreshRemind();
                GameEventMgr.Instance.FireEvent<int, bool>(23002, curCharacterData.CharacterId, isNewVoice);
                break;
            case PB.ItemType.StoryItem:
                tabOptStory.SetTabRemind(isNewStory);
                tabPageStory.RefreshRemind();
                GameEventMgr.Instance.FireEvent<int, bool>(23003, curCharacterData.CharacterId, isNewStory);
                break;
        }

    }

    /// <summary>
    /// The tip position is the tapped point in window space plus the offset, clamped 20 units
    /// inside the left and bottom edges. The right edge also reserves 366 units for the tip's
    /// width. For example, with a window width of 1080, x is clamped to the range -520 to 154. The
    /// prefab is loaded synchronously and its bundle unloaded once the asset is obtained.
    /// </summary>
    void ShowItemTips(PB.ItemInstance itemData, Vector3 worldPos, Vector3 offset)
    {
        Vector3 localPos = transform.InverseTransformPoint(worldPos) + offset;
        Vector2 storeySize = (transform as RectTransform).sizeDelta;
        Rect tipRect = (transform as RectTransform).rect;

        localPos.x = Mathf.Clamp(localPos.x, -tipRect.width / 2 + 20f, tipRect.width / 2 - 20f - 366f);
        localPos.y = Mathf.Clamp(localPos.y, -tipRect.height / 2 + 20f, tipRect.height / 2);
        var load = AssetBundleManager.Instance.LoadAsset(GatherItemTips.AssetName, typeof(GameObject), true, "System");
        var asset = load.GetAsset<GameObject>();

        AssetBundleManager.Instance.UnloadAssetBundleWithAssetName(GatherItemTips.AssetName, "System");

        GameObject itemTipObject = GameObject.Instantiate(asset) as GameObject;
        itemTipObject.transform.SetParent(transform, localPos, Vector3.one);
        itemTipObject.name = UnityEngine.Random.Range(0, 100).ToString();

        GatherItemTips itemTips = itemTipObject.GetComponent<GatherItemTips>();
        itemTips.InitWith(imageCache, itemData, OnTipsCallBack);
    }
    /// <summary>
    /// Returning from the gacha calls OnToyGachaReturn to reload the collection.
    /// </summary>
    void OnClickToyGacha()
    {
        UIToyGacha.OpenWith(curData.BookId, curCharacterData.CharacterId, OnToyGachaReturn, UIGatherCharacter.AssetName);
    }

    /// <summary>
    /// The selector receives all books and the current ids, and reports the picked id to
    /// ChangeBookRequest.
    /// </summary>
    void OnClickChangeBook()
    {
        UISelectBook.OpenWith(curData.Books, curData.BookId, curCharacterData.CharacterId, ChangeBookRequest, AssetName);
    }

    /// <summary>
    /// A null reply leaves the window as it was. Only the book group and character data are
    /// refreshed; the background, intro background and curTemplate keep their previous values, and
    /// the panel is collapsed.
    /// </summary>
    void ChangeBookRequest(int bookId)
    {
        Singleton<BusinessMgr>.Instance.gatherBusiness.RequestActorHome(bookId, curData.CharacterCollections.CharacterId, (PB.ActorHomeRet result) =>
        {
            if (result != null)
            {
                this.curData = result;
                SetBookGroup();
                SetCharacterData();
                CollectHideAnim();
            }
        });
    }

    /// <summary>
    /// Reloads the current book after the shop closes, since purchases may have changed collection
    /// status. Refreshing works as in ChangeBookRequest.
    /// </summary>
    void OnShopClosed()
    {
        Singleton<BusinessMgr>.Instance.gatherBusiness.RequestActorHome(curData.BookId, curData.CharacterCollections.CharacterId, (PB.ActorHomeRet result) =>
        {
            if (result != null)
            {
                this.curData = result;
                SetBookGroup();
                SetCharacterData();
                CollectHideAnim();
            }
        });
    }
    public void HandleGuideTouchAction(string actionCmd)
    {
    }

    public void PrepareGuide(string actionCmd)
    {
    }

    //-------- tab刷新提示逻辑 ------------
    bool IsRankOrGuardUnlocked()
    {
        // Returns true when the "guide" feature is forbidden; otherwise returns true if guide 25
        // or guide 24 has finished.
        if (UnitySingleton<GlobalConfigMgr>.Instance.HasForbid("guide") == true)
        {
            return true;
        }

        return Singleton<BusinessMgr>.Instance.guideBusiness.IsGuideFinished(25) || Singleton<BusinessMgr>.Instance.guideBusiness.IsGuideFinished(24);
    }

    /// <summary>
    /// Asks the guide manager to consider guides for this window after a 0.5 s delay.
    /// </summary>
    void OnGatherCollectionListCloseFinish()
    {
        Singleton<guide.GuideManager>.Instance.RequestGuide(this, 0.5f);
    }


    public void OnTabButtonChanged(int index, TabOptionGroup tab)
    {
    }

    /// <summary>
    /// Current introduction-voice download request; each character gets a new one, and the old one
    /// is detached from the patch system.
    /// </summary>
    ReqVOList reqVOList;
    /// <summary>
    /// The previous request is detached and the map cleared so callbacks from the last character
    /// cannot touch this one. Without a CvName, the play controls are hidden. Callbacks are
    /// attached before a download is started, and the state becomes Loaded at once if the bundle is
    /// present.
    /// </summary>
    private void DownloadingAsset()
    {
        if (reqVOList != null)
        {
            AppLove.Instance.patchSystem.RemoveCallback(reqVOList);
            reqVOList = null;
            downloadMap.Clear();

        }
        if (string.IsNullOrEmpty(curCharacterData.CvName))
        {
            charIntroduction.stateRoot.SetActive(false);
            return;
        }
        charIntroduction.stateRoot.SetActive(true);

        BundleUtil.AddBundleToDownloadMap(curData.ResSeriesName, curCharacterData.CvName, ref downloadMap);

        reqVOList = new ReqVOList();
        reqVOList = BundleUtil.GetReqVoList(downloadMap, null, null);
        reqVOList.OnProgressCallbackFun = OnDownloadingProgress;
        reqVOList.callbackFun = OnDownloadingFinish;
        charIntroduction.progressBar.SetProgress(0);
        if (AppLove.Instance.patchSystem.IsDownloaded(reqVOList))
        {
            CurAudioState = IntroAudioState.Loaded;
        }
        else
        {
            AppLove.Instance.patchSystem.PatchAssetBundle(reqVOList, true);
            CurAudioState = IntroAudioState.Loading;
        }
    }

    /// <summary>
    /// Mirrors patch progress on the intro bar, which CurAudioState shows only while Loading.
    /// </summary>
    void OnDownloadingProgress(long _loadedSize, long _totalSize, float _progress)
    {
        this.charIntroduction.progressBar.SetProgress(_progress);
    }

    /// <summary>
    /// Marks the voice playable, which also ungrays the play icon and hides the bar.
    /// </summary>
    void OnDownloadingFinish(RespVOList _vo)
    {
        CurAudioState = IntroAudioState.Loaded;
    }

    #region tlog event
    /// <summary>
    /// Logs a window close and reopen when the shown character changes. The value is read before
    /// and after the static id update, so each entry carries its own character. For example, going
    /// from 5 to 7 closes the entry for 5 and opens one for 7.
    /// </summary>
    void TlogOnShowObj(int charId)
    {
        if (UIGatherCharacter.biCharacterId != charId)
        {
            TLogCloseWnd(UIGatherCharacter.AssetName, GetWindowValue());
            UIGatherCharacter.biCharacterId = charId;
            TLogOpenWnd(UIGatherCharacter.AssetName, GetWindowValue());
        }
    }

    /// <summary>
    /// Uses the static ids, so it reflects the opening book and the last logged character.
    /// </summary>
    public override string GetWindowValue()
    {
        return string.Format("bookId:{0},characterId:{1}", sBookId, UIGatherCharacter.biCharacterId);
    }

    #endregion

    #region TLOG list contain or return
    /// <summary>
    /// Unlike GetWindowValue, reads the current reply, so it follows book switches.
    /// </summary>
    public string ClickButtonInfo()
    {
        return String.Format("bookId:{0},characterId:{1}", curData.BookId, curCharacterData.CharacterId);
    }
    #endregion


    #region IShare4BI
    /// <summary>
    /// Reports the character of the current reply.
    /// </summary>
    public string GetShareBIInfo()
    {
        return string.Format("characterId:{0}", curCharacterData.CharacterId);
    }
    #endregion
}
