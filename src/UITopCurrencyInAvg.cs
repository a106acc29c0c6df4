/*
 * A top bar that displays the choice-coin and diamond counts. CreateWith loads the prefab from an
 * asset bundle, stretches it over the parent, reapplies the notch adapter and unloads the bundle.
 * While enabled, the component listens for refresh events that carry the new counts, and it fills
 * both texts straight away from the current item counts.
 */
using AssetBundles.Manager;
using PB;
using UnityEngine;
using UnityEngine.UI;

public class UITopCurrencyInAvg : MonoBehaviour
{
    public static string AssetName = "UITopCurrencyInAvg";
    public Text m_txtChoiceCoin;            //作战记录
    public Text m_txtDiamond;           //钻石数量

    public static void CreateWith(Transform parent)
    {
        AssetBundleManager manager = AssetBundleManager.Instance;
        AssetBundleLoadAssetOperation operation = manager.LoadAsset(AssetName, typeof(GameObject));
        // When LoadAsset returns null, nothing is created.
        if (operation != null)
        {
            GameObject prefab = operation.GetAsset<GameObject>();
            GameObject go = GameObject.Instantiate(prefab);
            go.transform.SetParent(parent);
            RectTransform rt = go.transform as RectTransform;
            // Zero offsets put the edges exactly on the anchors, which overwrites any adjustment
            // UiAdapterX made in Awake.
            rt.offsetMin = Vector2.zero;
            rt.offsetMax = Vector2.zero;
            rt.localScale = Vector3.one;
            rt.localEulerAngles = Vector3.zero;

            UiAdapterX star = rt.GetComponent<UiAdapterX>();
            // Run again after the offsets are reset so the notch spacing applies to the final
            // rect.
            star.UpdateUI();

            manager.UnloadAssetBundleWithAssetName(AssetName);
        }
    }

    void OnEnable()
    {
        GameEventMgr.Instance.AddListener<int>((int)GameEventType.Top_RefreshChoice, OnGameDataChangeForChoiceCoin);
        GameEventMgr.Instance.AddListener<int>((int)GameEventType.Top_RefreshDiamond, OnGameDataChangeForDiamond);

        // Fills both texts immediately so they are correct before any refresh event arrives.
        OnGameDataChangeForChoiceCoin(Singleton<GameDataMgr>.Instance.coinItemMgr.GetItemCount(ItemType.ChoiceCoin));
        OnGameDataChangeForDiamond(Singleton<GameDataMgr>.Instance.coinItemMgr.GetItemCount(ItemType.Diamond));
    }

    void OnDisable()
    {
        // Pairs with the registrations in OnEnable, so a disabled bar receives no updates and each
        // enable adds the listeners only once.
        GameEventMgr.Instance.RemoveListener<int>((int)GameEventType.Top_RefreshChoice, OnGameDataChangeForChoiceCoin);
        GameEventMgr.Instance.RemoveListener<int>((int)GameEventType.Top_RefreshDiamond, OnGameDataChangeForDiamond);
    }

    private void OnGameDataChangeForChoiceCoin(int choiceVal)
    {
        m_txtChoiceCoin.text = UIUtil.Convert_intger(choiceVal);
    }

    /// <summary>
    /// 刷新源石
    /// </summary>
    /// <param name="diamondValue">Diamond value.</param>
    private void OnGameDataChangeForDiamond(int diamondValue)
    {
        //只显示整数,带小数点查询在商店界面
        m_txtDiamond.text = UIUtil.Convert_intger(diamondValue);
    }

    //弹出商店
    private void OnClickKeyBtn()
    {
        UIShopPro.OpenWith(21, "UITopHeader");
    }
}
