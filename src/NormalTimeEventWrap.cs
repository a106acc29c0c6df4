/*
 * Countdown timer driven by the intervals passed in rather than by a clock. The constructor
 * registers it with TimeEventMgr. Each UpdateTime subtracts the interval and passes the time left
 * and the total to the update callbacks. At zero or less it runs the finish callbacks and
 * unregisters.
 */
using System;
using Millisecond = System.Int64;

// 普通计时器
public class NormalTimeEventWrap : TimeEventWrap {

    public NormalTimeEventWrap(TimeTventType type, float time, Action<float, float> update = null, Action finish = null) {
        this.type = type;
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
        // For example, a total of 3 with intervals of 1 reaches 0 on the third call, which both
        // updates and finishes.
        lifeTime -= interval;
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
