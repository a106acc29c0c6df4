/*
 * Fills a list of Images with sprites for the current story theme when the object wakes. Each
 * sprite's asset name is the theme prefix followed by its entry's asset suffix, loaded from asset
 * bundles under the public manifest. The first name loaded is kept and its bundle is unloaded in
 * OnDestroy; each later one is unloaded right after its sprite is assigned.
 */
using System.Collections.Generic;
using AssetBundles.Manager;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 主题配置
/// </summary>
public class ThemeConfig : MonoBehaviour
{
    [System.Serializable]
    public class MapTheme
    {
        public Image image;
        //主题对应的精灵路径，像主题前缀前面的部分(seltenor_zhuti_bg0.sprite)
        public string asset;
    }

    //存储主题相关图片
    public List<MapTheme> symbols = new List<MapTheme>();

    private string unloadBundleAssetName;

    private void Awake()
    {
        unloadBundleAssetName = null;

        // The prefix is read from AvgStoryCtrl once, at Awake, so a later theme change does not
        // reload these sprites.
        InitTheme(Singleton<AvgStoryCtrl>.Instance.themePrefix);
    }

    private void OnDestroy()
    {
        if (!string.IsNullOrEmpty(unloadBundleAssetName))
        {
            AssetBundleManager.Instance.UnloadAssetBundleWithAssetName(unloadBundleAssetName, BundleUtil.PublicManifestName);
        }
    }

    void InitTheme(string theme)
    {
        var tempmgr = AssetBundleManager.Instance;
        for (int i = 0; i < symbols.Count; i++)
        {
            // Entries with no Image are skipped and load nothing.
            if (null == symbols[i].image)
            {
                continue;
            }

            string bundlyName = theme + symbols[i].asset;
            AssetBundleLoadAssetOperation request = tempmgr.LoadAsset(bundlyName, typeof(Sprite), true, BundleUtil.PublicManifestName);
            // A null request leaves the Image's sprite as it was.
            if (request != null)
            {
                symbols[i].image.sprite = request.GetAsset<Sprite>();
            }

            if (string.IsNullOrEmpty(unloadBundleAssetName))
            {
                unloadBundleAssetName = bundlyName;
            }
            else
            {
                tempmgr.UnloadAssetBundleWithAssetName(bundlyName, BundleUtil.PublicManifestName);
            }
        }
    }

    public void SetTheme(string theme)
    {
    }

    
}
