/*
 * Builds the guard tabs: a tab button that swaps between two sprites, a page for giving owned
 * guard items and a page for buying them. Both pages keep a map from item template id to chosen
 * count, fed by each row's count control through OnItemCountChg, and recompute a total over the
 * whole map after every change. SetData stores the item list and confirm callback. ShowPage(bool)
 * shows or hides the page; when shown, it clears the choices and resizes the fixed-count scroll
 * view, which then creates rows and reloads each by index.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class TabButtonGuardList : MonoBehaviour, ITabOption
{
    public Button button;
    [Space(10)]
    public Sprite spriteNormal;
    public Sprite spriteSelect;

    public Button GetButton()
    {
        return button;
    }

    /// <summary>
    /// Assumes the button's target graphic is an Image.
    /// </summary>
    public void SetButtonOn(bool isOn)
    {
        if (isOn)
        {
            (button.targetGraphic as Image).sprite = spriteSelect;
        }
        else
        {
            (button.targetGraphic as Image).sprite = spriteNormal;
        }
    }

    public void SetTabRemind(bool show)
    {

    }
}

public class TabPageGuardGoods : MonoBehaviour, ITabPage, IScrollView, IUIClickInfo
{
    public FixCountScrollView scrollView;
    public Text textTips;
    public Button btnConfirm;

    /// <summary>
    /// True while the page is shown. SetData refreshes at once only then; otherwise the data waits
    /// for the next ShowPage(true).
    /// </summary>
    bool isOn = false;

    Google.Protobuf.Collections.RepeatedField<PB.ItemInstance> itemList;
    Callback<Dictionary<int, int>> onclickCallBack;

    /// <summary>
    /// Maps template id to chosen count. Only non-zero counts are kept, and every ShowPage empties
    /// it.
    /// </summary>
    Dictionary<int, int> selectItemCountDic = new Dictionary<int, int>();
    /// <summary>
    /// Icon cache shared by all rows, created in Awake and destroyed in OnDestroy.
    /// </summary>
    BookObjectMgr spriteCache;

    void Awake()
    {
        spriteCache = BookObjectMgr.CreateWith(BookObjectMgr.BookObjectType.Image, 15);
    }

    void OnDestroy()
    {
        spriteCache.Destroy();
    }

    void Start()
    {
        btnConfirm.onClick.AddListener(OnClickConfirmBtn);
    }

    /// <summary>
    /// Replaces the list and callback. While the page is hidden, the old selection map survives
    /// until the next ShowPage clears it.
    /// </summary>
    public void SetData(Google.Protobuf.Collections.RepeatedField<PB.ItemInstance> itemList, Callback<Dictionary<int, int>> onclick)
    {
        this.itemList = itemList;
        this.onclickCallBack = onclick;

        if (this.isOn)
        {
            ShowPage();
        }
    }

    /// <summary>
    /// Stores or removes the new count, then rebuilds the total from scratch. Each chosen id is
    /// found by a linear search of itemList and adds EffectCount times its count, so 3 of an item
    /// with EffectCount 5 and 2 of one with 10 give 35. An id missing from the list logs an error
    /// and adds nothing.
    /// </summary>
    void OnItemCountChg(int itemId, int newValue)
    {
        if (0 == newValue)
        {
            if (selectItemCountDic.ContainsKey(itemId))
            {
                selectItemCountDic.Remove(itemId);
            }
        }
        else
        {
            if (selectItemCountDic.ContainsKey(itemId))
            {
                selectItemCountDic[itemId] = newValue;
            }
            else
            {
                selectItemCountDic.Add(itemId, newValue);
            }
        }

        int countSum = 0;
        foreach (var item in selectItemCountDic)
        {
            PB.ItemInstance tempItemInstance = null;
            for (int iIndex = 0; iIndex < itemList.Count; iIndex++)
            {
                if (itemList[iIndex].Template.Id == item.Key)
                {
                    tempItemInstance = itemList[iIndex];
                    break;
                }
            }

            if (null != tempItemInstance)
            {
                countSum += tempItemInstance.Template.Guard.EffectCount * item.Value;
            }
            else
            {
                LoveLog.Error(LoveLogTag.Collection, "守护道具--数据异常");
            }
        }

        // A zero total clears the tip rather than showing zero.
        if (countSum > 0)
        {
            textTips.text = $"确定赠送后共增加{countSum}点守护值";
        }
        else
        {
            textTips.text = string.Empty;
        }
    }

    /// <summary>
    /// Passes the page's own dictionary, which later selections and the next ShowPage keep
    /// changing.
    /// </summary>
    void OnClickConfirmBtn()
    {
        if (null != onclickCallBack)
        {
            onclickCallBack(selectItemCountDic);
        }
    }

    /// <summary>
    /// Clearing first makes every reload show zero chosen; a null or empty list sizes the view to 0
    /// rows.
    /// </summary>
    public void ShowPage()
    {
        Debug.Log("goods  refresh:   ");
        selectItemCountDic.Clear();

        if (null == itemList || itemList.Count <= 0)
        {
            scrollView.InitContentSize(0, this, true);
        }
        else
        {
            scrollView.InitContentSize(itemList.Count, this, true);
        }
    }

    /// <summary>
    /// Hiding only deactivates the object and keeps the current choices.
    /// </summary>
    public void ShowPage(bool isOn)
    {
        this.isOn = isOn;

        this.gameObject.SetActive(isOn);
        if (isOn)
        {
            ShowPage();
        }
    }

    /// <summary>
    /// TryGetValue leaves the count at 0 for items not chosen, so rows show only choices held in
    /// the map.
    /// </summary>
    public void IScrollViewReloadItem(FixCountScrollView scrollView, Transform item, int index)
    {
        UIGatherGuardItem itemScript = item.GetComponent<UIGatherGuardItem>();

        PB.ItemInstance itemInstance = itemList[index];

        int selectItemCount = 0;
        selectItemCountDic.TryGetValue(itemInstance.Template.Id, out selectItemCount);

        itemScript.RefreshWith(spriteCache, itemInstance, selectItemCount);
    }

    /// <summary>
    /// Loads the row prefab and unloads its bundle after taking the reference. It then makes count
    /// rows under parent, adds them to ownerList and wires each to OnItemCountChg in Used mode. A
    /// missing prefab adds no rows.
    /// </summary>
    public void IScrollViewCreateItem(FixCountScrollView scrollView, Transform parent, int count, ref List<Transform> ownerList)
    {
        var res = AssetBundles.Manager.AssetBundleManager.Instance.LoadAsset(UIGatherGuardItem.AssetName, typeof(GameObject), true, "System");
        GameObject prefab = res.GetAsset<GameObject>();
        AssetBundles.Manager.AssetBundleManager.Instance.UnloadAssetBundleWithAssetName(UIGatherGuardItem.AssetName, "System");
        if (null != prefab)
        {
            GameObject itemObj = null;
            for (int cIndex = 0; cIndex < count; cIndex++)
            {
                itemObj = GameObject.Instantiate(prefab);
                itemObj.transform.SetParent(parent, Vector3.zero, Vector3.one);

                ownerList.Add(itemObj.transform);

                UIGatherGuardItem script = itemObj.GetComponent<UIGatherGuardItem>();
                script.InitWith(OnItemCountChg, UIGatherGuardItem.ItemType.Used);
            }
        }
    }

    public void IScrollViewCleanItem(FixCountScrollView scrollView, List<Transform> itemList)
    {

    }

    /// <summary>
    /// Yields guardAct:1 when anything is chosen and guardAct:0 otherwise; the string has no
    /// placeholders, so Format returns it unchanged.
    /// </summary>
    public string ClickButtonInfo()
    {
        return string.Format("guardAct:" + (selectItemCountDic.Count > 0 ? 1 : 0) + "");
    }
}

/// <summary>
/// Follows the same flow as the goods page, but rows run in Buy mode and the total is a gold cost.
/// </summary>
public class TabPageGuardStore : MonoBehaviour, ITabPage, IScrollView
{
    public FixCountScrollView scrollView;
    public Text textTips;
    public Button btnConfirm;

    bool isOn = false;

    Google.Protobuf.Collections.RepeatedField<PB.ItemInstance> itemList;
    Callback<Dictionary<int, int>> onclickCallBack;

    Dictionary<int, int> selectItemCountDic = new Dictionary<int, int>();
    BookObjectMgr spriteCache;

    void Awake()
    {
        spriteCache = BookObjectMgr.CreateWith(BookObjectMgr.BookObjectType.Image, 15);
    }

    void OnDestroy()
    {
        spriteCache.Destroy();
    }

    void Start()
    {
        btnConfirm.onClick.AddListener(OnClickConfirmBtn);
    }

    public void SetData(Google.Protobuf.Collections.RepeatedField<PB.ItemInstance> itemList, Callback<Dictionary<int, int>> onclick)
    {
        this.itemList = itemList;
        this.onclickCallBack = onclick;

        if (this.isOn)
        {
            ShowPage();
        }
    }

    /// <summary>
    /// The total is Price times count over all chosen ids, each found as on the goods page.
    /// </summary>
    void OnItemCountChg(int itemId, int newValue)
    {
        if (0 == newValue)
        {
            if (selectItemCountDic.ContainsKey(itemId))
            {
                selectItemCountDic.Remove(itemId);
            }
        }
        else
        {
            if (selectItemCountDic.ContainsKey(itemId))
            {
                selectItemCountDic[itemId] = newValue;
            }
            else
            {
                selectItemCountDic.Add(itemId, newValue);
            }
        }

        int priceSum = 0;
        foreach (var item in selectItemCountDic)
        {
            PB.ItemInstance tempItemInstance = null;
            for (int iIndex = 0; iIndex < itemList.Count; iIndex++)
            {
                if (itemList[iIndex].Template.Id == item.Key)
                {
                    tempItemInstance = itemList[iIndex];
                    break;
                }
            }

            if (null != tempItemInstance)
            {
                priceSum += tempItemInstance.Template.Guard.Price * item.Value;
            }
            else
            {
                LoveLog.Error(LoveLogTag.Collection, "守护道具--数据异常");
            }
        }

        // Red only when the cost is above the player's gold count: 3 at price 20 is 60, which is
        // red with 50 gold but plain with exactly 60.
        if (priceSum > Singleton<GameDataMgr>.Instance.coinItemMgr.GetItemCount(PB.ItemType.Gold))
        {
            textTips.text = $"<color=#ff0000>{priceSum}</color>";
        }
        else
        {
            textTips.text = $"{priceSum}";
        }
    }

    void OnClickConfirmBtn()
    {
        if (null != onclickCallBack)
        {
            onclickCallBack(selectItemCountDic);
        }
    }

    public void ShowPage()
    {
        Debug.Log("store  refresh:   ");
        selectItemCountDic.Clear();

        if (null == itemList || itemList.Count <= 0)
        {
            scrollView.InitContentSize(0, this, true);
        }
        else
        {
            scrollView.InitContentSize(itemList.Count, this, true);
        }
    }

    public void ShowPage(bool isOn)
    {
        this.isOn = isOn;

        this.gameObject.SetActive(isOn);
        if (isOn)
        {
            ShowPage();
        }
    }

    public void IScrollViewReloadItem(FixCountScrollView scrollView, Transform item, int index)
    {
        UIGatherGuardItem itemScript = item.GetComponent<UIGatherGuardItem>();

        PB.ItemInstance itemInstance = itemList[index];

        int selectItemCount = 0;
        selectItemCountDic.TryGetValue(itemInstance.Template.Id, out selectItemCount);

        itemScript.RefreshWith(spriteCache, itemInstance, selectItemCount);
    }

    /// <summary>
    /// Creates rows as the goods page does, but wires them in Buy mode.
    /// </summary>
    public void IScrollViewCreateItem(FixCountScrollView scrollView, Transform parent, int count, ref List<Transform> ownerList)
    {
        var res = AssetBundles.Manager.AssetBundleManager.Instance.LoadAsset(UIGatherGuardItem.AssetName, typeof(GameObject), true, "System");
        GameObject prefab = res.GetAsset<GameObject>();
        AssetBundles.Manager.AssetBundleManager.Instance.UnloadAssetBundleWithAssetName(UIGatherGuardItem.AssetName, "System");
        if (null != prefab)
        {
            GameObject itemObj = null;
            for (int cIndex = 0; cIndex < count; cIndex++)
            {
                itemObj = GameObject.Instantiate(prefab);
                itemObj.transform.SetParent(parent, Vector3.zero, Vector3.one);

                ownerList.Add(itemObj.transform);

                UIGatherGuardItem script = itemObj.GetComponent<UIGatherGuardItem>();
                script.InitWith(OnItemCountChg, UIGatherGuardItem.ItemType.Buy);
            }
        }
    }

    public void IScrollViewCleanItem(FixCountScrollView scrollView, List<Transform> itemList)
    {

    }
}
