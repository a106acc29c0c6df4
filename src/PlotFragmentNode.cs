/*
 * Holds one story fragment's authoring data: links to its previous fragment, its plot and the
 * condition, option, answer, NPC-action or prop-action group it belongs to, plus display,
 * background, camera, audio, unlock and jump settings. MakeJsonData turns that data into a
 * Hashtable of mostly string values. It first recomputes defaultAutoNextDelay from the visible
 * text, always writes a core key set, and adds other keys only when they are set or fit the
 * fragmentType branch. Nested objects get this fragment passed in so they can build their own
 * part. InheritLastFragment copies music, camera and background settings from a previous fragment,
 * so it must run before MakeJsonData for those values to reach the output.
 */
using System.Collections.Generic;
using UnityEngine;
using System.Collections;

/// <summary>
/// 剧情片段信息(对应 EM_FullDescription 中的 DescriptionFragmentData)
/// </summary>
public class PlotFragmentNode
{
    /// <summary>
    /// 上一个剧情片段(用于反推亲爱度值需要取上一片段的亲爱度值)
    /// </summary>
    public PlotFragmentNode parentFragment = null;

    /// <summary>
    /// 剧情片段所属剧情节点
    /// </summary>
    public PlotNode parentPlot = null;

    /// <summary>
    /// 跳转条件所属的“条件节点”
    /// </summary>
    public ConditionNode ownerConditionNode = null;

    /// <summary>
    ///起始条件节点包含的条件节点(自己为起始条件节点,结合优先级使用)
    /// </summary>
    public List<ConditionNode> conditionNodes = new List<ConditionNode>();

    /// <summary>
    /// 所有剧情片段都应该包含的固定条件(用于实际运行解析条件)
    /// </summary>
    public ConditionList conditionLibrary = new ConditionList();

    /// <summary>
    /// 有条件跳转时不播放本片段
    /// </summary>
    public bool noPlayFragment = false;

    /// <summary>
    /// True only when this fragment's fragmentId equals the id of the first entry in the owning
    /// condition node's fragmentList. The match is by id, not by reference, so any fragment object
    /// with that id counts as first. Returns false when there is no owner. When an owner is set,
    /// its fragmentList is expected to hold at least one fragment.
    /// </summary>
    public bool IsContionFirstNode
    {
        get
        {
            if (ownerConditionNode != null )
            {
                PlotFragmentNode firstFragment = ownerConditionNode.fragmentList[0];
                if (firstFragment.fragmentId == this.fragmentId)
                {
                    return true;
                }
            }
            return false;
        }
    }

    /// <summary>
    /// MakeJsonData checks this count to decide whether to emit the conditionNodes array and the
    /// noPlayFragment flag.
    /// </summary>
    public int ConditionNodeCount
    {
        get 
        {
            return conditionNodes.Count;
        }
    }

    /// <summary>
    /// 所属的“选项节点”
    /// </summary>
    public OptionNode ownerOptionNode = null;

    /// <summary>
    /// Returns 0 when optionList is null. This lets MakeJsonData test the count alone before
    /// calling optionList.MakeJsonData.
    /// </summary>
    public int OptionCount
    {
        get
        {
            if (optionList != null )
            {
                return optionList.options.Count;
            }
            return 0;
        }
    }

    /// <summary>
    /// Uses the same first-by-fragmentId test as IsContionFirstNode, applied to the owning option
    /// node's fragmentList.
    /// </summary>
    public bool IsOptionFirstNode
    {
        get
        {
            if(ownerOptionNode != null )
            {
                PlotFragmentNode firstFrag = ownerOptionNode.fragmentList[0];
                if (firstFrag.fragmentId == this.fragmentId)
                {
                    return true;
                }
            }
            return false;
        }
    }

    /// <summary>
    /// 文本回答判定规则commonJump 所属的AnswerJump
    /// </summary>
    public AnswerJump ownerAnswerJump = null;

