/*
 * Shows a question with a text field and turns a confirmed answer into a server request and then a
 * story event. InAnim only proceeds when the data carries an input fragment. It fills the question
 * and default text, scales the unit in and fires the in-complete event. Without a fragment it logs
 * an error and fires the event at once, so the story flow still advances. Confirming either sends
 * at once or first opens a prompt built from the tips text. An Answer posts an OptionSelect event
 * with the server's next story. A Name posts an Input event with the data's default next story.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;
using PB;
using UnityEngine;
using UnityEngine.UI;

public class StoryInputUnit : AvgModuleBase, IStoryUnitTranslate {
    public Image imgBackground;
    public Text textQuestion;
    public InputField inputAnswer;
    public Button btnConfirm;
    /// <summary>
    /// Set by InAnim and read by the confirm handlers and their server callbacks, so InAnim must
    /// run before the confirm button is used.
    /// </summary>
    private AvgStoryData curData;

    private void Start() {
        btnConfirm.onClick.AddListener(OnClickConfirmBtn);
    }

    public override void InitModule () {
        gameObject.SetActive (false);
        textQuestion.text = string.Empty;
        inputAnswer.text = string.Empty;
    }

    public void InAnim(AvgStoryData data) {
        curData = data;
        if (curData.InputFragment != null) {
            gameObject.SetActive(true);
            StartCoroutine(IInAnim());
        } else {
            Debug.LogError("當前劇情不是輸入劇情");
            GameEventMgr.Instance.FireEvent(GameEventList.AvgInUnitComplete);
        }
    }

    IEnumerator IInAnim() {
        SetInputData();
        // The scale starts at zero so the tween grows it to full size. With EffectRate 2, both the
        // tween and the wait last 0.5 seconds.
        transform.localScale = Vector3.zero;
        transform.DOScale(1, 1f / Singleton<GameDataMgr>.Instance.EffectRate);
        yield return new WaitForSeconds(1f / Singleton<GameDataMgr>.Instance.EffectRate);
        GameEventMgr.Instance.FireEvent(GameEventList.AvgInUnitComplete);
    }

    public void OutAnim(AvgStoryData data) {
        StartCoroutine(IOutAnim());
    }

    IEnumerator IOutAnim() {
        // The unit shrinks back to zero over the same duration as the entry. It fires the
        // out-complete event only after that wait, then hides.
        transform.DOScale(0, 1f / Singleton<GameDataMgr>.Instance.EffectRate);
        yield return new WaitForSeconds(1f / Singleton<GameDataMgr>.Instance.EffectRate);
        GameEventMgr.Instance.FireEvent(GameEventList.AvgOutUnitComplete);
        gameObject.SetActive(false);
        yield return null;
    }

    public void SubInAnim (AvgStoryData data)
    {
        InAnim (data);
    }

    public void SubOutAnim (AvgStoryData data)
    {
        OutAnim (data);
    }

    void SetInputData() {
        textQuestion.text = curData.InputFragment.Title;
        inputAnswer.text = curData.InputFragment.DefaultInput;
    }

    void OnClickConfirmBtn() {
        // An empty answer does nothing: no sound, no prompt and no request.
        if (string.IsNullOrEmpty (inputAnswer.text)) {
            return;
        }

        if (curData.SoundEffectPlaytime == SoundEffectPlayTime.ClickInputConformButton) {
            AudioSystemMgr.Instance.PlaySoundByName (curData.SoundEffectName, Singleton<AvgStoryCtrl>.Instance.bookSeriesName);
        }

        Debug.Log (inputAnswer.text);

        TextInputStoryData inputData = curData.InputFragment;
        // Only the Answer and Name types send anything; any other type leaves the unit as it is.
        if (inputData.Type == TextInputType.Answer) {
            if (string.IsNullOrEmpty (inputData.TipsContent)) {
                OnUserConfirmSetAnswer (PrompResult.Conform);
            }
            else {
                // TipsContent is used as a format string with the answer as {0}. For example, "Use
                // {0}?" with the answer "Ann" becomes "Use Ann?".
                string text = string.Format (curData.InputFragment.TipsContent, inputAnswer.text);
                AvgPromp.OpenWith ("确认", text, OnUserConfirmSetAnswer, UIStoryView.AssetName);
            }
        } else if (inputData.Type == TextInputType.Name) {
            if (string.IsNullOrEmpty (inputData.TipsContent)) {
                OnUserConformSetName (PrompResult.Conform);
            }
            else {
                string text = string.Format (curData.InputFragment.TipsContent, inputAnswer.text);
                AvgPromp.OpenWith ("确认", text, OnUserConformSetName, UIStoryView.AssetName);
            }
        }
    }

    void OnUserConformSetName (PrompResult selectResult) {
        if (selectResult == PrompResult.Conform) {
            // SelectIndex -1 and no timeout mark this as a text input rather than an option
            // choice.
            PB.AvgPlayBusiness request = new PB.AvgPlayBusiness () {
                StoryId = curData.StoryId,
                InputContent = inputAnswer.text,
                SelectIndex = -1,
                IsCountdownTimeOut = false,
                UseFriendUnlock = false
            };
            Singleton<BusinessMgr>.Instance.avgPlayBusiness.RequestAvgPlay(curData, request, delegate(AvgPlayBusinessRet result) {
                // A null reply posts no event, so the unit stays open and confirm can be pressed
                // again.
                if (result != null) {
                    story.play.PlayEvent eventObj = Singleton<story.play.StoryEventMgr>.Instance.GetEvent ();
                    eventObj.curStoryId = curData.StoryId;
                    eventObj.nextStoryId = curData.DefaultNextStory;
                    eventObj.mType = story.play.PlayEventType.Input;
                    Singleton<story.play.StoryEventMgr>.Instance.AddEvent (eventObj);
                }
            });
        }
    }

    void OnUserConfirmSetAnswer (PrompResult selectResult) {
        if (selectResult == PrompResult.Conform) {
            PB.AvgPlayBusiness request = new PB.AvgPlayBusiness () {
                StoryId = curData.StoryId,
                InputContent = inputAnswer.text,
                SelectIndex = -1,
                IsCountdownTimeOut = false,
                UseFriendUnlock = false
            };
            Singleton<BusinessMgr>.Instance.avgPlayBusiness.RequestAvgPlay(curData, request, delegate(AvgPlayBusinessRet result) {
                if (result != null) {
                    story.play.PlayEvent eventObj = Singleton<story.play.StoryEventMgr>.Instance.GetEvent ();
                    eventObj.curStoryId = curData.StoryId;
                    eventObj.mType = story.play.PlayEventType.OptionSelect;
                    // The next story comes from the server reply here, unlike the Name path, which
                    // uses the data's default.
                    eventObj.nextStoryId = result.StoryPlay.NextStoryId;
                    Singleton<story.play.StoryEventMgr>.Instance.AddEvent (eventObj);
                }
            });
        }
    }
}
