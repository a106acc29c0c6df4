using System;
using System.Collections.Generic;

/// <summary>
/// One countdown kept by TimeEventMgr. Times are in seconds. Subclasses compute lifeTime in
/// UpdateTime, call every update callback with (lifeTime, totalTime) and, when lifeTime reaches 0,
/// the finish callbacks, and then remove themselves from TimeEventMgr.
/// </summary>
public abstract class TimeEventWrap
{
    public TimeTventType type;
    public float totalTime;
    public float lifeTime;

    protected List<Action<float, float>> updateList = new List<Action<float, float>>();
    protected List<Action> finishList = new List<Action>();

    public virtual void UpdateTime(float interval)
    {
    }
}
