/*
 * Rebuilds plot fragments, and the branches under them, from the Hashtable/ArrayList form that the
 * editor writes. ParseOneFragment reads the fields every fragment has, then the fields for its
 * fragmentType, then its branches (condition nodes, options, input answers and action choices).
 * Each branch goes through ParseFragmentList, which calls ParseOneFragment again, so the whole
 * tree below a fragment is read depth-first, in array order. All of these calls share one
 * IndexCreator for fragment ids. Every branch fragment gets parentFragment set to the fragment
 * that owns the branch, plus an owner reference to the node that holds it.
 */
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// One chapter of an editor book: its id, its name and the plot tree under rootNode.
/// AvgParser.ParseAsStoryDataList turns it into the saved story records. ParseOneFragment reads
/// back one fragment in the key/value form PlotFragmentNode.MakeJsonData writes, with every
/// branch below it.
/// </summary>
public class ChapterNode
{
    public int chapterId;
    /// <summary>
    /// Starts as an empty string rather than null, so a chapter that never gets a name still has
    /// usable text.
    /// </summary>
    public string chapterName = string.Empty;
    public PlotNode rootNode;

    /// <summary>
    /// A fragment without a usable "fragmentId" gets the next id of fragmentIdCreator. The creator
    /// is raised to every id read, so ids handed out later stay above the loaded ones. Keys that
    /// MakeJsonData leaves out keep the defaults of a new PlotFragmentNode, except the flags that
    /// are written only when set ("useLastBgm", "useLastAvgBg", "useLastCameraEffect"), which read
    /// back as false when absent.
    /// </summary>
    public static PlotFragmentNode ParseOneFragment(Hashtable fragHs, IndexCreator fragmentIdCreator)
    {
        // The new fragment supplies every value the reads below do not assign, such as the
        // type-specific fields of other fragment types.
        PlotFragmentNode fragment = PlotFragmentNode.CreateNewFragment();

        // A missing key reads as -1, which is below any valid id, so the fragment takes a fresh id
        // from the creator instead.
        fragment.fragmentId = fragHs.TryGetInt("fragmentId", -1);
        if (fragment.fragmentId < 0)
        {
            fragment.fragmentId = fragmentIdCreator.NextIndex;
        }
        else if (fragment.fragmentId > fragmentIdCreator.CurIndex)
        {
            fragmentIdCreator.SetCurIndex(fragment.fragmentId);
        }
        // -1 in either field means there is no explicit next fragment or plot to go to.
        fragment.nextFragmentId = fragHs.TryGetInt("nextFragmentId", -1);
        fragment.nextPlotId = fragHs.TryGetInt("nextPlotId", -1);

        fragment.showText = fragHs.TryGetString("showText", string.Empty);
        // The type is read early because the if/else chain further down picks the type-specific
        // keys from it; a missing key casts 0 to the enum.
        fragment.fragmentType = (PB.AvgStoryType)fragHs.TryGetInt("fragmentType", 0);
        fragment.backImageId = fragHs.TryGetInt("backImageId", 0);
        fragment.bgInitAligned = (PB.FragmentBgInitAligned)fragHs.TryGetInt("bgInitAligned", 0);
        fragment.propRewardTips = fragHs.TryGetString("propRewardTips", string.Empty);
        fragment.bgMoveStyle = (PB.AvgBgMoveStyle)fragHs.TryGetInt("bgMoveStyle", 0);
        fragment.bgMoveSpeed = (PB.AvgBgMoveSpeed)fragHs.TryGetInt("bgMoveSpeed", 0);
        fragment.defaultAutoNextDelay = fragHs.TryGetInt("defaultAutoNextDelay", 0);
        fragment.specialAutoNextDelay = fragHs.TryGetInt("specialAutoNextDelay", 0);

        fragment.avgBgName = fragHs.TryGetString("avgBgName", string.Empty);
        fragment.propName = fragHs.TryGetString("propName", string.Empty);
        fragment.soundEffectName = fragHs.TryGetString("soundEffectName", string.Empty);
        fragment.npcVoiceName = fragHs.TryGetString("npcVoiceName", string.Empty);
        // The default is 1.0 rather than 0, so a missing key leaves the voice timing scale
        // neutral.
        fragment.cvTalkTimeScale = fragHs.TryGetFloat("cvTalkTimeScale", 1.0f);
        fragment.bgMusicName = fragHs.TryGetString("bgMusicName", string.Empty);

        // The Hashtable indexer gives null for a missing key, and the as-cast gives null for any
        // value that is not a table. In both cases bgText keeps the value CreateNewFragment gave
        // it.
        Hashtable bgTextHs = fragHs["bgText"] as Hashtable;
        if (bgTextHs != null)
        {
            fragment.bgText = bgTextHs.ParseAsAvgBgText();
        }

        // Only the exact value 1 counts as true. A missing key (read as -1), or any other number,
        // leaves the flag false.
        fragment.useLastBgm = fragHs.TryGetInt("useLastBgm", -1) == 1;
        fragment.useLastAvgBg = fragHs.TryGetInt("useLastAvgBg", -1) == 1;
        fragment.useLastCameraEffect = fragHs.TryGetInt("useLastCameraEffect", -1) == 1;

        // isBgShake and bgShakeTime are read independently, so a shake time can load even when the
        // shake flag is off.
        fragment.isBgShake = fragHs.TryGetInt("isBgShake", -1) == 1;
        fragment.bgShakeTime = fragHs.TryGetFloat("bgShakeTime", 0.0f);
        fragment.isShowTextCenter = fragHs.TryGetInt("isShowTextCenter", -1) == 1;

        fragment.cameraTopEffect = fragHs.TryGetString("cameraTopEffect", string.Empty);
        fragment.cameraBottomEffect = fragHs.TryGetString("cameraBottomEffect", string.Empty);
        fragment.cameraLeftEffect = fragHs.TryGetString("cameraLeftEffect", string.Empty);
        fragment.cameraRightEffect = fragHs.TryGetString("cameraRightEffect", string.Empty);

        Hashtable bgAnimatorHs = fragHs["avgBgAnimator"] as Hashtable;
        if (bgAnimatorHs != null)
        {
            fragment.avgBgAnimator = bgAnimatorHs.ParseAsAvgBgAnimator();
        }

        // These three UGC text settings are read for every fragment type and default to 0.
        fragment.ugcShowTextColorId = fragHs.TryGetInt("ugcShowTextColorId", 0);
        fragment.ugcShowTextPower = fragHs.TryGetInt("ugcShowTextPower", 0);
        fragment.ugcShowTextTime = fragHs.TryGetInt("ugcShowTextTime", 0);

        // Like the other nested tables, this one is assigned only when present; otherwise the
        // default list stays.
        Hashtable positionEffectHs = fragHs["avgBgPositionEffectList"] as Hashtable;
        if (positionEffectHs != null)
        {
            fragment.avgBgPositionEffectList = positionEffectHs.ParseAsAvgBgPositionEffectList();
        }

        Hashtable advanceOptionHs = fragHs["advanceOption"] as Hashtable;
        if (advanceOptionHs != null)
        {
            fragment.advanceOption = advanceOptionHs.ParseAsAdvanceOption();
        }

        // 按片段类型读取的内容
        if (fragment.fragmentType == PB.AvgStoryType.Aside)
        {
            // Each branch of this chain reads only the keys of its own fragment type. The keys of
            // other types are ignored even if they are present, and the fields they feed keep
            // their defaults.
            fragment.asideBgType = (PB.AsideBgType)fragHs.TryGetInt("asideBgType", 0);
        }
        else if (fragment.fragmentType == PB.AvgStoryType.Actor)
        {
            fragment.actorTalkType = (PB.ActorTalkType)fragHs.TryGetInt("actorTalkType", 0);
            fragment.dialogShakeTime = fragHs.TryGetFloat("dialogShakeTime", 0.0f);
            fragment.selfDialogFace = fragHs.TryGetString("selfDialogFace", string.Empty);
            fragment.specialSelfClothId = fragHs.TryGetInt("specialSelfClothId", 0);
            fragment.npcTalkPosition = (PB.NpcTalkPositionOutStage)fragHs.TryGetInt("npcTalkPosition", 0);

            // standImgCount comes from its own key and is not recalculated from which of the two
            // stand images below are present.
            fragment.standImgCount = fragHs.TryGetInt("standImgCount", 0);
            Hashtable firstImageHs = fragHs["firstStandImage"] as Hashtable;
            if (firstImageHs != null)
            {
                // The first and second images go into slots 0 and 1, so this relies on
                // CreateNewFragment providing an array with at least two entries.
                fragment.standImgArray[0] = firstImageHs.ParseAsStandImgData();
            }
            Hashtable secondImageHs = fragHs["secondStandImage"] as Hashtable;
            if (secondImageHs != null)
            {
                fragment.standImgArray[1] = secondImageHs.ParseAsStandImgData();
            }
            // "-1" means the left actor is below; an absent key keeps the default.
            fragment.leftIsTop = fragHs.TryGetInt("leftIsTop", 1) != -1;
            // Like the other optional flags, this is true only when the stored value is 1.
            fragment.isParallelActor = fragHs.TryGetInt("isParallelActor", -1) == 1;

            // Talk-name data is read for Actor fragments here and for Prop fragments below; other
            // types never read it.
            ParseTalkNpcName(fragHs, fragment);
        }
        else if (fragment.fragmentType == PB.AvgStoryType.Input)
        {
            Hashtable inputHs = fragHs["inputFragment"] as Hashtable;
            if (inputHs != null)
            {
                // This fragment is passed down as the parent of the answer branches. The same
                // creator is passed too, so ids inside those branches continue the shared
                // sequence.
                fragment.inputFragment = ParseInputFragment(inputHs, fragment, fragmentIdCreator);
            }
        }
        else if (fragment.fragmentType == PB.AvgStoryType.ActionSelect)
        {
            Hashtable actionHs = fragHs["actionSelect"] as Hashtable;
            if (actionHs != null)
            {
                // The action choices carry their own sub-fragment lists, which are parsed with
                // this fragment as their parent.
                fragment.actionSelect = ParseActionSelect(actionHs, fragment, fragmentIdCreator);
            }
        }
        else if (fragment.fragmentType == PB.AvgStoryType.Prop)
        {
            fragment.propId = fragHs.TryGetInt("propId", 0);

            ParseTalkNpcName(fragHs, fragment);
        }
        else if (fragment.fragmentType == PB.AvgStoryType.FrameAnimate)
        {
            fragment.frameAniPrefabName = fragHs.TryGetString("frameAniPrefabName", string.Empty);
        }
        else if (fragment.fragmentType == PB.AvgStoryType.AvgGame)
        {
            Hashtable avgGameHs = fragHs["avgGameData"] as Hashtable;
            if (avgGameHs != null)
            {
                fragment.avgGameData = avgGameHs.ParseAsAvgGameData();
            }
        }
        else if (fragment.fragmentType == PB.AvgStoryType.Video)
        {
            fragment.videoName = fragHs.TryGetString("videoName", string.Empty);
        }

        // This value is read for every fragment type, after the type-specific part.
        fragment.autoNextStoryWaitSecond = fragHs.TryGetFloat("autoNextStoryWaitSecond", 0.0f);

        // 背景图渐变方式
        fragment.bgChgEffect = (PB.FragmentBgChgEffect)fragHs.TryGetInt("bgChgEffect", 0);
        // The fade colour is replaced only when a table is stored; a missing key keeps the default
        // colour.
        Hashtable fadeColorHs = fragHs["bgChgFadeColor"] as Hashtable;
        if (fadeColorHs != null)
        {
            fragment.bgChgFadeColor = fadeColorHs.ParseAsColor();
        }
        fragment.bgFadeEffectName = fragHs.TryGetString("bgFadeEffectName", string.Empty);
        fragment.bgChgWaitTime = fragHs.TryGetFloat("bgChgWaitTime", 0.0f);
        fragment.bgFinishTime = fragHs.TryGetFloat("bgFinishTime", 0.0f);

        // 条件与跳转目标
        ArrayList condNodeArray = fragHs["conditionNodes"] as ArrayList;
        if (condNodeArray != null)
        {
            for (int i = 0; i < condNodeArray.Count; ++i)
            {
                // Entries that are not tables are skipped. Each remaining entry still makes one
                // ConditionNode, even when its conditionId is missing (read as -1) or its list of
                // fragments is empty.
                Hashtable condNodeHs = condNodeArray[i] as Hashtable;
                if (condNodeHs == null)
                {
                    continue;
                }
                ConditionNode conditionNode = ConditionNode.Create();
                conditionNode.parent = fragment;
                conditionNode.conditionId = condNodeHs.TryGetInt("conditionId", -1);
                // The sub-fragments' parentFragment is set to this fragment by ParseFragmentList.
                // The loop below adds the owning condition node, so a branch fragment can reach
                // both its owner fragment and its owner node.
                List<PlotFragmentNode> subFragments = ParseFragmentList(condNodeHs["contentChildren"] as ArrayList, fragment, fragmentIdCreator);
                for (int j = 0; j < subFragments.Count; ++j)
                {
                    subFragments[j].ownerConditionNode = conditionNode;
                }
                conditionNode.fragmentList.AddRange(subFragments);
                fragment.conditionNodes.Add(conditionNode);
            }
        }
        // Read separately from the condition nodes, with the same rule: only 1 makes it true.
        fragment.noPlayFragment = fragHs.TryGetInt("noPlayFragment", -1) == 1;

        Hashtable conditionLibraryHs = fragHs["conditionLibrary"] as Hashtable;
        if (conditionLibraryHs != null)
        {
            // Only when the table is present is the default library replaced. The same holds for
            // the change list and the option list below.
            fragment.conditionLibrary = ParseConditionList(conditionLibraryHs);
        }

        Hashtable chgDataListHs = fragHs["chgDataList"] as Hashtable;
        if (chgDataListHs != null)
        {
            fragment.chgDataList = ParseChgDataList(chgDataListHs);
        }

        // 选项控制
        Hashtable optionsHs = fragHs["options"] as Hashtable;
        if (optionsHs != null)
        {
            // Option branches are parsed recursively with this fragment as their parent, drawing
            // ids from the shared creator.
            fragment.optionList = ParseOptionList(optionsHs, fragment, fragmentIdCreator);
        }

        Hashtable talkParamHs = fragHs["talkParamList"] as Hashtable;
        if (talkParamHs != null)
        {
            fragment.talkParamList = talkParamHs.ParseAsTalkParamList();
        }

        fragment.progressTip = fragHs.TryGetString("progressTip", string.Empty);
        Hashtable progressParamHs = fragHs["progressTipParamList"] as Hashtable;
        if (progressParamHs != null)
        {
            // Progress tip parameters use the same table format as the talk parameters, so both go
            // through ParseAsTalkParamList.
            fragment.progressTipParamList = progressParamHs.ParseAsTalkParamList();
        }

        // BGM: an absent command means none.
        fragment.bgMusicCmd = (PB.BgMusicCommand)fragHs.TryGetInt("bgMusicCmd", (int)PB.BgMusicCommand.NoneBgmCmd);
        // -1 here, and in soundEffectId and npcVoice below, stands for "no id stored".
        fragment.bgMusicId = fragHs.TryGetInt("bgMusicId", -1);

        // 音效
        fragment.soundEffectPlaytime = (PB.SoundEffectPlayTime)fragHs.TryGetInt("soundEffectPlaytime", 0);
        fragment.soundEffectId = fragHs.TryGetInt("soundEffectId", -1);
        // The key is spelled "soundeEffectList", matching the field name. A different spelling on
        // the writing side would find no table, and the default list would stay.
        Hashtable delaySoundsHs = fragHs["soundeEffectList"] as Hashtable;
        if (delaySoundsHs != null)
        {
            fragment.soundeEffectList = delaySoundsHs.ParseAsDelaySounds();
        }

        // 配音
        fragment.npcVoice = fragHs.TryGetInt("npcVoice", -1);

        // The unlock and end settings are read last but depend on nothing above them; they are
        // plain enum and id reads.
        fragment.unlockType = (PB.UnlockType)fragHs.TryGetInt("unlockType", 0);
        fragment.unlockId = fragHs.TryGetInt("unlockId", -1);
        fragment.overType = (PB.StoryOverType)fragHs.TryGetInt("overType", 0);

        return fragment;
    }

