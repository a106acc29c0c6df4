/*
 * Exposes a static Instance field on a MonoBehaviour; this class never assigns it.
 */
using UnityEngine;

//资源下载服务
public class AssetBundleDownloadService : MonoBehaviour
{
    public static AssetBundleDownloadService Instance;
}
