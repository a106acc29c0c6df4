/*
 * Shows one chapter reward as its icon, loaded through the given BookObjectMgr, and a label such
 * as "Coin X3" built from the template name and count.
 */
using UnityEngine;
using UnityEngine.UI;
using PB;

public class ChapterRewardItem : MonoBehaviour {
    public static string AssetName = "ChapterRewardItem";
    /// <summary>
    /// 奖励的图片信息
    /// </summary>
    public Image rewardImage;
    /// <summary>
    /// 奖励的详细
    /// </summary>
    public Text rewardDesText;

    private BookObjectMgr imageObjMgr;

    public void RefreshWith(BookObjectMgr objMgr,ItemInstance rewardItem) {
        imageObjMgr = objMgr;
        rewardDesText.text = string.Format("{0}X{1}", rewardItem.Template.Name, rewardItem.Count);

        imageObjMgr.SetImageValue(rewardImage, rewardItem.Template.Series, rewardItem.Template.Icon, null);
    }
    
}
