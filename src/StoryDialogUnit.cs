/*
 * Drives the story dialog box. For each story entry, Prepare picks one of four panels (speech
 * bubble, feeling, aside, or self-with-drawing), and a height is set for it. Coroutines run on
 * UIStoryView then fade the panel in, wait for the enter-finished event, show the text with voice,
 * and open the normal or advanced options. Event 50004 fires when the line is fully shown, and
 * event 50003 fires after the exit path waits for the exit-finished event. Prepare fills the
 * cur*Ref fields and curData, and every later step reads them, so Prepare must run before any
 * animation coroutine. The option countdown UI is attached to an anchor chosen from the same
 * Prepare result.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using System.Collections;
using DG.Tweening;
using AssetBundles;
using AssetBundles.Manager;

/// <summary>
/// InAnim/OutAnim run a full enter or exit, including the actor and background units.
/// SubInAnim/SubOutAnim handle a line change: the panel is neither faded nor deactivated, and only
/// Actor story types move the actor.
/// </summary>
public class StoryDialogUnit : AvgModuleBase, IStoryUnitTranslate
{
    /// <summary>
    /// Taken from UIStoryView in InitModule, so InitModule must run before the first InAnim, which
    /// calls bgAnimUnit.InAnim.
    /// </summary>
    private StoryBgAnimUnit bgAnimUnit;

    //related game object
    public RectTransform[] posArray;
    /// <summary>
    /// Speech-bubble panel parts. Prepare copies the matching set into the cur*Ref fields, and only
    /// those references are used afterwards.
    /// </summary>
    public CanvasGroup talkBgGroup;
    public Image talkBg;
    public ShowTextCtrl talkTextCtrl;
    public Image[] popoArray;
    public Image nameLeftBg;
    public Text nameLeftText;
    public Image myNameLeftBg;
    public Text myNameLeftText;
    public Image nameRightBg;
    public Text nameRightText;
    public Image showNextImage;

    public CanvasGroup feelingBgGroup;
    public Image feelingBg;
    public ShowTextCtrl feelingTextCtrl;
    public Image feelingShowNext;

    public CanvasGroup asideBgGroup;
    public Image asideBg;
    public ShowTextCtrl asideTextCtrl;
    public Image asideShowNext;

    /// <summary>
    /// For SelfWithDrawing lines this component supplies its own background, text control, name
    /// text and next arrow in place of the fields above.
    /// </summary>
    public DialogSelfWithDraw dialogWithDraw;

    /// <summary>
    /// Shown by ShowCvTips on the side of the speaking NPC when the line has a voice name.
    /// </summary>
    public Image cvTipLeftImg;
    public Image cvTipRightImg;

    //position of count down ui
    public RectTransform leftCountDownPos;
    /// <summary>
    /// One of these anchors becomes the parent of countDownUi when the option countdown is shown,
    /// chosen by optionCountDownPos.
    /// </summary>
    public RectTransform rightCoundDownPos;
    public RectTransform feelingCountDownPos;
    public RectTransform asideCountDownPos;
    public RectTransform dialogDrawCountDownPos;
    public OptionCountDownUi countDownUi;

    /// <summary>
    /// Returns null when no AvgStageMgr instance exists; Shutup checks for this before touching the
    /// actor.
    /// </summary>
    public StoryActorCtrl playerUnit
    {
        get
        {
            if (null == AvgStageMgr.Instance)
            {
                return null;
            }
            return AvgStageMgr.Instance.actorCtrl;
        }
    }

    /// <summary>
    /// Looked up on each access, so it always follows the current UIStoryView instance.
    /// </summary>
    private StoryOptionUnit optionStory { get { return UIStoryView.Instance.optionStory; } }

    /// <summary>
    /// Loads book-specific advanced-option prefabs asynchronously in HandleAdvanceOption and is
    /// destroyed in OnDestroy.
    /// </summary>
    private BookObjectMgr avgBgMgr = BookObjectMgr.CreateWith(BookObjectMgr.BookObjectType.GameObject,10);

    void Start()
    {
    }

    /// <summary>
    /// Hides the panels and the countdown, deactivates the whole object and clears every text,
    /// leaving a blank dialog until InAnim or SubInAnim activates it.
    /// </summary>
    public override void InitModule()
    {
        talkBg.gameObject.SetActive(false);
        feelingBg.gameObject.SetActive(false);
        countDownUi.gameObject.SetActive(false);

        gameObject.SetActive(false);
        dialogWithDraw.gameObject.SetActive(false);

        bgAnimUnit = UIStoryView.Instance.bgAnimUnit;

        talkTextCtrl.ClearText();
        nameLeftText.text = string.Empty;
        myNameLeftText.text = string.Empty;
        nameRightText.text = string.Empty;
        feelingTextCtrl.ClearText();
        asideTextCtrl.ClearText();
    }

    /// <summary>
    /// Listeners exist only while the object is active. InAnim activates the object before clearing
    /// isEnterFinish, so the enter-finished event can reach PlotEnterFinished while IInAnim waits.
    /// </summary>
    void OnEnable()
    {
        GameEventMgr.Instance.AddListener(50006, PlotEnterFinished);
        GameEventMgr.Instance.AddListener(50007, PlotExitFinished);

        GameEventMgr.Instance.AddListener<bool>(60002, OnSetOptionCountDownState);
        GameEventMgr.Instance.AddListener<int, float>(6003, OnRefreshOptionCountDownProgress);

    }

    void OnDisable()
    {
        GameEventMgr.Instance.RemoveListener(50006, PlotEnterFinished);
        GameEventMgr.Instance.RemoveListener(50007, PlotExitFinished);

        GameEventMgr.Instance.RemoveListener<bool>(60002, OnSetOptionCountDownState);
        GameEventMgr.Instance.RemoveListener<int, float>(6003, OnRefreshOptionCountDownProgress);
    }

    /// <summary>
    /// Each value is an index into posArray in GetAnchoredPosWith, so the order must match the
    /// array's entries; Count is not a position.
    /// </summary>
    public enum PosType
    {
        PosLeft,
        PosRight,
        PosCenter,
        PosFeelingBottom,
        PosFeelingTop,
        PosSelBottom,
        PosSelfTop,
        PosAside,
        Count,
    }

    /// <summary>
    /// Each value is an index into popoArray; ShowPopo enables only the image at that index.
    /// </summary>
    public enum PopoType
    {
        LeftTop,
        RightTop,
        LeftCenter,
        RightCenter,
        RightBottom,
        Count,
    }

        /// <summary>
        /// Chosen per talk type in Prepare and read in OnSetOptionCountDownState to pick the
        /// countdown anchor.
        /// </summary>
        public enum CountDownPos
        {
            TalkBg_Left, TalkBg_Right, Felling_Right, ActorAside, DialogWithDraw
        }

    /// <summary>
    /// preData is the last fully shown entry; OutAnim compares it with the next entry to choose
    /// between the actor's SubOutAnim and OutAnim.
    /// </summary>
    private PB.AvgStoryData preData = null;
    private PB.AvgStoryData curData = null;
    private AdvanceOptionInterface advOptCtrl;

    /// <summary>
    /// The active panel's parts, assigned by Prepare; every animation, text and arrow step goes
    /// through these rather than the concrete fields.
    /// </summary>
    private Image curTalkBgRef;
    private ShowTextCtrl curTalkTextCtrlRef;
    private Text curNameTextRef;
    private Image curShowNextRef;
    private CanvasGroup curCanvasGroupRef;

    private Vector2 curTargetPosition = Vector2.zero;

    private Vector2 talkBgSize = Vector2.zero;

    /// <summary>
    /// Computed by ResetTalkBgHeight. InAnim applies it at once, while ISubInAnim tweens to it.
    /// </summary>
    private float talkBgHeight = 0;


    private bool isScaleAni = true;
    private bool isTargetAtLeft = false;

    /// <summary>
    /// Both start true so the coroutines do not wait unless a caller cleared the flag;
    /// PlotEnterFinished and PlotExitFinished set them back to true.
    /// </summary>
    private bool isEnterFinish = true;
    private bool isExitFinish = true;

    private CountDownPos optionCountDownPos;

    /// <summary>
    /// Kept so StopShakeAnim can end the shake when the line leaves.
    /// </summary>
    private Tweener shakeTweener;

    /// <summary>
    /// Set by PrepareAudioClip before the line plays and consumed in SetTextContent; null means no
    /// voice is played.
    /// </summary>
    private AudioClip cvAudioClip;

    /// <summary>
    /// Hides the other panels, binds the cur*Ref fields to the panel for this talk type, and sets
    /// the target position, the bubble arrow, the name plate and the countdown anchor. The NPC
    /// branches read curData.NpcVoiceName, so callers assign curData to the same entry before
    /// calling. The feeling and aside branches leave curNameTextRef unchanged.
    /// </summary>
    private void Prepare(PB.AvgStoryData data)
    {
        cvTipLeftImg.gameObject.SetActive(false);
        cvTipRightImg.gameObject.SetActive(false);
        isScaleAni = true;
        // Feeling lines use the feeling panel at the bottom feeling position with the countdown on
        // its right.
        if (data.ActorTalkType == PB.ActorTalkType.Feeling)
        {
            talkBg.gameObject.SetActive(false);
            feelingBg.gameObject.SetActive(true);
            feelingShowNext.gameObject.SetActive(false);
            asideBg.gameObject.SetActive(false);
            asideShowNext.gameObject.SetActive(false);
            dialogWithDraw.SetAsHide();
            curTalkBgRef = feelingBg;
            curTalkTextCtrlRef = feelingTextCtrl;
            curCanvasGroupRef = feelingBgGroup;
            curShowNextRef = feelingShowNext;
            curTargetPosition = GetAnchoredPosWith(PosType.PosFeelingBottom);
            optionCountDownPos = CountDownPos.Felling_Right;
        }
        else if (data.ActorTalkType == PB.ActorTalkType.ActorAside)
        {
            // Aside lines use the aside panel at the aside position.
            talkBg.gameObject.SetActive(false);
            feelingBg.gameObject.SetActive(false);
            feelingShowNext.gameObject.SetActive(false);
            asideBg.gameObject.SetActive(true);
            asideShowNext.gameObject.SetActive(false);
            dialogWithDraw.SetAsHide();
            curTalkBgRef = asideBg;
            curTalkTextCtrlRef = asideTextCtrl;
            curCanvasGroupRef = asideBgGroup;
            curShowNextRef = asideShowNext;
            curTargetPosition = GetAnchoredPosWith(PosType.PosAside);
            optionCountDownPos = CountDownPos.ActorAside;
        }
        else if (data.ActorTalkType == PB.ActorTalkType.SelfWithDrawing)//绘画
        {
            // Self-with-drawing lines use the drawing dialog component at the self bottom
            // position, and its background is shown explicitly here.
            talkBg.gameObject.SetActive(false);
            feelingBg.gameObject.SetActive(false);
            feelingShowNext.gameObject.SetActive(false);
            asideBg.gameObject.SetActive(false);
            asideShowNext.gameObject.SetActive(false);
            dialogWithDraw.SetAsShow();
            curTalkBgRef = dialogWithDraw.dialogBg;
            curTalkTextCtrlRef = dialogWithDraw.dialogTextCtrl;
            curCanvasGroupRef = dialogWithDraw.bgCanvaseGroup;
            curShowNextRef = dialogWithDraw.showNext;
            curNameTextRef = dialogWithDraw.nameText;

            curTargetPosition = GetAnchoredPosWith(PosType.PosSelBottom);
            curTalkBgRef.gameObject.SetActive(true);
            curShowNextRef.gameObject.SetActive(false);
            // A SpecialSelfClothId below 1, for example 0, falls back to the player's own cloth id
            // from game data.
            int clothId = data.SpecialSelfClothId;
            if (clothId < 1)
            {
                clothId = Singleton<GameDataMgr>.Instance.gData.GetSelfClothId();
            }
            dialogWithDraw.SetClothes(clothId, data.SelfDialogFace);
            optionCountDownPos = CountDownPos.DialogWithDraw;
        }
        else
        {
            // Self, NpcOutStage and Npc lines all share the bubble panel. All name plates and the
            // next arrow are hidden first, and each case re-enables only its own plate.
            talkBg.gameObject.SetActive(true);
            feelingBg.gameObject.SetActive(false);
            nameLeftBg.gameObject.SetActive(false);
            nameRightBg.gameObject.SetActive(false);
            myNameLeftBg.gameObject.SetActive(false);
            showNextImage.gameObject.SetActive(false);
            asideBg.gameObject.SetActive(false);
            asideShowNext.gameObject.SetActive(false);
            dialogWithDraw.SetAsHide();
            curTalkBgRef = talkBg;
            curTalkTextCtrlRef = talkTextCtrl;
            curCanvasGroupRef = talkBgGroup;
            curShowNextRef = showNextImage;

            // The player speaks: the bubble arrow is at the bottom right, the name plate is on the
            // left, and the panel sits at the self bottom position.
            if (data.ActorTalkType == PB.ActorTalkType.Self)
            {
                ShowPopo(PopoType.RightBottom); //气泡箭头在右

                if (data.ShowTalkCharacterName)
                {
                    myNameLeftBg.gameObject.SetActive(true);
                }

                curNameTextRef = myNameLeftText;
                curTargetPosition = GetAnchoredPosWith(PosType.PosSelBottom);
                optionCountDownPos = CountDownPos.TalkBg_Right;
            }
            else if (data.ActorTalkType == PB.ActorTalkType.NpcOutStage)
            {
                isScaleAni = false; //放大动画会造成尺寸不统一

                // Off-stage NPC on the left: left bubble arrow, left name plate, left position,
                // and the voice tip on the left; the countdown goes to the opposite, right side.
                if (data.NpcTalkPosition == PB.NpcTalkPositionOutStage.AtLeft)
                {
                    ShowPopo(PopoType.LeftCenter);

                    if (data.ShowTalkCharacterName)
                    {
                        nameLeftBg.gameObject.SetActive(true);
                    }

                    curNameTextRef = nameLeftText;

                    curTargetPosition = GetAnchoredPosWith(PosType.PosLeft);
                    isTargetAtLeft = true;

                    if (!string.IsNullOrEmpty(curData.NpcVoiceName))
                    {
                        StartCoroutine(ShowCvTips(cvTipLeftImg));
                    }

                    optionCountDownPos = CountDownPos.TalkBg_Right;
                }
                else if (data.NpcTalkPosition == PB.NpcTalkPositionOutStage.AtRight)
                {
                    ShowPopo(PopoType.RightCenter);

                    if (data.ShowTalkCharacterName)
                    {
                        nameRightBg.gameObject.SetActive(true);
                    }

                    curNameTextRef = nameRightText;

                    curTargetPosition = GetAnchoredPosWith(PosType.PosRight);
                    isTargetAtLeft = false;

                    if (!string.IsNullOrEmpty(curData.NpcVoiceName))
                    {
                        StartCoroutine(ShowCvTips(cvTipRightImg));
                    }

                    optionCountDownPos = CountDownPos.TalkBg_Left;
                }
            }
            else if (data.ActorTalkType == PB.ActorTalkType.Npc)
            {
                // With one stand image the bubble is centred, with the name plate and voice tip on
                // the right.
                if (data.StandImgCount == 1)
                {
                    ShowPopo(PopoType.LeftTop);

                    if (data.ShowTalkCharacterName)
                    {
                        nameRightBg.gameObject.SetActive(true);
                    }

                    if (!string.IsNullOrEmpty(curData.NpcVoiceName))
                    {
                        StartCoroutine(ShowCvTips(cvTipRightImg));
                    }
                    curNameTextRef = nameRightText;
                    curTargetPosition = GetAnchoredPosWith(PosType.PosCenter);
                    optionCountDownPos = CountDownPos.TalkBg_Left;
                }
                else if (data.StandImgCount == 2)
                {
                    isScaleAni = false;

                    // With two stand images, LeftIsTop puts the bubble at the left position with
                    // the right name plate and the countdown on the left. Otherwise everything is
                    // mirrored to the right position with the left name plate.
                    if (data.LeftIsTop)
                    {
                        ShowPopo(PopoType.LeftTop);

                        if (data.ShowTalkCharacterName)
                        {
                            nameRightBg.gameObject.SetActive(true);
                        }

                        if (!string.IsNullOrEmpty(curData.NpcVoiceName))
                        {
                            StartCoroutine(ShowCvTips(cvTipRightImg));
                        }

                        curNameTextRef = nameRightText;

                        curTargetPosition = GetAnchoredPosWith(PosType.PosLeft);
                        isTargetAtLeft = true;

                        optionCountDownPos = CountDownPos.TalkBg_Left;
                    }
                    else
                    {
                        ShowPopo(PopoType.RightTop);

                        if (data.ShowTalkCharacterName)
                        {
                            nameLeftBg.gameObject.SetActive(true);
                        }

                        if (!string.IsNullOrEmpty(curData.NpcVoiceName))
                        {
                            StartCoroutine(ShowCvTips(cvTipLeftImg));
                        }

                        curNameTextRef = nameLeftText;

                        curTargetPosition = GetAnchoredPosWith(PosType.PosRight);
                        isTargetAtLeft = false;

                        optionCountDownPos = CountDownPos.TalkBg_Right;
                    }
                }
            }
        }

        // Empty text hides the panel background, but the rest of the enter sequence still runs
        // with it hidden.
        if (string.IsNullOrEmpty(data.ShowText))
        {
            curTalkBgRef.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// Shows the tip, then waits one frame so the image is active before toggling the parent
    /// ContentSizeFitter, making it refit to include the tip.
    /// </summary>
    private IEnumerator ShowCvTips(Image cvImage)
    {
        cvImage.gameObject.SetActive(true);
        yield return null;
        var parentItem = cvImage.GetComponentInParent<ContentSizeFitter>();
        if (null != parentItem)
        {
            parentItem.enabled = false;
            parentItem.enabled = true;
        }
    }

    /// <summary>
    /// Sets the name, waits a frame, toggles the parent ContentSizeFitter and forces a layout
    /// rebuild, so the name plate has its final size before IInAnim positions the panel.
    /// </summary>
    private IEnumerator SetShowNpcName(string name)
    {
        curNameTextRef.text = name;
        yield return null;
        var parentItem = curNameTextRef.GetComponentInParent<ContentSizeFitter>();
        if (null != parentItem)
        {
            parentItem.enabled = false;
            parentItem.enabled = true;
            LayoutRebuilder.ForceRebuildLayoutImmediate(parentItem.transform as RectTransform);
        }
    }


    /// <summary>
    /// Picks the panel height from the talk type and whether the text needs at most two lines or
    /// more.
    /// </summary>
    private void ResetTalkBgHeight(PB.AvgStoryData data)
    {
        // The line count comes from curData while the formatted text uses data; every caller
        // assigns curData = data first, so both describe the same entry.
        var lineNum = Util.GetLineNumber(curData.ShowText);
        // Parameterised text is formatted and stripped of newlines. If Util.StringByteLength
        // exceeds 53, it is treated as three lines even when the raw text has fewer.
        if (curData.TalkParamList != null && curData.TalkParamList.ListItem.Count > 0)
        {
            string formatedText = PBTalkParamList_Extend.GetFormatedString(data.TalkParamList, data.ShowText);
            formatedText = formatedText.Replace("\n", string.Empty);
            if (Util.StringByteLength(formatedText) > 53)
            {
                lineNum = 3;
            }
        }
        // Example: a Feeling line with one line of text gets 165, but the same line with formatted
        // text longer than 53 gets 190. Bubble lines get 140 or 160, and aside lines get 275 or
        // 310.
        if (lineNum <= 2)
        {
            if (data.ActorTalkType == PB.ActorTalkType.Feeling)
            {
                talkBgHeight = 165;
            }
            else if (data.ActorTalkType == PB.ActorTalkType.ActorAside)
            {
                talkBgHeight = 275;
            }
            else
            {
                talkBgHeight = 140;
            }
        }
        else
        {
            if (data.ActorTalkType == PB.ActorTalkType.Feeling)
            {
                talkBgHeight = 190;
            }
            else if (data.ActorTalkType == PB.ActorTalkType.ActorAside)
            {
                talkBgHeight = 310;
            }
            else
            {
                talkBgHeight = 160;
            }
        }
    }
    
    #region AnimFunc
    /// <summary>
    /// Shakes the current panel for the given time with a strength of 5 on each axis, a vibrato of
    /// 50 and a randomness of 90.
    /// </summary>
    private void PlayShakeAnim(float time)
    {
        if (curCanvasGroupRef != null)
        {
            // The tween is stored so StopShakeAnim can kill it when the line leaves.
            shakeTweener = curCanvasGroupRef.transform.DOShakePosition(time, Vector3.one * 5f, 50, 90, false, false);
        }
    }

    /// <summary>
    /// Kill(false) stops the shake without jumping it to its end state.
    /// </summary>
    private void StopShakeAnim()
    {
        if (shakeTweener != null)
        {
            shakeTweener.Kill(false);
        }
    }

    /// <summary>
    /// Full entry: curData is assigned before Prepare because Prepare's NPC branches read it.
    /// </summary>
    public void InAnim(PB.AvgStoryData data)
    {
        curData = data;
        gameObject.SetActive(true);
        Prepare(data);

        // The drawing dialog keeps its own height; every other panel is sized immediately with no
        // tween.
        if (curData.ActorTalkType != PB.ActorTalkType.SelfWithDrawing)
        {
             ResetTalkBgHeight(data);
             var sizeDelta = curTalkBgRef.rectTransform.sizeDelta;
             sizeDelta.y = talkBgHeight;
             curTalkBgRef.rectTransform.sizeDelta = sizeDelta;
        }
        // Cleared before the actor animation starts, so IInAnim waits for the enter-finished
        // event.
        isEnterFinish = false;

        playerUnit.InAnim(curData);
        bgAnimUnit.InAnim(curData);

        // Running on UIStoryView means this coroutine is not stopped when this object is
        // deactivated.
        UIStoryView.Instance.StartCoroutine(IInAnim());
    }

    /// <summary>
    /// Sets the name first, then fades the panel in from alpha 0 and scale 0.8 at the target
    /// position, waits for the actor, shows the text, handles options, and finally shows the next
    /// arrow and fires 50004.
    /// </summary>
    private IEnumerator IInAnim()
    {
        curCanvasGroupRef.alpha = 0;

        if (curData.ShowTalkCharacterName && null != curNameTextRef)
        {
            yield return UIStoryView.Instance.StartCoroutine(SetShowNpcName(Singleton<AvgStoryCtrl>.Instance.GetShowNpcName(curData)));
        }

        yield return null;

        curTalkBgRef.rectTransform.localScale = Vector3.one * 0.8f;
        curCanvasGroupRef.alpha = 0;
        curTalkBgRef.rectTransform.anchoredPosition = curTargetPosition;
        curCanvasGroupRef.DOFade(1, 0.6f/Singleton<GameDataMgr>.Instance.EffectRate).SetEase(Ease.InCubic);
        curTalkBgRef.rectTransform.DOScale(Vector3.one, 0.6f / Singleton<GameDataMgr>.Instance.EffectRate);
        // The fade and scale take 0.6/EffectRate while the wait is 0.8/EffectRate. For example, an
        // EffectRate of 2 gives a 0.3 s tween and a 0.4 s wait.
        yield return new WaitForSeconds(0.8f / Singleton<GameDataMgr>.Instance.EffectRate);

        // Holds until PlotEnterFinished runs; when InAnim was not the caller, the flag is already
        // true and this passes at once.
        while (!isEnterFinish)
        {
            yield return 0;
        }

        // The shake starts before the text, so the two overlap. After the text, the full
        // DialogShakeTime is waited again before options.
        PlayShakeAnim(curData.DialogShakeTime);

        yield return UIStoryView.Instance.StartCoroutine(SetTextContent());

        if (curData.DialogShakeTime > 0)
        {
            yield return new WaitForSeconds(curData.DialogShakeTime);
        }

        // Options open only after the text and shake waits, so the player sees the whole line
        // first.
        yield return UIStoryView.Instance.StartCoroutine(CheckOptionAndAni());

        // Recorded so a following OutAnim can tell whether the same actor model continues.
        preData = curData;

        // The arrow appears only when AvgPlayHelp reports that the talk continues.
        var showNextArrow = AvgPlayHelp.IsTalkContentContinue(curData);

        if (showNextArrow)
        {

            curShowNextRef.gameObject.SetActive(true);
            SetNextArrowPos();
        }

        // Fired only after the text, the shake wait and the option handling have all finished.
        GameEventMgr.Instance.FireEvent(50004);
    }

    /// <summary>
    /// When the previous and next entries share an actor model, the actor gets SubOutAnim and
    /// isExitFinish is left as it is. Otherwise the actor plays OutAnim and IOutAnim waits for the
    /// exit-finished event.
    /// </summary>
    public void OutAnim(PB.AvgStoryData data)
    {
        if (AvgPlayHelp.CheckHasSameActorModel(preData,  data))
        {
            playerUnit.SubOutAnim(data);
        }
        else
        {
            isExitFinish = false;
            playerUnit.OutAnim(data);
        }

        UIStoryView.Instance.StartCoroutine(IOutAnim());
        preData = null;
    }

    /// <summary>
    /// Mirrors the entry: it stops the shake, clears the text, fades to alpha 0 and scales to 0.8,
    /// waits, fires 50003, then deactivates this object.
    /// </summary>
    private IEnumerator IOutAnim()
    {
        StopShakeAnim();
        yield return null;

        curTalkTextCtrlRef.ClearText();
        yield return new WaitForSeconds(0.1f);

        curCanvasGroupRef.DOFade(0,  0.6f/Singleton<GameDataMgr>.Instance.EffectRate).SetEase(Ease.InCubic);
        curTalkBgRef.rectTransform.DOScale(Vector3.one * 0.8f, 0.6f/Singleton<GameDataMgr>.Instance.EffectRate);
        yield return new WaitForSeconds(0.8f / Singleton<GameDataMgr>.Instance.EffectRate);

        // Passes at once when OutAnim took the same-actor path and the flag was already true.
        while (!isExitFinish)
        {
            yield return 0;
        }

        GameEventMgr.Instance.FireEvent(50003);

        preData = null;
        gameObject.SetActive(false);
    }

    /// <summary>
    /// The height is computed but not applied here; ISubInAnim tweens to it. Only Actor story types
    /// start the actor's SubInAnim and make ISubInAnim wait for the enter event.
    /// </summary>
    public void SubInAnim(PB.AvgStoryData data)
    {
        curData = data;
        gameObject.SetActive(true);
        Prepare(data);
        
        ResetTalkBgHeight(data);

        if (curData.StoryType == PB.AvgStoryType.Actor)
        {
            playerUnit.SubInAnim(curData);
            isEnterFinish = false;
        }

        UIStoryView.Instance.StartCoroutine(ISubInAnim());

        // Set here as well as at the end of ISubInAnim, so preData already points at the new entry
        // while its coroutine runs.
        preData = curData;
    }

    /// <summary>
    /// Keeps the panel visible. It moves the panel to the target position, clears the old text,
    /// resizes if needed, then continues like IInAnim from the actor wait onward.
    /// </summary>
    private IEnumerator ISubInAnim()
    {
        if (curData.ShowTalkCharacterName && null != curNameTextRef)
        {
            yield return UIStoryView.Instance.StartCoroutine(SetShowNpcName(Singleton<AvgStoryCtrl>.Instance.GetShowNpcName(curData)));
        }

        curTalkBgRef.rectTransform.anchoredPosition = curTargetPosition;
        yield return null;

        curTalkTextCtrlRef.ClearText();

        // The resize runs only when the height differs by more than 2. For example, going from 140
        // to 160 tweens over 0.5/EffectRate seconds.
        var curHeight = curTalkBgRef.rectTransform.sizeDelta.y;
        if (curData.ActorTalkType != PB.ActorTalkType.SelfWithDrawing)
        {
            if (Mathf.Abs(curHeight - talkBgHeight) > 2)
            {
                curTalkBgRef.rectTransform.DOSizeDelta(new Vector2(curTalkBgRef.rectTransform.sizeDelta.x, talkBgHeight), 0.5f / Singleton<GameDataMgr>.Instance.EffectRate, false);
                yield return new WaitForSeconds(0.5f / Singleton<GameDataMgr>.Instance.EffectRate);
            }
        }

        while (!isEnterFinish)
        {
            yield return 0;
        }

        PlayShakeAnim(curData.DialogShakeTime);

        yield return UIStoryView.Instance.StartCoroutine(SetTextContent());

        if (curData.DialogShakeTime > 0)
        {
            yield return new WaitForSeconds(curData.DialogShakeTime);
        }

        yield return UIStoryView.Instance.StartCoroutine(CheckOptionAndAni());

        preData = curData;

        var showNextArrow = AvgPlayHelp.IsTalkContentContinue(curData);

        if (showNextArrow)
        {
            curShowNextRef.gameObject.SetActive(true);
            SetNextArrowPos();
        }

        GameEventMgr.Instance.FireEvent(50004);
    }

    /// <summary>
    /// Only Actor story types start the actor's SubOutAnim and make ISubOutAnim wait for the exit
    /// event.
    /// </summary>
    public void SubOutAnim(PB.AvgStoryData data)
    {
        curData = data;

        if (curData.StoryType == PB.AvgStoryType.Actor)
        {
            playerUnit.SubOutAnim(curData);
            isExitFinish = false;
        }

        UIStoryView.Instance.StartCoroutine(ISubOutAnim());
    }

    /// <summary>
    /// Clears the text and fires 50003 without fading or deactivating, so the same panel stays
    /// ready for the next SubInAnim.
    /// </summary>
    private IEnumerator ISubOutAnim()
    {
        StopShakeAnim();
        yield return null;

        curTalkTextCtrlRef.ClearText();
        yield return new WaitForSeconds(0.1f);

        // Polls the exit flag every 0.05 s instead of every frame.
        while (!isExitFinish)
        {
            yield return new WaitForSeconds(0.05f);
        }

        GameEventMgr.Instance.FireEvent(50003);
    }

    /// <summary>
    /// An advanced option takes precedence and ends the check. Otherwise, when the entry has normal
    /// options, Feeling and Self panels first slide up to their top positions, and then the option
    /// unit is shown.
    /// </summary>
    private IEnumerator CheckOptionAndAni()
    {
        //开始读取选项信息
        if (curData.AdvanceOption != null)
        {
            // The advanced-option UI is loaded and initialised in HandleAdvanceOption; its result
            // arrives later through OnAdvanceOptionEnd.
            LoveLog.Debug(LoveLogTag.Avg, "Has AdvanceOption");

            yield return UIStoryView.Instance.StartCoroutine(HandleAdvanceOption());
            yield break;
        }

        if (curData.HasOption())
        {
            var rt = curTalkBgRef.rectTransform;
            Vector2 targetPos = Vector2.zero;
            if (curData.ActorTalkType == PB.ActorTalkType.Feeling)
            {
                targetPos = GetAnchoredPosWith(PosType.PosFeelingTop);
            }
            else if (curData.ActorTalkType == PB.ActorTalkType.Self)
            {
                targetPos = GetAnchoredPosWith(PosType.PosSelfTop);
            }

            // A zero target means no slide: other talk types, a missing posArray entry, or a top
            // position exactly at the origin.
            if (targetPos != Vector2.zero)
            {
                rt.DOAnchorPosY(targetPos.y, 0.8f / Singleton<GameDataMgr>.Instance.EffectRate);
                yield return new WaitForSeconds(0.8f / Singleton<GameDataMgr>.Instance.EffectRate);
            }

            optionStory.InAnim(curData);

            yield return new WaitForSeconds(0.4f / Singleton<GameDataMgr>.Instance.EffectRate);
            yield break;
        }
    }

    #endregion

    //监听高级选项的进度结果
    private void OnAdvanceOptionEnd(bool isTimeOut, int response)
    {
        // Reports the advanced option's outcome to the server for the current story. The response
        // is sent as SelectIndex for Result logic or as Score for Condition logic; for other logic
        // types only the timeout flag is filled.
        PB.AvgPlayBusiness avgPlayBusiness = new PB.AvgPlayBusiness();

        avgPlayBusiness.StoryId = curData.StoryId;

        avgPlayBusiness.IsCountdownTimeOut = isTimeOut;
        if (curData.AdvanceOption.OptionLogicType == PB.AdvanceOptionLogicType.Result)
        {
            avgPlayBusiness.SelectIndex = response;
        }
        else if (curData.AdvanceOption.OptionLogicType == PB.AdvanceOptionLogicType.Condition)
        {
            avgPlayBusiness.Score = response;
        }

        Singleton<BusinessMgr>.Instance.avgPlayBusiness.RequestAvgPlay(curData, avgPlayBusiness, (PB.AvgPlayBusinessRet result) =>
        {
            // The reply may arrive after the story view is gone, so nothing is done in that case.
            if(null == UIStoryView.Instance || UIStoryView.Instance.IsDestroy)
            {
                return;
            }
            if (result != null)
            {
                 // advOptCtrl was set through the InitWith callback in HandleAdvanceOption; the
                 // option UI is closed before the selection event is recorded.
                 UIStoryView.Instance.StartCoroutine(advOptCtrl.QuitOption());
                //add to event mgr
                story.play.PlayEvent e = Singleton<story.play.StoryEventMgr>.Instance.GetEvent();
                e.curStoryId = curData.StoryId;
                e.mType = story.play.PlayEventType.OptionSelect;
                e.nextStoryId = result.StoryPlay.NextStoryId;
                Singleton<story.play.StoryEventMgr>.Instance.AddEvent(e);
            }
        });
    }

    /// <summary>
    /// Two load paths are used. Special-UI, examination and take-photo types load a prefab named in
    /// the story data from the book series through avgBgMgr, asynchronously. Built-in types load a
    /// fixed asset from the "System" bundle synchronously and instantiate it. In both cases the
    /// object is then stretched over advanceOptionRt and initialised with param.
    /// </summary>
    private IEnumerator HandleAdvanceOption()
    {
        AdvanceOptionParam param = new AdvanceOptionParam();
        param.optionCallback = OnAdvanceOptionEnd;
        param.storyData = curData;

        GameObject objAdvOpt = null;
        bool isWaitObjAdvOpt = false;
        if (curData.AdvanceOption.OptionShowType == PB.AdvanceOptionShowType.ShowTypeSpecialUiCondition
                || curData.AdvanceOption.OptionShowType == PB.AdvanceOptionShowType.ShowTypeSpecialUiOption
                || curData.AdvanceOption.OptionShowType == PB.AdvanceOptionShowType.ShowTypeExamination || curData.AdvanceOption.OptionShowType == PB.AdvanceOptionShowType.ShowTypeMoreSelectionTakePhoto)
        {
            var uiResName = string.Empty;
            if (curData.AdvanceOption.OptionShowType == PB.AdvanceOptionShowType.ShowTypeExamination || curData.AdvanceOption.OptionShowType == PB.AdvanceOptionShowType.ShowTypeMoreSelectionTakePhoto)
            {
                uiResName = curData.AdvanceOption.ExamData.UiPrefabName;
            }
            else
            {
                uiResName = curData.AdvanceOption.SpecialUiOption.UiPrefabName;
            }

            // An empty prefab name skips loading, so objAdvOpt stays null and the error below is
            // logged.
            if (!string.IsNullOrEmpty(uiResName))
            {
#region load from assetbundle
                // The flag is cleared inside the load callback; the loop below waits for that.
                isWaitObjAdvOpt = true;
                avgBgMgr.SetGameObjectValue(Singleton<AvgStoryCtrl>.Instance.bookSeriesName, uiResName, null, delegate (UnityEngine.Object obj, UnityEngine.Object bgObj)
                {
                    objAdvOpt = bgObj as GameObject;
                    isWaitObjAdvOpt = false;
                }); 
#endregion
            }
        }
        else if (curData.AdvanceOption.OptionShowType == PB.AdvanceOptionShowType.ShowTypeSelection
            || curData.AdvanceOption.OptionShowType == PB.AdvanceOptionShowType.ShowTypeClickCharacter || curData.AdvanceOption.OptionShowType == PB.AdvanceOptionShowType.ShowTypeTouchCharacter
            || curData.AdvanceOption.OptionShowType == PB.AdvanceOptionShowType.ShowTypeSpecialUiArrowSelect || curData.AdvanceOption.OptionShowType == PB.AdvanceOptionShowType.ShowTypeStoryDescription)
        {
            AssetBundleManager bundleMgr = AssetBundleManager.Instance;

            string objName = string.Empty;
            if (curData.AdvanceOption.OptionShowType == PB.AdvanceOptionShowType.ShowTypeSelection)
            {
                objName = UICharacterBodyOption.AssetName;
            }
            else if (curData.AdvanceOption.OptionShowType == PB.AdvanceOptionShowType.ShowTypeSpecialUiArrowSelect)
            {
                objName = "UIAdvOpt_ArrowOption";
            }
            else if (curData.AdvanceOption.OptionShowType == PB.AdvanceOptionShowType.ShowTypeStoryDescription)
            {
                // A StoryDescType other than Modern or Classic leaves objName empty.
                if (curData.AdvanceOption.StoryDesc.StoryDescType == PB.StoryDescType.Modern)
                {
                    objName = AdvOpt_ModernStoryDesc.AssetName;
                }
                else if (curData.AdvanceOption.StoryDesc.StoryDescType == PB.StoryDescType.Classic)
                {
                    objName = AdvOpt_ClassicStoryDesc.AssetName;
                }
            }
            else
            {
                // Reached by ShowTypeClickCharacter and ShowTypeTouchCharacter.
                objName = "AdvOpt_TouchCharactor";
            }
            AssetBundleLoadAssetOperation request = bundleMgr.LoadAsset(objName, typeof(GameObject), true, "System");
            if (request != null)
            {
                GameObject uiBase = request.GetAsset<GameObject>();
                objAdvOpt = GameObject.Instantiate(uiBase);
                // The bundle is unloaded right after the instance is created from its asset.
                bundleMgr.UnloadAssetBundleWithAssetName(objName, "System");
            }
        }

        // This loop only waits when the asynchronous path was started; the synchronous path leaves
        // the flag false.
        while (isWaitObjAdvOpt)
        {
            yield return null;
        }

        if (objAdvOpt != null)
        {
            objAdvOpt.transform.SetParent(UIStoryView.Instance.advanceOptionRt);
            objAdvOpt.transform.localScale = Vector3.one;
            objAdvOpt.transform.localEulerAngles = Vector3.zero;
            // Anchors of 0 to 1 with zero offsets make the option UI fill its parent.
            RectTransform objRt = objAdvOpt.transform as RectTransform;
            objRt.offsetMax = Vector2.zero;
            objRt.offsetMin = Vector2.zero;
            objRt.anchorMin = Vector2.zero;
            objRt.anchorMax = Vector2.one;

            AdvanceOptionBase advOptBase = objAdvOpt.GetComponent<AdvanceOptionBase>();
            if (advOptBase != null)
            {
                // The control interface arrives through this callback and is kept for
                // OnAdvanceOptionEnd.
                advOptBase.InitWith(param, delegate (AdvanceOptionInterface crtlInterface)
                {
                    advOptCtrl = crtlInterface;
                });
            }
        }
        else
        {
            LoveLog.ErrorFormat(LoveLogTag.Avg, "AdvanceOptionObj Instance Error.At storyId={0} chapterId={1} bookId={2}",
                curData.StoryId, Singleton<AvgStoryCtrl>.Instance.chapterId, Singleton<AvgStoryCtrl>.Instance.bookId);
        }

        yield return null;
    }

    /// <summary>
    /// Resets the clip on every call so a previous line's voice is never reused, then prepares the
    /// NPC voice at the current sound rate.
    /// </summary>
    public void PrepareAudioClip(PB.AvgStoryData storyData)
    {
        cvAudioClip = null;
        if (!string.IsNullOrEmpty(storyData.NpcVoiceName))
        {
            cvAudioClip = Love.Avg.AudioSystemMgr.Instance.PrepareAudioClip(storyData.NpcVoiceName, Singleton<AvgStoryCtrl>.Instance.bookSeriesName, 
                Singleton<GameDataMgr>.Instance.SoundRate);
        }      
    }

    /// <summary>
    /// Plays a sound effect timed to the text unless the story is exiting. It sets the text, plays
    /// the voice, and waits for whichever applies, turning the NPC's talking expression on and off
    /// around the line.
    /// </summary>
    private IEnumerator SetTextContent()
    {
        if (curData.SoundEffectPlaytime == PB.SoundEffectPlayTime.TextComing && !Singleton<AvgStoryCtrl>.Instance.isExitAvg)
        {
            Love.Avg.AudioSystemMgr.Instance.PlaySoundByName(curData.SoundEffectName, Singleton<AvgStoryCtrl>.Instance.bookSeriesName);
        }
        var talkContent = Singleton<AvgStoryCtrl>.Instance.GetShowTalkContent(curData);

        if (!string.IsNullOrEmpty(talkContent))
        {
            if (curData.ActorTalkType == PB.ActorTalkType.Npc)
            {
                playerUnit.ShowActorTalkExpression(true);
            }
        }

        // SetText returns the display duration. A positive CvTalkTimeScale scales it; for example,
        // 2 s with a scale of 1.5 becomes 3 s.
        var time = curTalkTextCtrlRef.SetText(talkContent, curData.IsShowTextCenter ? TextAnchor.MiddleCenter : TextAnchor.UpperLeft);
        if (curData.CvTalkTimeScale > 0)
        {
            time *= curData.CvTalkTimeScale;
        }

        float cvLength = 0;
        if (!string.IsNullOrEmpty(curData.NpcVoiceName) && !Singleton<AvgStoryCtrl>.Instance.isExitAvg && null != cvAudioClip)
        {
            cvLength = Love.Avg.AudioSystemMgr.Instance.PlaySpeechByAudioClip(cvAudioClip);
        }

        yield return null;

        // Only auto-play waits for the longer of voice and text. For example, with a 3 s text and
        // a 5 s voice, auto-play waits 5 s, while manual play waits 3 s.
        if (Singleton<AvgStoryCtrl>.Instance.isAutoPlayModel)
        {
            time = Mathf.Max(cvLength, time);
        }

        yield return new WaitForSeconds(time);

        // In the manual case above, the voice is 2 s longer, so Shutup ends the expression 2 s
        // later. Otherwise the expression ends now, for NPC lines with text.
        if (cvLength > time)
        {
            StartCoroutine(Shutup(cvLength - time));
        }
        else
        {
            if (!string.IsNullOrEmpty(talkContent))
            {
                if (curData.ActorTalkType == PB.ActorTalkType.Npc)
                {
                    playerUnit.ShowActorTalkExpression(false);
                }
            }
        }
    }

    /// <summary>
    /// Ends the talking expression after the delay, regardless of talk type, when an actor control
    /// exists.
    /// </summary>
    private IEnumerator Shutup(float second)
    {
        yield return new WaitForSeconds(second);
        if (null != playerUnit)
        {
            playerUnit.ShowActorTalkExpression(false);
        }
    }


    private void PlotEnterFinished()
    {
        isEnterFinish = true;
    }

    private void PlotExitFinished()
    {
        isExitFinish = true;
    }

    /// <summary>
    /// Enables the image whose index equals the type and hides all others; an index past the array
    /// hides every image.
    /// </summary>
    private void ShowPopo(PopoType pType)
    {
        for (int i = 0; i < popoArray.Length; ++i)
        {
            var image = popoArray[i];
            image.gameObject.SetActive(i == (int)pType);
        }
    }

    /// <summary>
    /// Reads the anchored position of the matching posArray entry; an index past the array returns
    /// zero.
    /// </summary>
    private Vector2 GetAnchoredPosWith(PosType posType)
    {
        var index = (int)posType;
        if (index < posArray.Length)
        {
            RectTransform rt = posArray[index];
            return rt.anchoredPosition;
        }
        return Vector2.zero;
    }

    /// <summary>
    /// Assigns zero and then the saved value, leaving the arrow where it was while its position is
    /// set anew.
    /// </summary>
    private void SetNextArrowPos()
    {
        //下方箭头位置
        Vector2 pos = curShowNextRef.rectTransform.anchoredPosition;
        curShowNextRef.rectTransform.anchoredPosition = Vector2.zero;
        curShowNextRef.rectTransform.anchoredPosition = pos;
    }

    /// <summary>
    /// Delegates to the option unit for a guide to locate the diamond option.
    /// </summary>
    public RectTransform GetDiamonOptionRtForGuide()
    {
        return optionStory.GetDiamondRtForGuide();
    }

    private void OnDestroy()
    {
        avgBgMgr.Destroy();
    }

    /// <summary>
    /// The countdown is shown or hidden on request. When shown, it is reset and moved under the
    /// anchor chosen by Prepare for the current panel.
    /// </summary>
    private void OnSetOptionCountDownState(bool isShow)
    {
        countDownUi.gameObject.SetActive(isShow);

        if (isShow)
        {
            countDownUi.Reset();

            RectTransform pos = null;
            switch (optionCountDownPos)
            {
                case CountDownPos.Felling_Right:
                    pos = feelingCountDownPos;
                    break;
                case CountDownPos.TalkBg_Left:
                    pos = leftCountDownPos;
                    break;
                case CountDownPos.TalkBg_Right:
                    pos = rightCoundDownPos;
                    break;
                case CountDownPos.ActorAside:
                    pos = asideCountDownPos;
                    break;
                case CountDownPos.DialogWithDraw:
                    pos = dialogDrawCountDownPos;
                    break;
            }
            if (pos != null)
            {
                // worldPositionStays is false, so the countdown keeps its local layout under the
                // new anchor, and its scale is forced to 1.
                countDownUi.transform.SetParent(pos, false);
                countDownUi.transform.localScale = Vector3.one;
            }
        }
    }

    /// <summary>
    /// Forwards the remaining seconds and progress ratio to the countdown UI without checking
    /// whether it is visible.
    /// </summary>
    private void OnRefreshOptionCountDownProgress(int leftSecond, float ratio)
    {
        countDownUi.Refresh(leftSecond, ratio);
    }
}
