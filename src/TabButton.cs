/*
 * Tab on the page bar. SetButtonCallback registers the click handler and resets the tab to
 * unselected. SetSelect swaps the selected and normal visuals along with the label color. A click
 * reports this tab's pageType to the callback.
 */
using UnityEngine;
using UnityEngine.UI;
using PB;

public class TabButton : MonoBehaviour
{
    public GameObject selectObj;
    public GameObject normalObj;
    public Button itemButton;
    public Text buttonName;
    public PageType pageType;
    public Color normalColor;
    public Color selectColor;

    private Callback<PageType> callBack;

    public void SetButtonCallback(Callback<PageType> callBack) 
    {
        this.callBack = callBack;
        // Each call adds another listener. UIManagePage reaches this only through Init, which its
        // isInit flag limits to one run.
        itemButton.onClick.AddListener(OnItemButtonClick);
        SetSelect(false);
    }

    public void SetSelect(bool isSelect)
    {
        selectObj.SetActive(isSelect);
        normalObj.SetActive(!isSelect);
        if(isSelect) 
        {
            buttonName.color = selectColor;
        } 
        else 
        {
            buttonName.color = normalColor;
        }
    }

    void OnItemButtonClick()
    {
        if (callBack != null)
            callBack(pageType);
    }
}
