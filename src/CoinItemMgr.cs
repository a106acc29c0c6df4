/*
 * Keeps the client's currency-like item instances in memory, keyed by template id, along with a
 * map from item type to the template id last seen for that type. Server lists come in through
 * RefreshItemCoins or RefreshItemCoin. Reads go through GetItemCount, while SetItemValue and
 * AddItemValue change a stored instance's Count in place. Each refresh or set of a Diamond, Gold,
 * Ticket or ChoiceCoin item fires a matching game event carrying the new count, which is how
 * on-screen counters stay current. Lookups by type work only after an instance of that type has
 * been refreshed.
 */
using System.Collections.Generic;
using PB;
using Google.Protobuf.Collections;

public class CoinItemMgr
{
    /// <summary>
    /// Template id to the latest instance received for it; a later refresh replaces the stored
    /// object rather than merging counts.
    /// </summary>
    private Dictionary<int, PB.ItemInstance> itemInstanceDic = new Dictionary<int, PB.ItemInstance>();
    /// <summary>
    /// Item type, as an int, to a template id. If two templates share a type, the one refreshed
    /// last wins.
    /// </summary>
    private Dictionary<int, int> itemTypeDic = new Dictionary<int, int>();

    public void RefreshItemCoins(RepeatedField<PB.ItemInstance> itemList)
    {
        foreach (PB.ItemInstance itemInstance in itemList)
        {
            RefreshItemCoin(itemInstance);
        }
    }

    public void RefreshItemCoin(PB.ItemInstance itemInstance)
    {
        if(itemInstanceDic.ContainsKey(itemInstance.Template.Id))
        {
            itemInstanceDic[itemInstance.Template.Id] = itemInstance;
        }
        else
        {
            itemInstanceDic.Add(itemInstance.Template.Id, itemInstance);
        }

        int itemType = (int)itemInstance.Template.Type;
        if(itemTypeDic.ContainsKey(itemType))
        {
            itemTypeDic[itemType] = itemInstance.Template.Id;
        }
        else
        {
            itemTypeDic.Add(itemType, itemInstance.Template.Id);
        }

        // The event fires for new and replaced instances alike; types that FireDataChgEvent does
        // not handle fire nothing.
        FireDataChgEvent(itemInstance);
    }

    public PB.ItemInstance GetItemInstance(int itemTemplateId)
    {
        PB.ItemInstance itemInstance = null;
        itemInstanceDic.TryGetValue(itemTemplateId, out itemInstance);
        return itemInstance;
    }

    public int GetTemplateIdFromItemType(PB.ItemType itemType)
    {
        int nItemType = (int)itemType;
        int tempateitemId = -1;
        // Logs an error when no instance of this type has been refreshed yet, or when ClearData
        // has run since.
        if(!itemTypeDic.TryGetValue(nItemType, out tempateitemId))
        {
            LoveLog.ErrorFormat(LoveLogTag.Item, "can't find templateId for Type {0}", itemType.ToString());
        }

        return tempateitemId;
    }

    public int GetItemCount(int itemTemplateId)
    {
        if (itemInstanceDic.ContainsKey(itemTemplateId))
        {
            return itemInstanceDic[itemTemplateId].Count;
        }

        // An unknown template id counts as zero rather than failing.
        return 0;
    }

    public int GetItemCount(PB.ItemType itemType)
    {
        int templateItemId = GetTemplateIdFromItemType(itemType);
        return GetItemCount(templateItemId);
    }


    /// <summary>
    /// Writes the count straight into the stored instance object, so any holder of that same object
    /// sees the new value. An unknown id is only logged at debug level, and no event fires.
    /// </summary>
    public void SetItemValue(int itemTemplateId, int newValue)
    {
        PB.ItemInstance itemInstance;
        if(itemInstanceDic.TryGetValue(itemTemplateId, out itemInstance))
        {
            itemInstance.Count = newValue;

            FireDataChgEvent(itemInstance);
        }
        else
        {
			LoveLog.DebugFormat(LoveLogTag.Item, "can't find itemTemplateId {0}", itemTemplateId);
        }
    }

    public void AddItemValue(PB.ItemType itemType, int addValue)
    {
        int templateItemId = GetTemplateIdFromItemType(itemType);
        // Adds to the current count: 40 tickets plus 10 sets Count to 50 and fires the Ticket
        // event with 50. A negative addValue subtracts.
        this.SetItemValue(templateItemId, GetItemCount(itemType) + addValue);
    }

    private void FireDataChgEvent(PB.ItemInstance itemInstance)
    {
        switch (itemInstance.Template.Type)
        {
            case PB.ItemType.Diamond:
                GameEventMgr.Instance.FireEvent<int>(GameEvent.GACHA_DiamondType_DataChg, itemInstance.Count);
                break;
            case PB.ItemType.Gold:
                GameEventMgr.Instance.FireEvent<int>(GameEvent.GACHA_GoldType_DataChg, itemInstance.Count);
                break;
            case PB.ItemType.Ticket:
                GameEventMgr.Instance.FireEvent<int>(GameEvent.GACHA_TicketType_DataChg, itemInstance.Count);
                break;
            case PB.ItemType.ChoiceCoin:
                GameEventMgr.Instance.FireEvent<int>(GameEvent.CHOICE_COIN_CHG, itemInstance.Count);
                break;
        }
    }

    
    public void InitForTestPlay()
    {
        // Runs only in story editor test mode. It wipes both maps and seeds three fixed items at a
        // count of 1000 each, going through the normal refresh path so the change events fire.
        if(AppLove.Instance.isStoryEditorTest)
        {
            ClearData();

            RepeatedField<PB.ItemInstance> itemInstanceList = new RepeatedField<ItemInstance>();

            int[] itemTempId = { 201, 111, 121 };
            ItemType[] itemTypeList = { ItemType.ChoiceCoin, ItemType.Diamond, ItemType.Ticket };
            for (int i = 0; i < itemTempId.Length; i++)
            {
                PB.ItemInstance itemInstance = new ItemInstance{ 
                    Id = i,
                    Template = new ItemTemplate{ Id = itemTempId[i], Type = itemTypeList[i] },
                    Count = 1000
                };
                itemInstanceList.Add(itemInstance);
            }
            RefreshItemCoins(itemInstanceList);
        }
    }

    public void ClearData()
    {
        this.itemTypeDic.Clear();
        this.itemInstanceDic.Clear();
    }
}
