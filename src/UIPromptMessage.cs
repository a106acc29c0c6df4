/*
 * Shows short black-background toast messages through a pool of animated PromptItem slots.
 * AddMessage puts text in a static queue; on first use it opens the window, and afterwards it
 * skips text that is already queued or still on screen. Once Start runs, a coroutine gives queued
 * messages to the slots in turn every 0.25 seconds. It asks WindowMgr to destroy the window after
 * the queue has stayed empty for more than two seconds.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

/// <summary>
/// 黑底白字提示信息
/// </summary>
public class UIPromptMessage : WindowBase
{
    public static string AssetName = "UIPromptMessage";
    /// <summary>
    /// Static, so messages added before the window exists wait here until the coroutine starts.
    /// </summary>
    private static Queue<string> message = new Queue<string>();

    public List<PromptItem> items = new List<PromptItem>();

    private static UIPromptMessage instance;
    private int curLiveIndex = 0;
    private float delay = 0;
    private static Callback<UIPromptMessage> bbp = null;

    // 时间间隔
    private float interval = 0.25f;

    private static string lastAddMessage = string.Empty;

    public static void AddMessage(string msg, string fromUi)
    {
        lastAddMessage = msg;
        // While instance is still null, every call enqueues its text and requests the window
        // again, without any duplicate check.
        if (instance == null)
        {
            message.Enqueue(msg);
            WindowMgr.Instance.ShowWindow<UIPromptMessage>(AssetName, (wnd) =>
            {
                instance = wnd;
            }, fromUi);
        }
        else
        {
            // A message counts as a duplicate if it is already queued or is currently shown by any
            // active slot.
            bool isR = message.Contains(msg);
            for (int i = 0; i < instance.items.Count; i++)
            {
                isR |= instance.items[i].isShowMessage(msg);
                if (isR)
                {
                    break;
                }
            }
            if (!isR)
            {
                message.Enqueue(msg);
            }
        }
    }

    void Start()
    {
        for (int i = 0; i < items.Count; i++)
        {
            items[i].Init();
        }
        StartCoroutine(_ShowMessage());
    }

    IEnumerator _ShowMessage()
    {
        while (true)
        {
            while (message.Count > 0)
            {
                curLiveIndex++;
                // The slots rotate, and the first message goes to slot 1. With 3 slots the order
                // is 1, 2, 0, 1 and so on.
                curLiveIndex = curLiveIndex % items.Count;
                lastAddMessage = message.Dequeue();
                items[curLiveIndex].PlayPrompt(lastAddMessage);
                yield return new WaitForSeconds(interval);
                // Each message shown resets the idle timer.
                delay = 0;
            }
            while (message.Count <= 0)
            {
                // Idle time grows by 0.25 after each wait, so it passes 2.0 after nine empty waits
                // (2.25) and destruction is requested on the next check.
                if (delay > 2.0f)
                {
                    WindowMgr.Instance.DestroyWindow(AssetName);
                }
                yield return new WaitForSeconds(interval);
                delay += interval;
            }
        }
    }

    public override string GetWindowValue()
    {
        return $"content:{lastAddMessage}";
    }

    [Serializable]
    public class PromptItem
    {
        public Transform trans;

        [HideInInspector]
        private Text textMsg;   //实例化
        private Vector3 source;   //用作保存item的位置
        private string curMsg = string.Empty;

        public void Init()
        {
            source = trans.localPosition;
        }

        /// <summary>
        /// Items the prompts.动画
        /// </summary>
        public void PlayPrompt(string msg)
        {
            curMsg = msg;
            trans.gameObject.SetActive(true);
            if(textMsg == null) {
                textMsg = trans.GetComponentInChildren<Text>();
            }
            textMsg.text = curMsg; //显示内容
            // Killing any running tween and resetting the position lets a slot that is still
            // moving restart its rise from the saved place.
            trans.DOKill();
            trans.localPosition = source;
            // Rises 200 units over one second, and ChangePositionEnd then deactivates the slot.
            trans.DOLocalMove(source + Vector3.up * 200f, 1).OnComplete(ChangePositionEnd); //向上移动动画
        }

        void ChangePositionEnd()
        {
            if (trans != null)
            {
                trans.gameObject.SetActive(false);
            }
        }

        public bool isShowMessage(string msg)
        {
            // A slot reports a message as showing only while its object is active and its text
            // matches exactly.
            return trans.gameObject.activeSelf && msg == textMsg.text;
        }
    }
}
