/*
 * One tab button that forwards its ITabOption's clicks to its TabOptionGroup, and passes on/off
 * and reminder state on to the ITabOption.
 */
using UnityEngine;
using UnityEngine.UI;


public class TabOption : MonoBehaviour 
{
    [SerializeField]
    private bool isOn = false;

    public ITabOption tabOption;
    [HideInInspector]
    public Button button;

    /// <summary>
    /// group and index are set by TabOptionGroup.InitWithDelegate; until then a click does nothing.
    /// </summary>
    [HideInInspector]
    public TabOptionGroup group;
    [HideInInspector]
    public int index;

    public bool IsOn { get { return isOn; } }

    void Awake()
    {
        // The ITabOption must sit on the same GameObject; its button is wired once, here.
        tabOption = this.gameObject.GetComponent<ITabOption>();
        if (tabOption != null)
        {
            button = tabOption.GetButton();
            button.onClick.AddListener(OnClickButton);
        }
        else
        {
            Debug.Log("选项卡设置不能为空");
        }

    }

    void OnClickButton()
    {
        if (group != null)
        {
            group.OnChangeItem(index);
        }
    }

    public void SetButtonOn(bool isOn)
    {
        // isOn is stored even when no ITabOption was found.
        this.isOn = isOn;
        if (tabOption != null)
        {
            tabOption.SetButtonOn(isOn);
        }
    }

    public void SetTabRemind(bool isShow)
    {
        if (tabOption != null)
        {
            tabOption.SetTabRemind(isShow);
        }
    }


}
