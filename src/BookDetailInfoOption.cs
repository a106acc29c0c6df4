/*
 * Tab button view behind ITabOption. GetButton hands out the button, and SetButtonOn shows the
 * highlight image while switching the label between the normal and selected colours. SetTabRemind
 * does nothing.
 */
using UnityEngine;
using UnityEngine.UI;

public class BookDetailInfoOption : MonoBehaviour, ITabOption
{
    public Text textOption;
    public Image imgOption;
    public Button button;
    public Color textColorNormal;
    public Color textColorSelect;

    public Button GetButton()
    {
        return button;
    }

    public void SetButtonOn(bool isOn)
    {
        imgOption.gameObject.SetActive(isOn);
        if (isOn)
        {
            textOption.color = textColorSelect;
        }
        else
        {
            textOption.color = textColorNormal;
        }
    }

    public void SetTabRemind(bool show)
    {

    }
}
