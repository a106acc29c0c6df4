/*
 * Each test starts a local game server rooted in its own temp folder and builds a UI scene that
 * fetches from that server's base URL. Disposal stops the server, clears the scene and removes the
 * folder. The toast test steps frames and checks the item's timed rise, its hiding and the
 * window's closing. The bundle tests serve a file from the data folder, or leave it out, and then
 * check where the download lands or how a 404 is handled.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// The outside libraries as the game uses them: DOTween moving the toast's items, BestHTTP fetching a chapter's
    /// bundles from the stand-in CDN.
    /// </summary>
    [Collection("Engine")]
    public class LibraryTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance for every test, so the random suffix gives each test its own
        /// server data and no files left by another test.
        /// </summary>
        private readonly string dataDir = Path.Combine(Path.GetTempPath(), "lib-tests-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// The missing-bundle test reads this log and counts the server's 404 lines in it.
        /// </summary>
        private readonly StringWriter serverLog = new StringWriter();
        private readonly GameServer.Server server;

        public LibraryTests()
        {
            // The log is wrapped with Synchronized because the server may write to it from its own
            // threads while the test reads it.
            server = new GameServer.Server(dataDir) { Log = TextWriter.Synchronized(serverLog) };
            server.Start();
            // The scene is built after Start so that the server's BaseUrl is known.
            UiScene.Build(Path.Combine(dataDir, "unity-root"), server.BaseUrl);
            UnitySingleton<GlobalConfigMgr>.Instance.GConfigVO.completeBundle = 2; // the app shipped without every bundle: chapters download theirs
        }

        public void Dispose()
        {
            server.Dispose();
            UiScene.Clear();
            // An IOException from files still held open is swallowed, so teardown never fails a
            // test.
            try { Directory.Delete(dataDir, true); } catch (IOException) { }
        }

        [Fact]
        public void ToastItemRisesOverOneSecondThenHidesAndTheToastClosesWhenIdle()
        {
            UIPromptMessage.AddMessage("Saved", "test");
            var wnd = (UIPromptMessage)WindowMgr.Instance.GetWindow(UIPromptMessage.AssetName);
            Assert.Same(WindowMgr.Instance.topParent, wnd.transform.parent);
            Transform item = wnd.items[0].trans;
            Vector3 from = item.localPosition;

            UiScene.Frames(16); // Start plays the message, then half of the 1 s move
            // Between 1 and 199 means the item has moved partway but not yet the full 200 units.
            Assert.InRange(item.localPosition.y - from.y, 1f, 199f);
            Assert.True(item.gameObject.activeSelf);
            Assert.Equal("Saved", item.GetComponentInChildren<Text>().text);

            UiScene.Frames(16); // the move ends: its completion callback hides the item
            // The item ends exactly 200 units above where it started, checked to 3 decimal places.
            Assert.Equal(from.y + 200f, item.localPosition.y, 3);
            Assert.False(item.gameObject.activeSelf);

            // The window must close within 120 frames once no messages are left.
            Assert.True(Engine.RunUntil(() => !WindowMgr.Instance.isOpen(UIPromptMessage.AssetName), 120));
        }

        [Fact]
        public void ChapterBundlesDownloadIntoThePersistentFolder()
        {
            // 3000 bytes in a varying pattern, so a truncated or reordered copy fails the byte
            // comparison.
            byte[] bundle = Enumerable.Range(0, 3000).Select(i => (byte)(i * 7)).ToArray();
            // This served path mirrors the persistent path checked below:
            // AssetBundles/Android/Books/series/chapter.
            string served = Path.Combine(dataDir, "AssetBundles", "Android", "Books", "series1", "chapter1");
            Directory.CreateDirectory(Path.GetDirectoryName(served));
            File.WriteAllBytes(served, bundle);

            bool? ok = null;
            var map = new Dictionary<string, List<string>> { { "series1", new List<string> { "chapter1" } } };
            UIOutAvgLoading.OpenWith(map, (r, msg) => ok = r, "test");
            // ok stays null until the loading window's callback runs, so this waits up to 300
            // frames for it.
            Assert.True(Engine.RunUntil(() => ok != null, 300));

            Assert.True(ok);
            string saved = Path.Combine(Application.persistentDataPath, "AssetBundles", "Android", "Books", "series1", "chapter1");
            Assert.Equal(bundle, File.ReadAllBytes(saved));
        }

        [Fact]
        public void MissingBundleIsNotRetriedAndAsksWhetherToGoOn()
        {
            bool? ok = null;
            var map = new Dictionary<string, List<string>> { { "series1", new List<string> { "missing" } } };
            UIOutAvgLoading.OpenWith(map, (r, msg) => ok = r, "test");
            Assert.True(WindowMgr.Instance.isOpen(UIOutAvgLoading.AssetName));

            Assert.True(Engine.RunUntil(() => WindowMgr.Instance.isOpen("UIPromp"), 300));
            var prompt = (UIPromp)WindowMgr.Instance.GetWindow("UIPromp");
            Assert.Equal("下载失败，是否继续？", prompt.tipsText.text);
            // Exactly one 404 line shows the missing bundle was asked for once and not retried.
            Assert.Single(serverLog.ToString().Split('\n'), l => l.Contains("/Books/series1/missing 404"));

            UiScene.Frames(15); // the prompt's enter animation
            // Cancelling the prompt closes both the prompt and the loading window, and reports
            // false.
            GameRun.Tap(prompt.cancel2Button);
            Assert.True(Engine.RunUntil(() => !WindowMgr.Instance.isOpen("UIPromp"), 30));
            Assert.False(WindowMgr.Instance.isOpen(UIOutAvgLoading.AssetName));
            Assert.False(ok);
        }
    }
}
