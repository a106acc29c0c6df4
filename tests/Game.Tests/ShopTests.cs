/*
 * Drives the running game through a GameRun against scripted server replies to check the character
 * collection, romance and extra stories, the outfit and capsule-toy gachas, the shop and
 * real-money orders. Builders such as ActorHome, Book, Outfit, Wall, Tag and Delivered make the
 * replies, and each reply or failure is scripted with run.Reply or run.Fail before the tap that
 * makes the game send that request. Tests then move through the screens with GameRun.Tap and poll
 * with run.Until. They check the requests the game sent (run.Sent, run.Requests), the texts shown
 * and the purse kept in the shared GameDataMgr singleton. Every test ends by asserting that the
 * engine counted no exceptions. BuyPaid changes the static pay answer only for one tap and always
 * puts Cancel back, so other tests find unpaid orders.
 */
using System.IO;
using System.Linq;
using PB;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.UI.Extensions;
using Xunit;

namespace Game.Tests
{
    // The character collection (artwork, voices), romance and extra stories, the outfit gacha, the
    // capsule-toy gacha, the shop (gold, diamonds, VIP card) and real-money purchase with its order query and repair.
    [Collection("Engine")]
    public class ShopTests
    {
        /// <summary>
        /// Resource series name put on every template and reply here, so all the artwork, outfits
        /// and rooms the game loads come from one series.
        /// </summary>
        const string Series = "demo";

        // A launch whose home page holds the book 1001.
        internal static GameRun Launch()
        {
            var run = new GameRun();
            // Scripted before any start, so the home request made on the way to the home page gets
            // one hot book (1001) and an empty extra list.
            run.Reply(AvgBusiness.HomeRequestC, new HomeRequestRet { HotBookList = new BookInfoList { BookList = { new HomeBookInfo { BookId = 1001 } } }, ExtraBookList = new BookInfoList() });
            return run;
        }

        // Currencies are items: 111 diamonds, 121 tickets, 211 gold (171 is real money in shop prices).
        internal static ItemInstance Coin(int templateId, ItemType type, int count)
        {
            // The instance id and the template id are both the template id, and count is the
            // amount held: Coin(111, ItemType.Diamond, 50) puts 50 diamonds in the purse.
            return new ItemInstance { Id = templateId, Count = count, Template = new ItemTemplate { Id = templateId, Type = type, Name = type.ToString() } };
        }

        // The repo's login reply with the player's purse.
        static LoginRet Login(params ItemInstance[] coins)
        {
            // Parses the stored login reply, a file in the run data's server/game folder named
            // after the numeric value of LoginC plus ".bin", with the generated message parser.
            var login = LoginRet.Parser.ParseFrom(File.ReadAllBytes(Path.Combine(GameRun.RepoData, "server", "game", (int)AvgBusiness.LoginC + ".bin")));
            // The coins are appended to the stored reply's items; with no coins the stored purse
            // is used unchanged.
            login.Items.Add(coins);
            return login;
        }

        static void StartWith(GameRun run, LoginRet login)
        {
            // Must be scripted before StartToHome, because the login request is sent during the
            // start.
            run.Reply(AvgBusiness.LoginC, login);
            run.StartToHome();
        }

        internal static void StartWith(GameRun run, params ItemInstance[] coins) { StartWith(run, Login(coins)); }

        internal static T Opened<T>(GameRun run, string assetName) where T : WindowBase
        {
            T wnd = null;
            // The assignment inside the predicate keeps the window that ended the wait; the assert
            // fails if it never opens within Until's limit.
            Assert.True(run.Until(() => (wnd = run.Window<T>(assetName)) != null));
            Engine.Step(); // its Start wires the buttons
            return wnd;
        }

        /// <summary>
        /// Taps the back button of the first UITopHeader under the window, which is how every
        /// screen here is left.
        /// </summary>
        static void Back(WindowBase wnd) { GameRun.Tap(wnd.GetComponentInChildren<UITopHeader>().btnBack); }

        static Button Tab(GameRun run, PageType page)
        {
            // Single throws unless exactly one tab of the main page has the given page type.
            return run.Window<UIManagePage>(UIManagePage.AssetName).tabButtons.Single(t => t.pageType == page).itemButton;
        }

        // The book page of the home page's book: an old reader lands on the tab of the character cards (one, Mo's).
        static CharacterItemForGather CharacterCard(GameRun run)
        {
            // Opens the book of the first home item, which is book 1001 from Launch; the book info
            // reply must already be scripted.
            GameRun.Tap(run.Page<UIPageHome>().GetComponentsInChildren<HomeBookItem>()[0].itemButton);
            Assert.True(run.Until(() => UIBookInfo.Instance != null && UIBookInfo.Instance.bookInfo != null));
            // A predicate that never holds runs Until to its limit of 2, giving the character grid
            // time to fill before it is read.
            run.Until(() => false, 2);
            return UIBookInfo.Instance.m_characterListForGather.m_grid.GetComponentInChildren<CharacterItemForGather>();
        }

        // The character collection, as the card's album button opens it.
        static UIGatherCharacter Collection(GameRun run)
        {
            // The card's album button opens the collection; ActorHome must be scripted before this
            // tap.
            GameRun.Tap(CharacterCard(run).m_btnTuJian);
            return Opened<UIGatherCharacter>(run, UIGatherCharacter.AssetName);
        }

        // The outfit wall (the home page's outfit button), then the first outfit of the progress tab (those with pieces) or
        // of the tab of all outfits (new ones first).
        internal static UIGachaClothesSingle OutfitFromWall(GameRun run, bool progressTab = false)
        {
            // On the home page the outfit wall is opened by the button named buttonDailyTask.
            GameRun.Tap(run.Page<UIPageHome>().buttonDailyTask);
            var list = Opened<UIGachaClothesList>(run, UIGachaClothesList.AssetName);
            // Exactly one wall request must be sent, so GachaWallC must be scripted before this
            // call.
            Assert.True(run.Until(() => run.Requests(AvgBusiness.GachaWallC).Length == 1));
            run.Until(() => false, 2);
            if (progressTab)
            {
                // The second tab button switches to the progress page; the all-outfits page going
                // inactive proves the switch took place.
                GameRun.Tap(list.tabgroup.tabButtonList[1].button);
                Assert.False(list.tabpageAll.gameObject.activeSelf);
                run.Until(() => false, 2);
            }
            // Taps the first outfit on the chosen page; with Wall's data this is outfit 42 on both
            // pages, which the outfit test checks through the GachaClothes request.
            GameRun.Tap((progressTab ? list.tabpageProg : list.tabpageAll).GetComponentsInChildren<GachaClothesListItem>()[0].button);
            return Opened<UIGachaClothesSingle>(run, UIGachaClothesSingle.AssetName);
        }

