/*
 * Countdown timer measured against the client clock. The constructor stores an absolute end stamp,
 * the current client stamp plus the wait, and registers itself with TimeEventMgr. Each UpdateTime
 * recomputes the time left from that stamp and passes it to the update callbacks. When the time
 * left is zero or less, it runs the finish callbacks and unregisters.
 */
using System;
using Millisecond = System.Int64;

// 本地用户调整时间不可靠（强制延长，强制加速应该解决不了）
public class ClientTimeEventWrap : TimeEventWrap {
    public Millisecond endTime;

    public ClientTimeEventWrap(TimeTventType type, float time, Action<float, float> update = null, Action finish = null) {
        this.type = type;
        // The cast drops any fraction, so time 2500.7 added to a stamp of 1000 gives an endTime of
        // 3500.
        this.endTime = Singleton<GameTimeMgr>.Instance.ClientTimeStamp() + (Millisecond)time;  // 加上需要等待的时间
        this.totalTime = time;
        this.lifeTime = totalTime;
        if (update != null)
            updateList.Add(update);
        if (finish != null)
            finishList.Add(finish);

        Singleton<TimeEventMgr>.Instance.add(this);
    }

    public override void UpdateTime(float interval) {
        base.UpdateTime(interval);
        // The time left comes from the clock, not from interval, so late frames do not drift the
        // countdown. The value can go below zero.
        this.lifeTime = endTime - Singleton<GameTimeMgr>.Instance.ClientTimeStamp();   // 减去现在的时间
        for (int i = 0; i < updateList.Count; ++i) {
            updateList[i](lifeTime, totalTime);
        }

        if (lifeTime <= 0) {
            for (int i = 0; i < finishList.Count; ++i) {
                finishList[i]();
            }
            Singleton<TimeEventMgr>.Instance.remove(this);
        }
    }
}
