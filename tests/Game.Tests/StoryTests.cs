using System;
using System.Linq;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// The story job: a chapter of the demo book (data/Books/demo) reached from the home page by
    /// tapping the book and the book page's read button, against the stand-in server: dialogue
    /// advances by tap, one of three choices is made, and the chapter ends on the chapter-over panel.
    /// </summary>
    [Collection("Engine")]
    public class StoryTests : IDisposable
    {
        private const int BookId = 1;
        private const string Series = "demo";
        private const int MaxFrames = 3000;

        private readonly GameRun run = new GameRun();

        public void Dispose()
        {
            run.Dispose();
        }

        /// From the home page as a player taps: the demo book the page lists, then the book page's read button,
        /// with the player's save at the start of that chapter.
        internal static void Read(GameRun run, int chapterId)
        {
            run.Reply(PB.AvgBusiness.BookInfoC, new PB.BookInfoRet { CurrentSaveIndex = 1, ResSeriesName = Series,
                Book = new PB.HotBooksData { BookId = BookId, BookName = "Tea After Rain", NewChapter = 4, ChapterNum = 4 },
                SaveList = { new PB.BookSaveInfo { SaveIndex = 1, CurrentChapter = chapterId, CurrentChapterEnd = PB.StoryOverType.Start } } });
            run.StartToHome();
            run.Until(() => false, 5); // the page's parts start (and wire their buttons) on the next frame
            GameRun.Tap(run.Page<HomeBookItem>().itemButton);
            Assert.True(run.Until(() => UIBookInfo.Instance != null && UIBookInfo.Instance.bookInfo != null, MaxFrames), "no book page");
            run.Until(() => false, 5);
            GameRun.Tap(UIBookInfo.Instance.m_topBanner.btnRead);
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
            GameRun.Tap(UIStoryView.Instance.btnTrigger);
        }

        /// Presses and releases the choice button at that place, as a finger would.
        private static void Choose(int button)
        {
            StoryOptionUnit options = UIStoryView.Instance.optionStory;
            Assert.True(Engine.RunUntil(() => options.btnOptions[button].gameObject.activeInHierarchy
                && UIStoryView.Instance.raycastMaskObject.activeSelf == false, MaxFrames), "choices not shown");
            GameRun.Press(options.btnOptions[button].stateButton.gameObject);
        }

        [Fact]
        public void ChapterPlaysThroughAChoiceToTheChapterOverPanel()
        {
            Read(run, 1);

            WaitForLine(101);
            PB.ReadBook read = PB.ReadBook.Parser.ParseFrom(run.Requests(PB.AvgBusiness.ReadBookC).First().Payload);
            Assert.Equal(BookId, read.BookId);
            Assert.Equal(1, read.ChapterId);
            Assert.Equal("The rain stopped just as the kettle began to sing.", UIStoryView.Instance.asideStory.textContent.curText.text);
            Tap();

            WaitForLine(102);
            StoryOptionUnit options = UIStoryView.Instance.optionStory;
            Assert.True(Engine.RunUntil(() => options.btnOptions[2].gameObject.activeInHierarchy, MaxFrames), "the third choice is not shown");
            Assert.Equal(new[] { "Stay for tea", "Leave quietly", "Help with the kettle" },
                options.btnOptions.Where(b => b.gameObject.activeInHierarchy).Select(b => b.textContent.text));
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

        [Fact]
        public void AChoiceWhoseTimeoutTheServerRefusesCanStillBeMade()
        {
            string reply = System.IO.Path.Combine(run.Dir, "server", "game", (int)PB.AvgBusiness.ReadBookC + ".bin");
            PB.ReadBookRet book = PB.ReadBookRet.Parser.ParseFrom(System.IO.File.ReadAllBytes(reply));
            book.StoryPlay.StoryList.First(d => d.StoryId == 102).OptionList.Countdown = 2f;
            run.Reply(PB.AvgBusiness.ReadBookC, book);
            run.Fail(PB.AvgBusiness.AvgPlayBusinessC, PB.ErrorCode.AvgSelectIndexError);
            Read(run, 1);
            WaitForLine(101);
            Tap();

            WaitForLine(102);
            Assert.True(Engine.RunUntil(() => run.Window<UIPromptMessage>(UIPromptMessage.AssetName) != null, MaxFrames), "the timeout's refusal is not shown");
            Assert.True(StoryMoreTests.Sent(run, 102).IsCountdownTimeOut);
            System.IO.File.Delete(System.IO.Path.Combine(run.Dir, "server", "game", (int)PB.AvgBusiness.AvgPlayBusinessC + ".err"));
            Choose(1);

            WaitForLine(103);
            PB.AvgPlayBusiness sent = StoryMoreTests.Sent(run, 102);
            Assert.False(sent.IsCountdownTimeOut);
            Assert.Equal(1, sent.SelectIndex);
            Assert.Equal(0, Engine.ExceptionCount);
        }
    }
}
