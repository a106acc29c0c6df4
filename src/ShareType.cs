using System;
using UnityEngine;
using System.IO;
using Path = System.IO.Path;
using Object = UnityEngine.Object;
using UnityEngine.Networking;

/// <summary>
/// 分享类型
/// </summary>
public enum ShareType
{
    /// <summary> 无 </summary>
    None,

    /// <summary> 文本 </summary>
    Link,

    /// <summary> 图片 </summary>    
    Photo,

    /// <summary> 截图 </summary>
    Screenshot,
}