    /// <summary>
    /// "showTalkNpcName" is "1" to show and "-1" to hide; the name and index go with showing.
    /// The special name key is spelled "talkSpecailName", as MakeJsonData writes it.
    /// </summary>
    private static void ParseTalkNpcName(Hashtable fragHs, PlotFragmentNode fragment)
    {
        // When the name is hidden, the special name and index are not read at all. Any values
        // stored for them are ignored, and the fragment keeps its defaults.
        fragment.showTalkNpcName = fragHs.TryGetInt("showTalkNpcName", -1) == 1;
        if (fragment.showTalkNpcName)
        {
            fragment.talkSpecialName = fragHs.TryGetString("talkSpecailName", string.Empty);
            fragment.talkNpcIndex = fragHs.TryGetInt("talkNpcIndex", -1);
        }
    }

    /// <summary>
    /// Every fragment of a branch gets parentFragment set to the fragment that owns the branch.
    /// A missing array gives an empty list.
    /// </summary>
    private static List<PlotFragmentNode> ParseFragmentList(ArrayList fragArray, PlotFragmentNode parentFragment, IndexCreator fragmentIdCreator)
    {
        // The list is always a new one and never null, so callers can loop over it and AddRange it
        // without checks.
        List<PlotFragmentNode> result = new List<PlotFragmentNode>();
        if (fragArray == null)
        {
            return result;
        }
        for (int i = 0; i < fragArray.Count; ++i)
        {
            // Non-table entries are dropped, so the result can be shorter than the array. The
            // fragments that remain keep their order.
            Hashtable subHs = fragArray[i] as Hashtable;
            if (subHs == null)
            {
                continue;
            }
            PlotFragmentNode subFragment = ParseOneFragment(subHs, fragmentIdCreator);
            // This is set after the recursive parse returns. As a result, a sub-fragment's own
            // branches get the sub-fragment as their parent, not this outer fragment.
            subFragment.parentFragment = parentFragment;
            result.Add(subFragment);
        }
        return result;
    }

