/*
 * Cost confirmation popup: OpenWith asks WindowMgr to show the UICostPromp window and fills it
 * with the message, cost and callback. Confirm calls the callback with true and cancel with false,
 * then both close the window with CloseUI; with a null callback they only close it.
 */
using UnityEngine;




using UnityEngine.UI;





public class UICostPromp : WindowAnimator {



    public Text tipsText;

    public Text costText;

    public Button confirmButton;

    public Button cancelButton;





    /// <summary>

    /// 打开弹窗

    /// </summary>

    /// <param name="cost"></param>

    /// <param name="msg"></param>

    /// <param name="fromUi"></param>

    public static void OpenWith(int cost, string msg, Callback<bool> callback, string fromUi)

    {

        WindowMgr.Instance.ShowWindow<UICostPromp>("UICostPromp", (wnd) => 

        {

            wnd.InitWith(msg, cost, callback);

        }, fromUi);

    }





    void Start()

    {

        confirmButton.onClick.AddListener(OnConfirmButtonClick);

        cancelButton.onClick.AddListener(OnCancelButtonClick);

    }





    /// <summary>
    /// Set by InitWith; each OpenWith replaces it, so only the latest callback is answered.
    /// </summary>
    private Callback<bool> callBack;

    public void InitWith(string tipsMsg, int cost, Callback<bool> callBack)

    {

        this.callBack = callBack;

        tipsText.text = tipsMsg;

        costText.text = cost.ToString();

    }





    void OnConfirmButtonClick()

    {

        if (callBack != null)

        {

            callBack(true);

        }



        CloseUI();

    }



    void OnCancelButtonClick()

    {

        if (callBack != null)

        {

            callBack(false);

        }

        CloseUI();

    }

}
