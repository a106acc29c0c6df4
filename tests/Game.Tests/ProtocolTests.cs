/*
 * Checks the generated protobuf types of the PB namespace without starting the engine. Holders
 * finds each static class in PB whose name ends in Reflection and passes its name to a theory,
 * which loads the FileDescriptor and checks that each message class's own Descriptor is that exact
 * entry. A second test wraps messages in Request and Response bytes and parses them back.
 */
using System.Collections.Generic;
using System.Linq;
using Google.Protobuf;
using Google.Protobuf.Reflection;
using Xunit;

namespace Game.Tests
{
    public class ProtocolTests
    {
        public static IEnumerable<object[]> Holders()
        {
            // Reflection marks a static class as both abstract and sealed, and that is how this
            // filter finds the descriptor holders.
            return typeof(PB.CommonReflection).Assembly.GetTypes()
                .Where(t => t.Namespace == "PB" && t.IsAbstract && t.IsSealed && t.Name.EndsWith("Reflection"))
                .Select(t => new object[] { t.Name });
        }

        [Theory]
        [MemberData(nameof(Holders))]
        public void DescriptorHolderBuildsAndEveryMessagePointsAtItsOwnEntry(string holder)
        {
            var type = typeof(PB.CommonReflection).Assembly.GetType("PB." + holder);
            var file = (FileDescriptor)type.GetProperty("Descriptor").GetValue(null);

            Assert.NotNull(file);
            foreach (MessageDescriptor message in file.MessageTypes)
            {
                // The class's own Descriptor (MessageTypes[N] in hand-kept files) must be this entry.
                Assert.Same(message, message.ClrType.GetProperty("Descriptor").GetValue(null));
                // The CLR class name must match the message name in the descriptor.
                Assert.Equal(message.Name, message.ClrType.Name);
            }
        }

        [Fact]
        public void RequestAndResponseRoundTripThroughBytes()
        {
            var auth = new PB.AuthRequest { OpenId = "13800000000", Vendor = "mobile", Mobile = new PB.VendorMobile { VerifyCode = "1234" } };
            var request = new PB.Request { Sequence = 7, Token = "token", Payload = auth.ToByteString() };

            var sentRequest = PB.Request.Parser.ParseFrom(request.ToByteArray());
            Assert.Equal(7, sentRequest.Sequence);
            Assert.Equal(auth, PB.AuthRequest.Parser.ParseFrom(sentRequest.Payload));

            var login = new PB.LoginRet
            {
                GlobalId = 10001UL,
                UserInfo = new PB.UserInfoStruct { NickName = "player", IsVip = true },
                UserSetting = new PB.SettingData { TalkSpeed = PB.AvgTalkSpeed.Fast, BgmValue = 0.5f },
            };
            login.RateConfig.Add(new PB.SpeedRate { Type = PB.PlayRateType.Text, Fast = 3f });
            // The reply travels as Payload bytes inside the Response wrapper, so it is parsed in
            // two steps.
            var response = new PB.Response { Sequence = 7, ErrorCode = (int)PB.ErrorCode.Ok, Payload = login.ToByteString() };

            var gotResponse = PB.Response.Parser.ParseFrom(response.ToByteArray());
            var gotLogin = PB.LoginRet.Parser.ParseFrom(gotResponse.Payload);
            Assert.Equal(login, gotLogin);
            Assert.Equal("player", gotLogin.UserInfo.NickName);
            // ToString prints JSON, so the enum appears by name.
            Assert.Contains("\"talkSpeed\": \"Fast\"", gotLogin.ToString());
        }
    }
}
