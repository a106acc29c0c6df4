/*
 * These xUnit tests drive the game's pre-login and sign-in flow through a GameRun in the shared
 * "Engine" collection. Each test launches a run, writes canned replies as JSON files under the
 * run's directory, loads the Login scene, then lets steps pass with Until while tapping buttons.
 * It checks windows, toasts, saved prefs and the requests the game sent. The helpers share one
 * file layout: the account server answers a path from server/account, CDN-style configs sit at the
 * run's root, and game-server replies are set with Reply. Every test ends by asserting that the
 * engine counted no exceptions.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    // Pre-login config (server list, forced update, maintenance notice), phone-code/device/invitation
    // sign-in, keeping and ending the session, the patch at login, announcements.
    [Collection("Engine")]
    public class AccountTests
    {
        /// <summary>
        /// Passes enterGame straight to GameRun; the two tests that give false stay on the login
        /// window after signing in and check its state there.
        /// </summary>
        static GameRun Launch(bool enterGame = true)
        {
            var run = new GameRun(enterGame);
            return run;
        }

        // The account server's reply to `path` (auth/quick, query/config ...); null: its default answer.
        static void Account(GameRun run, string path, string json)
        {
            // The reply path maps to a file name by turning slashes into underscores, so
            // "query/config" is read from server/account/query_config.json. File.Delete does not
            // throw when the file is already gone, so resetting twice is harmless.
            string file = Path.Combine(run.Dir, "server", "account", path.Replace('/', '_') + ".json");
            if (json == null) File.Delete(file); else File.WriteAllText(file, json);
        }

        static string Servers(string list, bool show = false)
        {
            // The list is spliced in as raw JSON and is not escaped, so callers pass ready-made,
            // comma-separated entries. Servers("X", true) gives
            // {"default":{"showServerList":true,"gConfigList":[X]}}.
            return "{\"default\":{\"showServerList\":" + (show ? "true" : "false") + ",\"gConfigList\":[" + list + "]}}";
        }

        /// <summary>
        /// Wraps one globalConfigVO under configKey "default" in a list with showServerList false,
        /// so no server list is shown.
        /// </summary>
        static string OneServer(string vo) { return Servers("{\"configKey\":\"default\",\"globalConfigVO\":" + vo + "}"); }

        // The config the CDN serves before sign-in.
        static void CdnConfig(GameRun run, string vo) { File.WriteAllText(Path.Combine(run.Dir, "global_config.json"), OneServer(vo)); }

        static T Open<T>(GameRun run, string name) where T : WindowBase
        {
            // Waits up to 600 steps for the window and fails with its name if it never opens. The
            // steps waited before returning are ignored because the predicate is always false.
            Assert.True(run.Until(() => run.Window<T>(name) != null, 600), name + " not open");
            run.Until(() => false, 10); // its Start wires the buttons and its enter animation ends
            return run.Window<T>(name);
        }

        static UILogin Login() { return UnityEngine.Object.FindObjectOfType<UILogin>(); }

        // The login window shows its sign-in button (and has started, so the button works).
        static bool AtLoginList(GameRun run)
        {
            // An always-false wait returns false, so its negation never changes the result; it
            // only lets two more steps pass after the sign-in button becomes active.
            return run.Until(() => Login() != null && Login().loginThird.gameObject.activeInHierarchy, 300) && !run.Until(() => false, 2);
        }

        /// The log-out button of the profile, reached from the personal page; the run ends at the login list.
        static void LogOut(GameRun run)
        {
            // The profile is reached in three taps: the personal tab, the user-info button, then
            // log-out. The user-info reply carries GlobalId 10001, the same id the token-refresh
            // request is expected to send.
            GameRun.Tap(run.Window<UIManagePage>(UIManagePage.AssetName).tabButtons.Single(t => t.pageType == PageType.PagePersonal).itemButton);
            run.Reply(PB.AvgBusiness.RequestUserInfoC, new PB.RequestUserInfoRet { GlobalId = 10001, CgList = new PB.UserCollectionList(),
                VoiceList = new PB.UserCollectionList(), StoryList = new PB.UserCollectionList() });
            GameRun.Tap(run.Page<UIPagePersonal>().btnUserInfo);
            GameRun.Tap(Open<PopupUserInfo>(run, "PopupUserInfo").btnLogOut);
            Assert.True(AtLoginList(run));
        }

        static bool Home(GameRun run) { return run.Until(() => run.Page<UIPageHome>() != null, 600); }

        static string Toast(GameRun run) { return run.Window<UIPromptMessage>(UIPromptMessage.AssetName).GetWindowValue(); }

        /// <summary>
        /// Counts only account requests under "auth/". The config, captcha and grant requests a run
        /// makes before signing in do not count as a sign-in.
        /// </summary>
        static bool NotSignedIn(GameRun run) { return !run.Server.AccountReceived.Any(r => r.Path.StartsWith("auth/")); }

        static T Sent<T>(GameRun run, string path) where T : Google.Protobuf.IMessage<T>, new()
        {
            // Parses the JSON body of the last account request whose path matches exactly. If no
            // such request exists, Last throws and the test fails.
            return new Google.Protobuf.MessageParser<T>(() => new T()).ParseJson(run.Server.AccountReceived.Last(r => r.Path == path).Body);
        }

        // The game's sign-in entries that nothing in the first commit calls (phone code, device, saved token; LoginManager is
        // internal to the game), called directly.
        static void SignIn(string method, params object[] args)
        {
            // LoginManager is looked up by name in the game's assembly. Its Instance is a static
            // property declared on its base type, hence GetValue(null). GetMethod by name alone
            // fails with an ambiguity error if the method is overloaded. Invoke needs the
            // arguments to match the parameters' types.
            Type t = typeof(UILogin).Assembly.GetType("LoginManager");
            t.GetMethod(method).Invoke(t.BaseType.GetProperty("Instance").GetValue(null), args);
        }

        [Fact]
        public void ServerListRefusesAServerUnderMaintenanceAndLogsInOnTheChosenOne()
        {
            using (var run = Launch())
            {
                // Server s1 carries announcement 3 and is listed as stopped. Server s2 sends
                // sign-in to this run's server, with the trailing slash trimmed. showServerList is
                // true so the list popup opens.
                Account(run, "query/config", "{\"code\":0,\"config\":" + Servers("{\"configKey\":\"s1\",\"globalConfigVO\":{\"announcement\":3}},{\"configKey\":\"s2\","
                    + "\"globalConfigVO\":{\"accountUrl\":\"" + run.Server.BaseUrl.TrimEnd('/') + "\",\"gsDescription\":\"Second\"}}", true) + "}");
                Engine.LoadScene(Player.Scenes.Login);
                var list = Open<PopupServerList>(run, PopupServerList.AssetName);
                var rows = list.GetComponentsInChildren<ServerListItem>();
                Assert.Equal(new[] { "s1 停服", "s2 " }, rows.Select(r => r.textName.text + " " + r.textStatus.text));
                // Confirming with the first row still selected is refused with the maintenance
                // toast; only after row two is chosen does confirm go on to the home page.
                GameRun.Tap(list.btnConfirm);
                Assert.Equal("content:服务器停机维护中", Toast(run));
                GameRun.Tap(rows[1].button);
                GameRun.Tap(list.btnConfirm);
                Assert.True(Home(run));
                Assert.Equal("Second", UnitySingleton<GlobalConfigMgr>.Instance.GConfigVO.gsDescription);
                // Exactly one game-server login is sent, the one for the chosen server.
                Assert.Single(run.Requests(PB.AvgBusiness.LoginC));
                Assert.Equal(0, Engine.ExceptionCount);
            }
        }

        [Fact]
        public void ForcedUpdateSendsThePlayerToTheStoreBeforeSignIn()
        {
            using (var run = Launch())
            {
                // The store list is fetched from the server's cdn/ path, and the file that answers
                // it is written at the run's root, the same place as global_config.json.
                // updateFlag 1 makes the update prompt appear before any sign-in.
                CdnConfig(run, "{\"updateFlag\":1,\"downloadUrl\":\"" + run.Server.BaseUrl + "cdn/stores.json\"}");
                File.WriteAllText(Path.Combine(run.Dir, "stores.json"), "{\"default\":\"https://store.example/app\"}");
                Engine.LoadScene(Player.Scenes.Login);
                var prompt = Open<UIPromp>(run, "UIPromp");
                Assert.Equal("客户端更新", prompt.titleText.text);
                GameRun.Tap(prompt.confirm1Button);
                Assert.True(run.Until(() => Application.OpenedURLs.Contains("https://store.example/app"), 60));
                // Sixty more steps pass after the store opens, so a sign-in that starts late would
                // still be caught.
                run.Until(() => false, 60);
                Assert.True(NotSignedIn(run));
                Assert.Equal(0, Engine.ExceptionCount);
            }
        }

        [Fact]
        public void MaintenanceNoticeHoldsTheSignInUntilTheServerOpens()
        {
            using (var run = Launch())
            {
                CdnConfig(run, "{\"announcement\":7,\"announcementUrl\":\"" + run.Server.BaseUrl + "cdn/\",\"prefix\":\"n_\"}");
                // The notice file name joins prefix and number: "n_" + 7 gives n_7.json. Its
                // timeStamp is three seconds from now, which keeps the close button disabled until
                // the "server is open" prompt comes at that time.
                File.WriteAllText(Path.Combine(run.Dir, "n_7.json"), "{\"timeStamp\":" + (DateTimeOffset.UtcNow.ToUnixTimeSeconds() + 3)
                    + ",\"announcement\":{\"0\":{\"title\":\"Maintenance\",\"content\":\"Back soon\"}}}");
                Engine.LoadScene(Player.Scenes.Login);
                var notice = Open<UINotice>(run, "UINotice");
                Assert.Equal("Maintenance", notice.textTitle.text);
                Assert.False(notice.btnClose.interactable);
                var opened = Open<UIPromp>(run, "UIPromp"); // at the opening time
                Assert.Equal("现已开服，点击确定将进入游戏", opened.tipsText.text);
                Assert.True(NotSignedIn(run));
                GameRun.Tap(opened.confirm1Button);
                Assert.True(run.Until(() => run.Window<UINotice>("UINotice") == null, 60));
                // the login asks again through the same prompt, which was closing: it stays open
                Assert.Same(opened, Open<UIPromp>(run, "UIPromp"));
                Assert.Equal("Could not get the server settings. Please try again.", opened.tipsText.text);
                GameRun.Tap(opened.confirm1Button);
                Assert.True(AtLoginList(run));
                Assert.Equal(0, Engine.ExceptionCount);
            }
        }

        [Fact]
        public void PhoneCodeAsksForThePictureCodeAndSignsInWhenTheQuickSignInFailed()
        {
            using (var run = Launch())
            {
                // Code 1023 on quick sign-in gives the busy toast. Code 1010 on the code request
                // returns a 60×20 PNG as base64, which opens the picture-code popup; its width is
                // checked below.
                Account(run, "auth/quick", "{\"code\":1023}");
                Account(run, "identifying/code", "{\"code\":1010,\"base64Png\":\"" + Convert.ToBase64String(new Texture2D(60, 20).EncodeToPNG()) + "\"}");
                Engine.LoadScene(Player.Scenes.Login);
                Assert.True(AtLoginList(run));
                Assert.Equal("content:The server is busy. Please try again.", Toast(run));

                bool? codeSent = null;
                // codeSent stays null until the game calls the callback, so the wait below tells
                // "not answered yet" apart from "answered false".
                SignIn("RequestIdentify", "13800000000", PB.IdentifyingType.LoginCode, new Callback<bool>(ok => codeSent = ok));
                var captcha = Open<PopupImageCaptcha>(run, PopupImageCaptcha.AssetName);
                Assert.Equal(60, captcha.imgCaptcha.sprite.texture.width);
                // The reply is switched to success before the player confirms, so the second code
                // request, the one carrying the picture code, succeeds.
                Account(run, "identifying/code", "{\"code\":0}");
                captcha.inputCaptcha.text = "x7k2";
                GameRun.Tap(captcha.btnConfirm);
                Assert.True(run.Until(() => codeSent == true, 60));
                Assert.Equal("x7k2", Sent<PB.IdentifyingRequest>(run, "identifying/code").PicCode);

                SignIn("MobileLogin", "13800000000", "123456");
                Assert.True(Home(run));
                var auth = Sent<PB.AuthRequest>(run, "auth/mobile");
                // The mobile sign-in sends the phone number as OpenId and the SMS code inside
                // Mobile.
                Assert.Equal(new[] { "13800000000", "123456" }, new[] { auth.OpenId, auth.Mobile.VerifyCode });
                Assert.Equal(0, Engine.ExceptionCount);
            }
        }

        [Fact]
        public void BannedAccountIsToldSoAtQuickAndDeviceSignInAndNeverLogsIn()
        {
            using (var run = Launch())
            {
                // Code 1032 is set for both quick and device sign-in, so both routes show the
                // banned prompt.
                Account(run, "auth/quick", "{\"code\":1032}");
                Account(run, "auth/device", "{\"code\":1032}");
                Engine.LoadScene(Player.Scenes.Login);
                var prompt = Open<UIPromp>(run, "UIPromp");
                Assert.Equal("This account has been banned.", prompt.tipsText.text);
                GameRun.Tap(prompt.confirm1Button);
                Assert.True(AtLoginList(run));
                Assert.True(run.Until(() => run.Window<UIPromp>("UIPromp") == null, 60));

                SignIn("LocalLogin");
                Assert.Equal("This account has been banned.", Open<UIPromp>(run, "UIPromp").tipsText.text);
                var device = Sent<PB.AuthRequest>(run, "auth/device");
                // Device sign-in sends Vendor "device" and the locally stored token as OpenId.
                Assert.Equal(new[] { "device", Singleton<LocalToken>.Instance.Get() }, new[] { device.Vendor, device.OpenId });
                Assert.Empty(run.Requests(PB.AvgBusiness.LoginC));
                Assert.Equal(0, Engine.ExceptionCount);
            }
        }

        [Fact]
        public void InvitationCodeIsAskedForAndARefusedOneSendsBackToTheLoginList()
        {
            using (var run = Launch())
            {
                // Code 1007 asks for an invitation code. The reply is then switched to 1028 before
                // the code is confirmed, so the entry is refused as used.
                Account(run, "auth/quick", "{\"code\":1007}");
                Engine.LoadScene(Player.Scenes.Login);
                var popup = Open<PopupCoupon>(run, PopupCoupon.AssetName);
                Assert.Equal("content:An invitation code is needed to register.", Toast(run));
                Account(run, "auth/quick", "{\"code\":1028}");
                popup.inputCoupon.text = "USED-1";
                GameRun.Tap(popup.btnConfirm);
                Assert.True(AtLoginList(run));
                Assert.Equal("content:The invitation code has been used.", Toast(run));
                Assert.Null(run.Window<PopupCoupon>(PopupCoupon.AssetName));

                Account(run, "auth/quick", "{\"code\":1007}");
                GameRun.Tap(Login().loginThird);
                popup = Open<PopupCoupon>(run, PopupCoupon.AssetName);
                // With the reply file deleted the default answer lets sign-in succeed. The spaces
                // around " GOOD-2 " are trimmed before it is sent.
                Account(run, "auth/quick", null);
                popup.inputCoupon.text = " GOOD-2 ";
                GameRun.Tap(popup.btnConfirm);
                Assert.True(Home(run));
                Assert.Equal("GOOD-2", Sent<PB.AuthRequest>(run, "auth/quick").Coupon);
                Assert.Equal(0, Engine.ExceptionCount);
            }
        }

        [Fact]
        public void SessionTokenIsRenewedAndLogOutFromTheProfileGoesBackToSignIn()
        {
            using (var run = Launch())
            {
                // With expirationSeconds 2 the renewal is due about one second in. Each step
                // sleeps 10 ms, so 300 steps give at least three seconds of device time.
                Account(run, "auth/quick", "{\"code\":0,\"accessToken\":\"a1\",\"refreshToken\":\"r1\",\"expirationSeconds\":2}");
                Account(run, "auth/token", "{\"code\":0,\"accessToken\":\"a2\",\"refreshToken\":\"r2\",\"expirationSeconds\":7200}");
                run.StartToHome();
                // at half the token's lifetime, on the device's clock
                Assert.True(run.Until(() => { System.Threading.Thread.Sleep(10); return run.Server.AccountReceived.Any(r => r.Path == "auth/token"); }, 300));
                var refresh = Sent<PB.RefreshTokenRequest>(run, "auth/token");
                // The refresh sends the first refresh token, r1, along with the GlobalId from the
                // user-info reply.
                Assert.Equal(("r1", 10001UL), (refresh.RefreshToken, refresh.GlobalId));
                run.Until(() => false, 2);
                // The session saved in PlayerPrefs under "account_info" must now hold the renewed
                // access token a2.
                Assert.Contains("\"a2\"", PlayerPrefs.GetString("account_info"));
                // the saved session is checked, then renewed with its refresh token
                SignIn("Login_Auto_Token");
                // Auto sign-in checks a2 through query/grant, then renews with r2, making the
                // second auth/token request.
                Assert.True(run.Until(() => run.Server.AccountReceived.Count(r => r.Path == "auth/token") == 2, 60));
                Assert.Equal(("a2", "r2"), (Sent<PB.VerifyRequest>(run, "query/grant").Token, Sent<PB.RefreshTokenRequest>(run, "auth/token").RefreshToken));

                LogOut(run);
                // The profile request sent just before log-out still used the renewed token.
                // Log-out then removes the saved session.
                Assert.Equal("a2", run.Requests(PB.AvgBusiness.RequestUserInfoC).Last().Token);
                Assert.False(PlayerPrefs.HasKey("account_info"));
                GameRun.Tap(Login().loginThird);
                Assert.True(Home(run));
                // Signing in again after log-out makes a second game-server login.
                Assert.Equal(2, run.Requests(PB.AvgBusiness.LoginC).Length);
                Assert.Equal(0, Engine.ExceptionCount);
            }
        }

        [Fact]
        public void LogOutBeforeTheSessionIsRenewedRenewsItNoMore()
        {
            using (var run = Launch())
            {
                // With expirationSeconds 4 the renewal would be due after two seconds. The wait of
                // up to 400 steps of 10 ms each covers at least four seconds, yet no auth/token
                // request may appear after log-out.
                Account(run, "auth/quick", "{\"code\":0,\"accessToken\":\"a1\",\"refreshToken\":\"r1\",\"expirationSeconds\":4}");
                run.StartToHome();
                LogOut(run);
                // well past half the token's lifetime
                run.Until(() => { System.Threading.Thread.Sleep(10); return run.Server.AccountReceived.Any(r => r.Path == "auth/token"); }, 400);
                Assert.DoesNotContain(run.Server.AccountReceived, r => r.Path == "auth/token");
                Assert.False(PlayerPrefs.HasKey("account_info"));
                Assert.Equal(0, Engine.ExceptionCount);
            }
        }

        [Fact]
        public void SwitchAccountOnTheLoginWindowSignsOutThenInAgain()
        {
            using (var run = Launch(enterGame: false))
            {
                Engine.LoadScene(Player.Scenes.Login);
                // The run does not enter the game, so the login window reaches its Finshed state
                // and stays there.
                Assert.True(run.Until(() => Login() != null && Login()._State == UILogin.State.Finshed, 600));
                GameRun.Tap(Login().controlMenu.btnToggle);
                Assert.True(AtLoginList(run));
                Assert.False(PlayerPrefs.HasKey("account_info"));
                // Switching account clears both the saved session and the player's openId.
                Assert.Equal(string.Empty, Singleton<GameDataMgr>.Instance.openId);
                GameRun.Tap(Login().loginThird);
                Assert.True(run.Until(() => Login()._State == UILogin.State.Finshed, 600));
                Assert.Equal(2, run.Requests(PB.AvgBusiness.LoginC).Length);
                Assert.Equal(0, Engine.ExceptionCount);
            }
        }

        // The run's CDN: the repo's configs and bundles, with `bundle` of the System group in a new version.
        static void Cdn(GameRun run, string bundle, string content)
        {
            // Only files under Config or AssetBundles folders are copied, keeping their paths
            // relative to the repo data. File.Copy throws if a target exists, so this runs once
            // per run.
            foreach (var f in Directory.GetFiles(GameRun.RepoData, "*", SearchOption.AllDirectories).Where(f => f.Contains("/Config/") || f.Contains("/AssetBundles/")))
            {
                var to = Path.Combine(run.Dir, Path.GetRelativePath(GameRun.RepoData, f));
                Directory.CreateDirectory(Path.GetDirectoryName(to));
                File.Copy(f, to);
            }
            // The new bundle's hash is the lowercase hex MD5 of its UTF-8 bytes. content.Length is
            // written as its file size, which equals the byte count for the ASCII text the tests
            // pass.
            string hash = Convert.ToHexString(System.Security.Cryptography.MD5.HashData(System.Text.Encoding.UTF8.GetBytes(content))).ToLowerInvariant();
            Action<string, string, string> edit = (rel, from, to) => File.WriteAllText(Path.Combine(run.Dir, rel), Regex.Replace(File.ReadAllText(Path.Combine(run.Dir, rel)), from, to));
            // The lazy .*? does not cross line breaks here, so "System.json" and its onlineVer
            // must sit on one line; the first onlineVer 1 after it becomes 2.
            edit("Config/ver.json", "(\"System.json\".*?\"onlineVer\": )1", "${1}2");
            // Inside the entry for the bundle, the hash and then the fileSize are replaced, again
            // within one line, keeping the captured text around them.
            edit("Config/System.json", "(\"fileName\": \"" + bundle + "\".*?\"hash\": \")\\w+(\".*?\"fileSize\": )\\d+", "${1}" + hash + "${2}" + content.Length);
            // (?m) lets ^ match each line of the group's manifest, and the line "bundle <hash>"
            // gets the new hash.
            edit("AssetBundles/Android/System/System", "(?m)^(" + bundle + " )\\w+", "${1}" + hash);
            File.WriteAllText(Path.Combine(run.Dir, "AssetBundles/Android/System", bundle), content);
            // The served config sets completeBundle to 2, the same number now written as System's
            // onlineVer.
            Account(run, "query/config", "{\"code\":0,\"config\":" + OneServer("{\"completeBundle\":2}") + "}");
        }

        /// <summary>
        /// A bundle counts as patched when a file with its name exists anywhere under
        /// persistentDataPath.
        /// </summary>
        static string[] Patched(string bundle) { return Directory.GetFiles(Application.persistentDataPath, bundle, SearchOption.AllDirectories); }

        [Fact]
        public void PatchAtLoginAsksOffWifiThenDownloadsTheChangedBundleFromTheCdn()
        {
            using (var run = Launch())
            {
                Cdn(run, "uinotice", "UINotice\nUINoticeBanner\n");
                Engine.LoadScene(Player.Scenes.Login);
                var prompt = Open<UIPromp>(run, "UIPromp");
                Assert.StartsWith("需要更新资源才可以继续进行游戏。", prompt.tipsText.text);
                Assert.Empty(Patched("uinotice"));
                // confirm2 is the accept button of the off-Wi-Fi download prompt; the bundle is
                // absent before it and present with the new content after.
                GameRun.Tap(prompt.confirm2Button);
                Assert.True(Home(run));
                Assert.Equal("UINotice\nUINoticeBanner\n", File.ReadAllText(Patched("uinotice").Single()));
                Assert.Equal(0, Engine.ExceptionCount);
            }
        }

        [Fact]
        public void FailedPatchDownloadOffersARetryThatDownloadsIt()
        {
            using (var run = Launch())
            {
                Cdn(run, "uinotice", "UINotice\nUINoticeBanner\n");
                string bundle = Path.Combine(run.Dir, "AssetBundles/Android/System/uinotice");
                // Renaming the file makes its download fail; it is moved back before the retry so
                // the second attempt finds it.
                File.Move(bundle, bundle + ".away"); // the CDN misses the file
                Engine.LoadScene(Player.Scenes.Login);
                var prompt = Open<UIPromp>(run, "UIPromp");
                GameRun.Tap(prompt.confirm2Button);
                // the failure prompt opens into the Wi-Fi prompt while that one closes, and stays
                Assert.True(run.Until(() => prompt.tipsText.text == "下载失败，请重试", 300));
                Assert.Same(prompt, Open<UIPromp>(run, "UIPromp"));
                File.Move(bundle + ".away", bundle);
                GameRun.Tap(prompt.confirm1Button);
                Assert.True(Home(run));
                Assert.Single(Patched("uinotice"));
                Assert.Equal(0, Engine.ExceptionCount);
            }
        }

        [Fact]
        public void DecliningThePatchOffWifiQuitsTheGame()
        {
            using (var run = Launch())
            {
                Cdn(run, "uinotice", "UINotice\nUINoticeBanner\n");
                Engine.LoadScene(Player.Scenes.Login);
                // cancel2 declines the download, which only asks the engine to quit, and nothing
                // is written to persistent data.
                GameRun.Tap(Open<UIPromp>(run, "UIPromp").cancel2Button);
                Assert.True(Engine.QuitRequested);
                Assert.Empty(Patched("uinotice"));
                Assert.Equal(0, Engine.ExceptionCount);
            }
        }

        [Fact]
        public void LoginBulletinOpensWhenTheGameCanBeEnteredAndAgainFromTheNoticeButton()
        {
            using (var run = Launch(enterGame: false))
            {
                // The login reply starts from the run's stored game-server file, gets a bulletin
                // added, and is registered before the scene loads, so the bulletin shows at the
                // login window.
                var login = PB.LoginRet.Parser.ParseFrom(File.ReadAllBytes(Path.Combine(run.Dir, "server", "game", "10113.bin")));
                login.LoginBulletin = new PB.BulletinStruct { Title = "Version 1.2", Content = "Two new books" };
                run.Reply(PB.AvgBusiness.LoginC, login);
                Engine.LoadScene(Player.Scenes.Login);
                var notice = Open<UINotice>(run, "UINotice");
                Assert.Equal(new[] { "Version 1.2", "Two new books" }, new[] { notice.textTitle.text, notice.textContent.text });
                Assert.Equal(UILogin.State.Finshed, Login()._State);
                GameRun.Tap(notice.btnClose);
                Assert.True(run.Until(() => run.Window<UINotice>("UINotice") == null, 60));
                GameRun.Tap(Login().controlMenu.btnNotice);
                Assert.Equal("Two new books", Open<UINotice>(run, "UINotice").textContent.text);
                Assert.Equal(0, Engine.ExceptionCount);
            }
        }
    }
}
