/*
 * These xUnit tests check the home page and the screens reached from it. Each test registers
 * canned game-server replies on a GameRun with Reply or Fail before or during the flow, and brings
 * the run to the home page with Home. It then taps buttons and checks UI text, open windows, and
 * the requests the game sent, read back with Requests and Sent. Book and Item build the protobuf
 * messages most tests reuse. UI strings, Chinese ones included, are compared literally, and each
 * test ends by asserting the engine counted no exceptions.
 */
using System.Linq;
using PB;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    // The home page (tabs, banner, books), the personal page's history, the book page, save slots
    // and reread, the new-book preview, the newbie sign-in and login advert, redeeming a CD-key.
    [Collection("Engine")]
    public class HomeTests
    {
        /// <summary>
        /// The introduction's '#' splits it: the book page first shows "Rain." with an ellipsis and
        /// shows "Rain.And tea." once expanded, the '#' dropped. The one save slot, the current
        /// one, sits at chapter 2 with that chapter ended.
        /// </summary>
        static BookInfoRet Book(int id, string name, bool oldReader = false)
        {
            return new BookInfoRet { CurrentSaveIndex = 1, IsOldReader = oldReader, Introduction = "Rain.#And tea.", ResSeriesName = "demo",
                Book = new HotBooksData { BookId = id, BookName = name, NewChapter = 3, ChapterNum = 10, HotNum = 5, Tags = { new TagType { TagName = "Mystery" } } },
                SaveList = { new BookSaveInfo { SaveIndex = 1, CurrentChapter = 2, CurrentChapterEnd = StoryOverType.Normal } },
                Characters = { new CharacterInfo { CharacterId = 1, Name = "Mei", Remind = new CharacterRemind() } } };
        }

        /// <summary>
        /// Count is the stack size, and the template name is "item" plus the id, so Item(5, 3)
        /// gives three of "item5".
        /// </summary>
        static ItemInstance Item(int id, int count) { return new ItemInstance { Id = id, Count = count, Template = new ItemTemplate { Id = id, Name = "item" + id } }; }

        /// A launch with the server's replies set by `replies`, run to the home page.
        static GameRun Home(System.Action<GameRun> replies = null)
        {
            // Replies are registered before StartToHome so the first requests on the way in find
            // them. If anything throws, the run is disposed before the exception is rethrown.
            var run = new GameRun();
            try
            {
                if (replies != null) replies(run);
                run.StartToHome();
                run.Until(() => false, 5); // the page's parts start (and wire their buttons) on the next frame
                return run;
            }
            catch
            {
                run.Dispose();
                throw;
            }
        }

        static T Open<T>(GameRun run, string name) where T : WindowBase
        {
            // Here the window must also be active in the hierarchy, and the wait is capped at 120
            // steps, shorter than the account tests' 600.
            Assert.True(run.Until(() => run.Window<T>(name) != null && run.Window<T>(name).gameObject.activeInHierarchy, 120), name + " not open");
            run.Until(() => false, 2);
            return run.Window<T>(name);
        }

        static UIBookInfo BookPage(GameRun run, int id)
        {
            // Waits until the page holds the book with this id, then checks that the last
            // book-info request asked for the same id.
            Assert.True(run.Until(() => UIBookInfo.Instance != null && UIBookInfo.Instance.bookInfo != null && UIBookInfo.Instance.bookInfo.Book.BookId == id));
            Assert.Equal(id, run.Sent<BookInfo>(AvgBusiness.BookInfoC).BookId);
            return UIBookInfo.Instance;
        }

        /// The home page's hot list holding the book `id`.
        static void HotBook(GameRun run, int id)
        {
            // One hot book with only an id, plus an empty extra list, so the home page has a
            // single tappable item.
            run.Reply(AvgBusiness.HomeRequestC, new HomeRequestRet { HotBookList = new BookInfoList { BookList = { new HomeBookInfo { BookId = id } } }, ExtraBookList = new BookInfoList() });
        }

        /// The book page as a tap on the home page's hot book opens it.
        static UIBookInfo TapBook(GameRun run, int id)
        {
            GameRun.Tap(run.Page<UIPageHome>().GetComponentsInChildren<HomeBookItem>()[0].itemButton);
            return BookPage(run, id);
        }

        static string Toast(GameRun run)
        {
            var wnd = run.Window<UIPromptMessage>(UIPromptMessage.AssetName);
            // Returns an empty string while no prompt is open, so Contains checks can be polled
            // before the toast appears.
            return wnd == null ? "" : wnd.GetWindowValue();
        }

        /// The tab bar's button for the page, tapped.
        static void Tab(GameRun run, PageType page)
        {
            GameRun.Tap(run.Window<UIManagePage>(UIManagePage.AssetName).tabButtons.Single(t => t.pageType == page).itemButton);
        }

        [Fact]
        public void HomePageShowsTheBannerAndBooksOpensThemAndSwitchesTabs()
        {
            using (var run = Home(r => r.Reply(AvgBusiness.HomeRequestC, new HomeRequestRet {
                FocusGraphList = { new FocusGraph { Title = "Autumn", SkipInstance = new SkipInstance { SkipType = SkipType.BookDetail, JumpNum = 7102 } } },
                HotBookList = new BookInfoList { TitleContent = "Hot", BookList = { new HomeBookInfo { BookId = 7101, Title = "Tea", NewChapter = 4 } } },
                ExtraBookList = new BookInfoList { TitleContent = "Extra", BookList = { new HomeBookInfo { BookId = 7103, State = BookState.Leave } } },
                LastBook = new LastReadBook { BookId = 7101, BookName = "Tea in the rain" } })))
            {
                var home = run.Page<UIPageHome>();
                // The continue bar cuts the last book's name to five characters plus "...": "Tea
                // in the rain" becomes "Tea i...".
                Assert.Equal(new[] { "Hot", "Extra", "Autumn", "续看:Tea i..." }, new[] { home.hotBookTitleText.text, home.extraBookTitleText.text, home.bannerView.textTitle.text, home.continueReadText.text });
                Assert.True(home.continueReadRtRoot.gameObject.activeSelf);
                run.Reply(AvgBusiness.BookInfoC, Book(7102, "Autumn"));
                GameRun.Tap(home.bannerView.btnBanner);
                Assert.Equal("Autumn", BookPage(run, 7102).m_topBanner.txtBookName.text);
                run.Reply(AvgBusiness.BookInfoC, Book(7101, "Tea"));
                var items = home.GetComponentsInChildren<HomeBookItem>();
                // NewChapter 4 on the home entry is shown as "更新至第4节".
                Assert.Equal("更新至第4节", items[0].chapterStateText.text);
                GameRun.Tap(items[0].itemButton);
                Assert.Equal("Tea", BookPage(run, 7101).m_topBanner.txtBookName.text);
                GameRun.Tap(items[1].itemButton); // a book taken off the shelf only says so, a second tap in the same frame too
                GameRun.Tap(items[1].itemButton);
                Assert.Contains("书籍暂时下架", Toast(run));
                // Only the banner book and the first item asked for book info; the tapped book in
                // Leave state sent no request.
                Assert.Equal(2, run.Requests(AvgBusiness.BookInfoC).Length);
                int asked = run.Requests(AvgBusiness.HomeRequestC).Length;
                GameRun.Tap(UIBookInfo.Instance.GetComponentInChildren<UITopHeader>().btnBack); // the book page closed reloads the home page
                Assert.True(run.Until(() => run.Requests(AvgBusiness.HomeRequestC).Length == asked + 1));

                Tab(run, PageType.PagePersonal);
                Assert.True(run.Until(() => run.Requests(AvgBusiness.RequestPersonalC).Any()));
                Assert.False(home.gameObject.activeSelf);
                Tab(run, PageType.PageHome);
                // Going back to the home tab shows the same page object, while the personal page
                // is destroyed.
                Assert.Same(home, run.Page<UIPageHome>());
                Assert.Null(run.Page<UIPagePersonal>());
                // The house reply names the room prefab by series "demo" and prefab "room_tea", so
                // the room tab has a room to load.
                run.Reply(AvgBusiness.HouseRequestC, new HouseRequestRet { Game = new HouseGame(),
                    HouseDecoration = new ItemInstance { Template = new ItemTemplate { Series = "demo", House = new ItemHouse { Prefab = "room_tea" } } } });
                Tab(run, PageType.PageRoom);
                Assert.True(run.Until(() => run.Requests(AvgBusiness.HouseRequestC).Any()));
                Assert.NotNull(run.Page<UIPageRoom>());
                Assert.NotEmpty(run.Requests(AvgBusiness.MainSceneLoopC));
                Assert.Equal(0, Engine.ExceptionCount);
            }
        }

        [Fact]
        public void PersonalPageListsTheReadingHistoryAndOpensABook()
        {
            using (var run = Home())
            {
                run.Reply(AvgBusiness.RequestPersonalC, new RequestPersonalRet { History = { new AvgBookHistory { BookId = 8101, BookName = "Train", CurrentChapter = 2, TotalChapter = 9 } } });
                Tab(run, PageType.PagePersonal);
                var personal = run.Page<UIPagePersonal>();
                Assert.True(run.Until(() => personal.GetComponentsInChildren<BookShelfItemHistory>().Length == 1));
                var item = personal.GetComponentsInChildren<BookShelfItemHistory>().Single();
                // Progress is shown as current over total chapters: 2 of 9 gives "(2节/9节)". The
                // empty-history hint stays hidden.
                Assert.Equal(new[] { "Train", "(2节/9节)" }, new[] { item.textName.text, item.textProg.text });
                Assert.False(personal.textTips.gameObject.activeSelf);
                run.Reply(AvgBusiness.BookInfoC, Book(8101, "Train"));
                GameRun.Tap(item.btnBook);
                Assert.Equal("Train", BookPage(run, 8101).m_topBanner.txtBookName.text);
                Assert.Equal(0, Engine.ExceptionCount);
            }
        }

        [Fact]
        public void BookPageShowsTheBookItsDescriptionCharactersAndShareCounts()
        {
            var book = Book(9101, "Tea", oldReader: true);
            book.Characters.Add(new CharacterInfo { CharacterId = 2, Name = "Jun", Remind = new CharacterRemind() });
            using (var run = Home(r => { HotBook(r, 9101); r.Reply(AvgBusiness.BookInfoC, book); }))
            {
                Assert.False(run.Page<UIPageHome>().continueReadRtRoot.gameObject.activeSelf); // no last book, no continue bar
                // The share counts are registered before the book opens; they are fetched only
                // when the detail tab shows.
                run.Reply(AvgBusiness.ShareInfoRequestC, new ShareInfoRequestRet { HotNum = 12, ReadNum = 30, ShareNum = 4 });
                var info = TapBook(run, 9101);
                var top = info.m_topBanner;
                var desc = info.m_bookDescription;
                Assert.Equal(new[] { "Tea", "阅读第3节", "Mystery" }, new[] { top.txtBookName.text, top.m_txtRead.text, top.tagParent.GetComponentsInChildren<TagTypeItem>().Single().textName.text });
                Assert.Equal("Mei", info.m_characterListForBook.GetComponentInChildren<CharacterItemForBookInfo>().m_txtName.text);
                // An old reader lands on the gather tab, which shows a card for each character.
                Assert.True(info.m_bookGatherRoot.gameObject.activeInHierarchy);
                Assert.False(desc.gameObject.activeInHierarchy);
                // Both characters get a gather card in list order, Mei from Book and Jun added
                // above.
                Assert.Equal(new[] { "Mei", "Jun" }, info.m_characterListForGather.m_grid.GetComponentsInChildren<CharacterItemForGather>().Select(c => c.m_txtName.text).ToArray());

                // The detail tab holds the description, which asks for fresh share counts when it shows.
                GameRun.Tap(info.m_btnDetail);
                // HotNum 12 is shown as "热度 12", and the request names this book.
                Assert.True(run.Until(() => desc.txtHot.text == "热度 12"));
                Assert.Equal(9101, run.Sent<ShareInfoRequest>(AvgBusiness.ShareInfoRequestC).BookId);
                Assert.False(info.m_bookGatherRoot.gameObject.activeSelf);
                // "更新至第3节／全10节" comes from NewChapter 3 and ChapterNum 10 in Book.
                Assert.Equal(new[] { "Rain.…", "更新至第3节／全10节" }, new[] { desc.txtDesp.text, desc.textChapter.text });
                GameRun.Tap(desc.btnMore);
                Assert.Equal("Rain.And tea.", desc.txtDesp.text);
                Assert.Equal(0, Engine.ExceptionCount);
            }
        }

        [Fact]
        public void DescriptionWithoutAHiddenPartStillExpands()
        {
            var book = Book(9103, "Tea");
            book.Introduction = "Rain.";
            using (var run = Home(r => { HotBook(r, 9103); r.Reply(AvgBusiness.BookInfoC, book); }))
            {
                var desc = TapBook(run, 9103).m_bookDescription;
                // Without a '#' the short form is still the whole text plus an ellipsis, and
                // expanding drops only the ellipsis.
                Assert.True(run.Until(() => desc.txtDesp.text == "Rain.…"));
                GameRun.Tap(desc.btnMore);
                Assert.Equal("Rain.", desc.txtDesp.text);
                Assert.Equal(0, Engine.ExceptionCount);
            }
        }

        [Fact]
        public void BookPageErrorReachesThePlayer()
        {
            // The book-info request is made to fail with an illegal-book error. The player sees
            // the error toast, and the page that opened holds no book.
            using (var run = Home(r => { HotBook(r, 9102); r.Fail(AvgBusiness.BookInfoC, ErrorCode.AvgIllegalBookId); }))
            {
                GameRun.Tap(run.Page<UIPageHome>().GetComponentsInChildren<HomeBookItem>()[0].itemButton);
                Assert.True(run.Until(() => Toast(run).Contains("不存在的图书id")));
                Assert.Null(run.Window<UIBookInfo>(UIBookInfo.AssetName).bookInfo);
                Assert.Equal(0, Engine.ExceptionCount);
            }
        }

        /// <summary>
        /// Registers the book, opens it from the home page's hot list, taps the record button and
        /// returns the opened save-slot window.
        /// </summary>
        static UIBookSetting Slots(GameRun run, BookInfoRet book)
        {
            run.Reply(AvgBusiness.BookInfoC, book);
            GameRun.Tap(TapBook(run, book.Book.BookId).m_topBanner.btnRecord);
            return Open<UIBookSetting>(run, UIBookSetting.AssetName);
        }

        [Fact]
        public void SaveSlotsSwitchAndTheChapterRereadIsRequested()
        {
            using (var run = Home(r => HotBook(r, 10101)))
            {
                var book = Book(10101, "Tea");
                book.SaveList.Add(new BookSaveInfo { SaveIndex = 2, CurrentChapter = 1, CurrentChapterEnd = StoryOverType.Start });
                var setting = Slots(run, book);
                var slots = setting.GetComponentsInChildren<BookSettingItem>();
                // Slot 1 is at chapter 2, slot 2 at chapter 1, and the third is not opened yet.
                // Only slot 1 is marked current, matching CurrentSaveIndex 1.
                Assert.Equal(new[] { "第2节", "第1节", "未开启" }, slots.Select(i => i.textChapter.text).ToArray());
                Assert.Equal(new[] { true, false, false }, slots.Select(i => i.objCurrent.activeSelf).ToArray());

                // The save change and a refreshed book with CurrentSaveIndex 2 are registered
                // before slot 2 is tapped, so the refetch that follows shows slot 2 as current.
                run.Reply(AvgBusiness.ChangeSaveC, new ChangeSaveRet { SaveIndex = 2 });
                book.CurrentSaveIndex = 2;
                run.Reply(AvgBusiness.BookInfoC, book);
                GameRun.Tap(slots[1].itemButton);
                Assert.True(run.Until(() => run.Requests(AvgBusiness.BookInfoC).Length == 2 && UIBookInfo.Instance.m_topBanner.m_txtRead.text == "开始阅读"));
                var change = run.Sent<ChangeSave>(AvgBusiness.ChangeSaveC);
                Assert.Equal(new[] { 10101, 2 }, new[] { change.BookId, change.SaveIndex });
                Assert.True(slots[1].objCurrent.activeSelf);

                GameRun.Tap(setting.reReadChapterButton);
                GameRun.Tap(Open<UIPromp>(run, "UIPromp").confirm2Button);
                Assert.True(run.Until(() => run.Requests(AvgBusiness.ChapterRereadC).Any()));
                var reread = run.Sent<ChapterReread>(AvgBusiness.ChapterRereadC);
                // The reread asks for chapter 1, the chapter of the now-current slot 2, with the
                // source Save.
                Assert.Equal(new[] { 10101, 1 }, new[] { reread.BookId, reread.ChapterId });
                Assert.Equal(EnterAvgSource.Save, reread.Source);
                Assert.Equal(0, Engine.ExceptionCount);
            }
        }

        [Fact]
        public void RereadingTheWholeBookStartsTheStoryAtChapterOne()
        {
            using (var run = Home(r => r.Reply(AvgBusiness.HomeRequestC, new HomeRequestRet { ExtraBookList = new BookInfoList(),
                HotBookList = new BookInfoList { BookList = { new HomeBookInfo { BookId = 10103 } } } })))
            {
                run.Reply(AvgBusiness.BookInfoC, Book(10103, "Tea")); // its slot is at chapter 2
                // The reread reply wraps the run's stored read-book reply, read from the file
                // named by the ReadBookC request number.
                var read = ReadBookRet.Parser.ParseFrom(System.IO.File.ReadAllBytes(System.IO.Path.Combine(run.Dir, "server", "game", (int)AvgBusiness.ReadBookC + ".bin")));
                run.Reply(AvgBusiness.BookRereadC, new BookRereadRet { BookRet = read });
                // These steps invoke the button listeners directly instead of tapping.
                run.Page<UIPageHome>().GetComponentInChildren<HomeBookItem>().itemButton.onClick.Invoke();
                BookPage(run, 10103).m_topBanner.btnRecord.onClick.Invoke();
                Open<UIBookSetting>(run, UIBookSetting.AssetName).reReadBookButton.onClick.Invoke();
                Open<UIPromp>(run, "UIPromp").confirm2Button.onClick.Invoke();
                Assert.True(run.Until(() => Singleton<AvgStoryCtrl>.Instance.bookId == 10103));
                // The whole-book reread starts at chapter 1 although the slot was at chapter 2.
                Assert.Equal(1, Singleton<AvgStoryCtrl>.Instance.chapterId);
                Assert.Equal(0, Engine.ExceptionCount);
            }
        }

        [Fact]
        public void AnUnboughtSlotIsBoughtOnlyAfterTheOfferIsAccepted()
        {
            using (var run = Home(r => HotBook(r, 10102)))
            {
                // The third slot is locked. Tapping it only opens the purchase offer, and no
                // BuySave is sent until the offer is confirmed.
                var slot = Slots(run, Book(10102, "Tea")).GetComponentsInChildren<BookSettingItem>()[2];
                Assert.True(slot.objLock.activeSelf);
                GameRun.Tap(slot.itemButton);
                Assert.Empty(run.Requests(AvgBusiness.BuySaveC));
                // The purchase reply is registered only after the first tap, yet before
                // confirming, which is when the request goes out.
                run.Reply(AvgBusiness.BuySaveC, new BuySaveRet { SaveInfo = new BookSaveInfo { SaveIndex = 3, CurrentChapter = 1, CurrentChapterEnd = StoryOverType.Start } });
                GameRun.Tap(Open<UIPromp>(run, "UIPromp").confirm2Button);
                Assert.True(run.Until(() => slot.textChapter.text == "第1节"));
                Assert.Equal(10102, run.Sent<BuySave>(AvgBusiness.BuySaveC).BookId);
                Assert.False(slot.objLock.activeSelf);
                Assert.Contains("存档开启成功", Toast(run));
                Assert.Equal(0, Engine.ExceptionCount);
            }
        }

        [Fact]
        public void BannerOpensTheNewBookPreview()
        {
            using (var run = Home(r => r.Reply(AvgBusiness.HomeRequestC, new HomeRequestRet { HotBookList = new BookInfoList(), ExtraBookList = new BookInfoList(),
                FocusGraphList = { new FocusGraph { SkipInstance = new SkipInstance { SkipType = SkipType.PreviewNewBook, JumpNum = 36 } } } })))
            {
                // The preview's picture is named by sprite name, and the request carries the
                // banner's JumpNum 36 as ActivityId.
                run.Reply(AvgBusiness.PreviewNewBookC, new PreviewNewBookRet { Pic = "collection_cg_thum" });
                GameRun.Tap(run.Page<UIPageHome>().bannerView.btnBanner);
                var preview = Open<UIPreviewNewBook>(run, "UIPreviewNewBook");
                Assert.True(run.Until(() => preview.m_imgBook.sprite != null && preview.m_imgBook.sprite.name == "collection_cg_thum"));
                Assert.Equal(36, run.Sent<PreviewNewBook>(AvgBusiness.PreviewNewBookC).ActivityId);
                run.Until(() => false, 20); // the enter animation ends
                GameRun.Tap(preview.m_btnBg);
                Assert.True(run.Until(() => run.Window<UIPreviewNewBook>("UIPreviewNewBook") == null));
                Assert.Equal(0, Engine.ExceptionCount);
            }
        }

        /// The repo's login reply, with the newbie sign-in due; and the sign-in data and adverts.
        static void SignInDue(GameRun run, GetSignInInfoRet signIn, params string[] adverts)
        {
            // Starts from the repo's stored login reply, not the run's copy, and turns on the
            // newbie sign-in through MainSceneLoop.
            var login = LoginRet.Parser.ParseFrom(System.IO.File.ReadAllBytes(System.IO.Path.Combine(GameRun.RepoData, "server", "game", (int)AvgBusiness.LoginC + ".bin")));
            login.MainSceneLoop = new MainSceneLoopRet { NeedNewPlayerSignIn = true };
            run.Reply(AvgBusiness.LoginC, login);
            run.Reply(AvgBusiness.GetSignInInfoC, signIn);
            // Each advert name becomes one LoginAdStruct picture, shown in the order given.
            run.Reply(AvgBusiness.GetLoginAdListC, new GetLoginAdListRet { AdList = { adverts.Select(a => new LoginAdStruct { Pic = a }) } });
        }

        [Fact]
        public void NewbieSignInThenTheLoginAdvertsShowOnTheHomePage()
        {
            var week = new GetSignInInfoRet { SignInCount = 1 };
            // Seven days, day i rewarding item i with count 10×i, so day 1 shows "x10" and day 7
            // shows "x70".
            for (int i = 1; i <= 7; i++) week.AwardList.Add(Item(i, 10 * i));
            using (var run = Home(r => SignInDue(r, week, "collection_cv_thum", "collection_story_thum")))
            {
                var signIn = Open<UIFreshmanSignIn>(run, UIFreshmanSignIn.AssetName);
                Assert.True(run.Until(() => signIn.btnSignIn.interactable));
                // SignInCount 1 reads "已签到1天" and becomes "已签到2天" after signing in. No advert
                // opens while the sign-in window is up.
                Assert.Equal("已签到1天", signIn.textSignCount.text);
                var days = signIn.itemRoot.GetComponentsInChildren<ContinueSignInItem>();
                Assert.Equal(new[] { "第1天", "第7天" }, new[] { days.First().textDay.text, days.Last().textDay.text });
                Assert.Equal(new[] { "x10", "x70" }, new[] { days.First().textCount.text, days.Last().textCount.text });
                Assert.Null(run.Window<UIAdvert>(UIAdvert.AssetName));
                run.Reply(AvgBusiness.SignInC, new SignInRet { Award = { Item(2, 20) } });
                GameRun.Tap(signIn.btnSignIn);
                // The sign-in reply holds one award, so the rewards window reports count 1.
                Assert.Contains("count:1", Open<UIGetRewards>(run, UIGetRewards.AssetName).GetWindowValue());
                Assert.Equal("已签到2天", signIn.textSignCount.text);
                Assert.True(signIn.objSigned.activeSelf);
                Assert.False(Singleton<GameDataMgr>.Instance.needFreshmanSignIn);

                // Closing the sign-in goes on to the adverts, one after another; "not today" hides them for the day.
                GameRun.Tap(signIn.btnClose);
                var advert = Open<UIAdvert>(run, UIAdvert.AssetName);
                Assert.True(run.Until(() => advert.imgAdvert.sprite != null && advert.imgAdvert.sprite.name == "collection_cv_thum"));
                // Ticking "not today" before closing turns off showAdvert, but the second advert
                // still follows.
                GameRun.Tap(advert.toggleNotShowToday);
                GameRun.Tap(advert.btnClose);
                Assert.True(run.Until(() => advert.imgAdvert.sprite.name == "collection_story_thum"));
                Assert.False(Singleton<BusinessMgr>.Instance.advertBusiness.showAdvert);
                GameRun.Tap(advert.btnClose);
                Assert.True(run.Until(() => run.Window<UIAdvert>(UIAdvert.AssetName) == null));
                Assert.Equal(0, Engine.ExceptionCount);
            }
        }

        [Fact]
        public void NewbieSignInRefusedByTheServerCanBeTriedAgain()
        {
            // The sign-in request is made to fail with an invalid-activity error. The button must
            // stay usable after the failure toast.
            using (var run = Home(r => { SignInDue(r, new GetSignInInfoRet { SignInCount = 1, AwardList = { Item(1, 10), Item(2, 20) } }); r.Fail(AvgBusiness.SignInC, ErrorCode.ActivityInvalid); }))
            {
                var signIn = Open<UIFreshmanSignIn>(run, UIFreshmanSignIn.AssetName);
                Assert.True(run.Until(() => signIn.btnSignIn.interactable));
                signIn.btnSignIn.onClick.Invoke();
                Assert.True(run.Until(() => Toast(run).Contains("无效的活动")));
                Assert.True(signIn.btnSignIn.interactable);
                // Deleting the error file for SignInC undoes the failure set by Fail, so the next
                // request gets the reply registered below.
                System.IO.File.Delete(System.IO.Path.Combine(run.Dir, "server", "game", (int)AvgBusiness.SignInC + ".err"));
                run.Reply(AvgBusiness.SignInC, new SignInRet { Award = { Item(2, 20) } });
                signIn.btnSignIn.onClick.Invoke();
                Assert.Contains("count:1", Open<UIGetRewards>(run, UIGetRewards.AssetName).GetWindowValue());
                Assert.Equal(2, run.Requests(AvgBusiness.SignInC).Length);
                Assert.Equal(0, Engine.ExceptionCount);
            }
        }

        [Fact]
        public void SignInAlreadyDoneTodayClosesItselfAndTheAdvertFollows()
        {
            // IsSignIn true means today is done: the window closes on its own, no SignInC is sent,
            // the flag is cleared and the advert opens.
            using (var run = Home(r => SignInDue(r, new GetSignInInfoRet { SignInCount = 3, IsSignIn = true }, "collection_cv_thum")))
            {
                Assert.True(run.Until(() => run.Requests(AvgBusiness.GetSignInInfoC).Any()));
                Open<UIAdvert>(run, UIAdvert.AssetName);
                Assert.Null(run.Window<UIFreshmanSignIn>(UIFreshmanSignIn.AssetName));
                Assert.Empty(run.Requests(AvgBusiness.SignInC));
                Assert.False(Singleton<GameDataMgr>.Instance.needFreshmanSignIn);
                Assert.Equal(0, Engine.ExceptionCount);
            }
        }

        /// The guide's step once its talk shows and it takes taps (a moment after it opens).
        static guide.GuideUi Step(GameRun run, string talk)
        {
            // Waits for the guide's root to be active with the expected talk text, then for one
            // second of game time, after which the step takes taps.
            guide.GuideUi ui = null;
            Assert.True(run.Until(() => (ui = run.Window<guide.GuideUi>(guide.GuideUi.AssetName)) != null && ui.rootUi.activeInHierarchy && ui.talkText.text == talk), "no step: " + talk);
            float shown = Time.time;
            run.Until(() => Time.time > shown + 1f);
            return ui;
        }

        [Fact]
        public void TheOutfitWallsStepGuideGoesOnByTapsAndTellsTheServerAtItsEnd()
        {
            using (var run = Home(r =>
            {
                r.Reply(AvgBusiness.GachaWallC, new GachaWallRet { ClothesList = { new GachaWallStruct { ClothesId = 42, CharacterId = 8, ChipCount = 1 } } });
                r.Reply(AvgBusiness.GachaClothesC, new GachaClothesRet { ClothesInfo = new ItemInstance { Id = 42, Template = new ItemTemplate { Id = 42, Type = ItemType.Clothes,
                    Series = "demo", Clothes = new ItemClothes { ChipPrefab = "ChipsPrefab", Asset = "mo_dress" } }, Clothes = new ItemClothesInstance() } });
            }))
            {
                GameRun.Tap(run.Page<UIPageHome>().buttonDailyTask); // the outfit wall
                GameRun.Tap(Step(run, "Collect pieces of an outfit to wear it in your room.").exitButton);
                var ui = Step(run, "Tap an outfit to see its pieces.");
                Assert.True(ui.touchObjectRt.gameObject.activeSelf, "the step does not point at the outfit");
                var wall = run.Window<UIGachaClothesList>(UIGachaClothesList.AssetName);
                // The first outfit item sits where the wall's first slot is; the cast to Vector2
                // compares x and y only.
                Assert.Equal((Vector2)run.Page<GachaClothesListItem>().transform.position, (Vector2)wall.posObjectList[0].transform.position);
                GameRun.Tap(ui.exitButton); // this step goes on only by a tap on the outfit
                Assert.Equal("Tap an outfit to see its pieces.", ui.talkText.text);
                GameRun.Tap(ui.touchButton);
                Open<UIGachaClothesSingle>(run, UIGachaClothesSingle.AssetName);
                ui = Step(run, "Draw pieces with tickets. With every piece the outfit is yours.");
                // Nothing is reported before the last step; its exit button sends one
                // GuideFinishC, closes the guide and records id 14 as finished.
                Assert.Empty(run.Requests(AvgBusiness.GuideFinishC));
                GameRun.Tap(ui.exitButton);
                Assert.True(run.Until(() => run.Requests(AvgBusiness.GuideFinishC).Length == 1), "the server is not told");
                Assert.True(run.Until(() => run.Window<guide.GuideUi>(guide.GuideUi.AssetName) == null), "the guide stays");
                Assert.Contains(14, Singleton<BusinessMgr>.Instance.guideBusiness.guideFinished);
                Assert.Equal(0, Engine.ExceptionCount);
            }
        }

        static PromptCDKey CDKey(GameRun run)
        {
            Tab(run, PageType.PagePersonal);
            GameRun.Tap(run.Page<UIPagePersonal>().btnCDKey);
            return Open<PromptCDKey>(run, PromptCDKey.AssetName);
        }

        [Fact]
        public void CDKeyFromTheClipboardIsRedeemedForItsRewards()
        {
            using (var run = Home(r => r.Reply(AvgBusiness.ExchangeCouponC, new ExchangeCouponRet { ItemList = { Item(5, 3) } })))
            {
                var prompt = CDKey(run);
                // On regaining focus the prompt takes the clipboard and keeps only the dashed
                // code: "code: AB12C-3D4E-5F6G7 !" gives "AB12C-3D4E-5F6G7".
                UniPasteBoard.SetClipBoardString("code: AB12C-3D4E-5F6G7 !"); // copied outside, then back to the app
                Engine.SendApplicationFocus(true);
                Assert.Equal("AB12C-3D4E-5F6G7", prompt.inputCode.text);
                GameRun.Tap(prompt.btnConfirm);
                Assert.Contains("count:1", Open<UIGetRewards>(run, UIGetRewards.AssetName).GetWindowValue());
                Assert.Equal("AB12C-3D4E-5F6G7", run.Sent<ExchangeCoupon>(AvgBusiness.ExchangeCouponC).Coupon);
                Assert.Null(run.Window<PromptCDKey>(PromptCDKey.AssetName));
                Assert.Equal(0, Engine.ExceptionCount);
            }
        }

        [Fact]
        public void CDKeyEmptyOrUsedIsRefusedWithAMessage()
        {
            using (var run = Home(r => r.Fail(AvgBusiness.ExchangeCouponC, ErrorCode.CouponAlreadyUsed)))
            {
                var prompt = CDKey(run);
                // An empty code is refused in the client with a message, and no request is sent.
                GameRun.Tap(prompt.btnConfirm);
                Assert.Contains("Please enter a gift code.", Toast(run));
                Assert.Empty(run.Requests(AvgBusiness.ExchangeCouponC));
                run.Until(() => false, 10); // the player types a code
                prompt.inputCode.text = "AB12C-3D4E-5F6G7";
                GameRun.Tap(prompt.btnConfirm);
                // The redeem is made to fail as already used, so the toast shows, the prompt stays
                // open and no rewards window opens.
                Assert.True(run.Until(() => Toast(run).Contains("This gift code has already been used.")));
                Assert.NotNull(run.Window<PromptCDKey>(PromptCDKey.AssetName));
                Assert.Null(run.Window<UIGetRewards>(UIGetRewards.AssetName));
                Assert.Equal(0, Engine.ExceptionCount);
            }
        }
    }
}
