/*
 * A window that shows one mail's title, content and attached rewards, with a single operation
 * button whose label and action depend on the mail type. System mail is deleted and gift mail has
 * its reward claimed. A questionnaire mail claims its reward once its read state is Finish.
 * Otherwise it opens the survey URL in a web view, with a delegate that fetches the mail detail
 * again and reinitialises the window. After a delete or a confirmed reward, the mail id goes to
 * the callback from OpenWith and the window closes.
 */
using System.Collections.Generic;
using AssetBundles.Manager;
using PB;
using UnityEngine;
using UnityEngine.UI;

public class UIMailDetail : WindowAnimator
{
    public Text mailTitle;
    public Text mailContent;
    public GameObject rewardObj;
    public RectTransform rewardParent;
    public Button operationButton;
    public Button closeButton;
    public Text operationButtonText;

    private Callback<int> deleteCallback;
    private MailStruct mailData;
    private List<PropItem> rewardList = new List<PropItem>(); //PropItem
    private BookObjectMgr spriteCache;

    #region UI流动接口
    public static void OpenWith(MailStruct mailData, Callback<int> deleteCallback, string fromUi)
    {
        WindowMgr.Instance.ShowWindow<UIMailDetail>("UIMailDetail", (wnd) => {
            wnd.InitWith(mailData, deleteCallback);
        }, fromUi);
    }

    #endregion

    void Awake()
    {
        // This image cache is handed to every reward cell and destroyed in OnDestroy.
        spriteCache = BookObjectMgr.CreateWith(BookObjectMgr.BookObjectType.Image, 10);
    }

    void OnDestroy()
    {
        spriteCache.Destroy();
    }

    void Start ()
    {
        closeButton.onClick.AddListener(OnCloseButtonClick);
        operationButton.onClick.AddListener(OnOperateButtonClick);
    }

    private void InitWith(MailStruct mailData, Callback<int> deleteCallback)
    {
        this.mailData = mailData;
        this.deleteCallback = deleteCallback;
        // Each label matches the action OnOperateButtonClick takes for the same type and read
        // state.
        if (mailData.MailType == MailType.SystemMail)
        {
            operationButtonText.text = "删除";
            rewardObj.SetActive(false);
        }
        else if (mailData.MailType == MailType.GiftMail)
        {
            operationButtonText.text = "领取";
            rewardObj.SetActive(true);
            InitReward();
        }
        else if (mailData.MailType == MailType.Questionnaire)
        {
            if (mailData.ReadState == MailReadState.Finish)
            {
                operationButtonText.text = "领取";
            }
            else
            {
                operationButtonText.text = "前往答题";
            }
            rewardObj.SetActive(true);
            InitReward();
        }
        mailTitle.text = mailData.Title;
        mailContent.text = mailData.Content;
    }

    private void InitReward()
    {
        int rewardNum = mailData.ItemList.Count;
        // An empty item list returns here, before any old reward cells are cleared.
        if (rewardNum < 1) { return; }

        // Old cells are removed from the end so indices stay valid while removing. This matters
        // when a questionnaire is reinitialised after the web view.
        for (int i = rewardList.Count - 1; i >= 0; i--)
        {
            PropItem itemScript = rewardList[i];
            rewardList.Remove(itemScript);
            Destroy(itemScript.gameObject);
        }
        AssetBundleLoadAssetOperation bundleAssetOperation = AssetBundleManager.Instance.LoadAsset(PropItem.AssetName, typeof(GameObject), true, "System");
        GameObject resItemObj = bundleAssetOperation.GetAsset<GameObject>();
        // The prefab reference is taken before its bundle is unloaded.
        AssetBundleManager.Instance.UnloadAssetBundleWithAssetName(PropItem.AssetName, "System");
        for (int i = 0; i < rewardNum; i++)
        {
            ItemInstance itemData = mailData.ItemList[i];
            GameObject itemObj = GameObject.Instantiate(resItemObj) as GameObject;
            itemObj.transform.SetParent(rewardParent, Vector3.zero, Vector3.one);
            PropItem itemScript = itemObj.GetComponent<PropItem>();
            itemScript.RefreshWith(spriteCache, itemData);
            rewardList.Add(itemScript);
        }
    }

    #region 自定义方法
    void OnCloseButtonClick()
    {
        CloseUI();
    }

    void OnOperateButtonClick()
    {
        if (mailData.MailType == MailType.SystemMail)
        {
            BusinessMgr.Instance.mailBusiness.RequestDeleteMail(mailData.MailId, OnDeleteMailFinish);
        }
        else if (mailData.MailType == MailType.GiftMail)
        {
            BusinessMgr.Instance.mailBusiness.RequestGetMailReward(mailData.MailId, OnGetMailRewardFinish);
        }
        else if (mailData.MailType == MailType.Questionnaire)
        {
            if (mailData.ReadState == MailReadState.Finish)
            {
                BusinessMgr.Instance.mailBusiness.RequestGetMailReward(mailData.MailId, OnGetMailRewardFinish);
            }
            else
            {
                // For an unfinished questionnaire, open its URL. The delegate given here requests
                // the mail detail again, with the reply going to OnGetMailDetail.
                UnitySingleton<WebViewManager>.Instance.OpenWeb(mailData.Url, null, delegate () {
                    BusinessMgr.Instance.mailBusiness.RequestMailDetail(mailData.MailId, OnGetMailDetail);
                });
            }
        }
    }

    void OnGetMailDetail(MailStruct mailData)
    {
        // The reply can arrive after the window is gone, so a destroyed window ignores it.
        if (IsDestroy) { return; }
        if (mailData.MailType == MailType.Questionnaire)
        {
            // Only questionnaire mail is reinitialised, which updates the label and rewards once
            // the survey is finished.
            InitWith(mailData, deleteCallback);
        }
        else
        {
            LoveLog.Debug(LoveLogTag.Mail, "非问卷邮件，不可以在详情界面刷新");
        }
    }

    void OnDeleteMailFinish(int deleteId)
    {
        if (deleteCallback != null)
        {
            deleteCallback(deleteId);
        }
        CloseUI();
    }

    void OnGetMailRewardFinish(GetMailAwardRet rewardRet)
    {
        // The window closes only after the reward popup is confirmed, through OnConfirmReward.
        PopupGetReward.OpenWith("已领取奖励", rewardRet.AwardList, OnConfirmReward);
    }

    void OnConfirmReward()
    {
        if (deleteCallback != null)
        {
            // The claimed mail's id is reported in the same way as a delete, so the list can
            // remove it.
            deleteCallback(mailData.MailId);
        }
        CloseUI();
    }
    #endregion
}
