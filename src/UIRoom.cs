/*
 * Drives the room screen, where the player's chosen character stands on a background decoration
 * and the player can change character, clothes or decoration, send gifts, play the touch game and
 * open the related pages. Awake creates the object and image caches and subscribes to the room
 * reminder event, and OnInit snapshots layout positions and wires every button, so it must run
 * before OnEnter. OnEnter either slides the side panels in and only then calls RoomRequest, or
 * calls it at once. RoomResponse stores the reply in roomData, and nearly every other handler
 * reads or edits that shared state. Until the first response arrives roomData is null, so handlers
 * that read it assume a response has already come in.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using DG.Tweening;
using System.Collections.Generic;
using Google.Protobuf.Collections;
using PB;
using UnityEngine.EventSystems;

public class UIRoom : MonoBehaviour,IUIClickInfo
{
	/// <summary>
	/// Stored by RoomRequest in requestReason and read by RoomResponse. Only Init, Invite and
	/// AfterChgClothes make the response reload the character spine; AfterSendGitf and Other
	/// refresh the labels, lists and badges only.
	/// </summary>
	public enum RoomRequestReason
	{
		Init,
		Invite,
		AfterSendGitf,
		AfterChgClothes,
		Other
	}

	/// <summary>
	/// Passed to every page this screen opens, as the name of the page that opened it.
	/// </summary>
	public static string AssetName = "UIRoom";

	/// <summary>
	/// Resting Y of the clothes panel. It is captured once by InitClothMotion and used as the end
	/// point of the show tween and the start point of the hide tween.
	/// </summary>
	private float clothMotionAnchorPosY;
	private bool isInitMotion;

	public Transform loadingTipsRoot;
	public Text loadingTipsTxt;
	public Transform bgRoot;
	public Transform characterSpineRoot;
	public Transform characterSpeakRoot;
	public Button characterSpeakCloseBtn;
	public Text characterSpeakTxt;
	public Transform leftInfoRoot;
	public Text leftInfoName;
	public Text leftInfoCV;
	public Text leftInfoUnknow;
	public GameObject inviteEffect;
	public GameObject inviteLabelObject;
	public Button changeCharacterBtn;
	public Button giftBtn;
	public Button clothBtn;
    public Transform redTagChgCharacter;

	public Transform rightInfoRoot;
	public Button controlBtn;
	public Button rankButton;
	public Button clothesShopButton;
	public Button loveRecordButton;
	public Button gatherButton;
	public Button toyButton;
	public Button changeDecorationBtn;
	public GameObject toyButtonEffect;
	public RoomGift roomGift;
	public RoomTouchGame touchGame;
	public Button spineTouchButton;

	public Transform setCharacterTipsRoot;
	public Button setCharacterCancelBtn;
	public Button setCharacterOKBtn;
	public Toggle dontShowToggle;
	public RoomCharacterList roomCharacterList;
	public Transform setCharacterConfirmRoot;
	public Button setCharacterConfirmCloseBtn;
	public Text setCharacterConfirmTips;
	public Button setCharacterConfirmCancelBtn;
	public Button setCharacterConfirmOKBtn;
	public Transform giftRoot;
	public RoomGuard roomGuard;

	public Transform clothRoot;
	public RectTransform clothMotionRoot;
	public Button clothCloseBtn;
	public Transform clothItemListRoot;
	public Button clothShareBtn;
	public Transform clothItemListContentRoot;
	public Transform clothItemTemplate;
	public VerticalScrollResize clothResize;

	public Transform decorationRoot;
	public RectTransform decorationMotionRoot;
	public Button decorationCloseBtn;
	public Transform decorationItemListRoot;
	public Transform decorationItemListContentRoot;
	public Transform decorationItemTemplate;
	public VerticalScrollResize decorationResize;

	public RoomTips roomTips;
    public RoomTips touchTips;
	public RoomSpineAction spineAction;

	/// <summary>
	/// Set only through SetToyButtonState, which also turns the effect object on or off.
	/// </summary>
	private ToyButtonEffectState toyButtonEffectState = ToyButtonEffectState.Hide;
	private double prepareShowTime;

	private enum ToyButtonEffectState
	{
		Hide,
        Prepare_Show,
        Show
	}
    
    private double tempCurTime;

	/// <summary>
	/// Resting Y of the decoration panel. It is captured once by InitDecorationMotion, and isInit
	/// is the guard for that capture.
	/// </summary>
	private float decorationMotionAnchorPosY;
	private bool isInit;
	/// <summary>
	/// True at start. ControlHandler flips it only when the rotate tween completes, and
	/// RefreshRightButtonsRedAndNewFlag reads it to decide where badges go.
	/// </summary>
	private bool isRightButtonExpand = true;

	/// <summary>
	/// Layout positions of the control button and the six right-side buttons, captured in InitData.
	/// ControlHandler tweens the buttons between these positions and rightControlPos.
	/// </summary>
	private Vector3 rightControlPos;
    private Vector3 rankOriginPos;
    private Vector3 clothesShopOriginPos;
    private Vector3 loveRecordOriginPos;
    private Vector3 gatherOriginPos;
    private Vector3 toyOriginPos;
    private Vector3 decorationOriginPos;

    /// <summary>
    /// On-screen positions and widths of the left and right info panels. EnterFXHandler moves each
    /// panel off-screen by its width, and ShowTopAnimCoroutine tweens it back.
    /// </summary>
    private Vector3 leftOriginPos;
    private float leftW;
    private Vector3 rightOriginPos;
    private float rightW;
    private Sequence roomSequence;

    /// <summary>
    /// Reminder flags cached from the last response, so that RefreshRightButtonsRedAndNewFlag can
    /// place badges again after the column is collapsed or expanded without new data.
    /// </summary>
    private bool achievementRedFlag;
	private bool collectionNewFalg;
	/// <summary>
	/// Loaded from PlayerPrefs in OnEnter. When true, RoomResponse does not open the set-character
	/// popup for an empty room.
	/// </summary>
	private bool dontShowFlag;

    private RoomCharacter roomCharacter;
    /// <summary>
    /// 0 means no character is in the room. The touch, toy and shop-close handlers check for this
    /// value.
    /// </summary>
    private int currentCharacterId;
    /// <summary>
    /// Last room reply. RoomResponse replaces it as a whole, and the clothes, decoration and game
    /// handlers also change it in place between replies.
    /// </summary>
    private PB.HouseRequestRet roomData;
    /// <summary>
    /// Set when a character list entry's set button is clicked, and read by SetCharacterOKHandler
    /// when the confirm popup calls back.
    /// </summary>
    private int inviteCharacterId;
	/// <summary>
	/// Holds the chosen decoration's id, series and prefab between ChangeDecorationRequest and
	/// ChangeDecorationResponse.
	/// </summary>
	private RoomResVO decorationVO = new RoomResVO ();
	private PB.ItemInstance currentCloth = new PB.ItemInstance ();
    /// <summary>
    /// True only when the last RoomRequest carried a non-zero character id. It decides whether the
    /// reply's speak text is kept and shown once the spine has loaded, and the wear button clears
    /// it.
    /// </summary>
    private bool inviteFlag;
    /// <summary>
    /// The clothes and decoration lists scroll only when they hold more than this many entries. For
    /// example, 4 clothes give scrollFlag true and 3 give false.
    /// </summary>
    private const int COLUMN_COUNT = 3;
    /// <summary>
    /// False before the first OnEnter and again after OnExit. RoomResponse shows the set-character
    /// popup only while it is true.
    /// </summary>
    private bool enterFlag;
    private string speakStr;
    /// <summary>
    /// Caches created in Awake with capacities 2, 2 and 25 and released in OnDestroy.
    /// spineObjectCache loads both the character spine and the background prefab.
    /// </summary>
    private BookObjectMgr spineObjectCache;
    private BookObjectMgr decorationObjectCache;
    private BookObjectMgr imageCache;
	RoomRequestReason requestReason;
	/// <summary>
	/// Reset to true by OnEnable. In the cooldown or claimable gift states, the first tap after
	/// enabling shows a tip and later taps play the talk dialog.
	/// </summary>
	private bool isResume = true;

    private RepeatedField<GuardCharacterStruct> sendItems = new RepeatedField<GuardCharacterStruct>();
    private RepeatedField<GuardCharacterStruct> buyItems = new RepeatedField<GuardCharacterStruct>();

	/// <summary>
	/// Records the resting Y only on the first call. A later capture could record a panel that is
	/// still slid 600 units down, and every later show tween would then end off-screen.
	/// </summary>
	private void InitClothMotion()
	{
		if (isInitMotion)
		{
			return;
		}
		isInitMotion = true;
		this.clothMotionAnchorPosY = this.clothMotionRoot.anchoredPosition.y;
	}

	/// <summary>
	/// Puts the panel 600 units below its resting Y and then tweens it up over 0.3 seconds, so it
	/// always slides in from the same start point.
	/// </summary>
	private void ShowCloth()
	{
		this.InitClothMotion();
		this.clothRoot.gameObject.SetActive(true);
		Vector2 v = this.clothMotionRoot.anchoredPosition;
		v.y = this.clothMotionAnchorPosY - 600f;
		this.clothMotionRoot.anchoredPosition = v;
		this.clothMotionRoot.DOAnchorPosY(this.clothMotionAnchorPosY, 0.3f, false);
	}

	/// <summary>
	/// Tweens the panel 600 units down over 0.2 seconds and turns the root off only on completion,
	/// so the panel stays visible while it slides out.
	/// </summary>
	private void HideCloth()
	{
		this.InitClothMotion();
		this.clothMotionRoot.DOAnchorPosY(this.clothMotionAnchorPosY - 600f, 0.2f, false).OnComplete(delegate
		{
			this.clothRoot.gameObject.SetActive(false);
		});
	}

    /// <summary>
    /// Called once from OnInit. UnityEvent.AddListener stacks, so a second call would make each
    /// click run its handler twice.
    /// </summary>
    private void InitListeners()
    {
        this.setCharacterCancelBtn.onClick.AddListener(new UnityEngine.Events.UnityAction(this.SetCharacterClose));
        this.setCharacterOKBtn.onClick.AddListener(new UnityEngine.Events.UnityAction(this.SetCharacterOK));
        this.dontShowToggle.onValueChanged.AddListener(new UnityEngine.Events.UnityAction<bool>(this.DontShowHandler));
        this.characterSpeakCloseBtn.onClick.AddListener(new UnityEngine.Events.UnityAction(this.CloseSpeak));
        this.changeCharacterBtn.onClick.AddListener(new UnityEngine.Events.UnityAction(this.ChangeCharacterHandler));
        this.roomCharacterList.characterListCloseBtn.onClick.AddListener(new UnityEngine.Events.UnityAction(this.CloseCharacterListHandler));
        this.roomCharacterList.rankDropdown.onValueChanged.AddListener(new UnityEngine.Events.UnityAction<int>(this.RankHandler));
        this.setCharacterConfirmCloseBtn.onClick.AddListener(new UnityEngine.Events.UnityAction(this.SetCharacterCloseHandler));
        this.setCharacterConfirmCancelBtn.onClick.AddListener(new UnityEngine.Events.UnityAction(this.SetCharacterCloseHandler));
        this.setCharacterConfirmOKBtn.onClick.AddListener(new UnityEngine.Events.UnityAction(this.SetCharacterOKHandler));
        this.clothBtn.onClick.AddListener(new UnityEngine.Events.UnityAction(this.ClothHandler));
        this.clothCloseBtn.onClick.AddListener(new UnityEngine.Events.UnityAction(this.CloseClothHandler));

        this.clothShareBtn.onClick.AddListener(new UnityEngine.Events.UnityAction(this.ShareClothHandler));

        this.changeDecorationBtn.onClick.AddListener(new UnityEngine.Events.UnityAction(this.DecorationHandler));
        this.decorationCloseBtn.onClick.AddListener(new UnityEngine.Events.UnityAction(this.DecorationCloseHandler));
        this.rankButton.onClick.AddListener(new UnityEngine.Events.UnityAction(this.OnRankButtonClick));
        this.clothesShopButton.onClick.AddListener(new UnityEngine.Events.UnityAction(this.OnClothesShopButtonClick));
        this.loveRecordButton.onClick.AddListener(new UnityEngine.Events.UnityAction(this.OnLoveRecordButtonClick));
        this.gatherButton.onClick.AddListener(new UnityEngine.Events.UnityAction(this.OnGatherButtonClick));
        this.toyButton.onClick.AddListener(new UnityEngine.Events.UnityAction(this.OnToyButtonClick));
        this.giftBtn.onClick.AddListener(new UnityEngine.Events.UnityAction(this.GiftHandler));
        this.controlBtn.onClick.AddListener(new UnityEngine.Events.UnityAction(this.ControlHandler));
        this.roomGift.itemButton.onClick.AddListener(new UnityEngine.Events.UnityAction(this.OnRoomGiftButtonClick));

		//touch to show text
		EventTrigger trigger = this.spineTouchButton.gameObject.AddComponent<EventTrigger>();
		EventTrigger.Entry entry = new EventTrigger.Entry();
		entry.eventID = EventTriggerType.PointerDown;
		entry.callback.AddListener(OnSpineTouchButtonDown);
		trigger.triggers.Add(entry);
    }

	/// <summary>
	/// Closes the character list, gift panel, decoration panel and clothes panel, except the one
	/// owned by _current. A button that owns no panel, such as rankButton, closes all four. The
	/// speech bubble is always closed and the touch game always ended.
	/// </summary>
	private void CloseAll(GameObject _current)
	{
        if (_current != this.changeCharacterBtn.gameObject)
		{
			this.CloseCharacterListHandler();
		}
        if (_current != this.giftBtn.gameObject)
		{
			this.GiftCloseHandler();
		}
        if (_current != this.changeDecorationBtn.gameObject)
		{
			this.DecorationCloseHandler();
		}
        if (_current != this.clothBtn.gameObject)
		{
			this.CloseClothHandler();
		}
		this.CloseSpeak();
		this.touchGame.ExitGame();
	}

	private void SetCharacterClose()
	{
	}

	/// <summary>
	/// Also the OK callback of the set-character popup opened by RoomResponse for an empty room. It
	/// opens the character list.
	/// </summary>
	private void SetCharacterOK()
	{
		this.SetCharacterClose();
		this.ChangeCharacterHandler();
		this.SetToyButtonState(ToyButtonEffectState.Hide);
	}

	private void DontShowCancel()
	{
	}

	private void DontShowHandler(bool _isOn)
	{
		this.SetDontShowFlag(_isOn);
	}

	/// <summary>
	/// Returns early when the bubble is already inactive. Otherwise it fades the CanvasGroup to 0
	/// over 0.25 seconds, turns the bubble off on completion, and sets the character's expression
	/// back to "normal".
	/// </summary>
	private void CloseSpeak()
	{
        if (!this.characterSpeakRoot.gameObject.activeSelf)
		{
			return;
		}
		this.characterSpeakRoot.gameObject.GetComponent<CanvasGroup>().DOFade(0f, 0.25f).OnComplete(delegate
		{
            this.characterSpeakRoot.gameObject.SetActive(false);
		});
		if (this.roomCharacter != null)
		{
			this.roomCharacter.SetRenderActorExpress("normal");
		}
	}

	/// <summary>
	/// Old list entries are cleared before the list shows. The request runs in Show's callback,
	/// using the dropdown's current index as the rank type.
	/// </summary>
	private void ChangeCharacterHandler()
	{
		this.CloseAll(this.changeCharacterBtn.gameObject);
		this.SetToyButtonState(ToyButtonEffectState.Hide);
		this.ClearItems(this.roomCharacterList.characterListContentRoot);
		this.roomCharacterList.Show(delegate
		{
			this.CharacterListRequest((RankType)this.roomCharacterList.rankDropdown.value);
		});
	}

    private void CloseCharacterListHandler()
    {
        this.roomCharacterList.Hide();
    }

	/// <summary>
	/// The dropdown index is cast straight to RankType, so the order of the dropdown options has to
	/// match the order of the enum values.
	/// </summary>
	private void RankHandler(int _value = 0)
	{
		RankType _rankType = (RankType)_value;
        this.CharacterListRequest(_rankType);
	}

	private void SetCharacterCloseHandler()
	{
	}

	/// <summary>
	/// Callback of the set-character confirm popup. It hides the current spine, stores the
	/// dont-show flag, closes the list and requests the room for inviteCharacterId with reason
	/// Invite, so the reply reloads the spine and its speak text is shown.
	/// </summary>
	private void SetCharacterOKHandler()
	{
		this.roomCharacter.HideSpine();
        this.SetDontShowFlag(true);
		this.SetCharacterCloseHandler();
        this.CloseCharacterListHandler();
        this.RoomRequest(this.inviteCharacterId,RoomRequestReason.Invite);
	}

	/// <summary>
	/// The list is rebuilt from roomData each time, so it reflects changes made locally by
	/// SetClothResponse.
	/// </summary>
	private void ClothHandler()
	{
		this.CloseAll(this.clothBtn.gameObject);
		this.SetToyButtonState(ToyButtonEffectState.Hide);
		this.SetShareBtnVisibleStatus ();
		this.InitClothesList(this.roomData.ClothesList);
		this.ShowCloth();
	}
		
	/// <summary>
	/// The share button is hidden when sharing is forbidden by global config or when the current
	/// cloth has no background picture. Otherwise it is shown.
	/// </summary>
	private void SetShareBtnVisibleStatus()
	{
		if (UnitySingleton<GlobalConfigMgr>.Instance.HasForbid ("share")) {
			clothShareBtn.gameObject.SetActive (false);
			return;
		}

		if (string.IsNullOrEmpty (this.currentCloth.Template.Clothes.BackgroundPic)) {
			this.clothShareBtn.gameObject.SetActive (false);
			return;
		}

		this.clothShareBtn.gameObject.SetActive (true);
	}

    private void OnRankButtonClick()
    {
		this.CloseAll(this.rankButton.gameObject);
        this.SetToyButtonState(ToyButtonEffectState.Hide);
		UIRank.Open(AssetName);
    }

    private void OnClothesShopButtonClick()
    {
		this.CloseAll(this.clothesShopButton.gameObject);
        this.SetToyButtonState(ToyButtonEffectState.Hide);
		UIGachaClothesList.OpenWith(AssetName, this.roomData.CharacterId, this.roomData.Name);
    }

    private void OnLoveRecordButtonClick()
    {
		this.CloseAll(this.loveRecordButton.gameObject);
        this.SetToyButtonState(ToyButtonEffectState.Hide);
        UILoveRecord.OpenWith(this.currentCharacterId, AssetName);
    }

    private void OnGatherButtonClick()
    {
		this.CloseAll(this.gatherButton.gameObject);
        this.SetToyButtonState(ToyButtonEffectState.Hide);
        UIGatherCharacter.OpenWith(0, this.currentCharacterId, 0, AssetName, null);
    }

    private void OnToyButtonClick()
    {
		this.CloseAll(this.toyButton.gameObject);
        this.SetToyButtonState(ToyButtonEffectState.Hide);
        UIToyGacha.OpenWith(0, this.currentCharacterId, null, AssetName);
    }

    private void CloseClothHandler()
	{
		this.HideCloth();
		this.clothResize.HideResize();
	}

	/// <summary>
	/// Shares the current cloth's background picture, with its book name and series, and closes the
	/// speech bubble.
	/// </summary>
	private void ShareClothHandler()
	{
		ShareInfoVO _vo = new ShareInfoVO(){ bookName = currentCloth.Template.Clothes.BookName, seriesName = currentCloth.Template.Series, resName = currentCloth.Template.Clothes.BackgroundPic };
		AppLove.Instance.share.SharePhotoWithContent (_vo, null);
        this.CloseSpeak();
	}

	private void DecorationHandler()
	{
		this.CloseAll(this.changeDecorationBtn.gameObject);
        this.SetToyButtonState(ToyButtonEffectState.Hide);
		this.InitDecorationList(this.roomData.DecorationList);
		this.ShowDecoration();
	}

	private void DecorationCloseHandler()
	{
		this.HideDecoration();
		this.decorationResize.HideResize();
	}

    /// <summary>
    /// The guard panel is shown first. Its Show callback then requests the guard items for the
    /// current character, with SendGiftResponse as the result handler.
    /// </summary>
    private void GiftHandler()
    {
		this.CloseAll(this.giftBtn.gameObject);
        this.SetToyButtonState(ToyButtonEffectState.Hide);
		this.roomGuard.Show (delegate 
		{
			this.roomGuard.RequestGuardItems(currentCharacterId, null, SendGiftResponse, true);
		});
    }

    private void GiftCloseHandler()
    {
		this.roomGuard.Hide ();
    }

	private void GiftBuyListHandler(bool _isOn)
	{
		GiftBuyListShow ();
	}

	private void GiftBuyListShow() {
	}

    private void SetTabLabelPos()
    {

    }

	/// <summary>
	/// An active toggle's label keeps a top offset of 0, and an inactive one is pushed down 15
	/// units (offsetMax y = -15).
	/// </summary>
	private void LabelPosHandler(Toggle _toggle)
	{
		Transform _label = _toggle.transform.Find ("Label");
		var posY = _toggle.isOn ? 0 : 15;
		_label.GetComponent<RectTransform>().offsetMax = new Vector2 (0, -posY);
	}

	/// <summary>
	/// Opens the weekly guard ranking. When it closes, OnGuardRankClosed requests the guard items
	/// again.
	/// </summary>
	private void GiftGuardHandler()
	{
		UIGuardRank.OpenWith (this.currentCharacterId, CharacterRankType.Week, UIPageRoom.AssetName, this.OnGuardRankClosed);
    }

	private void OnGuardRankClosed(bool isSendGify)
	{
        this.roomGuard.RequestGuardItems(currentCharacterId, null, SendGiftResponse, true); 
	}

    /// <summary>
    /// The toy effect shows only when a character is present and the reply's IsShowToyGachaGuide is
    /// set. Every button handler hides it again.
    /// </summary>
    public void CalcToyEffectState()
    {
        if (this.currentCharacterId == 0 || !this.roomData.IsShowToyGachaGuide)
        {
            this.SetToyButtonState(ToyButtonEffectState.Hide);
            return;
        }

        this.SetToyButtonState(ToyButtonEffectState.Show);
    }

    /// <summary>
    /// Only Show turns the effect object on, so Prepare_Show looks the same as Hide.
    /// </summary>
    private void SetToyButtonState(ToyButtonEffectState state)
    {
        this.toyButtonEffectState = state;
        this.toyButtonEffect.gameObject.SetActive(state == ToyButtonEffectState.Show);
    }

	/// <summary>
	/// Same one-time capture as InitClothMotion, applied to the decoration panel.
	/// </summary>
	private void InitDecorationMotion()
	{
		if (this.isInit)
		{
			return;
		}
		this.isInit = true;
		this.decorationMotionAnchorPosY = this.decorationMotionRoot.anchoredPosition.y;
	}

	/// <summary>
	/// Slides the decoration panel in from 600 units below its resting Y over 0.3 seconds.
	/// </summary>
	private void ShowDecoration()
	{
		this.InitDecorationMotion();
		this.decorationRoot.gameObject.SetActive(true);
		Vector2 v = this.clothMotionRoot.anchoredPosition;
		v.y = this.decorationMotionAnchorPosY - 600f;
		this.decorationMotionRoot.anchoredPosition = v;
		this.decorationMotionRoot.DOAnchorPosY(this.decorationMotionAnchorPosY, 0.3f, false);
	}

	/// <summary>
	/// Slides the panel down 600 units over 0.2 seconds and turns the root off when the tween
	/// completes.
	/// </summary>
	private void HideDecoration()
	{
		this.InitDecorationMotion();
		this.decorationMotionRoot.DOAnchorPosY(this.decorationMotionAnchorPosY - 600f, 0.2f, false).OnComplete(delegate
		{
			this.decorationRoot.gameObject.SetActive(false);
		});
	}

    /// <summary>
    /// The on-screen positions must be captured before EnterFXHandler moves the panels, because
    /// ShowTopAnimCoroutine tweens back to them.
    /// </summary>
    private void InitFX()
    {
        this.leftOriginPos = this.leftInfoRoot.localPosition;
        this.rightOriginPos = this.rightInfoRoot.localPosition;
        this.EnterFXHandler();
    }

	/// <summary>
	/// Moves each side panel off-screen by its own width. For example, a left panel 300 wide at x =
	/// 0 goes to x = -300, and a right panel 200 wide at x = 0 goes to x = 200. The widths are read
	/// again each call, so layout changes are picked up.
	/// </summary>
	private void EnterFXHandler()
	{
		this.leftW = ((RectTransform)this.leftInfoRoot).rect.width;
		this.leftInfoRoot.localPosition = new Vector3(this.leftOriginPos.x - this.leftW, this.leftOriginPos.y, this.leftOriginPos.z);
		this.rightW = ((RectTransform)this.rightInfoRoot).rect.width;
		this.rightInfoRoot.localPosition = new Vector3(this.rightOriginPos.x + this.rightW, this.rightOriginPos.y, this.rightOriginPos.z);
	}

    private void ShowTopAnim()
    {
        base.StartCoroutine(this.ShowTopAnimCoroutine());
    }

	/// <summary>
	/// Waits one frame and then 0.2 seconds before joining two 0.25-second moves back to the stored
	/// positions. The first room request is sent only when the sequence completes, so data loading
	/// starts after the panels have slid in.
	/// </summary>
	private IEnumerator ShowTopAnimCoroutine()
	{
		yield return null;
		yield return new WaitForSeconds(0.2f);
        this.roomSequence = DOTween.Sequence();
        this.roomSequence.Join(this.leftInfoRoot.DOLocalMove(this.leftOriginPos, 0.25f, false));
		this.roomSequence.Join(this.rightInfoRoot.DOLocalMove(this.rightOriginPos, 0.25f, false));
		this.roomSequence.OnComplete(delegate
		{
			this.RoomRequest(0, RoomRequestReason.Init);
		});
	}

    /// <summary>
    /// When expanded, the control button rotates to 90 degrees and all six buttons move onto its
    /// position and fade to alpha 0. When collapsed, they return to their stored positions at alpha
    /// 1 and the rotation goes back to 0. The flag flips only when the 0.4-second rotation
    /// finishes, so a second click before then reads the old state.
    /// </summary>
    private void ControlHandler()
    {
        this.SetToyButtonState(ToyButtonEffectState.Hide);
        Vector3 v = Vector3.zero;
        Vector3 v2 = this.rankOriginPos;
        Vector3 v3 = this.clothesShopOriginPos;
        Vector3 v4 = this.loveRecordOriginPos;
        Vector3 v5 = this.gatherOriginPos;
        Vector3 v6 = this.toyOriginPos;
        Vector3 v7 = this.decorationOriginPos;
        float alpha = 1;
        if (this.isRightButtonExpand)
        {
            v = new Vector3(0f, 0f, 90f);

            Vector3 vector = this.rightControlPos;
            v7 = vector;
            v6 = vector;
            v5 = vector;
            v4 = vector;
            v3 = vector;
            v2 = vector;
            alpha = 0;
        }
        this.controlBtn.transform.DOLocalRotate(v, 0.4f, RotateMode.Fast).OnComplete(delegate
        {
            this.isRightButtonExpand = !this.isRightButtonExpand;
            RefreshRightButtonsRedAndNewFlag();

        });
        this.rankButton.transform.DOLocalMove(v2, 0.3f, false);
        this.rankButton.GetComponent<Image>().DOFade(alpha, 0.2f);
        this.clothesShopButton.transform.DOLocalMove(v3, 0.3f, false);
        this.clothesShopButton.GetComponent<Image>().DOFade(alpha, 0.2f);
        this.loveRecordButton.transform.DOLocalMove(v4, 0.3f, false);
        this.loveRecordButton.GetComponent<Image>().DOFade(alpha, 0.2f);
        this.gatherButton.transform.DOLocalMove(v5, 0.3f, false);
        this.gatherButton.GetComponent<Image>().DOFade(alpha, 0.2f);
        this.toyButton.transform.DOLocalMove(v6, 0.3f, false);
        this.toyButton.GetComponent<Image>().DOFade(alpha, 0.2f);
        this.changeDecorationBtn.transform.DOLocalMove(v7, 0.3f, false);
        this.changeDecorationBtn.GetComponent<Image>().DOFade(alpha, 0.2f);
    }

	/// <summary>
	/// Taps are ignored while the spine is loading or the room is empty. In state NotGet a tap
	/// starts the touch game with the server's MaxNum and expression and plays the in-game voice.
	/// In CdTime and GetGift the first tap after enabling shows a tip, the CdTime tip including the
	/// countdown text, and later taps play the not-in-game voice.
	/// </summary>
	private void OnSpineTouchButtonDown(BaseEventData eventData)
	{
		if (this.loadingTipsRoot.gameObject.activeSelf)
		{
			return;
		}
		if (this.currentCharacterId == 0)
		{
			return;
		}
        if (this.roomData.Game.State == GameState.NotGet)
		{
			this.roomTips.HideMsg();
            this.touchGame.SpineTouch(this, this.roomData.Game.MaxNum, roomData.Game.GameExpression);
			this.ShowSpineTalkDialog(true);
		}
		else if (this.roomData.Game.State == GameState.CdTime)
		{
			if (isResume)
			{
                this.roomTips.ShowMsg(string.Format (UnitySingleton<StaticDataMgr>.Instance.GetTextWithLanguageKey("xiaowumomo_02"), this.roomGift.countdownText.text));
                isResume = false;
			}
			else
			{
				this.roomTips.HideMsg();
				this.ShowSpineTalkDialog(false);
			}
		}
		else if (this.roomData.Game.State == GameState.GetGift)
		{
			if (isResume)
			{
                this.roomTips.ShowMsg(UnitySingleton<StaticDataMgr>.Instance.GetTextWithLanguageKey("xiaowumomo_03"));
				isResume = false;
			}
			else
			{
				this.roomTips.HideMsg();
				this.ShowSpineTalkDialog(false);
			}
		}
	}

	/// <summary>
	/// Does nothing while a talk dialog is already showing. Otherwise it plays the game or non-game
	/// voice from roomData with the current character's spine series.
	/// </summary>
	private void ShowSpineTalkDialog(bool talkInGame)
	{
		if (this.spineAction.IsTalkDialogShowing())
		{
			return;
		}
		RoomSpineAction.ActionParam param = new RoomSpineAction.ActionParam();
		param.spineSeries = roomData.ResSeriesName;
		param.roomCharacter = roomCharacter;
		if (talkInGame)
		{
			param.voiceName = roomData.Game.GameVoice;
		}
		else
		{
			param.voiceName = roomData.Game.NotGameVoice;
		}
		this.spineAction.ShowTalkDialog(param);
	}

    /// <summary>
    /// While the spine is loading, only a tip is shown. Otherwise NotGet shows the touch hint,
    /// CdTime shows the remaining countdown, and GetGift claims the gift bag from the server.
    /// </summary>
    private void OnRoomGiftButtonClick()
    {
		if (this.loadingTipsRoot.gameObject.activeSelf)
		{
            this.roomTips.ShowMsg(UnitySingleton<StaticDataMgr>.Instance.GetTextWithLanguageKey("xiaowumomo_04"));
            return;
		}
		switch (this.roomData.Game.State)
		{
		case GameState.NotGet:
			this.touchTips.ShowTouchMsg();
			this.roomTips.ShowMsg(UnitySingleton<StaticDataMgr>.Instance.GetTextWithLanguageKey("xiaowumomo_01"));
			break;
		case GameState.CdTime:
			this.roomTips.ShowMsg(string.Format (UnitySingleton<StaticDataMgr>.Instance.GetTextWithLanguageKey("xiaowumomo_02"), this.roomGift.countdownText.text));
			break;
		case GameState.GetGift:
            this.RoomBagRequest();
			break;
		}
	}

	private void RoomBagRequest()
	{
		Singleton<BusinessMgr>.Instance.roomBusiness.RoomGameBagRequest(new Callback<GetGameBagRequestRet>(this.RoomBagResponse));
	}

	/// <summary>
	/// Applies the new game state from the reply, shows the rewards, and then asks for the room
	/// again so the badges and gift state match the server.
	/// </summary>
	private void RoomBagResponse(GetGameBagRequestRet result)
	{
		this.OnGameStateChg(result.Game);
		UIGetRewards.OpenWith(result.Items, AssetName, "恭喜获得", null);
		this.RoomRequest(0, RoomRequestReason.Other);
	}

	/// <summary>
	/// Replaces the game block in roomData and updates the gift widget to match.
	/// </summary>
	public void OnGameStateChg(PB.HouseGame houseGame)
	{
		this.roomData.Game = houseGame;
		RefreshRoomGift();
	}

	/// <summary>
	/// Maps GameState onto the gift widget. Only the cooldown state passes the server's CdTime, and
	/// the other two pass 0. Any other state leaves the widget as it was.
	/// </summary>
	private void RefreshRoomGift()
	{
		if (this.roomData.Game.State == GameState.NotGet)
		{
            this.roomGift.SetState(this,RoomGift.State.NotObtained, 0);
		}
		else if (this.roomData.Game.State == GameState.CdTime)
		{
            this.roomGift.SetState(this,RoomGift.State.Obtained, this.roomData.Game.CdTime);
		}
		else if (this.roomData.Game.State == GameState.GetGift)
		{
            this.roomGift.SetState(this, RoomGift.State.CanReceiv, 0);
		}
	}

	/// <summary>
	/// Only the local state becomes GetGift and the widget is not refreshed here, so the next
	/// gift-button click takes the claim path.
	/// </summary>
	public void OnCountDownFinish()
	{
		this.roomData.Game.State = GameState.GetGift;
	}

	/// <summary>
	/// Returns an empty string before the first room reply arrives.
	/// </summary>
	public string GetRoomCharacterName()
	{
		if (this.roomData == null)
		{
			return string.Empty;
		}
		return this.roomData.Name;
	}

	/// <summary>
	/// Registered in Awake and removed in OnDestroy, so the screen keeps reacting to event 22003
	/// while it is hidden.
	/// </summary>
	private void AddRoomRemindListener()
	{
		GameEventMgr.Instance.AddListener(22003, new Callback(OnRecieveRoomAchivementReward));
	}

	private void RemoveRoomRemindListener()
	{
		GameEventMgr.Instance.RemoveListener(22003, new Callback(OnRecieveRoomAchivementReward));
	}

	/// <summary>
	/// Event 22003 only triggers a fresh room request, which refreshes the reminder badges.
	/// </summary>
	private void OnRecieveRoomAchivementReward()
	{
        this.RoomRequest(0, RoomRequestReason.Other);
	}

	/// <summary>
	/// On the change-character tag, red wins over new: when both are set, only the red badge is
	/// shown. The achievement and collection flags are cached for the right-side column.
	/// </summary>
	private void RefreshRoomRemindFlag()
	{
		bool characterNew = roomData.CharacterNew;
		bool characterRed = roomData.CharacterRed;
        if (characterRed)
        {
            characterNew = false;
        }
		RemindEventListener.Get(this.redTagChgCharacter.gameObject).SetStatus(RemindType.New, characterNew, new Vector3(0f, 0f));
		RemindEventListener.Get(this.redTagChgCharacter.gameObject).SetStatus(RemindType.Red, roomData.CharacterRed, new Vector3(0f, 0f));
		bool clothesNew = roomData.ClothesNew;
        RemindEventListener.Get(this.clothBtn.gameObject).SetStatus(RemindType.New, clothesNew, new Vector3(20, 30));
        this.achievementRedFlag = roomData.AchievementRed;
        this.collectionNewFalg = roomData.CollectionNew;
        RefreshRightButtonsRedAndNewFlag();
	}
        
	/// <summary>
	/// When expanded, the badges sit on the love-record and gather buttons. When collapsed, both
	/// move to the control button's parent, and red again wins over new. For example, with both
	/// flags set and the column collapsed, the parent shows only the red badge.
	/// </summary>
	private void RefreshRightButtonsRedAndNewFlag()
	{
        RemindEventListener.Get(this.loveRecordButton.gameObject).SetStatus(RemindType.Red, this.achievementRedFlag && this.isRightButtonExpand, new Vector3(20, 30));
        RemindEventListener.Get(this.gatherButton.gameObject).SetStatus(RemindType.New, this.collectionNewFalg && this.isRightButtonExpand, new Vector3(20, 30));
        RemindEventListener.Get(this.controlBtn.transform.parent.gameObject).SetStatus(RemindType.Red, this.achievementRedFlag && !this.isRightButtonExpand, new Vector3(20, 30));
        RemindEventListener.Get(this.controlBtn.transform.parent.gameObject).SetStatus(RemindType.New, this.collectionNewFalg && !this.isRightButtonExpand && !this.achievementRedFlag, new Vector3(20, 30));
	}

	/// <summary>
	/// Snapshots the button positions before any tween moves them. The love-record, gather and toy
	/// buttons stay hidden until RoomResponse gets a non-zero character id.
	/// </summary>
	private void InitData()
    {
        this.rightControlPos = this.controlBtn.transform.localPosition;
        this.rankOriginPos = this.rankButton.transform.localPosition;
        this.clothesShopOriginPos = this.clothesShopButton.transform.localPosition;
        this.loveRecordOriginPos = this.loveRecordButton.transform.localPosition;
        this.gatherOriginPos = this.gatherButton.transform.localPosition;
        this.toyOriginPos = this.toyButton.transform.localPosition;
        this.decorationOriginPos = this.changeDecorationBtn.transform.localPosition;
        this.loveRecordButton.gameObject.SetActive(false);
        this.gatherButton.gameObject.SetActive(false);
        this.toyButton.gameObject.SetActive(false);
        this.clothResize.Init();
        this.decorationResize.Init();
    }

    /// <summary>
    /// Destroys only active children, so an inactive template kept under the same root survives.
    /// Destroy is deferred to the end of the frame, so the children still count until then.
    /// </summary>
    private void ClearItems(Transform _root)
    {
        foreach (Transform child in _root)
        {
            if (child != null && child.gameObject.activeSelf)
            {
                UnityEngine.Object.Destroy(child.gameObject);
            }
        }
    }

    /// <summary>
    /// The key is suffixed with the player's globalId, so each account keeps its own choice, stored
    /// as 1 or 0. The dontShowFlag field is read from this key again only in OnEnter.
    /// </summary>
    private void SetDontShowFlag(bool _flag)
    {
        PlayerPrefs.SetInt("DontShowSetCharacterFlag" + Singleton<GameDataMgr>.Instance.globalId, _flag ? 1 : 0);
    }
		
	/// <summary>
	/// A non-empty text activates the bubble and fades it in over 0.25 seconds. A null or empty
	/// text closes the bubble instead.
	/// </summary>
	private void SetSpeadTxt(string _speakTxt)
	{
		if (!string.IsNullOrEmpty(_speakTxt))
		{
			this.characterSpeakTxt.text = _speakTxt;
            this.characterSpeakRoot.gameObject.SetActive(true);
            this.characterSpeakRoot.gameObject.GetComponent<CanvasGroup>().DOFade(1f, 0.25f);
        }
		else
		{
			this.CloseSpeak();
		}
	}

	/// <summary>
	/// Id 0 asks for the room as it is. A non-zero id invites that character: the bubble is closed
	/// at once and inviteFlag is set, so the reply's speak text is shown after the new spine loads.
	/// </summary>
	private void RoomRequest(int _characterId , RoomRequestReason reason)
	{
		this.requestReason = reason;

        this.speakStr = string.Empty;
		if (_characterId != 0)
		{
			this.SetSpeadTxt(this.speakStr);
        }
        this.inviteFlag = _characterId != 0;
        Singleton<BusinessMgr>.Instance.roomBusiness.RoomRequest(_characterId, new Callback<HouseRequestRet>(this.RoomResponse));

	}
    
	/// <summary>
	/// Applies a room reply to every part of the screen. When the reply carries no character, the
	/// side panel shows only the fixed invite label and the character-only controls are turned off.
	/// When it carries one, those controls are turned on and the gift widget is refreshed.
	/// </summary>
	private void RoomResponse(PB.HouseRequestRet _data)
	{
        this.roomData = _data;
        // The set-character popup appears only for an empty room, when the player has not opted
        // out and the screen has been entered.
        if (_data.CharacterId == 0 && !this.dontShowFlag && this.enterFlag)
        {
            PopupSetCharacterTips.OpenWith(new Callback(this.DontShowCancel), new Callback(this.SetCharacterOK), new Callback<bool>(this.DontShowHandler));
        }
		Image spineBtnImg = this.changeCharacterBtn.gameObject.GetComponent<Image>();
        this.currentCharacterId = _data.CharacterId;
        if (this.currentCharacterId == 0)
        {
            this.leftInfoName.text = string.Empty;
            this.leftInfoCV.text = string.Empty;
            this.leftInfoUnknow.text = "邀请男主";
            this.spineTouchButton.enabled = false;
            this.giftBtn.gameObject.SetActive(false);
            this.roomGift.gameObject.SetActive(false);
            this.inviteLabelObject.SetActive(false);
            this.inviteEffect.SetActive(true);
        }
        else
        {
            this.leftInfoName.text = _data.Name;
            this.leftInfoCV.text = string.Format("配音：{0}",_data.Cv);
            this.leftInfoUnknow.text = string.Empty;
			this.loveRecordButton.gameObject.SetActive(true);
            this.gatherButton.gameObject.SetActive(true);
            this.toyButton.gameObject.SetActive(true);
            this.giftBtn.gameObject.SetActive(true);
            this.inviteEffect.SetActive(false);
            this.spineTouchButton.enabled = true;
            this.roomGift.gameObject.SetActive(true);
            this.inviteLabelObject.SetActive(true);
            this.RefreshRoomGift();
        }
        this.currentCloth = _data.Clothes;
        // Speak text is kept only for invite requests. It is shown later in SpineLoadedCallback.
        if (this.inviteFlag)
        {
            this.speakStr = _data.SpeakText;
        }
		if (_data.CharacterId != 0) {
			// The spine is reloaded only for these three reasons. The voice list holds each voice
			// name that is not empty, so it can have 0, 1 or 2 entries.
			if (requestReason == RoomRequestReason.AfterChgClothes || requestReason == RoomRequestReason.Invite || requestReason == RoomRequestReason.Init) {
				this.ShowSpineLoadedTips ();
				List<string> voiceList = new List<string> ();
				if (!string.IsNullOrEmpty (_data.Game.GameVoice)) {
					voiceList.Add (_data.Game.GameVoice);
				}
				if (!string.IsNullOrEmpty (_data.Game.NotGameVoice)) {
					voiceList.Add (_data.Game.NotGameVoice);
				}
				this.roomCharacter.InitWith (voiceList, this.roomData.Clothes, spineObjectCache, SpineLoadedCallback);

			}
		}
		this.ChangeDecorationHandler(this.roomData.HouseDecoration.Template.Series, this.roomData.HouseDecoration.Template.House.Prefab);
		// The clothes button is shown only when there is more than one cloth to choose from.
		this.clothBtn.gameObject.SetActive(this.roomData.ClothesList.Count > 1);
		this.InitClothesList(this.roomData.ClothesList);
		this.InitDecorationList(this.roomData.DecorationList);
        this.RefreshRoomRemindFlag();
        this.CalcToyEffectState();
    }

    /// <summary>
    /// Entries whose Clothes block is null are skipped. Each new item is named after its template
    /// id so that SetClothResponse can Find it. Owned clothes show the icon with either the worn
    /// mark or a wear button. Unowned ones show the unlock panel, and the fragment count
    /// "owned/ChipCount" appears only for untagged items.
    /// </summary>
    private void InitClothesList(RepeatedField<PB.ItemInstance> _list)
    {
        this.clothResize.scrollFlag = _list.Count > COLUMN_COUNT;

		this.ClearItems(this.clothItemListContentRoot);

		bool hasNewTag = false;
		foreach (PB.ItemInstance itemData in _list)
		{
			if (itemData.Clothes == null)
			{
				continue;
			}

			Transform _item = UnityEngine.Object.Instantiate<Transform>(this.clothItemTemplate);
			_item.SetParent(this.clothItemListContentRoot, Vector3.zero, Vector3.one);
            _item.name = itemData.Template.Id.ToString();
			RoomClothItemTemplate _template = _item.GetComponent<RoomClothItemTemplate>();

            bool hasTag = !string.IsNullOrEmpty(itemData.Template.Clothes.Tag);
            _template.tagRoot.gameObject.SetActive(hasTag);
            if (hasTag)
            {
                _template.tagTxt.text = itemData.Template.Clothes.Tag;
            }
            _template.nameText.text = itemData.Template.Name;
			Transform _unlockTrans = _template.unlockTrans;
			_unlockTrans.gameObject.SetActive(false);
			Transform _iconTrans = _template.iconTrans;
			_iconTrans.gameObject.SetActive(false);

			if (itemData.Clothes.IsComplete == CollectionStatus.Obtain)
			{
				Image _itemImg = _iconTrans.GetComponent<Image> ();
				this.imageCache.SetImageValue(_itemImg, itemData.Template.Series, itemData.Template.Clothes.Thumbnail, null);
				hasNewTag |= itemData.Clothes.NewStatus == NewStatus.NewOn;
				RemindEventListener.Get(_template.newTag.gameObject).SetStatus(RemindType.New, itemData.Clothes.NewStatus == NewStatus.NewOn, new Vector2(70f, 115f));
                Transform _wornMark = _template.wearStatus;
				
                Button _btnWear = _template.wearButton;
				_btnWear.onClick.RemoveAllListeners();
				// currentCloth is set before the request so that SetClothResponse knows which
				// cloth was chosen. inviteFlag is cleared so the reload that follows shows no
				// speak text.
				_btnWear.onClick.AddListener(delegate
				{
                    this.currentCloth = itemData;
					this.SetShareBtnVisibleStatus();
					this.inviteFlag = false;
                    Singleton<BusinessMgr>.Instance.gachaBusiness.RequestSetClothes(itemData.Template.Id, new Callback<SetClothesRet>(this.SetClothResponse));
				});
				
				if (itemData.Clothes.WearStatus == WearStatus.WearOn)
				{
					_wornMark.gameObject.SetActive(true);
					_btnWear.gameObject.SetActive (false);
				}
				else
				{
					_wornMark.gameObject.SetActive(false);
					_btnWear.gameObject.SetActive (true);
				}
				_iconTrans.gameObject.SetActive(true);
			}
			else
			{
				Image _itemImg = _unlockTrans.GetComponent<Image> ();
				this.imageCache.SetImageValue(_itemImg, itemData.Template.Series, itemData.Template.Clothes.Thumbnail, null);
				_template.getDescriptionTxt.text = "前往获取";
				_unlockTrans.gameObject.SetActive(true);
				Transform _countTrans = _template.countTrans;
				_countTrans.gameObject.SetActive(!hasTag);
                if (!hasTag)
                {
                    Text _countTxt = _template.countTxt;
                    // For example, 3 owned fragments with a ChipCount of 10 show "3/10".
                    _countTxt.text = itemData.Clothes.OwnList.Count + "/" + itemData.Template.Clothes.ChipCount;
                }
                Button _btnUnlock = _template.unlockButton;
				_btnUnlock.onClick.RemoveAllListeners();
				// Tagged clothes open the activity page. Untagged clothes open the single-cloth
				// gacha page, and its callback asks for the room again with reason Other.
				_btnUnlock.onClick.AddListener(delegate
				{
				    if (hasTag)
                        UIOperateActivity.OpenWith(null, AssetName);
                    else
    					UIGachaClothesSingle.OpenWith(itemData.Template.Id, delegate(int x, int y)
    					{
    						this.RoomRequest(0, RoomRequestReason.Other);					
    					}, "UIRoom");
				});
			}
			_item.gameObject.SetActive(true);
		}

	}

    /// <summary>
    /// Every cloth in roomData is marked as not worn and the chosen one as worn. If the chosen
    /// cloth still carried the New flag, the flag is cleared locally and on the server. The list is
    /// then rebuilt and the spine reloaded with currentCloth. The closing AfterChgClothes request
    /// makes RoomResponse load the spine again with the server's clothes.
    /// </summary>
    private void SetClothResponse(PB.SetClothesRet _data)
    {
        for (int i = 0; i < this.roomData.ClothesList.Count; i++)
        {
            if (this.roomData.ClothesList[i].Clothes == null)
            {
                continue;
            }
            this.roomData.ClothesList[i].Clothes.WearStatus = WearStatus.WearOff;

            Transform _item = this.clothItemListContentRoot.Find(currentCloth.Template.Id.ToString());
            Transform _icon = _item.Find("Icon");

            Transform _mark = _icon.Find("DressedIcon");
            Button _button = _icon.Find("WearBtn").GetComponent<Button>();
            _mark.gameObject.SetActive(false);
            _button.gameObject.SetActive(true);

            if (this.roomData.ClothesList[i].Template.Id == this.currentCloth.Template.Id)
            {
                this.roomData.ClothesList[i] = this.currentCloth;
                this.roomData.ClothesList[i].Clothes.WearStatus = WearStatus.WearOn;

                _mark.gameObject.SetActive(true);
                _button.gameObject.SetActive(false);

                if (this.roomData.ClothesList[i].Clothes.NewStatus == NewStatus.NewOn)
                {
                    this.roomData.ClothesList[i].Clothes.NewStatus = NewStatus.NewOff;
                    RemindEventListener.Get(_icon.gameObject).SetStatus(RemindType.New, false, new Vector2(70f, 115f));
                    Singleton<BusinessMgr>.Instance.gatherBusiness.RequestSetNew(this.currentCloth.Template.Clothes.CharacterId, this.currentCloth.Template.Type, this.currentCloth.Template.Id, null);
                }
            }
        }
        this.InitClothesList(this.roomData.ClothesList);

        this.ShowSpineLoadedTips();
        List<string> voiceList = new List<string>();
        if (!string.IsNullOrEmpty(roomData.Game.GameVoice))
        {
            voiceList.Add(roomData.Game.GameVoice);
        }
        if (!string.IsNullOrEmpty(roomData.Game.NotGameVoice))
        {
            voiceList.Add(roomData.Game.NotGameVoice);
        }
        this.roomCharacter.InitWith(voiceList, this.currentCloth, spineObjectCache, SpineLoadedCallback);
		this.RoomRequest(0, RoomRequestReason.AfterChgClothes);
    }

    /// <summary>
    /// Uses the name label's current text, so in RoomResponse it runs after the name is set. While
    /// this root is active, touch input is ignored and the gift button shows only a tip.
    /// </summary>
    private void ShowSpineLoadedTips()
    {
        this.loadingTipsTxt.text = string.Format("{0}正在赶来的路上...",this.leftInfoName.text);
        this.loadingTipsRoot.gameObject.SetActive(true);
    }

    /// <summary>
    /// Hides the loading tip. For invite requests it then shows the stored speak text and plays the
    /// room sound.
    /// </summary>
    private void SpineLoadedCallback()
    {
        this.loadingTipsRoot.gameObject.SetActive(false);
        if (this.inviteFlag)
        {
            this.SetSpeadTxt(this.speakStr);
            AudioSystemMgr.Instance.PlaySoundByName("uiSound_xiaowu", "System");
        }
    }

    /// <summary>
    /// Unlike the clothes list, no entry is skipped here. Each item gets its icon, name,
    /// current-decoration flag and a set button that requests that decoration.
    /// </summary>
    private void InitDecorationList(RepeatedField<PB.ItemInstance> _list)
    {
        this.decorationResize.scrollFlag = _list.Count > COLUMN_COUNT;
        this.ClearItems(this.decorationItemListContentRoot);

        foreach (PB.ItemInstance itemData in _list)
        {
            Transform _item = UnityEngine.Object.Instantiate<Transform>(this.decorationItemTemplate);
            _item.SetParent(this.decorationItemListContentRoot, Vector3.zero, Vector3.one);
            _item.name = itemData.Template.Id.ToString();

            Image _itemImg = _item.Find("Icon").GetComponent<Image>();
			this.imageCache.SetImageValue(_itemImg, itemData.Template.Series, itemData.Template.House.Thum, null);


            Text _nameText = _item.Find("Name").GetComponent<Text>();
            _nameText.text = itemData.Template.Name;

            Transform _currentFlag = _item.Find("CurrentFlag");
            _currentFlag.gameObject.SetActive(itemData.House.WearStatus == WearStatus.WearOn);

            Button _setBtn = _item.Find("SetBtn").GetComponent<Button>();
            _setBtn.onClick.RemoveAllListeners();
            _setBtn.onClick.AddListener(delegate
            {
                this.ChangeDecorationRequest(itemData.Template.Id);
            });

            _item.gameObject.SetActive(true);
        }
    }

    /// <summary>
    /// Always asks for page 1 and clears the old entries first, so changing the rank does not stack
    /// lists.
    /// </summary>
    private void CharacterListRequest(RankType _rankType)
	{
        this.ClearItems(this.roomCharacterList.characterListContentRoot);
        int _page = 1;
        Singleton<BusinessMgr>.Instance.roomBusiness.CharacterListRequest(_rankType, _page, new Callback<CharacterListRet>(this.CharacterListResponse));
	}

	/// <summary>
	/// As on the room's change-character tag, red wins over new on each entry. The set button
	/// stores the character id and opens the confirm popup, whose OK leads to
	/// SetCharacterOKHandler.
	/// </summary>
	private void CharacterListResponse(CharacterListRet _data)
	{
		bool hasNewTag = false;

        foreach (PB.CharacterItem itemData in _data.Characters)
        {
            Transform _item = UnityEngine.Object.Instantiate<Transform>(this.roomCharacterList.characterListItemTemplate);
            _item.SetParent(this.roomCharacterList.characterListContentRoot, Vector3.zero, Vector3.one);
            _item.name = itemData.CharacterId.ToString();

			Image _itemImg = _item.Find("IconMask/Icon").GetComponent<Image>();
			imageCache.SetImageValue(_itemImg, itemData.Series, itemData.Pic, null);
            Transform _currentFlag = _item.Find("CurrentFlag");
            _currentFlag.gameObject.SetActive(itemData.CurrentFlag);
			hasNewTag = itemData.IsNew;
			var hasRedTag = itemData.IsRed;
            if (hasRedTag)
            {
                hasNewTag = false;
            }
			RemindEventListener.Get(_item.gameObject).SetStatus(RemindType.New, hasNewTag, new Vector2(40, 80));
            RemindEventListener.Get(_item.gameObject).SetStatus(RemindType.Red, hasRedTag, new Vector2(40,80));
			
            Text _nameText = _item.Find("Name").GetComponent<Text>();
            _nameText.text = itemData.Name;
            Button _setBtn = _item.Find("SetBtn").GetComponent<Button>();
            _setBtn.onClick.RemoveAllListeners();
            _setBtn.onClick.AddListener(delegate
            {
                this.inviteCharacterId = itemData.CharacterId;
                PopupSetCharacterConfirm.OpenWith(itemData, new Callback(this.SetCharacterOKHandler));
            });

            _item.gameObject.SetActive(true);
        }
    }

	/// <summary>
	/// The matching template is copied into decorationVO before the request is sent. If no entry
	/// matches _id, decorationVO keeps the values from the previous choice.
	/// </summary>
	private void ChangeDecorationRequest(int _id)
	{
		foreach (PB.ItemInstance itemData in this.roomData.DecorationList)
		{
			if (itemData.Template.Id == _id)
			{
				decorationVO.id = itemData.Template.Id;
				decorationVO.seriesName = itemData.Template.Series;
				decorationVO.assetName = itemData.Template.House.Prefab;
				break;
			}
		}
		Singleton<BusinessMgr>.Instance.roomBusiness.ChangeDecorationRequest(_id, new Callback<ChangeDecorationRet>(this.ChangeDecorationResponse));
	}

    /// <summary>
    /// Every decoration is marked as not worn and the one stored in decorationVO as worn. The list
    /// is rebuilt and that decoration's background is loaded.
    /// </summary>
    private void ChangeDecorationResponse(PB.ChangeDecorationRet _data)
    {
        foreach (PB.ItemInstance itemData in this.roomData.DecorationList)
        {
            itemData.House.WearStatus = WearStatus.WearOff;

			if (itemData.Template.Id == decorationVO.id)
            {
				itemData.Template.Series = decorationVO.seriesName;
				itemData.Template.House.Prefab = decorationVO.assetName;
                itemData.House.WearStatus = WearStatus.WearOn;
            }
        }
        this.InitDecorationList(this.roomData.DecorationList);
		ChangeDecorationHandler(decorationVO.seriesName, decorationVO.assetName);
    }

	/// <summary>
	/// Loads through spineObjectCache. Only when loading completes are the active children of
	/// bgRoot destroyed and the new object parented there, so the old background stays until then.
	/// </summary>
	private void ChangeDecorationHandler(string _series, string _asset)
	{
		GameObject objBg;
		this.spineObjectCache.SetGameObjectValue(_series, _asset, null, delegate(UnityEngine.Object go, UnityEngine.Object loadObj)
		{
			this.ClearItems(this.bgRoot);
			objBg = loadObj as GameObject;
			objBg.transform.SetParent(this.bgRoot, Vector3.zero, Vector3.one);
			this.bgRoot.gameObject.SetActive(true);
		});
	}

    /// <summary>
    /// A null reply is ignored. Otherwise the character's expression and speech come from the
    /// reply, and an AfterSendGitf request refreshes the data without reloading the spine.
    /// </summary>
    private void SendGiftResponse(PB.GuardCharacterRet _data)
    {
        if (_data == null)
        {
            return;
        }

        this.roomCharacter.SetRenderActorExpress(_data.SpeakSpine);
        this.SetSpeadTxt(_data.SpeakText);
        this.RoomRequest(0, RoomRequestReason.AfterSendGitf);

    }

    /// <summary>
    /// Public pass-through so other components can set the character's expression.
    /// </summary>
    public void SetReanderActorExpress(string express)
    {
        roomCharacter.SetRenderActorExpress(express);
    }

	/// <summary>
	/// Capacities are 2 game objects for the spines and backgrounds, 2 for decorations and 25
	/// images. The reminder listener is added here so it lives as long as the component.
	/// </summary>
	private void Awake()
    {
        this.spineObjectCache = BookObjectMgr.CreateWith(BookObjectMgr.BookObjectType.GameObject, 2);
        this.decorationObjectCache = BookObjectMgr.CreateWith(BookObjectMgr.BookObjectType.GameObject, 2);
        this.imageCache = BookObjectMgr.CreateWith(BookObjectMgr.BookObjectType.Image, 25);
		this.AddRoomRemindListener();
    }

	private void OnDestroy()
	{		
        this.spineObjectCache.Destroy();
        this.decorationObjectCache.Destroy();
        this.imageCache.Destroy();
		this.RemoveRoomRemindListener();
	}

    /// <summary>
    /// Makes the next touch in a cooldown or claimable state show its tip again before any voice
    /// plays.
    /// </summary>
    private void OnEnable()
    {
        isResume = true;
    }

    /// <summary>
    /// Must run before OnEnter. InitData stores button positions before InitFX or any tween moves
    /// things, and roomCharacter is fetched before listeners that use it can fire.
    /// </summary>
    public void OnInit()
    {
        UnityEngine.Debug.Log("OnInit");
        this.InitData();
        this.InitFX();
        this.SetTabLabelPos();
        this.roomCharacter = this.characterSpineRoot.GetComponent<RoomCharacter>();
		this.InitListeners();
    }

    /// <summary>
    /// The stored dont-show choice is read only when its key exists. While enterFlag is false,
    /// meaning the first entry or the first after OnExit, the slide-in plays and the request
    /// follows it. Otherwise the room is requested at once.
    /// </summary>
    public void OnEnter()
    {
        UnityEngine.Debug.Log("OnEnter");
        if (PlayerPrefs.HasKey("DontShowSetCharacterFlag" + Singleton<GameDataMgr>.Instance.globalId)) {
            this.dontShowFlag = PlayerPrefs.GetInt("DontShowSetCharacterFlag" + Singleton<GameDataMgr>.Instance.globalId,0) == 0 ? false : true;
        }
		if (this.enterFlag)
		{
			this.RoomRequest(0, RoomRequestReason.Init);
			this.GiftBuyListShow();
		}
		else
		{
			this.ShowTopAnim();
			this.enterFlag = true;
		}
    }

    /// <summary>
    /// Clears enterFlag and moves the side panels off-screen again, so the next OnEnter plays the
    /// slide-in and the request that follows it.
    /// </summary>
    public void OnExit()
    {
        UnityEngine.Debug.Log("OnExit");
        this.enterFlag = false;
		this.CloseSpeak();
		this.EnterFXHandler();
		this.roomCharacter.HideSpine();
		this.CloseAll(this.changeCharacterBtn.gameObject);
        this.spineAction.OnRoomHide();
		this.SetToyButtonState(ToyButtonEffectState.Hide);
	}

	/// <summary>
	/// Closes every panel, the talk dialog and the toy effect, but leaves enterFlag and the side
	/// panels as they are.
	/// </summary>
	public void HidePopUp()
	{
		this.spineAction.OnRoomHide();
		this.CloseAll(this.changeCharacterBtn.gameObject);
		this.SetToyButtonState(ToyButtonEffectState.Hide);
	}

    /// <summary>
    /// Refreshes the room. If a character is present and the guard panel is open, it also requests
    /// the guard items again.
    /// </summary>
    public void OnShopClosed()
    {
        RoomRequest(0, RoomRequestReason.Other);
        if (currentCharacterId > 0 && this.roomGuard.gameObject.activeSelf) {
			this.roomGuard.RequestGuardItems(currentCharacterId, null, SendGiftResponse, false);
        }
    }

    /// <summary>
    /// Returns text like "characterId:0" when the room is empty.
    /// </summary>
    public string ClickButtonInfo()
    {
        return "characterId:" + currentCharacterId;
    }
}
