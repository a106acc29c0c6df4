using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 高级选项界面
/// </summary>
public interface AdvanceOptionInterface
{
    //退出界面
    IEnumerator QuitOption();
}
