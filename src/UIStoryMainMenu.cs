/*
 * Drives the in-story menu of the story player. It wires buttons to handlers that open popups,
 * share a screenshot, re-read the chapter, skip, or toggle auto-play through the story controller
 * singletons and UIStoryView. Visibility rests on two Animators sharing a "showUI" bool plus a
 * full-screen mask button. SetShow makes them alternate between the compact button bar and the
 * expanded menu. Most popup actions first hide both with BeforeClickMenu and pass AfterClickMenu
 * as the close callback, which collapses the menu and resumes the playback that OnBtnMore paused.
 */
using UnityEngine;
using UnityEngine.UI;
using PB;
using story.play;

public class UIStoryMainMenu : AvgModuleBase
{
	public static string assetName = "UIStoryMainMenu";
	
	public Button m_btnBack;
	public Text m_txtChapterName;
	public Text m_txtStoryId;
	public Button m_btnReRead;
	public Button m_btnSetting;
	public Button m_btnCollect;
	public Button m_btnDiscuss;
	public Button m_btnShare;
	public Button m_btnReview;
	public Button m_btnGDataMonitor;
	
	public Button m_btnManual;
	public Button m_btnAuto;
	public Button m_btnMore;
	public Button m_btnSkip;
    public Button m_btnMaskBg;
	public Image m_imgProgress;

	public Animator m_animButtons;
	public Animator m_animMenus;
	public GameObject m_skipAnim;
	public Transform m_gridNormal;
	public Transform m_gridExtra;

	[Space(10)]
	public Transform remindMorePos;
	public Transform remindCollectPos;

	/// <summary>
	/// Set only by EntryCurrentStory. UpdateCurrentStory reads it without a null check, so it is
	/// only safe to reach through that method.
	/// </summary>
	private AvgStoryData m_curStoryData;

	/// <summary>
	/// Starts collapsed: button bar shown, menu and mask hidden, skip animation off.
	/// </summary>
	public override void InitModule()
	{
		m_skipAnim.gameObject.SetActive(false);
        SetShow(false);
    }

	private void Start()
	{
		InitUI();
    }

    private void OnEnable()
    {
        m_skipAnim.gameObject.SetActive(false);
        // Adds red-dot reminders to More and Collect at the marker transforms' local positions and
        // binds them to guide events. OnDisable unbinds the same two events, so each enable is
        // paired with a disable.
        RemindEventListener.Get(m_btnMore.gameObject).SetStatus(RemindType.GuideRed, Singleton<AvgStoryCtrl>.Instance.HasRedMore, remindMorePos.localPosition).BindListener(GameEventList.Guide_RedMore);
        RemindEventListener.Get(m_btnCollect.gameObject).SetStatus(RemindType.GuideRed, Singleton<AvgStoryCtrl>.Instance.HasRedCollect, remindCollectPos.localPosition).BindListener(GameEventList.Guide_RedCollect);
    }

    private void OnDisable()
    {
        RemindEventListener.Get(m_btnMore.gameObject).UnBindListener(GameEventList.Guide_RedMore);
        RemindEventListener.Get(m_btnCollect.gameObject).UnBindListener(GameEventList.Guide_RedCollect);
    }

    /// <summary>
    /// Called once from Start, so the click listeners are added a single time per instance.
    /// </summary>
    void InitUI()
	{
		m_btnBack.onClick.AddListener(OnBtnBack);
		m_btnReRead.onClick.AddListener(OnBtnReRead);
		m_btnSetting.onClick.AddListener(OnBtnSetting);
		m_btnCollect.onClick.AddListener(OnBtnCollect);
		m_btnDiscuss.onClick.AddListener(OnBtnDiscuss);
		m_btnShare.onClick.AddListener(OnBtnShare);
		m_btnReview.onClick.AddListener(OnBtnReview);
		m_btnManual.onClick.AddListener(OnBtnManual);
		m_btnAuto.onClick.AddListener(OnBtnAutoPlay);
		m_btnSkip.onClick.AddListener(OnBtnSkip);
        m_btnMaskBg.onClick.AddListener(OnBtnMaskBg);
		m_btnMore.onClick.AddListener(OnBtnMore);

		// Share stays visible unless the global config forbids "shareInAvg".
		m_btnShare.gameObject.SetActive(!UnitySingleton<GlobalConfigMgr>.Instance.HasForbid("shareInAvg"));

		UpdateAutoPlay();

        // In extra-story mode only the extra grid's parent is shown. Share and Setting are moved
        // into that grid so they remain reachable.
        bool isExtraMode = Singleton<GameDataMgr>.Instance.bookPlayParam.source == BookSouce.ExtraStory;
		m_gridExtra.parent.gameObject.SetActive(isExtraMode);
		m_gridNormal.parent.gameObject.SetActive(!isExtraMode);

		if (isExtraMode)
		{
			m_btnShare.transform.SetParent(m_gridExtra);
			m_btnSetting.transform.SetParent(m_gridExtra);
		}

		// The monitor button works only when avgShowTestUi equals 1; for any other value it is
		// hidden.
		if (UnitySingleton<GlobalConfigMgr>.Instance.GConfigVO.avgShowTestUi == 1)
		{
			m_btnGDataMonitor.onClick.AddListener(OnBtnMonitor);
		}
		else
		{
			m_btnGDataMonitor.gameObject.SetActive(false);
		}

		m_txtStoryId.gameObject.SetActive(false);
    }

