/*
 * Popup that lists past story lines and lets the player replay their voice audio. InitWith creates
 * one row per HistoryPlot under the scroll content, using a separate skip prefab for skipped
 * entries, and gives normal rows OnPlayPlotAudio as their click callback. Only one line plays at a
 * time: the PlayVoice coroutine, started and stopped by name, tracks the playing row and its
 * AudioObject. Closing destroys the window and then runs the caller's callback.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

public class PopupStoryHistory : WindowBase
{
    public static string AssetName = "PopupStoryHistory";

    public Button btnClose;
    public GameObject noneTips;
    public ScrollRect scrollRect;

    public GameObject prefabHistoryItem;
    public GameObject prefabHistorySkip;

    private Callback callback;
    private StoryHistory storyHistory;
    private AudioObject audioObject;
    private StoryHistoryItem playHistoryAudio;


    // 打开界面
    public static void OpenWith(StoryHistory storyHistory, Callback callback, string fromUi = "NULL")
    {
        WindowMgr.Instance.ShowWindow<PopupStoryHistory>(AssetName, (wnd) =>
        {
            wnd.InitWith(storyHistory, callback);
        }, fromUi);
    }

    #region base fuction

    private void Start()
    {
        btnClose.onClick.AddListener(OnClickCloseBtn);
    }

    public override void DestoryWnd()
    {
        base.DestoryWnd();
        // Any sound still tied to audioObject is stopped when the window is torn down.
        if (audioObject != null)
        {
            AudioSystemMgr.Instance.StopSoundByAudio(audioObject);
        }
    }

    #endregion

    #region

    private void InitWith(StoryHistory storyHistory, Callback callback)
    {
        this.storyHistory = storyHistory;
        this.callback = callback;
        if (storyHistory.storyList.Count <= 0)
        {
            noneTips.SetActive(true);
        }
        else
        {
            noneTips.SetActive(false);
            for (int i = 0; i < storyHistory.storyList.Count; i++)
            {
                GameObject go;
                HistoryPlot storyData = storyHistory.storyList[i];
                if (storyData.isSkip)
                {
                    go = Instantiate(prefabHistorySkip, scrollRect.content);
                }
                else
                {
                    go = Instantiate(prefabHistoryItem, scrollRect.content);
                    StoryHistoryItem item = go.GetComponent<StoryHistoryItem>();
                    item.InitWith(storyData, OnPlayPlotAudio);
                }
                go.SetActive(true);
            }
            // Clamped movement with a vertical position of 0 makes the list start scrolled to the
            // bottom.
            scrollRect.movementType = ScrollRect.MovementType.Clamped;
            scrollRect.verticalNormalizedPosition = 0;
        }
    }

    private void OnPlayPlotAudio(StoryHistoryItem historyItem)
    {
        // The match is checked before OnStopPlotAudio clears playHistoryAudio. Clicking the row
        // that is playing only stops it, while clicking another row stops the current one and
        // starts the new one.
        bool isSameItem = playHistoryAudio == historyItem;
        OnStopPlotAudio();
        if (!isSameItem)
        {
            playHistoryAudio = historyItem;
            StartCoroutine("PlayVoice");
        }
    }

    private void OnStopPlotAudio()
    {
        // The string form of StopCoroutine only stops coroutines started with the same string,
        // which is why PlayVoice is started by name.
        StopCoroutine("PlayVoice");
        if (playHistoryAudio != null)
        {
            playHistoryAudio.SetAudioState(false);
        }
        if (audioObject != null)
        {
            AudioSystemMgr.Instance.StopSpeechByAudio(audioObject);
        }
        playHistoryAudio = null;
    }

    private IEnumerator PlayVoice()
    {
        HistoryPlot historyPlot = playHistoryAudio.storyPlot;
        float time = 0;
        playHistoryAudio.SetAudioState(true);
        // When no AudioObject comes back, the wait is skipped and the row is reset at once.
        audioObject = AudioSystemMgr.Instance.PlaySpeechGetAudio(historyPlot.audio, historyPlot.series);
        if (audioObject != null)
        {
            time = audioObject.playTime;
            Debug.Log(time);
            Debug.Log(Time.timeScale);
            // Waits for the clip length plus 0.1 s before resetting the row. For example, a 2.3 s
            // clip gives a 2.4 s wait.
            yield return new WaitForSeconds(time + 0.1f);
            audioObject = null;
        }
        if (playHistoryAudio != null)
        {
            playHistoryAudio.SetAudioState(false);
        }
        playHistoryAudio = null;
    }

    #endregion

    public override string GetWindowValue()
    {
        return string.Format("bookId:{0},chapterId:{1},storyId:{2}",
            Singleton<AvgStoryCtrl>.Instance.BookIdForBILog,
            Singleton<AvgStoryCtrl>.Instance.ChapterIdForBIlog,
            Singleton<AvgStoryCtrl>.Instance.curStoryId);
    }

    #region btn listener

    private void OnClickCloseBtn()
    {
        WindowMgr.Instance.DestroyWindow(AssetName);
        // The callback runs after DestroyWindow and may be null.
        if (callback != null)
        {
            callback();
        }
    }

    #endregion
}