        // The capsule-toy gacha as the room's capsule button opens it (no book chosen yet), Mo in the room.
        static UIToyGacha ToyFromRoom(GameRun run)
        {
            // Puts character 7, Mo, in the room, with the room prefab and clothes from the same
            // series; it must be scripted before the room tab is tapped.
            run.Reply(AvgBusiness.HouseRequestC, new HouseRequestRet { CharacterId = 7, Name = "Mo", ResSeriesName = Series, Game = new HouseGame(),
                HouseDecoration = new ItemInstance { Template = new ItemTemplate { Series = Series, House = new ItemHouse { Prefab = "room_tea" } } },
                Clothes = new ItemInstance { Template = new ItemTemplate { Series = Series, Clothes = new ItemClothes { Asset = "mo_home" } } } });
            GameRun.Tap(Tab(run, PageType.PageRoom));
            UIRoom room = null;
            // The capsule button is tapped only once it is active in the hierarchy, since before
            // the room loads a tap would do nothing.
            Assert.True(run.Until(() => (room = run.Page<UIRoom>()) != null && room.toyButton.gameObject.activeInHierarchy));
            GameRun.Tap(room.toyButton);
            return Opened<UIToyGacha>(run, "UIToyGacha");
        }

        static ActorHomeRet ActorHome(params ItemInstance[] items)
        {
            // Book 1001 and character 7 match the book and character of Book and of the house
            // reply, so the collection opened from the card gets this data.
            var home = new ActorHomeRet { BookId = 1001, BookName = "Tea After Rain", ResSeriesName = Series, CharacterCollections = new CollectionData {
                CharacterId = 7, IntroductionContent = "Mo likes tea.", Clothes = new ItemInstance { Template = new ItemTemplate { Series = Series, Clothes = new ItemClothes { Asset = "mo" } } } } };
            foreach (var item in items)
                (item.Graph != null ? home.CharacterCollections.CgList : home.CharacterCollections.VoiceList).Add(item);
            return home;
        }

        static BookInfoRet Book()
        {
            // An old reader with one save at chapter 1 makes the book page open on the character
            // cards, with one card for character 7.
            var book = new BookInfoRet { Book = new HotBooksData { BookId = 1001, BookName = "Tea After Rain" }, ResSeriesName = Series, IsOldReader = true,
                Characters = { new CharacterInfo { CharacterId = 7, Name = "Mo", Remind = new CharacterRemind() } } };
            book.SaveList.Add(new BookSaveInfo { CurrentChapter = 1 });
            return book;
        }

        static ItemInstance Cg(int id, CollectionStatus status, NewStatus fresh)
        {
            // Status decides whether the artwork counts as obtained in the collection's progress,
            // and the new status whether it carries the new mark that the game clears with SetNew.
            return new ItemInstance { Id = id, Template = new ItemTemplate { Id = id, Type = ItemType.CharacterGraph, Name = "CG " + id, Series = Series,
                CharacterGraph = new ItemCharacterGraph { Asset = "cg" + id } }, Graph = new ItemGraphInstance { Status = status, NewStatus = fresh } };
        }

        // An outfit of nine pieces, the first `owned` of them owned.
        internal static ItemInstance Outfit(int owned = 0)
        {
            // OwnList holds the piece numbers 0 to owned-1: Outfit(8) owns pieces 0..7 of nine, so
            // only piece 8 is missing, the chip the outfit test's draw returns.
            return new ItemInstance { Id = 42, Template = new ItemTemplate { Id = 42, Type = ItemType.Clothes, Series = Series,
                Clothes = new ItemClothes { ChipPrefab = "ChipsPrefab", Asset = "mo_dress" } }, Clothes = new ItemClothesInstance { OwnList = { Enumerable.Range(0, owned) } } };
        }

        internal static GachaWallRet Wall(int owned = 0)
        {
            var wall = new GachaWallRet();
            // Outfit 41 has no pieces owned, so it never shows on the progress tab.
            wall.ClothesList.Add(new GachaWallStruct { ClothesId = 41, CharacterId = 7, ChipCount = 9 });
            // Outfit 42 is marked new, so it comes first on the all-outfits tab and, once owned is
            // above zero, is the one outfit on the progress tab.
            wall.ClothesList.Add(new GachaWallStruct { ClothesId = 42, CharacterId = 8, ChipCount = 9, OwnChipCount = owned, IsVersionNew = 1 });
            return wall;
        }

        // A shop page of one item: `type` is what the item is, `currency` what it costs.
        static ShopTag Tag(int tagType, int itemType, int shopId, ItemType type, int currency, double price, BuyBusinessModel model, int count = 1)
        {
            // Tag type identifies the shop page: the shop names each tab and page row after it,
            // which the tab-order and VIP-card tests read back.
            var tag = new ShopTag { TagType = tagType, Name = type.ToString(), ItemType = itemType };
            // The row of this item is named after the shop id, and the shown template takes the
            // shop id as its id too.
            tag.Items.Add(new ShopItem { ShopId = shopId, Name = type.ToString(), CurrencyType = currency, Price = price, ItemCount = count, BusinessModel = model,
                Shows = new ItemInstance { Template = new ItemTemplate { Id = shopId, Type = type, Name = type.ToString() } } });
            return tag;
        }

        // The shop window's class is internal to the game: its parts are read by field name.
        static Transform Part(WindowBase w, string field) { return (Transform)w.GetType().GetField(field).GetValue(w); }

        static Transform ShopRow(WindowBase shop, string name)
        {
            // Searches every active descendant of the shop content (GetComponentsInChildren skips
            // inactive objects by default) and gives null when no row has that name, so OpenShop
            // can wait on it.
            return Part(shop, "hssContent").GetComponentsInChildren<Transform>().FirstOrDefault(t => t.name == name);
        }

