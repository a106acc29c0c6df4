/*
 * Forwards show and refresh requests to the ITabPage on the same GameObject, and does nothing if
 * none was found.
 */
using UnityEngine;
using UnityEngine.UI;

public class TabPage : MonoBehaviour 
{
    public ITabPage tabPage = null;

    void Awake()
    {
        tabPage = this.gameObject.GetComponent<ITabPage>();
        if (tabPage != null)
        {
        }
        else
        {
            Debug.Log("选项卡设置不能为空");
        }
    }

    public void ShowPage(bool isOn)
    {
        if (tabPage != null)
        {
            tabPage.ShowPage(isOn);
        }
    }

    public void RefreshPage()
    {
        if(tabPage != null)
        {
            // The parameterless ShowPage refreshes content without changing visibility.
            tabPage.ShowPage();
        }
    }
}
