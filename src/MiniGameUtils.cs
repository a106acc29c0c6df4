using AssetBundles.Manager;
using Newtonsoft.Json;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Helpers shared by the mini-games: config parsing, System-bundle prefabs, sounds, effects and
/// backgrounds.
/// </summary>
public static class MiniGameUtils
{
    /// <summary>
    /// Parses a mini-game config; AvgGameService calls it by name with the config type of the game.
    /// </summary>
    public static T JsonToObject<T>(string json)
    {
        return JsonConvert.DeserializeObject<T>(json);
    }

    /// <summary>
    /// An asset of the System bundles, loaded at once; null when it is not there.
    /// </summary>
    public static T LoadedAsset<T>(string assetName) where T : Object
    {
        AssetBundleLoadAssetOperation operation = AssetBundleManager.Instance.LoadAsset(assetName, typeof(T), true, BundleUtil.SysManifestName);
        if (operation == null)
        {
            return null;
        }
        return operation.GetAsset<T>();
    }

    public static void PlaySound(MiniGameResVO resVO)
    {
        if (resVO == null)
        {
            return;
        }
        PlaySound(resVO.resName, resVO.resSeries);
    }

    public static void PlaySound(string soundName, string bookSeries)
    {
        if (string.IsNullOrEmpty(soundName))
        {
            return;
        }
        AudioSystemMgr.Instance.PlaySoundByName(soundName, bookSeries);
    }

    /// <summary>
    /// Moves the effect to localPosition in its parent and plays it; a null effect (not loaded yet)
    /// is skipped.
    /// </summary>
    public static void PlayPartical(ParticleContrller particle, Vector3 localPosition)
    {
        if (particle == null)
        {
            return;
        }
        particle.transform.localPosition = localPosition;
        particle.gameObject.SetActive(true);
        particle.Play();
    }

    /// <summary>
    /// Loads a configured background: an image goes into image (sized to the sprite), a prefab is
    /// put under parent at the configured position. onLoaded runs once it is in place.
    /// </summary>
    public static void UpdateBgFromConfig(MiniGameBgVO bgVO, MiniGameResVO resVO, Image image, Transform parent, BookObjectMgr spriteCache, BookObjectMgr objectCache, Callback onLoaded = null)
    {
        if (bgVO == null || resVO == null)
        {
            return;
        }

        if (!string.IsNullOrEmpty(bgVO.image))
        {
            if (image == null)
            {
                return;
            }
            spriteCache.GetSprite(resVO.resSeries, resVO.resName, (go, sprite) =>
            {
                image.sprite = sprite as Sprite;
                image.SetNativeSize();
                image.enabled = true;
                if (onLoaded != null)
                {
                    onLoaded();
                }
            });
        }
        else if (!string.IsNullOrEmpty(bgVO.prefab))
        {
            objectCache.SetGameObjectValue(resVO.resSeries, resVO.resName, null, (go, loadObj) =>
            {
                GameObject bgGo = loadObj as GameObject;
                bgGo.transform.SetParent(parent, false);
                bgGo.transform.localPosition = bgVO.position.Vector3();
                bgGo.transform.localScale = Vector3.one;
                if (onLoaded != null)
                {
                    onLoaded();
                }
            });
        }
    }
}
