/*
 * Popup for changing the player's nickname. OpenWith shows the window through WindowMgr and calls
 * InitWith, which reads the cost from GameDataMgr and shows either the tips text or the price.
 * Each edit strips characters outside the allowed set. Ending an edit cuts the text with
 * UIUtil.CutString and prompts if anything was cut. Confirm rejects an empty or unchanged name and
 * sends too-poor players to a purchase popup; otherwise it sends the request and closes the window
 * when the reply arrives.
 */
using BestHTTP;
using PB;
using System;
using System.Text.RegularExpressions;
using UnityEngine;
using UnityEngine.UI;

public class PopupNickName : WindowAnimator
{
    public Text textTips;
    public InputField inputName;
    public Text textDesc;
    public GameObject priceRoot;
    public Text textPrice;
    public Button btnConfirm;
    public Button btnClose;
    private string curNickName;
    /// <summary>
    /// Default only: InitWith overwrites it with modifyNameCost, and it decides only which price UI
    /// is shown, because the confirm check reads modifyNameCost directly.
    /// </summary>
    private int ModifyPrice = 200; //修改昵称价格

    public static void OpenWith(string nickName, string fromUi = "NULL")
    {
        WindowMgr.Instance.ShowWindow<PopupNickName>("PopupNickName", delegate (PopupNickName wnd)
        {
            wnd.InitWith(nickName);
        }, fromUi);
    }

    private void Start()
    {
        btnConfirm.onClick.AddListener(OnClickConfirmBtn);
        btnClose.onClick.AddListener(OnClickCloseBtn);
        //过滤特殊字符
        inputName.onValueChanged.AddListener((string text) =>
        {
            // Keeps whitespace, ASCII letters and digits and the CJK range 一 to 龥; for example
            // "Ab_c!好" becomes "Abc好".
            string pattern = @"[^\sa-z0-9A-Z一-龥]";
            Regex reg = new Regex(pattern);
            text = reg.Replace(text, string.Empty);
            inputName.text = text;
        });
        //输入长度限制八个全角
        inputName.onEndEdit.AddListener(OnInputEndEdit);
    }

    private void Awake()
    {
        textDesc.text = UnitySingleton<StaticDataMgr>.Instance.GetTextWithLanguageKey("name_desc_001");
    }

    private void OnInputEndEdit(string text)
    {
        string tmp = text;
        inputName.text = UIUtil.CutString(text, 16);
        // Comparing before and after means the prompt appears only when CutString actually
        // shortened the text.
        if (tmp != inputName.text)
        {
            UIPromptMessage.AddMessage(UnitySingleton<StaticDataMgr>.Instance.GetTextWithLanguageKey("input_length_001"), "PopupNickName");
        }
    }

    private void InitWith(string nickName)
    {
        ModifyPrice = GameDataMgr.Instance.modifyNameCost;
        curNickName = nickName;
        inputName.text = curNickName;
        // A cost of zero or less shows the tips text and hides the price block.
        if (ModifyPrice <= 0)
        {
            textTips.gameObject.SetActive(true);
            priceRoot.SetActive(false);
        }
        else
        {
            textTips.gameObject.SetActive(false);
            priceRoot.SetActive(true);
            textPrice.text = ModifyPrice.ToString();
        }
    }

    private void OnClickConfirmBtn()
    {
        string strName = inputName.text;
        if (string.IsNullOrEmpty(strName))
        {
            UIPromptMessage.AddMessage(UnitySingleton<StaticDataMgr>.Instance.GetTextWithLanguageKey("record_changename_003"), mAssetName);
            return;
        }

        if (curNickName == strName)
        {
            UIPromptMessage.AddMessage(UnitySingleton<StaticDataMgr>.Instance.GetTextWithLanguageKey("record_changename_001"), mAssetName);
            return;
        }

        int diamondNO = GameDataMgr.Instance.coinItemMgr.GetItemCount(ItemType.Diamond);
        // Example: cost 200 with 150 diamonds gives a shortfall of 50, which goes to the purchase
        // popup with the item fetched by id 111, and no rename request is sent.
        if (diamondNO < GameDataMgr.Instance.modifyNameCost)//修改名字钻石价格
        {
            var dia = GameDataMgr.Instance.modifyNameCost - diamondNO;

            ItemInstance itemInstance = GameDataMgr.Instance.coinItemMgr.GetItemInstance(111);

            UIShopProBuyConfirmPopup.OpenWith(itemInstance, dia, null, null, null, mAssetName);
            return; //钻石不足
        }

        // Sends the field's current text; the window closes only inside the reply callback, so it
        // stays open until the server answers.
        BusinessMgr.Instance.userInfoBusiness.RequestModifyNickName(inputName.text, delegate (ModifyNickNameRet result)
        {
            CloseUI();
        });
    }

    private void OnClickCloseBtn()
    {
        CloseUI();
    }
}
