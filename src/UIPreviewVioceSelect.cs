/*
 * Plays a voice item's talk entries over a character model borrowed from a gather template.
 * OpenWith gathers the bundle of every entry that has an asset and shows the loading window. Only
 * if the download succeeds does it open this window, and it closes the loader either way.
 * IndexHandle then walks TalkContent in order: an entry with ShowText shows an option and waits
 * for a click, and an entry without it sets the expression and plays its voice. Both paths end by
 * calling IndexHandle again, so PlayVoice, OptionOutAnim and IndexHandle form a chain that
 * advances until isPlayEnd is set.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using PB;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class UIPreviewVioceSelect : WindowBase
{
    public static string AssetName = "UIPreviewVioceSelect";

    static int sVoiceId;
    static int sBookId;
    static int sCharacterId;

    [HideInInspector]
    public SpineModelToImageCtrller renderActor;

    public SpeakOption speakOption;
    public Button button;
    public Button btnBack;

    ItemInstance curData;

    public Callback closeCallback;

    //表情名字
    string expressionName;
    //GameOBj缓存器
    BookObjectMgr gameobjCatche;
    //音频播放器
    AudioObject audioController;

    //是否播放结束
    bool isPlayEnd;
    //是否为选项
    bool isOption;
    //点击选项开关
    bool hasClickOption;
    //当前对话索引值
    int curTalkOptionIndex = -1;

    //当前对话
    ItemVoiceStruct curVoice
    {
        // Valid only while curTalkOptionIndex is between 0 and Count - 1; it is -1 before the
        // first IndexHandle call.
        get { return curData.Template.CharacterVoice.TalkContent[curTalkOptionIndex]; }
    }

    public static void OpenWith(int bookId, int characterId, ItemInstance data, UIGatherCharacterTemplate spineTemplate, Callback callback, string fromUi)
    {
        sVoiceId = data.Template.Id;
        sBookId = bookId;
        sCharacterId = characterId;

        Dictionary<string, List<string>> bundleMap = new Dictionary<string, List<string>>();

        //读取语音AB
        for (int i = 0; i < data.Template.CharacterVoice.TalkContent.Count; i++)
        {
            ItemVoiceStruct talkContent = data.Template.CharacterVoice.TalkContent[i];
            if (!string.IsNullOrEmpty(talkContent.Asset))
            {
                BundleUtil.AddBundleToDownloadMap(data.Template.Series, talkContent.Asset, ref bundleMap);
            }
        }

        UIOutAvgLoading.OpenWith(bundleMap, (isOK, errorMsg) =>
        {
            if (isOK)
            {
                WindowMgr.Instance.ShowWindow<UIPreviewVioceSelect>(AssetName, (UIPreviewVioceSelect wnd) =>
                {
                    wnd.InitWith(data, spineTemplate, callback);
                }, fromUi);
            }
            WindowMgr.Instance.DestroyWindow(UIOutAvgLoading.AssetName);
        }, fromUi);
    }

    void Awake()
    {
        gameobjCatche = BookObjectMgr.CreateWith(BookObjectMgr.BookObjectType.GameObject, 1);
    }

    void OnDestroy()
    {
        gameobjCatche.Destroy();
    }

    void Start()
    {
        btnBack.onClick.AddListener(OnClickBackBtn);
        button.onClick.AddListener(OnClickButton);
    }

    public void InitWith(ItemInstance data, UIGatherCharacterTemplate spineTemplate, Callback callback)
    {
        curData = data;
        closeCallback = callback;
        renderActor = spineTemplate.renderActor;
        // Reset to -1 so the increment at the top of IndexHandle lands on entry 0.
        curTalkOptionIndex = -1;

        IndexHandle();
    }

    #region 自定义函数方法

    //索引器
    void IndexHandle()
    {

        curTalkOptionIndex++;

        // With three entries, indexes 0, 1 and 2 are played and the call that reaches 3 only sets
        // isPlayEnd.
        if (curTalkOptionIndex < curData.Template.CharacterVoice.TalkContent.Count)
        {
            if (!string.IsNullOrEmpty(curVoice.ShowText))
            {

                StartCoroutine(OptionInAnim());

            }
            else
            {
                //角色-播放表情
                expressionName = SAPlayer.GetExpressionName(curVoice.Expression);
                renderActor.SetPlayerActorSkin(expressionName);
                StartCoroutine(PlayVoice(curVoice.Asset));
            }
        }
        else
        {
            isPlayEnd = true;
        }
    }

    //播放语音
    IEnumerator PlayVoice(string voiceAsset)
    {
        yield return new WaitForSeconds(0.1f);
        // Falls back to 0.1 seconds when no audio object comes back, so the chain still advances.
        float time = 0.1f;
        audioController = AudioSystemMgr.Instance.PlaySpeechGetAudio(voiceAsset, curData.Template.Series);
        if (audioController != null)
        {
            time = audioController.playTime;
        }

        //开启动态-表情
        renderActor.ShowActorTalkExpression(true);

        yield return new WaitForSeconds(time);

        audioController = null;

        //做说完语音后的表情动画
        renderActor.ShowActorTalkExpression(false);

        IndexHandle();
    }

    //选项入场动画
    public IEnumerator OptionInAnim()
    {
        speakOption.canvas.gameObject.SetActive(true);
        speakOption.textOption.text = curVoice.ShowText;
        speakOption.Show(0.2f);

        yield return new WaitForSeconds(0.2f);

        // Clicks are accepted only after the 0.2-second show, and OnClickButton clears this before
        // starting the exit, so one option cannot be exited twice.
        hasClickOption = true;
    }

    //选项退场动画
    public IEnumerator OptionOutAnim(SpeakOption select)
    {
        select.Hide(0.25f);

        yield return new WaitForSeconds(0.25f);

        speakOption.canvas.gameObject.SetActive(false);

        hasClickOption = false;

        // After the option, the same entry's voice is played if it has one, and PlayVoice then
        // moves on; otherwise the next entry starts at once.
        if (!string.IsNullOrEmpty( curVoice.Asset))
        {
            //角色-播放表情
            expressionName = SAPlayer.GetExpressionName(curVoice.Expression);
            renderActor.SetPlayerActorSkin(expressionName);
            StartCoroutine(PlayVoice(curVoice.Asset));
        }
        else
        {
            IndexHandle();
        }
    }

    #endregion

    /// <summary>
    /// Returns the shared model to expression 0, runs the close callback, then stops the dialogue
    /// chain and any voice still playing.
    /// </summary>
    public override void DestoryWnd()
    {
        base.DestoryWnd();

        //表情回默认
        renderActor.SetPlayerActorSkin(SAPlayer.GetExpressionName(0));

        if (closeCallback != null)
        {
            closeCallback();
        }

        StopAllCoroutines();
        if (audioController != null)
        {
            AudioSystemMgr.Instance.StopSoundByAudio(audioController);
        }
    }

    void OnClickButton()
    {
        // Once every entry has played, the button closes the window; before that it acts only
        // while an option is waiting for a click.
        if (isPlayEnd)
        {
            WindowMgr.Instance.DestroyWindow(AssetName);
        }
        else
        {
            if (hasClickOption)
            {
                hasClickOption = false;
                StartCoroutine(OptionOutAnim(speakOption));
            }
        }
    }

    void OnClickBackBtn()
    {
        WindowMgr.Instance.DestroyWindow(AssetName);
    }

    [Serializable]
    public class SpeakOption
    {
        public CanvasGroup canvas;
        public Text textOption;

        Vector3 defaultPos;

        Vector3 targetPos
        {
            // 170 units below the resting position, where Show starts the slide.
            get { return defaultPos + new Vector3(0f, -170f, 0f); }
        }

        /// <summary>
        /// Records the current position as the resting point, jumps 170 units down with alpha 0,
        /// and tweens back up while fading to 1 over the same time.
        /// </summary>
        public void Show(float time = 0.3f)
        {
            canvas.alpha = 0f;
            DOTween.To(() => 0f, (value) =>
            {
                canvas.alpha = value;
            }, 1f, time);

            defaultPos = canvas.transform.localPosition;
            canvas.transform.localPosition = targetPos;
            canvas.transform.DOLocalMove(defaultPos, time);

        }

        public void Hide(float time = 0.3f)
        {
            // Fades alpha only; the position is left where Show put it.
            DOTween.To(() => 1f, (value) =>
            {
                canvas.alpha = value;
            }, 0f, time);
        }
    }

    #region 追踪数据
    /// <summary>
    /// Reports the static ids from the last OpenWith call.
    /// </summary>
    public override string GetWindowValue()
    {
        return
            string.Format("voiceId:{0},bookId:{1},chapterId:{2}",
                          sVoiceId, sBookId, sCharacterId);
    }
    #endregion
}
