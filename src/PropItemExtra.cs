/*
 * A compact variant of the item cell that shows only a thumbnail and a multiplied count, with no
 * name, no status marker and no click handling.
 */
using UnityEngine;
using UnityEngine.UI;
using PB;

/// <summary>
/// 多个道具的那个公用预制
/// </summary>
public class PropItemExtra : MonoBehaviour
{
    public static string AssetName = "PropItemExtra";

    public Image propImage;
    public Text countText;

    private ItemInstance curData;

    public void RefreshWith(BookObjectMgr spriteCache, ItemInstance data)
    {
        curData = data;
        // Thumbnails are chosen the same way as in PropItem.RefreshWith: fixed activity-series
        // thumbnails for the four collection types, and the template's series and icon for
        // everything else.
        switch (curData.Template.Type)
        {
            case ItemType.CharacterGraph:
                spriteCache.SetImageValue(propImage, Const.SysActivitySeries, Const.CollectionCGThum);
                break;
            case ItemType.CharacterVoice:
                spriteCache.SetImageValue(propImage, Const.SysActivitySeries, Const.CollectionCVThum);
                break;
            case ItemType.StoryItem:
                spriteCache.SetImageValue(propImage, Const.SysActivitySeries, Const.CollectionStoryThum);
                break;
            case ItemType.Clothes:
                spriteCache.SetImageValue(propImage, Const.SysActivitySeries, Const.CollectionClothesThum);
                break;
            case ItemType.Goods:
                spriteCache.SetImageValue(propImage, curData.Template.Series, curData.Template.Icon);
                break;
            case ItemType.HeadFrame:
                spriteCache.SetImageValue(propImage, curData.Template.Series, curData.Template.Icon);
                break;
            default:
                spriteCache.SetImageValue(propImage, curData.Template.Series, curData.Template.Icon);
                break;
        }
        // The count is prefixed with a multiplication sign, so a Count of 3 shows as "× 3".
        countText.text = $"× {curData.Count}";
    }
}
