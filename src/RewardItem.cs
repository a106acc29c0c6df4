using PB;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// One reward in a reward row (daily quest, gacha preview): the item's icon, name and count.
/// </summary>
public class RewardItem : MonoBehaviour
{
    public static string AssetName = "RewardItem";

    public Image imgIcon;
    public Text textName;
    public Text textCount;

    /// <summary>
    /// The icon is loaded through the caller's cache, which owns the loaded sprites.
    /// </summary>
    public void InitWith(ItemInstance item, BookObjectMgr spriteCache)
    {
        spriteCache.SetImageValue(imgIcon, item.Template.Series, item.Template.Icon, null);
        textName.text = item.Template.Name;
        textCount.text = string.Format("x{0}", item.Count);
    }
}