    /// <summary>
    /// Only the first fragment of an AnswerJump group gets a type; every other fragment, and any
    /// fragment with no owner, gets NONE. The getter compares the owning AnswerJump by reference
    /// against the previous fragment's inputFragment jumps, checking right, then approximate, then
    /// wrong. It returns NONE if none of them match. When ownerAnswerJump is set, parentFragment
    /// and its inputFragment are expected to be set as well.
    /// </summary>
    public AnswerJumpType answerJumpType
    {
        get
        {
            if (ownerAnswerJump == null 
                || ownerAnswerJump.fragmentList[0].fragmentId != this.fragmentId)
            {
                return AnswerJumpType.NONE;
            }

            // The first matching branch wins. If the same AnswerJump object were assigned to
            // several jump slots, RightJump would take precedence.
            if (parentFragment.inputFragment.rightJump == ownerAnswerJump)
            {
                return AnswerJumpType.RightJump;
            }
            else if(parentFragment.inputFragment.approximateJump == ownerAnswerJump)
            {
                return AnswerJumpType.ApproximateJump;
            }
            else if(parentFragment.inputFragment.wrongJump == ownerAnswerJump)
            {
                return AnswerJumpType.WrongJump;
            }
            return AnswerJumpType.NONE;
        }
    }

        /// <summary>
    /// 所属的"ActionNpcNode" 节点
    /// </summary>
    public ActionNpcNode ownerNpcNode = null;

    /// <summary>
    /// Uses the same first-by-fragmentId test as the other group checks, here against the NPC
    /// action node's listFragment.
    /// </summary>
    public bool IsNpcActionFirstNode
    {
        get
        {
            if (ownerNpcNode != null)
            {
                PlotFragmentNode firstFrag = ownerNpcNode.listFragment[0];
                if (firstFrag.fragmentId == this.fragmentId)
                {
                    return true;
                }
            } 
            return false;
        }
    }

    /// <summary>
    /// 所属的"aActionPropNode" 节点
    /// </summary>
    public ActionPropNode ownerPropNode = null;
    /// <summary>
    /// Uses the same first-by-fragmentId test, against the prop action node's listFragment.
    /// </summary>
    public bool IsPropActionFirstNode
    {
        get
        {
            if (ownerPropNode != null)
            {
                PlotFragmentNode firstFrag = ownerPropNode.listFragment[0];
                if (firstFrag.fragmentId == this.fragmentId)
                {
                    return true;
                }
            } 
            return false;
        }
    }

    /// <summary>
    /// Returns a fragment with every field at its declared default, for example nextPlotId -1,
    /// useLastBgm true and an empty two-slot standImgArray.
    /// </summary>
    public static PlotFragmentNode CreateNewFragment()
    {
        return new PlotFragmentNode();
    }

    /// <summary>
    /// 剧情片段Id
    /// </summary>
    public int fragmentId;

    /// <summary>
    /// 自动跳转下一片段Id (不以跳转条件 或 自动跳转优先级为主) -- 保留 -- pb中已不支持
    /// </summary>
    public int nextFragmentId = -1;

    /// <summary>
    /// 自动跳转所属于的下一剧情Id (不以跳转条件 或 自动跳转优先级为主)
    /// </summary>
    public int nextPlotId = -1;

    /// <summary>
    /// 片段类型
    /// </summary>
    public PB.AvgStoryType fragmentType;

    /// <summary>
    /// 显示对话文本内容
    /// </summary>
    public string showText = string.Empty;

    /// <summary>
    /// 片段默认自动和下一个剧情之间的停顿时间(运行时不逻辑换算赋值)
    /// </summary>
    public int defaultAutoNextDelay;

    /// <summary>
    /// 片段特殊自动和下一个剧情之间的停顿时间
    /// </summary>
    public int specialAutoNextDelay = 0;

    /// <summary>
    /// 背景图片Id
    /// </summary>
    public int backImageId;

    /// <summary>
    /// 是否沿用上一个片段的背景
    /// </summary>
    public bool useLastAvgBg = true;

    /// <summary>
    /// 新建片段使用的背景名称
    /// </summary>
    public string avgBgName = string.Empty;

    /// <summary>
    /// 背景移动方式
    /// </summary>
    public PB.AvgBgMoveStyle bgMoveStyle;

    /// <summary>
    /// 背景移动速度
    /// </summary>
    public PB.AvgBgMoveSpeed bgMoveSpeed;

    /// <summary>
    /// 背景初始对齐方式
    /// </summary>
    public PB.FragmentBgInitAligned bgInitAligned;

    /// <summary>
    /// 背景变化方式
    /// </summary>
    public PB.FragmentBgChgEffect bgChgEffect;
    
    /// <summary>
    /// 背景渐变和渐变颜色
    /// </summary>
    public Color bgChgFadeColor = Color.white;

