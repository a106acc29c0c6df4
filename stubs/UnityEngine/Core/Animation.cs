// Stand-in for Unity's Animator and state machine behaviours (engine not rebuilt): an Animator holds its parameters and runs a
// small state machine (states with a length, transitions on triggers/bools or on exit time) from its controller, calling the
// states' StateMachineBehaviours. Nothing is animated but a part's scale a state names. The controller's Add* methods are
// stand-in only (the host builds what a Unity controller asset would hold).
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class RuntimeAnimatorController : Object
    {
        internal sealed class State { public string name; public float length; public List<StateMachineBehaviour> behaviours = new List<StateMachineBehaviour>(); public List<Scale> scales = new List<Scale>(); }
        internal sealed class Scale { public string part; public float from, to; }
        internal sealed class Transition { public string from, to, trigger, boolName; public bool boolValue; }
        internal readonly List<State> m_states = new List<State>();
        internal readonly List<Transition> m_transitions = new List<Transition>();

        /// Stand-in only: adds a state (the first one added is the default state).
        public void AddState(string name, float lengthSeconds, params StateMachineBehaviour[] behaviours)
        {
            State s = new State { name = name, length = lengthSeconds };
            s.behaviours.AddRange(behaviours);
            m_states.Add(s);
        }
        /// Stand-in only: over the state's length the part (a path under the animator) scales from `from` to `to`.
        public void AddScale(string state, string part, float from, float to) { Find(state).scales.Add(new Scale { part = part, from = from, to = to }); }
        /// Stand-in only: from (null = any state) to `to` when `trigger` is set, or at the end of `from` when trigger is null.
        public void AddTransition(string from, string to, string trigger) { m_transitions.Add(new Transition { from = from, to = to, trigger = trigger }); }
        /// Stand-in only: from (null = any state) to `to` once the bool parameter is set to the given value (an unset one
        /// holds the controller's default, which takes no transition).
        public void AddBoolTransition(string from, string to, string boolName, bool value) { m_transitions.Add(new Transition { from = from, to = to, boolName = boolName, boolValue = value }); }
        internal State Find(string name) { return m_states.Find(s => s.name == name); }
    }

    public struct AnimatorStateInfo
    {
        internal string m_name;
        public float normalizedTime { get; internal set; }
        public float length { get; internal set; }
        public int shortNameHash { get { return Animator.StringToHash(m_name ?? ""); } }
        public bool IsName(string name) { return name == m_name; }
    }

    public sealed class Animator : Behaviour
    {
        static readonly List<Animator> s_live = new List<Animator>();

        public RuntimeAnimatorController runtimeAnimatorController { get; set; }
        public float speed { get; set; } = 1f;
        [NonSerialized] readonly Dictionary<string, object> m_params = new Dictionary<string, object>();
        [NonSerialized] readonly HashSet<string> m_triggers = new HashSet<string>();
        [NonSerialized] RuntimeAnimatorController.State m_state;
        [NonSerialized] float m_time;
        [NonSerialized] string m_pending;
        [NonSerialized] bool m_entered;
        [NonSerialized] Dictionary<StateMachineBehaviour, StateMachineBehaviour> m_own;
        [NonSerialized] bool m_listed;

        public static int StringToHash(string name)
        {
            unchecked { int h = 23; foreach (char c in name) h = h * 31 + c; return h; }
        }

        public void SetTrigger(string name) { m_triggers.Add(name); Listed(); }
        public void SetBool(string name, bool value) { m_params[name] = value; Listed(); }
        public bool GetBool(string name) { object v; return m_params.TryGetValue(name, out v) && v is bool && (bool)v; }
        /// Stand-in only: whether a trigger is set and not yet used by a transition.
        public bool IsTriggerSet(string name) { return m_triggers.Contains(name); }
        public string CurrentStateName { get { return m_state != null ? m_state.name : m_pending; } }

        public void Play(string stateName) { Play(stateName, -1, 0f); }
        public void Play(string stateName, int layer) { Play(stateName, layer, 0f); }
        public void Play(string stateName, int layer, float normalizedTime) { m_pending = stateName; Listed(); }
        /// Hash 0 restarts the current state.
        public void Play(int stateNameHash, int layer, float normalizedTime)
        {
            RuntimeAnimatorController c = runtimeAnimatorController;
            RuntimeAnimatorController.State s = stateNameHash == 0 ? m_state : c == null ? null : c.m_states.Find(x => StringToHash(x.name) == stateNameHash);
            if (s != null) Play(s.name, layer, normalizedTime);
            else if (stateNameHash == 0) m_pending = CurrentStateName;
        }

        public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layerIndex) { return Info(); }

        AnimatorStateInfo Info()
        {
            float len = m_state != null ? m_state.length : 0f;
            return new AnimatorStateInfo { m_name = CurrentStateName, length = len, normalizedTime = len > 0f ? m_time / len : m_entered ? 1f : 0f };
        }

        void Listed() { if (!m_listed) { m_listed = true; s_live.Add(this); } }

        /// Advances every running animator (called by the frame loop after coroutines, before LateUpdate).
        internal static void TickAll(float dt)
        {
            foreach (Animator a in s_live.ToArray())
            {
                if (a.m_destroyed) { s_live.Remove(a); a.m_listed = false; continue; }
                if (a.m_running) a.Tick(dt);
                else if (a.m_state != null) { a.m_state = null; a.m_time = 0f; a.m_triggers.Clear(); }   // re-enabling starts over
            }
        }

        internal static void Track(Animator a) { a.Listed(); }

        void Tick(float dt)
        {
            RuntimeAnimatorController c = runtimeAnimatorController;
            if (c == null || c.m_states.Count == 0) { if (m_pending != null) m_entered = true; return; }
            if (m_pending != null) { RuntimeAnimatorController.State s = c.Find(m_pending); m_pending = null; if (s != null) Enter(s); }
            if (m_state == null) Enter(c.m_states[0]);
            else m_time += dt * speed;
            foreach (RuntimeAnimatorController.Scale k in m_state.scales)
            {
                Transform part = transform.Find(k.part);
                if (part != null) part.localScale = Vector3.one * Mathf.Lerp(k.from, k.to, Info().normalizedTime);
            }
            foreach (StateMachineBehaviour b in Behaviours(m_state))
            {
                b.OnStateUpdate(this, Info(), 0);
                b.OnStateUpdate(this, Info(), 0, default(Animations.AnimatorControllerPlayable));
                if (m_destroyed || !m_running) return;
            }
            foreach (RuntimeAnimatorController.Transition t in c.m_transitions)
            {
                if (t.from != null && t.from != m_state.name) continue;
                bool go;
                if (t.trigger != null) go = m_triggers.Remove(t.trigger);
                else if (t.boolName != null) go = m_params.ContainsKey(t.boolName) && GetBool(t.boolName) == t.boolValue && t.to != m_state.name;
                else go = Info().normalizedTime >= 1f;
                if (!go) continue;
                RuntimeAnimatorController.State next = c.Find(t.to);
                if (next != null) Enter(next);
                break;
            }
        }

        void Enter(RuntimeAnimatorController.State s)
        {
            if (m_state != null)
                foreach (StateMachineBehaviour b in Behaviours(m_state)) b.OnStateExit(this, Info(), 0);
            m_state = s; m_time = 0f; m_entered = true;
            foreach (StateMachineBehaviour b in Behaviours(s)) b.OnStateEnter(this, Info(), 0);
        }

        // Each animator gets its own copies of the controller's behaviours, as in Unity.
        List<StateMachineBehaviour> Behaviours(RuntimeAnimatorController.State s)
        {
            if (m_own == null) m_own = new Dictionary<StateMachineBehaviour, StateMachineBehaviour>();
            List<StateMachineBehaviour> r = new List<StateMachineBehaviour>();
            foreach (StateMachineBehaviour b in s.behaviours)
            {
                StateMachineBehaviour mine;
                if (!m_own.TryGetValue(b, out mine)) { mine = (StateMachineBehaviour)Activator.CreateInstance(b.GetType(), true); m_own[b] = mine; }
                r.Add(mine);
            }
            return r;
        }
    }

    public abstract class StateMachineBehaviour : ScriptableObject
    {
        public virtual void OnStateEnter(Animator animator, AnimatorStateInfo stateInfo, int layerIndex) { }
        public virtual void OnStateUpdate(Animator animator, AnimatorStateInfo stateInfo, int layerIndex) { }
        public virtual void OnStateExit(Animator animator, AnimatorStateInfo stateInfo, int layerIndex) { }
        public virtual void OnStateUpdate(Animator animator, AnimatorStateInfo stateInfo, int layerIndex, Animations.AnimatorControllerPlayable controller) { }
    }
}

namespace UnityEngine.Animations
{
    public struct AnimatorControllerPlayable { }
}
