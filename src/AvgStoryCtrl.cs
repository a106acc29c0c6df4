/*
 * Drives playback of an AVG story chapter. Server responses fill a table of story entries keyed by
 * id, plus purchase records and costume swaps. A per-frame Update takes PlayEvent objects one at a
 * time from StoryEventMgr's wait list. Each event either exits, rereads the chapter, or resolves
 * the next story id (sometimes through an asynchronous AvgPlayBusiness request) before UIStoryView
 * plays it. OpenStoryViewAndPlayAvg must follow data loading because it queues the first event
 * with firstStoryId. When an event finishes, Update may advance on its own, and the class also
 * keeps guide red-dot flags as bits in one int, firing GameEventMgr events when they change.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using DG.Tweening;
using PB;
using Google.Protobuf.Collections;
using story.play;
   
/// <summary>
/// 剧情流程控制
/// </summary>
public class AvgStoryCtrl : Singleton<AvgStoryCtrl> {
    
    /// <summary>
    /// 剧情页面
    /// </summary>
    UIStoryView mStoryView = null;

    /// <summary>
    /// 当前剧情内容
    /// </summary>
    AvgStoryData mCurStory = null;

    /// <summary>
    /// 剧情内容对象
    /// </summary>
    Dictionary<int, AvgStoryData> mStoryDataList = new Dictionary<int, AvgStoryData>();

    /// <summary>
    /// 第一句Story,如果有加载场景需要将被添加到该句之前
    /// </summary>
    public int firstStoryId = -1;

    /// <summary>
    /// 书的Id
    /// </summary>
    public int bookId = -1;
    // 结局章的Id ,非结局有章ID == -1
    public int chapterId = -1;
    /// <summary>
    /// 存档ID
    /// </summary>
    public int saveIndex = 1;

    /// <summary>
    /// 当前系列文的主题
    /// </summary>
    public string themePrefix = "theme1_";

    /// <summary>
    /// 当前系列的主题Id
    /// </summary>
    public int themeId = 1;

    /// <summary>
    /// http请求获得的小游戏状态
    /// </summary>
    public HasStartedGame hasStartedGame;

    /// <summary>
    /// 剧情结束状态http的返回
    /// </summary>
    AvgStoryEndStatus storyEndStatus = null;

    /// <summary>
    /// Built by the first SetPreviewResultData overload; the second overload writes into it, so it
    /// must be set first.
    /// </summary>
    public StoryResultData storyResultData;

    /// <summary>
    /// 购买的选项
    /// </summary>
    List<PurchasedOption> mPurchasedOptionList = new List<PurchasedOption>();
    /// <summary>
    /// 服装置换的记录
    /// </summary>
    List<CharacterCloth> mChgedCharactorClothList = new List<CharacterCloth>();

    public string bookName;
    /// <summary>
    /// Set by SetBookInfo and copied into the parameters when the chapter is reread.
    /// </summary>
    public string bookSeriesName;
    public string chapterName;

    /// <summary>
    /// 播放剧情参数
    /// </summary>
    public AvgPlayParam avgPlayParam;
    public int curStoryId = -1;
    /// <summary>
    /// 是否是上一个 AvgGame 遗留的Game，如果是要中断上一个的Game
    /// </summary>
    public bool lastBreakAvgGame = false;
    /// <summary>
    /// 是否是自动播放模式
    /// </summary>
    public bool isAutoPlayModel = false;
    /// <summary>
    /// 是否是暂停播放
    /// </summary>
    public bool m_pausePlay = false;

    /// <summary>
    /// 是否退出avg系统，主要用于控制退出时关闭
    /// </summary>
    public bool isExitAvg = true;

    /// <summary>
    /// Gates CanSkipStory: while false, no story can be skipped.
    /// </summary>
    public bool isChapterReRead = false;

    string lastCVoiceId = null;

    /// <summary>
    /// Resets per-playback state only. bookId, saveIndex, chapterId, the theme values,
    /// hasStartedGame, the auto-play flags and the red-dot bits are left as they are, and isExitAvg
    /// stays true until SetBookInfo sets it false.
    /// </summary>
    public void ClearData() {
        mStoryView = null;
        mCurStory = null;
        firstStoryId = -1;
        storyEndStatus = null;
        mStoryDataList.Clear();
        mPurchasedOptionList.Clear();
        mChgedCharactorClothList.Clear();
        storyResultData = null;
        isExitAvg = true;
    }

    /// <summary>
    /// 从loading页面传递进来
    /// </summary>
    public void SetBookInfo(int bookId, int saveIndex, int chapterId, string bookSeries, int themeId) {
        this.bookId = bookId;
        this.saveIndex = saveIndex;
        this.chapterId = chapterId;
        bookSeriesName = bookSeries;
        // For example, themeId 3 gives the prefix "theme3_".
        themePrefix = string.Format("theme{0}_", themeId);
        this.themeId = themeId;
        isExitAvg = false;
    }

    /// <summary>
    /// 添加剧情数据，http请求返回
    /// </summary>
    public void AddStoryData(RepeatedField<AvgStoryData> storyList) {
        // A null list is ignored; existing entries are not cleared.
        if (null == storyList) {
            return;
        }
        foreach (AvgStoryData storyData in storyList){
            // The first entry seen for an id wins and later entries with the same StoryId are
            // dropped, so reloading a range never overwrites stories already stored.
            if(!mStoryDataList.ContainsKey(storyData.StoryId)){
                mStoryDataList.Add(storyData.StoryId,storyData);
            }
        }
    }

    /// <summary>
    /// 设置置换角色服装的数据
    /// </summary>
    public void SetChgedCharacterCloth(RepeatedField<CharacterCloth> closeList) {
        // Replaces the earlier swap list rather than merging with it.
        mChgedCharactorClothList.Clear();
        mChgedCharactorClothList.AddRange(closeList);
    }

    /// <summary>
    /// 设置结局场景和结局元素odd数据
    /// </summary>
    public void SetPreviewResultData(string sceneBasePerfab, RepeatedField<ItemInstance> sceneList, string sceneCommPerfab, 
        string elemTitle = null, RepeatedField<ItemInstance> elemList = null, string elemCommPerfab = null) {
        storyResultData = new StoryResultData(sceneBasePerfab,sceneList, sceneCommPerfab, elemTitle, elemList, elemCommPerfab);
    }
    /// <summary>
    /// 设置玩家选择的场景和元素
    /// </summary>
    /// <param name="selfSceneList"></param>
    public void SetPreviewResultData(RepeatedField<int> selfSceneList, RepeatedField<int> selfElemList) {
        // Needs storyResultData from the other overload; both lists are replaced with the player's
        // own scene and element ids.
        storyResultData.hasSceneList.Clear();
        storyResultData.hasSceneList.AddRange(selfSceneList);
        storyResultData.hasElemList.Clear();
        storyResultData.hasElemList.AddRange(selfElemList);
        // Any owned element turns the goods red-dot flag on through the ChangeCollectGoods setter,
        // and an empty list turns it off.
        ChangeCollectGoods = storyResultData.hasElemList.Count > 0;
    }

    /// <summary>
    /// 设置购买的选项
    /// </summary>
    public void AddPurchasedOption(PurchasedOption puchasedOption) {
        mPurchasedOptionList.Add(puchasedOption);
    }

    public void SetHasStartedGame(HasStartedGame startedGame)
    {
        hasStartedGame = startedGame;
    }
    /// <summary>
    /// 设置剧情开始和结束
    /// </summary>
    public void SetFirstStoryId(int storyId) {
        firstStoryId = storyId;
        
    }
    #region 播放剧情
    /// <summary>
    /// 获取剧情数据
    /// </summary>
    public AvgStoryData GetStoryDataWithId(int storyId) {
        AvgStoryData result;
        mStoryDataList.TryGetValue(storyId,out result);
        return result;
    }

    #region 选项购买查询
    /// <summary>
    /// 选项是否解锁
    /// </summary>
    /// <returns><c>true</c>, if option purchased was ised, <c>false</c> otherwise.</returns>
    /// <param name="storyId">Story identifier.</param>
    /// <param name="index">Index.</param>
    public bool IsOptionPurchased(int storyId, int index) {
        // Each PurchasedOption holds one story id and a set of unlocked option indexes, and a
        // match needs both. For example, story 40 with Index containing 2 unlocks option 2 of
        // story 40 only.
        for (int i = 0; i < mPurchasedOptionList.Count; ++i) {
            if (storyId == mPurchasedOptionList[i].StoryId && mPurchasedOptionList[i].Index.Contains(index))
                return true;
        }
        return false;
    }
    #endregion

    #region 获取置换角色的服装

    /// <summary>
    /// Maps a default cloth id to its swapped one using the first matching record; -1 means no swap
    /// is recorded for that cloth.
    /// </summary>
    public int GetNewCloth(int originalCloth) {
        for (int i = 0; i < mChgedCharactorClothList.Count; ++i) {
            CharacterCloth characterCloth = mChgedCharactorClothList[i];
            if (characterCloth.DefaultClothId == originalCloth)
                return characterCloth.CurrentClothId;
        }
        return -1;
    }
    #endregion

    #region 设置剧情数据
    /// <summary>
    /// 设置测试用的剧情内容
    /// </summary>
    /// <param name="storyData">Story data.</param>
    public void SetStoryForTest(Dictionary<int,AvgStoryData> storyData) {

    }

    /// <summary>
    /// Shows the story window, then lets it set up its modules. Playback starts only from the init
    /// callback, and nothing happens if the window comes back null.
    /// </summary>
    public void OpenStoryViewAndPlayAvg(){
        WindowMgr.Instance.ShowWindow<UIStoryView>(UIStoryView.AssetName, (wnd) =>
            {
                if (null != wnd)
                {
                    mStoryView = wnd;
                    mStoryView.InitAvgModules(OnInitUIStoryViewFinish);
                }
            }, "NULL");
    }

    void OnInitUIStoryViewFinish() {
        //开始播放剧情
        StoryEventMgr.Instance.Init();
        // The event is taken from StoryEventMgr after Init and queued as FirstEnter, so the next
        // Update picks it from the wait list and plays firstStoryId.
        PlayEvent playEvent = StoryEventMgr.Instance.GetEvent();
        playEvent.nextStoryId = firstStoryId;
        playEvent.mType = PlayEventType.FirstEnter;
        StoryEventMgr.Instance.AddEvent(playEvent);
    }

    #endregion

    #region  update逻辑
    /// <summary>
    /// Called every frame; with no current event it only tries to take one from the wait list.
    /// </summary>
    public void Update() {
        //第一次进入时只会走这一段
        if(StoryEventMgr.Instance.curPlayEvent == null) {
            HandleEventWaitList();
            return;
        }

        #region 第一次进入不会播放if/else的内部的逻辑
        // The chain short-circuits. While the current event is still playing, nothing else runs.
        // Once it is Finished, a queued event takes over first, and AutoNextStory runs only when
        // the queue is empty and no auto-advance has been fired for this event.
        if (StoryEventMgr.Instance.curPlayEvent.mState != StoryPlayState.Finished ||
            HandleEventWaitList() ||
            StoryEventMgr.Instance.curPlayEvent.hasAutoPlayNext)
            return;


        AutoNextStory();
        #endregion
    }

    /// <summary>
    /// Scratch state shared by AutoNextStory and DoAutoNextStory: the wait in milliseconds, the
    /// current time in milliseconds, and which kind of advance was chosen.
    /// </summary>
    float tempAutoPlayWait = 0.0f;
    double tempCurTimeMS = 0;
    AutoNextStoryCommond nextStoryCommond = AutoNextStoryCommond.NONE;
    void AutoNextStory(){
        //清空自动播放状态相关的数据
        nextStoryCommond = AutoNextStoryCommond.NONE;
        // Story-configured timing wins over the player's auto-play mode; a value at or below
        // 0.0001 counts as none.
        tempAutoPlayWait = GetAutoNextTime();//首先判断事件(PlayEvent)是否有AutoPlay的数据
        if(tempAutoPlayWait > 0.0001f){
            ///>如果有直接播放，不计算自动播放
            tempAutoPlayWait *= 1000.0f;
            nextStoryCommond = AutoNextStoryCommond.NEXT_FOR_STORY;
        }else if(isAutoPlayModel && !m_pausePlay){
            //没有事件自动播放数据,且自动播放按钮打开,计算自动播放数据
            tempAutoPlayWait = GetAutoPlayTime();
            tempAutoPlayWait *= 1000.0f;
            nextStoryCommond = AutoNextStoryCommond.NEXT_FOR_AUTOREAD;
        }

        //播放下一句
        DoAutoNextStory();
    }

    /// <summary>
    /// 根据条件自动播放下一句
    /// 只有启用《自动播放》按钮 或 碰到Story数据中有自动播放数据 才播放
    /// </summary>
    void DoAutoNextStory() {
        // NONE means neither timing source applied, so the story waits for the player.
        if (nextStoryCommond == AutoNextStoryCommond.NONE)
            return;

        tempCurTimeMS = TimeUtil.ConvertDateTime2MillSeconds(System.DateTime.Now);
        // Checked every frame until the time since the event's finishTime passes the wait. For
        // example, an event finished at 10000 ms with a 1500 ms wait fires once now exceeds 11500.
        if (tempCurTimeMS - StoryEventMgr.Instance.curPlayEvent.finishTime > tempAutoPlayWait) {
            //如果不判断会多次执行
            StoryEventMgr.Instance.curPlayEvent.hasAutoPlayNext = true;
            // hasAutoPlayNext is set first so Update stops calling AutoNextStory for this event. A
            // story-configured advance queues a UserClick toward DefaultNextStory, and
            // mStoryView.currentStoryData is non-null here because GetAutoNextTime returns 0
            // otherwise.
            if(nextStoryCommond == AutoNextStoryCommond.NEXT_FOR_STORY){
                PlayEvent playEvent = StoryEventMgr.Instance.GetEvent();
                playEvent.mType = PlayEventType.UserClick;
                playEvent.curStoryId = mStoryView.currentStoryData.StoryId;
                playEvent.nextStoryId = mStoryView.currentStoryData.DefaultNextStory;
                StoryEventMgr.Instance.AddEvent(playEvent);
            }else if (nextStoryCommond == AutoNextStoryCommond.NEXT_FOR_AUTOREAD && null != mStoryView) {
                //与点击屏幕到下一句相同
                mStoryView.OnTriggerBtnClick();
            }
        }
    }

    /// <summary>
    /// 获取事件可以自动继续的时间，这个时间为配置的时间
    /// </summary>
    /// <returns> 如果事件不支持时间自动播放 返回0 </returns>
    private float GetAutoNextTime() {
        // With no view or no displayed entry, there is no configured auto-advance.
        if(null == mStoryView || mStoryView.currentStoryData == null) {
            return 0;
        }

        AvgStoryData avgStoryData = mStoryView.currentStoryData;
        //有操作的等操作,没操作的可以暂停播放的等操作，有点击出现的不能自动播放
        if(avgStoryData.StoryType == AvgStoryType.ActionSelect || 
           avgStoryData.StoryType == AvgStoryType.Input ||
           avgStoryData.StoryType == AvgStoryType.AvgGame) {
            // Entries that wait for player input (action select, text input, mini-game) never
            // advance on a timer.
            return 0;
        }

        // Entries with options or an AdvanceOption also wait for the player.
        if(avgStoryData.HasOption()){
            return 0;
        }

        if(avgStoryData.AdvanceOption != null){
            return 0;
        }

        // The configured wait in seconds; AutoNextStory scales it by 1000.
        return avgStoryData.AutoNextStoryWaitSecond;
    }

    /// <summary>
    /// 获取自动播放的等待时间，此时间为玩家设置的时间
    /// </summary>
    /// <returns></returns>
    private float GetAutoPlayTime() {
        AvgStoryData avgStoryData = null != mStoryView ? mStoryView.currentStoryData : null;
        int delayInt = 0;
        //规则为，如果Story数据中有设置自动播放时间，则优先用Story的，再次用章的
        if (avgStoryData == null)
            return 0;

        // A story-specific delay beats the chapter default. For example, Special 0 and Default 3
        // gives delayInt 3, which is passed below as 2.
        if (avgStoryData.SpecialAutoNextDelay > 0) {
            delayInt = avgStoryData.SpecialAutoNextDelay;
        } else if (avgStoryData.DefaultAutoNextDelay > 0) {
            delayInt = avgStoryData.DefaultAutoNextDelay;
        } else {
            // With neither delay set, the error is logged and delayInt 1 is used, which passes 0.
            delayInt = 1;
            LoveLog.Error(LoveLogTag.Avg, "invalid auto play time storyId == " + avgStoryData.StoryId);
        }

        // delayInt is treated as one-based here; the returned value is multiplied by 1000 in
        // AutoNextStory.
        return BusinessMgr.Instance.avgPlayBusiness.GetAutoPlayTime(delayInt - 1);   
    }

    #endregion

    /// <summary>
    /// 从事件队列取出一个事件
    /// </summary>
    /// <returns> True 成功获取到事件, FalSe:没有获取到事件 </returns>
    bool HandleEventWaitList() {
        // The wait list is first in, first out: the head is taken and removed.
        if (StoryEventMgr.Instance.eventWaitList.Count == 0)
            return false;

        if (StoryEventMgr.Instance.curPlayEvent != null) {
            // The outgoing event is handed back through RestoreEvent before being replaced.
            StoryEventMgr.Instance.RestoreEvent(StoryEventMgr.Instance.curPlayEvent);
        } 
        StoryEventMgr.Instance.curPlayEvent = StoryEventMgr.Instance.eventWaitList[0];
        StoryEventMgr.Instance.eventWaitList.RemoveAt(0);
        // Marked Playing before handling, so Update keeps waiting until some path marks it
        // Finished.
        StoryEventMgr.Instance.curPlayEvent.mState = StoryPlayState.Playing;
        HandleStoryEvent();
        return true;
    }



    void HandleStoryEvent() {
        // startTime is kept in milliseconds, the same scale as finishTime.
        StoryEventMgr.Instance.curPlayEvent.startTime = TimeUtil.ConvertDateTime2MillSeconds(System.DateTime.Now);
        // Exit and reread events tear down StoryEventMgr first. Every other type resolves its next
        // story, either through a server request in CheckAndChgStoryNext or directly from
        // nextStoryId.
        if (StoryEventMgr.Instance.curPlayEvent.mType == PlayEventType.ExitAvgSystem) {
            StoryEventMgr.Instance.ExitAvgSystem();
            ExitAvgSystem();
        } else if (StoryEventMgr.Instance.curPlayEvent.mType == PlayEventType.ReRead) {
            StoryEventMgr.Instance.ExitAvgSystem();
            ReReadCurChapter();
        } else if (!CheckAndChgStoryNext()) //判断是否播放完毕检测 AdvanceOption中是否需要跳到下一句
            SetCurrentStory(StoryEventMgr.Instance.curPlayEvent.nextStoryId);
    }

    #region HTTP数据处理
    /// <summary>
    /// 通过Avg的http请求来改变下一句数据,目前和章跳过,自动跳过
    /// </summary>
    /// <returns><c>true</c>, if chg story next was checkeded, <c>false</c> otherwise.</returns>
    bool CheckAndChgStoryNext() {
        // Two cases ask the server for the next story: a user skip, sent with IsSkip and the
        // event's curStoryId, and a just-played entry that IsAutoJumpSwitch accepts. mCurStory is
        // still the previous entry at this point.
        PlayEvent playEvent = StoryEventMgr.Instance.curPlayEvent;
        PB.AvgPlayBusiness param = null;

        //如果是跳过
        if(playEvent.mType == PlayEventType.UserSkip) {
            param = new PB.AvgPlayBusiness() { StoryId = playEvent.curStoryId, IsSkip = true };
        } else if(mCurStory != null && IsAutoJumpSwitch(mCurStory)) {
            //如果是自动跳过
            param = new PB.AvgPlayBusiness() { StoryId = mCurStory.StoryId };
        }

        if(param != null) {
            // The reply arrives later. On success its NextStoryId is written back to the event and
            // played, with the skip animation shown first for skips; a null reply only finishes
            // the event so Update can move on.
            BusinessMgr.Instance.avgPlayBusiness.RequestAvgPlay(mCurStory, param, (AvgPlayBusinessRet result) => {
                if(result != null) {
                    if (param.IsSkip){
                        mStoryView.m_storyMainMenu.ShowSkipAnim();
                    }
                    playEvent.nextStoryId = result.StoryPlay.NextStoryId;
                    SetCurrentStory(playEvent.nextStoryId, param.IsSkip);
                } else {
                    StoryEventMgr.Instance.SetCurEventFinish();
                }
            });
        }

        // True tells HandleStoryEvent that the request owns the transition, so it must not also
        // call SetCurrentStory.
        return param != null;
    }
    #endregion

    /// <summary>
    /// 设置当前Story内容，通过服务器端设置的编号，也就是id,storyId
    /// </summary>
    /// <param name="storyID">Story I.</param>
    void SetCurrentStory(int storyID, bool isSkip = false) {
        //代表结束
        if(storyID == -1) {
            // -1 marks the end. With an end status from an earlier request, the view plays the
            // ending. Otherwise an ExitAvgSystem event is queued and the current one finished, so
            // the next Update exits.
            if(storyEndStatus != null) {
                //接受到服务器的结束状态后记录结束状态,播放结束
                mStoryView.PlayStoryEnd(storyEndStatus);//avg退出在mStoryView销毁的时候触发
            } else {
                //如果结束时没有收到服务器的结束状态，退出avg系统
                PlayEvent exitEvent = StoryEventMgr.Instance.GetEvent();
                exitEvent.mType = PlayEventType.ExitAvgSystem;
                StoryEventMgr.Instance.AddEvent(exitEvent);
                StoryEventMgr.Instance.SetCurEventFinish();
            }
            return;
        }
        // The lookup also replaces mCurStory. An unknown id leaves it null, and the event is then
        // finished without playing and logged.
        mStoryDataList.TryGetValue(storyID,out mCurStory);
        if(mCurStory == null) {
            StoryEventMgr.Instance.curPlayEvent.mState = StoryPlayState.Finished; //失败就直接结束，不播放
            LoveLog.Error(LoveLogTag.Avg, "no  story Id " + storyID);
            return;
        }

        #region 特殊状态的, 不播放
        // Entries flagged NoPlayFragment are not shown: the event is finished and a UserClick
        // toward DefaultNextStory is queued, so playback passes straight through them.
        if(mCurStory.NoPlayFragment) {
            PlayEvent playEvent = StoryEventMgr.Instance.GetEvent();
            playEvent.mType = PlayEventType.UserClick;
            playEvent.curStoryId = mCurStory.StoryId;
            playEvent.nextStoryId = mCurStory.DefaultNextStory;
            StoryEventMgr.Instance.SetCurEventFinish();
            StoryEventMgr.Instance.AddEvent(playEvent);
            return;
        }
        #endregion

        //再打开画面之前主要停止语音
        AudioSystemMgr.Instance.StopSpeech(true,false);
        

        PB.AvgPlayBusiness requestParam;
        // Some entries need a server round trip before they play, and the reply may set the
        // storyEndStatus that the -1 branch checks.
        if(IsAvgRequestBeforPlayStory(mCurStory,out requestParam)) {
            RequestAvgBeforPlay(mCurStory,requestParam,isSkip);
        } else {
            PlayStoryInternal(isSkip);
        }
    }

    /// <summary>
    /// avg 播放之前要通过http 请求获取信息
    /// </summary>
    /// <param name="storyData"></param>
    private void RequestAvgBeforPlay(AvgStoryData storyData, PB.AvgPlayBusiness param, bool isSkip) {
        // Stores the reply's EndStatus, then plays; a null reply finishes the event without
        // playing.
        BusinessMgr.Instance.avgPlayBusiness.RequestAvgPlay(storyData, param, (AvgPlayBusinessRet result) => {
            if(result != null) {
                storyEndStatus = result.StoryPlay.EndStatus;
                PlayStoryInternal(isSkip);
            } else {
                StoryEventMgr.Instance.SetCurEventFinish();
            }
        });
    }

    /// <summary>
    /// The reading record is saved for mCurStory even when no view is open.
    /// </summary>
    private void PlayStoryInternal(bool isSkip) {
        if (mStoryView != null)
            mStoryView.PlayStory(mCurStory, isSkip);
        //记录和显示为最后阅读日记
        Singleton<AvgPLayRecord>.Instance.SaveRecord(this.bookId, this.saveIndex, mCurStory.StoryId); 
    }

    /// <summary>
    /// 在播放之前先通过GetContent接口获取信息后再播放的，之前准备用back来获取一些信息
    /// </summary>
    /// <param name="storyData"></param>执行该逻辑后要播放的StoryData
    /// <param name="requestParam"></param>
    private bool IsAvgRequestBeforPlayStory(AvgStoryData storyData, out PB.AvgPlayBusiness requestParam){
        // The mini-game check runs first. Only when it yields nothing are data changes, chapter
        // end and unlocks checked.
        requestParam = GetAvgGameRequestParam(storyData);
        if (requestParam == null) {
            requestParam = GetOtherRequsetParam(storyData);
        }
            
        return requestParam != null;
    }

    /// <summary>
    /// avg小游戏之前请求
    /// </summary>
    private PB.AvgPlayBusiness GetAvgGameRequestParam(AvgStoryData storyData)
    {
        if (storyData.StoryType != AvgStoryType.AvgGame)
        {
            return null;
        }

        PB.AvgPlayBusiness playParam = new PB.AvgPlayBusiness()
        {
            StoryId = storyData.StoryId,
            GameOperate = AvgGameOperate.Start
        };

        // A mini-game already started for this same story, as reported in hasStartedGame, gets no
        // Start request and sets lastBreakAvgGame instead; any other mini-game entry clears the
        // flag and sends Start.
        if (hasStartedGame != null && hasStartedGame.StoryId == storyData.StoryId)
        {
            lastBreakAvgGame = true;
            return null;
        }
        else
        {
            lastBreakAvgGame = false;
        }

        return playParam;
    }

    /// <summary>
    /// 看服务器是否有逻辑需要开始播放之前先向服务器请求操作，如果存在则返回
    /// </summary>
    /// <returns></returns>
    private PB.AvgPlayBusiness GetOtherRequsetParam(AvgStoryData storyData)
    {
        PB.AvgPlayBusiness playBusiness = null;
        //动态数据
        bool hasDynamicData = (storyData.ChgDataList != null && storyData.ChgDataList.Count > 0);
        //章节进度
        bool chapterEnd = (storyData.OverType != StoryOverType.NotOver);
        //特殊解锁
        bool spUnlock = storyData.UnlockDataType != UnlockType.UnlockNone;

        // Any one of the three conditions is enough for a plain request that carries only the
        // StoryId.
        if (hasDynamicData || chapterEnd || spUnlock)
        {
            playBusiness = new PB.AvgPlayBusiness()
            {
                StoryId = storyData.StoryId,
            };
        }
        return playBusiness;
    }
    #endregion

    #region 退出当前avg系统

    /**
     *  退出avg系统
     */
    void ExitAvgSystem() {
        EndStory();
    }

    /// <summary>
    /// 结束剧情显示
    /// </summary>
    public void EndStory() {
        //销毁父类 
        if (null != mStoryView) {
            // Order matters here: the view exits and clears first, then speech, pooled objects and
            // camera images are cleared, and the AVG root closes last.
            mStoryView.ExitAvgSystem();
            mStoryView.ClearData();
        }

        AudioSystemMgr.Instance.StopSpeech(true, false);
        AvgMain.Instance.avgPoolMgr.Clear();
        AvgMain.Instance.cameraImageMgr.ClearAll();
        UnitySingleton<AvgRootMgr>.Instance.CloseAvgRootAndBack();
    }

    private void ReReadCurChapter() {
        // Reopens the loading screen for the same book, chapter, save slot and series as a chapter
        // reread; OnAvgLoadingFinish restarts playback once loading succeeds.
        AvgPlayParam param = new AvgPlayParam();
        param.bookId = Singleton<AvgStoryCtrl>.Instance.bookId; param.chapterId = Singleton<AvgStoryCtrl>.Instance.chapterId; param.saveIndex = Singleton<AvgStoryCtrl>.Instance.saveIndex; param.bookSeriesName = Singleton<AvgStoryCtrl>.Instance.bookSeriesName;
        param.readType = BookReadType.ReadType_ReReadChapter; param.fromUi = UIStoryView.AssetName; param.callback = OnAvgLoadingFinish;
        param.enterAvgSource = PB.EnterAvgSource.Settlement;
        UiAvgLoading.OpenWith(param);
    }

    private void OnAvgLoadingFinish(bool isOk, string errorMsg) {
        // Nothing is done on failure. On success, the old view is cleared and all audio is stopped
        // before AvgMain starts playback again.
        if (isOk) {
            if (null != UIStoryView.Instance)
                UIStoryView.Instance.ClearData();
            AudioSystemMgr.Instance.StopAllAudio(true, true);
            AvgMain.Instance.StartPlayStory();
        }       
    }
    #endregion

    #region 跳过剧情，这个放在播放剧情之前
    /// <summary>
    /// 跳过剧情，这个放在播放剧情之前
    /// </summary>
    /// <returns><c>true</c>, if story was skiped, <c>false</c> otherwise.</returns>
    public bool SkipStory() {
        // Needs a current entry that CanSkipStory accepts. It then queues a UserSkip event, which
        // CheckAndChgStoryNext later sends to the server.
        if(mCurStory == null)
            return false;

        //处理3种不能跳过的情况
        if (!CanSkipStory())
        {
            return false;
        }

        PlayEvent playEvent = StoryEventMgr.Instance.GetEvent();
        playEvent.curStoryId = mCurStory.StoryId;
        playEvent.mType = PlayEventType.UserSkip;
        // Speech stops only if StoryEventMgr accepted the event; a refused event returns false.
        if (StoryEventMgr.Instance.AddEvent(playEvent)) {
            AudioSystemMgr.Instance.StopSpeech(true,false);
            return true;
        }

        return false;
    }

    /// <summary>
    /// 检查服务器是否能自动跳转
    /// </summary>
    /// <returns><c>true</c>, if auto jump switch was goed, <c>false</c> otherwise.</returns>
    bool IsAutoJumpSwitch(AvgStoryData storyData){
        // Server-side jumping applies only to entries with a non-empty SwitchStoryList and a
        // ConditionLibrary, excluding mini-games and entries with an AdvanceOption.
        if (storyData.StoryType == AvgStoryType.AvgGame) {
            return false;
        }

        if (storyData.AdvanceOption != null){
            return false;
        }

        if (storyData.SwitchStoryList != null && storyData.SwitchStoryList.Count > 0 && storyData.ConditionLibrary != null) {
            return true;
        }

        return false;
    }
    /// <summary>
    /// 处理3种情况：（1）处理是否为可跳过章节（2）处理Story类型是否为可以跳过 （3）处理当前的Story是否有选项选择
    /// </summary>
    /// <returns></returns>
    public bool CanSkipStory()
    {
        //（1）不是可跳过的章
        if (!isChapterReRead)
        { 
            // Skipping is allowed only in reread mode. It is never allowed for input-driven types,
            // entries with options or an AdvanceOption, or entries that end the chapter. mCurStory
            // must be non-null; SkipStory checks that before calling.
            return false;
        }

        //（2）处理Story类型是否为可以跳过 （3）处理当前的Story是否有选项选择
        if(mCurStory.StoryType == AvgStoryType.AvgGame || 
            mCurStory.StoryType == AvgStoryType.Input ||
            mCurStory.StoryType == AvgStoryType.ActionSelect) {
            return false;
        }

        if(mCurStory.AdvanceOption != null) {
            return false;
        }

        if(mCurStory.HasOption()){
            return false;
        }

        if(mCurStory.OverType != StoryOverType.NotOver) {
            return false;
        }

        return true;
    }

    #endregion

    #region 购买选项使用
    /// <summary>
    /// 一个选项消息中的选项有一个没购买 就弹出购买界面，奇怪的需求，不用探索。
    /// </summary>
    /// <returns><c>true</c>, if purchased option was needed, <c>false</c> otherwise.</returns>
    public bool NeedPurchasedOption(AvgStoryData storyData){
        // True as soon as one option with ConditionData is missing from the purchase records for
        // this story at its index. For example, options 0 and 2 conditioned with only 0 bought
        // gives true; no options gives false.
        if(storyData.OptionList != null && storyData.OptionList.Options != null) {
            int storyId = storyData.StoryId;
            for (int i = 0; i < storyData.OptionList.Options.Count; ++i) {
                SubOptionData subOption = storyData.OptionList.Options[i];
                if(subOption.ConditionData != null && !IsOptionPurchased(storyId, i)) {
                    return true;
                }
            }
            return false;
        }

        return false;
    }

    public bool NeedPurchasedOption(AvgStoryData storyData,int optionIndex){
        // optionIndex must be a valid index into OptionList.Options, which is used without null
        // checks.
        SubOptionData option = storyData.OptionList.Options[optionIndex];
        if (option.ConditionData != null && !IsOptionPurchased(storyData.StoryId,optionIndex)){
            return true;
        }
        return false;
    }
    #endregion

    /// <summary>
    /// 获取显示的角色名称
    /// </summary>
    /// <returns>The show name.</returns>
    /// <param name="storyData">Avg story data.</param>
    public string GetShowNpcName(AvgStoryData storyData) {
        // For UGC books, the name comes from the editor character with id TalkNpcIndex, or "???"
        // if none. Otherwise TalkSpecialName overrides everything. Failing that, the gName entry
        // is used; if its value is empty, the editor character named by its characterId is used,
        // then "???".
        if(Singleton<GameDataMgr>.Instance.bookPlayParam.source == BookSouce.UGC) {//UGC
            SACharacter sc = Singleton<EditorStatic>.Instance.GetCharacterWithId(storyData.TalkNpcIndex);
            if(sc != null) {
                return sc.characterName;
            }
            return "???";
        } else {

            if(string.IsNullOrEmpty(storyData.TalkSpecialName)) {
                NameGlobalData namedata = Singleton<GameDataMgr>.Instance.gName.GetDataWithIndex(storyData.TalkNpcIndex);
                //这个判断是为了;第1话:问候，在游戏中文版本流程表第179行
                if(string.IsNullOrEmpty(namedata.value)) {
                    SACharacter invalidSC = Singleton<EditorStatic>.Instance.GetCharacterWithId(namedata.characterId);
                    if(invalidSC != null) {
                        return invalidSC.characterName;
                    }
                    return "???";
                }
                return namedata.value;
            } else {
                return storyData.TalkSpecialName;
            }
        }
    }

    /// <summary>
    /// 获取需要显示的对话框内容
    /// </summary>
    /// <returns>The show text.</returns>
    /// <param name="storyData">Avg story data.</param>
    public string GetShowTalkContent(AvgStoryData storyData) {
        string showTextStr;
        // Parameters are substituted only when the list has items, and line breaks are then
        // stripped from the formatted result; plain ShowText keeps its line breaks.
        if(storyData.TalkParamList != null && storyData.TalkParamList.ListItem.Count > 0) {
            showTextStr = storyData.TalkParamList.GetFormatedString(storyData.ShowText);
            showTextStr = showTextStr.Replace("\n", string.Empty);
        } else {
            showTextStr = storyData.ShowText;
        }

        return showTextStr;
    }

    /// <summary>
    /// 书的ID用于日志统计
    /// </summary>
    /// <value>The book identifier for BI log.</value>
    public int BookIdForBILog {
        get
        {
            // Extra stories report the ids from avgPlayParam, which must be set in that case;
            // other sources use this class's own ids.
            if (Singleton<GameDataMgr>.Instance.bookPlayParam.source == BookSouce.ExtraStory) {
                return avgPlayParam.bookId; 
            } else {
                return bookId;
            }
        }
    }

    /// <summary>
    /// 书的chapterId用于日志统计
    /// </summary>
    public int ChapterIdForBIlog {
        get
        {
            if (Singleton<GameDataMgr>.Instance.bookPlayParam.source == BookSouce.ExtraStory) {
                return avgPlayParam.chapterId;
            } else {
                return chapterId;
            }
        }
    }

    public void PausePlay()
    {
        // Pausing blocks only the player's auto-play mode in AutoNextStory; story-configured waits
        // still advance.
        m_pausePlay = true;
    }

    public void ResumePlay()
    {
        m_pausePlay = false;
    }


    /// <summary>
    /// Session flags for three guide red dots, plus remind, the bit set of red dots currently lit.
    /// </summary>
    bool relationShip;
    bool collectGoods;
    bool collectEvent;
    int remind;
    public bool ChangeRelationShip {
        get {
            return relationShip;
        }
        set {
            // Only a real change refreshes the red dot, so setting the same value twice fires no
            // events.
            if (relationShip != value) {
                relationShip = value;
                RefreshRemind(redRelationGuid, HasGuideRelationShip);
            }
        }
    }

    public bool GuideRelationShip {
        get {
            // Stored locally, with 1 meaning the relationship guide has been seen; unlike the
            // goods and event keys, this key is not per book.
            return Singleton<LocalDataMgr>.Instance.GetInt("guide_relationship") == 1;
        }
        set {
            Singleton<LocalDataMgr>.Instance.SetInt("guide_relationship", value ? 1 : 0);
            RefreshRemind(redRelationGuid, HasGuideRelationShip);
        }
    }

    bool HasGuideRelationShip {
        get {
            // The red dot shows while something changed and its guide has not been seen.
            return ChangeRelationShip && !GuideRelationShip;
        }
    }

    public bool ChangeCollectGoods {
        get {
            return collectGoods;
        }
        set {
            if (collectGoods != value) {
                collectGoods = value;
                RefreshRemind(redGoods, HasGuideCollectGoods);
            }
        }
    }

    public bool GuideCollectGoods {
        get {
            // The key includes bookId, so each book tracks its goods guide separately.
            return Singleton<LocalDataMgr>.Instance.GetInt(string.Format("guide_resultgoods_bookid[{0}]_type[{1}]", bookId, "goods")) == 1;
        }
        set {
            Singleton<LocalDataMgr>.Instance.SetInt(string.Format("guide_resultgoods_bookid[{0}]_type[{1}]", bookId, "goods"), value ? 1 : 0);
            RefreshRemind(redGoods, HasGuideCollectGoods);
        }
    }

    bool HasGuideCollectGoods {
        get {
            return ChangeCollectGoods && !GuideCollectGoods;
        }
    }

    public bool ChangeCollectEvent {
        get {
            return collectEvent;
        }
        set {
            if (collectEvent != value) {
                collectEvent = value;
                RefreshRemind(redEvent, HasGuideCollectEvent);
            }
        }
    }

    public bool GuideCollectEvent {
        get {
            return Singleton<LocalDataMgr>.Instance.GetInt(string.Format("guide_resultgoods_bookid[{0}]_type[{1}]", bookId, "event")) == 1;
        }
        set {
            Singleton<LocalDataMgr>.Instance.SetInt(string.Format("guide_resultgoods_bookid[{0}]_type[{1}]", bookId, "event"), value ? 1 : 0);
            RefreshRemind(redEvent, HasGuideCollectEvent);
        }
    }

    bool HasGuideCollectEvent {
        get {
            return ChangeCollectEvent && !GuideCollectEvent;
        }
    }

    /// <summary>
    /// Masks into remind: redGoods is bit 4, redEvent bit 5 and redRelationGuid bit 6. redCollect
    /// (240) covers bits 4 to 7, so all three fall inside it, and redMore covers the low 16 bits.
    /// </summary>
    readonly int redMore = 65535;
    readonly int redCollect = 240;
    readonly int redGoods = 1 << 4;
    readonly int redEvent = 1 << 5;
    readonly int redRelationGuid = 1 << 6;
    

    /// <summary>
    /// Each red-dot query also returns false while the "guide" feature is forbidden in
    /// GlobalConfigMgr.
    /// </summary>
    public bool HasRedMore {
        get {
            return (remind & redMore) > 0 && !UnitySingleton<GlobalConfigMgr>.Instance.HasForbid("guide");
        }
    }

    public bool HasRedCollect {
        get {
            return (remind & redCollect) > 0 && !UnitySingleton<GlobalConfigMgr>.Instance.HasForbid("guide");
        }
    }

    public bool HasRedGoods {
        get {
            return (remind & redGoods) > 0 && !UnitySingleton<GlobalConfigMgr>.Instance.HasForbid("guide");
        }
    }

    public bool HasRedEvent {
        get {
            return (remind & redEvent) > 0 && !UnitySingleton<GlobalConfigMgr>.Instance.HasForbid("guide");
        }
    }

    public bool HasRelationShip {
        get {
            return (remind & redRelationGuid) > 0 && !UnitySingleton<GlobalConfigMgr>.Instance.HasForbid("guide");
        }
    }

    void RefreshRemind(int value, bool isOpen) {
        if (isOpen) {
            // Setting ORs the bit in. Clearing ANDs with the mask minus that bit, e.g. value 16
            // gives 16 ^ 65535 = 65519, which clears only bit 4.
            remind |= value;
        } else {
            remind &= (value ^ redMore);
        }
        // The overall event always fires, and the collect event fires for any mask inside
        // redCollect. Goods or event then fire by bit, so a relationship change fires neither of
        // those two.
        GameEventMgr.Instance.FireEvent<RemindType, bool>(91003, RemindType.GuideRed, HasRedMore);
        if ((redCollect & value) > 0) {
            GameEventMgr.Instance.FireEvent<RemindType, bool>(91004, RemindType.GuideRed, HasRedCollect);
            if ((redGoods & value) > 0) {
                GameEventMgr.Instance.FireEvent<RemindType, bool>(91005, RemindType.GuideRed, HasRedGoods);
            } else if ((redEvent & value) > 0) {
                GameEventMgr.Instance.FireEvent<RemindType, bool>(91006, RemindType.GuideRed, HasRedEvent);
            }
        }
    }

    public void CheckEventClue() {
        // Scans every clue entry and lights the event red dot on the first with value 1, unless
        // the event guide was already seen.
        if (!GuideCollectEvent) {
            var list = Singleton<GameDataMgr>.Instance.gData.GetDataWithType(GDataType.Clue);
            for (int i = 0; i < list.Count; i++) {
                if (list[i].value == 1) {
                    ChangeCollectEvent = true;
                    break;
                }
            }
        }
    }

    public void CheckEventClue(BookGlobalData chgData) {
        // Single-change variant: only a clue reaching value 1 turns the flag on, and only while
        // the flag is still off and the guide unseen.
        if (!GuideCollectEvent && !ChangeCollectEvent && chgData.gDataType == GDataType.Clue && chgData.value == 1) {
            ChangeCollectEvent = true;
        }
    }
}
