/*
 * The mail list window. It keeps the thumbnail list from OpenWith, shows it in a fixed-count
 * scroll view through the IScrollView methods, and toggles a tip when the list is empty. Selecting
 * a row requests that mail's detail, marks an unread system mail as read locally, and opens
 * UIMailDetail, whose callback removes the mail from the list. Claim-all and delete-all-read first
 * check locally that some mail qualifies, then ask the server and remove the ids it returns.
 * Closing stores whether any unread mail remains as the red mail flag.
 */
using System.Collections.Generic;
using AssetBundles.Manager;
using Google.Protobuf.Collections;
using PB;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 邮件列表界面
/// </summary>
public class UIMailMain : WindowAnimator, IScrollView
{
    #region 变量
    public FixCountScrollView mailScrollView;
    public Text textTips;
    public Button getAllButton;  //全部收取按钮
    public Button deleteAllButton;  //已阅读全部删除
    public Button btnClose;
    #endregion
    #region 自己的变量
    /// <summary>
    /// This collection comes from the caller through OpenWith, and the removals below change that
    /// same collection.
    /// </summary>
    private RepeatedField<MailThumbnail> mailList; //MailThumbnail
    #endregion
    #region UI流动接口
    public static void OpenWith(RepeatedField<MailThumbnail> mailList, string fromUi)
    {
        WindowMgr.Instance.ShowWindow<UIMailMain>("UIMailMain", (wnd) => {
            wnd.InitWith(mailList);
        }, fromUi);
    }
    #endregion
    #region Unity
    void Start ()
    {
        getAllButton.onClick.AddListener(OnGetAllButtonClick);
        deleteAllButton.onClick.AddListener(OnDeleteAllButtonClick);
        btnClose.onClick.AddListener(OnClickBackHandler);
    }
    #endregion
    #region 自定义方法
    public void InitWith(RepeatedField<MailThumbnail> mailList)
    {
        this.mailList = mailList;
        mailScrollView.InitContentSize(mailList.Count, this, false);
        CheckNoneTips();
    }

    void CheckNoneTips()
    {
        // The tip shows only when the list is empty.
        textTips.gameObject.SetActive(mailList.Count <= 0);
    }

    void OnClickBackHandler()
    {
        // Any unread mail of any type keeps the red mail flag on.
        bool hasMail = false;
        if (mailList != null)
        {
            for (int i = 0; i < mailList.Count; i++)
            {
                if (mailList[i].ReadState == MailReadState.UnRead)
                {
                    hasMail = true;
                    break;
                }
            }
        }
        Singleton<GameDataMgr>.Instance.HasRedMail = hasMail;
        CloseUI();
    }

    #endregion
    #region IScrollView
    void IScrollView.IScrollViewReloadItem(FixCountScrollView scrollView, Transform item, int index)
    {
        // Rows past the end of the list are left as they are.
        if (index < mailList.Count)
        {
            MailThumbnail mailData = mailList[index];
            UIMailItem itemScript = item.GetComponent<UIMailItem>();
            itemScript.RefreshWith(mailData);
        }
    }

    void IScrollView.IScrollViewCreateItem(FixCountScrollView scrollView, Transform parent, int count, ref List<Transform> ownerList)
    {
        // The prefab is loaded once per batch, and the bundle is unloaded after all rows are made.
        AssetBundleLoadAssetOperation bundleAssetOperation = AssetBundleManager.Instance.LoadAsset(UIMailItem.AssetName, typeof(GameObject), true, "System");
        GameObject itemGo = bundleAssetOperation.GetAsset<GameObject>();
        for (int i = 0; i < count; i++)
        {
            GameObject itemObj = GameObject.Instantiate(itemGo);
            itemObj.transform.SetParent(parent, Vector3.zero, Vector3.one);
            ownerList.Add(itemObj.transform);
            UIMailItem itemScript = itemObj.GetComponent<UIMailItem>();
            // Each row reports its mail id to OnSelectMail.
            itemScript.InitWith(OnSelectMail);
        }
        AssetBundleManager.Instance.UnloadAssetBundleWithAssetName(UIMailItem.AssetName, "System");
    }

    void IScrollView.IScrollViewCleanItem(FixCountScrollView scrollView, List<Transform> itemList)
    {

    }
    #endregion

