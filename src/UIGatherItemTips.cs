/*
 * Holds inspector references for an item tips window; Start does no setup.
 */
using UnityEngine;
using UnityEngine.UI;

public class UIGatherItemTips : WindowBase
{
    public static string AssetName = "UIGatherItemTips";

    public Transform tranPos;
    public Text textTips;
    public Button btnConfirm;

    void Start()
    {
        
    }

}
