/// <summary>
/// 授权
/// </summary>
public interface IAuth {

    /// <summary>
    /// 初始化
    /// </summary>
    void InitAuth();

    /// <summary>
    /// 授权
    /// </summary>
    /// <param name="_callback"></param>
    void Auth(OfficialPlatform _platform, Callback<AuthRespVO> _callback, Callback<AuthRespVO> _switchCountCallback, Callback _logoutCallback);
    /// <summary>
    /// Platform login. The switch-account and logout callbacks may fire later, apart from the first
    /// auth result.
    /// </summary>
    void CancelAuth(OfficialPlatform _platform);
    void CancelAuthAll();

    void CreateRole();
    void UpdateRole();

    void Logout(Callback _callback);

    /// <summary>
    /// Reports whether that platform's client can be used for login on this device.
    /// </summary>
    bool IsClientValid(OfficialPlatform _platform);
}
