/*
 * Renders one reward tier: a rank label and one PropItemExtra per reward, all sharing this item's
 * sprite cache.
 */
using AssetBundles.Manager;
using PB;
using UnityEngine;
using UnityEngine.UI;

public class RankRewardListItem : MonoBehaviour {
    public Text textDesc;
    public Transform parent;
    private PB.RankRewardInfo curData;
    /// <summary>
    /// Each list item owns its own cache, created with the instance and released in OnDestroy.
    /// </summary>
    private BookObjectMgr spriteCache = BookObjectMgr.CreateWith(BookObjectMgr.BookObjectType.Image, 15);

    void OnDestroy()
    {
        spriteCache.Destroy();
    }
    

    public void InitWith(PB.RankRewardInfo rewardInfo)
    {
        curData=rewardInfo;
        // Equal begin and end give a single-rank label, e.g. 3 and 3 show "第3名"; otherwise it
        // shows a range, e.g. 4 and 10 show "第4-10名".
        if(rewardInfo.BeginPosition == rewardInfo.EndPosition)
        {
            textDesc.text = string.Format("第{0}名", rewardInfo.BeginPosition);
        }
        else
        {
            textDesc.text = string.Format("第{0}-{1}名", rewardInfo.BeginPosition, rewardInfo.EndPosition);
        }
        // Follows the same steps as the tier list: take the prefab, unload the bundle by asset
        // name, then create one item per reward.
        var op = AssetBundleManager.Instance.LoadAsset(PropItemExtra.AssetName, typeof(GameObject), true, "System");
        GameObject prefab = op.GetAsset<GameObject>();
        AssetBundleManager.Instance.UnloadAssetBundleWithAssetName(PropItemExtra.AssetName, "System");
        for(int i = 0; i < rewardInfo.RewardList.Count; ++i)
        {
            ItemInstance temp = rewardInfo.RewardList[i];
            GameObject item = GameObject.Instantiate(prefab, Vector3.zero, Quaternion.identity, parent)as GameObject;
            var itemScript = item.GetComponent<PropItemExtra>();
            itemScript.RefreshWith(spriteCache, temp);
        }
    }

}
