/*
 * Runs NetworkMgr against a GameServer.Server on a loopback port, with files in a temp folder
 * deciding its answers: a game request is answered from its msgId.bin or msgId.err file, and an
 * account query from a JSON file. The constructor resets the engine, starts the server, points the
 * global config's account and game URLs at it and sets the token, all before any request; Dispose
 * stops the server and resets again. Await steps frames against a real-time limit of ten seconds,
 * because the replies come over a real connection rather than on the frame clock.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using Google.Protobuf;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// NetworkMgr against the stand-in server on a free loopback port: a game request and its reply,
    /// a server error code, a dead server, and the account side's JSON requests.
    /// </summary>
    [Collection("Engine")]
    public class NetworkTests : IDisposable
    {
        private readonly string dataDir;
        private readonly GameServer.Server server;

        public NetworkTests()
        {
            dataDir = Path.Combine(Path.GetTempPath(), "net-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(dataDir, "server", "game"));
            // The game and account answer files live in these two folders, which Reply and the
            // tests fill.
            Directory.CreateDirectory(Path.Combine(dataDir, "server", "account"));
            Engine.Root = Path.Combine(dataDir, "unity-root");
            Engine.Reset();
            // TextWriter.Null keeps the server from printing anything during the tests.
            server = new GameServer.Server(dataDir) { Log = TextWriter.Null };
            server.Start();
            // PointAt writes the shared config, so each request made after it goes to this server.
            PointAt("http://127.0.0.1:" + server.Port);
            // The first test checks that this token goes out with the request.
            Singleton<GameDataMgr>.Instance.InitTokenWithCode("token-1");
        }

        public void Dispose()
        {
            server.Dispose();
            Engine.Reset();
            try { Directory.Delete(dataDir, true); } catch (IOException) { }
        }

        private static void PointAt(string baseUrl)
        {
            GlobalConfigVO vo = UnitySingleton<GlobalConfigMgr>.Instance.GConfigVO;
            vo.accountUrl = baseUrl;
            vo.gameServerUrl = baseUrl + "/game/";
        }

        private void Reply(int msgId, IMessage body)
        {
            // A reply file is named by its message id and holds the message's protobuf bytes.
            File.WriteAllBytes(Path.Combine(dataDir, "server", "game", msgId + ".bin"), body.ToByteArray());
        }

        /// Steps frames until the callback has run (10 s at most).
        private static T Await<T>(Func<T> result) where T : class
        {
            Stopwatch clock = Stopwatch.StartNew();
            while (result() == null && clock.Elapsed < TimeSpan.FromSeconds(10)) Engine.Step();
            // The result is read again after the loop, so a callback that arrives on the last step
            // still counts.
            Assert.True(result() != null, "no callback within 10 s");
            return result();
        }

        [Fact]
        public void GameRequestGoesOutWrappedAndItsReplyComesBackParsed()
        {
            var login = new PB.LoginRet { GlobalId = 10001UL, UserInfo = new PB.UserInfoStruct { NickName = "player" } };
            Reply((int)PB.AvgBusiness.LoginC, login);

            MsgResponse got = null;
            UnitySingleton<NetworkMgr>.Instance.Request((int)PB.AvgBusiness.LoginC, new PB.Login(), r => got = r, false);
            Await(() => got);

            Assert.False(got.isNetError);
            Assert.False(got.CheckErrorCode());
            // The body bytes must parse back to a LoginRet equal field for field to the one that
            // was written.
            Assert.Equal(login, PB.LoginRet.Parser.ParseFrom(got.bodyData));

            var nick = new PB.ModifyNickName { NickName = "new name" };
            MsgResponse second = null;
            NetworkMgr.Instance.Request((int)PB.AvgBusiness.ModifyNickNameC, nick, r => second = r);
            Await(() => second);
            Assert.False(second.CheckErrorCode());

            var sent = server.Received;
            Assert.Equal(2, sent.Count);
            Assert.Equal((int)PB.AvgBusiness.LoginC, sent[0].MsgId);
            Assert.Equal("token-1", sent[0].Token);
            Assert.Equal((int)PB.AvgBusiness.ModifyNickNameC, sent[1].MsgId);
            // Received keeps the requests in arrival order, and their sequence numbers start above
            // zero and grow from one request to the next.
            Assert.True(sent[1].Sequence > sent[0].Sequence && sent[0].Sequence > 0);
            // The wrapper's Payload holds the inner request's own bytes.
            Assert.Equal(nick, PB.ModifyNickName.Parser.ParseFrom(sent[1].Payload));
        }

        [Fact]
        public void ServerErrorCodeReachesTheCallerWithItsMessage()
        {
            int msgId = (int)PB.AvgBusiness.ModifyNickNameC;
            // An .err file holds an error code, then a space and the message; the test expects
            // code 2 to come back as InternalError.
            File.WriteAllText(Path.Combine(dataDir, "server", "game", msgId + ".err"), "2 internal trouble");

            MsgResponse got = null;
            NetworkMgr.Instance.Request(msgId, new PB.ModifyNickName { NickName = "x" }, r => got = r, false);
            Await(() => got);

            Assert.False(got.isNetError);
            Assert.True(got.CheckErrorCode());
            Assert.Equal(PB.ErrorCode.InternalError, (PB.ErrorCode)got.errorCode);
            Assert.Equal("internal trouble", got.message);
            // An error reply has no body, so bodyData is empty and not null, since Assert.Empty
            // fails on null.
            Assert.Empty(got.bodyData);
        }

        [Fact]
        public void DeadServerIsANetErrorForGameAndAccountRequests()
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            // Port 0 makes the OS pick a free port; once the listener stops, nothing listens there
            // and connections to it fail.
            int deadPort = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            PointAt("http://127.0.0.1:" + deadPort);

            MsgResponse got = null;
            NetworkMgr.Instance.Request((int)PB.AvgBusiness.HomeRequestC, new PB.HomeRequest(), r => got = r, false);
            Await(() => got);
            Assert.True(got.isNetError);
            Assert.True(got.CheckErrorCode());
            // A failed connection comes back as a net error with the UicNetError code, not as a
            // thrown exception.
            Assert.Equal(PB.ErrorCode.UicNetError, (PB.ErrorCode)got.errorCode);

            ResponseData<gConfig_Response> config = null;
            NetworkMgr.Instance.Request<gConfig_Response>("http://127.0.0.1:" + deadPort + "/api/v1/query/config",
                new gConfig_Request { token = "t" }, r => config = r, false);
            Await(() => config);
            Assert.Null(config.data);
            // The account request reports the failure through the HTTP request state in code and
            // leaves data null.
            Assert.Equal(BestHTTP.HTTPRequestStates.Error, (BestHTTP.HTTPRequestStates)config.code);
            // Nothing reached the running server, because both requests went to the dead port.
            Assert.Empty(server.Received);
        }

        [Fact]
        public void AccountRequestsPostJsonAndParseTheJsonReply()
        {
            string accountUrl = UnitySingleton<GlobalConfigMgr>.Instance.GConfigVO.accountUrl;
            ResponseData<PB.AuthResponse> auth = null;
            var request = new PB.AuthRequest { OpenId = "13800000000", Vendor = "mobile", Mobile = new PB.VendorMobile { VerifyCode = "1234" } };
            NetworkMgr.Instance.Request<PB.AuthResponse>(accountUrl + "/api/v1/auth/mobile", request, r => auth = r, false);
            Await(() => auth);

            Assert.Equal(BestHTTP.HTTPRequestStates.Finished, (BestHTTP.HTTPRequestStates)auth.code);
            Assert.Equal(PB.ErrorCode.Ok, auth.data.Code);
            // The returned access token must be one that the server issued.
            Assert.True(server.IsKnownToken(auth.data.AccessToken));
            Assert.Equal(7200, auth.data.ExpirationSeconds);
            Assert.Equal("auth/mobile", server.AccountReceived[0].Path);
            // The posted body is JSON that parses back to the same AuthRequest.
            Assert.Equal(request, PB.AuthRequest.Parser.ParseJson(server.AccountReceived[0].Body));

            // The extra field has no match in ResponseInfo and must not break parsing, and
            // isBindQq, being absent, reads as false.
            File.WriteAllText(Path.Combine(dataDir, "server", "account", "query_info.json"),
                "{\"isBindMobile\":true,\"isBindWechat\":true,\"extra\":1}");
            ResponseData<ResponseInfo> info = null;
            NetworkMgr.Instance.RequestInfo(new RequestInfo { globalId = 42 }, r => info = r);
            Await(() => info);
            Assert.True(info.data.isBindMobile && info.data.isBindWechat && !info.data.isBindQq);
            // RequestInfo puts globalId into the JSON body it posts.
            Assert.Contains("\"globalId\":42", server.AccountReceived[1].Body);
        }
    }
}
