/*
 * Each open goes through WindowMgr.ShowWindow, whose callback fills the window; the single-item
 * overload wraps its item in a list first. InitWith destroys the cells of any earlier open, loads
 * the PropItem prefab from the "System" bundle and clones one cell per reward into the scroll
 * content. Confirm closes the window and runs the stored close callback at most once.
 * GetWindowValue reads a static string written at open time, so it describes the latest open.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using PB;

/// <summary>
/// Lists reward items under a title, with an optional description. Used both for rewards just
/// received (isChange: the player's items changed, the get effect plays) and for previews of what
/// can be won, where an "obtained" badge marks what the player already has.
/// </summary>
public class UIGetRewards : WindowAnimator
{
    public static string AssetName = "UIGetRewards";

    public Text textTitle;
    public Text textDesc;
    public ScrollRect rewardScroll;
    public Button confirmButton;
    public GameObject objGetEffect;

    private static string sUiValue = "NULL";

    private List<PropItem> rewardItemList = new List<PropItem>();
    private Callback closeCallback;
    private BookObjectMgr spriteCache;

    public static void OpenWith(IList<ItemInstance> rewards, string fromUi, string title, Callback callback = null, string desc = "", bool isChange = false)
    {
        // Written before the window exists, so it always reflects the newest call; e.g. title
        // "恭喜获得" with one item gives "title:恭喜获得,count:1", and a null list counts as 0.
        sUiValue = string.Format("title:{0},count:{1}", title, rewards == null ? 0 : rewards.Count);
        WindowMgr.Instance.ShowWindow<UIGetRewards>(AssetName, (UIGetRewards wnd) =>
        {
            wnd.InitWith(rewards, title, callback, desc, isChange);
        }, fromUi);
    }

    public static void OpenWith(ItemInstance reward, string fromUi, string title, Callback callback = null, string desc = "", bool isChange = false)
    {
        List<ItemInstance> rewards = new List<ItemInstance>();
        // A null reward becomes an empty list, so the window still opens with its title and
        // description but no cells.
        if (reward != null)
        {
            rewards.Add(reward);
        }
        OpenWith(rewards, fromUi, title, callback, desc, isChange);
    }

    void Awake()
    {
        // The sprite cache belongs to this window and is released in OnDestroy.
        spriteCache = BookObjectMgr.CreateWith(BookObjectMgr.BookObjectType.Image, 30);
    }

    void OnDestroy()
    {
        spriteCache.Destroy();
    }

    void Start()
    {
        confirmButton.onClick.AddListener(OnClickConfirmBtn);
    }

    /// <summary>
    /// Reopening the window replaces the list and the close callback of the earlier open.
    /// </summary>
    private void InitWith(IList<ItemInstance> rewards, string title, Callback callback, string desc, bool isChange)
    {
        closeCallback = callback;
        textTitle.text = title;
        textDesc.text = desc;
        textDesc.gameObject.SetActive(!string.IsNullOrEmpty(desc));
        objGetEffect.SetActive(isChange);

        // Entries whose objects were already destroyed compare equal to null in Unity and are only
        // dropped from the list.
        while (rewardItemList.Count > 0)
        {
            if (rewardItemList[0] != null)
            {
                Destroy(rewardItemList[0].gameObject);
            }
            rewardItemList.RemoveAt(0);
        }
        // Returns only after the old cells are cleared, so an empty reopen never shows stale
        // rewards.
        if (rewards == null || rewards.Count == 0)
        {
            return;
        }

        AssetBundles.Manager.AssetBundleLoadAssetOperation request = AssetBundles.Manager.AssetBundleManager.Instance.LoadAsset(PropItem.AssetName, typeof(GameObject), true, "System");
        GameObject prefab = request == null ? null : request.GetAsset<GameObject>();
        AssetBundles.Manager.AssetBundleManager.Instance.UnloadAssetBundleWithAssetName(PropItem.AssetName, "System");
        if (prefab == null)
        {
            Debug.LogErrorFormat("[UIGetRewards] prefab {0} not loaded", PropItem.AssetName);
            return;
        }

        for (int i = 0; i < rewards.Count; i++)
        {
            GameObject clone = Instantiate(prefab);
            clone.transform.SetParent(rewardScroll.content, Vector3.zero, Vector3.one);
            PropItem propItem = clone.GetComponent<PropItem>();
            // The last flag is true only in preview mode, where isChange is false.
            propItem.RefreshWith(spriteCache, rewards[i], true, null, !isChange);
            rewardItemList.Add(propItem);
        }
    }

    private void OnClickConfirmBtn()
    {
        // The callback is cleared before it runs, so a second tap cannot call it again, and a
        // reopen from inside the callback keeps its own new callback.
        CloseUI();
        if (closeCallback != null)
        {
            Callback callback = closeCallback;
            closeCallback = null;
            callback();
        }
    }

    public override string GetWindowValue()
    {
        return sUiValue;
    }
}
