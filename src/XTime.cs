using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Frame timers. A timer first fires interval seconds after it is added and then every interval
/// seconds; repeat is the number of fires, and 0 or less repeats until RemoveTimer. Timers run on
/// game time (Time.deltaTime) and fire at most once per frame.
/// </summary>
public class XTime : XMonoSingleton<XTime>
{
    public delegate void TimerParamCallback(params object[] args);

    private class Timer
    {
        public int id;
        public float interval;
        public float elapsed;
        public int repeat;
        public int fired;
        public Callback callback;
        public TimerParamCallback paramCallback;
        public object[] args;
    }

    // Ids start at 1, so a field left at 0 never names a live timer.
    private int mNextId = 1;
    private Dictionary<int, Timer> mTimerDict = new Dictionary<int, Timer>();
    private List<Timer> mTimerList = new List<Timer>();

    public int AddTimer(double interval, Callback callback)
    {
        return AddTimer(interval, 0, callback);
    }

    public int AddTimer(double interval, int repeat, Callback callback, params object[] args)
    {
        Timer timer = NewTimer(interval, repeat);
        timer.callback = callback;
        timer.args = args;
        return timer.id;
    }

    public int AddTimer(double interval, int repeat, TimerParamCallback callback, params object[] args)
    {
        Timer timer = NewTimer(interval, repeat);
        timer.paramCallback = callback;
        timer.args = args;
        return timer.id;
    }

    public bool HasTimer(int timerId)
    {
        return mTimerDict.ContainsKey(timerId);
    }

    public void RemoveTimer(int timerId)
    {
        Timer timer;
        if (mTimerDict.TryGetValue(timerId, out timer))
        {
            mTimerDict.Remove(timerId);
            mTimerList.Remove(timer);
        }
    }

    private Timer NewTimer(double interval, int repeat)
    {
        Timer timer = new Timer();
        timer.id = mNextId++;
        timer.interval = (float)interval;
        timer.repeat = repeat;
        mTimerDict.Add(timer.id, timer);
        mTimerList.Add(timer);
        return timer;
    }

    void Update()
    {
        if (mTimerList.Count == 0)
        {
            return;
        }
        float deltaTime = Time.deltaTime;
        // A copy, since callbacks add and remove timers.
        Timer[] timers = mTimerList.ToArray();
        for (int i = 0; i < timers.Length; i++)
        {
            Timer timer = timers[i];
            if (!mTimerDict.ContainsKey(timer.id))
            {
                continue;
            }
            timer.elapsed += deltaTime;
            if (timer.elapsed < timer.interval)
            {
                continue;
            }
            timer.elapsed = timer.interval > 0 ? timer.elapsed - timer.interval : 0f;
            timer.fired++;
            // A timer that has used up its fires is gone before its callback runs, so the
            // callback sees HasTimer false and may reuse the field that held the id.
            if (timer.repeat > 0 && timer.fired >= timer.repeat)
            {
                RemoveTimer(timer.id);
            }
            Fire(timer);
        }
    }

    private void Fire(Timer timer)
    {
        try
        {
            if (timer.paramCallback != null)
            {
                timer.paramCallback(timer.args ?? new object[0]);
            }
            else if (timer.callback != null)
            {
                timer.callback();
            }
        }
        catch (System.Exception e)
        {
            Debug.LogError(string.Format("XTime: timer {0} failed", timer.id));
            Debug.LogException(e);
        }
    }
}
