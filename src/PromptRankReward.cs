/*
 * Popup that lists ranking reward tiers. One OpenWith shows data the caller already has. The other
 * opens the window with both titles hidden and asks rankBusiness for the rewards. It then either
 * shows the titles and fills the list, or destroys the window when the result is null. InitWith
 * sets the description from the language table, creates one RankRewardListItem per based reward
 * entry under basedParent, and then requests the guide.
 */
using AssetBundles.Manager;
using guide;
using PB;
using UnityEngine;
using UnityEngine.UI;

public class PromptRankReward : WindowAnimator, GuideBase
{
    public GameObject titleDesc;
    public GameObject titleBase;
    public Button btnClose;
    public Text textDesc;
    public Transform basedParent;
    private PB.RankRewardViewRet curData;

    public static void OpenWith(PB.RankRewardViewRet rewardInfo, string fromUi = "NULL")
    {
        WindowMgr.Instance.ShowWindow<PromptRankReward>("PromptRankReward", (PromptRankReward wnd) => {
            wnd.InitWith(rewardInfo);
        }, fromUi);
    }

    public static void OpenWith(string fromUi = "NULL")
    {
        WindowMgr.Instance.ShowWindow<PromptRankReward>("PromptRankReward", (PromptRankReward wnd) => {
            wnd.titleDesc.SetActive(false);
            wnd.titleBase.SetActive(false);
            // The window is already visible while this request is pending; the titles stay hidden
            // until a non-null result arrives.
            Singleton<BusinessMgr>.Instance.rankBusiness.RequestRankReward(result => {
                if(result != null)
                {
                    wnd.titleDesc.SetActive(true);
                    wnd.titleBase.SetActive(true);
                    wnd.InitWith(result);
                }
                else
                {
                    WindowMgr.Instance.DestroyWindow(wnd.mAssetName, "NULL");
                }
            });
        }, fromUi);
    }


    void Start()
    {
        btnClose.onClick.AddListener(OnClickCloseBtn);
    }

    void InitWith(PB.RankRewardViewRet rewardInfo)
    {
        curData = rewardInfo;
        textDesc.text = UnitySingleton<StaticDataMgr>.Instance.GetTextWithLanguageKey("record_rank_001");
        var op = AssetBundleManager.Instance.LoadAsset("RankRewardListItem", typeof(GameObject), true, "System");
        // The prefab reference is taken before the unload call and is then reused for every item
        // created.
        GameObject prefab = op.GetAsset<GameObject>();
        AssetBundleManager.Instance.UnloadAssetBundleWithAssetName("RankRewardListItem", "System");
        // Items are added without clearing basedParent, so each InitWith call adds a full set of
        // tiers.
        for(int i = 0; i < curData.BasedRewardList.Count; ++i)
        {
            GameObject item = GameObject.Instantiate(prefab, Vector3.zero, Quaternion.identity, basedParent)as GameObject;
            var itemScript = item.GetComponent<RankRewardListItem>();
            itemScript.InitWith(curData.BasedRewardList[i]);
        }

        Singleton<GuideManager>.Instance.RequestGuide(this, 0.5f);
    }

    void OnClickCloseBtn()
    {
        CloseUI();
    }

    #region 新手引导相关
    void GuideBase.HandleGuideTouchAction(string actionCmd)
    {


    }

    void GuideBase.PrepareGuide(string actionCmd)
    {

    }

    #endregion
}