    private static TextInputFragment ParseInputFragment(Hashtable inputHs, PlotFragmentNode parentFragment, IndexCreator fragmentIdCreator)
    {
        // The input type is read first because CreateWithType builds the fragment for that type,
        // including the jump objects filled below.
        PB.TextInputType type = (PB.TextInputType)inputHs.TryGetInt("type", 0);
        TextInputFragment inputFragment = TextInputFragment.CreateWithType(type);
        inputFragment.title = inputHs.TryGetString("title", string.Empty);
        inputFragment.defaultInput = inputHs.TryGetString("defaultInput", string.Empty);
        inputFragment.tipsContent = inputHs.TryGetString("tipsContent", string.Empty);
        // A missing name index reads as -1.
        inputFragment.gNameIndex = inputHs.TryGetInt("gNameIndex", -1);

        // Answers and their three jumps are read only for Answer inputs; for other input types
        // those keys are ignored.
        if (type == PB.TextInputType.Answer)
        {
            inputFragment.rightAnswer = inputHs.TryGetString("rightAnswer", string.Empty);
            inputFragment.approximateAnswer = inputHs.TryGetString("approximateAnswer", string.Empty);
            ParseAnswerJump(inputHs["rightJump"] as Hashtable, inputFragment.rightJump, parentFragment, fragmentIdCreator);
            ParseAnswerJump(inputHs["approximateJump"] as Hashtable, inputFragment.approximateJump, parentFragment, fragmentIdCreator);
            ParseAnswerJump(inputHs["wrongJump"] as Hashtable, inputFragment.wrongJump, parentFragment, fragmentIdCreator);
        }
        return inputFragment;
    }

