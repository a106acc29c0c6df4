using UnityEngine;

// 挂在引导系统要定位的对象上，表示界面的位置，坐标用在 引导配置 字段 tipsPosObject、touchPosObject
// Id 全局唯一字符串ID, 保证引导配置文件正确配置

namespace guide
{
    /// <summary>
    /// Id must match a name used in tipsPosObject or touchPosObject, or the lookup logs an error.
    /// </summary>
    public class GuidePosObject : MonoBehaviour
    {
        public string Id;
    }
}
