/*
 * Settings popup that edits the SysSettingData object fetched in InitWith: each control's listener
 * writes straight into it, and audio changes are also pushed to AudioSystemMgr at once. OpenWith
 * records the calling UI and shows the window, whose ready-callback runs InitWith to pick the
 * layout and load current values into the controls. Closing stores the data back in GameDataMgr,
 * passes it to settingBusiness.ReqeustSetting, closes the window and then runs the optional
 * callback. The clean-cache button measures six cache directories, shows their total size and
 * deletes them only after confirmation; GetWindowValue reports story ids for BI when the popup
 * came from the story main menu.
 */
using System;
using System.IO;
using UnityEngine;
using UnityEngine.UI;

public class PopupSettings : WindowAnimator, ToggleGroupDelegate
{
	public enum OpenType
	{
		System,
		Avg
	}

	public Button btnClose;
	public Text textVersion;
	public Image imgBg;
	public Sprite sprBig;
	public Sprite sprSmall;
	[Space(10)]
	public GameObject rootMusic;
	public GameObject rootSpeed;
	public GameObject rootPush;
	public GameObject rootOther;
	public GameObject rootService;

	// music setting
	public SwitchToggle switchSound;
	public Slider sliderSpeech;
	public Slider sliderSound;
	public Slider sliderMusic;
	public ShowTextCtrl textCtrl;

	public ToggleOptionGroup toggleGroupDefault;
	public ToggleOptionGroup toggleGroupAuto;

	public SwitchToggle switchAvg;
	public SwitchToggle switchKey;
	public SwitchToggle switchDotDisturb;
	public SwitchToggle switchDownload;

	public Button btnCleanCache;

	#region msdk protocol button

	public GameObject msdkRoot;

	public Button btnProtocol;
	public Button btnPolicy;
	public Button btnClause;
	#endregion

	#region official protocol button

	public GameObject officaialRoot;

	public Button btnPrivacy_Official;
	public Button btnContract_Official;

	#endregion


	/// <summary>
	/// Static, so it holds the caller of the most recent OpenWith; GetWindowValue compares it with
	/// the story menu's asset name.
	/// </summary>
	private static string sFromUi = "NULL";

	private Callback callback;

	private PB.SettingData curData;

	public static void OpenWith(OpenType type, Callback callback, string fromUi = "NULL")
	{
		sFromUi = fromUi;
		// The type and callback reach the new window only through this delegate, which calls
		// InitWith on it.
		WindowMgr.Instance.ShowWindow<PopupSettings>("PopupSettings", delegate(PopupSettings wnd)
		{
			wnd.InitWith(type, callback);
		}, fromUi);
	}

	#region Unity life cycle method

	private void Start()
	{
		switchSound.onValueChanged.AddListener(OnSwitchSoundChange);
		sliderSpeech.onValueChanged.AddListener(OnSliderSpeechChange);
		sliderSound.onValueChanged.AddListener(OnSliderSoundChange);
		sliderMusic.onValueChanged.AddListener(OnSliderMusicChange);
		switchAvg.onValueChanged.AddListener(OnSwitchAvgChange);
		switchKey.onValueChanged.AddListener(OnSwitchKeyChange);
		switchDotDisturb.onValueChanged.AddListener(OnSwitchDotDisturb);
		switchDownload.onValueChanged.AddListener(OnSwitchDownload);
		btnCleanCache.onClick.AddListener(OnClickCleanCache);
		//don't use msdk account vertification
		officaialRoot.SetActive(false);
		msdkRoot.SetActive(false);
		// Width is sized from the sample text, which is then shown immediately; later speed
		// changes replay it through SetText with a speed value.
		textCtrl.SetWidth(UnitySingleton<StaticDataMgr>.Instance.GetTextWithLanguageKey("mine_speed_01"));
		textCtrl.SetTextImmediately(UnitySingleton<StaticDataMgr>.Instance.GetTextWithLanguageKey("mine_speed_01"), TextAnchor.MiddleLeft, null);

		btnClose.onClick.AddListener(OnClickCloseBtn);

		toggleGroupDefault.InitWithDelegate(this);
		toggleGroupAuto.InitWithDelegate(this);
	}

	#endregion

