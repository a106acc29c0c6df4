// Stand-in for Unity's UnityEngine.Events (engine not rebuilt): UnityAction delegates and UnityEvent listener lists, with the
// persistent calls a prefab saves (a method of an object by name, with the event's argument or a fixed one), run first.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine.Events
{
    public delegate void UnityAction();
    public delegate void UnityAction<T0>(T0 arg0);
    public delegate void UnityAction<T0, T1>(T0 arg0, T1 arg1);
    public delegate void UnityAction<T0, T1, T2>(T0 arg0, T1 arg1, T2 arg2);

    [Serializable]
    public abstract class UnityEventBase
    {
        readonly List<Delegate> m_calls = new List<Delegate>();
        internal List<PersistentCall> m_persistent = new List<PersistentCall>();

        internal sealed class PersistentCall { public Object target; public string method; public object argument; }

        protected void AddCall(Delegate d) { if (d != null) m_calls.Add(d); }
        protected void RemoveCall(Delegate d) { m_calls.RemoveAll(x => x.Equals(d)); }
        protected Delegate[] Calls() { return m_calls.ToArray(); }
        /// The persistent calls, which run before the runtime listeners: with their fixed argument, else the event's.
        protected void InvokePersistent(params object[] args)
        {
            foreach (PersistentCall p in m_persistent.ToArray())
            {
                if (p.target == null) continue;
                MethodInfo m = p.target.GetType().GetMethod(p.method, BindingFlags.Instance | BindingFlags.Public);
                if (m == null) continue;
                int n = m.GetParameters().Length;
                object[] a = n == 0 ? new object[0] : p.argument != null ? new[] { p.argument } : args.Length >= n ? args : null;
                if (a != null) m.Invoke(p.target, a);
            }
        }
        public void RemoveAllListeners() { m_calls.Clear(); }
        public int GetPersistentEventCount() { return m_persistent.Count; }
        /// Stand-in only: a call saved with the prefab, as the editor's event list holds it.
        public void AddPersistentListener(Object target, string methodName, object argument = null)
        {
            m_persistent.Add(new PersistentCall { target = target, method = methodName, argument = argument });
        }
        /// Stand-in only: number of runtime listeners.
        public int ListenerCount { get { return m_calls.Count; } }
    }

    [Serializable]
    public class UnityEvent : UnityEventBase
    {
        public void AddListener(UnityAction call) { AddCall(call); }
        public void RemoveListener(UnityAction call) { RemoveCall(call); }
        public void Invoke() { InvokePersistent(); foreach (Delegate d in Calls()) ((UnityAction)d)(); }
    }

    [Serializable]
    public class UnityEvent<T0> : UnityEventBase
    {
        public void AddListener(UnityAction<T0> call) { AddCall(call); }
        public void RemoveListener(UnityAction<T0> call) { RemoveCall(call); }
        public void Invoke(T0 arg0) { InvokePersistent(arg0); foreach (Delegate d in Calls()) ((UnityAction<T0>)d)(arg0); }
    }

    [Serializable]
    public class UnityEvent<T0, T1> : UnityEventBase
    {
        public void AddListener(UnityAction<T0, T1> call) { AddCall(call); }
        public void RemoveListener(UnityAction<T0, T1> call) { RemoveCall(call); }
        public void Invoke(T0 arg0, T1 arg1) { InvokePersistent(arg0, arg1); foreach (Delegate d in Calls()) ((UnityAction<T0, T1>)d)(arg0, arg1); }
    }
}