    /// <summary>
    /// 背景渐变后渐出的Effect
    /// </summary>
    public string bgFadeEffectName = string.Empty;

    /// <summary>
    /// 背景渐变时等待时间
    /// </summary>
    public float bgChgWaitTime = 0.0f;

    /// <summary>
    /// 背景渐变时结束时间
    /// </summary>
    public float bgFinishTime = 0.0f;

    /// <summary>
    /// 事件对话
    /// </summary>
    public TalkParamList talkParamList = null;


    /// <summary>
    /// 旁白文本背景样式
    /// </summary>
    public PB.AsideBgType asideBgType;

    /// <summary>
    /// 角色对话类型
    /// </summary>
    public PB.ActorTalkType actorTalkType;

    /// <summary>
    /// 站外Npc标识(露娜(PB20201031.54) or 圣上(PB20201031.55) 从右边飞出去)
    /// </summary>
    public PB.NpcTalkPositionOutStage npcTalkPosition;

    /// <summary>
    /// 背景动画节点
    /// </summary>
    public PB.AvgBgAnimatorUnit avgBgAnimator;
    

    /// <summary>
    /// 出现对话后震动时间
    /// </summary>
    public float dialogShakeTime = 0.0f;

    /// <summary>
    /// 自我对话头像
    /// </summary>
    public string selfDialogFace = string.Empty;

    /// <summary>
    /// 切换特殊服装
    /// </summary>
    public int specialSelfClothId = 0;

    /// <summary>
    /// 自定义进度显示文本
    /// </summary>
    public PB.AvgBgText bgText;

    /// <summary>
    /// 自定义进度显示文本颜色
    /// </summary>
    public int ugcShowTextColorId = 0;
    
    /// <summary>
    /// 自定义节点文本描边威力
    /// </summary>

    public int ugcShowTextPower = 0;
    /// <summary>
    /// 自定义节点文本描边时间
    /// </summary>
    public int ugcShowTextTime = 0;

    /// <summary>
    /// 是否显示对话角色的名称
    /// </summary>
    public bool showTalkNpcName = false;

    /// <summary>
    /// 对话角色特殊显示名称
    /// </summary>
    public string talkSpecialName = string.Empty;

    /// <summary>
    /// 对话角色索引
    /// </summary>
    public int talkNpcIndex = -1;

    /// <summary>
    /// 状态切换
    /// </summary>
    public ChgDataList chgDataList;

    /// <summary>
    /// 解锁类型(PB.UnlockType)
    /// </summary>
    public PB.UnlockType unlockType;
    
    /// <summary>
    /// 解锁内容Id
    /// </summary>
    public int unlockId = -1;

    /// <summary>
    /// 结束片段类型
    /// </summary>
    public PB.StoryOverType overType;

    /// <summary>
    /// 场上立绘数量
    /// </summary>
    public int standImgCount;

    /// <summary>
    /// 立绘图片列表(两个立绘立绘图片)
    /// </summary>
    public PB.StandImgData[] standImgArray = new PB.StandImgData[2];

    /// <summary>
    /// 当两个角色同时出现左侧角色是否在下
    /// </summary>
    public bool leftIsTop = true;

    /// <summary>
    /// 双人同时出现时是否平行出场
    /// </summary>
    public bool isParallelActor = false ;

    /// <summary>
    /// 是否显示控制方式
    /// </summary>
    public PB.AdvanceOption advanceOption;

    /// <summary>
    /// 选项控制
    /// </summary>
    public OptionList optionList;
    
    /// <summary>
    /// 触发活动界面
    /// </summary>
    public int propId = 0;

    /// <summary>
    /// 触发界面名称
    /// </summary>
    public string propName = string.Empty;

    /// <summary>
    /// 触发界面刷新角色头像
    /// </summary>
    public string propRewardTips = string.Empty;

    /// <summary>
    /// 文本输入控制
    /// </summary>
    public TextInputFragment inputFragment = null;

    /// <summary>
    /// 环节选择特有的剧情片段
    /// </summary>
    public ActionSelectNode actionSelect = null;

    /// <summary>
    /// 是否闪烁背景
    /// </summary>
    public bool isBgShake = false;

    /// <summary>
    /// 闪烁时间
    /// </summary>
    public float bgShakeTime = 0.0f;

