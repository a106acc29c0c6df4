/*
 * Drives the whole game headlessly through a GameRun, from start-up to the home page and then
 * through every screen the home page reaches. Each step taps a real button with GameRun.Tap and
 * waits on frames with Until, then reads the labels and lists the screens build from the server's
 * replies. The helpers Opened, Back, Tab and Step wrap the usual wait patterns: wait for a window
 * to appear, then wait a fixed number of frames so its animations and child components settle. The
 * tests share the "Engine" collection, so they never run in parallel against the single engine and
 * its singletons.
 */
using System.Linq;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    // The game starts, signs in on the account server, logs in on the game server and shows the home page;
    // the screens it leads to open filled with the stand-in server's shipped replies.
    [Collection("Engine")]
    public class StartTests
    {
        /// <summary>
        /// Checks that each start-up stage actually happened, not just that the home page showed.
        /// It needs the quick sign-in on the account server, one game-server login carrying a token
        /// the server issued, a home request, and the login window closed.
        /// </summary>
        [Fact]
        public void StartSignsInLogsInAndShowsTheHomePageWithItsBooks()
        {
            // Disposing the run ends the game session even when an assertion throws, so the next
            // test in the collection starts fresh.
            using (var run = new GameRun())
            {
                run.StartToHome();

                Assert.Contains(run.Server.AccountReceived, r => r.Path == "auth/quick");
                // Single also asserts there was exactly one login request; a retried or doubled
                // login fails here.
                var login = run.Requests(PB.AvgBusiness.LoginC).Single();
                // The login must reuse the token that the account-server sign-in returned, which
                // ties the two servers' steps together.
                Assert.True(run.Server.IsKnownToken(login.Token));
                Assert.NotEmpty(run.Requests(PB.AvgBusiness.HomeRequestC));
                Assert.False(WindowMgr.Instance.isOpen("UILogin"));
                Assert.Equal(10001UL, Singleton<GameDataMgr>.Instance.globalId);
                Assert.Contains(run.Page<UIPageHome>().GetComponentsInChildren<HomeBookItem>(), b => b.bookNameText.text == "Tea After Rain");
                // Any exception the engine caught during the run fails the test, even when every
                // visible result is right.
                Assert.Equal(0, Engine.ExceptionCount);
            }
        }

        /// <summary>
        /// Waits up to 120 frames for the named window to exist and be active in the hierarchy,
        /// then a further 20 frames. The lambda assigns wnd as a side effect, so the returned
        /// window is the one found on the last check.
        /// </summary>
        static T Opened<T>(GameRun run, string name) where T : WindowBase
        {
            T wnd = null;
            Assert.True(run.Until(() => (wnd = run.Window<T>(name)) != null && wnd.gameObject.activeInHierarchy, 120), name + " not open");
            run.Until(() => false, 20); // its parts start, its enter animation ends
            return wnd;
        }

        /// <summary>
        /// Leaves a screen through the back button of its top header, then waits 20 frames for the
        /// close to finish before the next tap.
        /// </summary>
        static void Back(GameRun run, WindowBase wnd)
        {
            GameRun.Tap(wnd.GetComponentInChildren<UITopHeader>().btnBack);
            run.Until(() => false, 20);
        }

        static void Tab(GameRun run, PageType page)
        {
            // Single throws unless exactly one tab button has this page type, so a missing or
            // duplicated tab fails loudly.
            GameRun.Tap(run.Window<UIManagePage>(UIManagePage.AssetName).tabButtons.Single(t => t.pageType == page).itemButton);
            run.Until(() => false, 60);
        }

        /// An item of a list the game names after its id.
        static Transform Item(Transform list, string name) { return list.Cast<Transform>().FirstOrDefault(t => t.name == name && t.gameObject.activeSelf); }

        /// The step guide's `n`th step once it shows and takes taps.
        static guide.GuideUi Step(GameRun run, int n)
        {
            guide.GuideUi ui = null;
            // No frame count is given, so Until uses its own default limit; the 40 frames after it
            // let the step's highlight and buttons become tappable.
            Assert.True(run.Until(() => (ui = run.Window<guide.GuideUi>(guide.GuideUi.AssetName)) != null && ui.rootUi.activeInHierarchy), "no step " + n);
            run.Until(() => false, 40);
            return ui;
        }

        [Fact]
        public void EachScreenTheHomePageReachesOpensFilledWithTheShippedReplies()
        {
            using (var run = new GameRun())
            {
                run.StartToHome();
                // A few extra frames let the home page's banner pick up its title after the page
                // first appears.
                run.Until(() => false, 5);
                var home = run.Page<UIPageHome>();
                Assert.Equal("Tea After Rain", home.bannerView.textTitle.text);
                // The book page of the home page's book, its description and its save slots.
                GameRun.Tap(home.GetComponentInChildren<HomeBookItem>().itemButton);
                var book = Opened<UIBookInfo>(run, UIBookInfo.AssetName);
                Assert.Equal("Tea After Rain", book.m_topBanner.txtBookName.text);
                Assert.Equal("Mo", book.m_characterListForBook.GetComponentInChildren<CharacterItemForBookInfo>().m_txtName.text);
                GameRun.Tap(book.m_btnDetail);
                // The description is filled after the detail button is tapped, so the heat label
                // is polled rather than read at once.
                Assert.True(run.Until(() => book.m_bookDescription.txtHot.text == "热度 120"));
                GameRun.Tap(book.m_topBanner.btnRecord);
                var slots = Opened<UIBookSetting>(run, UIBookSetting.AssetName);
                Assert.Equal("第1节", slots.GetComponentInChildren<BookSettingItem>().textChapter.text);
                GameRun.Tap(slots.closeButton);
                run.Until(() => false, 20);
                Back(run, book);

                // The operations page: a week's sign-in.
                GameRun.Tap(home.buttonActive);
                var operations = Opened<UIOperateActivity>(run, UIOperateActivity.AssetName);
                Assert.Equal("*10", operations.m_continueSignIn.m_txtRewardCnt.text);
                GameRun.Tap(operations.m_continueSignIn.m_btnSpecicalReward);
                var preview = Opened<UIGetRewards>(run, UIGetRewards.AssetName);
                Assert.Single(preview.rewardScroll.content.Cast<Transform>());
                GameRun.Tap(preview.confirmButton);
                run.Until(() => false, 20);
                Back(run, operations);

                // The character ranking.
                GameRun.Tap(home.buttonCharacterRank);
                var rank = Opened<UIRank>(run, UIRank.AssetName);
                Assert.Equal("Mo", rank.commonRank.m_listTop3[0].m_txtName.text);
                Assert.Equal(2, rank.commonRank.GetComponentsInChildren<CommonCharacterRankItem>().Length);
                Back(run, rank);

                // The shop's goods, a page for each tab.
                GameRun.Tap(home.buttonShop);
                var shop = Opened<WindowBase>(run, "UIShopPro");
                // The shop is opened as a plain WindowBase, so its pages are reached by reading
                // its public hssContent field by name. The pages are named "1" to "5", one per
                // tab, and each must have at least one goods entry.
                var pages = (Transform)shop.GetType().GetField("hssContent").GetValue(shop);
                Assert.Equal(new[] { "1", "2", "3", "4", "5" }, pages.Cast<Transform>().Select(p => p.name));
                Assert.All(pages.Cast<Transform>(), p => Assert.NotEmpty(p.Find("Viewport/Content").Cast<Transform>()));
                // Gold bought with diamonds.
                GameRun.Tap(pages.Find("3/Viewport/Content/601/BuyBtn").GetComponent<UnityEngine.UI.Button>());
                GameRun.Tap(Opened<PopupShopConfirm>(run, "PopupShopConfirm").btnConfirm);
                var bought = Opened<UIShopProBuySuccessPopup>(run, NameConst.UIShopProBuySuccessPopup);
                Assert.NotNull(bought.successPopupContent.Find("Gold"));
                GameRun.Tap(bought.itemPopupOKBtn);
                run.Until(() => false, 20);
                Back(run, shop);

                // The outfit wall, its step guide on the way to the outfit's pieces.
                GameRun.Tap(home.buttonDailyTask);
                var wall = Opened<UIGachaClothesList>(run, UIGachaClothesList.AssetName);
                Assert.Single(wall.tabpageAll.GetComponentsInChildren<GachaClothesListItem>());
                // The guide has three steps. Steps 1 and 3 are dismissed with their exit button,
                // and step 2's touch button opens the outfit page the guide points at.
                GameRun.Tap(Step(run, 1).exitButton);
                GameRun.Tap(Step(run, 2).touchButton);
                var outfit = Opened<UIGachaClothesSingle>(run, UIGachaClothesSingle.AssetName);
                Assert.True(run.Until(() => outfit.textProg.text == "0/9"));
                GameRun.Tap(Step(run, 3).exitButton);
                // After step 3 the guide window must be gone entirely, or its overlay would
                // swallow the draw tap that follows.
                Assert.True(run.Until(() => run.Window<guide.GuideUi>(guide.GuideUi.AssetName) == null));
                // Too few tickets for ten draws: the shop opens on its items page, which sells them.
                GameRun.Tap(outfit.btnGachaTen);
                GameRun.Tap(Opened<UIShopProBuyConfirmPopup>(run, "UIShopProBuyConfirmPopup").itemPopupOKBtn);
                var itemsShop = Opened<WindowBase>(run, "UIShopPro");
                // CurrentPage counts from zero, so 3 is the fourth page, the one named "4" among
                // the shop pages above.
                var snap = ((Transform)itemsShop.GetType().GetField("hssRoot").GetValue(itemsShop)).GetComponent<UnityEngine.UI.Extensions.HorizontalScrollSnap>();
                Assert.Equal(3, snap.CurrentPage);
                Back(run, itemsShop);
                Back(run, outfit);
                Back(run, wall);

                // The room: Mo, her outfits, the decorations, the characters to invite.
                Tab(run, PageType.PageRoom);
                var room = run.Page<UIRoom>();
                // The room fills asynchronously, so the test waits until both the character name
                // is set and the loading tips are hidden.
                Assert.True(run.Until(() => room.leftInfoName.text == "Mo" && !room.loadingTipsRoot.gameObject.activeSelf));
                Assert.False(room.roomGuard.gameObject.activeSelf, "the gift panel shows before its button is tapped");
                Assert.False(room.clothItemListContentRoot.gameObject.activeInHierarchy || room.setCharacterOKBtn.gameObject.activeInHierarchy,
                    "the outfits or the set-character prompt show before their buttons are tapped");
                GameRun.Tap(room.changeCharacterBtn);
                // Item accepts only an active child with the id as its name, so a hidden pooled or
                // template entry with the same name never counts.
                Assert.True(run.Until(() => Item(room.roomCharacterList.characterListContentRoot, "8") != null));
                GameRun.Tap(room.clothBtn);
                Assert.True(run.Until(() => Item(room.clothItemListContentRoot, "42") != null));
                Assert.False(room.clothItemTemplate.gameObject.activeInHierarchy || room.decorationItemTemplate.gameObject.activeInHierarchy, "a blank template shows");
                // The share tap has no assertion of its own; only the exception count checked at
                // the end catches a failure in it.
                GameRun.Tap(room.clothShareBtn);
                GameRun.Tap(room.changeDecorationBtn);
                Assert.True(run.Until(() => Item(room.decorationItemListContentRoot, "52") != null));

                // The personal page: the history, the profile with its heads and frames, the daily quests, the mail.
                Tab(run, PageType.PagePersonal);
                var personal = run.Page<UIPagePersonal>();
                Assert.True(run.Until(() => personal.GetComponentsInChildren<BookShelfItemHistory>().Any(b => b.textProg.text == "(1节/1节)")));
                GameRun.Tap(personal.btnUserInfo);
                var profile = Opened<PopupUserInfo>(run, "PopupUserInfo");
                // Both labels are compared in one array, so a failure reports the name and the
                // graphics progress together.
                Assert.Equal(new[] { "Reader", "1/5" }, new[] { profile.textName.text, profile.tabOptGraphics.textProg.text });
                GameRun.Tap(profile.btnHeadFrame);
                var heads = Opened<PopupHeadFrame>(run, "PopupHeadFrame");
                Assert.Equal("Default head", heads.textFrame.text);
                // The frame tab updates the label in the same tap, so it is checked without
                // waiting.
                GameRun.Tap(heads.tabOptFrame.button);
                Assert.Equal("Default frame", heads.textFrame.text);
                GameRun.Tap(heads.btnClose);
                run.Until(() => false, 20);
                GameRun.Tap(profile.btnClose);
                run.Until(() => false, 20);
                GameRun.Tap(personal.btnDailyTask);
                var quests = Opened<UIDailyQuest>(run, "UIDailyQuest");
                Assert.Equal(2, quests.m_dailyQuestList.m_grid.GetComponentsInChildren<DailyQuestItem>().Length);
                Assert.Equal(2, quests.m_activityQuestList.GetComponentsInChildren<ActivityQuestItem>().Length);
                GameRun.Tap(quests.m_btnBg);
                run.Until(() => false, 20);
                GameRun.Tap(personal.btnMail);
                var mail = Opened<UIMailMain>(run, "UIMailMain");
                GameRun.Tap(mail.GetComponentInChildren<UIMailItem>().itemButton);
                // The mail's detail opens from the first mail item, and its body must match the
                // welcome text exactly.
                Assert.Equal("Welcome, reader. The kettle is on.", Opened<UIMailDetail>(run, "UIMailDetail").mailContent.text);
                Assert.Equal(0, Engine.ExceptionCount);
            }
        }
    }
}
