/*
 * Loads the guard items when the window opens, then splits them into the owned items for the give
 * page and the full list for the buy page. Each page reports its choice as a dictionary of
 * template ids to counts, which is converted into request structs. A successful give also raises
 * the character's guard-change event with the guard points the gift adds. Both give and buy reload
 * the items if the window is still open.
 */
using System.Collections.Generic;
using Google.Protobuf.Collections;
using PB;
using UnityEngine.UI;

/// <summary>
/// Guard gifts for one character, on two tabs: tab 0 gives owned gift items to the character
/// (RankBusiness.RequestGuardCharacter), tab 1 buys gift items with gold
/// (RankBusiness.RequestBuyGuardItem). Both lists come from RequestGetGuardItems and are fetched
/// again after each give or buy.
/// </summary>
public class UIGatherGuardList : WindowAnimator
{
    public static string AssetName = "UIGatherGuardList";

    public TabOptionGroup tabGroup;
    public TabPageGuardGoods pageGoods;
    public TabPageGuardStore pageStore;
    public Button btnClose;

    private static int sCharacterId = 0;

    private int characterId;
    /// <summary>
    /// The last full item list from the server; GetGuardValue reads each item's guard effect from
    /// it.
    /// </summary>
    private RepeatedField<ItemInstance> itemList;

    public static void OpenWith(int characterId, int tabIndex, string fromUi = "NULL")
    {
        sCharacterId = characterId;
        WindowMgr.Instance.ShowWindow<UIGatherGuardList>(AssetName, (wnd) =>
        {
            wnd.InitWith(characterId, tabIndex);
        }, fromUi);
    }

    void Start()
    {
        btnClose.onClick.AddListener(OnClickCloseBtn);
    }

    void InitWith(int characterId, int tabIndex)
    {
        this.characterId = characterId;
        // The start tab is set before InitWithDelegate, which is given no delegate.
        tabGroup.selectedIndex = tabIndex;
        tabGroup.InitWithDelegate(null);
        RequestItems();
    }

    void RequestItems()
    {
        Singleton<BusinessMgr>.Instance.rankBusiness.RequestGetGuardItems(OnGuardItems);
    }

    /// <summary>
    /// The give tab lists only the items the player owns; the buy tab lists them all.
    /// </summary>
    void OnGuardItems(GetGuardItemsRet ret)
    {
        if (IsDestroy || ret == null)
        {
            return;
        }
        itemList = ret.ItemList;
        RepeatedField<ItemInstance> ownedList = new RepeatedField<ItemInstance>();
        for (int i = 0; i < itemList.Count; i++)
        {
            // An item with a count of zero is only offered for purchase.
            if (itemList[i].Count > 0)
            {
                ownedList.Add(itemList[i]);
            }
        }
        pageGoods.SetData(ownedList, OnSendItems);
        pageStore.SetData(itemList, OnBuyItems);
    }

    /// <summary>
    /// The dictionary maps item template ids to the chosen counts.
    /// </summary>
    void OnSendItems(Dictionary<int, int> selectItems)
    {
        if (selectItems == null || selectItems.Count == 0)
        {
            UIPromptMessage.AddMessage(RoomConst.WITHOUT_ITEM_SEND_TIPS, AssetName);
            return;
        }
        RepeatedField<GuardCharacterStruct> items = GetItemsProto(selectItems);
        // Computed before the request, from the item list that was shown when the player chose.
        int guardValue = GetGuardValue(selectItems);
        Singleton<BusinessMgr>.Instance.rankBusiness.RequestGuardCharacter(characterId, items, true, (GuardCharacterRet ret) =>
        {
            if (ret == null)
            {
                return;
            }
            UIPromptMessage.AddMessage(UnitySingleton<StaticDataMgr>.Instance.GetTextWithLanguageKey("record_protect_04"), AssetName);
            // Raised whether or not the window is still open; only the reload below needs the
            // window.
            GameEventMgr.Instance.FireEvent<int, int>((int)GameEventID.eGameEvent_Character_GuardChange, characterId, guardValue);
            if (!IsDestroy)
            {
                RequestItems();
            }
        });
    }

    void OnBuyItems(Dictionary<int, int> selectItems)
    {
        if (selectItems == null || selectItems.Count == 0)
        {
            UIPromptMessage.AddMessage(RoomConst.WITHOUT_ITEM_BUY_TIPS, AssetName);
            return;
        }
        RepeatedField<GuardCharacterStruct> items = GetItemsProto(selectItems);
        Singleton<BusinessMgr>.Instance.rankBusiness.RequestBuyGuardItem(items, true, (BuyGuardItemRet ret) =>
        {
            // A null reply or a closed window skips the reload; nothing else follows a purchase
            // here.
            if (ret == null || IsDestroy)
            {
                return;
            }
            RequestItems();
        });
    }

    RepeatedField<GuardCharacterStruct> GetItemsProto(Dictionary<int, int> selectItems)
    {
        RepeatedField<GuardCharacterStruct> items = new RepeatedField<GuardCharacterStruct>();
        // One struct per chosen item, in dictionary order, e.g. {5: 3} gives ItemId 5, Count 3.
        foreach (KeyValuePair<int, int> pair in selectItems)
        {
            GuardCharacterStruct item = new GuardCharacterStruct();
            item.ItemId = pair.Key;
            item.Count = pair.Value;
            items.Add(item);
        }
        return items;
    }

    int GetGuardValue(Dictionary<int, int> selectItems)
    {
        int sum = 0;
        // Sums effect times chosen count over the shown items, e.g. an item with EffectCount 10
        // chosen 3 times adds 30. Ids missing from itemList add nothing, and a null itemList gives
        // 0.
        for (int i = 0; itemList != null && i < itemList.Count; i++)
        {
            int count;
            if (selectItems.TryGetValue(itemList[i].Template.Id, out count))
            {
                sum += itemList[i].Template.Guard.EffectCount * count;
            }
        }
        return sum;
    }

    void OnClickCloseBtn()
    {
        CloseUI();
    }

    public override string GetWindowValue()
    {
        // Uses the static id from OpenWith, which is set before the window instance exists.
        return string.Format("characterId:{0}", sCharacterId);
    }
}
