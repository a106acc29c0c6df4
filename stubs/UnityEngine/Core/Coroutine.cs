// Stand-in for Unity's coroutine types (engine not rebuilt): yield instructions and the coroutine scheduler the frame loop drives.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class YieldInstruction { }

    public sealed class WaitForSeconds : YieldInstruction
    {
        internal readonly float m_Seconds;
        public WaitForSeconds(float seconds) { m_Seconds = seconds; }
    }

    /// <summary>
    /// This stub has no WaitForFixedUpdate or WaitForSecondsRealtime, both of which Unity provides;
    /// only the yield values that Resume checks for are understood.
    /// </summary>
    public sealed class WaitForEndOfFrame : YieldInstruction { }

    public abstract class CustomYieldInstruction : IEnumerator
    {
        public abstract bool keepWaiting { get; }
        public object Current { get { return null; } }
        public bool MoveNext() { return keepWaiting; }
        public virtual void Reset() { }
    }

    public class AsyncOperation : YieldInstruction
    {
        bool m_isDone;
        float m_progress;
        public bool isDone { get { return m_isDone; } }
        public float progress { get { return m_isDone ? 1f : m_progress; } }
        public bool allowSceneActivation { get; set; } = true;
        public int priority { get; set; }
        /// <summary>
        /// A plain event here: a handler added after Finish has run is never called, whereas Unity
        /// calls a handler registered on an already completed operation right away.
        /// </summary>
        public event Action<AsyncOperation> completed;

        internal void SetProgress(float p) { m_progress = p; }
        /// Marks the operation done and fires `completed` (main thread).
        internal void Finish()
        {
            if (m_isDone) return;
            m_isDone = true;
            Action<AsyncOperation> c = completed;
            if (c != null) c(this);
        }
    }

    public sealed class Coroutine : YieldInstruction
    {
        enum Wait { None, NextFrame, Seconds, EndOfFrame, Routine, Async, Custom }

        internal readonly MonoBehaviour m_owner;
        internal readonly IEnumerator m_routine;
        internal readonly string m_methodName;
        readonly Stack<IEnumerator> m_stack = new Stack<IEnumerator>();
        internal bool m_done;
        Wait m_wait;
        int m_frame;
        float m_until;
        object m_waitOn;
        List<Coroutine> m_waiters;

        internal Coroutine(MonoBehaviour owner, IEnumerator routine, string methodName)
        {
            m_owner = owner; m_routine = routine; m_methodName = methodName;
            m_stack.Push(routine);
        }

        internal bool ReadyNormal()
        {
            if (m_done) return false;
            switch (m_wait)
            {
                case Wait.NextFrame: return Time.frameCount > m_frame;
                case Wait.Seconds: return Time.frameCount > m_frame && Time.time >= m_until;
                case Wait.Async: return ((AsyncOperation)m_waitOn).isDone;
                case Wait.Custom: return !((CustomYieldInstruction)m_waitOn).keepWaiting;
                default: return false;
            }
        }
        internal bool ReadyEndOfFrame() { return !m_done && m_wait == Wait.EndOfFrame && Time.frameCount >= m_frame; }

        internal void Stop()
        {
            if (m_done) return;
            m_done = true;
            m_stack.Clear();
            WakeWaiters();
        }

        void WakeWaiters()
        {
            if (m_waiters == null) return;
            List<Coroutine> w = m_waiters; m_waiters = null;
            foreach (Coroutine c in w) if (!c.m_done) c.Resume();
        }

        /// Runs the routine until its next yield and records what it waits for.
        internal void Resume()
        {
            m_wait = Wait.None; m_waitOn = null;
            while (!m_done)
            {
                if (m_owner.m_destroyed || m_stack.Count == 0) { Stop(); return; }
                IEnumerator top = m_stack.Peek();
                bool moved;
                try { moved = top.MoveNext(); }
                catch (Exception e) { Debug.LogException(e, m_owner); Stop(); return; }
                if (m_done) return;   // stopped from inside
                if (!moved)
                {
                    m_stack.Pop();
                    if (m_stack.Count == 0) { Stop(); return; }
                    continue;
                }
                object y = top.Current;
                m_frame = Time.frameCount;
                if (y == null) { m_wait = Wait.NextFrame; return; }
                WaitForSeconds ws = y as WaitForSeconds;
                if (ws != null) { m_wait = Wait.Seconds; m_until = Time.time + ws.m_Seconds; return; }
                if (y is WaitForEndOfFrame) { m_wait = Wait.EndOfFrame; return; }
                CustomYieldInstruction cy = y as CustomYieldInstruction;
                if (cy != null)
                {
                    if (!cy.keepWaiting) continue;
                    m_wait = Wait.Custom; m_waitOn = cy; return;
                }
                Coroutine co = y as Coroutine;
                if (co != null)
                {
                    if (co.m_done) continue;
                    m_wait = Wait.Routine;
                    if (co.m_waiters == null) co.m_waiters = new List<Coroutine>();
                    co.m_waiters.Add(this);
                    return;
                }
                AsyncOperation op = y as AsyncOperation;
                if (op != null) { m_wait = Wait.Async; m_waitOn = op; return; }
                IEnumerator nested = y as IEnumerator;
                if (nested != null) { m_stack.Push(nested); continue; }
                m_wait = Wait.NextFrame;   // 0, other values: one frame
                return;
            }
        }
    }

    /// The scheduler behind MonoBehaviour.StartCoroutine (stand-in internals).
    internal static class Coroutines
    {
        static readonly List<Coroutine> s_all = new List<Coroutine>();

        internal static Coroutine Start(MonoBehaviour owner, IEnumerator routine, string methodName)
        {
            if (routine == null) { Debug.LogError("StartCoroutine: routine is null"); return null; }
            if (owner.m_destroyed || !owner.gameObject.activeInHierarchy)
            {
                Debug.LogError("Coroutine couldn't be started because the the game object '" + owner.name + "' is inactive!");
                return null;
            }
            Coroutine c = new Coroutine(owner, routine, methodName);
            s_all.Add(c);
            c.Resume();
            return c;
        }

        internal static void Stop(MonoBehaviour owner, object key)
        {
            if (key == null) return;
            foreach (Coroutine c in s_all.ToArray())
                if (ReferenceEquals(c.m_owner, owner) && !c.m_done &&
                    (ReferenceEquals(c, key) || ReferenceEquals(c.m_routine, key) || key is string && c.m_methodName == (string)key))
                    c.Stop();
        }

        internal static void StopAll(MonoBehaviour owner)
        {
            foreach (Coroutine c in s_all.ToArray())
                if (ReferenceEquals(c.m_owner, owner)) c.Stop();
        }

        internal static void RunNormal()
        {
            foreach (Coroutine c in s_all.ToArray()) if (c.ReadyNormal()) c.Resume();
            s_all.RemoveAll(c => c.m_done);
        }

        internal static void RunEndOfFrame()
        {
            foreach (Coroutine c in s_all.ToArray()) if (c.ReadyEndOfFrame()) c.Resume();
            s_all.RemoveAll(c => c.m_done);
        }

        internal static void Clear() { foreach (Coroutine c in s_all.ToArray()) c.Stop(); s_all.Clear(); }
        internal static int Count { get { return s_all.Count; } }
    }
}
