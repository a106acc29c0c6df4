/*
 * Shows one guide step as an overlay: a talk panel, arrow tips, a touch target with a masked hole,
 * and optional help and unlock effects. InitWith stores the step and starts RefreshUi, which runs
 * the prepare event, waits any delay, positions everything and plays the talk and unlock
 * animations before clearing isInit so clicks count. A step ends through the touch or exit button,
 * or through game event 90001 when finishFromLogic is 1. FinishStep then hides effects and tells
 * GuideManager to advance. Positions come either from the current guide window's posObjectList
 * matched by Id, or from a GuideTouchPosition lookup.
 */
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;
using guide;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Pairs a config key with an effect object that ShowHelpEffect toggles by that key.
/// </summary>
[System.Serializable]
public class HelpEffect
{
    public string key;
    public GameObject helpEffect;
}

namespace guide
{
    public class GuideUi : WindowBase
    {
        public static string AssetName = "GuideUi";

        //it's root of GuideUi
        public Button exitButton;

        //something active when the game runs
        public GameObject rootObj;

        //something active when it's all ready 
        public GameObject rootUi;
        public guide.GuideMaskV2 guideMask;
        public RectTransform talkPanelRt;
        public List<Image> speakerImageList;
        public Text talkText;
        public List<RectTransform> tipsObjRtList;
        public RectTransform touchObjectRt;
        public Button touchButton;
        public RectTransform touchArrowRoot;
        public RectTransform functionUnlockEffect;

        public List<HelpEffect> helpEffectList;

        //test or debug
        public Text testText;

        private GuideStep guideStep;
        private float delayShow;

        //减-为了防止 bug 一进行就检测到isEnable 立刻触发按钮，给个标识
        private bool isInit = true;

        /// <summary>
        /// The step's trigerView is passed as the opening UI name.
        /// </summary>
        public static void OpenWith(GuideStep guideStep, float delayShow, bool justRefreshUi = false)
        {
            WindowMgr.Instance.ShowWindow<GuideUi>(AssetName,
                (wnd) =>
                {
                    wnd.InitWith(guideStep, delayShow, justRefreshUi);
                },
                guideStep.trigerView);
        }

        private void Awake()
        {
            touchButton.onClick.AddListener(OnTouchButtonClick);
            exitButton.onClick.AddListener(OnExitButtonClick);
        }

        void OnEnable()
        {
            // Listens only while enabled, so a disabled guide window ignores logic finish events.
            GameEventMgr.Instance.AddListener(90001, ListenStepFinishFromLogic);
        }

        void OnDisable()
        {
            GameEventMgr.Instance.RemoveListener(90001, ListenStepFinishFromLogic);
        }

        /// <summary>
        /// Event 90001 finishes the step only when it is configured to finish from logic; otherwise
        /// it is ignored.
        /// </summary>
        void ListenStepFinishFromLogic()
        {
            if (guideStep.finishFromLogic == 1)
            {
                FinishStep();
            }
        }

        public void InitWith(GuideStep guideStep, float delayShow, bool justRefreshUi = false)
        {
            // isInit is raised again so clicks during the rebuild are ignored until RefreshUi
            // completes.
            isInit = true;
            this.guideStep = guideStep;
            this.delayShow = delayShow;
            if (!justRefreshUi)
            {
                // A fresh step keeps the visible UI hidden until the delay passes; a refresh skips
                // both the hide and the delay.
                rootUi.SetActive(false);
            }
            else
            {
                this.delayShow = 0;
            }
            StartCoroutine(RefreshUi());
        }

        IEnumerator RefreshUi()
        {
            // The prepare event runs before the delay, so it fires while the UI may still be
            // hidden.
            PrepareGudieBase();

            if (delayShow > 0)
            {
                yield return new WaitForSeconds(delayShow);
            }

            rootUi.SetActive(true);
            // When logic finishes the step, the exit button stops catching raycasts.
            exitButton.image.raycastTarget = (guideStep.finishFromLogic != 1);

            RefreshTipsObject();
            RefreshTouchObject();
            if (!string.IsNullOrEmpty(guideStep.helpEffect))
            {
                ShowHelpEffect(true, guideStep.helpEffect);
            }

            // Waits for the talk punch and any unlock effect before clearing isInit, so early taps
            // cannot skip the step; e.g. a 1s delay plus unlock gives about 1.57s.
            yield return StartCoroutine(RefreshTalkContent());
            if (guideStep.functionalUnlock == 1)
            {
                yield return StartCoroutine(ShowFunctionUnlockEffect());
            }

            isInit = false;
        }

        private void PrepareGudieBase()
        {
            if (!string.IsNullOrEmpty(guideStep.prepareEvent))
            {
                GuideBase curGuide = Singleton<GuideManager>.Instance.curRequestGuide;
                if (null != curGuide)
                {
                    curGuide.PrepareGuide(guideStep.prepareEvent);
                }
            }
        }

