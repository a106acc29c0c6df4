/*
 * Popup that asks whether to invite a character. OpenWith shows the window and passes the
 * character and callback to InitWith, which sets the prompt text and rewires all three buttons.
 */
using PB;
using UnityEngine;
using UnityEngine.UI;


public class PopupSetCharacterConfirm : WindowAnimator, IUIClickInfo
{
    public Button btnClose;
    public Button btnCancel;
    public Button btnConfirm;
    public Text tips;
    private CharacterItem charItem;


    public static void OpenWith(CharacterItem charItem, Callback confirmCallback)
    {
        WindowMgr.Instance.ShowWindow<PopupSetCharacterConfirm>("PopupSetCharacterConfirm", delegate (PopupSetCharacterConfirm wnd) {
            wnd.InitWith(charItem, confirmCallback);
        });
    }

    void InitWith(CharacterItem charItem, Callback confirmCallback)
    {
        this.charItem = charItem;
        this.tips.text = string.Format("是否邀请{0}？", charItem.Name);

        // Old listeners are cleared first, so wiring the same window object again leaves only this
        // call's handlers.
        btnClose.onClick.RemoveAllListeners();
        btnCancel.onClick.RemoveAllListeners();
        btnConfirm.onClick.RemoveAllListeners();

        btnClose.onClick.AddListener(() => CloseUI());
        btnCancel.onClick.AddListener(() => CloseUI());
        // Only confirm runs the callback, and it does so before closing. Close and cancel just
        // close.
        btnConfirm.onClick.AddListener(()=> 
        {
            if (confirmCallback != null)
            {
                confirmCallback();
            }
            CloseUI();
        });
    }

    public string ClickButtonInfo()
    {
        // charItem is the character from the last InitWith and is used only for this click-info
        // string.
        return string.Format("characterId:{0}", charItem.CharacterId);
    }
}