        /// <summary>
        /// Each item row holds a child named BuyBtn; the row is found by the shop id as text, for
        /// example "601".
        /// </summary>
        static Button BuyButton(WindowBase shop, int shopId) { return ShopRow(shop, shopId.ToString()).Find("BuyBtn").GetComponent<Button>(); }

        static WindowBase OpenShop(GameRun run, ShopExchangeRequestRet list, string row, Button entry = null)
        {
            // The shop list is scripted before the tap, since opening the shop requests it;
            // without an entry button the home page's shop button is used.
            run.Reply(AvgBusiness.ShopExchangeRequestC, list);
            GameRun.Tap(entry ?? run.Page<UIPageHome>().buttonShop);
            WindowBase shop = null;
            // Waits both for the window named UIShopPro and for the given row, since the rows are
            // built after the list arrives.
            Assert.True(run.Until(() => (shop = run.Window<WindowBase>("UIShopPro")) != null && ShopRow(shop, row) != null));
            return shop;
        }

        // The shop selling for real money a diamond pack (shop id 501, 60 diamonds for 6 yuan; its order is "SEQ-1") and
        // a gift package (502, 12 yuan; order "SEQ-2"), opened once the start's repair query is answered.
        static WindowBase OpenMoneyShop(GameRun run)
        {
            // The start sends one order query of its own, the repair query; waiting for it first
            // means the purchase tests count their own queries from one.
            Assert.True(run.Until(() => run.Requests(AvgBusiness.ShopQueryItemRequestC).Length == 1));
            var list = new ShopExchangeRequestRet();
            // Tag type 1, shop id 501, currency 171, price 6, GameCoin model, 60 items: the
            // diamond pack.
            list.Tags.Add(Tag(1, 11, 501, ItemType.Diamond, 171, 6, BuyBusinessModel.GameCoin, 60));
            // Tag type 2, shop id 502, price 12 in the same currency, Goods model, one item: the
            // gift package, whose buy button opens a package popup first.
            list.Tags.Add(Tag(2, 4, 502, ItemType.GiftPackage, 171, 12, BuyBusinessModel.Goods));
            // Both order replies are scripted before any tap; their sequences are what the later
            // order queries must carry.
            run.Reply(AvgBusiness.ShopBuyDiamondRequestC, new ShopBuyDiamondRequestRet { Sequence = "SEQ-1", ProductId = "diamond60", Amount = 6 });
            run.Reply(AvgBusiness.ShopBuyItemRequestC, new ShopBuyItemRequestRet { Sequence = "SEQ-2", ProductId = "pack12", Amount = 12 });
            return OpenShop(run, list, "501");
        }

        static ShopQueryItemRequestRet Delivered(int diamonds)
        {
            // A successful order that needs handling and shows 60 diamonds as the prize.
            var ret = new ShopQueryItemRequestRet { ShopId = 501, State = OrderState.Success, NeedProcess = true,
                Shows = new ItemInstance { Count = 60, Template = new ItemTemplate { Id = 111, Type = ItemType.Diamond, Name = "Diamond" } } };
            // The coin list carries the new total rather than an increase: Delivered(110) after a
            // purse of 50 is 50 plus the 60 bought.
            ret.CoinItemList.Add(Coin(111, ItemType.Diamond, diamonds));
            return ret;
        }

        /// <summary>
        /// Read from the game's global coin manager, so it reflects whatever the last server reply
        /// set.
        /// </summary>
        static int Diamonds { get { return Singleton<GameDataMgr>.Instance.coinItemMgr.GetItemCount(ItemType.Diamond); } }

        static void BuyPaid(GameRun run, Button buy, System.Func<bool> done)
        {
            // The pay answer is static, so it is set to Paid only around this one tap.
            quicksdk.QuickSDK.PayResultForTests = quicksdk.QuickSDK.PayAnswer.Paid;
            try
            {
                GameRun.Tap(buy);
                // The tap must reach a state the caller's predicate recognises; the assert fails
                // if it never comes.
                Assert.True(run.Until(done));
            }
            finally { quicksdk.QuickSDK.PayResultForTests = quicksdk.QuickSDK.PayAnswer.Cancel; }
        }

        [Fact]
        public void CollectionCountsTheArtworkAndOpensANewOne()
        {
            using (var run = Launch())
            {
                run.StartToHome();
                // Artwork 71 is obtained and new, 72 neither, which should give a progress of 1/2
                // and make opening 71 clear its new mark.
                run.Reply(AvgBusiness.ActorHomeC, ActorHome(Cg(71, CollectionStatus.Obtain, NewStatus.NewOn), Cg(72, CollectionStatus.NotObtain, NewStatus.NewOff)));
                run.Reply(AvgBusiness.BookInfoC, Book());

                var wnd = Collection(run);
                Assert.True(run.Until(() => wnd.tabOptGraphics.textProg.text == "1/2"));
                Assert.Equal("Mo likes tea.", wnd.charIntroduction.textIntroDesc.text);
                Assert.False(wnd.tabPageVoice.gameObject.activeSelf); // the artwork tab shows first
                Engine.Step(); // the cells' Start wires their buttons
                var cells = wnd.tabPageGraphics.itemRoot.GetComponentsInChildren<PropItem>();
                Assert.Equal(new[] { "CG 71", "CG 72" }, cells.Select(c => c.nameText.text).ToArray());
                // Counted before the tap so that a book info request sent later shows up as a
                // higher count.
                int bookAsked = run.Requests(AvgBusiness.BookInfoC).Length;
                GameRun.Tap(cells[0].itemButton);

                Assert.True(run.Until(() => WindowMgr.Instance.isOpen(UIPreviewGraphics.AssetName) && run.Requests(AvgBusiness.BookInfoC).Length > bookAsked));
                // Runs Until to its limit of 10 so the requests that follow the preview have time
                // to be sent.
                run.Until(() => false, 10);
                Assert.Equal(7, run.Sent<ActorHome>(AvgBusiness.ActorHomeC).CharacterId);
                // Clearing the new mark of 71 is followed by a new book info request, which is
                // what the wait above counted.
                Assert.Equal(71, run.Sent<SetNew>(AvgBusiness.SetNewC).CollectionId); // seen: the book's marks are fetched again
                Assert.Equal(0, Engine.ExceptionCount);
            }
        }

