/*
 * Shows one collectible in the romance window: its name, its icon, and a lock background chosen by
 * item type. InitWith stores the item and click callback, fills the visuals, and sets the button
 * so a click passes the item back to the owner.
 */
using PB;
using System;
using UnityEngine;
using UnityEngine.UI;

public class RomanticItem : MonoBehaviour
{
    public Image m_imgItem;
    public GameObject m_lockBg;
    public Text m_txtName;

    ItemInstance m_itemData;
    Action<ItemInstance> m_clickCallback;

    public void InitWith(ItemInstance item, Action<ItemInstance> callback, BookObjectMgr objCache)
    {
        m_itemData = item;
        m_clickCallback = callback;

        m_txtName.text = m_itemData.Template.Name;

        DealItems(objCache);

        Button btn = gameObject.GetComponent<Button>();
        // Removing the listener first keeps a single listener when the same item is set up again
        // on a later refresh.
        btn.onClick.RemoveListener(OnClick);
        btn.onClick.AddListener(OnClick);

    }

    void OnClick()
    {
        if (m_clickCallback != null)
            m_clickCallback(m_itemData);
    }

    /// <summary>
    /// Graph, voice and story icons load from the "System" series, and head frames and goods load
    /// from the item's own series. The lock background shows when that type's status is Unlocked,
    /// or, for goods, when the count is zero or less. Other types get no icon and leave the lock
    /// background as it was.
    /// </summary>
    private void DealItems(BookObjectMgr objCache)
    {
        m_imgItem.gameObject.SetActive(true);
        switch (m_itemData.Template.Type)
        {
            case ItemType.CharacterGraph:
                objCache.SetImageValue(m_imgItem, "System", m_itemData.Template.Icon);
                m_lockBg.SetActive(m_itemData.Graph.Status == CollectionStatus.Unlocked);
                break;
            case ItemType.CharacterVoice:
                objCache.SetImageValue(m_imgItem, "System", m_itemData.Template.Icon);
                m_lockBg.SetActive(m_itemData.Voice.Status == CollectionStatus.Unlocked);
                break;
            case ItemType.StoryItem:
                objCache.SetImageValue(m_imgItem, "System", m_itemData.Template.Icon);
                m_lockBg.SetActive(m_itemData.Story.Status == CollectionStatus.Unlocked);
                break;
            case ItemType.HeadFrame:
                objCache.SetImageValue(m_imgItem, m_itemData.Template.Series, m_itemData.Template.Icon);
                m_lockBg.SetActive(m_itemData.HeadFrame.Status == CollectionStatus.Unlocked);
                break;
            case ItemType.Goods:
                objCache.SetImageValue(m_imgItem, m_itemData.Template.Series, m_itemData.Template.Icon);
                m_lockBg.SetActive(m_itemData.Count <= 0);
                break;
        }
    }
}
