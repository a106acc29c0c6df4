using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Red dot, "new" tag and guide dot on a button. SetStatus shows or hides one marker at a local
/// position; BindListener keeps it in step with a remind event that carries (RemindType, bool).
/// Each marker kind is one child object, made on first use.
/// </summary>
public class RemindEventListener : MonoBehaviour
{
    private Dictionary<RemindType, GameObject> markDict = new Dictionary<RemindType, GameObject>();
    private Dictionary<RemindType, Vector3> positionDict = new Dictionary<RemindType, Vector3>();
    private List<GameEventList> boundEvents = new List<GameEventList>();
    /// <summary>
    /// The marker kind the next BindListener follows: the one last set.
    /// </summary>
    private RemindType lastType = RemindType.Red;

    /// <summary>
    /// The listener on the object, added on first use.
    /// </summary>
    public static RemindEventListener Get(GameObject go)
    {
        RemindEventListener listener = go.GetComponent<RemindEventListener>();
        if (listener == null)
        {
            listener = go.AddComponent<RemindEventListener>();
        }
        return listener;
    }

    /// <summary>
    /// Shows or hides the marker of that kind at pos, relative to this object.
    /// </summary>
    public RemindEventListener SetStatus(RemindType type, bool show, Vector3 pos)
    {
        lastType = type;
        positionDict[type] = pos;
        GameObject mark = GetMark(type, show);
        if (mark != null)
        {
            mark.transform.localPosition = pos;
            mark.SetActive(show);
        }
        return this;
    }

    /// <summary>
    /// Follows the event: each (type, show) it fires updates the marker of that type, at the
    /// position last set for it. Binding the same event twice keeps one listener.
    /// </summary>
    public RemindEventListener BindListener(GameEventList eventId)
    {
        if (!boundEvents.Contains(eventId))
        {
            boundEvents.Add(eventId);
            GameEventMgr.Instance.AddListener<RemindType, bool>((int)eventId, OnRemindChanged);
        }
        return this;
    }

    public RemindEventListener UnBindListener(GameEventList eventId)
    {
        if (boundEvents.Remove(eventId))
        {
            GameEventMgr.Instance.RemoveListener<RemindType, bool>((int)eventId, OnRemindChanged);
        }
        return this;
    }

    private void OnRemindChanged(RemindType type, bool show)
    {
        Vector3 pos;
        if (!positionDict.TryGetValue(type, out pos))
        {
            pos = positionDict.ContainsKey(lastType) ? positionDict[lastType] : Vector3.zero;
        }
        SetStatus(type, show, pos);
    }

    /// <summary>
    /// The marker child of that kind; it is only made when it is to be shown.
    /// </summary>
    private GameObject GetMark(RemindType type, bool create)
    {
        GameObject mark;
        if (markDict.TryGetValue(type, out mark) && mark != null)
        {
            return mark;
        }
        if (!create)
        {
            return null;
        }
        mark = new GameObject(string.Format("Remind_{0}", type));
        mark.transform.SetParent(transform, false);
        markDict[type] = mark;
        return mark;
    }

    void OnDestroy()
    {
        for (int i = 0; i < boundEvents.Count; i++)
        {
            GameEventMgr.Instance.RemoveListener<RemindType, bool>((int)boundEvents[i], OnRemindChanged);
        }
        boundEvents.Clear();
    }
}
