/*
 * Fills one story-history row. InitWith picks a speaker color from the talk type, writes the title
 * and content with rich-text color tags, and shows the audio button only when the entry has audio.
 * The button, wired once in Start, hands this item to the stored callback, and SetAudioState swaps
 * the normal and playing icons.
 */
using UnityEngine;
using UnityEngine.UI;

public class StoryHistoryItem : MonoBehaviour
{
    public static string AssetName = "StoryHistoryItem";

    public Color colorLeadingLady;
    public Color colorLeadingMan;
    public Color colorAside;
    public Color colorContent;
    public Color colorOption;

    public Text textTitle;
    public Text textContent;
    public Button btnPlayAudio;
    public GameObject audioNormal;
    public GameObject audioPlay;

    public HistoryPlot storyPlot;
    Callback<StoryHistoryItem> callback;

    void Start()
    {
        btnPlayAudio.onClick.AddListener(OnClickPlayAudio);
    }

    public void InitWith(HistoryPlot storyPlot, Callback<StoryHistoryItem> callback)
    {
        this.storyPlot = storyPlot;
        this.callback = callback;

        Color color; //名字颜色
        // Self and Feeling use the leading-lady color, both Npc types use the leading-man color,
        // and any other type uses the aside color.
        switch (storyPlot.talkType)
        {
            case HistoryPlot.PlotType.Self:
            case HistoryPlot.PlotType.Feeling:
                color = this.colorLeadingLady;
                break;
            case HistoryPlot.PlotType.NpcInStage:
            case HistoryPlot.PlotType.NpcOutStage:
                color = this.colorLeadingMan;
                break;
            default:
                color = this.colorAside;
                break;
        }
        var colorName = UIUtil.colorTo_Hstr(color);
        var colorCnt = UIUtil.colorTo_Hstr(this.colorContent);
        var colorOpt = UIUtil.colorTo_Hstr(this.colorOption);
        var title = string.Format("<color={0}>{1}</color>", colorName, storyPlot.title);
        string talkContent;
        // Without an option only the content is shown; otherwise the option follows in brackets,
        // as in "Hello [Yes]", each part in its own color.
        if (string.IsNullOrEmpty(storyPlot.option)) {
            talkContent = string.Format("<color={0}>{1}</color>", colorCnt, ShowTextCtrl.GetPlainText(storyPlot.content));
        }
        else {
            talkContent = string.Format("<color={0}>{1}</color> <color={2}>[{3}]</color>",
                colorCnt, ShowTextCtrl.GetPlainText(storyPlot.content), colorOpt, ShowTextCtrl.GetPlainText(storyPlot.option));
        }
        this.textTitle.text = title;
        this.textContent.text = talkContent;
        this.btnPlayAudio.gameObject.SetActive(string.IsNullOrEmpty(storyPlot.audio) == false);
        // Resets the icon to the non-playing state on every InitWith.
        this.SetAudioState(false);
    }

    void OnClickPlayAudio()
    {
        if (callback != null)
        {
            callback(this);
        }
    }

    public void SetAudioState(bool play)
    {
        audioNormal.gameObject.SetActive(!play);
        audioPlay.gameObject.SetActive(play);
    }
}
