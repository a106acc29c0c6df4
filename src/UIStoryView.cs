/*
 * Plays a branching visual-novel chapter one story fragment at a time, and is the window that owns
 * every fragment's UI module. InitAvgModules loads or re-initialises the sub-module prefabs into
 * their layers. After that, each PlayStory call preloads resources and either animates the
 * previous unit out or enters the new fragment straight away. curStoryData, preStoryData and
 * curStoryUnit are shared across all these steps, and comparing the previous fragment with the
 * current one decides whether the scene gets a full transition or a light one. Game events 50003,
 * 50004 and 60001 carry control back in, and clicks and mini-game results are turned into
 * StoryEventMgr events.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using guide;
using AssetBundles.Manager;
using DG.Tweening;

public class UIStoryView : WindowBase , GuideBase, GuideTouchPosition,IUIClickInfo,IShare4BI
{
    /// <summary>
    /// Set in Start, so it points at the most recently started view and stays null until then.
    /// </summary>
    public static UIStoryView Instance;

    public static string AssetName = "UIStoryView";    

    /// <summary>
    /// Parent of advance-option objects; ClearAdvanceOption destroys all of its children.
    /// </summary>
    public RectTransform advanceOptionRt;
    /// <summary>
    /// Parent for the background text, background animation, dialog, aside, prop and
    /// frame-animation modules loaded in InitAvgModulesCo.
    /// </summary>
    public RectTransform unitBottomLayer;
    /// <summary>
    /// Parent for the option, input, set-name, action-select and chapter-over modules.
    /// </summary>
    public RectTransform unitTopLayer;
    public RectTransform menuLayer;
    public RectTransform videoLayer;
    /// <summary>
    /// Full-screen trigger; Start wires it to OnBtnTrigger, which advances the story when the
    /// current fragment allows a plain click.
    /// </summary>
    public Button btnTrigger;
    public GameObject raycastMaskObject;

    /// <summary>
    /// Assigned asynchronously by the OpenAvgGame callback; OnAvgGameEnd uses it to quit the
    /// mini-game.
    /// </summary>
    private AvgGameCtrlInterface avgGameCtrl;

    /// <summary>
    /// If one of these module fields is already assigned, InitSubAvgModule re-initialises that
    /// module instead of loading its prefab again.
    /// </summary>
    [HideInInspector]
    public UIStoryMainMenu m_storyMainMenu;
    [HideInInspector]
    public StoryDialogUnit dialogStory;
    [HideInInspector]
    public StoryAsideUnit asideStory;
    [HideInInspector]
    public StoryBgTextUnit bgTextStory;
    [HideInInspector]
    public StoryBgAnimUnit bgAnimUnit;
    [HideInInspector]
    public StoryInputUnit inputStory;
    [HideInInspector]
    public StorySetNameUnit setNameStory;
    [HideInInspector]
    public PropUnit propStory;
    [HideInInspector]
    public StoryActionSelectUnit actionSelectStory;
    [HideInInspector]
    public StoryFrameAnimateUnit frameAnimateStory;
    [HideInInspector]
    public UIChapterOver chapterOver;
    [HideInInspector]
    public StoryOptionUnit optionStory;
    [HideInInspector]
    public StoryVideoPlay storyVideoPlay;
    [HideInInspector]
    public StoryVideoPlayAndroid storyVideoPlayAndroid;

    /// <summary>
    /// Consumes changeDataList in PlayStageFinish and reports whether a relationship value changed.
    /// </summary>
    public ChangeValueMgr changeValueMgr;
    

    /// <summary>
    /// Each access goes through AvgStageMgr.Instance, so the stage manager must exist before any
    /// story fragment plays.
    /// </summary>
    public StageBGCtrl backgroundCtrl
    {
        get{ return AvgStageMgr.Instance.backgroundCtrl; }
    }

    public StoryCameraCtrl cameraCtrl
    {
        get{ return AvgStageMgr.Instance.cameraCtrl; }
    }

    /// <summary>
    /// Fragment that last finished entering (set at the end of IEntryCurrentStory) or the mini-game
    /// that just ended; transition checks compare it against curStoryData.
    /// </summary>
    private PB.AvgStoryData preStoryData;
    private PB.AvgStoryData curStoryData;
    public PB.AvgStoryData currentStoryData
    {
        get{ return curStoryData; }
    }
    private PB.AvgStoryEndStatus storyEndStatus; //当前Chapter结束的状态
    public int selectIndex = -1; //最近一次选择的ActionValue，统一用这个字段存储，action value通过#监听式收集


    /// <summary>
    /// Module currently on screen. While it is null, PrepareStoryResourceCo skips the exit
    /// animation and enters the new fragment directly.
    /// </summary>
    private IStoryUnitTranslate curStoryUnit;



    /// <summary>
    /// First-in first-out list of value changes from event 60001, drained as a batch in
    /// PlayStageFinish.
    /// </summary>
    public Queue<DataChange> changeDataList = new Queue<DataChange>();

    void Start()
    {
        Instance = this;
        btnTrigger.onClick.AddListener(OnBtnTrigger);
    }

    protected override void BindListener()
    {
        base.BindListener();

        // 50003 re-enters the current fragment (also reachable after an exit animation), 50004
        // ends a stage, and 60001 records a value change.
        GameEventMgr.Instance.AddListener(50003, EntryCurrentStory);
        GameEventMgr.Instance.AddListener(50004, PlayStageFinish);
        GameEventMgr.Instance.AddListener<int, int, int>(60001,OnChangeValue);
    }

    protected override void UnBindListener()
    {
        base.UnBindListener();
        GameEventMgr.Instance.RemoveListener(50003, EntryCurrentStory);
        GameEventMgr.Instance.RemoveListener(50004, PlayStageFinish);
        GameEventMgr.Instance.RemoveListener <int, int, int>(60001, OnChangeValue);
    }

    /// <summary>
    /// Callers must wait for finishCallback before PlayStory, because PrepareStoryResourceCo and
    /// EntryCurrentStory dereference these modules.
    /// </summary>
    public void InitAvgModules(Callback finishCallback)
    {
        raycastMaskObject.SetActive(false);
        StartCoroutine(InitAvgModulesCo(finishCallback));
    }

    /// <summary>
    /// Loads one module per frame: each yield return 0 spreads the work across frames. The thirteen
    /// modules load in a fixed order, and finishCallback runs only after the last one.
    /// </summary>
    IEnumerator InitAvgModulesCo(Callback finishCallback)
    {
        //bgtextStroy
        InitSubAvgModule(bgTextStory, unitBottomLayer, "StoryBgTextUnit", (AvgModuleBase moduleBase) =>
        {
            bgTextStory = moduleBase as StoryBgTextUnit;
        });
        yield return 0;

        //bganimStory
        InitSubAvgModule(bgAnimUnit, unitBottomLayer, "StoryBgAnimUnit", (AvgModuleBase moduleBase) =>
        {
            bgAnimUnit = moduleBase as StoryBgAnimUnit;
        });
        yield return 0;

        //dialogStory
        InitSubAvgModule(dialogStory, unitBottomLayer, "StoryDialogUnit", (AvgModuleBase moduleBase) =>
        {
            dialogStory = moduleBase as StoryDialogUnit;
        });
        yield return 0;

        //asideStory
        InitSubAvgModule(asideStory, unitBottomLayer, "StoryAsideUnit", (AvgModuleBase moduleBase) =>
        {
            asideStory = moduleBase as StoryAsideUnit;
        });
        yield return 0;

        //propStory
        InitSubAvgModule(propStory, unitBottomLayer, "StoryPropPlot", (AvgModuleBase moduleBase) =>
        {
            // The prefab name differs from the field name; the as-cast leaves propStory null if
            // the prefab's root module is not a PropUnit.
            propStory = moduleBase as PropUnit;
        });
        yield return 0;

        //frameAnimateStory
        InitSubAvgModule(frameAnimateStory, unitBottomLayer, "StoryFrameAnimateUnit", (AvgModuleBase moduleBase) =>
        {
            frameAnimateStory = moduleBase as StoryFrameAnimateUnit;
        });
        yield return 0;

        //optionStory
        InitSubAvgModule(optionStory, unitTopLayer, "StoryOptionUnit", (AvgModuleBase moduleBase) =>
        {
            optionStory = moduleBase as StoryOptionUnit;
        });
        yield return 0;

        //inputStory
        InitSubAvgModule(inputStory, unitTopLayer, "StoryInputUnit", (AvgModuleBase moduleBase) =>
        {
            inputStory = moduleBase as StoryInputUnit;
        });
        yield return 0;

        //setNameStory
        InitSubAvgModule(setNameStory, unitTopLayer, "StorySetNameUnit", (AvgModuleBase moduleBase) =>
        {
            setNameStory = moduleBase as StorySetNameUnit;
        });
        yield return 0;

        //actionSelectStory
        InitSubAvgModule(actionSelectStory, unitTopLayer, "StoryActionSelectUnit", (AvgModuleBase moduleBase) =>
        {
            actionSelectStory = moduleBase as StoryActionSelectUnit;
        });
        yield return 0;

        //chapterOver
        InitSubAvgModule(chapterOver, unitTopLayer, "UIChapterOver", (AvgModuleBase moduleBase) =>
        {
            chapterOver = moduleBase as UIChapterOver;
        });
        yield return 0;
       
        //mainmenu
        InitSubAvgModule(m_storyMainMenu, menuLayer, "UIStoryMainMenu", (AvgModuleBase moduleBase) =>
        {
            m_storyMainMenu = moduleBase as UIStoryMainMenu;
        });
        yield return 0;
        
        //storyVideoPlayAndroid
        InitSubAvgModule(storyVideoPlayAndroid, videoLayer, "StoryVideoPlayAndroid", (AvgModuleBase moduleBase) =>
        {
            storyVideoPlayAndroid = moduleBase as StoryVideoPlayAndroid;
        });
        yield return 0;
        finishCallback();
    }

    /// <summary>
    /// A module that already exists is only re-initialised, and the callback is skipped because its
    /// field is already set. Otherwise the prefab is read from the "System" bundle straight after
    /// LoadAsset, without waiting.
    /// </summary>
    void InitSubAvgModule(AvgModuleBase moduleBase, Transform parentLayer, string prefabName, Callback<AvgModuleBase> callback)
    {
        if (null != moduleBase)
        {
            moduleBase.InitModule();
            return;
        }

        AssetBundleLoadAssetOperation request = AssetBundleManager.Instance.LoadAsset(prefabName, typeof(GameObject), true, "System");
        GameObject prefabObj = request.GetAsset<GameObject>();

        GameObject go = GameObject.Instantiate<GameObject>(prefabObj);
        // Passing false keeps the prefab's local layout under the layer; position and scale are
        // then reset so the module sits at the layer origin.
        go.transform.SetParent(parentLayer, false);
        go.transform.localPosition = Vector3.zero;
        go.transform.localScale = Vector3.one;

        // The bundle is released right after instantiation, so a later call for a missing module
        // loads it again.
        AssetBundleManager.Instance.UnloadAssetBundleWithAssetName(prefabName, "System");

        // The module is read from the instance's root object, not its children.
        AvgModuleBase avgModule = go.GetComponent<AvgModuleBase>();
        avgModule.InitModule();
        callback(avgModule);
    }

    /// <summary>
    /// History records the new story id with the previous fragment and the last choice
    /// (selectIndex) before any resources load. preStoryData is deliberately left alone here so the
    /// transition checks can still compare old and new.
    /// </summary>
    public void PlayStory(PB.AvgStoryData storyData, bool isSkip = false)
    {
        Singleton<AvgStoryCtrl>.Instance.curStoryId = storyData.StoryId;
        curStoryData = storyData;
        var key = new HistoryKey(Singleton<AvgStoryCtrl>.Instance.saveIndex, Singleton<AvgStoryCtrl>.Instance.bookId, Singleton<AvgStoryCtrl>.Instance.chapterId);
        Singleton<AvgPLayRecord>.Instance.SetHistory(key, curStoryData.StoryId, preStoryData, selectIndex, isSkip);
        StartCoroutine(PrepareStoryResourceCo());
    }

    /// <summary>
    /// Mini-game fragments skip resource preparation. For other fragments, the background is
    /// preloaded only when CheckHasBackGroundChange reports a change, then spine resources, clothes
    /// and dialog audio are prepared before the previous unit is asked to leave.
    /// </summary>
    IEnumerator PrepareStoryResourceCo()
    {
        if (curStoryData != null && curStoryData.StoryType != PB.AvgStoryType.AvgGame)
        {
            bool hasChangeBG = CheckHasBackGroundChange();
            if (hasChangeBG)
            {
                yield return StartCoroutine(backgroundCtrl.PrepareAvgBg(curStoryData.AvgBgName));
            }
            yield return StartCoroutine(AvgStageMgr.Instance.actorCtrl.PrepareSpineResource(curStoryData));
            int clothesId = curStoryData.SpecialSelfClothId;
            // A clothes id below 1 means the fragment has no special outfit. For example, 0 falls
            // back to the player's own clothes id from GameDataMgr.
            if (clothesId < 1)
            {
                clothesId = Singleton<GameDataMgr>.Instance.gData.GetSelfClothId();
            }
            yield return StartCoroutine(dialogStory.dialogWithDraw.PrepareClothes(clothesId));
            dialogStory.PrepareAudioClip(curStoryData);
        }
        if (curStoryUnit != null)
        {
            QuitPreviousStory();
        }
        else
        {
            EntryCurrentStory();
        }

        // For video fragments the loading window is left open here rather than destroyed.
        if (curStoryData != null && curStoryData.StoryType != PB.AvgStoryType.Video)
        {
            WindowMgr.Instance.DestroyWindow(UiAvgLoading.AssetName, "NULL");
        }
    }

    /// <summary>
    /// History is written with -1 as the next story id to mark the end of the chapter. With
    /// curStoryData null and a status stored, EntryCurrentStory later takes the chapter-over
    /// branch.
    /// </summary>
    public void PlayStoryEnd(PB.AvgStoryEndStatus status)
    {
        var key = new HistoryKey(Singleton<AvgStoryCtrl>.Instance.saveIndex, Singleton<AvgStoryCtrl>.Instance.bookId, Singleton<AvgStoryCtrl>.Instance.chapterId);
        Singleton<AvgPLayRecord>.Instance.SetHistory(key, -1, curStoryData, selectIndex, false);
        curStoryData = null;
        storyEndStatus = status;
        QuitPreviousStory();
    }

    /// <summary>
    /// Resets all playback state and stage controllers. AvgStageMgr and its controllers may already
    /// be gone, hence the null checks.
    /// </summary>
    public void ClearData()
    {
        curStoryData = null;
        preStoryData = null;
        storyEndStatus = null;
        curStoryUnit = null;
        Singleton<story.play.StoryEventMgr>.Instance.Clear();
        if(null!=AvgStageMgr.Instance)
        {
            if (null != AvgStageMgr.Instance.actorCtrl)
            {
                AvgStageMgr.Instance.actorCtrl.ClearData();
            }
            if (null != AvgStageMgr.Instance.backgroundCtrl)
            {
                AvgStageMgr.Instance.backgroundCtrl.Clear();
            }
        }

        ClearAdvanceOption();
    }

    void QuitPreviousStory()
    {
        // With no previous fragment, or after a mini-game, no unit is on screen to animate out, so
        // entry happens at once.
        if (null == preStoryData || preStoryData.StoryType == PB.AvgStoryType.AvgGame)
        {
            EntryCurrentStory();
            return;
        }

        // A null current fragment means the chapter has ended, so the unit always plays its full
        // exit.
        if (null == curStoryData)
        {
            curStoryUnit.OutAnim(curStoryData);
            return;
        }

        // The end log is written for the previous fragment, just before its unit starts leaving.
        Singleton<TLogBIService>.Instance.LogStoryEnd(Singleton<AvgStoryCtrl>.Instance.saveIndex, Singleton<AvgStoryCtrl>.Instance.BookIdForBILog, Singleton<AvgStoryCtrl>.Instance.ChapterIdForBIlog, preStoryData.StoryId, Singleton<GameDataMgr>.Instance.bookPlayParam.source);
        bool hasChangeBG = CheckHasBackGroundChange();
        bool hasMoveBg = CheckHasBackGroundMoveToExit();
        bool hasChangeUnit = CheckHasStoryUnitChange();

        // A full OutAnim is used when the background changes or moves, or the unit type changes.
        // Otherwise SubOutAnim keeps the same unit on screen for a lighter transition.
        if (hasChangeBG || hasMoveBg || hasChangeUnit)
        {
            curStoryUnit.OutAnim(curStoryData);
        }
        else
        {
            curStoryUnit.SubOutAnim(curStoryData);
        }
    }

    void EntryCurrentStory()
    {
        if (null != curStoryData && !Singleton<AvgStoryCtrl>.Instance.isExitAvg)
        {
            // Sound effects are skipped while the player is leaving the story system.
            AudioSystemMgr.Instance.PlayDelaySoundList(curStoryData.SoundEffectList, Singleton<AvgStoryCtrl>.Instance.bookSeriesName);
        }
        if (IsAvgGame(curStoryData))
        {
            LogStartStoryWith(curStoryData.StoryId);
            OpenAvgGame(curStoryData);
            return;
        }
        // Chapter end: the chapter-over panel shows the end status together with the id of the
        // last fragment played. Guides are then requested and the event manager is told that story
        // playback has finished.
        if (null == curStoryData && null != storyEndStatus)
        {
            chapterOver.RefreshWith(storyEndStatus, this, preStoryData.StoryId);
            GuideHelp.PrepareAvgStoryData(curStoryData, false, storyEndStatus);
            Singleton<GuideManager>.Instance.RequestGuide(this, 0.5f);
            Singleton<story.play.StoryEventMgr>.Instance.FinishPlayAvg();
            Singleton<story.play.StoryEventMgr>.Instance.SetCurEventFinish();
            return;
        }
        
        LogStartStoryWith(curStoryData.StoryId);
        m_storyMainMenu.EntryCurrentStory(curStoryData);
        StartCoroutine(IEntryCurrentStory());
    }

    void LogStartStoryWith(int storyId)
    {
        Singleton<TLogBIService>.Instance.LogStoryBegin(Singleton<AvgStoryCtrl>.Instance.saveIndex, Singleton<AvgStoryCtrl>.Instance.BookIdForBILog, Singleton<AvgStoryCtrl>.Instance.ChapterIdForBIlog, storyId,Singleton<GameDataMgr>.Instance.bookPlayParam.source);
    }

    bool IsAvgGame(PB.AvgStoryData storyData)
    {
        return null != storyData && storyData.StoryType == PB.AvgStoryType.AvgGame;
    }

    void OpenAvgGame(PB.AvgStoryData storyData)
    {
        // lastScore starts at 0 and is replaced with the stored score only when a started game
        // record exists.
        AvgGameOpenParam param = new AvgGameOpenParam
        {
            gameOverCallback = new Callback<int>(OnAvgGameEnd),
            storyData = storyData,
            avgGameCfgData = storyData.AvgGameData,
            lastScore = 0,
            isLastBreak = Singleton<AvgStoryCtrl>.Instance.lastBreakAvgGame,
        };

        if(Singleton<AvgStoryCtrl>.Instance.hasStartedGame!=null)
        {
            param.lastScore = Singleton<AvgStoryCtrl>.Instance.hasStartedGame.LastScore;
        }

        XMonoSingleton<AvgGameService>.Instance.OpenAvgGame(param,(AvgGameCtrlInterface result)=>{
            this.avgGameCtrl = result;
        });
    }

    /// <summary>
    /// curStoryData is cleared on a successful finish, so a second call ends at the null check
    /// instead of sending another Finish request.
    /// </summary>
    void OnAvgGameEnd(int score)
    {
        if(null==curStoryData){
            LoveLog.Error(LoveLogTag.Avg,"UIStoryView On AvgGameEnd ,why curStoryData is null!,perhaps twice call OnAvgGameEnd");
            return;
        }
        PB.AvgPlayBusiness req = new PB.AvgPlayBusiness
        {
            StoryId = curStoryData.StoryId,
            GameOperate = PB.AvgGameOperate.Finish,
            Score = score
        };
        Singleton<BusinessMgr>.Instance.avgPlayBusiness.RequestAvgPlay(curStoryData,req, (PB.AvgPlayBusinessRet result) =>
        {
            // If the result is null, nothing changes and curStoryData stays set.
            if (null != result)
            {
                StartCoroutine(avgGameCtrl.QuitGame());
                this.preStoryData = this.curStoryData;
                // With the unit cleared, the next PlayStory goes straight to EntryCurrentStory,
                // and QuitPreviousStory would also enter directly, since preStoryData is now the
                // mini-game.
                this.curStoryUnit = null;
                this.curStoryData = null;

                var assistPlayEvent = Singleton<story.play.StoryEventMgr>.Instance.GetEvent();
                assistPlayEvent.curStoryId = preStoryData.StoryId;
                assistPlayEvent.mType = story.play.PlayEventType.MiniGame;
                // The next story comes from the server response, not from the fragment's own data.
                assistPlayEvent.nextStoryId = result.StoryPlay.NextStoryId;
                Singleton<story.play.StoryEventMgr>.Instance.AddEvent(assistPlayEvent);
                Singleton<story.play.StoryEventMgr>.Instance.SetCurEventFinish();
            }
        });
    }

    /// <summary>
    /// Video fragments only swap in the video module. Every other fragment runs music, camera,
    /// background change, position effect, move and shake in that order, each move or change
    /// finishing before the unit animates in.
    /// </summary>
    IEnumerator IEntryCurrentStory()
    {
        if (curStoryData.StoryType == PB.AvgStoryType.Video)
        {
            curStoryUnit = GetCurrentStoryUnit();
            curStoryUnit.InAnim(curStoryData);
            preStoryData = curStoryData;
            
            yield break;
        }

        PlayBackGroundMusic();

        // The flags are computed while preStoryData still holds the previous fragment;
        // preStoryData is replaced only at the end of this coroutine.
        bool hasChangeBG = CheckHasBackGroundChange();
        bool hasMoveBg = CheckHasBackGroundMoveToExit();
        bool hasChangeUnit = CheckHasStoryUnitChange();
        cameraCtrl.SetCameraEffect(curStoryData.CameraTopEffect,
            curStoryData.CameraRightEffect,
            curStoryData.CameraBottomEffect,
            curStoryData.CameraLeftEffect);

        if (hasChangeBG)
        {
            // An empty background name is logged as a configuration error, and the old background
            // stays on screen.
            if (string.IsNullOrEmpty(curStoryData.AvgBgName))
            {
                LoveLog.ErrorFormat(LoveLogTag.Avg, "Avg Book 配置error，bookId {0} , chapterId {1} , storyId {2}", Singleton<AvgStoryCtrl>.Instance.bookId, Singleton<AvgStoryCtrl>.Instance.chapterId, curStoryData.StoryId);
            }
            else
            {
                backgroundCtrl.EndShake();
                yield return StartCoroutine(backgroundCtrl.IChangeBackGround(curStoryData));
            }
        }

        // Waits one frame after any background change before applying the position effect.
        yield return null;
        backgroundCtrl.SetBackGroundEffect(curStoryData.AvgBgPositionEffect.Repeated2List());

        if (CheckHasBackGroundMove())
        {
            backgroundCtrl.EndShake();
            PB.AvgBgMoveStyle moveStyle = curStoryData.BgMoveStyle;
            // With no explicit move style, the style comes from the initial alignment, for example
            // Left becomes FocusLeft. Other alignments leave the style as None.
            if (curStoryData.BgMoveStyle == PB.AvgBgMoveStyle.None)
            {
                switch (curStoryData.BgInitAligned)
                {
                    case PB.FragmentBgInitAligned.Center:
                        moveStyle = PB.AvgBgMoveStyle.FocusCenter;
                        break;
                    case PB.FragmentBgInitAligned.Left:
                        moveStyle = PB.AvgBgMoveStyle.FocusLeft;
                        break;
                    case PB.FragmentBgInitAligned.Right:
                        moveStyle = PB.AvgBgMoveStyle.FocusRight;
                        break;
                    default:
                        break;
                }
            }

            yield return StartCoroutine(backgroundCtrl.IMoveBackGround(moveStyle, curStoryData.BgMoveSpeed));
        }

        if (curStoryData.IsBgShake)
        {
            // Shake times of 0.001 s or less are passed as -1. For example, 0 becomes -1 and 1.5
            // stays 1.5.
            float shakeTime = -1;
            if (curStoryData.BgShakeTime > 0.001f)
            {
                shakeTime = curStoryData.BgShakeTime;
            }
            backgroundCtrl.BeginShake(shakeTime);
        }
        else
        {
            backgroundCtrl.EndShake();
        }

        // Example: two Actor lines from the same speaker with the same background and no move
        // reuse the current unit through SubInAnim.
        if (hasChangeBG || hasMoveBg || hasChangeUnit)
        {
            curStoryUnit = GetCurrentStoryUnit();
            curStoryUnit.InAnim(curStoryData);
        }
        else
        {
            curStoryUnit.SubInAnim(curStoryData);
        }
        
        preStoryData = curStoryData;
    }

    /// <summary>
    /// Runs on event 50004. The isAdd result is ORed into ChangeRelationShip, so once it is true it
    /// stays true until something else resets it.
    /// </summary>
    void PlayStageFinish()
    {
        bool isAdd;
        bool hasRelationShipChanged = changeValueMgr.ChangeData(changeDataList,out isAdd);
        Singleton<AvgStoryCtrl>.Instance.ChangeRelationShip |= isAdd;

        // A stage that was auto-advanced after a data change suppresses the guide request for the
        // following stage finish. The flag is then cleared and set again only if this stage also
        // changed data.
        if (!isAutoNextForDataChg)
        {
            GuideHelp.PrepareAvgStoryData(curStoryData, hasRelationShipChanged && isAdd, storyEndStatus);
            Singleton<GuideManager>.Instance.RequestGuide(this, 0.5f);
        }

        isAutoNextForDataChg = false;
        
        if (hasRelationShipChanged)
        {
            isAutoNextForDataChg = true;
            // The 2 s delay in WaitForChangeData gives time to show the changed values before the
            // story moves on.
            StartCoroutine(WaitForChangeData());
        }
        else
        {
            OnStoryPlayEnd();
            ShowClickTips();
            Singleton<story.play.StoryEventMgr>.Instance.SetCurEventFinish();
        }
    }

    public Image imgTips;

    void ShowClickTips()
    {
        // Scheduled by method name; HideClickTips cancels it with the same name.
        Invoke("_ShowClickTips", tipsTime);
    }

    void _ShowClickTips() {
        
    }

    void HideClickTips()
    {
        CancelInvoke("_ShowClickTips");
    }
    
    bool isAutoNextForDataChg = false;

    /// <summary>
    /// Does the same as the immediate branch in PlayStageFinish, then tries to advance.
    /// OnTriggerBtnClick adds no event when the fragment has options or waits to advance on its
    /// own.
    /// </summary>
    IEnumerator WaitForChangeData()
    {
        yield return new WaitForSeconds(2f);
        OnStoryPlayEnd();
        ShowClickTips();
        Singleton<story.play.StoryEventMgr>.Instance.SetCurEventFinish();
        OnTriggerBtnClick();
    }

    /// <summary>
    /// Shows the fragment's prop and progress tips, then every queued global tip. The list is
    /// cleared so each tip appears once.
    /// </summary>
    void OnStoryPlayEnd()
    {
        if (null != curStoryData && !string.IsNullOrEmpty(curStoryData.PropRewardTips))
        {
            UIPropTips.OpenWith(curStoryData.PropRewardTips, AssetName);
        }

        if (null != curStoryData && !string.IsNullOrEmpty(curStoryData.ProgressTip))
        {
            UIProgressTips.OpenWith(curStoryData.ProgressTip, curStoryData.ProgressTipParamList, AssetName);
        }

        var tipsList = Singleton<GameDataMgr>.Instance.gTipsMgr.listTipsEvent;
        for (int i = 0; i < tipsList.Count; i++)
        {
            GDataTipsEvent gDataTips = tipsList[i];
            UIProgressTips.OpenWith(gDataTips.stageTips.tipContent, gDataTips.stageTips.tipsParamList.Trans2PTalkParamList(), AssetName);
        }
        tipsList.Clear();
    }

    /// <summary>
    /// Delay in seconds before _ShowClickTips runs.
    /// </summary>
    public float tipsTime = 3.0f;

    void OnChangeValue(int index,int newValue,int oldValue)
    {
        changeDataList.Enqueue(new DataChange { index = index, newValue = newValue, oldValue = oldValue });
    }

    void PlayBackGroundMusic()
    {
        switch (curStoryData.BgMusicCmd)
        {
            case PB.BgMusicCommand.None:
                break;
            // PlayImmediate and PlayFade differ only in the third argument to PlayMusicByName.
            case PB.BgMusicCommand.PlayImmediate:
                AudioSystemMgr.Instance.PlayMusicByName(curStoryData.BgmName, Singleton<AvgStoryCtrl>.Instance.bookSeriesName, true, true);
                break;
            case PB.BgMusicCommand.PlayFade:
                AudioSystemMgr.Instance.PlayMusicByName(curStoryData.BgmName, Singleton<AvgStoryCtrl>.Instance.bookSeriesName, false, true);
                break;
            case PB.BgMusicCommand.Clean:
                AudioSystemMgr.Instance.StopMusic(true,false);
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// Example: previous background "A" and current "A" with a change type other than NoChg still
    /// counts as a change. No previous fragment, or a previous mini-game or video, always forces a
    /// change.
    /// </summary>
    bool CheckHasBackGroundChange()
    {
        if (null == preStoryData)
        {
            return true;
        }

        if(PB.AvgStoryType.AvgGame ==preStoryData.StoryType || PB.AvgStoryType.Video == preStoryData.StoryType)
        {
            return true;
        }

        if (preStoryData.AvgBgName != curStoryData.AvgBgName)
        {
            return true;
        }
        return PB.FragmentBgChgEffect.NoChg != curStoryData.BgChgType;
    }

    /// <summary>
    /// A change of initial alignment counts as a move even when no move style is set, which is what
    /// lets IEntryCurrentStory derive a focus style.
    /// </summary>
    bool CheckHasBackGroundMove()
    {
        bool bgMove = PB.AvgBgMoveStyle.None != curStoryData.BgMoveStyle;
        if (!bgMove && null != preStoryData && preStoryData.BgInitAligned != curStoryData.BgInitAligned)
        {
            bgMove = true;
        }
        return bgMove;
    }

    /// <summary>
    /// Example: previous None and current FocusLeft gives true. Current MoveLeftLittle, or the same
    /// style as before, gives false.
    /// </summary>
    bool CheckHasBackGroundMoveToExit()
    {
        bool bgMoveToExit = PB.AvgBgMoveStyle.None != curStoryData.BgMoveStyle
                            && null != preStoryData
                            && curStoryData.BgMoveStyle != preStoryData.BgMoveStyle
                            && curStoryData.BgMoveStyle != PB.AvgBgMoveStyle.MoveLeftLittle
                            && curStoryData.BgMoveStyle != PB.AvgBgMoveStyle.MoveRightLittle;
        return bgMoveToExit;
    }

    /// <summary>
    /// 这个判定兼容玩法入口做的很粗糙的判定
    /// 判定剧情单元类型是否发生了变化
    /// </summary>
    bool CheckHasStoryUnitChange()
    {
        if (null == preStoryData)
        {
            return true;
        }

        if (preStoryData.StoryType == curStoryData.StoryType)
        {
            // Actor after Actor: a previous line with options spoken as Feeling or Self always
            // forces a new unit. Otherwise the unit is kept only when AvgPlayHelp reports the same
            // actor speaking.
            if (curStoryData.StoryType == PB.AvgStoryType.Actor)
            {
                if (preStoryData.HasOption())
                {
                    if (preStoryData.ActorTalkType == PB.ActorTalkType.Feeling
                        || preStoryData.ActorTalkType == PB.ActorTalkType.Self)
                    {
                        return true;
                    }
                }
                if (AvgPlayHelp.CheckSameActorSay(preStoryData, curStoryData))
                {
                    return false;
                }
                return true;
            }

            return false;
        }

        return true;
    }

    /// <summary>
    /// Input fragments split by input type into the set-name or plain input module. Unmapped types,
    /// including AvgGame, are logged and return null.
    /// </summary>
    IStoryUnitTranslate GetCurrentStoryUnit()
    {
        switch (curStoryData.StoryType)
        {
            case PB.AvgStoryType.Aside:
                return asideStory;
            case PB.AvgStoryType.Prop:
                return propStory;
            case PB.AvgStoryType.Actor:
                return dialogStory;
            case PB.AvgStoryType.Input:
                if (curStoryData.InputFragment.Type == PB.TextInputType.SetName)
                {
                    return setNameStory;
                }
                return inputStory;
            case PB.AvgStoryType.ActionSelect:
                return actionSelectStory;
            case PB.AvgStoryType.FrameAnimate:
                return frameAnimateStory;
            case PB.AvgStoryType.BgText:
                return bgTextStory;
            case PB.AvgStoryType.Video:
                return storyVideoPlayAndroid;
            default:
                LoveLog.Error(LoveLogTag.Avg, "error：剧情类型不存在");
                break;
        }

        return null;
    }

    #region 点击事件

    public void OnBackButtonClick()
    {
        // The exit flags, audio stop and end-loading window apply only if the event manager
        // accepts the exit event.
        var playEvent = Singleton<story.play.StoryEventMgr>.Instance.GetEvent();
        if(null!=curStoryData)
        {
            playEvent.curStoryId = curStoryData.StoryId;
        }
        playEvent.mType = story.play.PlayEventType.ExitAvgSystem;
        if(Singleton<story.play.StoryEventMgr>.Instance.AddEvent(playEvent))
        {
            Singleton<AvgStoryCtrl>.Instance.isExitAvg = true;
            Singleton<AvgStoryCtrl>.Instance.isAutoPlayModel = false;
            AudioSystemMgr.Instance.StopAllAudio(true, true);
            UIAvgEndLoading.OpenWith(AssetName, Singleton<AvgStoryCtrl>.Instance.bookId, Singleton<AvgStoryCtrl>.Instance.chapterId);
        }
    }

    public void ExitAvgSystem()
    {
        this.TLogCloseWnd("NULL", GetWindowValue());
        Singleton<BusinessMgr>.Instance.avgPlayBusiness.RequestCloseAvg();
    }

    void OnBtnTrigger()
    {
        OnTriggerBtnClick();
    }

    /// <summary>
    /// Returns whether a click event was queued. Fragments with their own input, options, an
    /// advance option or an auto-next wait are refused. For example, AutoNextStoryWaitSecond 0.5
    /// returns false.
    /// </summary>
    public bool OnTriggerBtnClick()
    {
        if (this.IsDestroy)
        {
            return false;
        }

        if (null == curStoryData || curStoryData.StoryType == PB.AvgStoryType.ActionSelect || curStoryData.StoryType == PB.AvgStoryType.Input || curStoryData.StoryType == PB.AvgStoryType.AvgGame)
        {
            return false;
        }
        if (curStoryData.HasOption())
        {
            return false;
        }
        if(null != curStoryData.AdvanceOption)
        {
            return false;
        }
        if(curStoryData.AutoNextStoryWaitSecond>0.0001f)
        {
            return false;
        }
        var playEvent = Singleton<story.play.StoryEventMgr>.Instance.GetEvent();
        playEvent.mType = story.play.PlayEventType.UserClick;
        playEvent.curStoryId = curStoryData.StoryId;
        // The event carries the fragment's default next story.
        playEvent.nextStoryId = curStoryData.DefaultNextStory;
        return Singleton<story.play.StoryEventMgr>.Instance.AddEvent(playEvent);
    }

    public bool OnSkipBtnClick()
    {
        return Singleton<AvgStoryCtrl>.Instance.SkipStory();
    }

    public void OnAutoPlayClick()
    {
        // Turning auto play on tries to advance at once, so the player does not need one more
        // click.
        SetAutoPlay(!Singleton<AvgStoryCtrl>.Instance.isAutoPlayModel);
        if(Singleton<AvgStoryCtrl>.Instance.isAutoPlayModel)
        {
            OnTriggerBtnClick();
        }
    }

    #endregion

    void ClearAdvanceOption()
    {
        // Destroy is deferred until the end of the frame, so childCount stays fixed during the
        // loop and every child index stays valid.
        for ( int i = 0; i < advanceOptionRt.childCount; i++ )
        {
            GameObject.Destroy( advanceOptionRt.GetChild( i ).gameObject );
        }
    }


    void SetAutoPlay(bool autoPlay)
    {
        Singleton<AvgStoryCtrl>.Instance.isAutoPlayModel = autoPlay;
    }

    public void OnMonitorButtonClick()
    {
        UIGDataMonitor.Open(AssetName);
    }

    // 新引导组件
    void GuideBase.HandleGuideTouchAction(string actionCmd)
    {
        // Only "storyview_backbutton" is handled; any other command is logged as unknown.
        switch (actionCmd)
        {
            case "storyview_backbutton":
                OnBackButtonClick();
                break;
            default:
                LoveLog.Error(LoveLogTag.Avg,"[UIStoryView] guide ,unknow actionCmd " + actionCmd);
                break;
        }
    }

    void GuideBase.PrepareGuide(string actionCmd)
    {
        
    }

    RectTransform GuideTouchPosition.GetObjectRectTransform(string actionCmd)
    {
        // Only "diamondoption" resolves, to the dialog module's option; every other command
        // returns null.
        if(actionCmd == "diamondoption")
        {
            return dialogStory.GetDiamonOptionRtForGuide();
        }
        return null;
    }

    #region BI

    /// <summary>
    /// Example output with no current fragment: "bookId:3,chapterId:2,storyId:-1,saveId:0".
    /// </summary>
    public string ClickButtonInfo()
    {
        return string.Format("bookId:{0},chapterId:{1},storyId:{2},saveId:{3}",
            Singleton<AvgStoryCtrl>.Instance.bookId,
            Singleton<AvgStoryCtrl>.Instance.chapterId,
            null == curStoryData ? -1 : curStoryData.StoryId,
            Singleton<AvgStoryCtrl>.Instance.saveIndex);
    }

    /// <summary>
    /// Uses the same format as ClickButtonInfo, so click and share records can be matched up.
    /// </summary>
    public string GetShareBIInfo()
    {
        return string.Format("bookId:{0},chapterId:{1},storyId:{2},saveId:{3}",
                    Singleton<AvgStoryCtrl>.Instance.bookId,
                    Singleton<AvgStoryCtrl>.Instance.chapterId,
                    null == curStoryData ? -1 : curStoryData.StoryId,
                    Singleton<AvgStoryCtrl>.Instance.saveIndex);
    }
    #endregion

}
