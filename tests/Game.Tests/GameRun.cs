using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using Google.Protobuf;
using UnityEngine;

namespace Game.Tests
{
    // One run of the game as the Player joins it: the stand-in server on a free loopback port with a copy of the
    // repo's server data (a test replaces single replies), the Player's scenes, the repo's data as StreamingAssets.
    internal sealed class GameRun : IDisposable
    {
        public readonly string Dir;
        public readonly GameServer.Server Server;

        public GameRun(bool enterGame = true)
        {
            Dir = Path.Combine(Path.GetTempPath(), "gamerun-" + Guid.NewGuid().ToString("N"));
            Copy(Path.Combine(RepoData, "server"), Path.Combine(Dir, "server"));
            File.Copy(Path.Combine(RepoData, "global_config.json"), Path.Combine(Dir, "global_config.json"));
            Server = new GameServer.Server(Dir) { Log = TextWriter.Null };
            Server.Start();
            Engine.Reset();
            NewProcess();
            Engine.Root = Path.Combine(Dir, "root");
            Player.Scenes.Register(new Player.Settings { server = Server.BaseUrl, data = RepoData, enterGame = enterGame });
        }

        /// The repo's data folder, found from this source file's place.
        public static string RepoData { get { return DataNextTo(); } }

        static string DataNextTo([CallerFilePath] string source = "")
        {
            return Path.GetFullPath(Path.Combine(Path.GetDirectoryName(source), "..", "..", "data"));
        }

        /// The reply the game server gives to `code`.
        public void Reply(PB.AvgBusiness code, IMessage reply)
        {
            File.WriteAllBytes(Path.Combine(Dir, "server", "game", (int)code + ".bin"), reply.ToByteArray());
        }

        /// An error code (and message) the game server gives to `code`.
        public void Fail(PB.AvgBusiness code, PB.ErrorCode error, string message = "")
        {
            File.WriteAllText(Path.Combine(Dir, "server", "game", (int)code + ".err"), (int)error + " " + message);
        }

        /// The requests the game server got with `code`, oldest first.
        public GameServer.ReceivedRequest[] Requests(PB.AvgBusiness code)
        {
            return Server.Received.Where(r => r.MsgId == (int)code).ToArray();
        }

        /// The last request the game server got with `code`, parsed.
        public T Sent<T>(PB.AvgBusiness code) where T : IMessage<T>, new()
        {
            return new MessageParser<T>(() => new T()).ParseFrom(Requests(code).Last().Payload);
        }

        public bool Until(Func<bool> done, int frames = 300)
        {
            return Engine.RunUntil(done, frames);
        }

        /// Starts the game and runs it through sign-in and login to the home page.
        public void StartToHome()
        {
            Engine.LoadScene(Player.Scenes.Login);
            if (!Until(() => Page<UIPageHome>() != null, 600))
                throw new Exception("home page not reached");
        }

        /// A tap on a button as the screen shows it: refused when the button is hidden or can't be pressed.
        public static void Tap(UnityEngine.UI.Button button)
        {
            Tappable(button);
            button.onClick.Invoke();
        }

        /// A tap on a toggle (a tab, a tick box): it goes on, refused when hidden or not interactable.
        public static void Tap(UnityEngine.UI.Toggle toggle)
        {
            Tappable(toggle);
            toggle.isOn = true;
        }

        /// Refuses a control that is missing, hidden or not interactable, as a finger could not tap it.
        static void Tappable(UnityEngine.UI.Selectable control)
        {
            if (control == null || !control.gameObject.activeInHierarchy || !control.IsInteractable())
                throw new Exception((control == null ? "no control" : control.name) + " can't be tapped");
        }

        /// A finger pressed and lifted on a part that reacts to the press or the click itself (not a Button): refused when hidden.
        public static void Press(GameObject target)
        {
            if (target == null || !target.activeInHierarchy)
                throw new Exception((target == null ? "nothing" : target.name) + " can't be pressed");
            var press = new UnityEngine.EventSystems.PointerEventData(UnityEngine.EventSystems.EventSystem.current);
            press.hovered.Add(target);
            UnityEngine.EventSystems.ExecuteEvents.Execute(target, press, UnityEngine.EventSystems.ExecuteEvents.pointerDownHandler);
            UnityEngine.EventSystems.ExecuteEvents.Execute(target, press, UnityEngine.EventSystems.ExecuteEvents.pointerUpHandler);
            UnityEngine.EventSystems.ExecuteEvents.Execute(target, press, UnityEngine.EventSystems.ExecuteEvents.pointerClickHandler);
        }

        /// Where the screen shows a part of the window root: the UI camera maps it.
        public static Vector2 OnScreen(Transform part)
        {
            return RectTransformUtility.WorldToScreenPoint(WindowMgr.Instance.uiCamera, part.position);
        }

        /// A finger put down where the screen shows one part, moved in steps to where it shows another, and lifted.
        public void Drag(Transform from, Transform to)
        {
            Vector2 a = OnScreen(from);
            Vector2 b = OnScreen(to);
            Engine.TouchDown(a);
            for (int i = 1; i <= 10; i++)
            {
                Until(() => false, 1);
                Engine.TouchMove(Vector2.Lerp(a, b, i / 10f));
            }
            Until(() => false, 1);
            Engine.TouchUp();
            Until(() => false, 1);
        }

        public T Window<T>(string assetName) where T : WindowBase
        {
            return WindowMgr.Instance == null ? null : WindowMgr.Instance.GetWindow(assetName) as T;
        }

        /// The active component T under the window root (a page, an item of a list).
        public T Page<T>() where T : Component
        {
            if (WindowMgr.Instance == null) return null;
            return WindowMgr.Instance.windowsParent.GetComponentsInChildren<T>().FirstOrDefault(c => c.gameObject.activeInHierarchy);
        }

        /// A relaunch for the game's own statics (one test process runs many launches): the plain singletons (login,
        /// game data, events, timers) start empty and the login window signs in by itself again, as on a new process.
        /// Call right after the constructor (its Engine.Reset still reaches the old singletons).
        public static void NewProcess()
        {
            foreach (Type t in typeof(UILogin).Assembly.GetTypes())
                if (!t.IsAbstract && !t.IsGenericTypeDefinition && t.BaseType != null && t.BaseType.IsGenericType
                    && t.BaseType.GetGenericTypeDefinition() == typeof(Singleton<>))
                    t.BaseType.GetField("_instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            typeof(UILogin).GetField("isAutoThird", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, true);
            // The toast's queue and window live in statics too.
            ((System.Collections.Generic.Queue<string>)typeof(UIPromptMessage).GetField("message", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null)).Clear();
            typeof(UIPromptMessage).GetField("instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
        }

        public void Dispose()
        {
            Engine.Reset();
            Server.Dispose();
            try { Directory.Delete(Dir, true); } catch (IOException) { }
        }

        /// Copies a folder with everything in it.
        public static void Copy(string from, string to)
        {
            Directory.CreateDirectory(to);
            foreach (string f in Directory.GetFiles(from)) File.Copy(f, Path.Combine(to, Path.GetFileName(f)));
            foreach (string d in Directory.GetDirectories(from)) Copy(d, Path.Combine(to, Path.GetFileName(d)));
        }
    }
}