	public void InitWith(OpenType type, Callback callback)
	{
		this.callback = callback;

		// System uses the large background; any other type, i.e. Avg, keeps the current width,
		// sets height to 750, uses the small sprite and hides the push, other and service
		// sections.
		if (type == OpenType.System)
		{
			imgBg.sprite = sprBig;
			imgBg.type = Image.Type.Sliced;
		}
		else
		{
			Vector2 size = imgBg.rectTransform.sizeDelta;
			size.y = 750;
			imgBg.type = Image.Type.Sliced;
			imgBg.sprite = sprSmall;
			imgBg.rectTransform.sizeDelta = size;

			rootPush.SetActive(false);
			rootOther.SetActive(false);
			rootService.SetActive(false);
		}

		curData = Singleton<GameDataMgr>.Instance.SysSettingData;

		// Version label: e.g. bundle version A and build number B render as A.B after the label,
		// then A.B(desc) when gsDescription is non-empty.
		string bundleVersion = string.Format("版本号：{0}.{1}", Plugins.Scripts.GameVersion.BundleVersion, Plugins.Scripts.GameVersion.BuildNumber);
		if (!string.IsNullOrEmpty(UnitySingleton<GlobalConfigMgr>.Instance.GConfigVO.gsDescription))
		{
			bundleVersion = string.Format("{0}({1})", bundleVersion, UnitySingleton<GlobalConfigMgr>.Instance.GConfigVO.gsDescription);
		}
		textVersion.text = bundleVersion;

		switchSound.IsOn = curData.IsSoundOpen;
		sliderSpeech.value = curData.TalkValue;
		sliderSound.value = curData.SoundEffectValue;
		sliderMusic.value = curData.BgmValue;
		// Enum values are used as toggle indices here and cast back in OnTabButtonChanged, so the
		// toggle order in each group must match the AvgTalkSpeed values.
		toggleGroupDefault.OnChangeItem((int)curData.TalkSpeed);
		toggleGroupAuto.OnChangeItem((int)curData.AutoSpeed);

		switchAvg.IsOn = curData.IsAvgPush;
		switchKey.IsOn = curData.IsKeyFullPush;
		switchDotDisturb.IsOn = curData.IsAllowLightPush;
		switchDownload.IsOn = curData.IsAutoDownload;
	}

	#region callback methods

	private void OnSwitchSoundChange(bool value)
	{
		curData.IsSoundOpen = value;
		// update right now
		AudioSystemMgr.Instance.SwitchAudio = value;
	}

	private void OnSliderSpeechChange(float value)
	{
		curData.TalkValue = value;
		// update right now
		AudioSystemMgr.Instance.SpeechVolume = value;
	}

	private void OnSliderSoundChange(float value)
	{
		curData.SoundEffectValue = value;
		AudioSystemMgr.Instance.SoundVolume = value;
	}

	private void OnSliderMusicChange(float value)
	{
		curData.BgmValue = value;
		// update right now
		AudioSystemMgr.Instance.MusicVolume = value;
	}

	private void OnSwitchAvgChange(bool value)
	{
		curData.IsAvgPush = value;
		// Besides storing the value, broadcasts it under event id 86001 without waiting for the
		// close-time save.
		GameEventMgr.Instance.FireEvent<bool>(86001, value);
	}

	private void OnSwitchKeyChange(bool value)
	{
		// Stored only; it is handed on when OnClickCloseBtn saves curData.
		curData.IsKeyFullPush = value;
	}

	private void OnSwitchDotDisturb(bool value)
	{
		curData.IsAllowLightPush = value;
		GameEventMgr.Instance.FireEvent<bool>(86002, value);
	}

	private void OnSwitchDownload(bool value)
	{
		curData.IsAutoDownload = value;
	}

