using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Google.Protobuf;
using UnityEngine;
using UnityEngine.EventSystems;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// The story job: a chapter of the demo book (data/Books/demo) opened the normal way
    /// (AvgPlayHelp.PlayAvgOutAvgScene, as the book page's read button does) against the stand-in
    /// server: dialogue advances by click, a choice is made, and the chapter ends on the
    /// chapter-over panel.
    /// </summary>
    [Collection("Engine")]
    public class StoryTests : IDisposable
    {
        private const int BookId = 1001;
        private const string Series = "demo";
        private const int MaxFrames = 3000;

        private readonly string dataDir;
        private readonly GameServer.Server server;

        public StoryTests()
        {
            dataDir = Path.Combine(Path.GetTempPath(), "story-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(dataDir, "server", "game"));
            // The story's replies, and the CDN files the chapter downloads.
            foreach (PB.AvgBusiness code in new[] { PB.AvgBusiness.ReadBookC, PB.AvgBusiness.AvgPlayBusinessC })
            {
                CopyFromRepo(Path.Combine("server", "game", (int)code + ".bin"));
            }
            CopyFromRepo("AssetBundles/Android/Public/theme1");
            foreach (string file in Directory.GetFiles(Path.Combine(RepoData, "AssetBundles/Android/Books", Series)))
            {
                CopyFromRepo(Path.GetRelativePath(RepoData, file));
            }
            Reply(PB.AvgBusiness.LoginC, LoginReply());

            server = new GameServer.Server(dataDir) { Log = TextWriter.Null };
            server.Start();
            Engine.Reset();
            if (Environment.GetEnvironmentVariable("STORY_LOG") != null) Engine.LogHandler = (t, m) => File.AppendAllText(Environment.GetEnvironmentVariable("STORY_LOG"), t + " " + m + "\n"); // DEBUG
            Engine.Root = Path.Combine(dataDir, "unity-root");
            Player.Scenes.Register(new Player.Settings { server = server.BaseUrl, data = RepoData });
        }

        public void Dispose()
        {
            server.Dispose();
            Engine.Reset();
            try { Directory.Delete(dataDir, true); } catch (IOException) { }
        }

        private static string RepoData
        {
            get
            {
                for (DirectoryInfo d = new DirectoryInfo(AppContext.BaseDirectory); d != null; d = d.Parent)
                {
                    if (File.Exists(Path.Combine(d.FullName, "data", "player.json"))) return Path.Combine(d.FullName, "data");
                }
                throw new DirectoryNotFoundException("repo data folder not found above " + AppContext.BaseDirectory);
            }
        }

        private void CopyFromRepo(string relative)
        {
            string to = Path.Combine(dataDir, relative);
            Directory.CreateDirectory(Path.GetDirectoryName(to));
            File.Copy(Path.Combine(RepoData, relative), to, true);
        }

        private void Reply(PB.AvgBusiness code, IMessage body)
        {
            File.WriteAllBytes(Path.Combine(dataDir, "server", "game", (int)code + ".bin"), body.ToByteArray());
        }

        /// What the login reply gives the story: play speeds, the player's settings and auto-play times.
        private static PB.LoginRet LoginReply()
        {
            PB.LoginRet login = new PB.LoginRet
            {
                GlobalId = 10001UL,
                UserInfo = new PB.UserInfoStruct { NickName = "player" },
                UserSetting = new PB.SettingData { IsAutoDownload = true, IsSoundOpen = true, TalkSpeed = PB.AvgTalkSpeed.Fast, AutoSpeed = PB.AvgTalkSpeed.Fast },
                SysConf = new PB.SystemConfig(),
                MainSceneLoop = new PB.MainSceneLoopRet(),
                AvgAutoSkipTime = "1_2_3",
            };
            login.RateConfig.Add(new PB.SpeedRate { Type = PB.PlayRateType.Text, Slow = 1f, Normal = 1.5f, Fast = 3f, AutoSlow = 1f, AutoNormal = 1.5f, AutoFast = 3f });
            login.RateConfig.Add(new PB.SpeedRate { Type = PB.PlayRateType.Sound, Slow = 1f, Normal = 1f, Fast = 1f, AutoSlow = 1f, AutoNormal = 1.25f, AutoFast = 1.5f });
            login.RateConfig.Add(new PB.SpeedRate { Type = PB.PlayRateType.Other, Slow = 1f, Normal = 1.5f, Fast = 2f, AutoSlow = 1f, AutoNormal = 1.5f, AutoFast = 2f });
            return login;
        }

        /// The app root as the login scene builds it, logged in (LoginC) and entered (Public manifest), without the
        /// login screens, which are another job.
        private void StartLoggedIn()
        {
            Engine.LoadScene(Player.Scenes.Login);
            UnityEngine.Object.DestroyImmediate(GameObject.Find("Checkupdate"));
            Engine.Step();

            PB.LoginRet login = null;
            Singleton<BusinessMgr>.Instance.logInBusiness.RequestLogin(r => login = r);
            bool manifest = false;
            BundleManifestService.Instance.RequestManifest(BundleUtil.PublicManifestName, m => manifest = m != null);
            Assert.True(Engine.RunUntil(() => login != null && manifest, MaxFrames), "not logged in");
        }

        private static void Open(int chapterId)
        {
            AvgPlayHelp.PlayAvgOutAvgScene(new AvgPlayParam
            {
                bookId = BookId, chapterId = chapterId, saveIndex = 1, bookSeriesName = Series,
                readType = BookReadType.ReadType_ReadNewChapter, costType = PB.CostType.Key,
                fromUi = "UIBookInfo", enterAvgSource = PB.EnterAvgSource.BookInfo,
            });
        }

        /// Steps until the story shows the line and waits for the player (its step finished).
        private static void WaitForLine(int storyId)
        {
            bool shown = Engine.RunUntil(() => UIStoryView.Instance != null && UIStoryView.Instance.currentStoryData != null
                && UIStoryView.Instance.currentStoryData.StoryId == storyId
                && story.play.StoryEventMgr.Instance.curPlayEvent != null
                && story.play.StoryEventMgr.Instance.curPlayEvent.mState == story.play.StoryPlayState.Finished, MaxFrames);
            Assert.True(shown, "line " + storyId + " not shown; at " + (UIStoryView.Instance == null || UIStoryView.Instance.currentStoryData == null
                ? "nothing" : UIStoryView.Instance.currentStoryData.StoryId.ToString()));
        }

        /// A tap on the story screen.
        private static void Tap()
        {
            UIStoryView.Instance.btnTrigger.onClick.Invoke();
        }

        /// Presses and releases the choice button at that place, as a finger would.
        private static void Choose(int button)
        {
            StoryOptionUnit options = UIStoryView.Instance.optionStory;
            Assert.True(Engine.RunUntil(() => options.btnOptions[button].gameObject.activeInHierarchy
                && UIStoryView.Instance.raycastMaskObject.activeSelf == false, MaxFrames), "choices not shown");
            GameObject target = options.btnOptions[button].stateButton.gameObject;
            PointerEventData press = new PointerEventData(EventSystem.current);
            press.hovered.Add(target);
            ExecuteEvents.Execute(target, press, ExecuteEvents.pointerDownHandler);
            ExecuteEvents.Execute(target, press, ExecuteEvents.pointerUpHandler);
        }

        [Fact]
        public void ChapterPlaysThroughAChoiceToTheChapterOverPanel()
        {
            StartLoggedIn();
            Open(1);

            WaitForLine(101);
            PB.ReadBook read = PB.ReadBook.Parser.ParseFrom(server.Received.First(r => r.MsgId == (int)PB.AvgBusiness.ReadBookC).Payload);
            Assert.Equal(BookId, read.BookId);
            Assert.Equal(1, read.ChapterId);
            Assert.Equal("The rain stopped just as the kettle began to sing.", UIStoryView.Instance.asideStory.textContent.curText.text);
            Tap();

            WaitForLine(102);
            Assert.Equal("Stay for tea", UIStoryView.Instance.optionStory.btnOptions[0].textContent.text);
            Assert.False(UIStoryView.Instance.OnTriggerBtnClick(), "a tap must not pass over a choice");
            Choose(0);

            WaitForLine(103);
            PB.AvgPlayBusiness sent = server.Received.Where(r => r.MsgId == (int)PB.AvgBusiness.AvgPlayBusinessC)
                .Select(r => PB.AvgPlayBusiness.Parser.ParseFrom(r.Payload)).First();
            Assert.Equal(102, sent.StoryId);
            Assert.Equal(0, sent.SelectIndex);
            Assert.Equal(1, Singleton<GameDataMgr>.Instance.gData.GetValueWithIndex(1));
            Tap();

            UIChapterOver over = null;
            Assert.True(Engine.RunUntil(() => (over = UIStoryView.Instance.chapterOver) != null && over.gameObject.activeInHierarchy, MaxFrames),
                "no chapter-over panel");
            Assert.Equal("To be continued", over.updateTips.text);
            Assert.False(over.readNextButton.gameObject.activeSelf);
        }
        [Fact]
        public void RereadFromTheMenuStartsTheChapterAgain()
        {
            CopyFromRepo(Path.Combine("server", "game", (int)PB.AvgBusiness.ChapterRereadC + ".bin"));
            StartLoggedIn();
            Open(1);
            WaitForLine(101);
            Tap();
            WaitForLine(102);

            UIStoryView.Instance.m_storyMainMenu.m_btnReRead.onClick.Invoke();
            AvgPromp prompt = null;
            Assert.True(Engine.RunUntil(() => (prompt = UnityEngine.Object.FindObjectOfType<AvgPromp>()) != null, MaxFrames), "no reread prompt");
            Engine.Step();
            prompt.conformButton.onClick.Invoke();

            Assert.True(Engine.RunUntil(() => server.Received.Any(r => r.MsgId == (int)PB.AvgBusiness.ChapterRereadC), MaxFrames), "no reread request");
            WaitForLine(101);
            Tap();
            WaitForLine(102);
        }
        [Fact]
        public void ProbeExit()
        {
            Reply(PB.AvgBusiness.BookInfoC, new PB.BookInfoRet { Book = new PB.HotBooksData { BookId = BookId } });
            StartLoggedIn();
            Open(1);
            WaitForLine(101);
            Engine.Step();
            UIStoryView.Instance.m_storyMainMenu.m_btnBack.onClick.Invoke();
            Assert.True(Engine.RunUntil(() => UIStoryView.Instance == null || UIStoryView.Instance.IsDestroy, MaxFrames), "story view stays");
            Engine.RunUntil(() => false, 100);
            Assert.Equal(new int[0], server.Received.Select(r => r.MsgId).ToArray());
        }
        private PB.ReadBookRet RepoChapter()
        {
            return PB.ReadBookRet.Parser.ParseFrom(File.ReadAllBytes(Path.Combine(RepoData, "server", "game", (int)PB.AvgBusiness.ReadBookC + ".bin")));
        }

        [Fact]
        public void ProbeCountdown()
        {
            PB.ReadBookRet read = RepoChapter();
            read.StoryPlay.StoryList.First(d => d.StoryId == 102).OptionList.Countdown = 1f;
            Reply(PB.AvgBusiness.ReadBookC, read);
            StartLoggedIn();
            Open(1);
            WaitForLine(101);
            Tap();
            WaitForLine(102);
            WaitForLine(103);
            PB.AvgPlayBusiness sent = server.Received.Where(r => r.MsgId == (int)PB.AvgBusiness.AvgPlayBusinessC)
                .Select(r => PB.AvgPlayBusiness.Parser.ParseFrom(r.Payload)).First();
            Assert.True(sent.IsCountdownTimeOut);
        }

        [Fact]
        public void ProbeRelation()
        {
            PB.ReadBookRet read = RepoChapter();
            read.GDataDesc = read.GDataDesc.Replace("\"chgEffect\":0", "\"chgEffect\":1").Replace("\"gDataType\":0", "\"gDataType\":1");
            Reply(PB.AvgBusiness.ReadBookC, read);
            StartLoggedIn();
            Open(1);
            WaitForLine(101);
            Tap();
            WaitForLine(102);
            Choose(0);
            WaitForLine(103);
            UIChapterOver over = null;
            Assert.True(Engine.RunUntil(() => (over = UIStoryView.Instance.chapterOver) != null && over.gameObject.activeInHierarchy, MaxFrames),
                "no chapter-over panel");
        }
        [Fact]
        public void ProbeLeave()
        {
            PB.AvgPlayBusinessRet play = PB.AvgPlayBusinessRet.Parser.ParseFrom(File.ReadAllBytes(Path.Combine(RepoData, "server", "game", (int)PB.AvgBusiness.AvgPlayBusinessC + ".bin")));
            play.StoryPlay.NextStoryId = 104;
            play.StoryPlay.GDataValueList.Clear();
            Reply(PB.AvgBusiness.AvgPlayBusinessC, play);
            StartLoggedIn();
            Open(1);
            WaitForLine(101);
            Tap();
            WaitForLine(102);
            Choose(0);
            WaitForLine(104);
            Assert.Equal(0, Singleton<GameDataMgr>.Instance.gData.GetValueWithIndex(1));
            Tap();
            UIChapterOver over = null;
            Assert.True(Engine.RunUntil(() => (over = UIStoryView.Instance.chapterOver) != null && over.gameObject.activeInHierarchy, MaxFrames),
                "no chapter-over panel");
        }
        [Fact]
        public void ProbeNext()
        {
            PB.AvgPlayBusinessRet play = PB.AvgPlayBusinessRet.Parser.ParseFrom(File.ReadAllBytes(Path.Combine(RepoData, "server", "game", (int)PB.AvgBusiness.AvgPlayBusinessC + ".bin")));
            play.StoryPlay.EndStatus.NextChapterId = 2;
            Reply(PB.AvgBusiness.AvgPlayBusinessC, play);
            StartLoggedIn();
            Open(1);
            WaitForLine(101);
            Tap();
            WaitForLine(102);
            Choose(0);
            WaitForLine(103);
            Tap();
            UIChapterOver over = null;
            Assert.True(Engine.RunUntil(() => (over = UIStoryView.Instance.chapterOver) != null && over.gameObject.activeInHierarchy, MaxFrames),
                "no chapter-over panel");
            Engine.Step();
            over.readNextButton.onClick.Invoke();
            Assert.True(Engine.RunUntil(() => server.Received.Count(r => r.MsgId == (int)PB.AvgBusiness.ReadBookC) == 2, MaxFrames), "no read");
            WaitForLine(101);
            Assert.False(over.gameObject.activeSelf);
            Tap();
            WaitForLine(102);
        }

        [Fact]
        public void ProbeSkip()
        {
            PB.ReadBookRet read = RepoChapter();
            read.IsCanSkip = true;
            Reply(PB.AvgBusiness.ReadBookC, read);
            StartLoggedIn();
            Open(1);
            WaitForLine(101);
            Engine.Step();
            Assert.True(UIStoryView.Instance.OnSkipBtnClick());
            WaitForLine(103);
        }
    }
}
