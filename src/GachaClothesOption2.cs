/*
 * Tab button that marks selection by changing the text colour and showing or hiding its image; it
 * has no reminder support.
 */
using UnityEngine;
using UnityEngine.UI;

public class GachaClothesOption2 : MonoBehaviour, ITabOption
{
    public Color colorSelect;
    public Color colorNormal;
    public Text text;
    public Image image;
    public Button button;

    public Button GetButton()
    {
        return button;
    }

    public void SetButtonOn(bool isOn)
    {
        if (isOn)
        {
            text.color = colorSelect;
            image.gameObject.SetActive(true);
        }
        else
        {
            text.color = colorNormal;
            image.gameObject.SetActive(false);
        }
    }

    public void SetTabRemind(bool show)
    {

    }
}
