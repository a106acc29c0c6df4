/*
 * Runs end-to-end tests that drive the game through a GameRun harness. Each test builds a run, can
 * change its server replies or config files before any scene loads, taps real UI buttons, and then
 * checks the protobuf requests the client sent, saved preferences, prompt texts and the engine's
 * exception count. Run, Open, Personal and Toast wrap the recurring steps. Failures are set up
 * with run.Fail before the action that sends the request. The shared "Engine" collection makes
 * xunit run these tests one after another, never in parallel with the collection's other tests.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Love.Avg;
using PB;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    // Settings, push, new-player guide, UGC maker, GM console (the exit prompt: InputTests).
    [Collection("Engine")]
    public class SystemTests
    {
        /// <summary>
        /// The before callback runs on the new run before any scene starts, so replies or files it
        /// changes are what the game loads. With toHome false only the login scene loads, which the
        /// new-player tests need because the guide appears after login.
        /// </summary>
        static GameRun Run(Action<GameRun> before = null, bool toHome = true)
        {
            var run = new GameRun();
            if (before != null) before(run);
            if (toHome) run.StartToHome(); else Engine.LoadScene(Player.Scenes.Login);
            return run;
        }

        /// <summary>
        /// A window that has no WindowAnimator, or whose animator is null, counts as ready as soon
        /// as it exists and is active.
        /// </summary>
        static T Open<T>(GameRun run, string name) where T : WindowBase
        {
            // open and past its enter animation (a close tapped before its end is dropped)
            Assert.True(run.Until(() => { var w = run.Window<T>(name); var a = w as WindowAnimator;
                return w != null && w.gameObject.activeSelf && (a == null || a.m_animator == null || a.m_animator.CurrentStateName == "idle"); }));
            run.Until(() => false, 1); // its Start wires the buttons
            // The window is looked up again after the wait rather than reusing the instance found
            // while polling.
            return run.Window<T>(name);
        }

        /// The personal page, as the tab bar's "mine" tab shows it.
        static UIPagePersonal Personal(GameRun run) { GameRun.Tap(run.Window<UIManagePage>(UIManagePage.AssetName).tabButtons.Single(t => t.pageType == PageType.PagePersonal).itemButton); return run.Page<UIPagePersonal>(); }

        /// <summary>
        /// The whole prompt content must equal the given text, because it is compared with
        /// "content:" plus the text.
        /// </summary>
        static bool Toast(GameRun run, string text)
        {
            return run.Until(() => run.Window<UIPromptMessage>(UIPromptMessage.AssetName)?.GetWindowValue() == "content:" + text);
        }

        [Fact]
        public void SettingsApplyAtOnceCleanTheCacheAndCloseSendsTheRecordOrTellsItsRefusal()
        {
            using (var run = Run())
            {
                // The cache folder is persistentDataPath/AssetBundles/<platform dir>/Books/demo.
                // Its single 2048-byte file is why the clean prompt below must show ">2K<".
                string books = Path.Combine(Application.persistentDataPath, "AssetBundles", PatchProUtilily.GetPlatformDir(), "Books", "demo");
                Directory.CreateDirectory(books);
                File.WriteAllBytes(Path.Combine(books, "chapter1"), new byte[2048]);
                var personal = Personal(run);
                GameRun.Tap(personal.btnSetting);
                var wnd = Open<PopupSettings>(run, "PopupSettings");

                // These switches and sliders take effect on AudioSystemMgr at once, before the
                // window is closed.
                wnd.switchSound.IsOn = false;
                wnd.sliderMusic.value = 0.25f;
                Assert.False(AudioSystemMgr.Instance.SwitchAudio);
                Assert.Equal(0.25f, AudioSystemMgr.Instance.MusicVolume);
                var speeds = wnd.toggleGroupDefault.tabButtonList; // Slow, Normal and Fast
                // The speed buttons are indexed by casting the enum, so Fast picks the third
                // button and leaves only that one on.
                GameRun.Tap(speeds[(int)AvgTalkSpeed.Fast].button);
                Assert.Equal(new[] { false, false, true }, speeds.Select(o => o.IsOn));
                wnd.switchAvg.IsOn = false;
                wnd.switchDownload.IsOn = true;
                GameRun.Tap(wnd.btnCleanCache);
                var prompt = Open<UIPromp>(run, "UIPromp");
                Assert.Contains(">2K<", prompt.tipsText.text);
                GameRun.Tap(prompt.confirm2Button);
                Assert.False(Directory.Exists(books));

                GameRun.Tap(wnd.btnClose);
                Assert.True(run.Until(() => run.Requests(AvgBusiness.SettingRequestC).Length == 1));
                var sent = SettingRequest.Parser.ParseFrom(run.Requests(AvgBusiness.SettingRequestC)[0].Payload).SettingData;
                // Fields left untouched keep their values, such as TalkValue 1 and AutoSpeed
                // Normal, next to the ones changed above. The same object must also be stored in
                // SysSettingData.
                Assert.Equal(new SettingData { IsSoundOpen = false, TalkValue = 1, SoundEffectValue = 1, BgmValue = 0.25f, TalkSpeed = AvgTalkSpeed.Fast,
                    AutoSpeed = AvgTalkSpeed.Normal, IsAvgPush = false, IsKeyFullPush = true, IsAllowLightPush = true, IsAutoDownload = true }, sent);
                Assert.Equal(sent, Singleton<GameDataMgr>.Instance.SysSettingData);
                Assert.True(run.Until(() => PlayerPrefs.GetString("jpush.tags", "").Contains("disable_record_push_001"))); // story pushes off

                // The failure is set up only after the first save went through, so only the second
                // close, made after reopening, gets ErrorCode.Failed and must show the toast.
                run.Fail(AvgBusiness.SettingRequestC, ErrorCode.Failed);
                Assert.True(run.Until(() => !WindowMgr.Instance.isOpen("PopupSettings")));
                GameRun.Tap(personal.btnSetting);
                GameRun.Tap(Open<PopupSettings>(run, "PopupSettings").btnClose);
                Assert.True(Toast(run, "系统设置保存失败"));
                Assert.Equal(0, Engine.ExceptionCount);
            }
        }

        [Fact]
        public void PushRegistersTheDeviceSetsTheAliasAndSchedulesReturnReminders()
        {
            // Local notifications are checked only through their log lines, so every message is
            // captured. The lock guards the list against calls from other threads.
            var log = new List<string>();
            Action<LogType, string> shown = Engine.LogHandler;
            Engine.LogHandler = (t, m) => { lock (log) log.Add(m); };
            try
            {
                using (var run = Run())
                {
                    Assert.True(run.Until(() => run.Requests(AvgBusiness.PushDeviceTokenC).Length == 1));
                    var token = PushDeviceToken.Parser.ParseFrom(run.Requests(AvgBusiness.PushDeviceTokenC)[0].Payload);
                    Assert.Equal(new PushDeviceToken { DeviceToken = JPush.JPushBinding.GetRegistrationId(), Platform = PlatType.Android }, token);
                    Assert.NotEmpty(token.DeviceToken);
                    Assert.Equal("10001", PlayerPrefs.GetString("jpush.alias", ""));
                    // Reminders 7 and 8 are expected at REBACK_TIME_FIRST and REBACK_TIME_SECOND
                    // minutes.
                    foreach (var reminder in new[] { Tuple.Create(7, PushConst.REBACK_TIME_FIRST), Tuple.Create(8, PushConst.REBACK_TIME_SECOND) })
                    {
                        string line = log.Single(m => m.StartsWith("JPush local notification " + reminder.Item1 + " "));
                        // The delay is read after the last " in " with the trailing "s" trimmed,
                        // so a line ending "in 86400s" gives 86400.
                        int seconds = int.Parse(line.Substring(line.LastIndexOf(" in ") + 4).TrimEnd('s'));
                        // The lower bound is the reminder's delay less one second. Up to one day
                        // more is allowed because the time moves on to the next 20 o'clock. For a
                        // 60-minute delay the range would be 3599 to 90000 seconds.
                        Assert.InRange(seconds, reminder.Item2 * 60 - 1, reminder.Item2 * 60 + 24 * 3600);
                        Assert.InRange(DateTime.Now.AddSeconds(seconds).TimeOfDay.TotalHours, 19.99, 21.01); // at 20 o'clock
                    }
                    // Turning push off must record LOCAL_PUSH_FLAG as 1.
                    AppLove.Instance.push.PushOff();
                    Assert.Equal(1, PlayerPrefs.GetInt(PushConst.LOCAL_PUSH_FLAG));
                    Assert.Equal(0, Engine.ExceptionCount);
                }
            }
            finally { Engine.LogHandler = shown; }
        }

        // The login reply of a new player: the register guide on, with two starter books.
        static void NewPlayer(GameRun run)
        {
            // The recorded login reply is read from run.Dir/server/game/<LoginC number>.bin, so
            // only the guide fields differ from a normal login.
            var login = LoginRet.Parser.ParseFrom(File.ReadAllBytes(Path.Combine(run.Dir, "server", "game", (int)AvgBusiness.LoginC + ".bin")));
            login.RegisterBook = new RegisterGuide { ShowRegisterGuide = true };
            login.RegisterBook.BookList.Add(new RegisterBook { BookId = 1001, BookSeries = "demo", BookShowName = "Tea After Rain" });
            login.RegisterBook.BookList.Add(new RegisterBook { BookId = 1002, BookSeries = "demo2", BookShowName = "Night Train" });
            run.Reply(AvgBusiness.LoginC, login);
            // This reply matches the first starter book: id 1001, series "demo", save index 1.
            run.Reply(AvgBusiness.BookInfoC, new BookInfoRet { Book = new HotBooksData { BookId = 1001 }, ResSeriesName = "demo", CurrentSaveIndex = 1 });
        }

        [Fact]
        public void ANewPlayerPicksAStarterBookWhichOpensAtChapterOneAndFinishesTheGuide()
        {
            using (var run = Run(NewPlayer, false))
            {
                // The first book button picks book 1001. The longer budget of 600 in the next wait
                // allows for the book to load.
                GameRun.Tap(Open<UINewPlayerGuide>(run, "UINewPlayerGuide").m_selectBook.m_btnBook1);
                Assert.True(run.Until(() => run.Requests(AvgBusiness.ReadBookC).Length == 1, 600));
                Assert.Equal(1001, BookInfo.Parser.ParseFrom(run.Requests(AvgBusiness.BookInfoC).Single().Payload).BookId);
                // Entering from the guide sends LastStoryId -2 and Source RegisterGuide for
                // chapter one.
                Assert.Equal(new ReadBook { BookId = 1001, ChapterId = 1, SaveIndex = 1, LastStoryId = -2, Source = EnterAvgSource.RegisterGuide },
                    ReadBook.Parser.ParseFrom(run.Requests(AvgBusiness.ReadBookC)[0].Payload));
                Assert.Single(run.Requests(AvgBusiness.GuideFinishC));
                Assert.False(WindowMgr.Instance.isOpen("UINewPlayerGuide"));
                Assert.Equal(0, Engine.ExceptionCount);
            }
        }

        [Fact]
        public void TheGuideSkippedGoesHomeAndFinishesItAndAForbiddenGuideNeverOpens()
        {
            using (var run = Run(NewPlayer, false))
            {
                GameRun.Tap(Open<UINewPlayerGuide>(run, "UINewPlayerGuide").m_btnHome);
                // Skipping must reach the home page and still send exactly one GuideFinish
                // request.
                Assert.True(run.Until(() => run.Page<UIPageHome>() != null && run.Requests(AvgBusiness.GuideFinishC).Length == 1));
                Assert.False(WindowMgr.Instance.isOpen("UINewPlayerGuide"));
            }
            // This second run goes to home with "guide" added to the forbid lists of both configs.
            // Replace needs the exact text "\"forbid\": []"; without it a file stays unchanged.
            using (var run = Run(r =>
            {
                NewPlayer(r);
                foreach (string config in new[] { Path.Combine(r.Dir, "global_config.json"), Path.Combine(r.Dir, "server", "account", "config.json") })
                    File.WriteAllText(config, File.ReadAllText(config).Replace("\"forbid\": []", "\"forbid\": [\"guide\"]"));
            }))
            {
                // With the guide forbidden, no window opens and no GuideFinish request is sent.
                Assert.Null(run.Window<UINewPlayerGuide>("UINewPlayerGuide"));
                Assert.Empty(run.Requests(AvgBusiness.GuideFinishC));
                Assert.Equal(0, Engine.ExceptionCount);
            }
        }

        [Fact]
        public void TheUgcMakerCreatesABookWhoseSavedStoryLoadsBack()
        {
            using (var run = Run())
            {
                UIUgcMaker.Open(); // nothing in the first commit opens the maker
                var maker = Open<UIUgcMaker>(run, UIUgcMaker.AssetName);
                GameRun.Tap(maker.addButton);
                var edit = Open<UIBookAttributeEdit>(run, UIBookAttributeEdit.AssetName);
                edit.bookNameInputField.text = "My Story";
                GameRun.Tap(edit.saveButton); // no cover picked
                // Single also checks that saving created exactly one book.
                var book = Singleton<GameDataMgr>.Instance.ugcMakerDataMgr.ugcBookList.Single();
                Assert.Equal("My Story", book.BookName);

                // The list's item for the book, from its prefab (the list itself makes none yet).
                var prefab = AssetBundles.Manager.AssetBundleManager.Instance.LoadAsset(UgcEditBookItem.AssetName, typeof(GameObject), true, "System").GetAsset<GameObject>();
                var item = UnityEngine.Object.Instantiate(prefab, maker.bookListScrollView.transform).GetComponent<UgcEditBookItem>();
                item.RefreshWithData(book);
                // The one-step wait lets the item's Start wire its edit button before it is
                // tapped.
                run.Until(() => false, 1);
                GameRun.Tap(item.contentEditButton);
                var story = Open<UIStoryMake>(run, UIStoryMake.AssetName);
                Assert.Equal("My Story", story.titleText.text);
                GameRun.Tap(story.addSceneButton);
                GameRun.Tap(story.addFragmentButton);
                // After one scene and one fragment are added, the counter shows two fragments out
                // of a limit of 100.
                Assert.Equal("(2/100)", story.fragmentCountText.text);
                GameRun.Tap(story.saveButton);
                GameRun.Tap(story.backButton);

                GameRun.Tap(item.contentEditButton); // editing again loads the saved story
                Assert.True(run.Until(() => WindowMgr.Instance.isOpen(UIStoryMake.AssetName)));
                // Reopening must load one scene holding both fragments from the save.
                Assert.Equal(2, Singleton<GameDataMgr>.Instance.ugcMakerDataMgr.curMakeBook.sceneList.Single().fragmentList.Count);
                Assert.Equal(0, Engine.ExceptionCount);
            }
        }

        [Fact]
        public void OnlyTheWholeTabSequenceOpensTheGmConsoleWhoseCommandsGoToTheServer()
        {
            using (var run = Run())
            {
                // A tab group carrying the GM entry: no prefab or code of the first commit places it.
                var tabs = new GameObject("Tabs").AddComponent<TabOptionGroup>();
                // Seven tabs, indices 0 to 6, are needed because the sequence uses tab 6.
                for (int i = 0; i < 7; i++) tabs.tabButtonList.Add(new GameObject("Tab" + i).AddComponent<TabOption>());
                tabs.gameObject.AddComponent<GameMasterEnter>();
                // The fourth change goes to tab 2 instead of 5, so the sequence breaks there and
                // the remaining changes do not complete it.
                foreach (int tab in new[] { 1, 3, 4, 2, 4, 6, 1, 0 }) tabs.OnChangeItem(tab); // a wrong tab starts over
                Assert.False(GameMaster.GameMasterManager.Instance.Instantiated());
                // These seven changes in this order are the full sequence that creates the GM
                // console.
                foreach (int tab in new[] { 1, 3, 4, 5, 4, 6, 1 }) tabs.OnChangeItem(tab);
                // The true argument also finds the console while it is inactive.
                Assert.NotNull(WindowMgr.Instance.topParent.GetComponentInChildren<RTC.Core.ConsoleManager>(true));
                run.Until(() => false, 1);

                RTC.Core.RtConsole.Instance.Execute("item.add 3001 5");
                Assert.True(run.Until(() => run.Requests(AvgBusiness.GmC).Length == 1));
                Assert.Equal("item.add 3001 5", GMCommand.Parser.ParseFrom(run.Requests(AvgBusiness.GmC)[0].Payload).Command);
                // The next GM request fails with this message, and the following command's toast
                // must show it.
                run.Fail(AvgBusiness.GmC, ErrorCode.Failed, "no such item");
                RTC.Core.RtConsole.Instance.Execute("item.add 9 1");
                Assert.True(Toast(run, "no such item"));
                RTC.Core.RtConsole.Instance.Execute("book.reset.all"); // the server gets the command as typed
                // The failed request still counts, so the third command is request index 2.
                Assert.True(run.Until(() => run.Requests(AvgBusiness.GmC).Length == 3));
                Assert.Equal("book.reset.all", GMCommand.Parser.ParseFrom(run.Requests(AvgBusiness.GmC)[2].Payload).Command);
                Assert.Equal(0, Engine.ExceptionCount);
            }
        }
    }
}
