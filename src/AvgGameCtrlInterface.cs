using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Avg游戏控制器
/// </summary>
public interface AvgGameCtrlInterface
{
    /// <summary>
    /// 主动退出
    /// </summary>
    IEnumerator QuitGame();
}