	public void EntryCurrentStory(AvgStoryData curStoryData)
	{
		this.m_curStoryData = curStoryData;
		UpdateCurrentStory();
	}

	void UpdateCurrentStory()
	{
		if (Singleton<GameDataMgr>.Instance.bookPlayParam.source == BookSouce.ExtraStory)
		{
			m_txtChapterName.text = Singleton<AvgStoryCtrl>.Instance.chapterName;
		}
		else
		{
			// Normal books show the chapter number and name; chapterId 3 with name "X" gives
			// "第3节：X". Extra stories show the name alone.
			string chapterTitle = "第{0}节：{1}";
			m_txtChapterName.text = string.Format(chapterTitle, Singleton<AvgStoryCtrl>.Instance.chapterId, Singleton<AvgStoryCtrl>.Instance.chapterName);
        }
		
		m_txtStoryId.text = m_curStoryData.StoryId.ToString();
		// A negative progress leaves the fill amount as it was.
		if (m_curStoryData.Progress >= 0)
		{
			m_imgProgress.fillAmount = m_curStoryData.Progress;
		}

		//当某些条件成立时才显示
		m_btnSkip.interactable = Singleton<AvgStoryCtrl>.Instance.CanSkipStory();
		// Skip is shown only during a chapter re-read, and can be clicked only when CanSkipStory
		// allows it.
		m_btnSkip.gameObject.SetActive(Singleton<AvgStoryCtrl>.Instance.isChapterReRead);
	}

	void OnBtnBack()
	{
		AfterClickMenu();
        UIStoryView.Instance.OnBackButtonClick();
	}

	void OnBtnReRead()
	{
		// In extra-story mode re-reading is refused with a prompt and the menu stays open.
		if (Singleton<GameDataMgr>.Instance.bookPlayParam.source == BookSouce.ExtraStory)
		{
            string promtMsg = UnitySingleton<StaticDataMgr>.Instance.GetTextWithLanguageKey("record_avg_003");
            UIPromptMessage.AddMessage(promtMsg, assetName);
            return;
		}

		BeforeClickMenu();
		string title = UnitySingleton<StaticDataMgr>.Instance.GetTextWithLanguageKey("record_avg_001");
		string desc = UnitySingleton<StaticDataMgr>.Instance.GetTextWithLanguageKey("record_avg_002");
		// ReReadCurChapter receives the dialog result when it closes.
		AvgPromp.OpenWith(title, desc, ReReadCurChapter, assetName);
	}

	void OnBtnDiscuss()
	{

	}

    void OnBtnMaskBg()
    {
        SetShow(false);
        ResumeAutoPlay();
    }

	void OnBtnMore()
    {
		SetShow(true);
        PauseAutoPlay();
    }

    void OnBtnShare()
    {
		BeforeClickMenu();
		//分享直接把avg截图上传
		AppLove.Instance.share.ShareBILog(assetName, string.Format("bookId:{0},chapterId:{1},storyId:{2}",
																   Singleton<AvgStoryCtrl>.Instance.BookIdForBILog,
																   Singleton<AvgStoryCtrl>.Instance.ChapterIdForBIlog,
																   Singleton<AvgStoryCtrl>.Instance.curStoryId));
		// If the book info is not cached yet, it is requested and the share happens in the
		// callback. AfterClickMenu runs when sharing completes.
		BookInfoRet bookInfo = Singleton<BusinessMgr>.Instance.avgBookInfoBusiness.GetBookInfoRet(Singleton<AvgStoryCtrl>.Instance.bookId);
		if (bookInfo == null)
		{
			Singleton<BusinessMgr>.Instance.avgBookInfoBusiness.RequestBookInfo(Singleton<AvgStoryCtrl>.Instance.bookId, () =>
			{
				bookInfo = Singleton<BusinessMgr>.Instance.avgBookInfoBusiness.GetBookInfoRet(Singleton<AvgStoryCtrl>.Instance.bookId);
				ShareInfoVO shareInfo = new ShareInfoVO() { bookName = bookInfo.ShareInfo.BookName };
				AppLove.Instance.share.SharePhotoWithContent(shareInfo, AfterClickMenu);
			});
        }
        else
        {
			ShareInfoVO shareInfo = new ShareInfoVO() { bookName = bookInfo.ShareInfo.BookName };
			AppLove.Instance.share.SharePhotoWithContent(shareInfo, AfterClickMenu);
		}
    }

