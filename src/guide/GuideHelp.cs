/*
 * Holds static state that other screens push in through the Prepare methods and that
 * GuideCondition reads when deciding whether a guide may start. Each value stays until the next
 * Prepare call replaces it. The rank checks skip the cache and ask guideBusiness directly.
 */
using PB;

namespace guide
{
    using UnityEngine;

    public class GuideHelp : MonoBehaviour
    {
        public static void PrepareAvgStoryData(AvgStoryData avgStory, bool friendShipAdd, AvgStoryEndStatus endStatus)
        {
            // Story, friendship and end status are replaced together, so all story-based checks
            // see the same story.
            avgStoryData = avgStory;
            isFriendShipAdd = friendShipAdd;
            storyEndStatus = endStatus;
        }

        private static AvgStoryData avgStoryData = null;
        private static bool isFriendShipAdd;

        private static AvgStoryEndStatus storyEndStatus;

        public static bool IsAvgStoryHasNomalOption()
        {
            if (avgStoryData == null)
            {
                return false;
            }

            // An option counts as normal when AdvanceOption is null or its show type is one of the
            // two types listed here; any other show type returns false.
            if (avgStoryData.AdvanceOption != null
                && avgStoryData.AdvanceOption.OptionShowType != AdvanceOptionShowType.ShowTypeSpecialUiArrowSelect
                && avgStoryData.AdvanceOption.OptionShowType != AdvanceOptionShowType.ShowTypeGeneral)
            {
                return false;
            }
            return avgStoryData.HasOption();
        }

        public static int AvgOptionCount()
        {
            // The option checks below all build on this test, so a story without normal options
            // yields 0 or false.
            if (!IsAvgStoryHasNomalOption())
            {
                return 0;
            }

            PB.OptionStoryData optionData = avgStoryData.OptionList;
            return optionData.Options.Count;
        }

        public static bool IsAvgStoryHasDiamonOption()
        {
            if (!IsAvgStoryHasNomalOption())
            {
                return false;
            }

            PB.OptionStoryData optionData = avgStoryData.OptionList;
            foreach (var option in optionData.Options)
            {
                // An option counts when it has condition data and a positive condition value.
                if (option.ConditionData != null && option.ConditionValue > 0)
                {
                    return true;
                }
            }
            return false;
        }

        public static bool IsAvgStoryHasRecursionOption()
        {
            if (!IsAvgStoryHasNomalOption())
            {
                return false;
            }

            PB.OptionStoryData optionData = avgStoryData.OptionList;
            return optionData.IsRecursion;
        }

        public static bool IsAvgStoryHasCg()
        {
            if (avgStoryData == null)
            {
                return false;
            }

            return avgStoryData.UnlockDataType == UnlockType.Graphics;
        }

        public static bool IsAvgStoryFriendShipAdd()
        {
            return isFriendShipAdd;
        }

        public static bool IsAvgStoryAtOver()
        {
            // A non-null end status means the story has ended; preparing data with a null status
            // clears this.
            return storyEndStatus != null;
        }

        public static bool IsAvgStoryOverAtLastChapter()
        {
            if (!IsAvgStoryAtOver())
            {
                return false;
            }

            // A next chapter id of -1 is taken to mean the story ended at its last chapter.
            return storyEndStatus.NextChapterId == -1;
        }

        private static bool isReadAllAtDetail = false;

        public static void PrepareBookDetailData(bool isReadAll)
        {
            isReadAllAtDetail = isReadAll;
        }

        public static bool IsReadAllAtDetail()
        {
            return isReadAllAtDetail;
        }

        private static bool isGachaColothSucc = false;

        public static void PrepareGachaResult(bool isSucc)
        {
            isGachaColothSucc = isSucc;
        }

        public static bool IsGachaClothSucc()
        {
            return isGachaColothSucc;
        }

        public static bool IsRankCanUnlock()
        {
            return Singleton<BusinessMgr>.Instance.guideBusiness.serverDataForGuide != null &&
                Singleton<BusinessMgr>.Instance.guideBusiness.serverDataForGuide.IsUnlockRank;
        }

        public static bool IsRankHasUnlocked()
        {
            // The rank counts as unlocked once guide group 24 or 25 is finished, the same pair
            // that GuideCondition maps to one check.
            return Singleton<BusinessMgr>.Instance.guideBusiness.IsGuideFinished(24) ||
                Singleton<BusinessMgr>.Instance.guideBusiness.IsGuideFinished(25);
        }

        public static bool IsUnattendedGuideFinish()
        {
            return Singleton<BusinessMgr>.Instance.guideBusiness.IsGuideFinished(26);
        }
    }

}