	private void OnClickCleanCache()
	{
		// Sums the sizes of six directories under persistentDataPath: Misc, the Public and Books
		// bundles under AssetBundles plus the platform folder, Texture2D, Text and Binary; each
		// combined path is normalised with FormatPath.
		long totalSize = 0;

		string dataPath = Application.persistentDataPath;
		string cachePath = Path.Combine(dataPath, "Misc");
		cachePath = PatchProUtilily.FormatPath(cachePath);
		totalSize += Util.GetFileSizeByDirectory(cachePath);
		string bundlePath = Path.Combine(dataPath, "AssetBundles");
		bundlePath = PatchProUtilily.FormatPath(bundlePath);
		string platformPath = Path.Combine(bundlePath, PatchProUtilily.GetPlatformDir());
		platformPath = PatchProUtilily.FormatPath(platformPath);
		string publicBundle = Path.Combine(platformPath, "Public");
		publicBundle = PatchProUtilily.FormatPath(publicBundle);
		totalSize += Util.GetFileSizeByDirectory(publicBundle);
		string booksBundle = Path.Combine(platformPath, "Books");
		booksBundle = PatchProUtilily.FormatPath(booksBundle);
		totalSize += Util.GetFileSizeByDirectory(booksBundle);
		string texturePath = Path.Combine(dataPath, "Texture2D");
		texturePath = PatchProUtilily.FormatPath(texturePath);
		totalSize += Util.GetFileSizeByDirectory(texturePath);
		string textPath = Path.Combine(dataPath, "Text");
		textPath = PatchProUtilily.FormatPath(textPath);
		totalSize += Util.GetFileSizeByDirectory(textPath);
		string binaryPath = Path.Combine(dataPath, "Binary");
		binaryPath = PatchProUtilily.FormatPath(binaryPath);
		totalSize += Util.GetFileSizeByDirectory(binaryPath);

		string title = "确定清理缓存吗？";
		// The total is shown in readable units via Convert_FileSize, wrapped in red rich-text
		// colour tags.
		string description = string.Format("将清理掉已缓存的<color=#ff0000>{0}</color>书籍内容，清理后再次阅读需要重新缓存哦", UIUtil.Convert_FileSize(totalSize));

		UIPromp.OpenWith(UIPromp.PrompType.ConfirmAndCandel, title, description, delegate(bool confirm) {
			if (confirm)
			{
				// Deletion happens only on confirm, and it removes exactly the directories
				// measured above, so the shown size matches what is cleared.
				Util.DeleteFileByDirectory(cachePath);
				Util.DeleteFileByDirectory(publicBundle);
				Util.DeleteFileByDirectory(booksBundle);
				Util.DeleteFileByDirectory(texturePath);
				Util.DeleteFileByDirectory(textPath);
				Util.DeleteFileByDirectory(binaryPath);
			}
		}, "NULL", true);
	}

	private void OnClickCloseBtn()
	{
		// Order: store in GameDataMgr, send with no completion callback, close the window, then
		// run the caller's callback if one was given.
		Singleton<GameDataMgr>.Instance.SysSettingData = curData;
		Singleton<BusinessMgr>.Instance.settingBusiness.ReqeustSetting(curData, null);
		CloseUI();

		if (this.callback != null)
		{
			this.callback();
		}
	}

	#endregion

	public void OnTabButtonChanged(int index, ToggleOptionGroup toggleGroup)
	{
		// Rates come from the Text play type; the group that fired decides whether TalkSpeed or
		// AutoSpeed changes.
		PB.SpeedRate speed = Singleton<GameDataMgr>.Instance.GetSpeedRate(PB.PlayRateType.Text);
		float speedValue;
		if (toggleGroup == toggleGroupDefault)
		{
			curData.TalkSpeed = (PB.AvgTalkSpeed)index;
			// Slow and Fast pick their rates and any other value falls back to Normal; e.g. Fast
			// with speed.Fast = 2 gives DefaultTextSpeed × 2, which is then scaled by AvgPlaySpeed
			// for the preview.
			speedValue = Const.DefaultTextSpeed * (curData.TalkSpeed == PB.AvgTalkSpeed.Slow ? speed.Slow : curData.TalkSpeed == PB.AvgTalkSpeed.Fast ? speed.Fast : speed.Normal);
		}
		else
		{
			curData.AutoSpeed = (PB.AvgTalkSpeed)index;
			speedValue = Const.AutoTextSpeed * (curData.AutoSpeed == PB.AvgTalkSpeed.Slow ? speed.AutoSlow : curData.AutoSpeed == PB.AvgTalkSpeed.Fast ? speed.AutoFast : speed.AutoNormal);
		}
		textCtrl.SetText(UnitySingleton<StaticDataMgr>.Instance.GetTextWithLanguageKey("mine_speed_01"), speedValue * Const.AvgPlaySpeed);
	}

	public override string GetWindowValue()
	{
		// Only when opened from the story main menu does the BI value carry the book, chapter and
		// story ids; otherwise it is empty.
		if (sFromUi == UIStoryMainMenu.assetName)
		{
			return string.Format("bookId:{0},chapterId:{1},storyId={2}", Singleton<AvgStoryCtrl>.Instance.BookIdForBILog, Singleton<AvgStoryCtrl>.Instance.ChapterIdForBIlog, Singleton<AvgStoryCtrl>.Instance.curStoryId);
		}
		else
		{
			return string.Empty;
		}
	}
}
