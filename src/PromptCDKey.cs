/*
 * Prompt for redeeming a code. InitWith sets localized texts and pre-fills the input from the
 * clipboard. The same fill repeats on each app-focus event while the window is enabled. Confirm
 * sends the code to the CD-key business, and its result callback closes this window and opens the
 * rewards window with the returned items.
 */
using UnityEngine;
using UnityEngine.UI;
using PB;
public class PromptCDKey : WindowBase
{
    public static string AssetName = "PromptCDKey";
    public Text textDesc;
    public InputField inputCode;
    public Button btnClose;
    public Button btnConfirm;

    /// <summary>
    /// Event id that GameEventMgr raises for app focus. It is registered in OnEnable and removed in
    /// OnDisable, so only an enabled window refills from the clipboard.
    /// </summary>
    private const int AppOnFocusEvent = 100005;

    private Callback<bool> finishCallBack;

    /// <summary>
    /// A code is three groups of upper-case letters or digits, 5, 4 and 5 long, joined by hyphens,
    /// e.g. ABCDE-1234-FGHIJ.
    /// </summary>
    public readonly string regex = "[0-9A-Z]{5}-[0-9A-Z]{4}-[0-9A-Z]{5}";
    
    public static void OpenWith(Callback<bool> callback = null, string fromUi = "NULL")
    {
        WindowMgr.Instance.ShowWindow<PromptCDKey>(AssetName, delegate (PromptCDKey wnd) {
            wnd.InitWith(callback);
        }, fromUi);
    }

    private void Start()
    {
        btnClose.onClick.AddListener(OnClickCancelBtn);
        btnConfirm.onClick.AddListener(OnClickConfirmBtn);
    }

    private void OnEnable()
    {
        GameEventMgr.Instance.AddListener(AppOnFocusEvent, SetInputByClipboard);
    }

    private void OnDisable()
    {
        GameEventMgr.Instance.RemoveListener(AppOnFocusEvent, SetInputByClipboard);
    }

    void InitWith(Callback<bool> callback)
    {
        finishCallBack = callback;
        (inputCode.placeholder as Text).text = StaticDataMgr.Instance.GetTextWithLanguageKey("record_code_002");
        textDesc.text = StaticDataMgr.Instance.GetTextWithLanguageKey("record_code_001");
        SetInputByClipboard();
    }

    void OnClickConfirmBtn()
    {
        string codeStr = inputCode.text;
        // Only empty input is rejected here. Any other text is sent exactly as typed.
        if(string.IsNullOrEmpty(codeStr))
        {
            UIPromptMessage.AddMessage(StaticDataMgr.Instance.GetTextWithLanguageKey("record_code_003"), AssetName);
            return;
        }

        BusinessMgr.Instance.cdKeyBusiness.RequestExchangeCDKey(codeStr, (PB.ExchangeCouponRet result) => 
        {
            WindowMgr.Instance.DestroyWindow(AssetName);
            UIGetRewards.OpenWith(result.ItemList, "UIGetRewards", "恭喜获得", null, string.Empty, true);
        });
    }

    void OnClickCancelBtn()
    {
        WindowMgr.Instance.DestroyWindow(AssetName);
    }

    void SetInputByClipboard()
    {
        string clipboard = GameDataMgr.Instance.ClipBoardContent;
        // The clipboard is applied only when it differs from the value saved in ClipboardCDKey, so
        // repeated focus events with an unchanged clipboard do not overwrite what the player
        // typed. The saved value is updated even when filtering finds no code.
        if (string.IsNullOrEmpty(PlayerPrefsMgr.ClipboardCDKey) || PlayerPrefsMgr.ClipboardCDKey != clipboard)
        {
            PlayerPrefsMgr.ClipboardCDKey = clipboard;
            inputCode.text = UIUtil.FilterStringByRegex(clipboard, regex);
        }
    }

}
