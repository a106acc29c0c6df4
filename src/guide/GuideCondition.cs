/*
 * Decides whether a guide group may start now by mapping its id to one check. Most checks read
 * flags that other screens cache in GuideHelp, or the guide data from the server on guideBusiness.
 * A check that needs server data returns false while that data is null. Some ids share a check: 16
 * and 160, 17 and 170, 24 and 25. Group 26 always passes, and any id not listed, such as 19,
 * returns false.
 */
using PB;
using UnityEngine;

namespace guide
{
    public class GuideCondition
    {
        /// <summary>
        /// Returns false for any id that has no case, so a new group cannot start until a case is
        /// added here.
        /// </summary>
        public static bool IsConditionOK(int groupId)
        {
            switch (groupId)
            {
                case 1:
                    return Guide1IsOk();
                case 2:
                    return Guide2IsOk();
                case 3:
                    return Guide3IsOk();
                case 4:
                    return Guide4IsOk();
                case 5:
                    return Guide5IsOk();
                case 6:
                    return Guide6IsOk();
                case 7:
                    return Guide7IsOk();
                case 8:
                    return Guide8IsOk();
                case 9:
                    return Guide9IsOk();
                case 10:
                    return Guide10IsOk();
                case 11:
                    return Guide11IsOk();
                case 12:
                    return Guide12IsOk();
                case 13:
                    return Guide13IsOk();
                case 14:
                    return Guide14IsOk();
                case 15:
                    return Guide15IsOk();
                case 16:
                case 160:
                    return Guide16IsOk();
                case 17:
                case 170:
                    return Guide17IsOk();
                case 18:
                    return Guide18IsOk();
                case 20:
                    return Guide20IsOk();
                case 21:
                    return Guide21IsOk();
                case 22:
                    return Guide22IsOk();
                case 23:
                    return Guide23IsOk();
                case 24:
                case 25:
                    return Guide24IsOK();
                case 26:
                    // Group 26 needs no condition; groups 1 and 23 require group 26 to be
                    // finished.
                    return true;
                default:
                    return false;
            }
        }

        private static bool Guide1IsOk() //新手一阅读未知者
        {
            // Passes only once guide group 26 is finished, the same check Guide23IsOk uses.
            return GuideHelp.IsUnattendedGuideFinish();
        }

        private static bool Guide2IsOk() //阅读一显示两个选项
        {
            // True only for a story with at least two normal options; for example, 2 options pass
            // and 1 does not, and a story without normal options counts as 0.
            return GuideHelp.AvgOptionCount() > 1;
        }

        private static bool Guide3IsOk() //阅读一道具引导步骤
        {
            return GuideHelp.IsAvgStoryHasDiamonOption();
        }

        private static bool Guide4IsOk()
        {
            return GuideHelp.IsAvgStoryHasRecursionOption();
        }

        private static bool Guide5IsOk()
        {
            return GuideHelp.IsAvgStoryHasCg();
        }

        private static bool Guide6IsOk()
        {
            return GuideHelp.IsAvgStoryFriendShipAdd();
        }

        private static bool Guide7IsOk()
        {
            return true;
        }

        private static bool Guide8IsOk()
        {
            return GuideHelp.IsAvgStoryOverAtLastChapter();
        }

        private static bool Guide9IsOk()
        {
            return GuideHelp.IsReadAllAtDetail();
        }

        private static bool Guide10IsOk()
        {
            return true;
        }

        private static bool Guide11IsOk()
        {
            return GuideHelp.IsRankHasUnlocked();
        }

        private static bool Guide12IsOk()
        {
            // Null server data means the server flags are not known yet, so the guide is held back
            // rather than started.
            if (Singleton<BusinessMgr>.Instance.guideBusiness.serverDataForGuide == null)
            {
                return false;
            }

            // Both parts are needed: the server flag, and group 24 or 25 already finished.
            return Singleton<BusinessMgr>.Instance.guideBusiness.serverDataForGuide.IsHave1Guard &&
                   GuideHelp.IsRankHasUnlocked();
        }

        private static bool Guide13IsOk()
        {
            if (Singleton<BusinessMgr>.Instance.guideBusiness.serverDataForGuide == null)
            {
                return false;
            }

            return Singleton<BusinessMgr>.Instance.guideBusiness.serverDataForGuide.IsRead3Avg;
        }

        private static bool Guide14IsOk()
        {
            return true;
        }

        private static bool Guide15IsOk()
        {
            return GuideHelp.IsGachaClothSucc();
        }

        private static bool Guide16IsOk()
        {
            if (Singleton<BusinessMgr>.Instance.guideBusiness.serverDataForGuide == null)
            {
                return false;
            }

            return Singleton<BusinessMgr>.Instance.guideBusiness.serverDataForGuide.IsHaveStory;
        }

        private static bool Guide17IsOk()
        {
            if (Singleton<BusinessMgr>.Instance.guideBusiness.serverDataForGuide == null)
            {
                return false;
            }

            return Singleton<BusinessMgr>.Instance.guideBusiness.serverDataForGuide.IsHaveVoice;
        }

        private static bool Guide18IsOk()
        {
            // True when the current story has ended and the player holds fewer keys than one read
            // costs; for example, 2 keys against a cost of 3 passes, and 3 against 3 does not.
            return
                GuideHelp.IsAvgStoryAtOver() &&
                Singleton<GameDataMgr>.Instance.coinItemMgr.GetItemCount(ItemType.Key)
                < Singleton<GameDataMgr>.Instance.keyConsumeForRead;
        }

        private static bool Guide20IsOk()
        {
            // Groups 20, 24 and 25 all depend on the server's unlock flag, so they pass or fail
            // together.
            return GuideHelp.IsRankCanUnlock();
        }

        private static bool Guide21IsOk()
        { return true; }

        private static bool Guide22IsOk()
        {
            return true;
        }

        private static bool Guide23IsOk()
        {
            // Same check as group 1; both wait for group 26 to be finished.
            return GuideHelp.IsUnattendedGuideFinish();
        }

        private static bool Guide24IsOK()
        {
            return GuideHelp.IsRankCanUnlock();
        }
    }

}
