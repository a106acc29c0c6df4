/// <summary>
/// 补丁错误回调
/// </summary>
/// <param name="_msg"> 错误信息 </param>
/// <param name="_args"> 错误参数 </param>
public delegate void OnPatchErrorDelegate(string _msg, params object[] _args);

/// <summary>
/// 补丁日志回调
/// </summary>
/// <param name="_msg"> 日志信息 </param>
/// <param name="_args"> 日志参数 </param>
public delegate void OnPatchLogDelegate(string _msg, params object[] _args);

/// <summary>
/// 补丁警告回调
/// </summary>
/// <param name="_msg"> 警告信息 </param>
/// <param name="_args"> 警告参数 </param>
public delegate void OnPatchWarningDelegate(string _msg, params object[] _args);