        [Fact]
        public void CollectionVoicePlaysItsLinesAfterThePrompt()
        {
            using (var run = Launch())
            {
                run.StartToHome();
                run.Reply(AvgBusiness.BookInfoC, Book());
                // A voice of the extra type with an obtained instance and no graph, so ActorHome
                // files it in the voice list and the voice tab counts 1/1.
                var voice = new ItemInstance { Id = 91, Template = new ItemTemplate { Id = 91, Type = ItemType.CharacterVoice, Series = Series,
                    CharacterVoice = new ItemCharacterVoice { Type = ItemCharacterVoiceType.Extra } }, Voice = new ItemVoiceInstance { Status = CollectionStatus.Obtain } };
                // The first talk entry carries only text, which becomes the prompt shown in the
                // preview's option.
                voice.Template.CharacterVoice.TalkContent.Add(new ItemVoiceStruct { ShowText = "Tea?" });
                // The second entry carries only an audio asset, the line played after the prompt
                // is answered.
                voice.Template.CharacterVoice.TalkContent.Add(new ItemVoiceStruct { Asset = "mole" });
                run.Reply(AvgBusiness.ActorHomeC, ActorHome(voice));

                var wnd = Collection(run);
                Assert.True(run.Until(() => wnd.tabOptVoice.textProg.text == "1/1"));
                // The artwork tab shows first, so the voice tab must be tapped before its cells
                // exist.
                GameRun.Tap(wnd.tabOptVoice.button);
                Assert.False(wnd.tabPageGraphics.gameObject.activeSelf);
                Engine.Step();
                GameRun.Tap(wnd.tabPageVoice.itemRoot.GetComponentInChildren<PropItem>().itemButton);
                UIPreviewVioceSelect preview = null;
                Assert.True(run.Until(() => (preview = run.Window<UIPreviewVioceSelect>(UIPreviewVioceSelect.AssetName)) != null && preview.speakOption.textOption.text == "Tea?"));
                run.Until(() => false, 10);
                GameRun.Tap(preview.button); // the prompt is answered, the line plays
                // Answering the prompt hides the option's canvas.
                Assert.True(run.Until(() => !preview.speakOption.canvas.gameObject.activeSelf));
                Assert.True(run.Until(() => // taps do nothing while the line plays; once all lines are played a tap closes
                {
                    // Taps on every poll while the preview is open; the wait ends once the last
                    // line has played and a tap has closed the window.
                    if (WindowMgr.Instance.isOpen(UIPreviewVioceSelect.AssetName)) GameRun.Tap(preview.button);
                    return !WindowMgr.Instance.isOpen(UIPreviewVioceSelect.AssetName);
                }));
                Assert.Equal(0, Engine.ExceptionCount);
            }
        }

        [Fact]
        public void RomanceListsItsCollectiblesUntilItsStoryIsReadAsAnExtraChapter()
        {
            using (var run = Launch())
            {
                run.StartToHome();
                run.Reply(AvgBusiness.BookInfoC, Book());
                // The first romance reply has no story: the scarf is goods with a count of 0, and
                // the letter is artwork with an obtained graph.
                run.Reply(AvgBusiness.GetRomanticC, new GetRomanticRet { BookId = 1001, CharacterId = 7, ResSeriesName = Series, CollectionList = {
                    new ItemInstance { Id = 82, Count = 0, Template = new ItemTemplate { Id = 82, Type = ItemType.Goods, Name = "Scarf", Series = Series } },
                    new ItemInstance { Id = 83, Template = new ItemTemplate { Id = 83, Type = ItemType.CharacterGraph, Name = "Letter" }, Graph = new ItemGraphInstance { Status = CollectionStatus.Obtain } } } });
                var card = CharacterCard(run);
                GameRun.Tap(card.m_btnLangMan);
                var locked = Opened<UIRomantic>(run, UIRomantic.AssetName);
                Assert.True(run.Until(() => locked.m_grid.GetComponentsInChildren<RomanticItem>().Length == 2)); // no story yet: its collectibles show
                // Only the scarf shows its lock, giving "Scarf:True" and "Letter:False" in grid
                // order.
                Assert.Equal(new[] { "Scarf:True", "Letter:False" }, locked.m_grid.GetComponentsInChildren<RomanticItem>().Select(i => i.m_txtName.text + ":" + i.m_lockBg.activeSelf));
                // With no story the read button stays disabled.
                Assert.False(locked.m_btnRead.interactable);
                GameRun.Tap(locked.m_btnExit);
                Assert.True(run.Until(() => !WindowMgr.Instance.isOpen(UIRomantic.AssetName)));

                var story = new ItemInstance { Id = 81, Template = new ItemTemplate { Id = 81, Type = ItemType.StoryItem, Series = Series,
                    StoryItem = new ItemStoryItem { BookId = 1002, ChapterId = 5 } }, Story = new ItemStoryInstance { Status = CollectionStatus.Obtain, NewStatus = NewStatus.NewOn } };
                // Scripted again before the second opening, now with an obtained, new story that
                // points at chapter 5 of book 1002.
                run.Reply(AvgBusiness.GetRomanticC, new GetRomanticRet { BookId = 1001, CharacterId = 7, ResSeriesName = Series, Story = story });

                GameRun.Tap(card.m_btnLangMan);
                var wnd = Opened<UIRomantic>(run, UIRomantic.AssetName);
                // The collectibles root hides once the reply carries a story.
                Assert.True(run.Until(() => !wnd.m_collectRoot.activeSelf)); // a story: the collectibles give way to the read button
                GameRun.Tap(wnd.m_btnRead);

                Assert.True(run.Until(() => run.Requests(AvgBusiness.ReadBookC).Length == 1));
                var read = run.Sent<ReadBook>(AvgBusiness.ReadBookC);
                // The read request takes book 1002 and chapter 5 from the story's template, not
                // the book the card belongs to.
                Assert.Equal(new[] { 1002, 5 }, new[] { read.BookId, read.ChapterId });
                Assert.Equal(EnterAvgSource.Romantic, read.Source);
                // Reading the story also clears its new mark, sent as SetNew for story 81.
                Assert.Equal(81, run.Sent<SetNew>(AvgBusiness.SetNewC).CollectionId);
                StoryMoreTests.At(run, 101);
                GameRun.Tap(UIStoryView.Instance.m_storyMainMenu.m_btnBack); // an extra story's menu hides only the normal grid
                // Waits up to 600 for the story view to close; the message is what a failed wait
                // reports.
                Assert.True(run.Until(() => UIStoryView.Instance == null, 600), "the story stays");
                Assert.Equal(0, Engine.ExceptionCount);
            }
        }