    /// <summary>
    /// 否点击立绘中间显示旁白
    /// </summary>
    public bool isShowTextCenter = false;

    /// <summary>
    /// 自动进入下一剧情等待时间
    /// </summary>
    public float autoNextStoryWaitSecond = 0.0f;

    /// <summary>
    /// 帧动画预制名
    /// </summary>
    public string frameAniPrefabName = string.Empty;

    /// <summary>
    /// 是否沿用上一个背景镜头效果
    /// </summary>
    public bool useLastCameraEffect = true;

    /// <summary>
    /// Serialized only in the Video branch of MakeJsonData.
    /// </summary>
    public string videoName = string.Empty;

    /// <summary>
    /// 场景移动效果(上)
    /// </summary>
    public string cameraTopEffect = string.Empty;

    /// <summary>
    /// 场景移动效果(下)
    /// </summary>
    public string cameraBottomEffect = string.Empty;

    /// <summary>
    /// 场景移动效果(左)
    /// </summary>
    public string cameraLeftEffect = string.Empty;

    /// <summary>
    /// 场景移动效果(右)
    /// </summary>
    public string cameraRightEffect = string.Empty;

    /// <summary>
    /// Written only when the list is non-empty. When useLastAvgBg is true, InheritLastFragment
    /// replaces its contents with the previous fragment's entries.
    /// </summary>
    public List<PB.AvgBgPositionEffect> avgBgPositionEffectList = new List<PB.AvgBgPositionEffect>();

    /// <summary>
    /// 进度提示文本key(为空或者空文本则不显示)
    /// </summary>
    public string progressTip = string.Empty;

    /// <summary>
    /// Written only when progressTip is non-empty and this list has at least one item.
    /// </summary>
    public TalkParamList progressTipParamList = null;
    /// <summary>
    /// Written only when bgMusicCmd is neither NoneBgmCmd nor Clean. It is also copied by
    /// InheritLastFragment when useLastBgm is true.
    /// </summary>
    public int bgMusicId = -1;
    /// <summary>
    /// Written whenever it is non-empty, independent of bgMusicCmd.
    /// </summary>
    public string bgMusicName = string.Empty;
    /// <summary>
    /// Does two jobs: it tells InheritLastFragment to copy the music fields, and it is emitted as
    /// "1" when true. When false, the key is left out.
    /// </summary>
    public bool useLastBgm = true;
    /// <summary>
    /// Defaults to PlayImmediate, so a new fragment emits a bgMusicCmd key unless the command is
    /// changed to NoneBgmCmd.
    /// </summary>
    public PB.BgMusicCommand bgMusicCmd = PB.BgMusicCommand.PlayImmediate;

    /// <summary>
    /// 播放的音效Id
    /// </summary>
    public int soundEffectId = -1;
    /// <summary>
    /// 播放的音效名称
    /// </summary>
    public string soundEffectName = string.Empty;
    /// <summary>
    /// An enum value of 0 means no sound effect. In that case neither this key nor soundEffectId is
    /// written.
    /// </summary>
    public PB.SoundEffectPlayTime soundEffectPlaytime;

    /// <summary>
    /// Serialized whenever the list is non-null, even when it is empty.
    /// </summary>
    public List<PB.DelaySoundEffect> soundeEffectList = new List<PB.DelaySoundEffect>();

    /// <summary>
    /// 播放的配音Id
    /// </summary>
    public int npcVoice = -1;

    /// <summary>
    /// 播放配音名称
    /// </summary>
    public string npcVoiceName = string.Empty;

    /// <summary>
    /// Emitted only together with a non-empty npcVoiceName.
    /// </summary>
    public float cvTalkTimeScale = 1.0f;

    /// <summary>
    /// Serialized only in the AvgGame branch, and only when non-null.
    /// </summary>
    public PB.AvgGameData avgGameData;

    /// <summary>
    /// Shared by the Actor and Prop branches. When names are hidden it writes "-1" rather than
    /// omitting the key. When shown, it writes "1" plus the special name and the index if they are
    /// set. It uses Hashtable.Add, which throws on a duplicate key, so each table must pass through
    /// here at most once.
    /// </summary>
    private void AppendTalkNpcName(Hashtable fragmentHs)
    {
        if (this.showTalkNpcName)
        {
            fragmentHs.Add("showTalkNpcName", "1");
            if (!string.IsNullOrEmpty(this.talkSpecialName))
            {
                fragmentHs.Add("talkSpecailName", this.talkSpecialName);
            }
            if (this.talkNpcIndex > -1)
            {
                // -1 means no index; index 0 and above are written.
                fragmentHs.Add("talkNpcIndex", this.talkNpcIndex.ToString());
            }
        }
        else
        {
            fragmentHs.Add("showTalkNpcName", "-1");//明确指明不显示NPC名称
        }
    }

