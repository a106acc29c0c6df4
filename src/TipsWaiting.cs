/*
 * Shows a tip on the attached Text and sizes its width to fit. When waiting, it animates one to
 * three trailing dots, cycling once a second at rate 1.
 */
using UnityEngine;
using UnityEngine.UI;



[RequireComponent(typeof(Text))]
public class TipsWaiting : MonoBehaviour
{
    private Text tips;
    private bool isWait = false;
    private string content;
    private float time = 0;
    private int index = 0;
    private readonly string strWait = "...";
    private float rate = 1f;
    /// <summary>
    /// -1 never equals an index, so the first waiting frame always writes the text.
    /// </summary>
    private int total = -1;

    void Awake()
    {
        tips = this.gameObject.GetComponent<Text>();
    }

    void Update()
    {
        if (isWait)
        {
            time += Time.deltaTime * rate;
            // time cycles through 0..3, so index 0..2 shows one to three dots.
            if (time >= strWait.Length)
            {
                time -= strWait.Length;
            }

            index = (int)time;
            if (total != index)
            {
                total = index;
                tips.text = content + strWait.Substring(0, total + 1);
            }
        }
    }
    
    public void ShowTips(string msg, bool showWait = false)
    {
        isWait = showWait;
        if (isWait)
        {
            if (!msg.EndsWith(strWait))
            {
                msg += strWait;
            }
            // TrimEnd strips every trailing '.', so "Loading." becomes "Loading...." and then
            // content "Loading".
            content = msg.TrimEnd(strWait.ToCharArray());
        }
        else
        {
            content = msg;
        }

        // The width is fitted to the full message with three dots, so the shorter animated text
        // fits inside it.
        tips.text = msg;
        var size = tips.rectTransform.sizeDelta;
        size.x = tips.preferredWidth;
        tips.rectTransform.sizeDelta = size;
        tips.alignment = TextAnchor.MiddleLeft;
    }
}
