// Plain results of the channel SDKs' login and pay calls. The SDK wrappers get them as JSON
// strings and read them with JsonConvert.DeserializeObject; Newtonsoft matches the JSON keys to
// these property names without regard to case, and a missing key leaves the default value.
namespace PB.MGtv
{
    public class MGtvLoginResult
    {
        /// <summary>0 for a successful login; the wrapper hands it to the login callback as the code.</summary>
        public int Result { get; set; }
        public string OpenId { get; set; }
        public string LoginAccount { get; set; }
        public string NickName { get; set; }
        public string Token { get; set; }
    }
}

namespace PB.Vivo
{
    public class VivoLoginResult
    {
        /// <summary>0 for a successful login; the wrapper hands it to the login callback as the code.</summary>
        public int Result { get; set; }
        public string OpenId { get; set; }
        public string UserName { get; set; }
        public string AuthToken { get; set; }
    }
}

namespace PB.Bilibili
{
    public class BilibiliLoginResult
    {
        public int UserId { get; set; }
        public string UserName { get; set; }
        public string NickName { get; set; }
        public string AccessToken { get; set; }
        public long ExpireTimes { get; set; }
        public string RefreshToken { get; set; }
    }

    public class UserInfo
    {
        public int UserId { get; set; }
        public string UserName { get; set; }
        public string NickName { get; set; }
        public string AccessToken { get; set; }
    }

    public class PayResult
    {
        public string OrderNo { get; set; }
        public string OutTradeNo { get; set; }
        public string Message { get; set; }
    }
}
