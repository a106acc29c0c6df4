/*
 * Drives the game's social screens end to end through a GameRun: each test launches the game to
 * the home page, sets the server's reply or error for a request code before the tap that sends it,
 * taps controls only as a finger could, then checks what the screens show, which requests went out
 * and what the game data holds. The helpers open windows only once their enter animation is idle
 * and wait a bounded number of frames for each outcome, so a missing result fails an assertion
 * instead of hanging. The tests share the engine through the "Engine" xUnit collection, which
 * keeps them from running in parallel, and every test ends by checking that Engine.ExceptionCount
 * stayed zero. The share tests swap Engine.LogHandler and the ShareSDK test flags, which are
 * static and outlive a run, and restore them in finally blocks.
 */
using System.Collections.Generic;
using System.Linq;
using cn.sharesdk.unity3d;
using PB;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace Game.Tests
{
    // Mail, friends, a player's profile, nickname/head/frame, real-name verification, share.
    [Collection("Engine")]
    public class SocialTests
    {
        // A new launch of the game, signed in (with the repo's login reply, changed by `login`) and on the home page.
        static GameRun Home(System.Action<LoginRet> login = null)
        {
            // Each test gets its own run folder and server, so replies changed here stay in this
            // run; the callers' using blocks dispose it, which resets the engine and deletes the
            // folder.
            var run = new GameRun();
            if (login != null)
            {
                // The login reply is read from the run's copy of the server data, so the change
                // touches only this run; it has to be written back before StartToHome, because
                // sign-in sends LoginC during that call.
                var reply = LoginRet.Parser.ParseFrom(System.IO.File.ReadAllBytes(System.IO.Path.Combine(run.Dir, "server", "game", (int)AvgBusiness.LoginC + ".bin")));
                login(reply);
                run.Reply(AvgBusiness.LoginC, reply);
            }
            // Throws if the home page isn't active within 600 frames, so a broken login fails here
            // rather than in a later wait.
            run.StartToHome();
            return run;
        }

        static ItemInstance Item(int id, ItemType type, int count = 1)
        {
            // The template id equals the instance id and the name is "item" plus the id, which the
            // voice tab check relies on (id 601 gives "item601").
            return new ItemInstance { Id = id, Count = count, Template = new ItemTemplate { Id = id, Type = type, Name = "item" + id } };
        }

        static T Sent<T>(GameRun run, AvgBusiness code) where T : Google.Protobuf.IMessage<T>, new()
        {
            // Unlike GameRun.Sent, which parses the last matching request, Single also asserts the
            // code was sent exactly once: zero or two requests throw.
            return new Google.Protobuf.MessageParser<T>(() => new T()).ParseFrom(run.Requests(code).Single().Payload);
        }

        static UIPagePersonal Personal(GameRun run)
        {
            // Single throws unless the tab bar has exactly one personal tab, and Tap refuses it
            // when hidden or not interactable; the page is looked up only after the tap, as the
            // first active UIPagePersonal.
            GameRun.Tap(run.Window<UIManagePage>(UIManagePage.AssetName).tabButtons.Single(t => t.pageType == PageType.PagePersonal).itemButton); // the tab bar's "me" tab
            return run.Page<UIPagePersonal>();
        }

        // The window is open and settled (its enter animation over), as the player taps it.
        static T Open<T>(GameRun run, string name) where T : WindowBase
        {
            // Waits up to 120 frames for the window to exist and be active and, for an animated
            // window whose animator is set, for its state to be "idle", so later taps find a
            // settled window; the name is the assertion's message.
            Assert.True(run.Until(() => { var w = run.Window<T>(name) as WindowBase; var a = w as WindowAnimator;
                return w != null && w.gameObject.activeInHierarchy && (a == null || a.m_animator == null || a.m_animator.CurrentStateName == "idle"); }, 120), name);
            return run.Window<T>(name);
        }

        /// <summary>
        /// Polls WindowMgr.isOpen for up to 120 frames and fails with the window's name if it never
        /// closes.
        /// </summary>
        static void Closed(GameRun run, string name) { Assert.True(run.Until(() => !WindowMgr.Instance.isOpen(name), 120), name + " still open"); }

        // The toast shows msg (messages queued before it show first).
        static bool Toasted(GameRun run, string msg)
        {
            // Looks through the prompt window's items for an item that is itself active and holds
            // a Text equal to msg, for up to 120 frames; it returns false instead of throwing, so
            // callers wrap it in Assert.True.
            return run.Until(() => { var w = run.Window<UIPromptMessage>(UIPromptMessage.AssetName);
                return w != null && w.items.Any(i => i.trans.gameObject.activeSelf && i.trans.GetComponentsInChildren<Text>(true).Any(t => t.text == msg)); }, 120);
        }

        /// <summary>
        /// Only active rows are returned, in hierarchy order, so rows the list keeps hidden don't
        /// count.
        /// </summary>
        static string[] Rows(UIMailMain main) { return main.GetComponentsInChildren<UIMailItem>().Select(r => r.titleText.text).ToArray(); }

        static UIMailMain Mailbox(GameRun run, params MailThumbnail[] mails)
        {
            // The reply is set before the tap because the tap is what sends GetMailListC; the rows
            // keep the order of the mails given.
            run.Reply(AvgBusiness.GetMailListC, new GetMailListRet { MailThumbnailList = { mails } });
            GameRun.Tap(Personal(run).btnMail);
            return Open<UIMailMain>(run, "UIMailMain");
        }

        static UIMailDetail Read(GameRun run, UIMailMain main, int row, MailStruct mail)
        {
            // row indexes the active rows as Rows lists them, so after deletions or scrolling it
            // follows what the screen shows, not the mail ids.
            run.Reply(AvgBusiness.GetMailInfoC, new GetMailInfoRet { Mail = mail });
            GameRun.Tap(main.GetComponentsInChildren<UIMailItem>()[row].itemButton);
            return Open<UIMailDetail>(run, "UIMailDetail");
        }

        static MailThumbnail Mail(int id, MailType type, string title, MailReadState state = MailReadState.UnRead)
        {
            // Mail defaults to unread; the bulk delete acts only on read mail.
            return new MailThumbnail { MailId = id, MailType = type, Title = title, ReadState = state };
        }

        [Fact]
        public void MailIsReadDeletedClaimedOneByOneAndAllAtOnce()
        {
            using (var run = Home())
            {
                var main = Mailbox(run, Mail(1, MailType.SystemMail, "Notice"), Mail(2, MailType.GiftMail, "Gift"), Mail(3, MailType.GiftMail, "Gift 2"),
                    Mail(4, MailType.SystemMail, "Old", MailReadState.Read));
                Assert.Equal(new[] { "Notice", "Gift", "Gift 2", "Old" }, Rows(main));

                var detail = Read(run, main, 0, new MailStruct { MailId = 1, MailType = MailType.SystemMail, Title = "Notice", Content = "Hello" });
                Assert.Equal("Hello", detail.mailContent.text);
                // The single GetMailInfo request proves the tapped first row asked for mail 1.
                Assert.Equal(1, Sent<GetMailInfo>(run, AvgBusiness.GetMailInfoC).MailId);
                // The delete reply names mail 1, and its row leaves once the detail closes.
                run.Reply(AvgBusiness.DeleteSingleMailC, new DeleteSingleMailRet { MailId = 1 });
                GameRun.Tap(detail.operationButton); // a system mail's button deletes it
                Closed(run, "UIMailDetail");
                Assert.Equal(new[] { "Gift", "Gift 2", "Old" }, Rows(main));

                detail = Read(run, main, 0, new MailStruct { MailId = 2, MailType = MailType.GiftMail, Title = "Gift", ItemList = { Item(111, ItemType.Diamond, 50) } });
                // A gift mail shows the claim label on the same operation button that deletes a
                // system mail.
                Assert.Equal("领取", detail.operationButtonText.text);
                // AwardList is what the reward popup shows; CoinItemList carries the diamond
                // balance of 150 that the next checks read.
                run.Reply(AvgBusiness.GetMailAwardC, new GetMailAwardRet { AwardList = { Item(111, ItemType.Diamond, 50) }, CoinItemList = { Item(111, ItemType.Diamond, 150) } });
                GameRun.Tap(detail.operationButton);
                // The detail closes only after the reward popup's confirm is tapped.
                GameRun.Tap(Open<PopupGetReward>(run, "PopupGetReward").rewardUI.confirmButton);
                Closed(run, "UIMailDetail");
                Assert.Equal(150, GameDataMgr.Instance.coinItemMgr.GetItemCount(ItemType.Diamond)); // the server's balance
                Assert.Equal(new[] { "Gift 2", "Old" }, Rows(main));

                // The first reward popup has to be gone before the claim-all, or the Open below
                // would find that one still open.
                Closed(run, "PopupGetReward");
                // The reply lists mail 3 as claimed; mail 4, already read and holding nothing to
                // claim, isn't in it and stays.
                run.Reply(AvgBusiness.GetAllAwardC, new GetAllAwardsRet { MailIdList = { 3 }, AwardList = { Item(211, ItemType.Gold, 10) } });
                GameRun.Tap(main.getAllButton);
                Open<PopupGetReward>(run, "PopupGetReward");
                Assert.Equal(new[] { "Old" }, Rows(main)); // the server's list of claimed mail leaves
                // Deleting all read mail removes mail 4, the last row; the wait needs the empty
                // list and the tips text shown together.
                run.Reply(AvgBusiness.DeleteAllReadMailC, new DeleteAllReadMailRet { MailIdList = { 4 } });
                GameRun.Tap(main.deleteAllButton);
                Assert.True(run.Until(() => Rows(main).Length == 0 && main.textTips.gameObject.activeSelf, 60));
                // Engine.ExceptionCount must still be zero at the end, as in every test here.
                Assert.Equal(0, Engine.ExceptionCount);
            }
        }

        [Fact]
        public void MailBulkDeleteNeedsReadMailAndAClaimTheServerRefusesKeepsTheMail()
        {
            using (var run = Home())
            {
                var main = Mailbox(run, Mail(1, MailType.SystemMail, "Notice"), Mail(2, MailType.GiftMail, "Gift"));
                // Only unread mail is in the box, so the game toasts and sends no
                // DeleteAllReadMailC request.
                GameRun.Tap(main.deleteAllButton); // no read system mail yet
                Assert.True(Toasted(run, "没有可以删除的邮件！"));
                Assert.Empty(run.Requests(AvgBusiness.DeleteAllReadMailC));

                var detail = Read(run, main, 1, new MailStruct { MailId = 2, MailType = MailType.GiftMail, Title = "Gift", ItemList = { Item(111, ItemType.Diamond, 50) } });
                // The failure is set after the detail opens and before the claim, so only
                // GetMailAwardC is refused.
                run.Fail(AvgBusiness.GetMailAwardC, ErrorCode.DiamondShortage);
                GameRun.Tap(detail.operationButton);
                // The toast carries the game's own text for DiamondShortage.
                Assert.True(Toasted(run, "Not enough diamonds."));
                // A refused claim opens no reward popup, keeps the detail open, keeps both rows
                // and leaves the diamonds at 100.
                Assert.False(WindowMgr.Instance.isOpen("PopupGetReward"));
                Assert.True(WindowMgr.Instance.isOpen("UIMailDetail"));
                Assert.Equal(new[] { "Notice", "Gift" }, Rows(main));
                Assert.Equal(100, GameDataMgr.Instance.coinItemMgr.GetItemCount(ItemType.Diamond));
                Assert.Equal(0, Engine.ExceptionCount);
            }
        }

        [Fact]
        public void TheMailboxShowsTheMailsThatFitAndAFingerDragsTheRestIntoView()
        {
            using (var run = Home())
            {
                // Twelve system mails, more than the list's area holds.
                var main = Mailbox(run, Enumerable.Range(1, 12).Select(i => Mail(i, MailType.SystemMail, "Mail " + i)).ToArray());
                // Only eight rows exist for twelve mails: the list reuses rows instead of making
                // one per mail.
                Assert.Equal(Enumerable.Range(1, 8).Select(i => "Mail " + i), Rows(main)); // the list's area shows six and a bit
                var rows = main.GetComponentsInChildren<UIMailItem>();
                // The finger goes from the seventh row up to the first, six rows' height, in ten
                // one-frame steps; with six and a bit rows visible, twelve mails hide a little
                // under six rows, so the drag reaches the list's bottom.
                run.Drag(rows[6].transform, rows[0].transform);
                // At the bottom the same eight rows show mails 5 to 12.
                Assert.Equal(Enumerable.Range(5, 8).Select(i => "Mail " + i), Rows(main));
                // Row 7, the last active row, now holds mail 12; the single GetMailInfo request
                // confirms the tap reached that mail and not the mail the row first showed.
                Read(run, main, 7, new MailStruct { MailId = 12, MailType = MailType.SystemMail, Title = "Mail 12" });
                Assert.Equal(12, Sent<GetMailInfo>(run, AvgBusiness.GetMailInfoC).MailId);
                Assert.Equal(0, Engine.ExceptionCount);
            }
        }

        /// <summary>
        /// Each friend has a ReadCount of 12, which the row's Tips text shows, and wears frame
        /// 1601.
        /// </summary>
        static Friend Friend(ulong id, string name) { return new Friend { Id = id, Name = name, ReadCount = 12, HeadFrameItem = Item(1601, ItemType.HeadFrame) }; }
        /// <summary>
        /// IsStranger marks a result the player can still add.
        /// </summary>
        static SearchFriend Stranger(ulong id, string name) { return new SearchFriend { Id = id, Name = name, IsStranger = true }; }

        // The friends window as the daily quest "add a friend" opens it (the game's one way there); its main panel.
        static Transform FriendsWindow(GameRun run, params Friend[] friends)
        {
            // Both replies are set before any tap, since the taps below send both requests without
            // the test pausing between them.
            run.Reply(AvgBusiness.GetGameFriendsListC, new GetGameFriendsListRet { ShareInfo = new ShareInfo(), FriendsList = { friends } });
            run.Reply(AvgBusiness.DailyTaskListC, new GetTaskListRet { DailyTaskList = { new TaskInstance {
                // The quest's JumpTo is Friend, and its go button is the tap that opens UIFriend
                // here.
                Template = new TaskTemplate { TaskId = 5, Name = "Add a friend", TotalCount = 1, JumpTo = JumpTo.Friend } } } });
            GameRun.Tap(Personal(run).btnDailyTask);
            var quests = Open<UIDailyQuest>(run, "UIDailyQuest");
            DailyQuestItem quest = null;
            // The wait stores the first quest row in quest as soon as the grid has one, within 60
            // frames; one more Step passes before the tap.
            Assert.True(run.Until(() => (quest = quests.m_dailyQuestList.m_grid.GetComponentsInChildren<DailyQuestItem>().FirstOrDefault()) != null, 60));
            Engine.Step();
            GameRun.Tap(quest.m_btnGoto);
            // GetWindow is called right after the tap and the MainPanel child is where the tests
            // look for rows.
            return WindowMgr.Instance.GetWindow("UIFriend").transform.Find("MainPanel");
        }

        // A shown row of a friend list (rows are named after the player's id).
        static Transform Row(Transform list, ulong id) { return list.GetComponentsInChildren<Transform>().FirstOrDefault(t => t.name == id.ToString()); }

        /// <summary>
        /// A wrong path makes Find return null and the GetComponent call throw, failing the test on
        /// that line.
        /// </summary>
        static string TextAt(Transform t, string path) { return t.Find(path).GetComponent<Text>().text; }

        /// <summary>
        /// The button is then held to the same checks as any tap: present, visible and
        /// interactable.
        /// </summary>
        static void Tap(Transform t, string path) { GameRun.Tap(t.Find(path).GetComponent<Button>()); }

        [Fact]
        public void FriendListsShowGameAndSnsFriendsAndStrangersAreFoundAndAdded()
        {
            using (var run = Home())
            {
                // Ten friends, ids 20002 to 20011, one full page; only the first gets its own
                // name.
                var panel = FriendsWindow(run, Enumerable.Range(0, 10).Select(i => Friend(20002 + (ulong)i, i == 0 ? "Lin" : "Friend " + i)).ToArray());
                Assert.True(run.Until(() => Row(panel, 20002) != null, 60));
                // The first row ranks 1 and its Tips text shows the ReadCount of 12.
                Assert.Equal(new[] { "1", "Lin", "阅读 12 节" }, new[] { "Rank", "Name", "Tips" }.Select(p => TextAt(Row(panel, 20002), p)).ToArray());
                var asked = Sent<GetGameFriendsList>(run, AvgBusiness.GetGameFriendsListC);
                // The first request asks for ten friends from offset 0.
                Assert.Equal(new[] { 0, 10 }, new[] { asked.Offset, asked.Length }); // the first page

                // Set before the drag, since reaching the list's bottom sends the next-page
                // request.
                run.Reply(AvgBusiness.GetGameFriendsListC, new GetGameFriendsListRet { ShareInfo = new ShareInfo(), FriendsList = { Friend(20012, "Kai") } });
                // Dragging from the fifth row to the first moves the list four rows up.
                run.Drag(Row(panel, 20006), Row(panel, 20002)); // the list dragged to its bottom asks for the next page
                Assert.True(run.Until(() => Row(panel, 20012) != null, 60));
                // Exactly two requests went out: the second asks from offset 10, the number
                // already held, and the drag sent no extra one.
                Assert.Equal(new[] { 0, 10 }, run.Requests(AvgBusiness.GetGameFriendsListC).Select(r => GetGameFriendsList.Parser.ParseFrom(r.Payload).Offset)); // from the 10 it holds

                // The SNS tab loads its own list with GetSnsfriendsListC, shown under
                // ListContentRoot/SNS.
                run.Reply(AvgBusiness.GetSnsfriendsListC, new Get3rdFriendsListRet { FriendsList = { Friend(30003, "Qi") } });
                GameRun.Tap(panel.Find("TopBtns/SNSTab").GetComponent<Toggle>());
                Assert.True(run.Until(() => Row(panel.Find("ListContentRoot/SNS"), 30003) != null, 60));
                // This reply replaces the game list's; row 20020 appearing shows the list was
                // requested again on the switch back.
                run.Reply(AvgBusiness.GetGameFriendsListC, new GetGameFriendsListRet { ShareInfo = new ShareInfo(), FriendsList = { Friend(20020, "Mo") } });
                GameRun.Tap(panel.Find("TopBtns/GameTab").GetComponent<Toggle>()); // back to the game list, loaded anew
                Assert.True(run.Until(() => Row(panel.Find("ListContentRoot/Game"), 20020) != null, 60));

                run.Reply(AvgBusiness.RefreshGameFriendC, new RefreshGameFriendRet { FriendsList = { Stranger(40004, "Yu") } });
                // The add-friend popup starts hidden inside the main panel.
                Transform popup = panel.Find("AddFriend");
                Assert.False(popup.gameObject.activeSelf);
                // Opening it sends RefreshGameFriendC, whose reply fills the popup's rows.
                Tap(panel, "ListContentRoot/Game/AddFriend");
                Assert.True(popup.gameObject.activeSelf);
                Assert.True(run.Until(() => Row(popup, 40004) != null, 60));
                // 10001 is the signed-in player's id.
                Assert.Equal("我的Id: 10001", TextAt(popup, "Bg/MyIdTxt"));
                // Adding shows the row's AddedTxt, toasts, and sends the stranger's id in
                // AddGameFriendC.
                Tap(Row(popup, 40004), "Add");
                Assert.True(Toasted(run, "添加成功"));
                Assert.True(Row(popup, 40004).Find("AddedTxt").gameObject.activeSelf);
                Assert.Equal(40004UL, Sent<AddGameFriend>(run, AvgBusiness.AddGameFriendC).Id);

                run.Reply(AvgBusiness.SearchGameFriendC, new SearchGameFriendRet { FriendsList = { Stranger(50005, "Mo") } });
                // The typed text has spaces around it; the request carries it trimmed.
                popup.Find("Bg/SearchPlayerTxt").GetComponent<InputField>().text = " Mo ";
                Tap(popup, "Bg/SearchPlayerTxt/Search");
                Assert.True(run.Until(() => Row(popup, 50005) != null, 60));
                Assert.Equal("Mo", Sent<SearchGameFriend>(run, AvgBusiness.SearchGameFriendC).Identifier);
                // The popup's title switches to the search-results text.
                Assert.Equal("搜索结果", TextAt(popup, "Bg/Title"));
                Assert.Equal(0, Engine.ExceptionCount);
            }
        }

        [Fact]
        public void AFriendWearingNoHeadFrameIsListed()
        {
            using (var run = Home())
            {
                // The second friend has no HeadFrameItem at all; its row still renders, ranked 2.
                var panel = FriendsWindow(run, Friend(20002, "Lin"), new Friend { Id = 20003, Name = "Kai", ReadCount = 3 });
                Assert.True(run.Until(() => Row(panel, 20003) != null, 60));
                Assert.Equal(new[] { "2", "Kai" }, new[] { "Rank", "Name" }.Select(p => TextAt(Row(panel, 20003), p)).ToArray());
                Assert.Equal(0, Engine.ExceptionCount);
            }
        }

        [Fact]
        public void FriendSearchAndAddChecksAndServerRefusalsReachThePlayer()
        {
            using (var run = Home())
            {
                // Set before the window opens, since opening the add popup is what sends
                // RefreshGameFriendC.
                run.Reply(AvgBusiness.RefreshGameFriendC, new RefreshGameFriendRet { FriendsList = { Stranger(40004, "Yu") } });
                var panel = FriendsWindow(run);
                Tap(panel, "ListContentRoot/Game/AddFriend");
                Transform popup = panel.Find("AddFriend");
                Assert.True(run.Until(() => Row(popup, 40004) != null, 60));
                // The add is refused with FriendNumFull, and the toast carries the game's text for
                // that code.
                run.Fail(AvgBusiness.AddGameFriendC, ErrorCode.FriendNumFull);
                Tap(Row(popup, 40004), "Add");
                Assert.True(Toasted(run, "好友数量已达上限"));
                // Add still shows, so the row was not marked as added.
                Assert.True(Row(popup, 40004).Find("Add").gameObject.activeSelf); // still a stranger

                var search = popup.Find("Bg/SearchPlayerTxt").GetComponent<InputField>();
                // Searching the player's own id is stopped on the device: a toast and no
                // SearchGameFriendC request.
                search.text = "10001"; // the player's own id
                Tap(popup, "Bg/SearchPlayerTxt/Search");
                Assert.True(Toasted(run, "搜索的是自己"));
                Assert.Empty(run.Requests(AvgBusiness.SearchGameFriendC));
                // This name finds nobody: a toast, and the popup's EmptyTips text is set.
                search.text = "Nobody";
                Tap(popup, "Bg/SearchPlayerTxt/Search");
                Assert.True(Toasted(run, "找不到该玩家"));
                Assert.Equal("暂无推荐好友", TextAt(popup, "EmptyTips"));

                // The refresh fails with ServerFail and a message from the server.
                run.Fail(AvgBusiness.RefreshGameFriendC, ErrorCode.ServerFail, "Try again later");
                Tap(popup, "Close"); // search results hide the refresh button: opening the popup again asks anew
                Tap(panel, "ListContentRoot/Game/AddFriend"); // a code with no text of its own shows the server's
                // Compare the real-name test, where SmscodeError has its own text and the server's
                // message is not shown.
                Assert.Equal("Try again later", Open<UIPromp>(run, "UIPromp").tipsText.text);
                Assert.Equal(0, Engine.ExceptionCount);
            }
        }

        [Fact]
        public void AFriendsProfileShowsTheirCollectionAndDeletingThemAsksFirstThenReloadsTheList()
        {
            using (var run = Home())
            {
                var panel = FriendsWindow(run, Friend(20002, "Lin"));
                Assert.True(run.Until(() => Row(panel, 20002) != null, 60));
                // Two artworks out of 5 and one voice out of 3; the story list is empty.
                run.Reply(AvgBusiness.RequestUserInfoC, new RequestUserInfoRet { GlobalId = 20002, NickName = "Lin",
                    CgList = new UserCollectionList { Items = { Collected(501, ItemType.CharacterGraph), Collected(502, ItemType.CharacterGraph) }, MaxNum = 5 },
                    VoiceList = new UserCollectionList { Items = { Collected(601, ItemType.CharacterVoice) }, MaxNum = 3 }, StoryList = new UserCollectionList() });
                // The friend row itself is the button that opens the profile.
                GameRun.Tap(Row(panel, 20002).GetComponent<Button>());
                var info = Open<PopupUserInfo>(run, "PopupUserInfo");
                // Open waits only for the window, so the filled-in name is waited for on its own.
                Assert.True(run.Until(() => info.textName.text == "Lin", 60));
                Assert.Equal(20002UL, Sent<RequestUserInfo>(run, AvgBusiness.RequestUserInfoC).Uid);
                // "2/5" is the artwork count over the CgList MaxNum.
                Assert.Equal(new[] { "ID:20002", "她的收集", "2/5" }, new[] { info.textID.text, info.textCollection.text, info.tabOptGraphics.textProg.text });
                // A friend's profile shows only the delete button; adding, logout, renaming and
                // frame editing stay hidden.
                Assert.Equal(new[] { true, false, false, false, false }, new[] { info.btnDelFriend, info.btnAddFriend, info.btnLogOut, info.btnName, info.btnHeadFrame }
                    .Select(b => b.gameObject.activeSelf).ToArray());
                // The artwork tab is shown first, with one PropItem per artwork.
                Assert.Equal(2, info.tabPageGraphics.itemRoot.GetComponentsInChildren<PropItem>().Length); // the first tab's page shows
                GameRun.Tap(info.tabOptVoice.button);
                Assert.True(info.tabPageVoice.gameObject.activeSelf && !info.tabPageGraphics.gameObject.activeSelf);
                // The voice row shows the name Item gives id 601.
                Assert.Equal(new[] { "item601" }, info.tabPageVoice.itemRoot.GetComponentsInChildren<PropItem>().Select(c => c.nameText.text));

                // An empty friend list is set to come back after the delete.
                run.Reply(AvgBusiness.GetGameFriendsListC, new GetGameFriendsListRet { ShareInfo = new ShareInfo() });
                GameRun.Tap(info.btnDelFriend);
                var ask = Open<UIPromp>(run, "UIPromp");
                // The confirmation dialog opens first; no DeleteGameFriendC request goes out
                // before confirm2Button.
                Assert.Empty(run.Requests(AvgBusiness.DeleteGameFriendC)); // nothing is deleted before the player confirms
                GameRun.Tap(ask.confirm2Button);
                // The list is requested a second time and the deleted friend's row is gone.
                Assert.True(run.Until(() => run.Requests(AvgBusiness.GetGameFriendsListC).Length == 2 && Row(panel, 20002) == null, 60));
                var sent = Sent<DeleteGameFriend>(run, AvgBusiness.DeleteGameFriendC);
                // The request names the friend and the OnlyDelete type.
                Assert.Equal(new object[] { 20002UL, DeleteType.OnlyDelete }, new object[] { sent.Id, sent.DeleteType });
                // An empty list shows its EmptyTips text.
                Assert.Equal("暂无好友，快去添加些吧", TextAt(panel, "ListContentRoot/EmptyTips"));
                Assert.Equal(0, Engine.ExceptionCount);
            }
        }

        // An artwork or a voice of a player's collection, obtained.
        static ItemInstance Collected(int id, ItemType type)
        {
            var item = Item(id, type);
            // A voice carries its Obtain status in Voice; any other type is treated as an artwork
            // and gets Graph.
            if (type == ItemType.CharacterVoice) item.Voice = new ItemVoiceInstance { Status = CollectionStatus.Obtain };
            else item.Graph = new ItemGraphInstance { Status = CollectionStatus.Obtain };
            return item;
        }

        static ItemInstance Head(int id, ItemType type, bool worn, CollectionStatus status = CollectionStatus.Obtain)
        {
            var item = Item(id, type);
            var wear = worn ? WearStatus.WearOn : WearStatus.WearOff;
            // Only HeadFrame uses the frame instance; every other type gets a head image instance
            // with the same wear and status.
            if (type == ItemType.HeadFrame) item.HeadFrame = new ItemHeadFrameInstance { WearStatus = wear, Status = status };
            else item.HeadImg = new ItemHeadImgInstance { WearStatus = wear, Status = status };
            return item;
        }

        // The player's own profile, from the personal page.
        static PopupUserInfo OwnProfile(GameRun run, UIPagePersonal personal)
        {
            // GlobalId 10001 is the player's own id, so this is their own profile; the collections
            // are empty, which makes the progress read "0/0".
            run.Reply(AvgBusiness.RequestUserInfoC, new RequestUserInfoRet { GlobalId = 10001, NickName = "Reader", CanAddFriend = 1,
                CgList = new UserCollectionList(), VoiceList = new UserCollectionList(), StoryList = new UserCollectionList() });
            GameRun.Tap(personal.btnUserInfo);
            var info = Open<PopupUserInfo>(run, "PopupUserInfo");
            // Exactly one profile request and the filled-in progress mean the reply has been
            // applied.
            Assert.True(run.Until(() => run.Requests(AvgBusiness.RequestUserInfoC).Length == 1 && info.tabOptGraphics.textProg.text == "0/0", 60));
            return info;
        }

        static PopupHeadFrame HeadsAndFrames(GameRun run, PopupUserInfo info, GetUserHeadFrameRet owned)
        {
            // The item rows follow the reply's order, so an index into them picks the matching
            // entry.
            run.Reply(AvgBusiness.GetUserHeadFrameC, owned);
            GameRun.Tap(info.btnHeadFrame);
            var heads = Open<PopupHeadFrame>(run, "PopupHeadFrame");
            // The head image tab is active first; the helper switches to frames and lets one more
            // frame pass before returning.
            Assert.True(heads.tabPgeImage.gameObject.activeSelf && !heads.tabPgeFrame.gameObject.activeSelf); // the first tab's page shows
            GameRun.Tap(heads.tabOptFrame.button);
            Assert.True(heads.tabPgeFrame.gameObject.activeSelf && !heads.tabPgeImage.gameObject.activeSelf);
            Engine.Step();
            return heads;
        }

        [Fact]
        public void NicknameHeadImageAndFrameChangeThroughTheOwnProfile()
        {
            using (var run = Home())
            {
                var personal = Personal(run);
                var info = OwnProfile(run, personal);
                // The own profile shows rename and logout but neither friend button, even with
                // CanAddFriend set to 1.
                Assert.Equal(new[] { true, true, false, false }, new[] { info.btnName, info.btnLogOut, info.btnAddFriend, info.btnDelFriend }.Select(b => b.gameObject.activeSelf).ToArray());
                GameRun.Tap(info.btnName);
                var nick = Open<PopupNickName>(run, "PopupNickName");
                // The rename popup starts with the current nickname.
                Assert.Equal("Reader", nick.inputName.text);
                nick.inputName.text = "Mia";
                run.Reply(AvgBusiness.ModifyNickNameC, new ModifyNickNameRet { ModifyNameCost = 500 });
                GameRun.Tap(nick.btnConfirm);
                Closed(run, "PopupNickName");
                Assert.Equal("Mia", Sent<ModifyNickName>(run, AvgBusiness.ModifyNickNameC).NickName);
                // The new name reaches the profile, the personal page and GameDataMgr's user info.
                Assert.Equal(new[] { "Mia", "Mia", "Mia" }, new[] { info.textName.text, personal.textName.text, GameDataMgr.Instance.UserInfo.NickName });

                var mo = Head(2502, ItemType.HeadImg, false);
                // Series and Icon give this head its sprite; the profile is later checked for a
                // sprite named after Icon.
                mo.Template.Series = "demo";
                mo.Template.Icon = "mo_home";
                var heads = HeadsAndFrames(run, info, new GetUserHeadFrameRet { HeadFrame = { Head(1601, ItemType.HeadFrame, true), Head(1602, ItemType.HeadFrame, false) },
                    HeadImg = { Head(2501, ItemType.HeadImg, true), Head(2503, ItemType.HeadImg, false), mo } });
                // Row 1 is 1602, the frame not worn; confirm sends it and the user info takes it.
                GameRun.Tap(heads.tabPgeFrame.GetComponentsInChildren<HeadFrameItem>()[1].button);
                GameRun.Tap(heads.tabPgeFrame.btnConfirm);
                Assert.True(Toasted(run, "更换头像框成功"));
                Assert.Equal(1602, Sent<ModifyHeadFrame>(run, AvgBusiness.ModifyHeadFrameC).HeadFrameId);
                Assert.Equal(1602, GameDataMgr.Instance.UserInfo.HeadFrameItem.Template.Id);
                GameRun.Tap(heads.tabOptImage.button);
                Engine.Step();
                GameRun.Tap(heads.tabPgeImage.GetComponentsInChildren<HeadImageItem>()[2].button); // the third head
                GameRun.Tap(heads.tabPgeImage.btnConfirm);
                Assert.True(Toasted(run, "Head image changed."));
                Assert.Equal(2502, Sent<ModifyHeadImg>(run, AvgBusiness.ModifyHeadImgC).HeadImgId);
                Assert.Equal(2502, GameDataMgr.Instance.UserInfo.HeadImgItem.Template.Id);
                // The profile's head picture updates within 30 frames, and the personal page shows
                // the same sprite.
                Assert.True(run.Until(() => info.imgPlayer.sprite != null && info.imgPlayer.sprite.name == "mo_home", 30)); // the profile shows the new head
                Assert.Equal("mo_home", personal.imgPlayer.sprite.name);
                // The frame image must not have taken the head's sprite.
                Assert.NotEqual("mo_home", info.imgFrame.sprite == null ? null : info.imgFrame.sprite.name);
                Assert.Equal(0, Engine.ExceptionCount);
            }
        }

        [Fact]
        public void ProfileEditsCheckTheNameTheDiamondCostAndTheFrameBeforeAsking()
        {
            // The login reply is changed so renaming costs 500 diamonds.
            using (var run = Home(login => login.ModifyNameCost = 500))
            {
                var info = OwnProfile(run, Personal(run));
                GameRun.Tap(info.btnName);
                var nick = Open<PopupNickName>(run, "PopupNickName");
                // The price shown is the login's 500.
                Assert.Equal("500", nick.textPrice.text);
                GameRun.Tap(nick.btnConfirm); // the name unchanged
                Assert.True(Toasted(run, "That is already your nickname."));
                nick.inputName.text = "Mia";
                GameRun.Tap(nick.btnConfirm); // 500 diamonds asked, 100 held: the shop offers the 400 missing
                // 500 asked minus 100 held gives the 400 in the shop popup's text; no rename
                // request goes out.
                Assert.StartsWith("缺少400个", Open<UIShopProBuyConfirmPopup>(run, "UIShopProBuyConfirmPopup").successPopupDesc.text);
                Assert.Empty(run.Requests(AvgBusiness.ModifyNickNameC));

                // Frame 1603 is listed but not obtained.
                var heads = HeadsAndFrames(run, info, new GetUserHeadFrameRet { HeadImg = { Head(2501, ItemType.HeadImg, true) },
                    HeadFrame = { Head(1601, ItemType.HeadFrame, true), Head(1603, ItemType.HeadFrame, false, CollectionStatus.NotObtain) } });
                GameRun.Tap(heads.tabPgeFrame.btnConfirm); // the frame worn already
                Assert.True(Toasted(run, "已经在使用此头像框"));
                // Selecting the unobtained 1603 and confirming toasts instead of asking the
                // server, and neither refused confirm sent ModifyHeadFrameC.
                GameRun.Tap(heads.tabPgeFrame.GetComponentsInChildren<HeadFrameItem>()[1].button);
                GameRun.Tap(heads.tabPgeFrame.btnConfirm);
                Assert.True(Toasted(run, "尚未获得哟"));
                Assert.Empty(run.Requests(AvgBusiness.ModifyHeadFrameC));
                Assert.Equal(0, Engine.ExceptionCount);
            }
        }

        // The verification form, filled in, opened directly: the profile's real-name button shows only while
        // GameDataMgr.OPEN_REALNAME, which the first commit keeps off, so no tap reaches the form.
        static PopupRealNameAuth RealNameForm(GameRun run, string identity)
        {
            PopupRealNameAuth.OpenWith("PopupUserInfo");
            var auth = Open<PopupRealNameAuth>(run, "PopupRealNameAuth");
            // Each input is set directly; the identity number comes from the caller, so the tests
            // can try a valid one and one a digit short.
            auth.inputMobile.text = "13800138000";
            auth.inputIdentifying.text = "246810";
            auth.inputName.text = "张晓";
            auth.inputIdentity.text = identity;
            return auth;
        }

        [Fact]
        public void RealNameVerificationSendsTheConfirmedIdentityAndMarksThePlayerVerified()
        {
            // IsRealName is false at login, so the player still needs verifying.
            using (var run = Home(login => login.IsRealName = false))
            {
                var auth = RealNameForm(run, "110101199003071234");
                // The code request goes to the account server, not the game server, which is why
                // AccountReceived is checked.
                GameRun.Tap(auth.btnIdentify);
                // The button going non-interactable marks the code as sent.
                Assert.True(run.Until(() => !auth.btnIdentify.interactable, 60)); // the code was sent: resending waits
                Assert.Contains(run.Server.AccountReceived, r => r.Path == "identifying/code" && r.Body.Contains("13800138000"));

                // ItemInstance lists the reward; CoinList carries the diamond balance of 120.
                run.Reply(AvgBusiness.RealNameC, new RealNameRet { ItemInstance = { Item(111, ItemType.Diamond, 20) }, CoinList = { Item(111, ItemType.Diamond, 120) } });
                GameRun.Tap(auth.btnConfirm);
                // Confirming the form opens an info popup that shows the identity number for the
                // player to check.
                var confirm = Open<PopupRealNameInfo>(run, "PopupRealNameInfo");
                Assert.Equal("身份证号：110101199003071234", confirm.textIdentify.text);
                Assert.Empty(run.Requests(AvgBusiness.RealNameC)); // nothing goes out before the player confirms
                GameRun.Tap(confirm.btnConfirm);
                Assert.True(Toasted(run, "Real-name verification done."));
                // Success sets IsRealName and opens the rewards window.
                Assert.True(GameDataMgr.Instance.IsRealName && WindowMgr.Instance.isOpen(UIGetRewards.AssetName));
                var sent = Sent<RealName>(run, AvgBusiness.RealNameC);
                // The request carries the mobile, the typed code as AccessTokenValue, the name,
                // the identity number and the user's token.
                Assert.Equal(new[] { "13800138000", "246810", "张晓", "110101199003071234", GameDataMgr.Instance.UserTokentId },
                    new[] { sent.Mobile, sent.AccessTokenValue, sent.Name, sent.CardId, sent.Token });
                // The balance is CoinList's 120.
                Assert.Equal(120, GameDataMgr.Instance.coinItemMgr.GetItemCount(ItemType.Diamond));
                Closed(run, "PopupRealNameAuth");
                Assert.Equal(0, Engine.ExceptionCount);
            }
        }

        [Fact]
        public void RealNameCheckStaysInForceForAMalformedIdAndAServerRefusal()
        {
            using (var run = Home(login => login.IsRealName = false))
            {
                var auth = RealNameForm(run, "11010119900307123"); // one digit short
                // The malformed number is rejected on the device: a toast, and the confirmation
                // popup never opens.
                GameRun.Tap(auth.btnConfirm);
                Assert.True(Toasted(run, "The ID card number is not valid."));
                Assert.False(WindowMgr.Instance.isOpen("PopupRealNameInfo"));

                auth.inputIdentity.text = "110101199003071234";
                // The server refuses with SmscodeError and a message of its own.
                run.Fail(AvgBusiness.RealNameC, ErrorCode.SmscodeError, "bad code");
                GameRun.Tap(auth.btnConfirm);
                GameRun.Tap(Open<PopupRealNameInfo>(run, "PopupRealNameInfo").btnConfirm);
                // The toast is the game's text for SmscodeError, not the server's message.
                Assert.True(Toasted(run, "Please enter the right verification code."));
                // Verification is not recorded and the form stays open for a retry.
                Assert.False(GameDataMgr.Instance.IsRealName);
                Assert.True(WindowMgr.Instance.isOpen("PopupRealNameAuth")); // the player can correct and retry
                Assert.Equal(0, Engine.ExceptionCount);
            }
        }

        // A button of the share panel, as the Player's scene holds it under the window root.
        static Button ShareButton(string name) { return GameObject.Find("UIRoot").transform.Find("shareRoot/UIShare/" + name).GetComponent<Button>(); }

        // What the game hands the share SDK, as the stand-in logs it (the test puts `logger` back).
        static List<string> ShareLog(System.Action<LogType, string> logger)
        {
            var log = new List<string>();
            // Keeps only messages that start with the ShareSDK ShareContent prefix but forwards
            // every message to the previous logger; the caller restores Engine.LogHandler in its
            // finally block.
            Engine.LogHandler = (t, m) => { if (m.StartsWith("ShareSDK ShareContent")) log.Add(m); logger(t, m); };
            return log;
        }

        [Fact]
        public void BookLinkShareGoesToTheChosenAppAndReportsTheShare()
        {
            // The ShareSDK test flags are static: clients installed and a success answer, reset in
            // finally so later tests start without them.
            ShareSDK.ClientsInstalledForTests = true;
            ShareSDK.ShareResultForTests = ResponseState.Success;
            var logger = Engine.LogHandler;
            try
            {
                using (var run = Home())
                {
                    var log = ShareLog(logger);
                    // The book's ShareInfo supplies the title and link the share has to carry.
                    run.Reply(AvgBusiness.BookInfoC, new BookInfoRet { CurrentSaveIndex = 1, ResSeriesName = "demo", BannerName = "tearoom",
                        Book = new HotBooksData { BookId = 1, BookName = "Tea After Rain" }, SaveList = { new BookSaveInfo { SaveIndex = 1, CurrentChapter = 1 } },
                        ShareInfo = new ShareInfo { BookName = "Tea After Rain", Title = "Read with me", Desc = "Tea", WxUrl = "https://share.example/book1" } });
                    // ShareNum 9 is the count the book page shows after the share.
                    run.Reply(AvgBusiness.ShareBookRequestC, new ShareBookRequestRet { ShareNum = 9 });
                    // Tapping the home page's book opens its info page; the wait needs both the
                    // instance and its loaded book info.
                    GameRun.Tap(run.Page<HomeBookItem>().itemButton);
                    Assert.True(run.Until(() => UIBookInfo.Instance != null && UIBookInfo.Instance.bookInfo != null, 120));
                    Engine.Step();
                    GameRun.Tap(UIBookInfo.Instance.m_topBanner.btnShare);
                    // The share panel shows its buttons within 60 frames of the share tap.
                    Assert.True(run.Until(() => ShareButton("weChatBtn").gameObject.activeInHierarchy, 60));
                    GameRun.Tap(ShareButton("weChatBtn"));
                    Assert.True(Toasted(run, "分享成功"));
                    Assert.Equal(1, Sent<ShareBookRequest>(run, AvgBusiness.ShareBookRequestC).BookId);
                    // The share count text now carries the reply's 9.
                    Assert.Equal("分享 9", UIBookInfo.Instance.m_bookDescription.txtShare.text);
                    // The logged content names the chosen target and carries the book's share link
                    // and title.
                    Assert.Contains(log, m => m.Contains("to WeChat (") && m.Contains("url=https://share.example/book1") && m.Contains("title=Read with me"));
                    Assert.Equal(0, Engine.ExceptionCount);
                }
            }
            finally
            {
                Engine.LogHandler = logger;
                ShareSDK.ClientsInstalledForTests = false;
                ShareSDK.ShareResultForTests = ResponseState.Fail;
            }
        }

        [Fact]
        public void DeviceScreenshotIsSharedAsAnImageAndTheAppsFailureOrAbsenceReachesThePlayer()
        {
            var logger = Engine.LogHandler;
            try
            {
                using (var run = Home())
                {
                    var log = ShareLog(logger);
                    // Found by name; the device side sends it the screenshot path through
                    // SendMessage.
                    var listener = GameObject.Find("ShareScreenshotListenerObj"); // the device reports a screenshot to it
                    // With no share client installed, this report toasts and the panel's moments
                    // button stays hidden.
                    listener.SendMessage("CallbackHandler", "/sdcard/Pictures/Screenshots/s1.png");
                    Assert.True(Toasted(run, "没有可分享的应用"));
                    Assert.False(ShareButton("momentsBtn").gameObject.activeInHierarchy);

                    ShareSDK.ClientsInstalledForTests = true; // the app answers Fail
                    string shot = System.IO.Path.Combine(Application.persistentDataPath, "s2.png"); // a landscape screenshot
                    // A 1280x720 PNG is written where the game can read it and then reported as
                    // the next screenshot.
                    System.IO.File.WriteAllBytes(shot, new Texture2D(1280, 720).EncodeToPNG());
                    listener.SendMessage("CallbackHandler", shot);
                    Assert.True(run.Until(() => ShareButton("momentsBtn").gameObject.activeInHierarchy, 60));
                    GameRun.Tap(ShareButton("momentsBtn"));
                    // The failure is toasted and no loading window is left open.
                    Assert.True(Toasted(run, "分享失败"));
                    Assert.False(WindowMgr.Instance.isOpen("UINetLoading"));
                    // Single proves exactly one share reached the SDK, the one to moments.
                    string sent = log.Single();
                    Assert.Contains("to WeChatMoments (", sent);
                    Assert.Contains("type=2", sent); // an image
                    // The image path is taken from the log entry and the file read back. In a PNG
                    // the IHDR width and height are big-endian at bytes 16 to 19 and 20 to 23.
                    // Fitting 1280x720 into 640x960 scales by the smaller of 640/1280 and 960/720,
                    // which is 0.5, giving 640x360.
                    byte[] png = System.IO.File.ReadAllBytes(System.Text.RegularExpressions.Regex.Match(sent, "imagePath=([^,]+)").Groups[1].Value);
                    // the screenshot file, not the 1080x1920 screen, fitted into 640x960
                    Assert.Equal(new[] { 640, 360 }, new[] { png[16] << 24 | png[17] << 16 | png[18] << 8 | png[19], png[20] << 24 | png[21] << 16 | png[22] << 8 | png[23] });
                    Assert.Equal(0, Engine.ExceptionCount);
                }
            }
            finally
            {
                // Only the log handler and the installed flag changed in this test, so only those
                // are restored.
                Engine.LogHandler = logger;
                ShareSDK.ClientsInstalledForTests = false;
            }
        }
    }
}
