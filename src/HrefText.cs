/*
 * A UI text that strips link tags only while its mesh is built and maps clicks back to the link
 * URL. OnPopulateMesh swaps the raw string for the output of GetOutputText, lets the base Text
 * build the mesh from it, puts the raw string back, then turns each label's vertices into boxes.
 * SetVerticesDirty marks those boxes stale, and OnPointerClick rebuilds them first when they are
 * stale. m_HrefInfos is rewritten on each mesh build and read by the click test.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.UI;

/// <summary>
/// A text with links: &lt;a href=URL&gt;label&lt;/a&gt; shows only the label, and a click on the
/// label calls onHrefClick with the URL. text keeps the string as set, tags included.
/// </summary>
public class HrefText : Text, IPointerClickHandler
{
    [Serializable]
    public class HrefClickEvent : UnityEvent<string> { }

    private class HrefInfo
    {
        public int startIndex;
        public int endIndex;
        public string name;
        public readonly List<Rect> boxes = new List<Rect>();
    }

    /// <summary>
    /// Group 1 is the URL, optionally quoted, ending at a quote, '&gt;' or whitespace. Group 2 is
    /// the label, matched lazily so two links stay apart; Singleline lets a label span lines.
    /// </summary>
    private static readonly Regex s_HrefRegex = new Regex(@"<a href=[""']?([^""'>\s]+)[""']?\s*>(.*?)</a>", RegexOptions.Singleline);

    [SerializeField]
    private HrefClickEvent m_OnHrefClick = new HrefClickEvent();

    private readonly List<HrefInfo> m_HrefInfos = new List<HrefInfo>();
    /// <summary>
    /// Starts true so a click before the first mesh build still builds boxes.
    /// </summary>
    private bool m_BoxesDirty = true;

    public HrefClickEvent onHrefClick
    {
        get { return m_OnHrefClick; }
    }

    public override void SetVerticesDirty()
    {
        base.SetVerticesDirty();
        // Any text or layout change can move characters, so the boxes of the last build stop
        // matching.
        m_BoxesDirty = true;
    }

    /// <summary>
    /// The shown string, each link replaced by its label; records where each label sits in it.
    /// </summary>
    private string GetOutputText(string sourceText)
    {
        m_HrefInfos.Clear();
        StringBuilder builder = new StringBuilder();
        int index = 0;
        foreach (Match match in s_HrefRegex.Matches(sourceText))
        {
            builder.Append(sourceText, index, match.Index - index);
            HrefInfo info = new HrefInfo();
            info.name = match.Groups[1].Value;
            // Index into the shown string, with the end exclusive: "Hi <a href=u>go</a>" gives
            // start 3 and end 5.
            info.startIndex = builder.Length;
            builder.Append(match.Groups[2].Value);
            info.endIndex = builder.Length;
            m_HrefInfos.Add(info);
            index = match.Index + match.Length;
        }
        // Text after the last link, or the whole string when nothing matched.
        builder.Append(sourceText, index, sourceText.Length - index);
        return builder.ToString();
    }

    /// <summary>
    /// Builds the mesh of the shown string and keeps one box per label character (six vertices
    /// per character) for the click test.
    /// </summary>
    protected override void OnPopulateMesh(VertexHelper toFill)
    {
        string sourceText = m_Text;
        m_Text = GetOutputText(sourceText);
        base.OnPopulateMesh(toFill);
        // Restored at once, so text still returns the tags.
        m_Text = sourceText;

        List<UIVertex> stream = new List<UIVertex>();
        toFill.GetUIVertexStream(stream);
        foreach (HrefInfo info in m_HrefInfos)
        {
            info.boxes.Clear();
            // Character i owns vertices i*6 to i*6+5; the bound stops the loop when the stream
            // holds fewer vertices than the label needs.
            for (int i = info.startIndex; i < info.endIndex && (i + 1) * 6 <= stream.Count; i++)
            {
                Vector3 first = stream[i * 6].position;
                float xMin = first.x, xMax = first.x, yMin = first.y, yMax = first.y;
                for (int j = 1; j < 6; j++)
                {
                    Vector3 pos = stream[i * 6 + j].position;
                    xMin = Mathf.Min(xMin, pos.x);
                    xMax = Mathf.Max(xMax, pos.x);
                    yMin = Mathf.Min(yMin, pos.y);
                    yMax = Mathf.Max(yMax, pos.y);
                }
                info.boxes.Add(new Rect(xMin, yMin, xMax - xMin, yMax - yMin));
            }
        }
        m_BoxesDirty = false;
    }

    public void OnPointerClick(PointerEventData eventData)
    {
        if (m_BoxesDirty)
        {
            // A throwaway helper refreshes only the boxes; the drawn mesh is left as it is.
            using (VertexHelper vertexHelper = new VertexHelper())
            {
                OnPopulateMesh(vertexHelper);
            }
        }

        Vector2 localPoint;
        // Converts to the rect's local space, the same space as the vertex positions.
        RectTransformUtility.ScreenPointToLocalPointInRectangle(rectTransform, eventData.position, eventData.pressEventCamera, out localPoint);
        foreach (HrefInfo info in m_HrefInfos)
        {
            for (int i = 0; i < info.boxes.Count; i++)
            {
                if (info.boxes[i].Contains(localPoint))
                {
                    m_OnHrefClick.Invoke(info.name);
                    // The first link whose box matches wins, so overlapping boxes go to the
                    // earlier link.
                    return;
                }
            }
        }
    }
}
