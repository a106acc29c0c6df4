/*
 * Toggle option for a speed group: it exposes its button and marks selection by swapping the
 * sprite on the button's target graphic.
 */
using UnityEngine;
using UnityEngine.UI;

public class ToggleSpeedSetting : MonoBehaviour, IToggleOption
{
    public Button button;
    [Space(10)]
    public Sprite spriteNormal;
    public Sprite spriteSelect;

    public Button GetButton()
    {
        return button;
    }

    public void SetButtonOn(bool isOn)
    {
        if (isOn)
            (button.targetGraphic as Image).sprite = spriteSelect;
        else
            (button.targetGraphic as Image).sprite = spriteNormal;
    }
}
