/// <summary>
/// Contracts for toggle buttons, tab buttons with a remind marker, and tab pages that can be shown.
/// </summary>
public interface IToggleOption
{
    UnityEngine.UI.Button GetButton();
    void SetButtonOn(bool isOn);
}

public interface ITabOption
{
    UnityEngine.UI.Button GetButton();
    void SetButtonOn(bool isOn);
    void SetTabRemind(bool show);
}

public interface ITabPage
{
    void ShowPage();
    void ShowPage(bool isOn);
}