        [Fact]
        public void OutfitGachaDrawsTheLastPieceAndShowsTheFinishedOutfit()
        {
            using (var run = Launch())
            {
                // One ticket, the price of a single draw.
                StartWith(run, Coin(121, ItemType.Ticket, 1));
                run.Reply(AvgBusiness.GachaWallC, Wall(owned: 8));
                // The wall and the outfit both report 8 of 9 pieces, so the single window opens at
                // 8/9.
                run.Reply(AvgBusiness.GachaClothesC, new GachaClothesRet { ClothesInfo = Outfit(owned: 8) });
                // The draw returns the missing chip 8 and sets the ticket count to 0.
                var one = new GachaOneRet { Chip = new ChipStruct { ChipId = 8 } };
                one.CoinItemList.Add(Coin(121, ItemType.Ticket, 0));
                run.Reply(AvgBusiness.GachaOneC, one);

                var single = OutfitFromWall(run, progressTab: true);
                Assert.True(run.Until(() => single.textProg.text == "8/9"));
                Assert.Equal(42, run.Sent<GachaClothes>(AvgBusiness.GachaClothesC).ClothesId);
                Assert.Equal("1", single.textTicket1.text);
                GameRun.Tap(single.btnGachaOne);

                // The success prompt only opens after the last piece's animation; closing it leads
                // on to the reward window.
                GameRun.Tap(Opened<PromptGachaSuccess>(run, PromptGachaSuccess.AssetName).btnClose); // after the ninth piece's animation
                Assert.True(run.Until(() => WindowMgr.Instance.isOpen("UIGachaReward")));
                Assert.Equal(42, run.Sent<GachaOne>(AvgBusiness.GachaOneC).ClothesId);
                // Both texts follow the reply: tickets from its coin list (1 to 0) and progress
                // from 8/9 to 9/9.
                Assert.Equal(new[] { "0", "9/9" }, new[] { single.textTicket1.text, single.textProg.text });
                Assert.Equal(0, Engine.ExceptionCount);
            }
        }

        [Fact]
        public void CapsuleToyDrawsOnceForTheServersBookAndShowsThePrizes()
        {
            using (var run = Launch())
            {
                var login = Login(Coin(211, ItemType.Gold, 150));
                // A single capsule costs 100 gold, so 150 gold is enough for one draw.
                login.GachaOneNeed = 100;
                StartWith(run, login);
                // The server names book 1002 as current even though 1001 is listed first.
                var books = new GetToyGachaBooksRet { CurrBookId = 1002 };
                books.Books.Add(new BookInfoSelect { BookId = 1001, BookName = "Tea" });
                books.Books.Add(new BookInfoSelect { BookId = 1002, BookName = "Snow" });
                run.Reply(AvgBusiness.GetToyGachaBooksC, books);
                var draw = new ToyGaChaRet();
                draw.PrizeList.Add(Cg(71, CollectionStatus.Obtain, NewStatus.NewOn));
                // The reply sets gold to 50, which is 150 minus the 100 of the draw.
                draw.CoinItemList.Add(Coin(211, ItemType.Gold, 50));
                run.Reply(AvgBusiness.ToyGaChaC, draw);

                var toy = ToyFromRoom(run);
                Assert.True(run.Until(() => toy.m_selectBookRoot.activeSelf));
                // The selector shows the server's current book, Snow, and the cost of one draw
                // taken from the login reply.
                Assert.Equal(new[] { "Snow", "100" }, new[] { toy.m_txtBookName.text, toy.m_txtSingleGachaCost.text });
                GameRun.Tap(toy.m_btnGacha);

                Assert.True(run.Until(() => WindowMgr.Instance.isOpen("UIGetRewards")));
                var sent = run.Sent<ToyGaCha>(AvgBusiness.ToyGaChaC);
                // Book 1002 from the server, character 7 from the house reply and one draw.
                Assert.Equal(new[] { 1002, 7, 1 }, new[] { sent.BookId, sent.CharacterId, sent.Times });
                Assert.Equal(50, Singleton<GameDataMgr>.Instance.coinItemMgr.GetItemCount(ItemType.Gold));
                Assert.Equal(0, Engine.ExceptionCount);
            }
        }

        [Fact]
        public void CapsuleToyOfAOneBookCharacterDrawsForTheServersBook()
        {
            using (var run = Launch())
            {
                var login = Login(Coin(211, ItemType.Gold, 150));
                login.GachaOneNeed = 100;
                StartWith(run, login);
                var books = new GetToyGachaBooksRet { CurrBookId = 1002 };
                books.Books.Add(new BookInfoSelect { BookId = 1002, BookName = "Snow" });
                run.Reply(AvgBusiness.GetToyGachaBooksC, books);

                var toy = ToyFromRoom(run);
                // Waits until the books reply has arrived and the loading window has closed, so
                // the selector's state is final.
                Assert.True(run.Until(() => run.Requests(AvgBusiness.GetToyGachaBooksC).Length == 1 && !WindowMgr.Instance.isOpen(UINetLoading.AssetName)));
                Assert.False(toy.m_selectBookRoot.activeSelf); // one book: nothing to choose
                GameRun.Tap(toy.m_btnGacha);

                Assert.True(run.Until(() => run.Requests(AvgBusiness.ToyGaChaC).Length == 1));
                // With one book the draw still uses the server's current book, 1002.
                Assert.Equal(1002, run.Sent<ToyGaCha>(AvgBusiness.ToyGaChaC).BookId);
                Assert.Equal(0, Engine.ExceptionCount);
            }
        }