    /// <summary>
    /// 根据显示文本长度计算默认停顿时间
    /// </summary>
    private void AdapterStoryData()
    {
        // Whatever defaultAutoNextDelay held before is overwritten here on every MakeJsonData
        // call.
        string text = this.showText;
        if (string.IsNullOrEmpty(text))
        {
            this.defaultAutoNextDelay = 1;
            return;
        }

        // Maps the weighted length to a delay step from 1 to 6. For example, 12 non-ASCII
        // characters weigh 24 and give 2, while 13 weigh 26 and give 3. The text "<b>Hi</b>"
        // weighs 2 and gives 1.
        int byteLength = GetShowTextByteLength(text);
        if (byteLength >= 81)
        {
            this.defaultAutoNextDelay = 6;
        }
        else if (byteLength >= 61)
        {
            this.defaultAutoNextDelay = 5;
        }
        else if (byteLength >= 41)
        {
            this.defaultAutoNextDelay = 4;
        }
        else if (byteLength >= 25)
        {
            this.defaultAutoNextDelay = 3;
        }
        else if (byteLength >= 11)
        {
            this.defaultAutoNextDelay = 2;
        }
        else
        {
            this.defaultAutoNextDelay = 1;
        }
    }

    /// <summary>
    /// 计算文本字节长度(忽略换行和富文本标签,非ASCII字符计2)
    /// </summary>
    private int GetShowTextByteLength(string srcString)
    {
        // inTag is true from a '<' up to the next '>', and characters in that span are not
        // counted. A '<' with no later '>' leaves every following character uncounted.
        bool inTag = false;
        int length = 0;
        for (int i = 0; i < srcString.Length; ++i)
        {
            char ch = srcString[i];
            // Newlines are skipped before the tag check, so they never count and never change the
            // tag state.
            if (ch == '\n')
            {
                continue;
            }

            if (inTag)
            {
                if (ch == '>')
                {
                    inTag = false;
                }
            }
            else if (ch == '<')
            {
                inTag = true;
            }
            else if (ch > 127)
            {
                length += 2;
            }
            else
            {
                length++;
            }
        }
        return length;
    }

