/*
 * Each test launches the game to its home page through GameRun and queues canned server replies
 * with Reply or Fail before the tap that sends the matching request. It then waits with Until for
 * the UI to react. Helpers build the messages and open the screens: a house reply, the gift panel
 * of the room with character 7, daily quests and the operations page. Requests and Sent check what
 * the client sent. Sent parses the latest request of a kind, as the month-tab check shows. Every
 * test ends by asserting the engine raised no exceptions.
 */
using System.Linq;
using PB;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    // The room, guarding a character, the character ranking, daily quests and the operations page.
    [Collection("Engine")]
    public class RoomRankTests
    {
        /// <summary>
        /// Each test gets its own run, disposed by its using block.
        /// </summary>
        static GameRun Launch() { var run = new GameRun(); run.StartToHome(); return run; }

        /// <summary>
        /// Gold is item 211 and carries the given count.
        /// </summary>
        static ItemInstance Gold(int count) { return new ItemInstance { Id = 211, Count = count, Template = new ItemTemplate { Id = 211, Name = "Gold" } }; }

        /// <summary>
        /// Returns the toast's text with the leading "content:" taken off, or null when no toast
        /// window is open.
        /// </summary>
        static string Toast(GameRun run)
        {
            var wnd = run.Window<UIPromptMessage>(UIPromptMessage.AssetName);
            return wnd == null ? null : wnd.GetWindowValue().Substring("content:".Length);
        }

        /// The list item the game named `name` (looked up without Find, which makes any child asked of a blank part).
        static Transform Item(Transform list, string name) { return list.Cast<Transform>().FirstOrDefault(t => t.name == name && t.gameObject.activeSelf); }

        /// The tab bar's button for the page, tapped.
        static void Tab(GameRun run, PageType page) { GameRun.Tap(run.Window<UIManagePage>(UIManagePage.AssetName).tabButtons.Single(t => t.pageType == page).itemButton); }

        // A room (demo book's bundle "demo_room": outfit model "mo_home", decoration "room_tea") wearing outfit 41 of 41-42
        // and decoration 51 of 51-52; character 0 is an empty room.
        static HouseRequestRet Room(int characterId, string name, GameState state)
        {
            // The state and cool-down come from the caller. The series name "demo" is what ties
            // the room to the demo book's bundle.
            var room = new HouseRequestRet { CharacterId = characterId, Name = name, ResSeriesName = "demo", Game = new HouseGame { State = state, CdTime = 99 } };
            foreach (int id in new[] { 51, 52 })
                room.DecorationList.Add(new ItemInstance { Id = id, Template = new ItemTemplate { Id = id, Series = "demo", House = new ItemHouse { Prefab = "room_tea" } },
                    House = new ItemHouseInstance { WearStatus = id == 51 ? WearStatus.WearOn : WearStatus.WearOff } });
            // The current decoration is 51, the one flagged WearOn in the loop above.
            room.HouseDecoration = room.DecorationList[0];
            // An empty room (id 0) gets no clothes, so FirstOrDefault below leaves Clothes null.
            foreach (int id in characterId == 0 ? new int[0] : new[] { 41, 42 })
                room.ClothesList.Add(new ItemInstance { Id = id, Template = new ItemTemplate { Id = id, Series = "demo", Clothes = new ItemClothes { Asset = "mo_home" } },
                    Clothes = new ItemClothesInstance { IsComplete = CollectionStatus.Obtain, WearStatus = id == 41 ? WearStatus.WearOn : WearStatus.WearOff } });
            room.Clothes = room.ClothesList.FirstOrDefault();
            return room;
        }

        /// The room page as the room tab opens it; with a character, it waits for her model to load.
        static UIRoom OpenRoom(GameRun run, HouseRequestRet home)
        {
            // The reply is queued before the tab tap because opening the room sends HouseRequest.
            run.Reply(AvgBusiness.HouseRequestC, home);
            Tab(run, PageType.PageRoom);
            var room = run.Page<UIRoom>();
            // The speech bubble is hidden as soon as the page opens.
            Assert.False(room.characterSpeakRoot.gameObject.activeSelf);
            float settled = Time.time + 1f; // past the page's slide-in, which asks for the room again
            // With character 0 there is no model to wait for, so the || skips the wait.
            Assert.True(home.CharacterId == 0 || run.Until(() => Time.time > settled && room.leftInfoName.text == home.Name && !room.loadingTipsRoot.gameObject.activeSelf));
            return room;
        }

        [Fact]
        public void RoomInvitesACharacterFromTheListAndShowsHer()
        {
            using (var run = Launch())
            {
                // The character list reply is queued first because accepting the invite prompt
                // fills that list.
                run.Reply(AvgBusiness.CharacterListC, new CharacterListRet { Characters = { new CharacterItem { CharacterId = 7, Name = "Mo" } } });
                var room = OpenRoom(run, Room(0, "", GameState.NotGet));
                Assert.True(run.Until(() => WindowMgr.Instance.isOpen(PopupSetCharacterTips.AssetName)));
                GameRun.Tap(run.Window<PopupSetCharacterTips>(PopupSetCharacterTips.AssetName).setCharacterOKBtn);
                // List items are named by character id, so "7" is the one to set.
                Assert.True(run.Until(() => Item(room.roomCharacterList.characterListContentRoot, "7") != null));
                GameRun.Tap(Item(room.roomCharacterList.characterListContentRoot, "7").Find("SetBtn").GetComponent<UnityEngine.UI.Button>());
                // This reply answers the room request that setting character 7 sends.
                run.Reply(AvgBusiness.HouseRequestC, Room(7, "Mo", GameState.GetGift));
                Assert.True(run.Until(() => WindowMgr.Instance.isOpen("PopupSetCharacterConfirm")));
                GameRun.Tap(run.Window<PopupSetCharacterConfirm>("PopupSetCharacterConfirm").btnConfirm);

                Assert.True(run.Until(() => room.leftInfoName.text == "Mo" && !room.loadingTipsRoot.gameObject.activeSelf));
                // The room asked for on entering, then with Mo: closing the two popups asks for it no more.
                Assert.Equal(new[] { 0, 7 }, run.Requests(AvgBusiness.HouseRequestC).Select(r => HouseRequest.Parser.ParseFrom(r.Payload).CharacterId));
                Assert.Equal(0, Engine.ExceptionCount);
            }
        }

        [Fact]
        public void AnEmptyRoomsInvitePromptTurnedDownStaysClosed()
        {
            using (var run = Launch())
            {
                OpenRoom(run, Room(0, "", GameState.NotGet));
                Assert.True(run.Until(() => WindowMgr.Instance.isOpen(PopupSetCharacterTips.AssetName)));
                GameRun.Tap(run.Window<PopupSetCharacterTips>(PopupSetCharacterTips.AssetName).setCharacterCancelBtn);
                run.Until(() => false, 30); // longer than the room's reply takes
                Assert.Null(run.Window<PopupSetCharacterTips>(PopupSetCharacterTips.AssetName));
                // Only the request made on entering was sent; turning down the prompt sends none.
                Assert.Single(run.Requests(AvgBusiness.HouseRequestC));
                Assert.Equal(0, Engine.ExceptionCount);
            }
        }

        [Fact]
        public void RoomChangesDecorationTouchGameEarnsTheGiftBagAndOutfitChanges()
        {
            using (var run = Launch())
            {
                var home = Room(7, "Mo", GameState.NotGet);
                // MaxNum 2 means the touch game needs two presses. The latest touch request
                // carries count 2, as checked below.
                home.Game.MaxNum = 2;
                home.Game.GameVoice = "mo_v1";
                // Replies are queued up front for the touch game, the gift bag and the outfit
                // change. Each one answers its command when the client sends it.
                run.Reply(AvgBusiness.HouseGameRequestC, new HouseGameRequestRet { Game = new HouseGame { State = GameState.GetGift } });
                run.Reply(AvgBusiness.GetGameBagRequestC, new GetGameBagRequestRet { Items = { Gold(5) }, Game = new HouseGame { State = GameState.CdTime, CdTime = 99 } });
                run.Reply(AvgBusiness.SetClothesC, new SetClothesRet { CharacterClothes = new CharacterCloth { CurrentClothId = 42, DefaultClothId = 41 } });
                var room = OpenRoom(run, home);
                GameRun.Tap(room.changeDecorationBtn);
                // Tapping SetBtn on decoration 52 sends ChangeDecoration with id 52. Its
                // CurrentFlag then shows it as worn.
                GameRun.Tap(Item(room.decorationItemListContentRoot, "52").Find("SetBtn").GetComponent<UnityEngine.UI.Button>());
                Assert.True(run.Until(() => Item(room.decorationItemListContentRoot, "52").Find("CurrentFlag").gameObject.activeSelf));
                Assert.Equal(52, run.Sent<ChangeDecoration>(AvgBusiness.ChangeDecorationC).Id);
                // The first press only opens the talk dialog.
                GameRun.Press(room.spineTouchButton.gameObject);
                Assert.True(room.spineAction.IsTalkDialogShowing());
                GameRun.Press(room.spineTouchButton.gameObject);
                // The second press's reply has state GetGift, which shows the gift that can be
                // received.
                Assert.True(run.Until(() => room.roomGift.canReceivObjct.activeInHierarchy));
                Assert.Equal(2, run.Sent<HouseGameRequest>(AvgBusiness.HouseGameRequestC).Count);
                GameRun.Tap(room.roomGift.itemButton);
                // Tapping the gift claims the bag, and its 5 gold shows in the rewards window.
                Assert.True(run.Until(() => WindowMgr.Instance.isOpen(UIGetRewards.AssetName)));
                GameRun.Tap(room.clothBtn);
                GameRun.Tap(Item(room.clothItemListContentRoot, "42").GetComponent<RoomClothItemTemplate>().wearButton);
                // Wearing outfit 42 sends exactly one SetClothes request.
                Assert.True(run.Until(() => run.Requests(AvgBusiness.SetClothesC).Length == 1));
                Assert.Equal(42, run.Sent<SetClothes>(AvgBusiness.SetClothesC).ClothesId);
                Assert.Equal(0, Engine.ExceptionCount);
            }
        }

        /// The room with Mo in it and its gift panel opened on guard items (id, owned, price).
        static RoomGuard GiftPanel(GameRun run, params int[][] items)
        {
            // Each row is {id, owned, price}. Every item has the same EffectCount of 10.
            var guard = new GetGuardItemsRet();
            foreach (int[] i in items)
                guard.ItemList.Add(new ItemInstance { Id = i[0], Count = i[1], Template = new ItemTemplate { Id = i[0], Guard = new ItemGuard { EffectCount = 10, Price = i[2] } } });
            run.Reply(AvgBusiness.GetGuardItemsC, guard);
            // The room is in cool-down, so the touch game plays no part here.
            var room = OpenRoom(run, Room(7, "Mo", GameState.CdTime));
            GameRun.Tap(room.giftBtn);
            // Waits for one RoomGuardItem per row. The template the items are made from must stay
            // hidden.
            Assert.True(run.Until(() => room.roomGuard.itemsRoot.GetComponentsInChildren<RoomGuardItem>().Length == items.Length));
            Assert.False(room.roomGuard.guardItemTemplate.gameObject.activeInHierarchy, "a blank gift shows");
            return room.roomGuard;
        }

        [Fact]
        public void GiftSendsTheChosenCountToMoWhoAnswersAndHerGuardRankShowsMyPlace()
        {
            using (var run = Launch())
            {
                run.Reply(AvgBusiness.GuardCharacterC, new GuardCharacterRet { SpeakText = "Thank you!", SpeakSpine = "smile" });
                // My place is rank 3, and 30 more guard points lead to the next level; the rank
                // window shows that 30 below.
                var rank = new GuardRankRet { CharacterId = 7, MyRankIndex = 3, MyGuardValue = 120, LevelUpNeedGuard = 30, Asset = "mo_home", ResSeriesName = "demo",
                    RankList = { new[] { "Ann", "Bo", "Cy", "Di", "Ed" }.Select((n, i) => new GuardRankItem { RankIndex = i + 1, NickName = n, HeadIconItem = Gold(1), HeadFrameItem = Gold(1) }) } };
                run.Reply(AvgBusiness.GuardRankC, rank);
                run.Reply(AvgBusiness.RankDiscussInfoC, new RankDiscussInfoRet { DiscussList = { new CharacterDiscussStruct { CharacterId = 7 } } });
                // Item 301 has 3 owned at price 10. Item 302 has none owned and costs 50.
                var gift = GiftPanel(run, new[] { 301, 3, 10 }, new[] { 302, 0, 50 });
                Assert.False(gift.priceText.gameObject.activeInHierarchy); // nothing to buy: the price row hides, the panel stays
                // One tap on add raises the count from 1 to 2. That is the count sent below, and
                // the 1 left equals 3 owned minus 2 sent.
                GameRun.Tap(gift.addItemButton);
                GameRun.Tap(gift.sendOrBuyButton);
                var room = run.Page<UIRoom>();
                Assert.True(run.Until(() => room.characterSpeakTxt.text == "Thank you!"));
                var sent = run.Sent<GuardCharacter>(AvgBusiness.GuardCharacterC);
                Assert.Equal(new[] { 7, 301, 2 }, new[] { sent.CharacterId, sent.ItemList.Single().ItemId, sent.ItemList.Single().Count });
                Assert.Equal("1", gift.itemsRoot.GetComponentsInChildren<RoomGuardItem>()[0].leftNumberText.text);
                // The owned items cover the gift, so nothing is bought.
                Assert.Empty(run.Requests(AvgBusiness.BuyGuardItemC));

                GameRun.Tap(gift.guardRankButton);
                UIGuardRank wnd = null;
                // Waits until the rank window shows my rank index 3 in its label.
                Assert.True(run.Until(() => (wnd = run.Window<UIGuardRank>(UIGuardRank.AssetName)) != null && wnd.myRankText.text == "我的守护排名：3"));
                Assert.Equal("30", wnd.charGuardText_2.text);
                var rows = wnd.GetComponentsInChildren<UIGuardRankItem>();
                Assert.Equal(new[] { "Ann", "Bo", "Cy", "Di", "Ed" }, rows.Select(r => r.nameText.text)); // all five guards
                // rows[4] is rank 5; of its four badge objects only the last is active.
                Assert.Equal(new[] { false, false, false, true }, rows[4].rankIndexImg.Select(b => b.activeSelf)); // the badge above rank 3
                // The rank window carries its own gift panel with both items and a visible send
                // button.
                Assert.True(run.Until(() => wnd.m_roomGuard.itemsRoot.GetComponentsInChildren<RoomGuardItem>().Length == 2 && wnd.m_roomGuard.sendOrBuyButton.gameObject.activeInHierarchy));
                GameRun.Tap(wnd.m_btnDiscuss);
                Assert.True(run.Until(() => WindowMgr.Instance.isOpen(UIRankEditMessage.AssetName)));
                Assert.Equal(0, Engine.ExceptionCount);
            }
        }

        [Fact]
        public void GiftShortOfGoldOffersTheShopAndThePanelStaysOpenUnderItAndUnderTheBuyPromptOfAGiftBought()
        {
            using (var run = new GameRun())
            {
                // Loads the recorded login reply, a file named by the LoginC code, and adds 100
                // gold before StartToHome, so the wallet holds 100.
                var login = LoginRet.Parser.ParseFrom(System.IO.File.ReadAllBytes(System.IO.Path.Combine(GameRun.RepoData, "server", "game", (int)AvgBusiness.LoginC + ".bin")));
                login.Items.Add(Gold(100));
                run.Reply(AvgBusiness.LoginC, login);
                run.StartToHome();
                // Item 302 costs 1000000, far beyond the 100 gold held. Item 303 costs 50.
                var gift = GiftPanel(run, new[] { 302, 0, 1000000 }, new[] { 303, 0, 50 });
                Assert.True(gift.priceText.gameObject.activeInHierarchy);
                // Buying what the gold cannot cover opens the shop's confirm popup, and no buy or
                // gift request is sent.
                GameRun.Tap(gift.sendOrBuyButton);
                UIShopProBuyConfirmPopup shop = null;
                Assert.True(run.Until(() => (shop = run.Window<UIShopProBuyConfirmPopup>(NameConst.UIShopProBuyConfirmPopup)) != null));
                Assert.Empty(run.Requests(AvgBusiness.BuyGuardItemC));
                Assert.Empty(run.Requests(AvgBusiness.GuardCharacterC));
                run.Until(() => false, 20); // the popup's enter animation
                GameRun.Tap(shop.itemPopupCancelBtn);

                GameRun.Tap(gift.itemsRoot.GetComponentsInChildren<RoomGuardItem>()[1].itemButton); // 50 gold of 100
                GameRun.Tap(gift.sendOrBuyButton);
                UIPromp prompt = null;
                Assert.True(run.Until(() => (prompt = run.Window<UIPromp>("UIPromp")) != null));
                run.Until(() => false, 20);
                // Confirming buys item 303 and then sends the gift, so one request of each kind
                // follows.
                GameRun.Tap(prompt.confirm2Button);
                Assert.True(run.Until(() => run.Requests(AvgBusiness.GuardCharacterC).Length == 1));
                Assert.Equal(303, run.Sent<BuyGuardItem>(AvgBusiness.BuyGuardItemC).ItemList.Single().ItemId);
                // The gift panel is still open after the purchase.
                Assert.True(gift.sendOrBuyButton.gameObject.activeInHierarchy);
                Assert.Equal(0, Engine.ExceptionCount);
            }
        }

        [Fact]
        public void CharacterRankShowsTheLeaderFirstTheRestInTheListAndTheRewards()
        {
            using (var run = Launch())
            {
                var ranks = new CharacterRankRet { Type = CharacterRankType.Week, Time = "w50" };
                // Ranks arrive out of order and AllGuardValue is 600 - 100 × rank, so rank 1 has
                // 500. Sorted by RankIndex, ids 7, 8 and 10 fill the top three and id 9, at rank
                // 4, goes to the list.
                foreach (var r in new[] { new { Id = 8, Name = "Lu", At = 2 }, new { Id = 9, Name = "Kai", At = 4 }, new { Id = 7, Name = "Mo", At = 1 }, new { Id = 10, Name = "Yan", At = 3 } })
                    ranks.RankList.Add(new CharacterRankItem { CharacterId = r.Id, CharacterName = r.Name, RankIndex = r.At, AllGuardValue = 600 - 100 * r.At });
                run.Reply(AvgBusiness.CharacterRankC, ranks);
                // One reward band covers places 4 to 10; the rule popup shows its label.
                run.Reply(AvgBusiness.RankRewardViewC, new RankRewardViewRet { BasedRewardList = { new RankRewardInfo { BeginPosition = 4, EndPosition = 10 } } });
                GameRun.Tap(OpenRoom(run, Room(7, "Mo", GameState.CdTime)).rankButton);

                UIRank wnd = null;
                Assert.True(run.Until(() => (wnd = run.Window<UIRank>(UIRank.AssetName)) != null && wnd.commonRank.m_listTop3[0].m_txtName.text == "Mo"));
                Assert.Equal(new[] { "Mo", "Lu", "Yan" }, wnd.commonRank.m_listTop3.Select(i => i.m_txtName.text));
                // The window first asks for the weekly ranking.
                Assert.Equal(CharacterRankType.Week, run.Sent<CharacterRank>(AvgBusiness.CharacterRankC).Type);
                Assert.Equal("TA在榜首！一定要守住哦~", wnd.commonRank.m_txtGuardTip.text);
                Assert.True(run.Until(() => wnd.commonRank.m_grid.GetComponentsInChildren<CommonCharacterRankItem>().Any(i => i.m_txtName.text == "Kai")));
                GameRun.Tap(wnd.tabRankType.tabButtonList[1].button); // the month tab
                Assert.True(run.Until(() => run.Requests(AvgBusiness.CharacterRankC).Length == 2));
                // After the tab tap, the latest request asks for the monthly one.
                Assert.Equal(CharacterRankType.Month, run.Sent<CharacterRank>(AvgBusiness.CharacterRankC).Type);
                GameRun.Tap(wnd.commonRank.m_btnRule);
                Assert.True(run.Until(() => WindowMgr.Instance.isOpen("PromptRankReward")
                    && run.Window<PromptRankReward>("PromptRankReward").GetComponentsInChildren<RankRewardListItem>().Any(r => r.textDesc.text == "第4-10名")));
                Assert.Equal(0, Engine.ExceptionCount);
            }
        }

        static TaskInstance Task(int id, int done, int total, JumpTo jump, TaskAwardGetStatus status = TaskAwardGetStatus.NotGet)
        {
            // A quest with done of total progress, the given jump target and one 20-gold award.
            return new TaskInstance { CurrCount = done, Status = status, Template = new TaskTemplate { TaskId = id, Name = "Quest " + id, TotalCount = total, JumpTo = jump, AwardList = { Gold(20) } } };
        }

        // Quest 1 done (claimed or not), quest 2 to do on the ranking; 40 activity reaches the 40 reward, not the 100 one.
        static GetTaskListRet Quests(TaskAwardGetStatus first)
        {
            return new GetTaskListRet { DailyActivityCount = 40, DailyTaskList = { Task(1, 1, 1, JumpTo.Home, first), Task(2, 0, 1, JumpTo.Rank) },
                ActivityList = { Task(101, 0, 40, JumpTo.Hide), Task(102, 0, 100, JumpTo.Hide) } };
        }

        /// The daily quest window as the personal page's button opens it, with its quest items made.
        static UIDailyQuest DailyQuests(GameRun run)
        {
            // The quest list reply is queued before the button that requests it.
            run.Reply(AvgBusiness.DailyTaskListC, Quests(TaskAwardGetStatus.NotGet));
            Tab(run, PageType.PagePersonal);
            GameRun.Tap(run.Page<UIPagePersonal>().btnDailyTask);
            UIDailyQuest wnd = null;
            Assert.True(run.Until(() => (wnd = run.Window<UIDailyQuest>("UIDailyQuest")) != null && wnd.m_dailyQuestList.m_grid.GetComponentsInChildren<DailyQuestItem>().Length == 2));
            Engine.Step(); // the items' buttons are wired in their Start
            return wnd;
        }

        [Fact]
        public void DailyQuestClaimsADoneQuestAndGoesToTheRankingForAnother()
        {
            using (var run = Launch())
            {
                // The claim's reply returns the quests with quest 1 marked Already.
                run.Reply(AvgBusiness.DailyTaskAwardC, new GetTaskAwardRet { TaskList = Quests(TaskAwardGetStatus.Already), AwardList = { Gold(20) } });
                var wnd = DailyQuests(run);
                var items = wnd.m_dailyQuestList.m_grid.GetComponentsInChildren<DailyQuestItem>();
                Assert.Equal(new[] { "Quest 1", "Quest 2" }, wnd.GetComponentsInChildren<DailyQuestItem>().Select(i => i.m_txtDesc.text)); // only the server's quests show
                Assert.Equal("40", wnd.m_txtActivityCnt.text);
                // Only quest 1, at 1 of 1 done and not yet claimed, shows its get button.
                Assert.Equal(new[] { true, false }, items.Select(i => i.m_btnGet.gameObject.activeSelf));
                GameRun.Tap(items[0].m_btnGet);

                Assert.True(run.Until(() => WindowMgr.Instance.isOpen(UIGetRewards.AssetName) && items[0].m_got.activeSelf));
                // The claim sent names quest 1.
                Assert.Equal(1, run.Sent<GetTaskAward>(AvgBusiness.DailyTaskAwardC).TaskId);
                Assert.True(Singleton<GameDataMgr>.Instance.HasRedTask); // the reached activity reward is still to claim
                GameRun.Tap(items[1].m_btnGoto);
                // Quest 2 jumps to the ranking and closes the quest window.
                Assert.True(run.Until(() => WindowMgr.Instance.isOpen(UIRank.AssetName) && !WindowMgr.Instance.isOpen("UIDailyQuest")));
                Assert.Equal(0, Engine.ExceptionCount);
            }
        }

        [Fact]
        public void ActivityRewardBelowItsCountIsOnlyPreviewedAndAClaimRefusedIsToldToThePlayer()
        {
            using (var run = Launch())
            {
                // Fail queues an error reply for the claim request in place of a success.
                run.Fail(AvgBusiness.DailyTaskAwardC, ErrorCode.DailyTaskRewarded);
                var marks = DailyQuests(run).m_activityQuestList.m_rtProgressBg.GetComponentsInChildren<ActivityQuestItem>();
                // marks[1] is the 100-activity reward. With only 40 activity it is previewed and
                // no claim is sent.
                GameRun.Tap(marks[1].m_btnItem);
                Assert.True(run.Until(() => WindowMgr.Instance.isOpen(UIGetRewards.AssetName)));
                Assert.Equal("奖励预览", run.Window<UIGetRewards>(UIGetRewards.AssetName).textTitle.text);
                Assert.Empty(run.Requests(AvgBusiness.DailyTaskAwardC));
                // marks[0] is the 40-activity reward, which is reached. Its claim for task 101
                // meets the queued error, and the toast reports it.
                GameRun.Tap(marks[0].m_btnItem);
                Assert.True(run.Until(() => Toast(run) == "每日任务已领取"));
                Assert.Equal(101, run.Sent<GetTaskAward>(AvgBusiness.DailyTaskAwardC).TaskId);
                Assert.Equal(0, Engine.ExceptionCount);
            }
        }

        /// The operations page as the home page's activity button opens it: day 3 of 7 to sign, and `offers`.
        static UIOperateActivity OperationsPage(GameRun run, params LimitPurchaseStruct[] offers)
        {
            // SignInIndex 2 is the third day, counting from 0. Day i awards 10 × (i + 1) gold, so
            // day 3 gives 30, the "*30" awaited below.
            var signIn = new ContSignInList { SignInIndex = 2, SignInCount = 2 };
            for (int i = 0; i < 7; i++) signIn.SignIinList.Add(new ContSignInStruct { Index = i, Award = Gold(10 * (i + 1)) });
            run.Reply(AvgBusiness.GetOperationsPageC, new GetOperationsPageRet { ContSignInList = signIn, GoodsList = { offers } });
            GameRun.Tap(run.Page<UIPageHome>().buttonActive);
            UIOperateActivity wnd = null;
            Assert.True(run.Until(() => (wnd = run.Window<UIOperateActivity>(UIOperateActivity.AssetName)) != null && wnd.m_continueSignIn.m_txtRewardCnt.text == "*30"));
            Engine.Step(); // the buttons are wired in Start
            return wnd;
        }

        [Fact]
        public void OperationsPageSignsInTodayAndShowsTheDayAndItsReward()
        {
            using (var run = Launch())
            {
                // The sign-in reply raises the count to 3.
                run.Reply(AvgBusiness.ContSignInC, new ContSignInRet { SignInCount = 3, Award = { Gold(30) } });
                var sign = OperationsPage(run).m_continueSignIn;
                // Child 2 is the third day's item.
                var day3 = sign.m_itemRoot.GetChild(2).GetComponent<ContinueSignInItem>();
                Assert.False(day3.objSigned.activeSelf);
                GameRun.Tap(sign.m_btnSignIn);

                Assert.True(run.Until(() => WindowMgr.Instance.isOpen(UIGetRewards.AssetName)));
                // The sign-in sent names index 2, the day being signed.
                Assert.Equal(2, run.Sent<ContSignIn>(AvgBusiness.ContSignInC).SignInIndex);
                Assert.True(day3.objSigned.activeSelf);
                Assert.Equal("Signed in 3 days", sign.m_txtSignCnt.text);
                // Once signed in, the button is disabled and the home page's sign-in flag is
                // cleared.
                Assert.False(sign.m_btnSignIn.interactable);
                Assert.False(Singleton<GameDataMgr>.Instance.needContinueSignIn);
                Assert.Equal(0, Engine.ExceptionCount);
            }
        }

        [Fact]
        public void LimitedOfferEndedReloadsThePageAndAPaidOneIsMarkedBought()
        {
            using (var run = Launch())
            {
                Assert.True(run.Until(() => run.Requests(AvgBusiness.ShopQueryItemRequestC).Length == 1)); // the start's order repair
                long now = Singleton<GameTimeMgr>.Instance.ServerTimeStamp();
                // Offer 501 ends in an hour; offer 502 ended a minute ago.
                var list = OperationsPage(run, new LimitPurchaseStruct { ShopActivityId = 501, ShowIndex = 1, EndTimestamp = now + 3600 },
                    new LimitPurchaseStruct { ShopActivityId = 502, ShowIndex = 2, EndTimestamp = now - 60 }).m_limitPurchase;
                var offers = list.GetComponentsInChildren<LimitPurchaseItem>();
                Assert.Equal(new[] { "501", "502" }, offers.Select(o => o.name));
                // Tapping the ended offer reloads the page with a second GetOperationsPage request
                // and shows a toast.
                GameRun.Tap(offers[1].btnItem);
                Assert.True(run.Until(() => run.Requests(AvgBusiness.GetOperationsPageC).Length == 2));
                Assert.Equal("This offer has ended.", Toast(run));

                // Replies for the buy order, the order query and the success report, queued before
                // the purchase starts.
                run.Reply(AvgBusiness.ShopBuyItemRequestC, new ShopBuyItemRequestRet { Sequence = "SEQ-9", ProductId = "offer501", Amount = 6 });
                run.Reply(AvgBusiness.ShopQueryItemRequestC, new ShopQueryItemRequestRet { ShopId = 501, State = OrderState.Success, NeedProcess = true, Shows = Gold(1) });
                run.Reply(AvgBusiness.LimitPurchaseSucC, new LimitPurchaseSucRet { ShopActivityId = 501, IsBuy = true });
                // The pay answer is set to Paid only for this purchase. The finally block puts
                // back Cancel, which the test below depends on.
                quicksdk.QuickSDK.PayResultForTests = quicksdk.QuickSDK.PayAnswer.Paid;
                try
                {
                    // Waits for the reloaded page to list both offers again.
                    Assert.True(run.Until(() => list.GetComponentsInChildren<LimitPurchaseItem>().Length == 2));
                    GameRun.Tap(list.GetComponentsInChildren<LimitPurchaseItem>()[0].btnItem);
                    UIBuyLimitPurchase buy = null;
                    Assert.True(run.Until(() => (buy = run.Window<UIBuyLimitPurchase>(UIBuyLimitPurchase.AssetName)) != null));
                    // One step runs Start, which wires the window's buttons.
                    Engine.Step();
                    GameRun.Tap(buy.btnBuy);
                    UIShopProBuySuccessPopup done = null;
                    Assert.True(run.Until(() => (done = run.Window<UIShopProBuySuccessPopup>(NameConst.UIShopProBuySuccessPopup)) != null));
                    Engine.Step();
                    GameRun.Tap(done.itemPopupOKBtn);
                }
                finally { quicksdk.QuickSDK.PayResultForTests = quicksdk.QuickSDK.PayAnswer.Cancel; }

                // Once the purchase succeeds, offer 501 shows its bought mark.
                Assert.True(run.Until(() => Item(list.transform, "501").GetComponent<LimitPurchaseItem>().objBought.activeSelf));
                var sent = run.Sent<LimitPurchaseSuc>(AvgBusiness.LimitPurchaseSucC);
                // The success report carries activity 501 and the sequence from the buy reply.
                Assert.Equal(new object[] { 501, "SEQ-9" }, new object[] { sent.ShopActivityId, sent.Sequence });
                Assert.Equal(0, Engine.ExceptionCount);
            }
        }

        [Fact]
        public void LimitedOfferPaymentCancelledLeavesTheBuyButtonOn()
        {
            using (var run = Launch())
            {
                long now = Singleton<GameTimeMgr>.Instance.ServerTimeStamp();
                // A single live offer with an hour left.
                var list = OperationsPage(run, new LimitPurchaseStruct { ShopActivityId = 501, ShowIndex = 1, EndTimestamp = now + 3600 }).m_limitPurchase;
                run.Reply(AvgBusiness.ShopBuyItemRequestC, new ShopBuyItemRequestRet { Sequence = "SEQ-9", ProductId = "offer501", Amount = 6 });
                GameRun.Tap(list.GetComponentInChildren<LimitPurchaseItem>().btnItem);
                UIBuyLimitPurchase buy = null;
                Assert.True(run.Until(() => (buy = run.Window<UIBuyLimitPurchase>(UIBuyLimitPurchase.AssetName)) != null));
                Engine.Step();
                GameRun.Tap(buy.btnBuy); // the billing stand-in answers unpaid
                // Waits for the one buy request and for the network loading window to close.
                Assert.True(run.Until(() => run.Requests(AvgBusiness.ShopBuyItemRequestC).Length == 1 && !WindowMgr.Instance.isOpen(UINetLoading.AssetName)));
                // Waits another 30 frames before checking that nothing more happened.
                run.Until(() => false, 30);
                // The cancelled payment leaves the buy button usable, and no success report is
                // sent.
                Assert.True(buy.btnBuy.interactable);
                Assert.Empty(run.Requests(AvgBusiness.LimitPurchaseSucC));
                Assert.Equal(0, Engine.ExceptionCount);
            }
        }
    }
}
