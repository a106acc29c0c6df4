/// <summary>
/// Reply of the account-info query (JSON): which third-party accounts are bound to this one.
/// </summary>
public class ResponseInfo
{
    public bool isBindMobile;
    public bool isBindQq;
    public bool isBindWechat;
    public bool isBindWeibo;
}
