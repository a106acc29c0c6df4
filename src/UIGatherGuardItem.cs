/*
 * Shows one guard item row and forwards its count control's changes, as template id and new count,
 * to the owning page's callback.
 */
using UnityEngine;
using UnityEngine.UI;
using BestHTTP;

public class UIGatherGuardItem : MonoBehaviour
{
    public static string AssetName = "UIGatherGuardItem";

    public enum ItemType
    {
        Used = 0,
        Buy,
    }

    public Image propImage;
    public Text propNameText;
    public Text propDescText;
    public Text propNumText;

    public GameObject propPrice;
    public Text textPrice;

    public ContController countContrl;

    public Color colorNormal;
    public Color colorFocus;

    PB.ItemInstance itemData;
    Callback<int, int> valueChgCallback;

    ItemType type;

    /// <summary>
    /// Must run before RefreshWith, which reads type, and before any count change, which calls
    /// valueChgCallback.
    /// </summary>
    public void InitWith(Callback<int, int> valueChg, ItemType type)
    {
        this.valueChgCallback = valueChg;
        this.type = type;
    }

    public void RefreshWith(BookObjectMgr spriteCache, PB.ItemInstance data, int selectCount)
    {
        itemData = data;

        spriteCache.SetImageValue(propImage, itemData.Template.Series, itemData.Template.Icon);
        propNameText.text = itemData.Template.Name;
        propDescText.text = itemData.Template.Desc;
        propNumText.text = itemData.Count.ToString();
        propNumText.color = ItemType.Used == type ? colorFocus : colorNormal;

        // Used rows hide the price and allow 0 up to the owned Count, with the owned number in the
        // focus colour. Buy rows show the price and allow 0 to 999.
        if (type == ItemType.Used)
        {
            propPrice.SetActive(false);
            countContrl.InitWith(selectCount, OnSelectCountChg, 0, itemData.Count);
        }
        else
        {
            propPrice.SetActive(true);
            textPrice.text = itemData.Template.Guard.Price.ToString();
            countContrl.InitWith(selectCount, OnSelectCountChg, 0, 999);
        }
    }

    /// <summary>
    /// Reports the template id, the key the pages' selection maps use.
    /// </summary>
    void OnSelectCountChg(int newValue)
    {
        valueChgCallback(itemData.Template.Id, newValue);
    }
}
