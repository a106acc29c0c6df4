/*
 * Static helpers for AVG playback. Three predicates compare two story entries.
 * IsTalkContentContinue looks ahead to the default next entry, CheckSameActorSay compares with the
 * previous entry to tell whether the same speaker goes on, and CheckHasSameActorModel checks
 * whether both entries share a stand-image character. PlayAvgOutAvgScene starts playback through
 * the loading window, whose callback either opens the AVG root or shows the status bar again.
 */
using PB;
using AssetBundles.Manager;

public class AvgPlayHelp 
{

	#region 剧情中司仪对话前后是否需要退场
	public static bool IsTalkContentContinue(AvgStoryData curStoryData)
    {
        // Only DefaultNextStory is looked up, and a null result means the talk does not continue.
        AvgStoryData nextStoryData = AvgStoryCtrl.Instance.GetStoryDataWithId(curStoryData.DefaultNextStory);
        if (nextStoryData == null)
        {
            return false;
        }

        if (curStoryData.StoryType != nextStoryData.StoryType)
        {
            return false;
        }

        // The types already match here, so consecutive narrator or prop entries always continue.
        if (curStoryData.StoryType == AvgStoryType.Narrator || curStoryData.StoryType == AvgStoryType.Prop)
        {
            return true;
        }
        else if (curStoryData.StoryType == AvgStoryType.Actor)
        {
            if (curStoryData.ActorTalkType != nextStoryData.ActorTalkType)
            {
                return false;
            }
            // Feeling, Self and SelfWithDrawing continue on talk type alone. Other actor talk
            // types also need the same TalkSpecialName and TalkNpcIndex.
            if (curStoryData.ActorTalkType == ActorTalkType.Feeling ||
                curStoryData.ActorTalkType == ActorTalkType.Self ||
                curStoryData.ActorTalkType == ActorTalkType.SelfWithDrawing)
            {
                return true;
            }
            else
            {
                if (curStoryData.TalkSpecialName == nextStoryData.TalkSpecialName
                    && curStoryData.TalkNpcIndex == nextStoryData.TalkNpcIndex)
                {
                    return true;
                }
            }
        }
        return false;
    }
	#endregion

	#region 检查说话的司仪是不是同一人
	/// <summary>
	/// Unlike IsTalkContentContinue, only Actor entries can match here. ActorAside also matches on
	/// talk type alone, NpcOutStage compares NpcTalkPosition, and NpcInStage also needs an equal
	/// StandImgCount.
	/// </summary>
	public static bool CheckSameActorSay(AvgStoryData preStoryData, AvgStoryData curStoryData)
    {
        // A null previous entry never matches, but curStoryData is read without a null check.
        if (preStoryData == null)
        {
            return false;
        }

        if (curStoryData.StoryType != preStoryData.StoryType)
        {
            return false;
        }

        if (curStoryData.StoryType != AvgStoryType.Actor)
        {
            return false;
        }

        if (curStoryData.ActorTalkType != preStoryData.ActorTalkType)
        {
            return false;
        }

        if (curStoryData.ActorTalkType == ActorTalkType.Self || 
            curStoryData.ActorTalkType == ActorTalkType.Feeling ||
            curStoryData.ActorTalkType == ActorTalkType.ActorAside ||
            curStoryData.ActorTalkType == ActorTalkType.SelfWithDrawing)
        {
            return true;
        }
        else if (curStoryData.ActorTalkType == ActorTalkType.NpcOutStage)
        {
            if (curStoryData.NpcTalkPosition == preStoryData.NpcTalkPosition)
            {
                return true;
            }
        }
        else if (curStoryData.ActorTalkType == ActorTalkType.NpcInStage)
        {
            if (curStoryData.StandImgCount != preStoryData.StandImgCount)
            {
                return false;
            }

            if (curStoryData.TalkSpecialName == preStoryData.TalkSpecialName
                && curStoryData.TalkNpcIndex == preStoryData.TalkNpcIndex)
            {
                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// Returns true as soon as any stand image of the previous entry shares a CharacterId with one
    /// in the current entry. Each array is read up to its own StandImgCount, so that count must not
    /// exceed the array length.
    /// </summary>
    public static bool CheckHasSameActorModel(AvgStoryData preStoryData, AvgStoryData curStoryData)
    {
        if (preStoryData == null || curStoryData == null)
        {
            return false;
        }

        if (preStoryData.StoryType != curStoryData.StoryType)
        {
            return false;
        }

        if (preStoryData.StoryType != AvgStoryType.Actor)
        {
            return false;
        }

        for (int i=0;i<preStoryData.StandImgCount;i++)
        {
            StandImgData preImgData = preStoryData.StandImgArray[i];
            for (int j=0;j<curStoryData.StandImgCount;j++)
            {
                StandImgData curImgData = curStoryData.StandImgArray[j];
                if (preImgData.CharacterId == curImgData.CharacterId)
                {
                    return true;
                }
            }
        }
        return false;
    }

    #endregion

    #region 播放AVG系统公开接口
    /// <summary>
    /// Any callback already set in playParam is replaced here, so the caller's own callback is not
    /// invoked.
    /// </summary>
    public static void PlayAvgOutAvgScene(AvgPlayParam playParam)
    {
        AppLove.Instance.SetStatusBarHiddenForIphoneX(true);

        playParam.callback = OnAvgPlayLoadingFinish;

        UiAvgLoading.OpenWith(playParam);
    }

    /// <summary>
    /// When isOk is false, the status bar hidden in PlayAvgOutAvgScene is shown again and errorMsg
    /// is not used.
    /// </summary>
    private static void OnAvgPlayLoadingFinish(bool isOk, string errorMsg)
    {
        if (isOk)
        {
            TouchEffect.Enable = false;
            AudioSystemMgr.Instance.StopMusic(true, false);
            WindowMgr.DestroyRange keepWndType = WindowMgr.DestroyRange.KeepNormalWindows;
            //置空自动播放模式
            AvgStoryCtrl.Instance.isAutoPlayModel = false;
            // Both the auto-play and pause flags are reset before the root opens, so playback
            // starts with both off.
            AvgStoryCtrl.Instance.m_pausePlay = false;
            // Windows are destroyed before OpenAvgRoot runs, which then instantiates the root and
            // sets the UI camera.
            WindowMgr.Instance.DestoryWindows(keepWndType);
            AvgRootMgr.Instance.OpenAvgRoot();
        }
        else
        {
            AppLove.Instance.SetStatusBarHiddenForIphoneX(false);
        }
    }



    #endregion
}
