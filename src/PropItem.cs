/*
 * Fills one item cell from an ItemInstance. It picks the thumbnail by item type, can mark obtained
 * collection entries, and shows the count and name. RefreshWith stores the data and an optional
 * callback, and the button listener added once in Start hands that data back on each click.
 */
using UnityEngine;
using UnityEngine.UI;
using PB;

public class PropItem : MonoBehaviour
{
    public static string AssetName = "PropItem";

    public Image propImage;
    public Text nameText;
    public Text countText;
    public GameObject objStatus;
    public Button itemButton;

    private ItemInstance curData;
    /// <summary>
    /// Replaced on every RefreshWith call, and clicks do nothing while it is null.
    /// </summary>
    Callback<ItemInstance> clickCallBack;

    // Use this for initialization
    void Start()
    {
        itemButton.onClick.AddListener(OnItemButtonClick);
    }

    public void RefreshWith(BookObjectMgr spriteCache, ItemInstance data, bool showName = true, Callback<ItemInstance> onclick = null, bool showStatus = false)
    {
        curData = data;
        clickCallBack = onclick;
        // The four collection types use fixed thumbnails from the activity series. Goods,
        // HeadFrame and every other type use the template's own series and icon.
        switch (curData.Template.Type)
        {
            case ItemType.CharacterGraph:
                spriteCache.SetImageValue(propImage, Const.SysActivitySeries, Const.CollectionCGThum);
                // The status marker shows only when showStatus is true and the matching collection
                // record is Obtain, so showStatus false hides it for every type.
                objStatus.SetActive(showStatus && curData.Graph.Status == CollectionStatus.Obtain);
                break;
            case ItemType.CharacterVoice:
                spriteCache.SetImageValue(propImage, Const.SysActivitySeries, Const.CollectionCVThum);
                objStatus.SetActive(showStatus && curData.Voice.Status == CollectionStatus.Obtain);
                break;
            case ItemType.StoryItem:
                spriteCache.SetImageValue(propImage, Const.SysActivitySeries, Const.CollectionStoryThum);
                objStatus.SetActive(showStatus && curData.Story.Status == CollectionStatus.Obtain);
                break;
            case ItemType.Clothes:
                spriteCache.SetImageValue(propImage, Const.SysActivitySeries, Const.CollectionClothesThum);
                // For Clothes the Obtain check is made on IsComplete instead of a Status field.
                objStatus.SetActive(showStatus && curData.Clothes.IsComplete == CollectionStatus.Obtain);
                break;
            case ItemType.Goods:
                spriteCache.SetImageValue(propImage, curData.Template.Series, curData.Template.Icon);
                objStatus.SetActive(showStatus && curData.Goods.Status == CollectionStatus.Obtain);
                break;
            case ItemType.HeadFrame:
                spriteCache.SetImageValue(propImage, curData.Template.Series, curData.Template.Icon);
                objStatus.SetActive(showStatus && curData.HeadFrame.Status == CollectionStatus.Obtain);
                break;
            default:
                spriteCache.SetImageValue(propImage, curData.Template.Series, curData.Template.Icon);
                // Types outside the listed cases never show the status marker.
                objStatus.SetActive(false);
                break;
        }
        countText.text = curData.Count.ToString();
        nameText.text = curData.Template.Name;
        // The name text is filled even when it is hidden, so toggling showName later needs no
        // second refresh.
        nameText.gameObject.SetActive(showName);

    }
    void OnItemButtonClick()
    {
        if (clickCallBack != null)
        {
            clickCallBack(curData);
        }
    }
}