    /// <summary>
    /// AdapterStoryData runs first so the emitted defaultAutoNextDelay always matches the current
    /// showText. Every key goes in through Hashtable.Add, so each key may be added only once per
    /// call. Numbers and enums are written as strings, enums by their integer value.
    /// </summary>
    public Hashtable MakeJsonData()
    {
        AdapterStoryData();

        // These keys are present for every fragment, whatever its type or settings.
        Hashtable fragmentHs = new Hashtable
        {
            {"fragmentId",fragmentId.ToString() },
            {"nextFragmentId",nextFragmentId.ToString() },
            {"nextPlotId",nextPlotId.ToString()},

            {"showText",showText},
            {"fragmentType",((int)fragmentType).ToString() },
            {  "backImageId", backImageId.ToString() },
            // 背景图移动方式
            {  "bgInitAligned", ((int)bgInitAligned).ToString() },
            { "propRewardTips", propRewardTips },

            { "bgMoveStyle", ((int)bgMoveStyle).ToString() },
            {  "bgMoveSpeed", ((int)bgMoveSpeed).ToString() },

            {  "defaultAutoNextDelay", defaultAutoNextDelay.ToString() },
            { "specialAutoNextDelay", specialAutoNextDelay.ToString() },
        };

        // Optional strings are added only when non-empty, so a missing key stands for an unset
        // value.
        if(!string.IsNullOrEmpty(avgBgName))
        {
            fragmentHs.Add("avgBgName", avgBgName);
        }        

        if (!string.IsNullOrEmpty(propName))
        {
            fragmentHs.Add("propName", propName);
        }

        if (!string.IsNullOrEmpty(soundEffectName))
        {
            fragmentHs.Add("soundEffectName", soundEffectName);
        }

        // cvTalkTimeScale is tied to the voice name and is omitted when there is no voice file.
        if (!string.IsNullOrEmpty(npcVoiceName))
        {
            fragmentHs.Add("npcVoiceName", npcVoiceName);

            fragmentHs.Add("cvTalkTimeScale", this.cvTalkTimeScale.ToString());
        }

        if (!string.IsNullOrEmpty(bgMusicName))
        {
            fragmentHs.Add("bgMusicName", bgMusicName);
        }

        if (bgText != null)
        {
            fragmentHs.Add("bgText", bgText.MakeAsJson());
        }

        // Boolean flags like this one are written as "1" only when true and left out when false.
        // showTalkNpcName and leftIsTop differ, since they write "-1" explicitly.
        if (this.useLastBgm)
        {
            fragmentHs.Add("useLastBgm", "1");
        }

        if (this.useLastAvgBg)
        {
            fragmentHs.Add("useLastAvgBg", "1");
        }

        if (this.useLastCameraEffect)
        {
            fragmentHs.Add("useLastCameraEffect", "1");
        }

        // bgShakeTime is emitted only while shaking is on, so a stored time with isBgShake false
        // is ignored.
        if (isBgShake)
        {
            fragmentHs.Add("isBgShake", "1");
            fragmentHs.Add("bgShakeTime", this.bgShakeTime.ToString());
        }

        if (this.isShowTextCenter)
        {
            fragmentHs.Add("isShowTextCenter", "1");
        }

        if (!string.IsNullOrEmpty(this.cameraTopEffect))
        {
            fragmentHs.Add("cameraTopEffect", this.cameraTopEffect);
        }
        if (!string.IsNullOrEmpty(this.cameraBottomEffect))
        {
            fragmentHs.Add("cameraBottomEffect", this.cameraBottomEffect);
        }
        if (!string.IsNullOrEmpty(this.cameraLeftEffect))
        {
            fragmentHs.Add("cameraLeftEffect", this.cameraLeftEffect);
        }
        if (!string.IsNullOrEmpty(this.cameraRightEffect))
        {
            fragmentHs.Add("cameraRightEffect", this.cameraRightEffect);
        }

        if (avgBgAnimator != null)
        {
            fragmentHs.Add("avgBgAnimator", avgBgAnimator.MakeAsJson());
        }

        // These three values are always written, even when they are 0.
        fragmentHs.Add("ugcShowTextColorId", ugcShowTextColorId.ToString());
        fragmentHs.Add("ugcShowTextPower", ugcShowTextPower.ToString());
        fragmentHs.Add("ugcShowTextTime", ugcShowTextTime.ToString());
        if (avgBgPositionEffectList != null && avgBgPositionEffectList.Count > 0)
        {
            fragmentHs.Add("avgBgPositionEffectList", avgBgPositionEffectList.MakeAsJson());
        }

        if (advanceOption != null)
        {
            fragmentHs.Add("advanceOption", advanceOption.MakeAsJson());
        }

        // Exactly one branch runs, chosen by fragmentType. A type not listed here adds no
        // type-specific keys.
        if (fragmentType == PB.AvgStoryType.Aside)
        {
            // 旁白的背景样式(无或者黑色框)
            fragmentHs.Add("asideBgType", ((int)asideBgType).ToString());
        }
        else if (fragmentType == PB.AvgStoryType.Actor)
        {
            // 角色对话类型
            fragmentHs.Add("actorTalkType", ((int)actorTalkType).ToString());

            // 震动时间
            fragmentHs.Add("dialogShakeTime", this.dialogShakeTime.ToString());

            // 男女主角头像
            fragmentHs.Add("selfDialogFace", this.selfDialogFace);

            //切换特殊服装
            fragmentHs.Add("specialSelfClothId", this.specialSelfClothId.ToString());

            // 露娜和父亲标识
            if (actorTalkType == PB.ActorTalkType.NpcOutStage)
            {
                // The stage-exit position matters only for the NpcOutStage talk type, so it is
                // written only then.
                fragmentHs.Add("npcTalkPosition", ((int)npcTalkPosition).ToString());
            }

            // The count is written as stored, but each image also needs a non-null slot. For
            // example, a count of 2 with slot 1 null writes "2" and only firstStandImage. In that
            // case leftIsTop and isParallelActor are also skipped.
            fragmentHs.Add("standImgCount", this.standImgCount.ToString());
            if (standImgCount > 0)
            {
                if (standImgArray[0] != null)
                {
                    fragmentHs.Add("firstStandImage", standImgArray[0].MakeAsJson());
                }
            }
            if (standImgCount > 1)
            {
                if (standImgArray[1] != null)
                {
                    fragmentHs.Add("secondStandImage", standImgArray[1].MakeAsJson());
                    if (leftIsTop) fragmentHs.Add("leftIsTop", "1");    //露娜在左侧且在上层
                    else fragmentHs.Add("leftIsTop", "-1");             //露娜在左侧且在下层

                    if (isParallelActor)
                    {
                        fragmentHs.Add("isParallelActor", "1");         //平行出场
                    }
                }
            }

            // Actor fragments add the talk-name keys after the stand images. The Prop branch below
            // adds the same keys.
            AppendTalkNpcName(fragmentHs);
        }
        else if (fragmentType == PB.AvgStoryType.Input)
        {
            if (inputFragment != null)
            {
                // The input data receives this fragment so its JSON can be built with the fragment
                // as context.
                fragmentHs.Add("inputFragment", inputFragment.MakeAsJsonData(this));
            }
        }
        else if (fragmentType == PB.AvgStoryType.ActionSelect)
        {
            if (actionSelect != null)
            {
                fragmentHs.Add("actionSelect", actionSelect.MakeJsonData(this));
            }
        }
        else if (fragmentType == PB.AvgStoryType.Prop)
        {

            fragmentHs.Add("propId", this.propId.ToString());    //触发ui名称

            AppendTalkNpcName(fragmentHs);
        }
        else if (fragmentType == PB.AvgStoryType.FrameAnimate)
        {
            // 帧动画预制名
            fragmentHs.Add("frameAniPrefabName", this.frameAniPrefabName);
        }
        else if (fragmentType == PB.AvgStoryType.AvgGame)
        {
            if (avgGameData != null)
            {
                fragmentHs.Add("avgGameData", avgGameData.MakeAsJsonData());
            }
        }
        else if (fragmentType == PB.AvgStoryType.Video)
        {
            fragmentHs.Add("videoName", this.videoName);
        }

        // Always written, even at 0.
        fragmentHs.Add("autoNextStoryWaitSecond", this.autoNextStoryWaitSecond.ToString()); //自动播放前等待时间

        // 背景图渐变方式
        if (bgChgEffect != PB.FragmentBgChgEffect.NoFade )
        {
            // NoFade writes no background-change keys. FadeWithColor adds the color,
            // FadeWithEffect adds the effect name with its wait and finish times, and any other
            // value writes only bgChgEffect.
            fragmentHs.Add("bgChgEffect", ((int)bgChgEffect).ToString());
            if (bgChgEffect == PB.FragmentBgChgEffect.FadeWithColor)
            {
                fragmentHs.Add("bgChgFadeColor", ParseHelp.MakAsJsonData(this.bgChgFadeColor));
            }
            else if (bgChgEffect == PB.FragmentBgChgEffect.FadeWithEffect)
            {
                fragmentHs.Add("bgFadeEffectName", this.bgFadeEffectName);

                fragmentHs.Add("bgChgWaitTime", this.bgChgWaitTime.ToString());
                fragmentHs.Add("bgFinishTime", this.bgFinishTime.ToString());
            }
        } 

        // 条件与跳转目标
        if (ConditionNodeCount > 0)
        {
            // Condition nodes are serialized in list order, and each one receives this fragment as
            // its starting fragment.
            ArrayList condNodeAy = new ArrayList();
            for (int i = 0; i < this.conditionNodes.Count; ++i)
            {
                condNodeAy.Add(conditionNodes[i].MakeJsonData(this));
            }
            fragmentHs.Add("conditionNodes", condNodeAy);

            // noPlayFragment is written only when there is at least one condition node; otherwise
            // the flag is dropped.
            if (this.noPlayFragment)
            {
                fragmentHs.Add("noPlayFragment", "1");
            }  
        }

        // 添加条件节点固定包含的条件
        if (conditionLibrary != null && conditionLibrary.conditions.Count>0)
        {
            fragmentHs.Add("conditionLibrary", this.conditionLibrary.MakeJsonData());
        }

        if ( chgDataList != null && chgDataList.listData.Count > 0)
        {
            fragmentHs.Add("chgDataList", chgDataList.MakeJsonData());
        }

        // 选项控制
        if (OptionCount > 0)
        {
            // OptionCount is above 0 only when optionList is non-null, so this call cannot see a
            // null list.
            fragmentHs.Add("options", optionList.MakeJsonData(this));
        }

        if (talkParamList != null)
        {
            fragmentHs.Add("talkParamList", talkParamList.MakeAsJsonData());
        }

        if (!string.IsNullOrEmpty(this.progressTip))
        {
            fragmentHs.Add("progressTip", this.progressTip);
            if (progressTipParamList != null && progressTipParamList.listItem.Count > 0)
            {
                fragmentHs.Add("progressTipParamList", progressTipParamList.MakeAsJsonData());
            }
        }


        //BGM
        if (this.bgMusicCmd != PB.BgMusicCommand.NoneBgmCmd)
        {
            // NoneBgmCmd writes no music keys. Clean writes only the command, and any other
            // command writes the command plus bgMusicId, even when that id is -1.
            fragmentHs.Add("bgMusicCmd", ((int)bgMusicCmd).ToString());
            if (this.bgMusicCmd != PB.BgMusicCommand.Clean)
            {
                fragmentHs.Add("bgMusicId", bgMusicId.ToString());
            }
        }

        // 音效
        if ((int)soundEffectPlaytime != 0)
        {
            fragmentHs.Add("soundEffectPlaytime", ((int)soundEffectPlaytime).ToString());
            // soundEffectId -1 means none, so a play time can be written without an id.
            if (soundEffectId > -1)
            {
                fragmentHs.Add("soundEffectId", soundEffectId.ToString());
            }
        }
        
        //音效(延迟播放)
        if (soundeEffectList != null)
        {
            fragmentHs.Add("soundeEffectList", this.soundeEffectList.MakeAsJson());
        }
        
        // 配音
        if (npcVoice > -1)
        {
            fragmentHs.Add("npcVoice", npcVoice.ToString());
        }

        // An unlockType of 0 means no unlock. Otherwise unlockId is written alongside it, even
        // when still -1.
        if (unlockType != 0)
        {
            fragmentHs.Add("unlockType", ((int)this.unlockType).ToString());
            fragmentHs.Add("unlockId", this.unlockId.ToString());
        }

        // An overType of 0 means the fragment is not an ending, and the key is left out.
        if (this.overType != 0)
        {
            fragmentHs.Add("overType", ((int)overType).ToString());
        }

        return fragmentHs;
    }

