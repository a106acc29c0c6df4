/*
 * Exercises the window framework under a freshly built app: each test calls UiScene.Build, which
 * resets the engine, registers the Player scenes, builds the app root and steps one frame, so
 * windows and singletons exist before the test touches them. The tests drive time only through
 * Engine.Step, through Frames or RunUntil, so animations, listeners and timers advance frame by
 * frame. They check a prompt window's open and close cycle, event delivery to enabled listeners
 * and a frame-timed status bar. Clear resets the engine again and drops StreamingAssets, and the
 * Engine collection keeps these tests from running alongside others that share that global state.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// The app root and the window root the Player's login scene builds (stubs/Player/Scenes.cs), with the shipped
    /// data/ folder as StreamingAssets, so windows open from the "System" manifest's placeholder prefabs.
    /// </summary>
    internal static class UiScene
    {
        public static void Build(string root, string server = null)
        {
            Engine.Root = root;
            Engine.Reset();
            GameRun.NewProcess();
            // The settings point data at the repository's shipped folder, and the server is left
            // at its default unless a caller passes one.
            Player.Settings settings = new Player.Settings { data = GameRun.RepoData };
            if (server != null) settings.server = server;
            Player.Scenes.Register(settings);
            Engine.Build(Player.Scenes.BuildAppRoot);
            // One step after the build lets the new objects run their first frame before a test
            // reads them.
            Engine.Step();
        }

        public static void Clear()
        {
            Engine.Reset();
            // StreamingAssets is cleared explicitly after Reset, so no data path from this build
            // carries into the next test.
            Engine.StreamingAssets = null;
        }

        public static void Frames(int n)
        {
            for (int i = 0; i < n; i++) Engine.Step();
        }
    }

    /// <summary>
    /// The framework the windows rest on: opening and closing a window through WindowMgr, the event bus, frame timers.
    /// </summary>
    [Collection("Engine")]
    public class FrameworkTests : IDisposable
    {
        /// <summary>
        /// xUnit constructs the class once per test, so each test gets its own temp folder, which
        /// Dispose deletes.
        /// </summary>
        private readonly string root = Path.Combine(Path.GetTempPath(), "fw-tests-" + Guid.NewGuid().ToString("N"));

        public FrameworkTests()
        {
            UiScene.Build(root);
        }

        public void Dispose()
        {
            UiScene.Clear();
            // DirectoryNotFoundException derives from IOException, so a folder that is missing or
            // still locked does not fail the run.
            try { Directory.Delete(root, true); } catch (IOException) { }
        }

        [Fact]
        public void PromptOpensFromItsPrefabAndClosesAfterItsExitAnimationWithTheChoice()
        {
            bool? choice = null;
            // The callback stores the answer in a nullable bool, so null means no answer has come
            // yet.
            UIPromp.OpenWith(UIPromp.PrompType.ConfirmAndCandel, "Title", "Continue?", r => choice = r);

            UIPromp wnd = WindowMgr.Instance.GetWindow("UIPromp") as UIPromp;
            Assert.NotNull(wnd);
            Assert.True(WindowMgr.Instance.isOpen("UIPromp"));
            // The opened window must sit under the manager's windowsParent.
            Assert.Same(WindowMgr.Instance.windowsParent, wnd.transform.parent);
            Assert.Equal("Continue?", wnd.tipsText.text);
            Assert.False(wnd.confirm1Button.gameObject.activeSelf);
            Assert.True(wnd.cancel2Button.gameObject.activeSelf);
            WindowBase current;
            Assert.True(WindowMgr.Instance.TryGetCurrentWindow(out current));
            Assert.Same(wnd, current);

            UiScene.Frames(15); // the enter animation (0.25 s) ends
            GameRun.Tap(wnd.cancel2Button);
            // Cancel reports false to the callback at once, before the window is gone.
            Assert.False(choice);
            Assert.True(WindowMgr.Instance.isOpen("UIPromp")); // the exit animation plays first

            // RunUntil steps at most 30 frames and returns whether the condition came true, so the
            // exit animation must end within them.
            Assert.True(Engine.RunUntil(() => !WindowMgr.Instance.isOpen("UIPromp"), 30));
            Assert.Null(WindowMgr.Instance.GetWindow("UIPromp"));
            // Unity destroys objects at the end of a frame, so one more step is needed before the
            // destroyed window compares equal to null.
            Engine.Step();
            Assert.True(wnd == null);
            Assert.False(WindowMgr.Instance.TryGetCurrentWindow(out current));
        }

        [Fact]
        public void EventsReachTheirListenersUntilTheyAreRemoved()
        {
            // Typed: a coin change fires (int) to the top bar, which listens while enabled.
            UITopResourceList bar = null;
            Engine.Build(() =>
            {
                bar = new GameObject("TopResources", typeof(RectTransform)).AddComponent<UITopResourceList>();
                // Filling the serialized fields gives the bar the text component it writes the
                // gold count to.
                Engine.FillSerializedFields(bar);
            });
            CoinItemMgr coins = Singleton<GameDataMgr>.Instance.coinItemMgr;
            coins.RefreshItemCoin(new PB.ItemInstance { Id = 1, Count = 120, Template = new PB.ItemTemplate { Id = 9002, Type = PB.ItemType.Gold } });
            Assert.Equal("120", bar.textKeyValue.text);
            // The count goes from 120 to 125 and the listener shows it on the same call.
            coins.AddItemValue(PB.ItemType.Gold, 5);
            Assert.Equal("125", bar.textKeyValue.text);

            bar.gameObject.SetActive(false);
            coins.AddItemValue(PB.ItemType.Gold, 5);
            // While inactive the bar hears nothing and keeps 125 although the count is now 130.
            Assert.Equal("125", bar.textKeyValue.text);
            bar.gameObject.SetActive(true);
            // Re-enabling shows 130 at once, so the bar reads the current value when enabled
            // rather than waiting for the next event.
            Assert.Equal("130", bar.textKeyValue.text);

            // Untyped: the sign-in flag fires () on a real change only.
            int heard = 0;
            Callback onSignIn = () => heard++;
            GameEventMgr.Instance.AddListener((int)GameEventList.ContinuousSign_RedPointChanged, onSignIn);
            GameDataMgr data = Singleton<GameDataMgr>.Instance;
            // Flipping the flag fires once; assigning the same value again fires nothing, so heard
            // stays at 1.
            data.needContinueSignIn = !data.needContinueSignIn;
            data.needContinueSignIn = data.needContinueSignIn;
            Assert.Equal(1, heard);
            // The same delegate instance is removed, so the listener is matched and the next
            // change does not reach it.
            GameEventMgr.Instance.RemoveListener((int)GameEventList.ContinuousSign_RedPointChanged, onSignIn);
            data.needContinueSignIn = !data.needContinueSignIn;
            Assert.Equal(1, heard);
        }

        [Fact]
        public void StatusBarTimerStepsOnTheFrameLoopAfterItsIntervalAndStopsWhenStopped()
        {
            // A mini-game bar that loses 1 of 10 every 0.5 s, from 2: empty after 1 s, lost after 1.5 s.
            StatusBar_1 bar = null;
            Engine.Build(() =>
            {
                bar = new GameObject("StatusBar", typeof(RectTransform)).AddComponent<StatusBar_1>();
                Engine.FillSerializedFields(bar);
            });
            var vo = new MiniGame.ComponentVO();
            vo.statusBarVO = new StatusBarVO { initValue = 2, maxValue = 10, interval = 0.5f, autoStep = -1 };
            bar.Init(vo, null, null);
            bool lost = false;
            bar.InitComponent(null, () => lost = true);
            // The size is initValue / maxValue: 2 / 10 = 0.2 before the timer runs.
            Assert.Equal(0.2f, bar.scrollbar.size, 4);

            float start = Time.time;
            bar.Run();
            // 0.15 lies between 0.2 and 0.1, so the wait ends on the frame of the first step.
            Assert.True(Engine.RunUntil(() => bar.scrollbar.size < 0.15f, 60));
            float firstStep = Time.time - start;
            // The step may land up to one frame after 0.5 s because the timer is checked once per
            // frame.
            Assert.InRange(firstStep, 0.5f - 1e-4f, 0.5f + Engine.FrameSeconds + 1e-4f);
            Assert.Equal(0.1f, bar.scrollbar.size, 4);

            Assert.True(Engine.RunUntil(() => lost, 60));
            Assert.InRange(Time.time - start, 1.5f - 1e-4f, 1.5f + 2 * Engine.FrameSeconds);

            bar.Stop();
            bar.UpdateStatus(5); // a hit after the stop: no timer takes it back down
            UiScene.Frames(30);
            // Thirty more frames pass to show that no timer step changes the size after Stop.
            Assert.Equal(0.7f, bar.scrollbar.size, 4);
        }
    }
}
