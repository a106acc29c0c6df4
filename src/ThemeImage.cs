/*
 * An Image that, in play mode only, swaps a theme prefix in imageName and loads that sprite from
 * the public manifest when it wakes.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Text.RegularExpressions;

[AddComponentMenu("UI/ThemeImage")]
public class ThemeImage : Image {
    public string imageName;
    public string spriteGuid = string.Empty;
    
    protected override void Awake()
    {
        base.Awake();
        if (Application.isPlaying)
        {
            RefreshImage();
        }
    }

    void RefreshImage()
    {
        if (string.IsNullOrEmpty(imageName)) { return; }
        // Names without "theme", one to three digits and "_" keep their sprite; the first match,
        // e.g. "theme12_" in "theme12_bg", is replaced with the current themePrefix.
        Match m = Regex.Match(imageName, @"theme[0-9]{1,3}_");
        if(!m.Success) { return; }
        var tempName = imageName.Replace(m.Value, Singleton<AvgStoryCtrl>.Instance.themePrefix);
        var loadOpe = AssetBundles.Manager.AssetBundleManager.Instance.LoadAsset(tempName, typeof(Sprite), true, BundleUtil.PublicManifestName);
        if (loadOpe != null)
        {
            sprite = loadOpe.GetAsset<Sprite>();
        }
        AssetBundles.Manager.AssetBundleManager.Instance.UnloadAssetBundleWithAssetName(tempName, BundleUtil.PublicManifestName);
    }
}