	void OnBtnReview()
	{
		BeforeClickMenu();
		StoryHistory curStoryHistorys = Singleton<AvgPLayRecord>.Instance.GetHistory(new HistoryKey
			(Singleton<AvgStoryCtrl>.Instance.saveIndex, Singleton<AvgStoryCtrl>.Instance.bookId, Singleton<AvgStoryCtrl>.Instance.chapterId));
		PopupStoryHistory.OpenWith(curStoryHistorys, AfterClickMenu, assetName);
	}

	void OnBtnCollect()
	{
        BeforeClickMenu();
        PopupPreviewResult.OpenWith(AfterClickMenu, Singleton<AvgStoryCtrl>.Instance.bookId, assetName);
    }

	void OnBtnSetting()
	{
        BeforeClickMenu();
        PopupSettings.OpenWith(PopupSettings.OpenType.Avg, AfterClickMenu, assetName);
    }

	void OnBtnAutoPlay()
	{
		UIStoryView.Instance.OnAutoPlayClick();
		UpdateAutoPlay();
	}

	/// <summary>
	/// Manual and Auto both toggle the same mode. UpdateAutoPlay then swaps which of the two is
	/// visible.
	/// </summary>
	void OnBtnManual()
	{
		UIStoryView.Instance.OnAutoPlayClick();
		UpdateAutoPlay();
    }

	void UpdateAutoPlay()
	{
		// The Auto button is visible while auto-play is on and Manual while it is off, so the
		// visible button reflects the current mode.
		m_btnAuto.gameObject.SetActive(Singleton<AvgStoryCtrl>.Instance.isAutoPlayModel);
		m_btnManual.gameObject.SetActive(!Singleton<AvgStoryCtrl>.Instance.isAutoPlayModel);
	}

	void OnBtnSkip()
	{
		UIStoryView.Instance.OnSkipBtnClick();
		// Disabled after one skip, so it cannot be pressed again until UpdateCurrentStory
		// re-evaluates CanSkipStory.
		m_btnSkip.interactable = false;
    }

	void OnBtnMonitor()
	{
		UIStoryView.Instance.OnMonitorButtonClick();
	}

    void BeforeClickMenu()
    {
        m_animButtons.SetBool("showUI", false);
        m_animMenus.SetBool("showUI", false);
    }

    void AfterClickMenu()
    {
        SetShow(false);
        ResumeAutoPlay();
    }

    public void ShowSkipAnim()
	{
		// Deactivating before activating makes the object go through an enable again even if it
		// was already active, replaying anything that starts on enable.
		m_skipAnim.SetActive(false);
		m_skipAnim.SetActive(true);
	}

    /// <summary>
    /// show=true hides the bar and shows the menu and the mask; false does the reverse. Clicking
    /// the mask calls OnBtnMaskBg, which closes the menu.
    /// </summary>
    void SetShow(bool show)
    {
        if (show)
        {
            m_animButtons.SetBool("showUI", false);
            m_animMenus.SetBool("showUI", true);
        }
        else
        {
            m_animButtons.SetBool("showUI", true);
            m_animMenus.SetBool("showUI", false);
        }
        m_btnMaskBg.gameObject.SetActive(show);
    }

    void PauseAutoPlay()
    {
        Singleton<AvgStoryCtrl>.Instance.PausePlay();
    }

    void ResumeAutoPlay()
    {
        Singleton<AvgStoryCtrl>.Instance.ResumePlay();
    }

	void ReReadCurChapter(PrompResult result)
	{
        // The menu closes and playback resumes whatever the answer. Only Conform queues a ReRead
        // play event, taken from StoryEventMgr's pool.
        AfterClickMenu();

		if (result == PrompResult.Conform)
		{
			PlayEvent pe = Singleton<StoryEventMgr>.Instance.GetEvent();
			pe.mType = PlayEventType.ReRead;
			Singleton<StoryEventMgr>.Instance.AddEvent(pe);
		}
	}
}
