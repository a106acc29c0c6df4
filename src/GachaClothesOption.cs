/*
 * Tab button that marks selection by swapping between two sprites and resizing the image to the
 * chosen sprite's native size.
 */
using UnityEngine;
using UnityEngine.UI;

public class GachaClothesOption : MonoBehaviour, ITabOption
{
    public Text text;
    public Image image;
    public Button button;
    public Sprite sprNormal;
    public Sprite sprSelect;

    public Outline outText
    {
        // Looks up the Outline with GetComponent on every read.
        get { return text.GetComponent<Outline>(); }
    }

    public Button GetButton()
    {
        return button;
    }

    public void SetButtonOn(bool isOn)
    {
        if (isOn)
        {
            image.sprite = sprSelect;
            image.SetNativeSize();
        }
        else
        {
            image.sprite = sprNormal;
            image.SetNativeSize();
        }
    }

    /// <summary>
    /// Empty, so this tab shows no reminder.
    /// </summary>
    public void SetTabRemind(bool show)
    {

    }
}
