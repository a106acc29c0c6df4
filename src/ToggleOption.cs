/*
 * One toggle button that forwards its IToggleOption's clicks to its ToggleOptionGroup by index and
 * passes the on state on to the IToggleOption.
 */
using UnityEngine;
using UnityEngine.UI;


public class ToggleOption : MonoBehaviour {

    [SerializeField]
    private bool isOn = false;

    /// <summary>
    /// Holds the IToggleOption found on this same GameObject in Awake, where its button is also
    /// wired to OnClickButton.
    /// </summary>
    public IToggleOption tabOption;
    [HideInInspector]
    public Button button;

    /// <summary>
    /// Both are hidden in the Inspector, so code must assign them before a click can reach the
    /// group.
    /// </summary>
    [HideInInspector]
    public ToggleOptionGroup group;
    [HideInInspector]
    public int index;

    public bool IsOn { get { return isOn; } }

    void Awake()
    {
        tabOption = this.gameObject.GetComponent<IToggleOption>();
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
        this.isOn = isOn;
        if (tabOption != null)
        {
            tabOption.SetButtonOn(isOn);
        }
    }


}
