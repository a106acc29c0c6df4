using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Keeps the running countdowns and ticks them once a frame with the frame time. Wraps register
/// themselves through add when they are built and leave through remove when they finish.
/// </summary>
public class TimeEventMgr : Singleton<TimeEventMgr>
{
    private List<TimeEventWrap> wrapList = new List<TimeEventWrap>();
    private int tickTimerId = 0;

    /// <summary>
    /// Normal counts the frame time down, Server and Client compare against the server or client
    /// clock. time is in seconds.
    /// </summary>
    public TimeEventWrap SetTimeWrap(TimeTventType type, float time, Action<float, float> update = null, Action finish = null)
    {
        switch (type)
        {
            case TimeTventType.Server:
                return new ServerTimeEventWrap(type, time, update, finish);
            case TimeTventType.Client:
                return new ClientTimeEventWrap(type, time, update, finish);
            default:
                return new NormalTimeEventWrap(type, time, update, finish);
        }
    }

    /// <summary>
    /// Stops a countdown without calling its finish callbacks. A null or finished wrap is ignored.
    /// </summary>
    public void DeleteWrap(TimeEventWrap wrap)
    {
        remove(wrap);
    }

    public void add(TimeEventWrap wrap)
    {
        if (wrap == null || wrapList.Contains(wrap))
        {
            return;
        }
        wrapList.Add(wrap);
        if (!XTime.Instance.HasTimer(tickTimerId))
        {
            // An interval of 0 fires every frame.
            tickTimerId = XTime.Instance.AddTimer(0f, Tick);
        }
    }

    public void remove(TimeEventWrap wrap)
    {
        if (wrap == null)
        {
            return;
        }
        wrapList.Remove(wrap);
    }

    private void Tick()
    {
        if (wrapList.Count == 0)
        {
            XTime.Instance.RemoveTimer(tickTimerId);
            tickTimerId = 0;
            return;
        }
        UpdateTime(Time.deltaTime);
    }

    private void UpdateTime(float interval)
    {
        // A copy, since wraps remove themselves and callbacks start or delete others.
        TimeEventWrap[] wraps = wrapList.ToArray();
        for (int i = 0; i < wraps.Length; i++)
        {
            if (!wrapList.Contains(wraps[i]))
            {
                continue;
            }
            try
            {
                wraps[i].UpdateTime(interval);
            }
            catch (Exception e)
            {
                Debug.LogError("TimeEventMgr: a countdown failed and is dropped");
                Debug.LogException(e);
                remove(wraps[i]);
            }
        }
    }
}
