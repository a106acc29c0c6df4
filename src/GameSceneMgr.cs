/// <summary>
/// Scene changes between the login (update) scene and the main scene. The host registers the
/// scene builders under the names "login" and "main".
/// </summary>
public static class GameSceneMgr
{
    public const string LoginSceneName = "login";
    public const string MainSceneName = "main";

    /// <summary>
    /// After the logic-server login and the public manifest; the main scene closes the login
    /// window itself.
    /// </summary>
    public static void JumpToMain()
    {
        UnityEngine.Engine.LoadScene(MainSceneName);
    }

    /// <summary>
    /// Back to the login scene with the session dropped: the heartbeat stops, player data is
    /// cleared and every window is closed, so the login flow starts over as on launch. The
    /// platform account stays signed in.
    /// </summary>
    public static void JumpToLogin()
    {
        AppLove.Instance.StopHeartBeat();
        Singleton<GameDataMgr>.Instance.ClearData();
        WindowMgr.Instance.DestoryWindows(WindowMgr.DestroyRange.DestoryAll);
        UnityEngine.Engine.LoadScene(LoginSceneName);
    }

    /// <summary>
    /// Signs the account out (saved tokens, remembered request and the platform session) and then
    /// goes back to the login scene.
    /// </summary>
    public static void LogoutToLogin()
    {
        Singleton<LoginManager>.Instance.Logout(JumpToLogin);
    }
}
