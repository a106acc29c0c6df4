/*
 * Maps the running platform to the name used for asset bundle platform folders, returning null for
 * any platform not listed, such as the editor.
 */
using UnityEngine;

namespace AssetBundles.Manager
{
    public static class Utility
    {
        public static string GetPlatformName()
        {
            return GetPlatformForAssetBundles(Application.platform);
        }

        private static string GetPlatformForAssetBundles(RuntimePlatform platform)
        {
            switch (platform)
            {
                case RuntimePlatform.Android:
                    return "Android";
                case RuntimePlatform.IPhonePlayer:
                    return "iOS";
                case RuntimePlatform.WebGLPlayer:
                    return "WebGL";
                case RuntimePlatform.WindowsPlayer:
                    // Windows players are always reported under the 64-bit standalone name.
                    return "StandaloneWindows64";
                case RuntimePlatform.OSXPlayer:
                    return "StandaloneOSX";
            }

            return null;
        }
    }
}
