/*
 * Runs one step of story playback and reports the outcome through a stored callback.
 * RequestAvgPlay saves the caller's callback and then takes one of two paths. In single-player
 * mode, DoBusinessByClient picks a handler by fragment type to set NextStoryId. Otherwise it asks
 * the server, whose reply passes through HandleBusinessData into shared game state and then to
 * AvgPlayCallback. Role-name check and random-name requests follow the same
 * save-callback-then-request pattern with their own fields. Each callback field holds only the
 * latest caller, so a new request replaces the callback of one still pending.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using PB;
using Google.Protobuf;

public class AvgPlayBusiness
{
    /// <summary>
    /// Every RequestAvgPlay call overwrites this, null included. Both the server reply path and the
    /// local path read it, so only the most recent requester is notified.
    /// </summary>
    private Callback<PB.AvgPlayBusinessRet> callBack;
    /// <summary>
    /// Auto-play durations in seconds. InitAutoPlayTime fills the list and GetAutoPlayTime reads it
    /// by index; it stays empty until a non-empty string has been parsed.
    /// </summary>
    private List<float> m_listAutoPlayTime = new List<float>();
    
    private Callback<AvgRoleNameCheckRet> checkRoleNameCallback;
    private Callback<AvgRoleNameRet> randomRoleNameCallback;

    public AvgPlayBusiness()
    {
    }

    /// <summary>
    /// Parses an underscore-separated list of numbers, e.g. "2_3.5_4" becomes [2, 3.5, 4].
    /// </summary>
    public void InitAutoPlayTime(string strTime)
    {
        // A null or empty string logs and returns before Clear, so any previously parsed durations
        // stay in use.
        if (string.IsNullOrEmpty(strTime))
        {
            LoveLog.Error(LoveLogTag.Login, "avg auto play time is null");
            return;
        }

        m_listAutoPlayTime.Clear();

        string[] arr_strTime = strTime.Split('_');
        if (null != arr_strTime && arr_strTime.Length > 0)
        {
            float pTime = 0;
            for (int i = 0; i < arr_strTime.Length; ++i)
            {
                // Pieces that float.TryParse rejects are skipped rather than stored as 0, so later
                // values move down an index: "2_x_4" gives [2, 4], and index 1 returns 4.
                if (float.TryParse(arr_strTime[i], out pTime))
                {
                    m_listAutoPlayTime.Add(pTime);
                }
            }
        }
    }

    /// <summary>
    /// 获取avg自动播放时间，单位：秒
    /// </summary>
    /// <param name="index">选项里的文本类型。1-2 3-4 5-6</param>
    /// <returns></returns>
    public float GetAutoPlayTime(int index)
    {
        // Any index outside the list returns 0 instead of throwing. That covers negative indexes
        // and every index when nothing was parsed; with [2, 4], index 2 gives 0.
        if (index >= 0 && index < m_listAutoPlayTime.Count)
        {
            return m_listAutoPlayTime[index];
        }

        return 0;
    }

    /// <summary>
    /// 请求剧本选择
    /// </summary>
    /// <param name="storyData"></param>
    /// <param name="paramData"></param>
    /// <param name="callBack"></param>
    public void RequestAvgPlay(PB.AvgStoryData storyData, PB.AvgPlayBusiness paramData, Callback<PB.AvgPlayBusinessRet> callBack = null)
    {
        // 保存回调方法
        this.callBack = callBack;

        // 客户端验证
        if (!this.CheckBusiness(storyData, paramData.SelectIndex, paramData.UseFriendUnlock))
        {
            // 验证失败提交-1
            this.AvgPlayCallback(null);
            return;
        }

        // 判断模式 ps:单机模式
        if (Singleton<GameDataMgr>.Instance.bookPlayParam.playModel == BookPlayModel.LocalPlay)
        {
            // In local-play mode the server is never contacted. DoBusinessByClient builds the
            // reply itself and calls callBack directly, without the isExitAvg test that
            // AvgPlayCallback applies.
            this.DoBusinessByClient(storyData, paramData);
            return;
        }

        // 剧本操作
        UnitySingleton<NetworkMgr>.Instance.Request(
            (int)AvgBusiness.AvgPlayBusinessC,
            paramData,
            OnRequestAvgPlayFinish);
    }

    /// <summary>
    /// 剧本操作请求返回-1
    /// </summary>
    /// <param name="result"></param>
    private void OnRequestAvgPlayFinish(MsgResponse result)
    {
        // CheckErrorCode is true when the reply carries an error, so the success path is the
        // negated test. State is applied before the callback, so the callback sees the refreshed
        // game data.
        if (!result.CheckErrorCode())
        {
            PB.AvgPlayBusinessRet nResult = PB.AvgPlayBusinessRet.Parser.ParseFrom(result.bodyData);
            // 业务处理
            this.HandleBusinessData(nResult);
            // 服务器返回结果回调
            this.AvgPlayCallback(nResult);
        }
        else
        {
            // 错误码处理
            this.HandleErrorCode(result);
            // 服务器返回结果回调
            this.AvgPlayCallback(null);
        }
    }
    /// <summary>
    /// Delivers the result only when a callback is set and AvgStoryCtrl does not report the story
    /// as exited. A success reply arriving after exit still has its state applied by
    /// HandleBusinessData, but it reaches no callback.
    /// </summary>
    private void AvgPlayCallback(PB.AvgPlayBusinessRet retData)
    {
        if (this.callBack != null && !Singleton<AvgStoryCtrl>.Instance.isExitAvg)
        {
            this.callBack(retData);
        }
    }

    /// <summary>
    /// 错误码处理
    /// </summary>
    /// <param name="error"></param>
    private void HandleErrorCode(MsgResponse error)
    {
        // Turns an error reply into a player prompt with the "AvgBookBusiness" argument. Key and
        // diamond shortages use localized texts from the helpers below instead of
        // error.PromptMessage, and unlisted codes pass an empty message.
        switch ((ErrorCode)error.errorCode)
        {
            case ErrorCode.UicNetError:
                error.PromptMessage(UnitySingleton<StaticDataMgr>.Instance.GetTextWithLanguageKey("avg_name3"), "AvgBookBusiness");
                break;
            case ErrorCode.AvgInputError:
                error.PromptMessage("输入错误", "AvgBookBusiness");
                break;
            case ErrorCode.AvgIllegalName:
                error.PromptMessage("输入名字非法", "AvgBookBusiness");
                break;
            case ErrorCode.AvgOverLengthName:
                error.PromptMessage("输入名字太长", "AvgBookBusiness");
                break;
            case ErrorCode.AvgSelectIndexError:
                error.PromptMessage("选择错误", "AvgBookBusiness");
                break;
            case ErrorCode.KeyShortage:
                this.NoEnoughKeyCoin();
                break;
            case ErrorCode.DiamondShortage:
                this.NoEnoughDiamonCoin();
                break;
            case ErrorCode.AvgSelectIndexLocked:
                error.PromptMessage("选项数据错误", "AvgBookBusiness");
                break;
            default:
                error.PromptMessage(string.Empty, "AvgBookBusiness");
                break;
        }

    }

    /// <summary>
    /// 业务验证
    /// </summary>
    /// <param name="storyData"></param>
    /// <param name="selectIndex"></param>
    /// <returns></returns>
    private bool CheckBusiness(PB.AvgStoryData storyData, int selectIndex, bool useHelp = false)
    {
        return true;
    }

    /// <summary>
    /// 处理服务器返回的业务数据
    /// </summary>
    /// <param name="retData"></param>
    private void HandleBusinessData(PB.AvgPlayBusinessRet retData)
    {
        // 继续完结流程
        Singleton<AvgStoryCtrl>.Instance.SetPreviewResultData(retData.StoryPlay.EndingSceneIdList, retData.StoryPlay.EndingElemIdList);
        // Preview ending ids are set first. New story fragments are then added only when the reply
        // carries a list.
        if (retData.StoryPlay.StoryList != null)
        {
            Singleton<AvgStoryCtrl>.Instance.AddStoryData(retData.StoryPlay.StoryList);
        }

        // PurchasedOpt is a message field and is null when the server leaves it unset, so
        // AddPurchasedOption runs only when it is present.
        if (retData.StoryPlay.PurchasedOpt != null)
        {
            Singleton<AvgStoryCtrl>.Instance.AddPurchasedOption(retData.StoryPlay.PurchasedOpt);
        }

        // 标记阅读进度
        Singleton<AvgStoryCtrl>.Instance.SetHasStartedGame(retData.StoryPlay.HasStartGame);
        // 全局变量

        #region 数值同步
        if (retData.StoryPlay.GDataValueList != null && retData.StoryPlay.GDataValueList.Count > 0)
        {
            // Each index/value pair is written into gData and then looked up again. Entries linked
            // to a character (relaCharacter not -1) are reported to BIService with the current
            // book, the chapter and the new value.
            var it = retData.StoryPlay.GDataValueList.GetEnumerator();
            while (it.MoveNext())
            {
                Singleton<GameDataMgr>.Instance.gData.ChgValue(it.Current.Index, it.Current.Value);

                #region DataAnalysis
                var globalData = Singleton<GameDataMgr>.Instance.gData.GetDataWithIndex(it.Current.Index);
                if (globalData != null && globalData.relaCharacter != -1)
                {
                    BIService.Instance.RelationValueChange(Singleton<AvgStoryCtrl>.Instance.bookId, Singleton<AvgStoryCtrl>.Instance.chapterId, globalData.relaCharacter, it.Current.Value);
                }
                #endregion
            }
        }

        // Name variables are written by index, without the analytics step used for numeric
        // variables.
        if (retData.StoryPlay.GNameValueList != null && retData.StoryPlay.GNameValueList.Count > 0)
        {
            var it = retData.StoryPlay.GNameValueList.GetEnumerator();
            while (it.MoveNext())
            {
                Singleton<GameDataMgr>.Instance.gName.ChgValueWithIndex(it.Current.Index, it.Current.Value);
            }
        }
        #endregion

        #region 道具数量
        // Item and currency counts are refreshed from every successful reply.
        Singleton<GameDataMgr>.Instance.coinItemMgr.RefreshItemCoins(retData.StoryPlay.CoinItemList);
        #endregion

        // 是否有未领取的情景
        if (retData.StoryPlay.EndStatus != null)
        {
            // EndStatus is only present on some replies; when it is absent, the
            // unreceived-collection flag keeps its previous value.
            Singleton<GameDataMgr>.Instance.IsHasUnReceivedCollection = retData.StoryPlay.EndStatus.NewCollection;
        }
    }

    /// <summary>
    /// 请求剧本关闭
    /// </summary>
    public void RequestCloseAvg()
    {
        // Sends an empty close request. No callback is stored, so callers are not told the
        // outcome.
        PB.AvgClose request = new PB.AvgClose();
        UnitySingleton<NetworkMgr>.Instance.Request(
            (int)AvgBusiness.AvgCloseC,
            request,
            OnRequestCloseAvgFinish,
            false);
    }
    /// <summary>
    /// 剧本退出请求返回
    /// </summary>
    /// <param name="result"></param>
    private void OnRequestCloseAvgFinish(MsgResponse result)
    {
        if (!result.CheckErrorCode())
        {
            PB.AvgCloseRet nResult = PB.AvgCloseRet.Parser.ParseFrom(result.bodyData);

            if (nResult != null)
            {

            }
        }
    }

    /// <summary>
    /// 单机模式下由客户端处理剧本业务
    /// </summary>
    /// <param name="storyData"></param>
    /// <param name="paramData"></param>
    private void DoBusinessByClient(PB.AvgStoryData storyData, PB.AvgPlayBusiness paramData)
    {
        string inputContent = paramData.InputContent;
        int selBranchIndex = paramData.SelectIndex;
        bool isAutoCountdown = paramData.IsCountdownTimeOut;

        // Several of these flags can be true for the same fragment; the if-chain below decides
        // which one is handled.
        bool isAdvanceOption = (storyData.AdvanceOption != null);
        bool isOption = storyData.HasOption();
        bool isActionSelect = (storyData.StoryType == AvgStoryType.ActionSelect);
        bool isInput = (storyData.StoryType == AvgStoryType.Input);
        bool isSwitchCondition = (storyData.SwitchStoryList != null && storyData.SwitchStoryList.Count > 0);

        bool isAvgGame = (storyData.StoryType == AvgStoryType.AvgGame);

        // The result starts at the fragment's DefaultNextStory. A fragment with no matching
        // handler, or a handler that sets nothing (timed-out option, name input, no satisfied
        // switch entry), therefore advances to the default.
        PB.AvgPlayBusinessRet result = new PB.AvgPlayBusinessRet();
        result.StoryPlay = new PB.AvgStoryPlay();
        result.StoryPlay.StoryId = storyData.StoryId;
        result.StoryPlay.NextStoryId = storyData.DefaultNextStory;

        // Order matters: a mini-game fragment is handled as a game even if it also has options or
        // a switch list, and an advance option takes precedence over a plain option.
        if (isAvgGame)
        {
            DoAvgGameByClient(storyData, ref result, paramData);
        }
        else if (isAdvanceOption)
        {
            DoAdvanceGameByClient(storyData, ref result, paramData);
        }
        else if (isOption)
        {
            DoOptionByClient(storyData, ref result, paramData);
        }
        else if (isActionSelect)
        {
            DoActionSelectByClient(storyData, ref result, selBranchIndex);
        }
        else if (isInput)
        {
            DoInputByClient(storyData, ref result, inputContent);
        }
        else if (isSwitchCondition)
        {
            DoSwitchConditionByClient(storyData, ref result);
        }

        // The fragment's own data changes run after the branch handler, so for an option the
        // chosen sub-option's changes are applied first.
        Singleton<BusinessMgr>.Instance.chgDataBusiness.RequestChgData(storyData.ChgDataList);

        // A next id of -1 gets an EndStatus with CurrChapterId 0 and NextChapterId -1 before the
        // result is delivered.
        if (result.StoryPlay.NextStoryId == -1)
        {
            result.StoryPlay.EndStatus = new AvgStoryEndStatus() 
            {                 
                CurrChapterId = 0,
                NextChapterId = -1
            };
        }

        // In this mode the callback runs synchronously inside RequestAvgPlay.
        if (callBack != null)
        {
            callBack(result);
        }
    }

    /// <summary>
    /// 小游戏
    /// </summary>
    /// <param name="storyData"></param>
    /// <param name="result"></param>
    /// <param name="param"></param>
    private void DoAvgGameByClient(PB.AvgStoryData storyData, ref PB.AvgPlayBusinessRet result, PB.AvgPlayBusiness param)
    {
        // Start points NextStoryId back at the current fragment, so the game fragment is played
        // again. Continue stores the submitted score in the game's global variable and then lets
        // the switch list choose the next fragment, so conditions can test that score.
        if (param.GameOperate == PB.AvgGameOperate.Start)
        {
            result.StoryPlay.NextStoryId = storyData.StoryId;
        }
        else if (param.GameOperate == PB.AvgGameOperate.Continue)
        {
            // 修改游戏分数信息
            Singleton<GameDataMgr>.Instance.gData.ChgValue(storyData.AvgGameData.GIndex, param.Score);
            DoSwitchConditionByClient(storyData, ref result);
        }
        else if (param.GameOperate == PB.AvgGameOperate.ReStart)
        {
        }
        else
        {
            // Unexpected operations are only logged, and the default next id stays.
            LoveLog.Error(LoveLogTag.Avg, " DoAvgGameByClient don't suppose gameOperat " + param.GameOperate.ToString());
        }
        return;
    }

    /// <summary>
    /// 高级选项，仅用作过渡
    /// </summary>
    /// <param name="storyData"></param>
    /// <param name="result"></param>
    /// <param name="param"></param>
    private void DoAdvanceGameByClient(PB.AvgStoryData storyData, ref PB.AvgPlayBusinessRet result, PB.AvgPlayBusiness param)
    {
        // Option logic is handled exactly like a plain option. Condition logic first writes
        // param.Score into the variable at AdvanceOption.GIndex so the switch conditions can read
        // it; any other logic type leaves the default next id.
        if (storyData.AdvanceOption.OptionLogicType == PB.AdvanceOptionLogicType.Option)
        {
            DoOptionByClient(storyData, ref result, param);
        }
        else if (storyData.AdvanceOption.OptionLogicType == PB.AdvanceOptionLogicType.Condition)
        {
            Singleton<GameDataMgr>.Instance.gData.ChgValue(storyData.AdvanceOption.GIndex, param.Score);
            DoSwitchConditionByClient(storyData, ref result);
        }
    }

    /// <summary>
    /// 选项
    /// </summary>
    /// <param name="storyData"></param>
    /// <param name="result"></param>
    /// <param name="param"></param>
    private void DoOptionByClient(PB.AvgStoryData storyData, ref PB.AvgPlayBusinessRet result, PB.AvgPlayBusiness param)
    {
        PB.OptionStoryData optionData = storyData.OptionList;

        // Only a pick made before the timeout with SelectIndex 0 or more jumps, and SelectIndex
        // must also be below the Options count or the indexer throws. A timeout or -1 keeps the
        // default next id and applies no sub-option changes.
        if (false == param.IsCountdownTimeOut && param.SelectIndex > -1) // 倒计时未结束，同时选择生效
        {
            PB.SubOptionData subOption = storyData.OptionList.Options[param.SelectIndex];
            result.StoryPlay.NextStoryId = subOption.NextStory;
            Singleton<BusinessMgr>.Instance.chgDataBusiness.RequestChgData(subOption.ChgDataList);
        }
    }

    /// <summary>
    /// selBranchIndex must be a valid index into the list that matches the node type. NPC picks
    /// only jump, while prop picks also apply the prop's data changes; other types keep the default
    /// next id.
    /// </summary>
    private void DoActionSelectByClient(PB.AvgStoryData storyData, ref PB.AvgPlayBusinessRet result, int selBranchIndex)
    {
        PB.ActionSelectNode actionSel = storyData.ActionSelectData;
        if (actionSel.Type == ActionSelectType.NpcList)
        {
            PB.ActionNpcNode nodeNpc = actionSel.NpcList[selBranchIndex];
            result.StoryPlay.NextStoryId = nodeNpc.NextFragmentId;
        }
        else if (actionSel.Type == ActionSelectType.PropSelect)
        {
            PB.ActionPropNode nodeProp = actionSel.PropList[selBranchIndex];
            result.StoryPlay.NextStoryId = nodeProp.NextFragmentId;

            Singleton<BusinessMgr>.Instance.chgDataBusiness.RequestChgData(nodeProp.ChgDataList);
        }
    }

    /// <summary>
    /// Name input stores the text in the name variable at GNameIndex and keeps the default next id.
    /// Answer input compares with string.Equals, which is exact and case-sensitive: with right
    /// answer "Rose", the input "rose" falls through to the approximate check and then to the
    /// wrong-answer jump.
    /// </summary>
    private void DoInputByClient(PB.AvgStoryData storyData, ref PB.AvgPlayBusinessRet result, string inputContent)
    {
        PB.TextInputStoryData dataInput = storyData.InputFragment;

        if (dataInput.Type == TextInputType.Name)
        {
            Singleton<BusinessMgr>.Instance.chgDataBusiness.RequestChgName(dataInput.GNameIndex, inputContent);
        }
        else if (dataInput.Type == TextInputType.Answer)
        {
            // If both answers match the input, the right-answer jump wins because it is tested
            // first.
            if (dataInput.RightAnswer.Equals(inputContent))
            {
                result.StoryPlay.NextStoryId = dataInput.RightJumpStoryId;
            }
            else if (dataInput.ApproximateAnswer.Equals(inputContent))
            {
                result.StoryPlay.NextStoryId = dataInput.ApproximateJumpStoryId;
            }
            else
            {
                result.StoryPlay.NextStoryId = dataInput.WrongJumpStoryId;
            }
        }
    }

    /// <summary>
    /// Walks SwitchStoryList in order and takes the first entry that is unconditional (ConditionId
    /// -1) or whose condition evaluates true. For example, [condition false, -1, condition true]
    /// picks the second entry; when nothing matches, NextStoryId keeps whatever it held before the
    /// call.
    /// </summary>
    private void DoSwitchConditionByClient(PB.AvgStoryData storyData, ref PB.AvgPlayBusinessRet result)
    {
        int len = storyData.SwitchStoryList.Count;
        for (int i = 0; i < len; ++i)
        {
            ConditionStoryData arrStory = storyData.SwitchStoryList[i];
            if (arrStory.ConditionId == -1)
            {
                result.StoryPlay.NextStoryId = storyData.SwitchStoryList[i].NextStory;
                break;
            }

            PB.ChoiceCondition condition = storyData.ConditionLibrary.GetConditionWithId(arrStory.ConditionId);
            if (condition.GetResult(storyData.ConditionLibrary))
            {
                result.StoryPlay.NextStoryId = storyData.SwitchStoryList[i].NextStory;
                break;
            }
        }
    }

    #region 错误码处理
    /// <summary>
    /// Both shortage prompts pass a localized text to UIPromptMessage with the same
    /// "AvgBookBusiness" argument that HandleErrorCode uses.
    /// </summary>
    private void NoEnoughKeyCoin()
    {
        UIPromptMessage.AddMessage(UnitySingleton<StaticDataMgr>.Instance.GetTextWithLanguageKey("record_card_002"),"AvgBookBusiness");
    }
    private void NoEnoughDiamonCoin()
    {
        UIPromptMessage.AddMessage(UnitySingleton<StaticDataMgr>.Instance.GetTextWithLanguageKey("record_card_001"), "AvgBookBusiness");
    }
    /// <summary>
    /// Only writes a debug log; nothing is shown to the player.
    /// </summary>
    private void NoEnoughGData(int index)
    {
        LoveLog.Debug(LoveLogTag.Avg, "全局变量不足 " + index.ToString());
    }
    #endregion

    /// <summary>
    /// 角色名字检测(303301)
    /// </summary>
    /// <param name="name"></param>
    /// <param name="callback"></param>
    public void RequestCheckRoleName(string name,Callback<AvgRoleNameCheckRet> callback)
    {
        // Only the latest callback is kept, so a second check sent before the first reply replaces
        // it.
        checkRoleNameCallback = callback;
        AvgRoleNameCheck request = new AvgRoleNameCheck();
        request.RoleName = name;
        UnitySingleton<NetworkMgr>.Instance.Request(
            (int)AvgBusiness.AvgRoleNameCheckC,
            request, OnRequestCheckRoleNameFinish, false);
    }
    private void OnRequestCheckRoleNameFinish(MsgResponse result)
    {
        // On an error reply the callback is not called at all, so a caller receives nothing for a
        // failed check.
        if (result.CheckErrorCode())
        {
            return;
        }
        AvgRoleNameCheckRet data = AvgRoleNameCheckRet.Parser.ParseFrom(result.bodyData);
        if (checkRoleNameCallback != null)
            checkRoleNameCallback(data);
    }

    /// <summary>
    /// 随机名字(303303)
    /// </summary>
    /// <param name="callback"></param>
    public void RequestRandomRoleName(int bookId,Callback<AvgRoleNameRet> callback,bool showNetUi)
    {
        // showNetUi is passed straight through to NetworkMgr.Request.
        randomRoleNameCallback = callback;
        AvgRoleName request = new AvgRoleName();
        request.BookId = bookId;
        UnitySingleton<NetworkMgr>.Instance.Request(
            (int)AvgBusiness.AvgRoleNameC,
            request, OnRequestRandomRoleNameFinish, showNetUi);
    }
    private void OnRequestRandomRoleNameFinish(MsgResponse result)
    {
        AvgRoleNameRet data = null;
        // Unlike the name check, failures still reach the callback, with null, so callbacks must
        // handle a null reply.
        if (result.CheckErrorCode())
        {
            data = null;
        }else
        {
            data = AvgRoleNameRet.Parser.ParseFrom(result.bodyData);
        }       
        if (randomRoleNameCallback != null)
            randomRoleNameCallback(data);
      
    }
}
