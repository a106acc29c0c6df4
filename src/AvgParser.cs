/*
 * Builds and loads the PB story data for one chapter. LoadBook reads a chapter's binary
 * AvgStoryDataList from disk into a dictionary keyed by StoryId. ParseAsStoryDataList turns an
 * editor ChapterNode tree into that same list form. During conversion, ParseChapterNode stores the
 * root plot in a static field. TransPlotNode then walks plots depth first, and TransFragmentNode
 * builds one AvgStoryData per fragment, resolving each branch target to the id of the first
 * fragment in that branch. TransSubFragments then recurses into the fragment lists behind
 * conditions, options, answers and action choices, so fragments reachable only through a branch
 * are also collected. All of these methods share one dictionary, which receives every converted
 * story.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
    public class AvgParser
    {
        /// <summary>
        /// The root of the plot tree being converted. ParseChapterNode sets it before the walk, and
        /// TransFragmentNode reads it to resolve next-plot jumps anywhere in the tree, so it must
        /// stay in place for the whole conversion.
        /// </summary>
        static PlotNode rootPlot;

        public AvgParser()
        {

        }

        public static bool LoadBook(string book, int chapterIndex, out Dictionary<int, PB.AvgStoryData> listStory, out int firstFragmentId)
        {
            // The out values are set first, so a failed parse still leaves an empty dictionary and
            // -1.
            firstFragmentId = -1;
            listStory = new Dictionary<int, PB.AvgStoryData>();

            // The file lives at BooksRootFolder/{book}/chapter_p{chapterIndex}. For book "b1" and
            // chapter 3, the relative part is "b1/chapter_p3". File.ReadAllBytes throws if the
            // file does not exist.
            string path = Path.Combine(BookNode.BooksRootFolder, string.Format("{0}/chapter_p{1}", book, chapterIndex));
            byte[] bytes = File.ReadAllBytes(path);
            PB.AvgStoryDataList listData = PB.AvgStoryDataList.Parser.ParseFrom(bytes);
            if (listData == null)
            {
                return false;
            }

            // Stories are keyed by StoryId, so a duplicate id makes Dictionary.Add throw.
            // firstFragmentId is the StoryId of the first entry in StoryList order, not the list's
            // FirstStoryId field.
            for (int i = 0; i < listData.StoryList.Count; ++i)
            {
                PB.AvgStoryData storyData = listData.StoryList[i];
                listStory.Add(storyData.StoryId, storyData);

                if (firstFragmentId == -1)
                {
                    firstFragmentId = storyData.StoryId;
                }
            }
            return true;
        }

        public static PB.AvgStoryDataList ParseAsStoryDataList(ChapterNode chapterNode)
        {
            // Flattens the chapter tree into a dictionary, then copies its values into a PB list.
            // FirstStoryId is the StoryId of the first entry the dictionary enumerates.
            Dictionary<int, PB.AvgStoryData> listStory = new Dictionary<int, PB.AvgStoryData>();
            ParseChapterNode(chapterNode, listStory);
            PB.AvgStoryDataList returnResult = new PB.AvgStoryDataList();
            // If the chapter or its root is null, the dictionary stays empty, and FirstStoryId
            // keeps -1.
            int firstStoryId = -1;
            foreach (var item in listStory)
            {
                PB.AvgStoryData storyData = item.Value;
                if (firstStoryId == -1)
                {
                    firstStoryId = storyData.StoryId;
                }
                returnResult.StoryList.Add(storyData);
            }
            returnResult.FirstStoryId = firstStoryId;
            returnResult.ChpaterId = chapterNode.chapterId;
            returnResult.ChpaterName = chapterNode.chapterName;
            return returnResult;
        }

        static bool ParseChapterNode(ChapterNode chapterNode, Dictionary<int, PB.AvgStoryData> listStory)
        {
            // The dictionary is cleared before the null checks, so a null chapter leaves it empty.
            listStory.Clear();
            if (chapterNode == null || chapterNode.rootNode == null)
            {
                return false;
            }

            // rootPlot must be set before the walk starts, because fragment conversion resolves
            // nextPlotId through it.
            rootPlot = chapterNode.rootNode;

            TransPlotNode(rootPlot, listStory);
            return true;
        }

        static void TransPlotNode(PlotNode plot, Dictionary<int, PB.AvgStoryData> listStory)
        {
            // Walks the plot tree depth first: this plot's own fragments come first, then each
            // child plot in order.
            if (plot.GetContentCount() > 0)
            {
                for (int i = 0; i < plot.contentChildren.Count; ++i)
                {
                    PlotFragmentNode fragmentNode = plot.contentChildren[i] as PlotFragmentNode;
                    TransFragmentNode(fragmentNode, listStory);
                }
            }

            if (plot.GetDirectChildCount() > 0)
            {
                for (int i = 0; i < plot.children.Count; ++i)
                {
                    PlotNode child = plot.children[i] as PlotNode;
                    TransPlotNode(child, listStory);
                }
            }
        }

        private static int firstStory = -1;
        static void TransFragmentNode(PlotFragmentNode fragmentNode, Dictionary<int, PB.AvgStoryData> listStory)
        {
            // Copies a fragment's fields into a new AvgStoryData, resolves its branch targets to
            // fragment ids, adds it to listStory, and finally converts the fragments behind its
            // branches.
            PB.AvgStoryData storyData = new PB.AvgStoryData();
            storyData.StoryId = fragmentNode.fragmentId;
            storyData.StoryType = fragmentNode.fragmentType;
            storyData.DefaultAutoNextDelay = fragmentNode.defaultAutoNextDelay;
            storyData.SpecialAutoNextDelay = fragmentNode.specialAutoNextDelay;
            storyData.BackImageId = fragmentNode.backImageId;
            storyData.AvgBgName = fragmentNode.avgBgName;
            storyData.BgInitAligned = fragmentNode.bgInitAligned;
            storyData.IsBgShake = fragmentNode.isBgShake;
            storyData.BgShakeTime = fragmentNode.bgShakeTime;
            storyData.BgChgType = fragmentNode.bgChgEffect;
            // The fade color is stored as a hex string produced by ColorUtil.
            storyData.BgChgColor = ColorUtil.Color2HexString(fragmentNode.bgChgFadeColor);
            storyData.BgFadeEffectName = fragmentNode.bgFadeEffectName;
            storyData.BgChgWaitTime = fragmentNode.bgChgWaitTime;
            storyData.BgFinishTime = fragmentNode.bgFinishTime;
            storyData.BgMoveStyle = fragmentNode.bgMoveStyle;
            storyData.BgMoveSpeed = fragmentNode.bgMoveSpeed;
        
            if (fragmentNode.avgBgPositionEffectList != null && fragmentNode.avgBgPositionEffectList.Count > 0)
            {
                storyData.AvgBgPositionEffect.AddRange(fragmentNode.avgBgPositionEffectList);
            }

            // The frame animation prefab is kept only for FrameAnimate fragments.
            if (storyData.StoryType == PB.AvgStoryType.FrameAnimate)
            {
                storyData.FrameAniPrefabName = fragmentNode.frameAniPrefabName;
            }

            storyData.AvgGameData = fragmentNode.avgGameData;

            // Each camera effect is assigned only when non-empty, leaving the message default
            // otherwise.
            if (!string.IsNullOrEmpty(fragmentNode.cameraTopEffect))
            {
                storyData.CameraTopEffect = fragmentNode.cameraTopEffect;
            }
            if (!string.IsNullOrEmpty(fragmentNode.cameraBottomEffect))
            {
                storyData.CameraBottomEffect = fragmentNode.cameraBottomEffect;
            }
            if (!string.IsNullOrEmpty(fragmentNode.cameraLeftEffect))
            {
                storyData.CameraLeftEffect = fragmentNode.cameraLeftEffect;
            }
            if (!string.IsNullOrEmpty(fragmentNode.cameraRightEffect))
            {
                storyData.CameraRightEffect = fragmentNode.cameraRightEffect;
            }

            storyData.IsShowTextCenter = fragmentNode.isShowTextCenter;            
            storyData.ShowText = fragmentNode.showText;
            if (fragmentNode.talkParamList != null)
            {
                storyData.TalkParamList = fragmentNode.talkParamList.Trans2PTalkParamList();
            }

            storyData.AsideBg = fragmentNode.asideBgType;
            storyData.ShowTalkCharacterName = fragmentNode.showTalkNpcName;
            storyData.TalkSpecialName = fragmentNode.talkSpecialName;
            storyData.TalkNpcIndex = fragmentNode.talkNpcIndex;

            if (fragmentNode.chgDataList != null)
            {
                var listChgData = fragmentNode.chgDataList.listData;
                for (int i = 0; i < listChgData.Count; ++i)
                {
                    ChgData chgData = listChgData[i];
                    storyData.ChgDataList.Add(chgData.Trans2PbChgData());
                }
            }


            storyData.AdvanceOption = fragmentNode.advanceOption;
           
            //防止的跳转ID没有配置子节点，这样就条件成立时，会出错
            int nextStoryId = -1;
            // A configured next plot takes priority, and its first content fragment becomes the
            // default next story. If the plot is not found or has no fragments, nextStoryId stays
            // -1, and the fragment's own nextFragmentId is used instead.
            if (fragmentNode.nextPlotId != -1)
            {
                PlotNode nextPlot = rootPlot.FindChildByPlotId(fragmentNode.nextPlotId, true);
                if (nextPlot != null && nextPlot.GetContentCount() > 0)
                {
                    nextStoryId = ((PlotFragmentNode)(nextPlot.contentChildren[0])).fragmentId;
                }
            }
            if (nextStoryId == -1)
            {
                nextStoryId = fragmentNode.nextFragmentId;
            }            
            storyData.DefaultNextStory = nextStoryId;            
                        

            // The condition library is converted only when it has at least one condition.
            // IsShowOption treats a missing library as one where every option is visible.
            if (fragmentNode.conditionLibrary != null && fragmentNode.conditionLibrary.conditions.Count > 0)
            {
                storyData.ConditionLibrary = fragmentNode.conditionLibrary.Trans2PbConditionList();
            }

            // Each switch entry pairs a condition id with the first fragment of that condition's
            // branch, so every entry in conditionNodes needs a non-empty fragmentList.
            if (fragmentNode.ConditionNodeCount > 0)
            {
                storyData.NoPlayFragment = fragmentNode.noPlayFragment;

                for (int i = 0; i < fragmentNode.conditionNodes.Count; ++i)
                {
                    var condNode = fragmentNode.conditionNodes[i];
                    int nozeroIndex = condNode.fragmentList[0].fragmentId;

                    PB.ConditionStoryData data = new PB.ConditionStoryData();
                    data.ConditionId = condNode.conditionId;
                    data.NextStory = nozeroIndex;
                    storyData.SwitchStoryList.Add(data);                    
                }                
            }

            if (fragmentNode.OptionCount > 0)
            {
                storyData.OptionList = new PB.OptionStoryData();
                storyData.OptionList.Title = fragmentNode.optionList.title;
                storyData.OptionList.IsRecursion = fragmentNode.optionList.isRecursion;
                // A countdown is set only when there is both a fallback fragment and a positive
                // timeCountDown. The value is divided by 1000, so 3000 becomes 3. The fallback
                // fragment then replaces the DefaultNextStory chosen above.
                if (fragmentNode.optionList.nextFragment > -1 && fragmentNode.optionList.timeCountDown > 0)
                {
                    storyData.OptionList.Countdown = fragmentNode.optionList.timeCountDown / 1000f;
                    storyData.DefaultNextStory = fragmentNode.optionList.nextFragment;
                }
                for (int i = 0; i < fragmentNode.optionList.options.Count; ++i)
                {
                    var optionData = fragmentNode.optionList.options[i];
                    // Each option is first built as an OptionStoryData.Option and then converted
                    // with Trans2PbSubOptionData. Its next story is the first fragment of the
                    // option's branch, and costType becomes the condition data.
                    OptionStoryData.Option subOption = new OptionStoryData.Option();
                    if (optionData.chgData != null)
                    {
                        subOption.chgDataList = new List<ChgData>();
                        subOption.chgDataList.AddRange(optionData.chgData.listData);

                    }
                    subOption.conditionData = optionData.costType;
                    subOption.conditionValue = optionData.costValue;
                    subOption.content = optionData.optionText;
                    subOption.nextStory = (optionData.fragmentList[0]).fragmentId;
                    subOption.showOptionConditionId = optionData.showOptionConditionId;
                    subOption.recursionFinishConditionId = optionData.recursionFinishConditionId;
                    subOption.hasCg = optionData.hasCg;

                    storyData.OptionList.Options.Add(subOption.Trans2PbSubOptionData());
                }
            }
            
            // Stand images are copied only for Actor fragments with a positive count. The first
            // standImgCount entries of standImgArray are taken, so the array must hold at least
            // that many.
            if (fragmentNode.fragmentType == PB.AvgStoryType.Actor && fragmentNode.standImgCount > 0)
            {
                storyData.StandImgCount = fragmentNode.standImgCount;
                storyData.LeftIsTop = fragmentNode.leftIsTop;
                storyData.IsParallelActor = fragmentNode.isParallelActor;

                if (storyData.StandImgCount > 0)
                {
                    for (int i = 0; i < storyData.StandImgCount; i++)
                    {
                        PB.StandImgData standData = fragmentNode.standImgArray[i];
                        storyData.StandImgArray.Add(standData);
                    }
                }

            }



            // A Name input stores the index of the global name it targets. An Answer input stores
            // the expected answers and three jump targets, each being the first fragment of its
            // branch.
            if (fragmentNode.inputFragment != null)
            {
                storyData.InputFragment = new PB.TextInputStoryData();
                storyData.InputFragment.Type = fragmentNode.inputFragment.type;
                storyData.InputFragment.Title = fragmentNode.inputFragment.title;
                storyData.InputFragment.TipsContent = fragmentNode.inputFragment.tipsContent;
                storyData.InputFragment.DefaultInput = fragmentNode.inputFragment.defaultInput;
                if (storyData.InputFragment.Type == PB.TextInputType.Name)
                {
                    storyData.InputFragment.GNameIndex = fragmentNode.inputFragment.gNameIndex;
                }
                else if (storyData.InputFragment.Type == PB.TextInputType.Answer)
                {
                    storyData.InputFragment.RightAnswer = fragmentNode.inputFragment.rightAnswer;
                    storyData.InputFragment.ApproximateAnswer = fragmentNode.inputFragment.approximateAnswer;
                    storyData.InputFragment.RightJumpStoryId = fragmentNode.inputFragment.rightJump.fragmentList[0].fragmentId;
                    storyData.InputFragment.ApproximateJumpStoryId = fragmentNode.inputFragment.approximateJump.fragmentList[0].fragmentId;
                    storyData.InputFragment.WrongJumpStoryId = fragmentNode.inputFragment.wrongJump.fragmentList[0].fragmentId;
                }

            }



            // The action select conversion takes the first fragment of each NPC or prop branch as
            // that choice's next fragment.
            if (fragmentNode.actionSelect != null)
            {
                storyData.ActionSelectData = fragmentNode.actionSelect.Trans2PbActionSelectNode();
            }

            //注意，无论是条件分支，还是选项，或是动作，都要加进去
            listStory.Add(storyData.StoryId, storyData);
            // The entry is added before any branch fragments are converted, so a parent precedes
            // its branches in listStory. A StoryId that is already present makes Dictionary.Add
            // throw.
            if (firstStory == -1)
            {
                firstStory = fragmentNode.fragmentId;
            }

            //奖品管理
            storyData.PropId = fragmentNode.propId;
            // These fields are set after the entry was added. The dictionary holds this same
            // object, so they still appear in the output.
            storyData.PropName = fragmentNode.propName;
            storyData.PropRewardTips = fragmentNode.propRewardTips;
            //储存节点的文本内容
            storyData.ProgressTip = fragmentNode.progressTip;
            //储存节点的文本格式化内容
            if (fragmentNode.progressTipParamList != null)
            {
                storyData.ProgressTipParamList = fragmentNode.progressTipParamList.Trans2PTalkParamList();
            }

            //音乐管理
            storyData.BgMusicId = fragmentNode.bgMusicId;
            storyData.BgmName = fragmentNode.bgMusicName;
            storyData.BgMusicCmd = fragmentNode.bgMusicCmd;

            //音效管理
            storyData.SoundEffectId = fragmentNode.soundEffectId;
            storyData.SoundEffectName = fragmentNode.soundEffectName;
            storyData.SoundEffectPlaytime = fragmentNode.soundEffectPlaytime;
            if (fragmentNode.soundeEffectList != null)
            {
                storyData.SoundEffectList.AddRange(fragmentNode.soundeEffectList);
            }

            //cv语音管理
            storyData.NpcVoiceName = fragmentNode.npcVoiceName;


            storyData.CvTalkTimeScale = fragmentNode.cvTalkTimeScale;
            
            //特殊处理
            storyData.UnlockDataType = fragmentNode.unlockType;
            // UnlockId is copied only when an unlock type is set.
            if (storyData.UnlockDataType != PB.UnlockType.UnlockNone)
            {
                storyData.UnlockId = fragmentNode.unlockId;
            }
            storyData.OverType = fragmentNode.overType;
            storyData.ActorTalkType = fragmentNode.actorTalkType;
            storyData.NpcTalkPosition = fragmentNode.npcTalkPosition;

            
            storyData.AvgBgText = fragmentNode.bgText;

            //自我对话画面抖动时长
            storyData.DialogShakeTime = fragmentNode.dialogShakeTime;

            //自我对话时左侧角色表情
            storyData.SelfDialogFace = fragmentNode.selfDialogFace;

            //自我对话时左侧角色特殊服装
            storyData.SpecialSelfClothId = fragmentNode.specialSelfClothId;

            //背景动画
            storyData.AvgBgAnimUnit = fragmentNode.avgBgAnimator;

            storyData.VideoName = fragmentNode.videoName;

            storyData.AutoNextStoryWaitSecond = fragmentNode.autoNextStoryWaitSecond;

            // Branch fragments are converted last, after this story is complete. This recursion is
            // how fragments reached only through conditions, options, answers or action choices
            // get into listStory.
            TransSubFragments(fragmentNode, listStory);            
        }

        static void TransSubFragments(PlotFragmentNode fragmentNode, Dictionary<int, PB.AvgStoryData> listStory)
        {
            // Visits the branch lists in a fixed order: condition branches, option branches, the
            // three answer jumps, then NPC or prop lists depending on the action select type.
            // Every fragment in each list is converted, not only the first one that the branch
            // target points at.
            if (fragmentNode.ConditionNodeCount > 0)
            {
                for (int i = 0; i < fragmentNode.conditionNodes.Count; ++i)
                {
                    var conditionNode = fragmentNode.conditionNodes[i];
                    TransFragmentList(conditionNode.fragmentList, listStory);                    
                }
            }
            if (fragmentNode.OptionCount > 0)
            {
                for (int i = 0; i < fragmentNode.optionList.options.Count; ++i)
                {
                    var option = fragmentNode.optionList.options[i];
                    TransFragmentList(option.fragmentList, listStory);
                }
            }

            // Name inputs have no branches, so only Answer inputs are followed here.
            if (fragmentNode.inputFragment != null && fragmentNode.inputFragment.type == PB.TextInputType.Answer)
            {
                TransFragmentList(fragmentNode.inputFragment.rightJump.fragmentList, listStory);
                TransFragmentList(fragmentNode.inputFragment.approximateJump.fragmentList, listStory);
                TransFragmentList(fragmentNode.inputFragment.wrongJump.fragmentList, listStory);
            }
            
            // Only the list that matches the action select type is walked, in line with
            // Trans2PbActionSelectNode.
            if (fragmentNode.actionSelect != null)
            {
                if (fragmentNode.actionSelect.type == PB.ActionSelectType.ActorSelect)
                {
                    var listNpc = fragmentNode.actionSelect.npcList;
                    for (int i = 0; i < listNpc.Count; ++i)
                    {
                        var npcNode = listNpc[i];
                        TransFragmentList(npcNode.listFragment, listStory);
                    }
                }
                else if (fragmentNode.actionSelect.type == PB.ActionSelectType.PropSelect)
                {
                    var listProp = fragmentNode.actionSelect.propList;
                    for (int i = 0; i < listProp.Count; ++i)
                    {
                        var propNode = listProp[i];
                        TransFragmentList(propNode.listFragment, listStory);
                    }
                }
            }
        }

        static void TransFragmentList(List<PlotFragmentNode> fragmentList, Dictionary<int, PB.AvgStoryData> listStory)
        {
            // Converts each fragment in list order. Each call may recurse further into that
            // fragment's own branches.
            for (int i = 0; i < fragmentList.Count; ++i)
            {
                PlotFragmentNode fragmentNode = fragmentList[i];
                TransFragmentNode(fragmentNode, listStory);
            }
        }
    }
