/*
 * Tab page that lists garment walls in a FixCountScrollView. SetData stores the list, the sprite
 * cache and the house character id, and ShowPage(bool) toggles the page. ShowPage sizes the scroll
 * view to the entry count, or to zero with a tips text when there are none, then scrolls to that
 * character's entry. The scroll view calls back to create prefab rows and to fill a row by index.
 * A click opens the single-garment window.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using system = AssetBundles.Manager.AssetBundleManager;

public class GachaTabPageClothesList : MonoBehaviour, ITabPage, IScrollView
{
    public FixCountScrollView scrollView;
    public Text textTips;

    private bool isOn;
    private List<PB.GachaWallStruct> m_listClothes;
    private int m_houseCharacterId;
    private BookObjectMgr clothesSpriteCatche;

    /// <summary>
    /// Redraws at once only while the page is on; otherwise the data waits for the next
    /// ShowPage(true).
    /// </summary>
    public void SetData(List<PB.GachaWallStruct> data, BookObjectMgr clothesCatche, int characterId)
    {
        m_listClothes = data;
        clothesSpriteCatche = clothesCatche;
        m_houseCharacterId = characterId;
        if (isOn)
        {
            ShowPage();
        }
    }

    public void ClickItemByIndex(int index)
    {
        // The index is not checked and must fall inside the stored list.
        OnClickItem(m_listClothes[index]);
    }

    void OnClickItem(PB.GachaWallStruct itemData)
    {
        UIGachaClothesSingle.OpenWith(itemData.ClothesId,null,UIGachaClothesList.AssetName);
    }

    void LocateToHouseCharacter()
    {
        if (m_listClothes == null)
        {
            return;
        }
        PB.GachaWallStruct targetData = null;
        int targetIndex = 0;
        // Searches from the end, so when several entries match the character, the last one is
        // chosen.
        for (int i = m_listClothes.Count-1; i >= 0; --i)
        {
            if (m_listClothes[i].CharacterId == m_houseCharacterId)
            {
                targetData = m_listClothes[i];
                targetIndex = i;
                break;
            }
        }

        if (targetData != null)
        {
            // Maps the index into 0..1. For example, index 1 of 5 entries gives 0.25 and a
            // vertical position of 0.75, since 1 is the top. A single entry gives 0, which avoids
            // dividing by zero.
            float normalPos = m_listClothes.Count > 1 ? (float)targetIndex/(float)(m_listClothes.Count - 1) : 0f;
            scrollView.m_ScrollRect.verticalNormalizedPosition =  1f - normalPos;
            scrollView.OnDrag(Vector2.zero);
        }
    }

    public void ShowPage()
    {
        // A null list and an empty list both show the tips and size the view to zero.
        var isEmpty = m_listClothes == null || !(m_listClothes.Count > 0);
        textTips.gameObject.SetActive(isEmpty);
        if (isEmpty)
        {
            scrollView.InitContentSize(0, this, false);
        }else{
            scrollView.InitContentSize(m_listClothes.Count, this, false);
        }
        LocateToHouseCharacter();
    }

    public void ShowPage(bool isOn)
    {
        this.isOn = isOn;
        gameObject.SetActive(isOn);
        if (isOn)
        {
            ShowPage();
        }
    }

    public void IScrollViewReloadItem(FixCountScrollView scrollView, Transform item, int index)
    {
        var gachaClothesListItem = item.GetComponent<GachaClothesListItem>();
        gachaClothesListItem.SetData(m_listClothes[index], clothesSpriteCatche, OnClickItem);
    }
    public void IScrollViewCreateItem(FixCountScrollView scrollView, Transform parent, int count, ref List<Transform> ownerList)
    {
        // The row prefab is loaded once per call and unloaded afterwards; if it is not found, no
        // rows are added.
        var asset = system.Instance.LoadAsset("GachaClothesListItem", typeof(GameObject), true);
        var gob = asset.GetAsset<GameObject>();
        if (gob != null)
        {
            for (int i = 0; i < count; i++)
            {
                GameObject go = Instantiate(gob, Vector3.zero, Quaternion.identity, parent);
                ownerList.Add(go.transform);
            }
        }
        system.Instance.UnloadAssetBundleWithAssetName("GachaClothesListItem");
    }
    public void IScrollViewCleanItem(FixCountScrollView scrollView, List<Transform> itemList)
    {

    }
}