    /// <summary>
    /// This fills the AnswerJump object that already sits on the input fragment instead of creating
    /// a new one. With no table it returns at once, leaving that jump as it was.
    /// </summary>
    private static void ParseAnswerJump(Hashtable jumpHs, AnswerJump answerJump, PlotFragmentNode parentFragment, IndexCreator fragmentIdCreator)
    {
        if (jumpHs == null)
        {
            return;
        }
        List<PlotFragmentNode> subFragments = ParseFragmentList(jumpHs["fragmentList"] as ArrayList, parentFragment, fragmentIdCreator);
        for (int i = 0; i < subFragments.Count; ++i)
        {
            // Each fragment of the jump records which of the right, approximate or wrong jumps
            // holds it.
            subFragments[i].ownerAnswerJump = answerJump;
        }
        answerJump.fragmentList.AddRange(subFragments);
    }

    /// <summary>
    /// Sub-fragments under an NPC or a prop choice get the fragment holding the action select as
    /// their parentFragment. The choice itself is recorded through ownerNpcNode or ownerPropNode.
    /// </summary>
    private static ActionSelectNode ParseActionSelect(Hashtable actionHs, PlotFragmentNode parentFragment, IndexCreator fragmentIdCreator)
    {
        ActionSelectNode actionSelect = new ActionSelectNode();
        actionSelect.title = actionHs.TryGetString("title", string.Empty);
        actionSelect.type = (PB.ActionSelectType)actionHs.TryGetInt("type", 0);

        ArrayList npcArray = actionHs["npcList"] as ArrayList;
        // A null array makes the condition false at once, so a missing "npcList" gives an empty
        // npc list. The prop loop below works the same way.
        for (int i = 0; npcArray != null && i < npcArray.Count; ++i)
        {
            Hashtable npcHs = npcArray[i] as Hashtable;
            if (npcHs == null)
            {
                continue;
            }
            ActionNpcNode npcNode = new ActionNpcNode();
            npcNode.npcIndex = npcHs.TryGetInt("npcIndex", 0);
            npcNode.characterId = npcHs.TryGetInt("characterId", 0);
            npcNode.playerId = npcHs.TryGetInt("playerId", 0);
            npcNode.selectContent = npcHs.TryGetString("selectContent", string.Empty);
            // The key "costDiamand" is spelled exactly as the field and must match the writer. The
            // prop branch below uses the same key.
            npcNode.costDiamand = npcHs.TryGetInt("costDiamand", 0);
            Hashtable chgHs = npcHs["chgDataList"] as Hashtable;
            if (chgHs != null)
            {
                npcNode.chgDataList = ParseChgDataList(chgHs);
            }
            // A choice without "listFragment" still gets added, with an empty fragment list.
            List<PlotFragmentNode> subFragments = ParseFragmentList(npcHs["listFragment"] as ArrayList, parentFragment, fragmentIdCreator);
            for (int j = 0; j < subFragments.Count; ++j)
            {
                subFragments[j].ownerNpcNode = npcNode;
            }
            npcNode.listFragment.AddRange(subFragments);
            actionSelect.npcList.Add(npcNode);
        }

        ArrayList propArray = actionHs["propList"] as ArrayList;
        for (int i = 0; propArray != null && i < propArray.Count; ++i)
        {
            Hashtable propHs = propArray[i] as Hashtable;
            if (propHs == null)
            {
                continue;
            }
            ActionPropNode propNode = new ActionPropNode();
            propNode.propIndex = propHs.TryGetInt("propIndex", 0);
            propNode.propName = propHs.TryGetString("propName", string.Empty);
            propNode.selectContent = propHs.TryGetString("selectContent", string.Empty);
            propNode.costDiamand = propHs.TryGetInt("costDiamand", 0);
            Hashtable chgHs = propHs["chgDataList"] as Hashtable;
            if (chgHs != null)
            {
                propNode.chgDataList = ParseChgDataList(chgHs);
            }
            List<PlotFragmentNode> subFragments = ParseFragmentList(propHs["listFragment"] as ArrayList, parentFragment, fragmentIdCreator);
            for (int j = 0; j < subFragments.Count; ++j)
            {
                subFragments[j].ownerPropNode = propNode;
            }
            propNode.listFragment.AddRange(subFragments);
            actionSelect.propList.Add(propNode);
        }
        return actionSelect;
    }