        [Fact]
        public void ShopListsItsPagesAndBuysGoldWithDiamonds()
        {
            using (var run = Launch())
            {
                // 50 diamonds and 5 gold, so the gold pack at 20 diamonds can be afforded.
                StartWith(run, Coin(111, ItemType.Diamond, 50), Coin(211, ItemType.Gold, 5));
                var list = new ShopExchangeRequestRet();
                // Gold page: tag type 2, shop id 601, 200 gold for 20 diamonds, currency 111.
                list.Tags.Add(Tag(2, 21, 601, ItemType.Gold, 111, 20, BuyBusinessModel.Common, 200));
                list.Tags.Add(Tag(1, 11, 501, ItemType.Diamond, 171, 6, BuyBusinessModel.GameCoin, 60));
                list.Tags.Add(Tag(4, 4, 502, ItemType.GiftPackage, 171, 12, BuyBusinessModel.Goods));
                // The purchase reply sets diamonds to 30 (50 minus 20) and gold to 205 (5 plus
                // 200).
                var bought = new ShopBuyCommonItemRequestRet { ShopId = 601, Shows = new ItemInstance { Count = 200, Template = new ItemTemplate { Id = 211, Type = ItemType.Gold, Name = "Gold" } } };
                bought.CoinItemList.Add(Coin(111, ItemType.Diamond, 30));
                bought.CoinItemList.Add(Coin(211, ItemType.Gold, 205));
                run.Reply(AvgBusiness.ShopBuyCommonItemRequestC, bought);

                // The page asked for shows, with its tab on: gift packages from the home page's shop button, diamonds
                // from the top bar's; a tab switches the page.
                var shop = OpenShop(run, list, "601");
                // The tabs keep the list's order and are named after the tag types.
                Assert.Equal(new[] { "2", "1", "4" }, Part(shop, "hssTabs").Cast<Transform>().Select(t => t.name).ToArray());
                // Page 2 is the third tag, the gift packages, opened from the home page's shop
                // button.
                Assert.True(run.Until(() => Part(shop, "hssRoot").GetComponent<HorizontalScrollSnap>().CurrentPage == 2));
                Assert.True(Part(shop, "hssTabs").GetComponentsInChildren<Toggle>()[2].isOn);
                Back(shop);
                Assert.True(run.Until(() => !WindowMgr.Instance.isOpen("UIShopPro")));
                shop = OpenShop(run, list, "601", run.Window<UIManagePage>(UIManagePage.AssetName).topResourceList.BtnAddDiamond);
                var pages = Part(shop, "hssRoot").GetComponent<HorizontalScrollSnap>();
                // From the top bar's diamond button the shop opens on page 1, the diamond tag.
                Assert.True(run.Until(() => pages.CurrentPage == 1));
                GameRun.Tap(Part(shop, "hssTabs").GetComponentsInChildren<Toggle>()[0]);
                // Tapping the first tab's toggle moves the pages at once, with no wait needed.
                Assert.Equal(0, pages.CurrentPage);
                GameRun.Tap(BuyButton(shop, 601));
                // A common purchase asks for confirmation before any request is sent.
                GameRun.Tap(Opened<PopupShopConfirm>(run, "PopupShopConfirm").btnConfirm);

                Assert.True(run.Until(() => WindowMgr.Instance.isOpen(NameConst.UIShopProBuySuccessPopup)));
                var sent = run.Sent<ShopBuyCommonItemRequest>(AvgBusiness.ShopBuyCommonItemRequestC);
                // One of item 601, paid in diamonds (currency 111).
                Assert.Equal(new[] { 601, 1, 111 }, new[] { sent.ShopId, sent.Num, sent.CurrencyType });
                Assert.Equal(new[] { 30, 205 }, new[] { Diamonds, Singleton<GameDataMgr>.Instance.coinItemMgr.GetItemCount(ItemType.Gold) });
                Assert.Equal(0, Engine.ExceptionCount);
            }
        }

        [Fact]
        public void VipCardPageClaimsTodaysReward()
        {
            using (var run = Launch())
            {
                StartWith(run, Coin(111, ItemType.Diamond, 50));
                // The card has three days left, in seconds, and its shop id 701 matches the item
                // of the VIP page.
                var list = new ShopExchangeRequestRet { Card = new VipCardInfo { CountDown = 3 * 86400, VipCardShopId = 701 } };
                list.Tags.Add(Tag(3, 24, 701, ItemType.VipCard, 171, 30, BuyBusinessModel.GameCoin));
                // Marking the tag as the VIP card gives the page the VIP layout with the banner
                // and claim button.
                list.Tags[0].IsVipCard = true;
                var award = new GetCardAwardRequestRet { ShopId = 701, Shows = new ItemInstance { Count = 10, Template = new ItemTemplate { Id = 111, Type = ItemType.Diamond, Name = "Diamond" } } };
                award.CoinItemList.Add(Coin(111, ItemType.Diamond, 60));
                run.Reply(AvgBusiness.GetCardAwardRequestC, award);

                // The VIP page's row is named after its tag type, 3, not the shop id.
                var page = ShopRow(OpenShop(run, list, "3"), "3");
                var getBtn = page.Find("Banner/GetBtn");
                Assert.True(getBtn.gameObject.activeSelf);
                // The text is compared as the game shows it.
                Assert.Equal("立即续费", page.Find("ActiveBtn/Text").GetComponent<Text>().text); // an active card is renewed, not bought
                GameRun.Tap(getBtn.GetComponent<Button>());

                // After the claim the success popup opens and the banner's got-award mark shows.
                Assert.True(run.Until(() => WindowMgr.Instance.isOpen(NameConst.UIShopProBuySuccessPopup) && page.Find("Banner/GotAward").gameObject.activeSelf));
                // Exactly one award request, so the claim is sent once.
                Assert.Single(run.Requests(AvgBusiness.GetCardAwardRequestC));
                Assert.False(getBtn.gameObject.activeSelf);
                Assert.Equal("恭喜获得", UIShopProBuySuccessPopup.Instance.successPopupTitle.text);
                // The award reply sets diamonds to 60.
                Assert.Equal(60, Diamonds);
                Assert.Equal(0, Engine.ExceptionCount);
            }
        }

