/*
 * Plays rich text one unit at a time on a RichText component. SetText runs HandleText, which scans
 * the content for delay, sprite, shake and color tags. It strips every tag kind except sprite to
 * build targetContent, and turns the visible text into PlayTextUnit steps, each with a character
 * count and a wait. PlayText hands the sprite, shake and color info to the RichText and resets the
 * cursor. Update then shows growing prefixes of targetContent as time passes. SetHeight and
 * SetWidth reuse the same parse to measure text, replacing whatever was parsed before.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.Text.RegularExpressions;


[RequireComponent(typeof(RichText))]
public class ShowTextCtrl : MonoBehaviour
{

    /// <summary>
    /// Base reveal rate in units per second; each ordinary unit waits 1 / showTextSpeed / speedRate
    /// seconds, e.g. 20 with a rate of 1 gives 0.05 s.
    /// </summary>
    [Range(1, 30)]
    private int showTextSpeed = 20;
    
    /// <summary>
    /// When true every visible character is its own unit; when false the text is split on spaces
    /// and each word is one unit.
    /// </summary>
    public bool isChinese = true;
    public bool mShakeEnable = true;
    public float shakeInterval = 0.1f;

    /// <summary>
    /// One reveal step: Update shows length more characters of targetContent, then waits delay
    /// seconds before the next step. Delay tags use length 0, so they only add a pause.
    /// </summary>
    public class PlayTextUnit
    {
        public float delay;
        public int length;
    }

    public List<PlayTextUnit> mPlayTextUnitList = new List<PlayTextUnit>();
    /// <summary>
    /// Filled by HandleText and passed to RichText in PlayText. The shake and color stacks hold
    /// completed start/end pairs, pushed as each end tag is met.
    /// </summary>
    private List<SpriteTagInfo> mSpriteTagInfoList = new List<SpriteTagInfo>();
    private Stack<ShakeTagInfo> mShakeTagInfoList = new Stack<ShakeTagInfo>();
    private Stack<ColorTagInfo> mColorTagInfoList = new Stack<ColorTagInfo>();


    /// <summary>
    /// Tags recognised in the source text. Only the sprite tag stays in targetContent; the others
    /// are stripped. Color values are '#' plus eight hex digits.
    /// </summary>
    private static readonly Regex sDelayTagRegex = new Regex(
        @"<delay time=(\d*\.?\d+%?) />",
        RegexOptions.Multiline | RegexOptions.Compiled);

    private static readonly Regex sSpriteTagRegex = new Regex(
        @"<quad name=(.+?) size=(\d*\.?\d+%?) width=(\d*\.?\d+%?) />",
        RegexOptions.Multiline | RegexOptions.Compiled);

    private static readonly Regex sShakeStartTagRegex = new Regex(
        @"<shake power=(\d*\.?\d+%?) time=(\d*\.?\d+%?) >",
        RegexOptions.Multiline | RegexOptions.Compiled);

    private static readonly Regex sShakeEndTagRegex = new Regex(
        @"</shake>",
        RegexOptions.Multiline | RegexOptions.Compiled);

    private static readonly Regex sColorStartTagRegex = new Regex(
        @"<color value=(\#[0-9a-fA-F]{8}) >",
        RegexOptions.Multiline | RegexOptions.Compiled);

    private static readonly Regex sColorEndTagRegex = new Regex(
        @"</color>",
        RegexOptions.Multiline | RegexOptions.Compiled);


    private float playSpeed { get { return showTextSpeed; } }

    private RichText currentText;
    private string sourceContent;   //初始内容文本
    private string targetContent;   //无特殊标记文本
    private string currentContent;
    private int curIndex;
    private float time;
    private bool isPlay;

    private string SeriesName;

    /// <summary>
    /// Lazily fetches the RichText and installs its sprite loader. The loader reads SeriesName when
    /// it is called and loads only when SeriesName is null or empty, from the "System" manifest,
    /// unloading that asset's bundle right after; otherwise it returns null.
    /// </summary>
    public RichText curText
    {
        get
        {
            if (currentText == null)
            {
                currentText = gameObject.GetComponent<RichText>();
                currentText.funLoadSprite = delegate (string name) {
                    Sprite retSprite = null;
                    if (string.IsNullOrEmpty(SeriesName))
                    {
                        var loadOpe = AssetBundles.Manager.AssetBundleManager.Instance.LoadAsset(name, typeof(Sprite), true, "System");
                        retSprite = loadOpe.GetAsset<Sprite>();
                        AssetBundles.Manager.AssetBundleManager.Instance.UnloadAssetBundleWithAssetName(name, "System");
                    }
                    return retSprite;
                };
            }
            return currentText;
        }
    }




    /// <summary>
    /// lastToIndex counts visible characters already turned into units, sprite tag text included,
    /// and totalTagLength counts stripped tag characters. So lastToIndex + totalTagLength is the
    /// current position in sourceContent, and mc.Index - totalTagLength maps a source index into
    /// targetContent. Returns the sum of all unit delays.
    /// </summary>
    private float HandleText(string content, float speedRate)
    {
        sourceContent = content;
        targetContent = content;

        List<Match> matchList = new List<Match>();
        List<Match> delayMatchList = new List<Match>();
        List<Match> spriteMatchList = new List<Match>();
        List<Match> shakeStartMatchList = new List<Match>();
        List<Match> shakeEndMatchList = new List<Match>();
        List<Match> colorStartMatchList = new List<Match>();
        List<Match> colorEndMatchList = new List<Match>();

        foreach (Match mc in sDelayTagRegex.Matches(sourceContent))
        {
            delayMatchList.Add(mc);
            matchList.Add(mc);
        }
        foreach (Match mc in sSpriteTagRegex.Matches(sourceContent))
        {
            spriteMatchList.Add(mc);
            matchList.Add(mc);
        }
        foreach (Match mc in sShakeStartTagRegex.Matches(sourceContent))
        {
            shakeStartMatchList.Add(mc);
            matchList.Add(mc);
        }
        foreach (Match mc in sShakeEndTagRegex.Matches(sourceContent))
        {
            shakeEndMatchList.Add(mc);
            matchList.Add(mc);
        }
        foreach (Match mc in sColorStartTagRegex.Matches(sourceContent))
        {
            colorStartMatchList.Add(mc);
            matchList.Add(mc);
        }
        foreach (Match mc in sColorEndTagRegex.Matches(sourceContent))
        {
            colorEndMatchList.Add(mc);
            matchList.Add(mc);
        }

        // Matches were collected one regex at a time; sorting by Index puts them in text order,
        // which the running offsets below depend on.
        matchList.Sort(matchSort);

        int totalTagLength = 0;
        int lastToIndex = 0;
        int lastMatchIndex = 0;
        int playLength;
        string playText;
        Stack<ShakeTagInfo> __shakeStartList = new Stack<ShakeTagInfo>();
        Stack<ColorTagInfo> __colorStartList = new Stack<ColorTagInfo>();
        mPlayTextUnitList.Clear();
        mSpriteTagInfoList.Clear();
        mShakeTagInfoList.Clear();
        mColorTagInfoList.Clear();

        float totalTime = 0;
        float delay = 0;

        for (int i = 0; i < matchList.Count; i++)
        {
            Match mc = matchList[i];

            // Text between the previous tag and this one. Example: "ab<delay time=0.5 />cd" at
            // speed 20 and rate 1 gives two 0.05 s units for "ab", a 0.5/TextRate pause unit, then
            // two units for "cd" after the loop (22 - 18 - 2 = 2), total 0.1 + 0.5/TextRate + 0.1.
            playLength = mc.Index - totalTagLength - lastToIndex;
            if (playLength > 0)//只要有正文就加入到播放单元列表中
            {
                delay = 1.0f / playSpeed / speedRate;
                playText = sourceContent.Substring(lastToIndex + totalTagLength, playLength);
                lastToIndex += playLength;
                if (isChinese)
                {
                    for (int j = 0; j < playLength; j++)
                    {
                        mPlayTextUnitList.Add(new PlayTextUnit() { delay = delay, length = 1 });
                        totalTime += delay;
                    }
                }
                else
                {
                    // Each word's unit covers the word plus the space after it; Update clamps the
                    // reveal to targetContent's length.
                    string[] words = playText.Split(' ');
                    for (int j = 0; j < words.Length; j++)
                    {
                        mPlayTextUnitList.Add(new PlayTextUnit() { delay = delay, length = words[j].Length + 1 });
                        totalTime += delay;
                    }
                }
            }

            if (delayMatchList.Contains(mc))//特殊控制标记
            {
              // The delay tag's time is divided by the global TextRate, not by speedRate.
              delay = float.Parse(mc.Groups[1].Value) / Singleton<GameDataMgr>.Instance.TextRate;

                mPlayTextUnitList.Add(new PlayTextUnit() { delay = delay, length = 0 });
                totalTime += delay;

                // string.Replace removes every copy of this tag text; a later identical tag finds
                // nothing to replace but still adds its length to totalTagLength.
                targetContent = targetContent.Replace(mc.Value, string.Empty);
                totalTagLength += mc.Length;
            }
            else if (spriteMatchList.Contains(mc))
            {
                SpriteTagInfo tagInfo = new SpriteTagInfo();
                tagInfo.name = mc.Groups[1].Value;
                // Sprite tags stay in targetContent, so they advance lastToIndex, not
                // totalTagLength, and are revealed as one unit spanning the whole tag.
                tagInfo.index = mc.Index - totalTagLength;
                // Size is (size * width, size); e.g. size=32 width=2 gives 64 x 32.
                tagInfo.size = new Vector2(float.Parse(mc.Groups[2].Value) * float.Parse(mc.Groups[3].Value), float.Parse(mc.Groups[2].Value));

                mSpriteTagInfoList.Add(tagInfo);
                delay = 1.0f / playSpeed / speedRate;
                mPlayTextUnitList.Add(new PlayTextUnit() { delay = delay, length = mc.Length });
                totalTime += delay;
                lastToIndex += mc.Length;
            }
            else if (shakeStartMatchList.Contains(mc))
            {
                ShakeTagInfo shakeTag = new ShakeTagInfo();
                shakeTag.power = float.Parse(mc.Groups[1].Value);
                shakeTag.time = float.Parse(mc.Groups[2].Value);
                shakeTag.shakeStartIndex = mc.Index - totalTagLength;
                shakeTag.shakeEndIndex = -1;
                // startIndex is the unit index at which Update starts this shake's timer;
                // shakeStartIndex and shakeEndIndex are character positions in targetContent.
                shakeTag.startIndex = mPlayTextUnitList.Count;

                __shakeStartList.Push(shakeTag);

                targetContent = targetContent.Replace(mc.Value, string.Empty);
                totalTagLength += mc.Length;
            }
            else if (shakeEndMatchList.Contains(mc))
            {
                // An end tag closes the most recently opened start tag; one with none open makes
                // Pop throw InvalidOperationException. Start tags that are never closed are
                // dropped.
                ShakeTagInfo shakeTag = __shakeStartList.Pop();
                shakeTag.shakeEndIndex = mc.Index - totalTagLength;
                mShakeTagInfoList.Push(shakeTag);

                targetContent = targetContent.Replace(mc.Value, string.Empty);
                totalTagLength += mc.Length;
            }
            else if(colorStartMatchList.Contains(mc))
            {
                ColorTagInfo colorTag = new ColorTagInfo();
                colorTag.ForeColor = mc.Groups[1].Value;
                // Color tags reuse the shakeStartIndex and shakeEndIndex fields for their range in
                // targetContent.
                colorTag.shakeStartIndex = mc.Index - totalTagLength;
                colorTag.shakeEndIndex = -1;

                __colorStartList.Push(colorTag);

                targetContent = targetContent.Replace(mc.Value, string.Empty);
                totalTagLength += mc.Length;
            }
            else if (colorEndMatchList.Contains(mc))
            {
                ColorTagInfo colorTag = __colorStartList.Pop();
                colorTag.shakeEndIndex = mc.Index - totalTagLength;
                mColorTagInfoList.Push(colorTag);

                targetContent = targetContent.Replace(mc.Value, string.Empty);
                totalTagLength += mc.Length;
            }
            else
            {
                targetContent = targetContent.Replace(mc.Value, string.Empty);
                totalTagLength += mc.Length;
                Debug.LogError("error:不支持的富文本标签：" + mc.Value);
            }
        }

        delay = 1.0f / playSpeed / speedRate;

        // Text left after the last tag, or the whole content when there are no tags.
        playLength = sourceContent.Length - totalTagLength - lastToIndex;
        playText = sourceContent.Substring(lastToIndex + totalTagLength, playLength);
        if (isChinese)
        {
            for (int i = 0; i < playLength; i++)
            {
                mPlayTextUnitList.Add(new PlayTextUnit() { delay = delay, length = 1 });
                totalTime += delay;
            }
        }
        else
        {
            string[] words = playText.Split(' ');
            for (int j = 0; j < words.Length; j++)
            {
                mPlayTextUnitList.Add(new PlayTextUnit() { delay = delay, length = words[j].Length + 1 });
                totalTime += delay;
            }
        }

        return totalTime;
    }

    /// <summary>
    /// Strips all six tag kinds, sprite tags included, and every newline; unlike HandleText it
    /// stores no playback state.
    /// </summary>
    public static string GetPlainText(string content)
    {
        string targetContent = sDelayTagRegex.Replace(content, string.Empty);
        targetContent = sSpriteTagRegex.Replace(targetContent, string.Empty);
        targetContent = sShakeStartTagRegex.Replace(targetContent, string.Empty);
        targetContent = sShakeEndTagRegex.Replace(targetContent, string.Empty);
        targetContent = sColorStartTagRegex.Replace(targetContent, string.Empty);
        targetContent = sColorEndTagRegex.Replace(targetContent, string.Empty);
        targetContent = targetContent.Replace("\n", string.Empty);
        return targetContent;
    }

    float playTime = 0;
    /// <summary>
    /// Parses with the global TextRate, starts playback and returns the total play time in seconds.
    /// SeriesName controls the sprite loader in curText.
    /// </summary>
    public float SetText(string content, TextAnchor anchor = TextAnchor.UpperLeft, string SeriesName = null)
    {
        this.SeriesName = SeriesName;
        curText.alignment = anchor;
        playTime = HandleText(content, Singleton<GameDataMgr>.Instance.TextRate);
        PlayText();
        return playTime;
    }

    /// <summary>
    /// Shows content as given, with no tag parsing, so any tags stay in the text and no playback is
    /// started.
    /// </summary>
    public void SetTextImmediately(string content, TextAnchor anchor = TextAnchor.UpperLeft, string SeriesName = null)
    {
        this.SeriesName = SeriesName;
        curText.alignment = anchor;
        curText.text = content;
    }


    /// <summary>
    /// Keeps the previous SeriesName and alignment; speedRate scales only the ordinary units.
    /// </summary>
    public float SetText(string content, float speedRate)
    {
        playTime = HandleText(content, speedRate);
        PlayText();
        return playTime;
    }

    /// <summary>
    /// Parses the content, shows the tag-stripped text just long enough to read preferredHeight,
    /// then clears it. The parse replaces the stored units, tags and playTime.
    /// </summary>
    private float TextHeight(string content)
    {
        playTime = HandleText(content, Singleton<GameDataMgr>.Instance.TextRate);
        curText.text = targetContent;
        float temp = curText.preferredHeight;
        curText.text = string.Empty;
        return temp;
    }

    /// <summary>
    /// Leaves the text empty; PlayCurrentText afterwards plays this same content.
    /// </summary>
    public void SetHeight(string content)
    {
        var rect = curText.rectTransform.sizeDelta;

        var temp = TextHeight(content);
        rect.y = temp;
        curText.rectTransform.sizeDelta = rect;
    }


    public void SetWidth(string content)
    {
        var rect = curText.rectTransform.sizeDelta;
        rect.x = TextWidth(content);
        curText.rectTransform.sizeDelta = rect;
    }


    private float TextWidth(string content)
    {
        playTime = HandleText(content, Singleton<GameDataMgr>.Instance.TextRate);
        curText.text = targetContent;
        float temp = curText.preferredWidth;
        curText.text = string.Empty;
        return temp;
    }

    /// <summary>
    /// Replays whatever HandleText last parsed, whether from SetText, SetHeight or SetWidth, and
    /// returns its total time.
    /// </summary>
    public float PlayCurrentText()
    {
        PlayText();
        return playTime;
    }

    /// <summary>
    /// Stops Update from revealing more and empties the text; the parsed units stay for
    /// PlayCurrentText.
    /// </summary>
    public void ClearText()
    {
        isPlay = false;
        curText.text = string.Empty;
    }

    static int matchSort(Match a, Match b)
    {
        if(a.Index > b.Index)
        {
            return 1;
        }else if(a.Index < b.Index)
        {
            return -1;
        }
        return 0;
    }

    private void PlayText()
    {
        curText.SetTextInfo(mSpriteTagInfoList, mShakeTagInfoList, mColorTagInfoList, 20);

        // With time set to now, the first unit shows on the next frame where Time.time has moved
        // past it.
        time = Time.time;
        isPlay = true;
        curIndex = 0;
        currentContent = string.Empty;
    }

    /// <summary>
    /// Writes _EndShake as 1 or -1 on the text material and marks vertices dirty so the mesh is
    /// rebuilt with the change.
    /// </summary>
    private void SetShakeEnable(bool shakeEnable)
    {
        mShakeEnable = shakeEnable;
        if (shakeEnable)
        {
            curText.material.SetInt("_EndShake", 1);
        }
        else
        {
            curText.material.SetInt("_EndShake", -1);
        }
        curText.SetVerticesDirty();
    }

    void Awake()
    {
        SetShakeEnable(true);
    }

    void Update()
    {
        if (isPlay)
        {
            if (curIndex < mPlayTextUnitList.Count)
            {
                // Catches up: when a frame lasts longer than several unit delays, all those units
                // are revealed in the same frame.
                while (Time.time > time)
                {
                    // Starts the timer of the first shake whose start unit is the one about to be
                    // revealed.
                    foreach(ShakeTagInfo shakeTag in mShakeTagInfoList)
                    {
                        if(curIndex == shakeTag.startIndex)
                        {
                            shakeTag.endTime = Time.time + shakeTag.time;
                            break;
                        }
                    }


                    // time advances by this unit's delay before the next unit may show, so a delay
                    // tag's pause comes after the text before it.
                    time += mPlayTextUnitList[curIndex].delay;
                    // Shows length more characters, clamped to targetContent's length.
                    currentContent = targetContent.Substring(0, Mathf.Min(targetContent.Length, currentContent.Length + mPlayTextUnitList[curIndex].length));
                    curText.text = currentContent;
                    curIndex++;
                    if (curIndex >= mPlayTextUnitList.Count)
                    {
                        isPlay = false;
                        break;
                    }
                }
            }
            else
            {
                isPlay = false;
            }
        }
    }

}
