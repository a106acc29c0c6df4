/*
 * Scrolls queued text messages across a banner one at a time. AddRoundMsg appends under a lock.
 * While a message is moving, Update shifts it one unit left per frame; when idle, Update takes the
 * oldest queued message, shows the banner and starts the text again from x = 0.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using System.Collections.Generic;

public class RoundMsgService : MonoBehaviour 
{
    /// <summary>
    /// Set in Awake, so it refers to the most recently awakened instance.
    /// </summary>
    public static RoundMsgService Instance = null;

    public Text roundMsgText;

    bool isRoundMsgMotion = false;
    float curRoundMsgLength = 0;
    Vector3 roundMsgPosition;
    RectTransform roundMsgTextRt;
    List<string> roundMsgList = new List<string>();

    void Awake()
    {
        Instance = this;
        roundMsgTextRt = roundMsgText.transform as RectTransform;
        // Keeps the starting anchored position so that later frames change only its x value.
        roundMsgPosition = roundMsgTextRt.anchoredPosition;
    }

    public void AddRoundMsg(string roundMsg)
    {
        lock (roundMsgList)
        {
            roundMsgList.Add(roundMsg);
        }
    }

    void Update()
    {
        if (this.isRoundMsgMotion)
        {
            roundMsgPosition.x -= 1;
            roundMsgTextRt.anchoredPosition = roundMsgPosition;
            // Motion ends once the text has moved past the screen width by more than its own
            // width. For example, with a text width of 500 and a resolution width of 1080, it
            // stops when |x| passes 1580.
            if (Mathf.Abs(roundMsgPosition.x) - WindowMgr.Instance.curRealResolution.x > curRoundMsgLength)
            {
                isRoundMsgMotion = false;
                if (roundMsgList.Count < 1)
                {
                    // The banner is hidden only when nothing is waiting; otherwise the next frame
                    // starts the next message without hiding it.
                    roundMsgText.transform.parent.gameObject.SetActive(false);
                }
            }
        }
        else
        {
            lock (roundMsgList)
            {
                if (roundMsgList.Count < 1)
                    return;
                roundMsgText.text = roundMsgList[0];
                this.roundMsgList.RemoveAt(0);
            }
            roundMsgText.transform.parent.gameObject.SetActive(true);
            roundMsgPosition.x = 0;
            roundMsgTextRt.anchoredPosition = roundMsgPosition;
            curRoundMsgLength = roundMsgTextRt.sizeDelta.x;
            this.isRoundMsgMotion = true;
        }
    }
}
