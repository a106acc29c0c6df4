/*
 * Name shared by the PlatformAPI host GameObject and its Java init call.
 */
using UnityEngine;

public class PlatformConst
{
    public const string PLATFORM_OBJ_NAME = "PlatformUtilityObj";

}
