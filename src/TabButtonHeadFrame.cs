/*
 * Tab button for the head-frame popup. It swaps the button's target graphic between normal and
 * selected sprites and resizes it to native size after each swap.
 */
using UnityEngine;
using UnityEngine.UI;

public class TabButtonHeadFrame : MonoBehaviour, ITabOption
{
    public Button button;
    [Space(10)]
    public Sprite spriteNormal;
    public Sprite spriteSelect;
    #region ITabOption interface
    public Button GetButton()
    {
        return button;
    }

    public void SetButtonOn(bool isOn)
    {
        // targetGraphic must be an Image, since both branches cast it and set the sprite directly.
        if (isOn)
        {
            (button.targetGraphic as Image).sprite = spriteSelect;
            (button.targetGraphic as Image).SetNativeSize();
        }
        else
        {
            (button.targetGraphic as Image).sprite = spriteNormal;
            (button.targetGraphic as Image).SetNativeSize();
        }
    }

    public void SetTabRemind(bool show)
    {
    }
    #endregion
}
