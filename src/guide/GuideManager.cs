using System.Collections.Generic;

namespace guide
{
    /// <summary>
    /// Runs the step guides. A window that can be guided calls RequestGuide when it is ready; the
    /// first group of the guideGroup table that starts in that window, is not finished and whose
    /// condition holds is started, and GuideUi shows its steps one by one. GuideUi calls FinishStep
    /// when a step is done. A step whose trigerView names another window waits until that window
    /// asks for a guide. A finished group is added to GuideBusiness.guideFinished and remembered
    /// locally, so it does not run again, and the server is told (GuideFinishC).
    /// </summary>
    public class GuideManager : Singleton<GuideManager>
    {
        /// <summary>
        /// The window the running step belongs to; null while no step is shown.
        /// </summary>
        public GuideBase curRequestGuide;

        private GuideGroup curGroup;
        private GuideStep curStep;
        /// <summary>
        /// True while curStep waits for the window named by its trigerView.
        /// </summary>
        private bool isWaitingView = false;

        public void RequestGuide(GuideBase guide, float delayShow)
        {
            WindowBase window = guide as WindowBase;
            if (window == null || window.IsDestroy || IsGuideForbidden())
            {
                return;
            }

            if (curGroup != null)
            {
                if (isWaitingView)
                {
                    if (curStep.trigerView == window.mAssetName)
                    {
                        isWaitingView = false;
                        curRequestGuide = guide;
                        GuideUi.OpenWith(curStep, delayShow);
                    }
                    return;
                }

                // A group whose window has gone is given up without being marked finished.
                if (IsGuideWindowAlive())
                {
                    return;
                }
                StopGroup();
            }

            List<GuideGroup> groups = UnitySingleton<StaticDataMgr>.Instance.GetGuideGroupList();
            for (int i = 0; i < groups.Count; i++)
            {
                GuideGroup group = groups[i];
                GuideStep firstStep = UnitySingleton<StaticDataMgr>.Instance.GetGuideStep(group.firstStep);
                if (firstStep == null || firstStep.trigerView != window.mAssetName)
                {
                    continue;
                }
                if (IsGroupFinished(group.Id) || !GuideCondition.IsConditionOK(group.Id))
                {
                    continue;
                }

                LoveLog.InfoFormat(LoveLogTag.Guide, "[GuideManager] start group {0} in {1}", group.Id, window.mAssetName);
                curGroup = group;
                curStep = firstStep;
                curRequestGuide = guide;
                isWaitingView = false;
                GuideUi.OpenWith(firstStep, delayShow);
                return;
            }
        }

        /// <summary>
        /// Moves on to the next step, or ends the group after its last step. A step finished by a
        /// tap then hands its touch target to the window as the action to perform, e.g.
        /// "bookdetail_readbutton"; a step finished by the game's own logic has already happened.
        /// </summary>
        public void FinishStep()
        {
            if (curGroup == null || curStep == null || isWaitingView)
            {
                return;
            }

            GuideBase guide = curRequestGuide;
            WindowBase window = guide as WindowBase;
            string actionCmd = curStep.finishFromLogic == 1 ? null : curStep.touchPosObject;

            GuideStep nextStep = null;
            if (curStep.Id < curGroup.lastStep)
            {
                nextStep = UnitySingleton<StaticDataMgr>.Instance.GetGuideStep(curStep.Id + 1);
            }

            if (nextStep == null)
            {
                FinishGroup();
            }
            else
            {
                curStep = nextStep;
                if (string.IsNullOrEmpty(nextStep.trigerView) || (window != null && nextStep.trigerView == window.mAssetName))
                {
                    GuideUi.OpenWith(nextStep, 0, true);
                }
                else
                {
                    // The next step belongs to another window, usually one the action below opens.
                    isWaitingView = true;
                    curRequestGuide = null;
                    WindowMgr.Instance.DestroyWindow(GuideUi.AssetName);
                }
            }

            if (!string.IsNullOrEmpty(actionCmd) && guide != null)
            {
                guide.HandleGuideTouchAction(actionCmd);
            }
        }

        private void FinishGroup()
        {
            int groupId = curGroup.Id;
            GuideBusiness guideBusiness = Singleton<BusinessMgr>.Instance.guideBusiness;
            if (!guideBusiness.IsGuideFinished(groupId))
            {
                guideBusiness.guideFinished.Add(groupId);
            }
            Singleton<GuideMgr>.Instance.SetGuideFinish(GetLocalKey(groupId));
            guideBusiness.RequestFinishGuide();
            LoveLog.InfoFormat(LoveLogTag.Guide, "[GuideManager] finish group {0}", groupId);

            ClearState();
            // Closing GuideUi reloads the window under it, which may ask for the next group.
            WindowMgr.Instance.DestroyWindow(GuideUi.AssetName);
        }

        private void StopGroup()
        {
            LoveLog.InfoFormat(LoveLogTag.Guide, "[GuideManager] stop group {0}", curGroup.Id);
            ClearState();
            WindowMgr.Instance.DestroyWindow(GuideUi.AssetName);
        }

        private void ClearState()
        {
            curGroup = null;
            curStep = null;
            curRequestGuide = null;
            isWaitingView = false;
        }

        private bool IsGuideWindowAlive()
        {
            WindowBase window = curRequestGuide as WindowBase;
            return window != null && !window.IsDestroy;
        }

        private bool IsGroupFinished(int groupId)
        {
            return Singleton<BusinessMgr>.Instance.guideBusiness.IsGuideFinished(groupId) ||
                Singleton<GuideMgr>.Instance.IsGuideFinish(GetLocalKey(groupId));
        }

        private static bool IsGuideForbidden()
        {
            return Singleton<BusinessMgr>.Instance.guideBusiness.forbidGuide ||
                UnitySingleton<GlobalConfigMgr>.Instance.HasForbid("guide");
        }

        private static string GetLocalKey(int groupId)
        {
            return string.Format("GuideGroup_{0}", groupId);
        }
    }
}
