/*
 * Shows a first-share reward hint and claims that reward once a share finishes. Init sends a query
 * whose answer shows the hint with the reward's count and name, or hides the whole object.
 * ShareDone checks the cached answer and, if the share is still a first share, reports it as done,
 * shows the reward, and queries again so the hint updates.
 */
using PB;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 是否首次分享
/// </summary>
public class FirstShare : MonoBehaviour
{
    public Image m_imgReward;
    public Text m_txtShare;

    FirstShareType m_shareType;
    int m_shareId;

    public void Init(FirstShareType shareType, int shareID)
    {
        m_shareType = shareType;
        m_shareId = shareID;
        Singleton<BusinessMgr>.Instance.firstShareBusiness.RequstIsFirstShare(shareType, shareID, UpdateUI);
    }

    void UpdateUI(IsFirstShareRet firstShareRet)
    {
        // Hides this whole object when the share is not a first share, so no reward hint is shown.
        this.gameObject.SetActive(firstShareRet.IsFirst);
        if (firstShareRet.IsFirst)
        {
            string text = "分享可得{0}{1}";
            m_txtShare.text = string.Format(text, firstShareRet.Reward.Count, firstShareRet.Reward.Template.Name);
        }
    }

    /// <summary>
    /// Does nothing unless the business layer has cached data for this share type and id and that
    /// data is still marked as a first share.
    /// </summary>
    public void ShareDone()
    {
        IsFirstShareRet isFirstShareRet = Singleton<BusinessMgr>.Instance.firstShareBusiness.GetIsFirstShareData(m_shareType, m_shareId);
        if (isFirstShareRet != null && isFirstShareRet.IsFirst)
        {
            Singleton<BusinessMgr>.Instance.firstShareBusiness.RequestFirstShareDone(m_shareType, m_shareId, (FirstShareDoneRet firstShareDoneRet) =>
            {
                UIGetRewards.OpenWith(firstShareDoneRet.Reward, UIBookInfo.AssetName, "分享成功", null, string.Empty, true);
                Singleton<BusinessMgr>.Instance.firstShareBusiness.RequstIsFirstShare(m_shareType, m_shareId, UpdateUI);
            });
        }
    }
}
