/*
 * Lets the player enter a character name, filters and checks it, and sends the confirmed name to
 * the server before posting an Input story event. Each text change strips disallowed characters
 * and tests the text against a cached list of flagged words. When nothing matches, it asks the
 * server, and a failed check adds the returned words and starts the warning loop. The isDirty
 * flag, set by ShowDirtyLoop and cleared by HideDirtyLoop, blocks confirmation. The random button
 * takes names from a local queue and refills it from the server when empty. The in and out
 * animations scale the panel's Y and fade its CanvasGroup together over 1/EffectRate seconds.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;
using PB;
using UnityEngine;
using UnityEngine.UI;
using System.Text.RegularExpressions;

public class StorySetNameUnit : AvgModuleBase, IStoryUnitTranslate {
    public RectTransform AnimUnit;
    public Text textTitle;
    public InputField inputName;
    public Text textInput;
    public Image imgModify;
    public Button btnClean;
    public Button btnRandom;
    public Button btnConfirm;

    public Image imgTips;
    public Text textTips;

    /// <summary>
    /// The warning loop pulses the tips text toward colorDirty and back to colorNormal.
    /// </summary>
    public Color colorNormal = new Color ();
    public Color colorDirty = new Color ();

    private bool isInputFocused;
    /// <summary>
    /// True exactly while dirtyLoop exists, because only ShowDirtyLoop and HideDirtyLoop change it.
    /// </summary>
    private bool isDirty;
    private Sequence dirtyLoop;

    private AvgStoryData curData;
    /// <summary>
    /// A queue of server-supplied names, consumed from the front.
    /// </summary>
    List<string> randomList = new List<string> ();
    /// <summary>
    /// Grows with every failed server check and acts as a local cache, so known words are flagged
    /// without another request.
    /// </summary>
    List<string> dirtyList = new List<string> ();

    private void Start() {
        inputName.onValueChanged.AddListener(OnInputChange);
        inputName.onEndEdit.AddListener(OnInputEndEdit);

        btnClean.onClick.AddListener(OnClickCleanBtn);
        btnRandom.onClick.AddListener(OnClickRandomBtn);
        btnConfirm.onClick.AddListener(OnClickConfirmBtn);
    }

    public override void InitModule () {
        gameObject.SetActive (false);
        textTips.text = string.Empty;
        textInput.text = string.Empty;
        inputName.text = string.Empty;
    }

    /// <summary>
    /// The edit icon is toggled only when focus changes, and it is hidden while the field is being
    /// edited.
    /// </summary>
    private void Update () {
        if (isInputFocused != inputName.isFocused) {
            isInputFocused = inputName.isFocused;
            imgModify.gameObject.SetActive (!isInputFocused);
        }
    }

    public void InAnim (AvgStoryData data) {
        curData = data;
        if (curData.InputFragment != null) {
            gameObject.SetActive (true);
            StartCoroutine (IInAnim ());
        } else {
            Debug.LogError ("當前劇情不是輸入劇情");
            GameEventMgr.Instance.FireEvent (GameEventList.AvgInUnitComplete);
        }
    }

    IEnumerator IInAnim () {
        SetInputData ();
        Vector3 scale = AnimUnit.localScale;
        scale.y = 0;
        AnimUnit.localScale = scale;
        // AnimUnit must carry a CanvasGroup, since both animations fade it.
        AnimUnit.GetComponent<CanvasGroup> ().alpha = 0;
        Sequence enterSequence = DOTween.Sequence ();
        // Append followed by Join runs the scale and the fade at the same time.
        enterSequence.Append (AnimUnit.DOScaleY (1, 1 / Singleton<GameDataMgr>.Instance.EffectRate));
        enterSequence.Join (AnimUnit.GetComponent<CanvasGroup> ().DOFade (1, 1 / Singleton<GameDataMgr>.Instance.EffectRate));
        yield return new WaitForSeconds (1f / Singleton<GameDataMgr>.Instance.EffectRate);
        GameEventMgr.Instance.FireEvent (GameEventList.AvgInUnitComplete);
    }

    public void OutAnim (AvgStoryData data) {
        StartCoroutine (IOutAnim ());
    }

    IEnumerator IOutAnim () {
        Sequence exitSequence = DOTween.Sequence ();
        exitSequence.Append (AnimUnit.DOScaleY (0, 1 / Singleton<GameDataMgr>.Instance.EffectRate));
        exitSequence.Join (AnimUnit.GetComponent<CanvasGroup> ().DOFade (0, 1 / Singleton<GameDataMgr>.Instance.EffectRate));
        yield return new WaitForSeconds (1f / Singleton<GameDataMgr>.Instance.EffectRate);
        GameEventMgr.Instance.FireEvent (GameEventList.AvgOutUnitComplete);
        gameObject.SetActive (false);
        yield return null;
    }

    public void SubInAnim (AvgStoryData data) {
        InAnim (data);
    }

    public void SubOutAnim (AvgStoryData data) {
        OutAnim (data);
    }

    void SetInputData () {
        textTitle.text = curData.InputFragment.Title;
        inputName.text = curData.InputFragment.DefaultInput;
        // OnInputChange is called directly so the clean button, word check and mirrored text match
        // the default even when the assignment raises no change event. HideDirtyLoop then resets
        // the warning.
        OnInputChange (curData.InputFragment.DefaultInput);
        HideDirtyLoop ();
    }

    /// <summary>
    /// The tips text is set every time, but the loop is built only once. Each cycle fades in over
    /// 0.5 seconds, fades out over 0.5 seconds, and repeats forever because of the -1 loop count.
    /// </summary>
    void ShowDirtyLoop () {
        textTips.text = UnitySingleton<StaticDataMgr>.Instance.GetTextWithLanguageKey ("avg_name2");
        if (dirtyLoop == null) {
            isDirty = true;
            dirtyLoop = DOTween.Sequence ();
            dirtyLoop.Append (imgTips.DOFade (1, 0.5f));
            dirtyLoop.Join (textTips.DOColor (colorDirty, 0.5f));
            dirtyLoop.Append (imgTips.DOFade (0, 0.5f));
            dirtyLoop.Join (textTips.DOColor (colorNormal, 0.5f));
            dirtyLoop.SetLoops (-1);
        }
    }

    /// <summary>
    /// Zero-length tweens snap the image to transparent and the text to its normal color after the
    /// loop is killed.
    /// </summary>
    void HideDirtyLoop () {
        textTips.text = UnitySingleton<StaticDataMgr>.Instance.GetTextWithLanguageKey ("avg_name1");
        if (dirtyLoop != null) {
            isDirty = false;
            dirtyLoop.Kill ();
            dirtyLoop = null;
            imgTips.DOFade (0, 0);
            textTips.DOColor (colorNormal, 0);
        }
    }

    void OnInputChange (string text) {
        // Keeps only whitespace, ASCII letters and digits, and characters in the 一 to 龥 range; for
        // example, "Al!ce" becomes "Alce". Writing the cleaned text back raises another change
        // event that runs the checks on it. The early return avoids checking the unclean text.
        string pattern = @"[^\sa-z0-9A-Z一-龥]";
        Regex reg = new Regex (pattern);
        string result = reg.Replace (text, string.Empty);
        if (result != text) {
            inputName.text = result;
            return;
        }
        btnClean.gameObject.SetActive (!string.IsNullOrEmpty (text));

        bool dirty = false;
        for (int i = 0; i < dirtyList.Count; i++) {
            // A single cached word found anywhere in the text marks it dirty without contacting
            // the server.
            if (text.Contains (dirtyList[i])) {
                dirty = true;
                break;
            }
        }

        if (!dirty) {
            HideDirtyLoop ();
            if (!string.IsNullOrEmpty (inputName.text)) {
                Singleton<BusinessMgr>.Instance.avgPlayBusiness.RequestCheckRoleName (text, delegate (AvgRoleNameCheckRet result) {
                    // The reply is acted on only if the field still holds the text that was
                    // checked, so a late reply for older text is ignored.
                    if (!result.IsPass && text == inputName.text) {
                        dirtyList.AddRange (result.DirtyWorld);
                        ShowDirtyLoop ();
                    }
                });
            }
        } else {
            ShowDirtyLoop ();
        }
        // Mirrors the text into the display label and refreshes its horizontal size.
        textInput.text = text;
        textInput.GetComponent<ContentSizeFitter> ().SetLayoutHorizontal ();
    }

    void OnInputEndEdit (string text) {
        string t = text;
        // Trims to 10 through UIUtil.CutString and shows a length message only when that changed
        // the text.
        inputName.text = UIUtil.CutString (text, 10);
        if (t != inputName.text) {
            UIPromptMessage.AddMessage (UnitySingleton<StaticDataMgr>.Instance.GetTextWithLanguageKey ("input_length_001"), "StorySetNameUnit");
        }
    }

    void OnClickCleanBtn () {
        inputName.text = string.Empty;
        inputName.ActivateInputField ();
    }

    void OnClickRandomBtn () {
        Debug.Log ("isFource1:" + isInputFocused);
        // Takes the front name from randomList, ignoring its own list parameter, and refocuses the
        // field if it had focus.
        Action<List<string>, bool> SetRandomName = (List<string> list, bool isFocused) => {
            inputName.text = randomList[0];
            randomList.RemoveAt (0);
            if (isFocused) {
                inputName.ActivateInputField ();
            }
        };
        if (randomList.Count > 0) {
            SetRandomName (randomList, isInputFocused);
        } else {
            // Focus is captured before the request, so the callback restores the focus state from
            // the moment of the click.
            bool isFource = isInputFocused;
            Debug.Log ("isFource2:" + isFource);
            Singleton<BusinessMgr>.Instance.avgPlayBusiness.RequestRandomRoleName (Singleton<AvgStoryCtrl>.Instance.bookId, delegate (AvgRoleNameRet result) {
                if (result != null) {
                    randomList.AddRange (result.RoleName);
                    if (randomList.Count > 0) {
                        Debug.Log ("isFource3:" + isFource);
                        SetRandomName (randomList, isFource);
                    }
                }
            }, true);
        }
    }

    void OnClickConfirmBtn () {
        // The sound plays before validation, even if the name is then rejected.
        if (curData.SoundEffectPlaytime == SoundEffectPlayTime.ClickInputConformButton) {
                   AudioSystemMgr.Instance.PlaySoundByName (curData.SoundEffectName, Singleton<AvgStoryCtrl>.Instance.bookSeriesName);
        }

        // An empty name also starts the warning loop, which sets isDirty until the text changes to
        // something clean.
        if (string.IsNullOrEmpty (inputName.text)) {
            UIPromptMessage.AddMessage ("名字不能为空", UIStoryView.AssetName);
            ShowDirtyLoop ();
            return;
        }
        if (isDirty) {
            UIPromptMessage.AddMessage ("名字不能包含非法字符", UIStoryView.AssetName);
            return;
        }

        TextInputStoryData inputData = curData.InputFragment;
        if (inputData.Type == TextInputType.Name) {
            if (string.IsNullOrEmpty (inputData.TipsContent)) {
                OnUserConformSetName (PrompResult.Conform);
            } else {
                string text = string.Format (curData.InputFragment.TipsContent, inputName.text);
                AvgPromp.OpenWith ("确认", text, OnUserConformSetName, UIStoryView.AssetName);
            }
        } else {
            // Any type other than Name is only logged; nothing is sent.
            LoveLog.ErrorFormat (LoveLogTag.Avg, "名字设置剧情片段只支持名字输入,不支持格式{0}", inputData.Type.ToString ());
        }
    }

    void OnUserConformSetName (PrompResult selectResult) {
        // The same checks run here as well, because this method is also the prompt's callback.
        if (string.IsNullOrEmpty (inputName.text)) {
            UIPromptMessage.AddMessage ("输入内容不能为空", UIStoryView.AssetName);
            return;
        }
        if (isDirty) {
            UIPromptMessage.AddMessage ("不能使用含非法词汇名称", UIStoryView.AssetName);
            return;
        }

        if (selectResult == PrompResult.Conform) {
            PB.AvgPlayBusiness request = new PB.AvgPlayBusiness () {
                StoryId = curData.StoryId,
                InputContent = inputName.text,
                SelectIndex = -1,
                IsCountdownTimeOut = false,
                UseFriendUnlock = false
            };
            Singleton<BusinessMgr>.Instance.avgPlayBusiness.RequestAvgPlay (curData, request, delegate (AvgPlayBusinessRet result) {
                if (result != null) {
                    story.play.PlayEvent eventObj = Singleton<story.play.StoryEventMgr>.Instance.GetEvent ();
                    eventObj.curStoryId = curData.StoryId;
                    // The next story is the data's default, not a value from the reply.
                    eventObj.nextStoryId = curData.DefaultNextStory;
                    eventObj.mType = story.play.PlayEventType.Input;
                    Singleton<story.play.StoryEventMgr>.Instance.AddEvent (eventObj);
                } else {
                    // A null reply starts the warning loop, so confirmation stays blocked until
                    // the text is edited to a clean value.
                    ShowDirtyLoop ();
                }
            });
        }
    }
}
