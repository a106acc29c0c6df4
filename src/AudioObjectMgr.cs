/*
 * Loads audio clips through AssetBundleManager and keeps a count of how many loads each bundle has
 * had, so those bundles can be released again later. GetAsset picks a manifest, loads the clip and
 * records the load in bundleReferenceList and assetStack, then calls AutoUnloadBundle.
 * AutoUnloadBundle trims the tracked bundles back toward maxAudioCount. UnloadBundleInternal
 * releases a bundle by calling UnloadAssetBundle once for each recorded load, and ClearAllBundles
 * uses it to release everything.
 */
using AssetBundles.Manager;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

// 音频对象管理器
public class AudioObjectMgr : Singleton<AudioObjectMgr>
{
    // 资源引用表
    List<BundleReference> bundleReferenceList = new List<BundleReference>();
    // 最大记录音频数目
    int maxAudioCount = 10;
    // 顺序表
    Stack<BundleReference> assetStack = new Stack<BundleReference>();

    /// <summary>
    /// Builds a separate instance that does not go through Singleton's Instance and applies the
    /// cache size to it.
    /// </summary>
    public static AudioObjectMgr Create(int catcheCount)
    {
        AudioObjectMgr mgr = new AudioObjectMgr();
        mgr.InitWith(catcheCount);
        return mgr;
    }

    // 设置引用管理器应该管理的音频数目
    public void InitWith(int catcheCount)
    {
        maxAudioCount = catcheCount;
    }
    
    // 通过资源包名与资源名，加载音频
    public AudioClip GetAsset(string assetName,string bookSeriesName)
    {
        var assetBundleManager = AssetBundleManager.Instance;
        string bundleManifestName = bookSeriesName;
        string bundle = null;

        // With no series name, the system manifest is used. Otherwise the series manifest is tried
        // first, and the public manifest is used when the series manifest has no bundle for this
        // asset.
        if (string.IsNullOrEmpty(bookSeriesName))
        {
            bundleManifestName = BundleUtil.SysManifestName;
            bundle = assetBundleManager.GetBundleName(assetName, bundleManifestName);
        }
        else
        {
            bundle = assetBundleManager.GetBundleName(assetName, bundleManifestName);

            if (string.IsNullOrEmpty(bundle))
            {
                bundleManifestName = BundleUtil.PublicManifestName;
            }

            bundle = assetBundleManager.GetBundleName(assetName, bundleManifestName);
        }

        // 加载音频资源
        var handle = assetBundleManager.LoadAsset(assetName, typeof(AudioClip), true, bundleManifestName);
        // A failed load returns before any reference count changes, so counts only cover loads
        // that succeeded.
        if (handle == null) return null;

        // 更新资源引用表
        BundleReference bundleReference = GetBundleReference(bundle, bundleManifestName);
        // Each successful load adds one to the count, and UnloadBundleInternal later calls unload
        // that many times. Repeated loads from one bundle share a single entry.
        if (bundleReference != null)
        {
            bundleReference.referenceCount += 1;
        }
        else
        {
            bundleReference = new BundleReference(bundle, bundleManifestName, 1);
            bundleReferenceList.Add(bundleReference);
        }

        // 更新顺序表
        if (!assetStack.Contains(bundleReference))
        {
            assetStack.Push(bundleReference);
        }

        // The clip is read out before AutoUnloadBundle runs, because that call may release a
        // bundle.
        AudioClip sprite = handle.GetAsset<AudioClip>();

        AutoUnloadBundle();
        return sprite;
    }


    // 获取BundleReference
    BundleReference GetBundleReference(string bundle, string manifestName)
    {
        // Linear search matching both bundle and manifest name, so the same bundle name under two
        // manifests gets two entries.
        foreach (BundleReference bundleReference in bundleReferenceList)
        {
            if (bundleReference.bundle == bundle && bundleReference.manifestName == manifestName)
            {
                return bundleReference;
            }
        }
        return null;
    }

    // 自动卸载bundle
    void AutoUnloadBundle()
    {
        // 需要卸载资源
        if (bundleReferenceList.Count > maxAudioCount)
        {
            // At most one bundle is released per call, taken from the bottom of the stack (the oldest).
            BundleReference pickupBundleReference = bundleReferenceList[0];
            // Stack's enumerable constructor pushes items in enumeration order, and a stack
            // enumerates from the top. Reverse() therefore keeps the remaining entries in their
            // old order.
            assetStack = new Stack<BundleReference>(assetStack.Where(r => r != pickupBundleReference).Reverse());
            UnloadBundleInternal(pickupBundleReference.bundle, pickupBundleReference.manifestName, pickupBundleReference.referenceCount);
            bundleReferenceList.Remove(pickupBundleReference);
        }
    }

    // 清除全部已加载bundle
    public void ClearAllBundles()
    {
        foreach(BundleReference bundleReference in bundleReferenceList)
        {
            UnloadBundleInternal(bundleReference.bundle, bundleReference.manifestName, bundleReference.referenceCount);
        }
        bundleReferenceList.Clear();
        assetStack.Clear();
    }


    /// <summary>
    /// A referenceCount of zero or less makes no unload calls.
    /// </summary>
    void UnloadBundleInternal(string bundle, string manifestName, int referenceCount)
    {
        for (int i = 0; i < referenceCount; ++i)
        {
            AssetBundleManager.Instance.UnloadAssetBundle(bundle);
        }
    }
}
