/*
 * Holds inspector references (scroll view, item parent, button) and its asset name; Start and
 * Update do nothing.
 */
using UnityEngine;
using UnityEngine.UI;

using AssetBundles;
using AssetBundles.Manager;

public class GatherGraphicPreview : MonoBehaviour
{
    public static string AssetName = "GatherGraphicPreview";

    public ScrollRect scrollView;
    public Transform parent;
    public Button button;

    void Start()
    {

    }


    void Update()
    {

    }

}
