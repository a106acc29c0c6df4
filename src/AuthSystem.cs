/*
 * Thin facade over IAuth. The constructor creates a QuickAuthSystem and calls InitAuth on it once,
 * and every public method forwards its arguments unchanged to that instance.
 */
using quicksdk;

public class AuthSystem
{
    private IAuth auth;

    public AuthSystem()
    {
        this.Init();
    }

    private void Init()
    {
        this.auth = new QuickAuthSystem();
        // A just-constructed object is never null, so InitAuth always runs.
        if (this.auth != null)
        {
            auth.InitAuth();
        }
    }

    public void CancelAuth(OfficialPlatform _platform)
    {
        this.auth.CancelAuth(_platform);
    }

    public void CancelAuthAll()
    {
        this.auth.CancelAuthAll();
    }

    public void Logout(Callback _callback)
    {
        this.auth.Logout(_callback);
    }

    /// <summary>
    /// Omitted switch and logout callbacks are forwarded as null.
    /// </summary>
    public void Auth(OfficialPlatform _platform, Callback<AuthRespVO> _callback, Callback<AuthRespVO> _switchCountCallback = null, Callback _logoutCallback = null)
    {
        this.auth.Auth(_platform, _callback, _switchCountCallback, _logoutCallback);
    }

    public bool IsClientValid(OfficialPlatform _platform)
    {
        return auth.IsClientValid(_platform);
    }

    public void UpdateRole()
    {
        this.auth.UpdateRole();
    }

    public void CreateRole()
    {
        this.auth.CreateRole();
    }
}
