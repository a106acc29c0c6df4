/// <summary>
/// HTTP错误回调
/// </summary>
/// <param name="_msg"> 错误信息 </param>
/// <param name="_args"> 错误参数 </param>
public delegate void OnHttpErrorDelegate(string _msg, params object[] _args);

/// <summary>
/// HTTP日志回调
/// </summary>
/// <param name="_msg"> 日志信息 </param>
/// <param name="_args"> 日志参数 </param>
public delegate void OnHttpLogDelegate(string _msg, params object[] _args);

/// <summary>
/// HTTP警告回调
/// </summary>
/// <param name="_msg"> 警告信息 </param>
/// <param name="_args"> 警告参数 </param>
public delegate void OnHttpWarningDelegate(string _msg, params object[] _args);
