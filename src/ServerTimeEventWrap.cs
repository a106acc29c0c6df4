/*
 * Countdown timer measured against the server clock. The constructor stores an absolute end stamp,
 * the current server stamp plus the wait, and registers itself with TimeEventMgr. Each UpdateTime
 * recomputes the time left from that stamp and passes it to the update callbacks. When the time
 * left is zero or less, it runs the finish callbacks and unregisters.
 */
using System;
using Millisecond = System.Int64;

// 服务器时间！
public class ServerTimeEventWrap : TimeEventWrap {
    public Millisecond endTime;

    public ServerTimeEventWrap(TimeTventType type, float time, Action<float, float> update = null, Action finish = null) {
        this.type = type;
        this.endTime = Singleton<GameTimeMgr>.Instance.ServerTimeStamp() + (Millisecond)time;  // 加上需要等待的时间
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
        // The time left follows the server stamp, not interval, so skipped frames do not drift the
        // countdown. The value can go below zero.
        this.lifeTime = endTime - Singleton<GameTimeMgr>.Instance.ServerTimeStamp();   // 减去现在的时间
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
