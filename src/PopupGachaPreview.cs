/*
 * Popup that previews a list of reward items. OpenWith asks WindowMgr for the window, then starts
 * a coroutine. The coroutine loads the RewardItem prefab once, creates one item per entry with a
 * pause before each, and fills it from a sprite cache that all items share. That cache is released
 * when the popup is destroyed.
 */
using PB;
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using system = AssetBundles.Manager.AssetBundleManager;

public class PopupGachaPreview : WindowAnimator
{
    public Transform itemParent;
    public Button btnClose;

    /// <summary>
    /// Delay before each item appears; for example, 4 items at 0.25 s show the last one after 1 s.
    /// </summary>
    public float mAnimTime = 0.25f;

    private BookObjectMgr m_spriteCache = BookObjectMgr.CreateWith(
        BookObjectMgr.BookObjectType.Image, 20);

    public static void OpenWith(Google.Protobuf.Collections.RepeatedField<ItemInstance> itemList, string fromUi)
    {
        WindowMgr.Instance.ShowWindow<PopupGachaPreview>(
            "PopupGachaPreview", (PopupGachaPreview wnd) =>
            {   
                wnd.InitWith(itemList);
            },fromUi);
    }

    void Start()
    {
        btnClose.onClick.AddListener(OnClickCloseBtn);
    }

    void InitWith(Google.Protobuf.Collections.RepeatedField<ItemInstance> itemList)
    {
        StartCoroutine("_CreateItems", itemList);
    }

    IEnumerator _CreateItems(Google.Protobuf.Collections.RepeatedField<ItemInstance> itemList)
    {
        var assetRequest = system.Instance.LoadAsset(RewardItem.AssetName, typeof(GameObject), true);
        GameObject prefabGob = assetRequest.GetAsset<GameObject>();
        // The bundle is unloaded as soon as the prefab is taken, before any instance is made.
        system.Instance.UnloadAssetBundleWithAssetName(RewardItem.AssetName);

        for (int i = 0; i < itemList.Count; i++)
        {
            // The wait comes before each item, so even the first one appears after a delay.
            yield return new WaitForSeconds(mAnimTime);
            GameObject go = Instantiate(prefabGob, Vector3.zero, Quaternion.identity, itemParent) as GameObject;
            RewardItem item = go.GetComponent<RewardItem>();
            item.InitWith(itemList[i], m_spriteCache);
        }
    }

    void OnClickCloseBtn()
    {
        CloseUI();
    }

    void OnDestroy()
    {
        // The cache is released here because the window owns it for its whole life.
        m_spriteCache.Destroy();
    }
}
