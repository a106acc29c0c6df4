using PB;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Newbie sign-in: one slot per day under itemRoot (a ContinueSignInItem each) shows that day's
/// award, the days already signed are marked, and the sign-in button sends
/// ActivityBusiness.RequestSignIn once a day. The close callback runs when the window is closed;
/// the home page uses it to go on to the login advert.
/// </summary>
public class UIFreshmanSignIn : WindowAnimator
{
    public static string AssetName = "UIFreshmanSignIn";

    public Transform itemRoot;
    public Button btnSignIn;
    public GameObject objSigned;
    public Text textSignCount;
    public Button btnClose;

    private GetSignInInfoRet signInInfo;
    private Callback closeCallback;
    /// <summary>
    /// Opened by the home page on its own: then a day already signed needs no window.
    /// </summary>
    private bool isAutoOpen;

    public static void OpenWith(bool isAutoOpen, Callback callback, string fromUi = "NULL")
    {
        WindowMgr.Instance.ShowWindow<UIFreshmanSignIn>(AssetName, (wnd) =>
        {
            wnd.InitWith(isAutoOpen, callback);
        }, fromUi);
    }

    void Start()
    {
        btnSignIn.onClick.AddListener(OnClickSignInBtn);
        btnClose.onClick.AddListener(OnClickCloseBtn);
    }

    /// <summary>
    /// Nothing is shown until the sign-in data arrives; a failed request leaves only the close
    /// button working.
    /// </summary>
    void InitWith(bool isAutoOpen, Callback callback)
    {
        this.isAutoOpen = isAutoOpen;
        closeCallback = callback;
        btnSignIn.interactable = false;
        objSigned.SetActive(false);
        Singleton<BusinessMgr>.Instance.activityBusiness.RequestGetSignInInfo(OnGetSignInInfo);
    }

    void OnGetSignInInfo(GetSignInInfoRet ret)
    {
        if (IsDestroy)
        {
            return;
        }
        signInInfo = ret;
        Singleton<GameDataMgr>.Instance.needFreshmanSignIn = !ret.IsSignIn;
        if (isAutoOpen && ret.IsSignIn)
        {
            // The reply may come during the enter animation, when CloseUI is ignored.
            Close(true);
            return;
        }
        RefreshUI();
    }

    /// <summary>
    /// Day i (from 0) is signed when i is below SignInCount; slots beyond the award list are
    /// hidden.
    /// </summary>
    void RefreshUI()
    {
        for (int i = 0; i < itemRoot.childCount; i++)
        {
            Transform child = itemRoot.GetChild(i);
            ContinueSignInItem item = child.GetComponent<ContinueSignInItem>();
            if (item == null)
            {
                continue;
            }
            if (i < signInInfo.AwardList.Count)
            {
                child.gameObject.SetActive(true);
                ContSignInStruct day = new ContSignInStruct();
                day.Index = i;
                day.Award = signInInfo.AwardList[i];
                item.Init(day, i < signInInfo.SignInCount);
            }
            else
            {
                child.gameObject.SetActive(false);
            }
        }

        btnSignIn.interactable = !signInInfo.IsSignIn;
        objSigned.SetActive(signInInfo.IsSignIn);
        textSignCount.text = string.Format("已签到{0}天", signInInfo.SignInCount);
    }

    void OnClickSignInBtn()
    {
        if (signInInfo == null || signInInfo.IsSignIn)
        {
            return;
        }
        Singleton<BusinessMgr>.Instance.activityBusiness.RequestSignIn(OnSignIn);
    }

    void OnSignIn(SignInRet ret)
    {
        // The reply carries the award and the new coin totals; the count is advanced here instead
        // of asking for the sign-in data again.
        Singleton<GameDataMgr>.Instance.needFreshmanSignIn = false;
        Singleton<GameDataMgr>.Instance.coinItemMgr.RefreshItemCoins(ret.CoinList);
        if (IsDestroy)
        {
            return;
        }
        signInInfo.IsSignIn = true;
        signInInfo.SignInCount += 1;
        RefreshUI();
        UIGetRewards.OpenWith(ret.Award, AssetName, "恭喜获得", null, string.Empty, true);
    }

    void OnClickCloseBtn()
    {
        Close(false);
    }

    /// <summary>
    /// immediate skips the exit animation.
    /// </summary>
    void Close(bool immediate)
    {
        Callback callback = closeCallback;
        closeCallback = null;
        if (immediate)
        {
            WindowMgr.Instance.DestroyWindow(AssetName);
        }
        else
        {
            CloseUI();
        }
        if (callback != null)
        {
            callback();
        }
    }
}
