using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Event bus keyed by int id. Each id keeps its listeners in the order they were added; a fire
/// calls the listeners whose delegate shape matches the arguments (Callback, Callback&lt;T&gt;,
/// Callback&lt;T,U&gt;, Callback&lt;T,U,V&gt;). Ids come from the const holders (GameEvent,
/// GameEventEnum, PBAvgEvent...) or from GameEventList, cast or passed as the enum value.
/// </summary>
public class GameEventMgr : Singleton<GameEventMgr>
{
    private Dictionary<int, List<Delegate>> mEventTable = new Dictionary<int, List<Delegate>>();

    #region AddListener

    public void AddListener(int eventId, Callback handler)
    {
        AddHandler(eventId, handler);
    }

    /// <summary>
    /// Lets a method with one int parameter be passed without naming the type argument.
    /// </summary>
    public void AddListener(int eventId, Callback<int> handler)
    {
        AddHandler(eventId, handler);
    }

    public void AddListener<T>(int eventId, Callback<T> handler)
    {
        AddHandler(eventId, handler);
    }

    public void AddListener<T, U>(int eventId, Callback<T, U> handler)
    {
        AddHandler(eventId, handler);
    }

    public void AddListener<T, U, V>(int eventId, Callback<T, U, V> handler)
    {
        AddHandler(eventId, handler);
    }

    #endregion

    #region RemoveListener

    public void RemoveListener(int eventId, Callback handler)
    {
        RemoveHandler(eventId, handler);
    }

    public void RemoveListener(int eventId, Callback<int> handler)
    {
        RemoveHandler(eventId, handler);
    }

    public void RemoveListener<T>(int eventId, Callback<T> handler)
    {
        RemoveHandler(eventId, handler);
    }

    public void RemoveListener<T, U>(int eventId, Callback<T, U> handler)
    {
        RemoveHandler(eventId, handler);
    }

    public void RemoveListener<T, U, V>(int eventId, Callback<T, U, V> handler)
    {
        RemoveHandler(eventId, handler);
    }

    #endregion

    #region FireEvent

    public void FireEvent(int eventId)
    {
        Delegate[] handlers = GetHandlers(eventId);
        if (handlers == null)
        {
            return;
        }
        for (int i = 0; i < handlers.Length; i++)
        {
            if (!IsStillListening(eventId, handlers[i]))
            {
                continue;
            }
            Callback callback = handlers[i] as Callback;
            if (callback == null)
            {
                WarnShape(eventId, handlers[i], "()");
                continue;
            }
            Invoke(eventId, () => callback());
        }
    }

    public void FireEvent<T>(int eventId, T arg1)
    {
        Delegate[] handlers = GetHandlers(eventId);
        if (handlers == null)
        {
            return;
        }
        for (int i = 0; i < handlers.Length; i++)
        {
            if (!IsStillListening(eventId, handlers[i]))
            {
                continue;
            }
            Callback<T> callback = handlers[i] as Callback<T>;
            if (callback == null)
            {
                WarnShape(eventId, handlers[i], typeof(T).Name);
                continue;
            }
            Invoke(eventId, () => callback(arg1));
        }
    }

    public void FireEvent<T, U>(int eventId, T arg1, U arg2)
    {
        Delegate[] handlers = GetHandlers(eventId);
        if (handlers == null)
        {
            return;
        }
        for (int i = 0; i < handlers.Length; i++)
        {
            if (!IsStillListening(eventId, handlers[i]))
            {
                continue;
            }
            Callback<T, U> callback = handlers[i] as Callback<T, U>;
            if (callback == null)
            {
                WarnShape(eventId, handlers[i], typeof(T).Name + "," + typeof(U).Name);
                continue;
            }
            Invoke(eventId, () => callback(arg1, arg2));
        }
    }

    public void FireEvent<T, U, V>(int eventId, T arg1, U arg2, V arg3)
    {
        Delegate[] handlers = GetHandlers(eventId);
        if (handlers == null)
        {
            return;
        }
        for (int i = 0; i < handlers.Length; i++)
        {
            if (!IsStillListening(eventId, handlers[i]))
            {
                continue;
            }
            Callback<T, U, V> callback = handlers[i] as Callback<T, U, V>;
            if (callback == null)
            {
                WarnShape(eventId, handlers[i], typeof(T).Name + "," + typeof(U).Name + "," + typeof(V).Name);
                continue;
            }
            Invoke(eventId, () => callback(arg1, arg2, arg3));
        }
    }

    // GameEventList values are passed without a cast at some call sites.
    public void FireEvent(GameEventList eventId)
    {
        FireEvent((int)eventId);
    }

    public void FireEvent<T>(GameEventList eventId, T arg1)
    {
        FireEvent<T>((int)eventId, arg1);
    }

    public void FireEvent<T, U>(GameEventList eventId, T arg1, U arg2)
    {
        FireEvent<T, U>((int)eventId, arg1, arg2);
    }

    public void FireEvent<T, U, V>(GameEventList eventId, T arg1, U arg2, V arg3)
    {
        FireEvent<T, U, V>((int)eventId, arg1, arg2, arg3);
    }

    #endregion

    private void AddHandler(int eventId, Delegate handler)
    {
        if (handler == null)
        {
            return;
        }
        List<Delegate> list;
        if (!mEventTable.TryGetValue(eventId, out list))
        {
            list = new List<Delegate>();
            mEventTable.Add(eventId, list);
        }
        // The same method on the same object is kept once, so a window that binds twice is still
        // called once per fire.
        if (!list.Contains(handler))
        {
            list.Add(handler);
        }
    }

    private void RemoveHandler(int eventId, Delegate handler)
    {
        if (handler == null)
        {
            return;
        }
        List<Delegate> list;
        if (mEventTable.TryGetValue(eventId, out list))
        {
            list.Remove(handler);
            if (list.Count == 0)
            {
                mEventTable.Remove(eventId);
            }
        }
    }

    /// <summary>
    /// A copy of the list, so listeners may add or remove listeners while the event runs. A
    /// listener added during a fire is called from the next fire on.
    /// </summary>
    private Delegate[] GetHandlers(int eventId)
    {
        List<Delegate> list;
        if (!mEventTable.TryGetValue(eventId, out list) || list.Count == 0)
        {
            return null;
        }
        return list.ToArray();
    }

    // A listener removed by an earlier listener of the same fire is skipped.
    private bool IsStillListening(int eventId, Delegate handler)
    {
        List<Delegate> list;
        return mEventTable.TryGetValue(eventId, out list) && list.Contains(handler);
    }

    private void Invoke(int eventId, Action call)
    {
        // One failing listener must not keep the others from hearing the event.
        try
        {
            call();
        }
        catch (Exception e)
        {
            Debug.LogError(string.Format("GameEventMgr: a listener of event {0} failed", eventId));
            Debug.LogException(e);
        }
    }

    private void WarnShape(int eventId, Delegate handler, string argTypes)
    {
        Debug.LogWarning(string.Format("GameEventMgr: event {0} fired with ({1}) but listener {2} takes other arguments",
            eventId, argTypes, handler.Method.Name));
    }
}