    private static OptionList ParseOptionList(Hashtable optionsHs, PlotFragmentNode parentFragment, IndexCreator fragmentIdCreator)
    {
        OptionList optionList = new OptionList();
        // -1 means that no common next fragment is set for the options.
        optionList.nextFragment = optionsHs.TryGetInt("nextFragment", -1);
        optionList.timeCountDown = optionsHs.TryGetInt("timeCountDown", 0);
        optionList.title = optionsHs.TryGetString("title", string.Empty);
        optionList.isRecursion = optionsHs.TryGetInt("isRecursion", -1) == 1;

        ArrayList optionArray = optionsHs["options"] as ArrayList;
        for (int i = 0; optionArray != null && i < optionArray.Count; ++i)
        {
            Hashtable optionHs = optionArray[i] as Hashtable;
            if (optionHs == null)
            {
                continue;
            }
            OptionNode optionNode = new OptionNode();
            // An option's parent is the fragment that holds the option list, the same fragment its
            // content fragments get as parentFragment.
            optionNode.parent = parentFragment;
            optionNode.optionText = optionHs.TryGetString("optionText", string.Empty);
            optionNode.showOptionConditionId = optionHs.TryGetInt("showOptionConditionId", -1);
            optionNode.recursionFinishConditionId = optionHs.TryGetInt("recursionFinishConditionId", -1);
            optionNode.hasCg = optionHs.TryGetInt("hasCg", -1) == 1;

            Hashtable costTypeHs = optionHs["costType"] as Hashtable;
            if (costTypeHs != null)
            {
                // costValue is read only together with costType. Without a cost type table, any
                // stored cost value is ignored and the option keeps its default.
                optionNode.costType = costTypeHs.ParseAsCompareData();
                optionNode.costValue = optionHs.TryGetInt("costValue", 0);
            }

            Hashtable chgHs = optionHs["chgData"] as Hashtable;
            if (chgHs != null)
            {
                // Note the key here is "chgData", not the "chgDataList" used on fragments and
                // action choices.
                optionNode.chgData = ParseChgDataList(chgHs);
            }

            List<PlotFragmentNode> subFragments = ParseFragmentList(optionHs["contentChildren"] as ArrayList, parentFragment, fragmentIdCreator);
            for (int j = 0; j < subFragments.Count; ++j)
            {
                subFragments[j].ownerOptionNode = optionNode;
            }
            optionNode.fragmentList.AddRange(subFragments);
            // The option goes in through AddOption rather than a direct list add.
            optionList.AddOption(optionNode);
        }
        return optionList;
    }

