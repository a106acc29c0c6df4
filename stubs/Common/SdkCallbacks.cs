// Part of the SDK stand-ins (shared source, linked into each SDK project): delivers an SDK's answer on a later
// frame of the engine's loop, the way the native plugins answer through UnitySendMessage after the call returns.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace SdkStandIns
{
    internal sealed class SdkCallbacks : MonoBehaviour
    {
        private static readonly Queue<Action> pending = new Queue<Action>();
        private static SdkCallbacks runner;

        // Queues an answer; it runs in the next Update of a hidden runner object.
        public static void Post(Action answer)
        {
            if (runner == null)
            {
                // No runner means a fresh world (or the first call): answers left from a destroyed one are dropped.
                lock (pending) pending.Clear();
                var go = new GameObject("[" + typeof(SdkCallbacks).Assembly.GetName().Name + " callbacks]");
                go.hideFlags = HideFlags.HideAndDontSave;
                UnityEngine.Object.DontDestroyOnLoad(go);
                runner = go.AddComponent<SdkCallbacks>();
            }
            lock (pending) pending.Enqueue(answer);
        }

        // What UnitySendMessage does: the named method of the named GameObject's scripts gets the string.
        public static void SendMessage(string objectName, string method, string argument)
        {
            GameObject target = GameObject.Find(objectName);
            if (target == null)
            {
                Debug.LogWarning("SendMessage " + method + ": no GameObject named " + objectName);
                return;
            }
            target.SendMessage(method, argument);
        }

        private void Update()
        {
            int count;
            lock (pending) count = pending.Count;
            // Only what was queued before this frame; answers queued by these calls wait for the next frame.
            for (int i = 0; i < count; i++)
            {
                Action answer;
                lock (pending) answer = pending.Dequeue();
                try { answer(); }
                catch (Exception e) { Debug.LogError(e.ToString()); }
            }
        }
    }
}
