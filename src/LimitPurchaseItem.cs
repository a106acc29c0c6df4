using System;
using PB;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// One limited offer: its picture (asset "LimitPurchase_{ShopActivityId}" of the operations
/// series), the time left until EndTimestamp, and a mark once bought. A tap hands the item to the
/// list, which decides between expired, bought and buying.
/// </summary>
public class LimitPurchaseItem : MonoBehaviour
{
    public Image imgGoods;
    public Text textTimeLeft;
    public GameObject objBought;
    public Button btnItem;

    [HideInInspector]
    public LimitPurchaseStruct itemData;

    private Callback<LimitPurchaseItem> clickCallback;
    private float nextRefreshTime = 0;

    void Start()
    {
        btnItem.onClick.AddListener(OnClickItem);
    }

    public void Init(LimitPurchaseStruct data, Callback<LimitPurchaseItem> onClick, BookObjectMgr spriteCache)
    {
        clickCallback = onClick;
        spriteCache.SetImageValue(imgGoods, BundleUtil.SysActivityManifestName, string.Format("LimitPurchase_{0}", data.ShopActivityId), null);
        UpdateItem(data);
    }

    public void UpdateItem(LimitPurchaseStruct data)
    {
        itemData = data;
        objBought.SetActive(itemData.IsBuy);
        RefreshTimeLeft();
    }

    void Update()
    {
        if (itemData == null || Time.time < nextRefreshTime)
        {
            return;
        }
        RefreshTimeLeft();
    }

    /// <summary>
    /// Shown in whole seconds against the server clock, refreshed once a second.
    /// </summary>
    void RefreshTimeLeft()
    {
        nextRefreshTime = Time.time + 1f;
        long left = itemData.EndTimestamp - Singleton<GameTimeMgr>.Instance.ServerTimeStamp();
        if (itemData.IsBuy || left <= 0)
        {
            textTimeLeft.text = itemData.IsBuy ? string.Empty : "已结束";
            return;
        }
        TimeSpan span = TimeSpan.FromSeconds(left);
        if (span.Days > 0)
        {
            textTimeLeft.text = string.Format("剩余{0}天{1:D2}:{2:D2}:{3:D2}", span.Days, span.Hours, span.Minutes, span.Seconds);
        }
        else
        {
            textTimeLeft.text = string.Format("剩余{0:D2}:{1:D2}:{2:D2}", span.Hours, span.Minutes, span.Seconds);
        }
    }

    void OnClickItem()
    {
        if (clickCallback != null)
        {
            clickCallback(this);
        }
    }
}