    /// <summary>
    /// Reads what ConditionList.MakeJsonData writes; a condition of unknown type is skipped.
    /// </summary>
    private static ConditionList ParseConditionList(Hashtable listHs)
    {
        ConditionList conditionList = new ConditionList();
        ArrayList condArray = listHs["conditions"] as ArrayList;
        for (int i = 0; condArray != null && i < condArray.Count; ++i)
        {
            Hashtable condHs = condArray[i] as Hashtable;
            if (condHs == null)
            {
                continue;
            }
            // A missing type reads as -1, and the type alone decides whether a compare or a group
            // condition is built.
            PB.ChoiceConditionType type = (PB.ChoiceConditionType)condHs.TryGetInt("type", -1);
            if (type == PB.ChoiceConditionType.Compare)
            {
                CompareCondition compareCond = new CompareCondition();
                // Both condition kinds keep their own stored index, so references in a group's
                // index list point at these stored values, not at positions in the array.
                compareCond.conditionIndex = condHs.TryGetInt("index", -1);
                compareCond.compareType = (PB.CompareType)condHs.TryGetInt("compareType", 0);
                Hashtable leftHs = condHs["leftValue"] as Hashtable;
                if (leftHs != null)
                {
                    compareCond.leftValue = leftHs.ParseAsCompareData();
                }
                Hashtable rightHs = condHs["rightValue"] as Hashtable;
                if (rightHs != null)
                {
                    compareCond.rightValue = rightHs.ParseAsCompareData();
                }
                conditionList.AddCondition(compareCond);
            }
            else if (type == PB.ChoiceConditionType.Group)
            {
                GroupCondition groupCond = new GroupCondition();
                groupCond.conditionIndex = condHs.TryGetInt("index", -1);
                groupCond.relation = (PB.ConditionRelation)condHs.TryGetInt("relation", 0);
                ArrayList indexArray = condHs["conditionIndexList"] as ArrayList;
                for (int j = 0; indexArray != null && j < indexArray.Count; ++j)
                {
                    int index;
                    // Entries must be strings. An entry "4" adds 4, while a non-string entry, or
                    // text such as "a", is skipped without an error.
                    if (int.TryParse(indexArray[j] as string, out index))
                    {
                        groupCond.conditionIndexList.Add(index);
                    }
                }
                conditionList.AddCondition(groupCond);
            }
        }
        return conditionList;
    }

