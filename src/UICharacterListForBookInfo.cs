/*
 * Builds one character item under this transform for each entry in the book's Characters. All
 * items share one BookObjectMgr, created in Awake and destroyed with the list.
 */
using UnityEngine;
using UnityEngine.UI;

public class UICharacterListForBookInfo : MonoBehaviour
{
    PB.BookInfoRet curData;
    BookObjectMgr charSpriteCatche;

    private void Awake()
    {
        charSpriteCatche = BookObjectMgr.CreateWith(BookObjectMgr.BookObjectType.Image, 20);
    }

    private void OnDestroy()
    {
        charSpriteCatche.Destroy();
    }

    public void InitWith(PB.BookInfoRet bookActorRet)
    {
        curData = bookActorRet;
        CreateItems();
    }

    void CreateItems()
    {
        // Destroy is deferred to the end of the frame, so childCount stays fixed during this loop.
        // Every old child is removed, even when a check below returns early.
        for (int i = 0; i < transform.childCount; i++)
        {
            GameObject.Destroy(transform.GetChild(i).gameObject);
        }

        if (curData == null)
            return;

        if (curData.Characters == null)
            return;

        if (curData.Characters.Count == 0)
            return;

        // The bundle is unloaded right after the prefab is taken, before instantiation. Items are
        // created only if that prefab is non-null.
        var ab = AssetBundles.Manager.AssetBundleManager.Instance.LoadAsset(CharacterItemForBookInfo.AssetName, typeof(GameObject), true, "System");
        var prefab = ab.GetAsset<GameObject>();
        AssetBundles.Manager.AssetBundleManager.Instance.UnloadAssetBundleWithAssetName(CharacterItemForBookInfo.AssetName, "System");
        if (prefab != null)
        {
            for (int i = 0; i < curData.Characters.Count; i++)
            {
                GameObject item = GameObject.Instantiate(prefab);
                item.transform.SetParent(transform, Vector3.zero, Vector3.one);
                var citem = item.GetComponent<CharacterItemForBookInfo>();
                citem.InitWith(charSpriteCatche);
                citem.RefreshWithCharacterData(curData.Characters[i], curData.ResSeriesName);
            }
        }
    }
}
