/*
 * Builds the standard top header under a parent from an asset bundle prefab and wires up its back
 * button and the resource list's shop-closed callback. CreateWith is the entry point because
 * InitWith is private: it loads the prefab, instantiates it, names it, initializes it, unloads the
 * bundle and returns the component.
 */
using AssetBundles.Manager;
using UnityEngine;
using UnityEngine.UI;

/// 默认添加一个　UITopHeader的头部
/// 该界面有返回按钮，回退代理，资源代理．
public class UITopHeader : MonoBehaviour
{
    public const string HEADER_NAME = "UITopHeader";
    public UITopResourceList topResourceList;
    public Button btnBack;
    private Callback callback;

    public static UITopHeader CreateWith(Transform parent, Callback callback, Callback shopClosedCallbck = null)
    {
        AssetBundleLoadAssetOperation operation = AssetBundleManager.Instance.LoadAsset(HEADER_NAME, typeof(GameObject));
        GameObject prefab = operation.GetAsset<GameObject>();
        GameObject go = GameObject.Instantiate(prefab, parent) as GameObject;
        go.name = HEADER_NAME;
        UITopHeader header = go.GetComponent<UITopHeader>();
        header.InitWith(callback, shopClosedCallbck);
        AssetBundleManager.Instance.UnloadAssetBundleWithAssetName(HEADER_NAME);
        return header;
    }

    private void InitWith(Callback callback = null, Callback shopClosedCallbck = null)
    {
        if (AppLove.Instance.IsLikeIphoneX)
        {
            RectTransform rt = this.transform as RectTransform;
            // On notched devices the top edge is moved down by the notch space and the height is
            // set to 58.
            rt.offsetMax = new Vector2(rt.offsetMax.x, rt.offsetMax.y - Const.iphoneXSpace);
            rt.sizeDelta = new Vector2(rt.sizeDelta.x, 58);
        }

        this.callback = callback;
        if (topResourceList != null)
        {
            topResourceList.SetShopCloseCallback(shopClosedCallbck);
        }

        // A back listener is added only when a callback is given, so a null callback leaves the
        // button with no handler from this class.
        if (callback != null)
        {
            btnBack.onClick.AddListener(() => callback());
        }
    }
}