    #region 操作邮件

    void OnGetAllButtonClick()
    {
        // Only gift mail counts here, so a list that holds only questionnaires shows the prompt
        // and does not ask the server.
        bool hasReward = false;
        for (int i = 0; i < mailList.Count; i++)
        {
            MailThumbnail mailThe = mailList[i];
            if (mailThe.MailType == MailType.GiftMail)
            {
                hasReward = true;
                break;
            }
        }
        if (!hasReward)
        {
            UIPromptMessage.AddMessage("没有可领取的邮件！", mAssetName);
            return;
        }
        BusinessMgr.Instance.mailBusiness.RequestAllReward(OnRequestAllRewardFinish);
    }

    private void OnRequestAllRewardFinish(GetAllAwardsRet allReward)
    {
        // The server's list of claimed ids decides which rows are removed, not the local check.
        DeleteMailList(allReward.MailIdList);
        PopupGetReward.OpenWith("已领取奖励", allReward.AwardList,null, mAssetName);
    }

    void OnDeleteAllButtonClick()
    {
        bool hasMail = false;
        for (int i = 0; i < mailList.Count; i++)
        {
            MailThumbnail mailThe = mailList[i];
            // Only read system mail qualifies for delete-all.
            if (mailThe.MailType == MailType.SystemMail && mailThe.ReadState == MailReadState.Read)
            {
                hasMail = true;
                break;
            }
        }
        if (!hasMail)
        {
            UIPromptMessage.AddMessage("没有可以删除的邮件！", mAssetName);
            return;
        }
        BusinessMgr.Instance.mailBusiness.RequestDeleteAllReadMail(OnDeleteAllReadSystemMailFinish);
    }

    void OnSelectMail(int mailId)
    {
        BusinessMgr.Instance.mailBusiness.RequestMailDetail(mailId, OnGetMailDetail);
    }

    void OnGetMailDetail(MailStruct mailData)
    {
        // Marking as read is done locally, without fetching the list again. Gift and questionnaire
        // rows never change state here.
        if (mailData.MailType == MailType.SystemMail)
        {
            for (int i = 0; i < mailList.Count; i++)
            {
                MailThumbnail mailThe = mailList[i];
                if (mailThe.MailId == mailData.MailId)
                {
                    if (mailThe.ReadState == MailReadState.UnRead && mailThe.MailType == MailType.SystemMail)
                    {
                        mailThe.ReadState = MailReadState.Read;
                        // The list is reloaded only when a row actually changes from unread to
                        // read.
                        mailScrollView.InitContentSize(mailList.Count, this, true);
                        CheckNoneTips();
                    }
                    break;
                }
            }
        }
        UIMailDetail.OpenWith(mailData, OnDeleteMail, mAssetName);
    }

    void OnDeleteMail(int mailId)
    {
        for (int i = 0; i < mailList.Count; i++)
        {
            MailThumbnail mailThe = mailList[i];
            if (mailThe.MailId == mailId)
            {
                // Removes the first row with this id. An unknown id leaves the list unchanged, but
                // the view still reloads.
                mailList.RemoveAt(i);
                break;
            }
        }
        mailScrollView.InitContentSize(mailList.Count, this, false);
        CheckNoneTips();
    }


    private void OnDeleteAllReadSystemMailFinish(RepeatedField<int> deleteList)
    {
        DeleteMailList(deleteList);
    }

    void DeleteMailList(RepeatedField<int> deleteList)
    {
        // The kept rows are built first, then mailList is refilled in place so the caller's
        // reference stays valid. For example, rows [1, 2, 3] with delete ids [2, 5] leave [1, 3].
        RepeatedField<MailThumbnail> remainList = new RepeatedField<MailThumbnail>();
        for (int i = 0; i < mailList.Count; i++)
        {
            MailThumbnail mailThe = mailList[i];
            bool needAdd = true;
            for (int j = 0; j < deleteList.Count; j++)
            {
                if (deleteList[j] == mailThe.MailId)
                {
                    needAdd = false;
                    break;
                }
            }
            if (needAdd)
            {
                remainList.Add(mailThe);
            }
        }
        mailList.Clear();
        mailList.AddRange(remainList);
        mailScrollView.InitContentSize(mailList.Count, this, false);
        CheckNoneTips();
    }

    #endregion
}
