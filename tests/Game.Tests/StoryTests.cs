using System;
using System.IO;
using System.Linq;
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

        private readonly GameRun run = new GameRun();

        public StoryTests()
        {
            // The CDN files the chapter downloads, and the login the story needs.
            foreach (string folder in new[] { "Public", "Books/" + Series })
                GameRun.Copy(Path.Combine(GameRun.RepoData, "AssetBundles/Android", folder), Path.Combine(run.Dir, "AssetBundles/Android", folder));
            run.Reply(PB.AvgBusiness.LoginC, LoginReply());
        }

        public void Dispose()
        {
            run.Dispose();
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
            UnityEngine.Object.DestroyImmediate(UnityEngine.Object.FindObjectOfType<Checkupdate>().gameObject);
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
            PB.ReadBook read = PB.ReadBook.Parser.ParseFrom(run.Requests(PB.AvgBusiness.ReadBookC).First().Payload);
            Assert.Equal(BookId, read.BookId);
            Assert.Equal(1, read.ChapterId);
            Assert.Equal("The rain stopped just as the kettle began to sing.", UIStoryView.Instance.asideStory.textContent.curText.text);
            Tap();

            WaitForLine(102);
            Assert.Equal("Stay for tea", UIStoryView.Instance.optionStory.btnOptions[0].textContent.text);
            Assert.False(UIStoryView.Instance.OnTriggerBtnClick(), "a tap must not pass over a choice");
            Choose(0);

            WaitForLine(103);
            PB.AvgPlayBusiness sent = run.Requests(PB.AvgBusiness.AvgPlayBusinessC)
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
            Assert.Equal(0, Engine.ExceptionCount);
        }
    }
}
