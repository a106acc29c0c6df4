/*
 * Moves a RectTransform's top and bottom edges inward on devices flagged as notched. Four
 * properties pick either the Android settings or the settings for other platforms. UpdateUI, which
 * runs in Awake and can be called again, rewrites offsetMax.y and offsetMin.y from those
 * properties.
 */
using UnityEngine;

/// <summary>
/// 控制 UI 中组件在 iphonex 上的适配offset.
/// </summary>
public class UiAdapterX : MonoBehaviour
{
    public bool adpterTop = true;
    public float offsetTop = Const.iphoneXSpace;

    public bool adapterBottom = true;
    public float offsetBottom = Const.iphoneXSpace;

    /// <summary>
    /// The Android defaults differ: bottom adaptation is off and top adaptation is on.
    /// </summary>
    public bool adapterBottomAndroid = false;
    public bool adpterTopAndroid = true;
    public float offsetTopAndroid = Const.iphoneXSpace;
    public float offsetBottomAndroid = Const.iphoneXSpace;

    bool AdapterTop
    {
        get
        {
            if (BundleUtil.GetRuntimePlatform() == RuntimePlatform.Android)
            {
                return adpterTopAndroid;
            }
            else
            {
                return adpterTop;
            }
        }
    }

    float OffsetTop
    {
        get
        {
            if (BundleUtil.GetRuntimePlatform() == RuntimePlatform.Android)
            {
                return offsetTopAndroid;
            }
            else
            {
                return offsetTop;
            }
        }
    }

    bool AdapterBottom
    {
        get
        {
            if (BundleUtil.GetRuntimePlatform() == RuntimePlatform.Android)
            {
                return adapterBottomAndroid;
            }
            else
            {
                return adapterBottom;
            }
        }
    }

    float OffsetBottom
    {
        get
        {
            if (BundleUtil.GetRuntimePlatform() == RuntimePlatform.Android)
            {
                return offsetBottomAndroid;
            }
            else
            {
                return offsetBottom;
            }
        }
    }

    void Awake()
    {
        UpdateUI();
    }

    public void UpdateUI()
    {
        // On devices that are not flagged, the offsets are left exactly as they are.
        if (!AppLove.Instance.IsLikeIphoneX)
            return;

        RectTransform rectTransform = transform as RectTransform;
        if (AdapterTop)
        {
            // The value is set rather than added, so repeated calls give the same result; for
            // example, an offset of 44 makes offsetMax.y equal -44.
            rectTransform.offsetMax = new Vector2(rectTransform.offsetMax.x, -OffsetTop);
        }
        if (AdapterBottom)
        {
            // A positive offsetMin.y raises the bottom edge above its anchor by the offset.
            rectTransform.offsetMin = new Vector2(rectTransform.offsetMin.x, OffsetBottom);
        }
    }
}