        [Fact]
        public void DrawsAndBuysShortOfCurrencyOfferTheShopForTheShortfallInstead()
        {
            using (var run = Launch())
            {
                // 7 tickets, 150 gold and 10 diamonds: each of the three purchases below is short.
                var login = Login(Coin(121, ItemType.Ticket, 7), Coin(211, ItemType.Gold, 150), Coin(111, ItemType.Diamond, 10));
                // Ten capsules cost 900 gold.
                login.GachaTenNeed = 900;
                StartWith(run, login);
                run.Reply(AvgBusiness.GachaWallC, Wall());
                run.Reply(AvgBusiness.GachaClothesC, new GachaClothesRet { ClothesInfo = Outfit() });
                // The "short of N X, go to the shop?" popup, turned down once read.
                void Offered(string need)
                {
                    UIShopProBuyConfirmPopup popup = null;
                    // The popup's description must start with the expected shortfall.
                    Assert.True(run.Until(() => (popup = run.Window<UIShopProBuyConfirmPopup>(NameConst.UIShopProBuyConfirmPopup)) != null && popup.successPopupDesc.text.StartsWith(need)));
                    run.Until(() => false, 20); // the enter animation ends
                    // Turning the offer down closes the popup without sending a purchase or
                    // opening the shop.
                    GameRun.Tap(popup.itemPopupCancelBtn);
                    Assert.True(run.Until(() => !WindowMgr.Instance.isOpen(NameConst.UIShopProBuyConfirmPopup)));
                }

                var single = OutfitFromWall(run); // ten pieces need ten tickets
                Assert.True(run.Until(() => single.textProg.text == "0/9"));
                GameRun.Tap(single.btnGachaTen);
                // Ten draws need ten tickets and 7 are held, so 3 are missing.
                Offered("缺少3个Ticket");
                Back(single);
                Back(run.Window<UIGachaClothesList>(UIGachaClothesList.AssetName));

                var toy = ToyFromRoom(run); // ten capsules cost 900 gold
                GameRun.Tap(toy.m_btnGacha10);
                // 900 gold needed and 150 held leaves 750 missing.
                Offered("缺少750个Gold");
                Back(toy);

                var list = new ShopExchangeRequestRet(); // 200 gold cost 20 diamonds
                list.Tags.Add(Tag(2, 21, 601, ItemType.Gold, 111, 20, BuyBusinessModel.Common, 200));
                // The gold pack costs 20 diamonds and 10 are held, so 10 are missing.
                GameRun.Tap(BuyButton(OpenShop(run, list, "601", run.Window<UIManagePage>(UIManagePage.AssetName).topResourceList.BtnAddDiamond), 601));
                Offered("缺少10个Diamond");

                // Each shortfall was caught before its request went out.
                Assert.Empty(run.Requests(AvgBusiness.GachaTenC));
                Assert.Empty(run.Requests(AvgBusiness.ToyGaChaC));
                Assert.Empty(run.Requests(AvgBusiness.ShopBuyCommonItemRequestC));
                Assert.Equal(0, Engine.ExceptionCount);
            }
        }

        [Fact]
        public void DrawsTheServerRefusesShowItsErrorAndGiveNothing()
        {
            using (var run = Launch())
            {
                var login = Login(Coin(121, ItemType.Ticket, 1), Coin(211, ItemType.Gold, 1000));
                // 1000 gold and a single-draw price of 100, so the game itself allows both draws
                // and only the server refuses.
                login.GachaOneNeed = 100;
                StartWith(run, login);
                run.Reply(AvgBusiness.GachaWallC, Wall());
                run.Reply(AvgBusiness.GachaClothesC, new GachaClothesRet { ClothesInfo = Outfit() });
                // Both draws are scripted to fail with the given error codes and messages.
                run.Fail(AvgBusiness.GachaOneC, ErrorCode.KeyShortage, "no ticket");
                run.Fail(AvgBusiness.ToyGaChaC, ErrorCode.GoldCoinShortage, "no gold");
                // Gives the empty string while no prompt message window is open, so a wait on a
                // non-empty result waits for the prompt.
                string Toast() { var t = run.Window<UIPromptMessage>(UIPromptMessage.AssetName); return t == null ? "" : t.GetWindowValue(); }

                var single = OutfitFromWall(run);
                Assert.True(run.Until(() => single.textProg.text == "0/9"));
                GameRun.Tap(single.btnGachaOne);
                // The draw request is sent once, and the refusal shows a prompt.
                Assert.True(run.Until(() => run.Requests(AvgBusiness.GachaOneC).Length == 1 && Toast() != ""));
                // Runs Until to its limit of 120 so any draw animation would have had time to
                // start.
                run.Until(() => false, 120); // longer than a draw's animation
                // The progress stays at 0/9, so no piece was added.
                Assert.Equal("0/9", single.textProg.text);
                Assert.False(WindowMgr.Instance.isOpen(PromptGachaSuccess.AssetName) || WindowMgr.Instance.isOpen("UIGachaReward"));
                Back(single);
                Back(run.Window<UIGachaClothesList>(UIGachaClothesList.AssetName));
                GameRun.Tap(ToyFromRoom(run).m_btnGacha);
                // The capsule refusal shows the game's own no-prize text.
                Assert.True(run.Until(() => Toast() == "content:没有得到奖励")); // "no prize"
                run.Until(() => false, 120);

                Assert.False(WindowMgr.Instance.isOpen("UIGetRewards"));
                // Gold stays at 1000 because a refused draw takes nothing.
                Assert.Equal(1000, Singleton<GameDataMgr>.Instance.coinItemMgr.GetItemCount(ItemType.Gold));
                Assert.Equal(0, Engine.ExceptionCount);
            }
        }