    /// <summary>
    /// Reads what ChgDataList.MakeJsonData writes.
    /// </summary>
    private static ChgDataList ParseChgDataList(Hashtable listHs)
    {
        // A table without "listData" gives an empty change list rather than null.
        ChgDataList chgDataList = new ChgDataList();
        ArrayList dataArray = listHs["listData"] as ArrayList;
        for (int i = 0; dataArray != null && i < dataArray.Count; ++i)
        {
            Hashtable chgHs = dataArray[i] as Hashtable;
            if (chgHs == null)
            {
                continue;
            }
            ChgData chgData = new ChgData();
            // An absent name reads back as empty, which matches ChgData.MakeJsonData leaving out
            // an empty name.
            chgData.name = chgHs.TryGetString("name", string.Empty);
            chgData.chgRelation = (PB.ChgRelation)chgHs.TryGetInt("chgRelation", 0);
            Hashtable leftHs = chgHs["leftValue"] as Hashtable;
            if (leftHs != null)
            {
                // Each side is replaced only when its table is present; otherwise the new
                // CompareData that ChgData creates by default stays.
                chgData.leftValue = leftHs.ParseAsCompareData();
            }
            Hashtable rightHs = chgHs["rightValue"] as Hashtable;
            if (rightHs != null)
            {
                chgData.rightValue = rightHs.ParseAsCompareData();
            }
            chgDataList.listData.Add(chgData);
        }
        return chgDataList;
    }
}
