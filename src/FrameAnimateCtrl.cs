/*
 * Loads a frame-animation prefab by name, instantiates it under this object and returns its play
 * time. Stopping destroys the current animation object and returns a fixed 0.1 delay.
 */
using UnityEngine;
using AssetBundles.Manager;

public class FrameAnimateCtrl : MonoBehaviour
{
    public FrameAnimate curFrameAnim;


    public float PlayFrameAnimate(string name)
    {
        string seriesName = Singleton<AvgStoryCtrl>.Instance.bookSeriesName;
        AssetBundleManager assetMgr = AssetBundleManager.Instance;
        string bundleName = assetMgr.GetBundleName(name, seriesName);
        // If the story's series has no bundle for this asset, the load falls back to the public
        // manifest.
        if (string.IsNullOrEmpty(bundleName))
        {
            seriesName = BundleUtil.PublicManifestName;
        }

        AssetBundleLoadAssetOperation request = assetMgr.LoadAsset(name, typeof(GameObject),true, seriesName);
        if (null != request)
        {
            GameObject cloneObj = Instantiate(request.GetAsset<GameObject>(), Vector3.zero, Quaternion.identity, transform);
            cloneObj.transform.SetParent(this.transform, Vector3.zero, Vector3.one);
            curFrameAnim = cloneObj.GetComponent<FrameAnimate>();
            // A null load request gives 0 instead, so callers wait for nothing.
            return curFrameAnim.playTime;
        }
        return 0;
    }

    public float StopFrameAnimate()
    {
        if(curFrameAnim != null)
        {
            // Only the object is destroyed; curFrameAnim keeps the reference, which Unity then
            // treats as null.
            Object.Destroy(curFrameAnim.gameObject);
        }

        return 0.1f;
    }
}