        [Fact]
        public void UnpaidOrdersGiveNothingAndAreNotQueried()
        {
            using (var run = Launch())
            {
                StartWith(run, Coin(111, ItemType.Diamond, 50));
                var shop = OpenMoneyShop(run);
                // Outside BuyPaid the pay answer is Cancel, so the order ends unpaid.
                GameRun.Tap(BuyButton(shop, 501)); // the billing stand-in answers unpaid
                // The wait also covers the loading window closing, so the unpaid order is fully
                // handled.
                Assert.True(run.Until(() => run.Requests(AvgBusiness.ShopBuyDiamondRequestC).Length == 1 && !WindowMgr.Instance.isOpen(UINetLoading.AssetName)));
                GameRun.Tap(BuyButton(shop, 502));
                // The gift package opens its own popup whose buy button places the order.
                GameRun.Tap(Opened<PopupShopPackage>(run, "PopupShopPackage").btnBuy);
                Assert.True(run.Until(() => run.Requests(AvgBusiness.ShopBuyItemRequestC).Length == 1 && !WindowMgr.Instance.isOpen(UINetLoading.AssetName)));
                // Runs Until to its limit of 60 so that any query made after the orders would be
                // sent.
                run.Until(() => false, 60);

                Assert.Equal(501, run.Sent<ShopBuyDiamondRequest>(AvgBusiness.ShopBuyDiamondRequestC).ShopId);
                var item = run.Sent<ShopBuyItemRequest>(AvgBusiness.ShopBuyItemRequestC);
                // Both the shop id and the item id of the package order are 502.
                Assert.Equal(new[] { 502, 502 }, new[] { item.ShopId, item.ItemId });
                Assert.Single(run.Requests(AvgBusiness.ShopQueryItemRequestC)); // only the start's repair query
                Assert.False(WindowMgr.Instance.isOpen(NameConst.UIShopProBuySuccessPopup));
                Assert.Equal(50, Diamonds);
                // An empty saved sequence means no order remains for repair.
                Assert.Equal("", OfficialUtility.GetSequence()); // no paid order is kept for repair
                Assert.Equal(0, Engine.ExceptionCount);
            }
        }

        [Fact]
        public void PaidOrderIsPolledUntilTheServerDeliversIt()
        {
            using (var run = Launch())
            {
                StartWith(run, Coin(111, ItemType.Diamond, 50));
                var shop = OpenMoneyShop(run);
                // Every order query is answered as not paid yet, so the game keeps polling.
                run.Reply(AvgBusiness.ShopQueryItemRequestC, new ShopQueryItemRequestRet { State = OrderState.NotPay, NeedProcess = true });
                // Four queries: the start's repair query, the order's first query and two more
                // after waiting.
                BuyPaid(run, BuyButton(shop, 501), () => run.Requests(AvgBusiness.ShopQueryItemRequestC).Length == 4); // asked again after 1 s and 2 s more
                // The loading window stays open while the order is polled.
                Assert.True(WindowMgr.Instance.isOpen(UINetLoading.AssetName));
                Assert.Equal(50, Diamonds);
                // Switching the reply delivers the order on the next poll.
                run.Reply(AvgBusiness.ShopQueryItemRequestC, Delivered(110));

                Assert.True(run.Until(() => WindowMgr.Instance.isOpen(NameConst.UIShopProBuySuccessPopup)));
                var query = run.Sent<ShopQueryItemRequest>(AvgBusiness.ShopQueryItemRequestC);
                Assert.Equal("SEQ-1", query.Sequence);
                // The order number sent with the query begins with "desktop-order-".
                Assert.StartsWith("desktop-order-", query.OrderNumber);
                // A query made during the purchase is not marked as a repair.
                Assert.False(query.IsRepairOrder);
                Assert.Equal(110, Diamonds);
                Assert.False(WindowMgr.Instance.isOpen(UINetLoading.AssetName));
                Assert.Equal(0, Engine.ExceptionCount);
            }
        }

        [Fact]
        public void PaidOrderLeftUndeliveredIsRepairedOnTheNextEntry()
        {
            using (var run = Launch())
            {
                StartWith(run, Coin(111, ItemType.Diamond, 50));
                var shop = OpenMoneyShop(run);
                // Every order query fails with error 2207.
                run.Fail(AvgBusiness.ShopQueryItemRequestC, (ErrorCode)2207, "not delivered");
                // Two queries: the start's one and the order's one; the loading window closing
                // shows the failure ended the polling.
                BuyPaid(run, BuyButton(shop, 501), () => run.Requests(AvgBusiness.ShopQueryItemRequestC).Length == 2 && !WindowMgr.Instance.isOpen(UINetLoading.AssetName));
                // Kept so the repair query can be compared with it.
                string orderNumber = run.Sent<ShopQueryItemRequest>(AvgBusiness.ShopQueryItemRequestC).OrderNumber;
                Assert.Equal(50, Diamonds);

                // Deletes the error file scripted for the query, named after the request's numeric
                // value plus ".err" in the run's server/game folder, so the delivered reply
                // scripted next answers the repair query.
                File.Delete(Path.Combine(run.Dir, "server", "game", (int)AvgBusiness.ShopQueryItemRequestC + ".err"));
                run.Reply(AvgBusiness.ShopQueryItemRequestC, Delivered(110));
                // Logged out (personal page, profile) and in again: the main scene repairs the saved order.
                run.Reply(AvgBusiness.RequestUserInfoC, new RequestUserInfoRet { GlobalId = 10001, CgList = new UserCollectionList(),
                    VoiceList = new UserCollectionList(), StoryList = new UserCollectionList() });
                Back(shop);
                GameRun.Tap(Tab(run, PageType.PagePersonal));
                GameRun.Tap(run.Page<UIPagePersonal>().btnUserInfo);
                GameRun.Tap(Opened<PopupUserInfo>(run, "PopupUserInfo").btnLogOut);
                var login = Opened<UILogin>(run, "UILogin");
                // The third-party login button is tapped only once it is active.
                Assert.True(run.Until(() => login.loginThird.gameObject.activeSelf));
                GameRun.Tap(login.loginThird);

                // Waits up to 900 for the third query, the repair query of the second start.
                Assert.True(run.Until(() => run.Requests(AvgBusiness.ShopQueryItemRequestC).Length == 3, 900));
                var repair = run.Sent<ShopQueryItemRequest>(AvgBusiness.ShopQueryItemRequestC);
                Assert.True(repair.IsRepairOrder);
                Assert.Equal("SEQ-1", repair.Sequence);
                // The repair carries the same order number and sequence as the undelivered order.
                Assert.Equal(orderNumber, repair.OrderNumber);
                // The repaired delivery sets diamonds to 110.
                Assert.True(run.Until(() => Diamonds == 110));
                Assert.Equal(0, Engine.ExceptionCount);
            }
        }
    }
}