        IEnumerator ShowFunctionUnlockEffect()
        {
            RectTransform rt = functionUnlockEffect.transform as RectTransform;
            // The whole tipsPosObject string is used as one id here, not split like the tips list.
            rt.anchoredPosition = GetAnchoredPositonFromGuide(guideStep.tipsPosObject);
            rt.gameObject.SetActive(true);
            yield return new WaitForSeconds(0.02f);
        }

        IEnumerator RefreshTalkContent()
        {
            if (string.IsNullOrEmpty(guideStep.talkContent))
            {
                talkPanelRt.gameObject.SetActive(false);
                yield break;
            }

            talkPanelRt.gameObject.SetActive(true);
            talkText.text = guideStep.talkContent;
            SetTalkContentPosition();
            talkPanelRt.localScale = Vector3.one;
            // Scale is reset before the punch so each step starts from the same size; the 0.55s
            // wait covers the 0.5s punch.
            talkPanelRt.DOPunchScale(new Vector3(0.25f, 0.25f, 0.25f), 0.5f, 1, 1.0f);
            yield return new WaitForSeconds(0.55f);
        }

        void SetTalkContentPosition()
        {
            // Each case anchors the panel at the middle of the bottom, centre or top edge, and
            // talkOffsetY then moves it from there. Top keeps a centred pivot, so its offset
            // measures to the panel's centre. Unknown values are logged and keep the previous
            // anchors.
            switch (guideStep.TalkAlignType)
            {
                case guide.TalkAlignType.Bottom:
                {
                    talkPanelRt.anchorMin = new Vector2(0.5f, 0.0f);
                    talkPanelRt.anchorMax = new Vector2(0.5f, 0.0f);
                    talkPanelRt.pivot = new Vector2(0.5f, 0.0f);
                }
                    break;
                case guide.TalkAlignType.Center:
                {
                    talkPanelRt.anchorMin = new Vector2(0.5f, 0.5f);
                    talkPanelRt.anchorMax = new Vector2(0.5f, 0.5f);
                    talkPanelRt.pivot = new Vector2(0.5f, 0.5f);
                }
                    break;
                case guide.TalkAlignType.Top:
                {
                    talkPanelRt.anchorMin = new Vector2(0.5f, 1.0f);
                    talkPanelRt.anchorMax = new Vector2(0.5f, 1.0f);
                    talkPanelRt.pivot = new Vector2(0.5f, 0.5f);
                }
                    break;
                default:
                    LoveLog.ErrorFormat(LoveLogTag.Guide, "[GuideUi] don't suppose TalkAlignType {0}",
                        guideStep.talkAlignType.ToString());
                    break;
            }

            var x = talkPanelRt.anchoredPosition.x;
            talkPanelRt.anchoredPosition = new Vector2(x, guideStep.talkOffsetY);

            // Arrow rotation is set only here, so it updates only when the step has talk content.
            touchArrowRoot.localEulerAngles = new Vector3(0, 0, guideStep.touchRotation);
        }

        void RefreshTipsObject()
        {
            // All tips are hidden first, so only those placed below stay visible for this step.
            foreach (var rt in tipsObjRtList)
            {
                rt.gameObject.SetActive(false);
            }

            if (string.IsNullOrEmpty(guideStep.tipsPosObject) && string.IsNullOrEmpty(guideStep.tipsPosFromLogic))
            {
                return;
            }

            // A logic source takes precedence when both sources are set.
            if (!string.IsNullOrEmpty(guideStep.tipsPosFromLogic))
            {
                SetTipsObjPosition(guideStep.tipsPosFromLogic, true);
            }
            else
            {
                SetTipsObjPosition(guideStep.tipsPosObject, false);
            }
        }

        void SetTipsObjPosition(string tipsObj, bool isFromLogic)
        {
            string[] posObjs = tipsObj.Split(';');
            for (int i = 0; i < posObjs.Length; i++)
            {
                // Ids beyond the number of tip objects are skipped; e.g. three ids with two tips
                // shows two.
                if (i < tipsObjRtList.Count)
                {
                    var tipsObjName = posObjs[i];
                    var anchoredPosition = GetAnchoredPositon(tipsObjName, isFromLogic);
                    var tipsRT = tipsObjRtList[i];

                    tipsRT.gameObject.SetActive(true);
                    tipsRT.anchoredPosition = anchoredPosition;
                }
            }
        }