    /// <summary>
    /// Does nothing when lastFragment is null. Each group is copied only when this fragment's own
    /// useLast flag is true; the previous fragment's flags are not checked. Background fields
    /// outside this list, such as bgMoveStyle and bgChgEffect, keep their own values.
    /// </summary>
    public void InheritLastFragment(PlotFragmentNode lastFragment)
    {
        if (lastFragment == null) return;

        if (this.useLastBgm)
        {
            this.bgMusicName = lastFragment.bgMusicName;
            this.bgMusicCmd = lastFragment.bgMusicCmd;
            this.bgMusicId = lastFragment.bgMusicId;
        }

        if (this.useLastCameraEffect)
        {
            this.cameraBottomEffect = lastFragment.cameraBottomEffect;
            this.cameraLeftEffect = lastFragment.cameraLeftEffect;
            this.cameraRightEffect = lastFragment.cameraRightEffect;
            this.cameraTopEffect = lastFragment.cameraTopEffect;
        }

        // 背景相关
        if (this.useLastAvgBg)
        {
            this.backImageId = lastFragment.backImageId;
            this.avgBgName = lastFragment.avgBgName;
            this.bgInitAligned = lastFragment.bgInitAligned;
            this.isBgShake = lastFragment.isBgShake;
           
            // bgShakeTime is copied only when the inherited isBgShake is true. Otherwise this
            // fragment keeps its own time, which MakeJsonData then ignores.
            if (isBgShake)
            {
                this.bgShakeTime = lastFragment.bgShakeTime;
            }

            // Clearing and refilling keeps this fragment's own list instance instead of pointing
            // at the previous fragment's list. Later adds or removes on one list therefore do not
            // affect the other.
            this.avgBgPositionEffectList.Clear();
            this.avgBgPositionEffectList.AddRange(lastFragment.avgBgPositionEffectList);
        }
    }
}
