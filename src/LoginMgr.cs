/// <summary>
/// Event ids of the login window.
/// </summary>
public static class LoginMgr
{
    public const int LOGIN_SHOWLOGINLIST = 10009;
}
