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
    // Jobs 39-43: settings, push, new-player guide, UGC maker, GM console (the exit prompt, job 44: InputTests).
    [Collection("Engine")]
    public class SystemTests
    {
        static GameRun Run(Action<GameRun> before = null, bool toHome = true)
        {
            var run = new GameRun();
            if (before != null) before(run);
            if (toHome) run.StartToHome(); else Engine.LoadScene(Player.Scenes.Login);
            return run;
        }

        static T Open<T>(GameRun run, string name) where T : WindowBase
        {
            Assert.True(run.Until(() => run.Window<T>(name) != null && run.Window<T>(name).gameObject.activeSelf));
            run.Until(() => false, 1); // its Start wires the buttons
            return run.Window<T>(name);
        }

        static bool Toast(GameRun run, string text)
        {
            return run.Until(() => run.Window<UIPromptMessage>(UIPromptMessage.AssetName)?.GetWindowValue() == "content:" + text);
        }

        [Fact]
        public void SettingsApplyAtOnceCleanTheCacheAndCloseSendsTheRecordOrTellsItsRefusal()
        {
            using (var run = Run())
            {
                string books = Path.Combine(Application.persistentDataPath, "AssetBundles", PatchProUtilily.GetPlatformDir(), "Books", "demo");
                Directory.CreateDirectory(books);
                File.WriteAllBytes(Path.Combine(books, "chapter1"), new byte[2048]);
                TabButton tab = run.Window<UIManagePage>(UIManagePage.AssetName).tabButtons[0]; // the tab bar's "mine" tab
                tab.pageType = PageType.PagePersonal;
                tab.itemButton.onClick.Invoke();
                Assert.True(run.Until(() => run.Page<UIPagePersonal>() != null));
                run.Page<UIPagePersonal>().btnSetting.onClick.Invoke();
                var wnd = Open<PopupSettings>(run, "PopupSettings");

                wnd.switchSound.IsOn = false;
                wnd.sliderMusic.value = 0.25f;
                Assert.False(AudioSystemMgr.Instance.SwitchAudio);
                Assert.Equal(0.25f, AudioSystemMgr.Instance.MusicVolume);
                var speeds = wnd.toggleGroupDefault; // the prefab's Slow, Normal and Fast options
                while (speeds.tabButtonList.Count < 3) speeds.tabButtonList.Add(UnityEngine.Object.Instantiate(speeds.tabButtonList[0], speeds.transform));
                speeds.OnChangeItem((int)AvgTalkSpeed.Fast);
                wnd.switchAvg.IsOn = false;
                wnd.switchDownload.IsOn = true;
                wnd.btnCleanCache.onClick.Invoke();
                var prompt = Open<UIPromp>(run, "UIPromp");
                Assert.Contains(">2K<", prompt.tipsText.text);
                prompt.confirm2Button.onClick.Invoke();
                Assert.False(Directory.Exists(books));

                wnd.btnClose.onClick.Invoke();
                Assert.True(run.Until(() => run.Requests(AvgBusiness.SettingRequestC).Length == 1));
                var sent = SettingRequest.Parser.ParseFrom(run.Requests(AvgBusiness.SettingRequestC)[0].Payload).SettingData;
                Assert.Equal(new SettingData { IsSoundOpen = false, TalkValue = 1, SoundEffectValue = 1, BgmValue = 0.25f, TalkSpeed = AvgTalkSpeed.Fast,
                    AutoSpeed = AvgTalkSpeed.Normal, IsAvgPush = false, IsKeyFullPush = true, IsAllowLightPush = true, IsAutoDownload = true }, sent);
                Assert.Equal(sent, Singleton<GameDataMgr>.Instance.SysSettingData);
                Assert.True(run.Until(() => PlayerPrefs.GetString("jpush.tags", "").Contains("disable_record_push_001"))); // story pushes off

                run.Fail(AvgBusiness.SettingRequestC, ErrorCode.Failed);
                PopupSettings.OpenWith(PopupSettings.OpenType.Avg, null); // the story menu's button
                Open<PopupSettings>(run, "PopupSettings").btnClose.onClick.Invoke();
                Assert.True(Toast(run, "系统设置保存失败"));
                Assert.Equal(0, Engine.ExceptionCount);
            }
        }

        [Fact]
        public void PushRegistersTheDeviceSetsTheAliasAndSchedulesReturnReminders()
        {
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
                    foreach (var reminder in new[] { Tuple.Create(7, PushConst.REBACK_TIME_FIRST), Tuple.Create(8, PushConst.REBACK_TIME_SECOND) })
                    {
                        string line = log.Single(m => m.StartsWith("JPush local notification " + reminder.Item1 + " "));
                        int seconds = int.Parse(line.Substring(line.LastIndexOf(" in ") + 4).TrimEnd('s'));
                        Assert.InRange(seconds, reminder.Item2 * 60 - 1, reminder.Item2 * 60 + 24 * 3600);
                        Assert.InRange(DateTime.Now.AddSeconds(seconds).TimeOfDay.TotalHours, 19.99, 21.01); // at 20 o'clock
                    }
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
            var login = LoginRet.Parser.ParseFrom(File.ReadAllBytes(Path.Combine(run.Dir, "server", "game", (int)AvgBusiness.LoginC + ".bin")));
            login.RegisterBook = new RegisterGuide { ShowRegisterGuide = true };
            login.RegisterBook.BookList.Add(new RegisterBook { BookId = 1001, BookSeries = "demo", BookShowName = "Tea After Rain" });
            login.RegisterBook.BookList.Add(new RegisterBook { BookId = 1002, BookSeries = "demo2", BookShowName = "Night Train" });
            run.Reply(AvgBusiness.LoginC, login);
            run.Reply(AvgBusiness.BookInfoC, new BookInfoRet { Book = new HotBooksData { BookId = 1001 }, ResSeriesName = "demo", CurrentSaveIndex = 1 });
        }

        [Fact]
        public void ANewPlayerPicksAStarterBookWhichOpensAtChapterOneAndFinishesTheGuide()
        {
            using (var run = Run(NewPlayer, false))
            {
                Open<UINewPlayerGuide>(run, "UINewPlayerGuide").m_selectBook.m_btnBook1.onClick.Invoke();
                Assert.True(run.Until(() => run.Requests(AvgBusiness.ReadBookC).Length == 1, 600));
                Assert.Equal(1001, BookInfo.Parser.ParseFrom(run.Requests(AvgBusiness.BookInfoC).Single().Payload).BookId);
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
                Open<UINewPlayerGuide>(run, "UINewPlayerGuide").m_btnHome.onClick.Invoke();
                Assert.True(run.Until(() => run.Page<UIPageHome>() != null && run.Requests(AvgBusiness.GuideFinishC).Length == 1));
                Assert.False(WindowMgr.Instance.isOpen("UINewPlayerGuide"));
            }
            using (var run = Run(r =>
            {
                NewPlayer(r);
                foreach (string config in new[] { Path.Combine(r.Dir, "global_config.json"), Path.Combine(r.Dir, "server", "account", "config.json") })
                    File.WriteAllText(config, File.ReadAllText(config).Replace("\"forbid\": []", "\"forbid\": [\"guide\"]"));
            }))
            {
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
                UIUgcMaker.Open();
                var maker = Open<UIUgcMaker>(run, UIUgcMaker.AssetName);
                maker.addButton.onClick.Invoke();
                var edit = Open<UIBookAttributeEdit>(run, UIBookAttributeEdit.AssetName);
                edit.bookNameInputField.text = "My Story";
                edit.saveButton.onClick.Invoke(); // no cover picked
                var book = Singleton<GameDataMgr>.Instance.ugcMakerDataMgr.ugcBookList.Single();
                Assert.Equal("My Story", book.BookName);

                // The list's item for the book, from its prefab (the list itself makes none yet).
                var prefab = AssetBundles.Manager.AssetBundleManager.Instance.LoadAsset(UgcEditBookItem.AssetName, typeof(GameObject), true, "System").GetAsset<GameObject>();
                var item = UnityEngine.Object.Instantiate(prefab, maker.bookListScrollView.transform).GetComponent<UgcEditBookItem>();
                item.RefreshWithData(book);
                run.Until(() => false, 1);
                item.contentEditButton.onClick.Invoke();
                var story = Open<UIStoryMake>(run, UIStoryMake.AssetName);
                Assert.Equal("My Story", story.titleText.text);
                story.addSceneButton.onClick.Invoke();
                story.addFragmentButton.onClick.Invoke();
                Assert.Equal("(2/100)", story.fragmentCountText.text);
                story.saveButton.onClick.Invoke();
                story.backButton.onClick.Invoke();

                item.contentEditButton.onClick.Invoke(); // editing again loads the saved story
                Assert.True(run.Until(() => WindowMgr.Instance.isOpen(UIStoryMake.AssetName)));
                Assert.Equal(2, Singleton<GameDataMgr>.Instance.ugcMakerDataMgr.curMakeBook.sceneList.Single().fragmentList.Count);
                Assert.Equal(0, Engine.ExceptionCount);
            }
        }

        [Fact]
        public void OnlyTheWholeTabSequenceOpensTheGmConsoleWhoseCommandsGoToTheServer()
        {
            using (var run = Run())
            {
                // A tab group carrying the GM entry, as its prefab does.
                var tabs = new GameObject("Tabs").AddComponent<TabOptionGroup>();
                for (int i = 0; i < 7; i++) tabs.tabButtonList.Add(new GameObject("Tab" + i).AddComponent<TabOption>());
                tabs.gameObject.AddComponent<GameMasterEnter>();
                foreach (int tab in new[] { 1, 3, 4, 2, 4, 6, 1, 0 }) tabs.OnChangeItem(tab); // a wrong tab starts over
                Assert.False(GameMaster.GameMasterManager.Instance.Instantiated());
                foreach (int tab in new[] { 1, 3, 4, 5, 4, 6, 1 }) tabs.OnChangeItem(tab);
                Assert.NotNull(WindowMgr.Instance.topParent.GetComponentInChildren<RTC.Core.ConsoleManager>(true));
                run.Until(() => false, 1);

                RTC.Core.RtConsole.Instance.Execute("item.add 3001 5");
                Assert.True(run.Until(() => run.Requests(AvgBusiness.GmC).Length == 1));
                Assert.Equal("item.add 3001 5", GMCommand.Parser.ParseFrom(run.Requests(AvgBusiness.GmC)[0].Payload).Command);
                run.Fail(AvgBusiness.GmC, ErrorCode.Failed, "no such item");
                RTC.Core.RtConsole.Instance.Execute("item.add 9 1");
                Assert.True(Toast(run, "no such item"));
                Assert.Equal(0, Engine.ExceptionCount);
            }
        }
    }
}
