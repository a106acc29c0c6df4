/*
 * One goods slot. InitWith picks the unlocked or locked icon of the item's ending element,
 * depending on exist, and loads it through the caller's sprite cache. A click passes the stored
 * item to the callback.
 */
using PB;
using UnityEngine;
using UnityEngine.UI;

public class ResultGoodsItem : MonoBehaviour
{
    public Button button;
    public Image imgGoods;

    private ItemInstance curData;
    private bool isExist;
    private Callback<ItemInstance> clickCallback;


    private void Start()
    {
        button.onClick.AddListener(OnClickItem);
    }

    public void InitWith(BookObjectMgr spriteCache, ItemInstance itemInstance, bool exist, Callback<ItemInstance> callback)
    {
        curData = itemInstance;
        isExist = exist;
        clickCallback = callback;
        if (isExist)
        {
            spriteCache.SetImageValue(imgGoods, curData.Template.Series, curData.Template.EndingElem.UnlockedIcon, null);
        }
        else
        {
            spriteCache.SetImageValue(imgGoods, curData.Template.Series, curData.Template.EndingElem.LockedIcon, null);
        }
    }

    private void OnClickItem()
    {
        // With a null callback, the click does nothing.
        if (clickCallback != null)
        {
            clickCallback(curData);
        }
    }

}
