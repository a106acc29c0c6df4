/*
 * Gather-tab character list. InitWith shows the book's RemindInfo tip and rebuilds one
 * CharacterItemForGather per character under m_grid, keyed by CharacterId in dictCharItem. Items
 * share a BookObjectMgr that is created on first access and destroyed only if it was created.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class UICharacterListForGather : MonoBehaviour
{
    public Text m_txtUpgradeTip;
    public Transform m_grid;

    PB.BookInfoRet curData;
    BookObjectMgr objCache;
    Dictionary<int, CharacterItemForGather> dictCharItem = new Dictionary<int, CharacterItemForGather>();


    /// <summary>
    /// Because creation is lazy, a book with no characters never creates the cache.
    /// </summary>
    BookObjectMgr charSpriteCatche
    {
        get
        {
            if (objCache == null)
                objCache = BookObjectMgr.CreateWith(BookObjectMgr.BookObjectType.Image, 20);
            return objCache;
        }
    }

    private void OnDestroy()
    {
        if (objCache != null)
        {
            objCache.Destroy();
        }    
    }

    public void InitWith(PB.BookInfoRet bookActorRet)
    {
        curData = bookActorRet;
        // curData.Book is read here before CreateItems checks curData for null, so InitWith needs
        // non-null book info.
        m_txtUpgradeTip.text = curData.Book.RemindInfo;
        CreateItems();
    }

    void CreateItems()
    {
        // Old children are destroyed and the map cleared first, so a rebuild leaves no stale
        // entries.
        for (int i = 0; i < m_grid.childCount; i++)
        {
            GameObject.Destroy(m_grid.GetChild(i).gameObject);
        }
        dictCharItem.Clear();
        if (curData == null)
            return;

        if (curData.Characters == null)
            return;

        if (curData.Characters.Count == 0)
            return;

        var ab = AssetBundles.Manager.AssetBundleManager.Instance.LoadAsset(CharacterItemForGather.AssetName, typeof(GameObject), true, "System");
        var prefab = ab.GetAsset<GameObject>();
        AssetBundles.Manager.AssetBundleManager.Instance.UnloadAssetBundleWithAssetName(CharacterItemForGather.AssetName, "System");
        if (prefab != null)
        {
            for (int i = 0; i < curData.Characters.Count; i++)
            {
                GameObject item = GameObject.Instantiate(prefab);
                item.transform.SetParent(m_grid, Vector3.zero, Vector3.one);
                var citem = item.GetComponent<CharacterItemForGather>();
                citem.InitWith(charSpriteCatche);

                citem.RefreshWithCharacterData(curData.Book.BookId, curData.Characters[i], curData.ResSeriesName,i);
                citem.SetRemindState();
                // Dictionary.Add throws on a duplicate key, so a second character with the same
                // CharacterId would stop the loop there.
                dictCharItem.Add(curData.Characters[i].CharacterId, citem);
            }
        }
    }
}
