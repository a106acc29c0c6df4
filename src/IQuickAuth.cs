using quicksdk;

/// <summary>
/// Sign-in through the QuickSDK channel: the IAuth calls plus the SDK answers that QuickAPI, the
/// single registered QuickSDK listener, relays to it.
/// </summary>
public interface IQuickAuth : IAuth
{
    void OnLoginSuccess(UserInfo _userInfo);
    void OnLoginFailed(ErrorMsg _errMsg);
    void OnSwitchAccountSuccess(UserInfo _userInfo);
    void OnLogoutSuccess();
    void OnExitSuccess();
}
