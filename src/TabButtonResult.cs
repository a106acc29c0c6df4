/*
 * Tab button view: SetButtonOn swaps the normal and selected images and text colors, and makes the
 * button non-interactable while selected, so the active tab can't be clicked again.
 */
using UnityEngine;
using UnityEngine.UI;

public class TabButtonResult : MonoBehaviour, ITabOption
{
    public Button button;
    public Text textContent;
    public Color colorNormal;
    public Color colorSelect;
    public Image imgNormal;
    public Image imgSelect;
    public Button GetButton()
    {
        return this.button;
    }

    public void SetButtonOn(bool isOn)
    {
        this.button.interactable = !isOn;
        this.imgNormal.gameObject.SetActive(!isOn);
        this.imgSelect.gameObject.SetActive(isOn);
        if (isOn)
        {
            textContent.color = this.colorSelect;
        }
        else
        {
            textContent.color = this.colorNormal;
        }
    }

    public void SetTabRemind(bool show)
    {
        
    }

    
}
