/*
 * Two-button tip popup with a "don't show" toggle. OpenWith shows it and hands the three callbacks
 * to InitWith. InitWith replaces all listeners, so each open uses only its own callbacks. Each
 * button invokes its callback and then destroys the window by asset name. The toggle forwards its
 * state on every change without closing.
 */
using UnityEngine;
using UnityEngine.UI;

public class PopupSetCharacterTips : WindowBase
{
    public static string AssetName = "PopupSetCharacterTips";
    public Button setCharacterCancelBtn;
    public Button setCharacterOKBtn;
    public Toggle dontShowToggle;
    public Text contentText;

    public static void OpenWith(Callback cancelCallback, Callback okCallback, Callback<bool> toggleChange)
    {
        WindowMgr.Instance.ShowWindow<PopupSetCharacterTips>(PopupSetCharacterTips.AssetName, delegate (PopupSetCharacterTips wnd) {
            wnd.InitWith(cancelCallback, okCallback, toggleChange);
        });
    }

    void InitWith(Callback cancelCallback, Callback okCallback, Callback<bool> toggleChange)
    {
        setCharacterCancelBtn.onClick.RemoveAllListeners();
        setCharacterOKBtn.onClick.RemoveAllListeners();
        dontShowToggle.onValueChanged.RemoveAllListeners();

        // The callback runs before DestroyWindow, so it executes while the popup still exists.
        setCharacterCancelBtn.onClick.AddListener(() =>
        {
            if (cancelCallback != null)
            {
                cancelCallback();
            }
            WindowMgr.Instance.DestroyWindow(PopupSetCharacterTips.AssetName);
        });
        setCharacterOKBtn.onClick.AddListener(() =>
        {
            if (okCallback != null)
            {
                okCallback();
            }
            WindowMgr.Instance.DestroyWindow(PopupSetCharacterTips.AssetName);
        });

        dontShowToggle.onValueChanged.AddListener((bool value) => {
            if (toggleChange != null)
            {
                // Passes dontShowToggle.isOn, which already holds the new value when
                // onValueChanged fires.
                toggleChange(dontShowToggle.isOn);
            }
        });
    }
}
