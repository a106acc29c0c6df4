/*
 * Shows the end-of-chapter screen: the unlocked image, first-read rewards, a fallback panel when
 * there are neither, a prompt to read the next chapter, update notices and three coin counts.
 * RefreshWith is the entry point. It stores the end status, story view and story id, creates on
 * first use an image loader shared by the CG image and the reward items, and then runs each
 * Refresh step against the stored status. The read-next button builds play parameters from the
 * status and AvgStoryCtrl and opens the loading window. If loading succeeds, this screen hides and
 * story playback restarts; if it fails, the end-loading window opens and the story ends. Update
 * pulses the next-chapter tip's opacity while a next chapter exists.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using AssetBundles.Manager;

public class UIChapterOver : AvgModuleBase {

    public GameObject unlockPanel;
    public GameObject rewardPanel;
    public GameObject nothingReardPanel;
    public GameObject updateTipPanel;

    public Text readNextTips;
    public Text updateTips;
    public Image cgImage;
    public RectTransform rewardContentRt;
    public Button readNextButton;
    public Text updateTipsCornerText;

    public Text choiceCoinText;
    public Text diamondCoinText;
    public Text goldCoinText;

    /// <summary>
    /// Set only by RefreshWith; Update and the Refresh methods read it without a null check. Update
    /// runs only while the object is active, and RefreshWith activates it.
    /// </summary>
    private PB.AvgStoryEndStatus endStatus;
    private List<GameObject> rewardItems = new List<GameObject>();
    private BookObjectMgr imageObjectMgr;
    private UIStoryView storyView;
    private int storyId;
    /// <summary>
    /// Direction of the tip's alpha change: 1 brightens and -1 fades.
    /// </summary>
    private int step = 1;
    private CanvasGroup readCanvasGroup;
    /// <summary>
    /// Current alpha of the next-chapter tip, held between 0.3 and 1 by Update.
    /// </summary>
    private float readTxtAlpah = 0.0f;

    void Start()
    {
        readNextButton.onClick.AddListener(OnReadNextButtonClick);
    }

    public override void InitModule()
    {
        // The screen stays hidden until RefreshWith activates it.
        gameObject.SetActive(false);
    }

    void OnDestroy()
    {
        // The loader exists only after the first refresh, so it can still be null here.
        if(imageObjectMgr != null)
        {
            imageObjectMgr.Destroy();
        }
    }

    public void RefreshWith(PB.AvgStoryEndStatus endStatus, UIStoryView storyView, int storyId)
    {
        gameObject.SetActive(true);
        this.endStatus = endStatus;
        this.storyId = storyId;
        this.storyView = storyView;
        // The loader is created on the first refresh and reused on later ones.
        if(imageObjectMgr == null)
        {
            imageObjectMgr = BookObjectMgr.CreateWith(BookObjectMgr.BookObjectType.Image, 10);
        }
        this.endStatus = endStatus;
        RefreshUnlockPanel();
        RefreshRewardPanel();
        RefreshNothingReward();
        RefreshReadNextButton();
        RefreshUpdateTips();
        // Coin labels are read once per refresh and are not updated elsewhere in this class.
        choiceCoinText.text = UIUtil.Convert_intger(Singleton<GameDataMgr>.Instance.coinItemMgr.GetItemCount(PB.ItemType.ChoiceCoin));
        diamondCoinText.text = UIUtil.Convert_intger(Singleton<GameDataMgr>.Instance.coinItemMgr.GetItemCount(PB.ItemType.Diamond));
        goldCoinText.text = UIUtil.Convert_intger(Singleton<GameDataMgr>.Instance.coinItemMgr.GetItemCount(PB.ItemType.Gold));
    }

    void RefreshNothingReward()
    {
        bool isUnlock = endStatus.UnlockList.Count > 0;
        bool hasFirstReward = endStatus.FirstReadAwardList.Count > 0;
        // Shown only when there is neither an unlock nor a first-read reward.
        nothingReardPanel.SetActive(!isUnlock && !hasFirstReward);
    }

    void RefreshUnlockPanel()
    {
        bool isUnlock = endStatus.UnlockList.Count > 0;
        unlockPanel.SetActive(isUnlock);
        if(!isUnlock)
        {
            return;
        }

        // Only the first unlocked item is shown, using its template's series and settlement
        // thumbnail.
        PB.ItemInstance itemInstance = endStatus.UnlockList[0];
        imageObjectMgr.SetImageValue(cgImage, itemInstance.Template.Series
            , itemInstance.Template.CharacterGraph.SettlementThum, null);
    }

    void RefreshRewardPanel()
    {
        bool hasReward = endStatus.FirstReadAwardList.Count > 0;
        rewardPanel.SetActive(hasReward);
        if (!hasReward)
        {
            return;
        }

        // Items from a previous refresh are destroyed first so repeated refreshes don't stack
        // rewards under rewardContentRt.
        for(int i = 0; i < rewardItems.Count; i++)
        {
            DestroyImmediate(rewardItems[i]);
        }
        rewardItems.Clear();

        AssetBundleLoadAssetOperation assetOpr = AssetBundleManager.Instance.LoadAsset(ChapterRewardItem.AssetName, typeof(GameObject), true, "System");
        GameObject itemPrefab = assetOpr.GetAsset<GameObject>();
        for (int i = 0; i < endStatus.FirstReadAwardList.Count; i++)
        {
            AddRewadItem(itemPrefab, endStatus.FirstReadAwardList[i]);
        }
        // The bundle is unloaded only after every reward item has been instantiated from the
        // prefab.
        AssetBundleManager.Instance.UnloadAssetBundleWithAssetName(ChapterRewardItem.AssetName, "System");
    }

    void AddRewadItem(GameObject itemPrefab, PB.ItemInstance itemInstance)
    {
        GameObject rewardItem = GameObject.Instantiate(itemPrefab);
        rewardItems.Add(rewardItem);
        RectTransform rewardRt = rewardItem.transform as RectTransform;
        rewardRt.SetParent(rewardContentRt);
        // Scale is reset after reparenting so the item is not resized by the parent change.
        rewardRt.localScale = Vector3.one;
        ChapterRewardItem chrItem = rewardItem.GetComponent<ChapterRewardItem>();
        chrItem.RefreshWith(imageObjectMgr, itemInstance);
    }

    void RefreshReadNextButton()
    {
        // A NextChapterId of 0 or less means there is no next chapter, so the button and tip are
        // hidden.
        readNextButton.gameObject.SetActive(endStatus.NextChapterId > 0);
        readNextTips.gameObject.SetActive(endStatus.NextChapterId > 0);
        if (endStatus.NextChapterId > 0)
        {
            string tipStr = "点击空白处，继续阅读第{0}节";
            // For NextChapterId 5, the number 5 is placed into the tip text.
            readNextTips.text = string.Format(tipStr, endStatus.NextChapterId);
        }
   
    }

    void RefreshUpdateTips()
    {
        bool show = !string.IsNullOrEmpty(endStatus.Content);
        updateTipPanel.SetActive(show);
        if (show)
        {
            updateTips.text = endStatus.Content;
        }
        // The corner text is set even when the main update content is empty.
        updateTipsCornerText.text = endStatus.HornContent;
    }

    void OnReadNextButtonClick()
    {
        ReadNxtChapter();
    }

    void ReadNxtChapter()
    {
        // Book id and chapter come from the end status, while the save slot and series name come
        // from the current AvgStoryCtrl.
        AvgPlayParam param = new AvgPlayParam()
        {
            bookId = endStatus.BookId,
            chapterId = endStatus.NextChapterId,
            saveIndex = Singleton<AvgStoryCtrl>.Instance.saveIndex,
            bookSeriesName = Singleton<AvgStoryCtrl>.Instance.bookSeriesName,
            readType = BookReadType.ReadType_ReadNewChapter,
            fromUi = UIStoryView.AssetName,
            callback = OnAvgLoadingFinish
        };
        RequestConitnueRead(param);
    }

    void RequestConitnueRead(AvgPlayParam param)
    {
        if (UIStoryView.Instance != null)
        {
            UIStoryView.Instance.ClearData();
        }
        param.enterAvgSource = PB.EnterAvgSource.Settlement;
        UiAvgLoading.OpenWith(param);
    }

    void OnAvgLoadingFinish(bool isOk, string errorMsg)
    {
        // The loading callback can arrive after the story view is gone; in that case nothing
        // happens.
        if (UIStoryView.Instance == null || UIStoryView.Instance.IsDestroy)
        {
            return;
        }
        if (isOk)
        {
            ReStartPlayAvg();
        }
        else
        {
            // On failure the end-loading window gets AvgStoryCtrl's current book and chapter, not
            // the next chapter.
            UIAvgEndLoading.OpenWith("UIChapterOver", Singleton<AvgStoryCtrl>.Instance.bookId, Singleton<AvgStoryCtrl>.Instance.chapterId);
            Singleton<AvgStoryCtrl>.Instance.EndStory();
        }
    }

    void ReStartPlayAvg()
    {
        // Playback restarts only after the close is logged, this screen is hidden and all audio is
        // stopped.
        storyView.TLogCloseWnd("ReStartPlayAvg", string.Empty);
        gameObject.SetActive(false);
        AudioSystemMgr.Instance.StopAllAudio(true, true);
        AvgMain.Instance.StartPlayStory();
    }

    void Update()
    {
        if(endStatus.NextChapterId > 0)
        {
            // The CanvasGroup is found or added once and then cached.
            if (null == readCanvasGroup)
            {
                readCanvasGroup = readNextTips.GetComponent<CanvasGroup>();
                if (null == readCanvasGroup)
                {
                    readCanvasGroup = readNextTips.gameObject.AddComponent<CanvasGroup>();
                }
            }
            // Alpha moves 0.008 per frame, so a full sweep from 0.3 to 1 takes about 88 frames. On
            // the first frame, 0 + 0.008 falls below 0.3, so it is clamped to 0.3 and keeps
            // rising.
            readTxtAlpah += 0.008f * step;
            if (readTxtAlpah >= 1.0f)
            {
                readTxtAlpah = 1.0f;
                step = -1;
            }
            else if (readTxtAlpah <= 0.3)
            {
                readTxtAlpah = 0.3f;
                step = 1;
            }
            readCanvasGroup.alpha = readTxtAlpah;
        }
    }
}