        void RefreshTouchObject()
        {
            //如果没配置引导，表示只音说话，不需要其他操作（但是需要点击来完结）
            if (string.IsNullOrEmpty(guideStep.touchPosObject) && string.IsNullOrEmpty(guideStep.touchPosFromLogic))
            {
                // With no target, the mask and touch marker are hidden and the step ends through
                // the exit button instead.
                guideMask.DisableMask();
                touchObjectRt.gameObject.SetActive(false);
                return;
            }

            touchObjectRt.gameObject.SetActive(true);

            Vector2 pos = Vector2.zero;
            // As with tips, a logic command wins over a configured object id.
            if (string.IsNullOrEmpty(guideStep.touchPosFromLogic))
            {
                pos = GetAnchoredPositonFromGuide(guideStep.touchPosObject);
            }
            else
            {
                pos = GetAnchoredPositonFromLogic(guideStep.touchPosFromLogic);
            }

            touchObjectRt.anchoredPosition = pos;
            // The mask hole uses the same position as the touch marker, with maskType selecting
            // the template.
            guideMask.SetMask(guideStep.maskType,pos);
        }

        void OnTouchButtonClick()
        {
            // Clicks are ignored until RefreshUi finishes, and whenever logic owns the finish.
            if (isInit)
            {
                return;
            }

            if (guideStep.finishFromLogic == 1)
            {
                return;
            }

            FinishStep();
        }

        void OnExitButtonClick()
        {
            if (isInit)
            {
                return;
            }

            if (guideStep.finishFromLogic == 1)
            {
                return;
            }

            // Exit finishes only steps without a target; steps with a target need the touch
            // button.
            if (string.IsNullOrEmpty(guideStep.touchPosObject) && string.IsNullOrEmpty(guideStep.touchPosFromLogic))
            {
                FinishStep();
            }
        }

        void FinishStep()
        {
            if (!string.IsNullOrEmpty(guideStep.helpEffect))
            {
                ShowHelpEffect(false, guideStep.helpEffect);
            }

            if (guideStep.functionalUnlock == 1)
            {
                functionUnlockEffect.gameObject.SetActive(false);
            }

            Singleton<GuideManager>.Instance.FinishStep();
        }

        Vector2 GetAnchoredPositon(string objName, bool isFromLogic)
        {
            if (isFromLogic)
            {
                return GetAnchoredPositonFromLogic(objName);
            }

            return GetAnchoredPositonFromGuide(objName);
        }

        Vector2 GetAnchoredPositonFromGuide(string objectName)
        {
            // Casts the current guide to WindowBase; a null list entry is logged and stops the
            // search.
            var window = (WindowBase) Singleton<GuideManager>.Instance.curRequestGuide;
            var posObjects = window.posObjectList;
            RectTransform objRt = null;
            for (int i = 0; null != posObjects && i < posObjects.Count; i++)
            {
                if (null == posObjects[i])
                {
                    Debug.LogErrorFormat("[GuideUi]位置列表配置错 {0},配置UI名字{1} index = {2}",
                        objectName, window.gameObject.name, i);
                    break;
                }

                if (objectName.Equals(posObjects[i].Id))
                {
                    objRt = posObjects[i].transform as RectTransform;
                    break;
                }
            }

            // A missing id is logged and falls through to the fixed fallback position.
            if (null == objRt)
            {
                Debug.LogErrorFormat("[GuideUi]位置列表中未发现 {0},配置UI名字{1}", objectName, window.gameObject.name);
            }

            return GetAnchoredPositon(objRt);
        }

        Vector2 GetAnchoredPositonFromLogic(string cmdName)
        {
            RectTransform objRt = null;
            // Logic positions need the current guide to be a GuideTouchPosition; otherwise the
            // error is logged and the fallback is returned.
            var logicGuide = Singleton<GuideManager>.Instance.curRequestGuide as GuideTouchPosition;
            if (null == logicGuide)
            {
                LoveLog.Error(LoveLogTag.Guide, "[GuideUi] touchpos " + cmdName);
            }
            else
            {
                objRt = logicGuide.GetObjectRectTransform(cmdName);
            }

            return GetAnchoredPositon(objRt);
        }

        Vector2 GetAnchoredPositon(RectTransform objRect)
        {
            if (null == objRect)
            {
                // Fixed fallback used when no target is found, so the UI still shows.
                return new Vector2(200, 200);
            }

            var worldPos = UIUtil.GetSpacePos(objRect, WindowMgr.Instance.canvas,
                WindowMgr.Instance.uiCamera);
            var factor = WindowMgr.Instance.canvas.scaleFactor;
            Vector2 anchoredPosition = Vector2.zero;
            // Shifts from the pivot to the rect centre, then divides by the canvas scale; e.g.
            // pivot x 0 and width 100 adds 50 before scaling.
            anchoredPosition.x = (worldPos.x - (objRect.pivot.x - 0.5f) * objRect.rect.width) / factor;
            anchoredPosition.y = (worldPos.y - (objRect.pivot.y - 0.5f) * objRect.rect.height) / factor;
            return anchoredPosition;
        }

        void ShowHelpEffect(bool isShow ,string effectKey )
        {
            if (null == helpEffectList)
            {
                return;
            }

            foreach (var help in helpEffectList)
            {
                // Only the first entry with a matching key is toggled.
                if (help.key == effectKey)
                {
                    help.helpEffect.SetActive(isShow);
                    break;
                }
            }
        }
    }
}
