/*
 * Slide-up panel for giving guard items to a character, buying any shortfall with gold first.
 * RequestGuardItems stores the caller's callbacks and asks for the owned items. The response
 * reuses pooled RoomGuardItem views and selects the first one by default. The chosen count,
 * clamped to 1..9999, sets buyItemCount to whatever exceeds the owned amount, and that value
 * decides both the button title and whether pressing it buys before sending. After a send, the
 * local counts are adjusted and the count resets to 1.
 */
using System;
using System.Collections.Generic;
using DG.Tweening;
using Google.Protobuf.Collections;
using Newtonsoft.Json.Linq;
using PB;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

public class RoomGuard : MonoBehaviour, IUIClickInfo
{   
	public RectTransform rootTrans;

	public Button closeButton;

	public Button guardRankButton;

	public Transform itemsRoot;

	public Button sendOrBuyButton;

	public InputField inputItemCountText;

	public Text priceText;

	public Color coinEnoughColor;

	public Color coinNotEnoughColor;

	public Button addItemButton;

	public Button reduceItemButton;

	public Transform guardItemTemplate;

	private List<RoomGuardItem> listItems = new List<RoomGuardItem>();

	private RoomGuardItem curSelectItem;

	private int curCharacterId;

	private GetGuardItemsRet guardItemsData;

	private BookObjectMgr spriteObjectMgr;

	private Callback beginSendGiftCallback;

	private Callback<GuardCharacterRet> sendFinishCallback;

	/// <summary>
	/// Resting y of rootTrans, captured once by Init so that Show and Hide always slide relative to
	/// the original position, not a position reached mid-tween.
	/// </summary>
	private float rootAnchorPosY;

	private bool isInit;

	private int sendItemCount;

	/// <summary>
	/// The part of sendItemCount not covered by the owned count, never negative; owning 3 and
	/// sending 5 gives 2.
	/// </summary>
	private int buyItemCount;

	/// <summary>
	/// Whether the next item response resets the count to 1; it is false after returning from the
	/// shop, so the chosen count survives.
	/// </summary>
	private bool resetSendItems = true;

	private void Awake()
	{
		this.spriteObjectMgr = BookObjectMgr.CreateWith(BookObjectMgr.BookObjectType.Image, 20);
		if (this.closeButton != null)
		{
			this.closeButton.onClick.AddListener(new UnityAction(this.OnCloseButtonClick));
		}
		if (this.guardRankButton != null)
		{
			this.guardRankButton.onClick.AddListener(new UnityAction(this.OnGuardRankButtonClick));
		}
		this.sendOrBuyButton.onClick.AddListener(new UnityAction(this.OnSendOrBuyButtonClick));
		this.inputItemCountText.onValueChanged.AddListener(new UnityAction<string>(this.OnInputItemCountValueChged));
		this.addItemButton.onClick.AddListener(new UnityAction(this.OnItemAddClick));
		this.reduceItemButton.onClick.AddListener(new UnityAction(this.OnItemReduceClick));
		GameEventMgr.Instance.AddListener<int>(80001, new Callback<int>(this.OnGameDataChangeForGold));
	}

	private void OnDestroy()
	{
		this.spriteObjectMgr.Destroy();
		GameEventMgr.Instance.RemoveListener<int>(80001, new Callback<int>(this.OnGameDataChangeForGold));
	}

	private void Init()
	{
		if (this.isInit)
		{
			return;
		}
		this.isInit = true;
		this.rootAnchorPosY = this.rootTrans.anchoredPosition.y;
	}

	public void Show(Callback completeCallback)
	{
		this.Init();
		base.gameObject.SetActive(true);
		Vector2 anchoredPosition = this.rootTrans.anchoredPosition;
		// Starts 600 below the resting y and tweens up over 0.3 seconds; the callback fires only
		// when the slide completes.
		anchoredPosition.y = this.rootAnchorPosY - 600f;
		this.rootTrans.anchoredPosition = anchoredPosition;
		this.rootTrans.DOAnchorPosY(this.rootAnchorPosY, 0.3f, false).OnComplete(delegate
		{
			if (completeCallback != null)
			{
				completeCallback();
			}
		});
	}

	public void Hide()
	{
		this.Init();
		this.rootTrans.DOAnchorPosY(this.rootAnchorPosY - 600f, 0.3f, false).OnComplete(delegate
		{
			base.gameObject.SetActive(false);
		});
	}

	public void RequestGuardItems(int characterId, Callback clickSendCallback, Callback<GuardCharacterRet> sendFinishCallback, bool resetSendItems = true)
	{
		this.beginSendGiftCallback = clickSendCallback;
		this.sendFinishCallback = sendFinishCallback;
		this.resetSendItems = resetSendItems;
		this.curCharacterId = characterId;
		// The callbacks are stored before the request, so the response and later sends use the
		// ones given for this character.
		Singleton<BusinessMgr>.Instance.rankBusiness.RequestGetGuardItems(new Callback<GetGuardItemsRet>(this.OwnItemListResponse));
	}

	private void OwnItemListResponse(GetGuardItemsRet _data)
	{
		this.guardItemsData = _data;
		this.InitGuardItems();
		this.RefreshGuardItems();
		this.RefreshSendItems(this.resetSendItems);
	}

	private void InitGuardItems()
	{
		// Creates views only for items beyond the pool size; RefreshGuardItems hides any surplus
		// views rather than destroying them.
		int num = this.guardItemsData.ItemList.Count - this.listItems.Count;
		if (num > 0)
		{
			for (int i = 0; i < num; i++)
			{
				Transform transform = UnityEngine.Object.Instantiate<Transform>(this.guardItemTemplate);
				transform.SetParent(this.itemsRoot);
				transform.localScale = Vector3.one;
				RoomGuardItem component = transform.GetComponent<RoomGuardItem>();
				this.listItems.Add(component);
				component.InitWith(new Callback<RoomGuardItem>(this.OnGuardItemClick), this.spriteObjectMgr);
			}
		}
	}

	private void RefreshGuardItems()
	{
		for (int i = 0; i < this.listItems.Count; i++)
		{
			RoomGuardItem roomGuardItem = this.listItems[i];
			// The first view becomes the selection only if none exists, so a selection survives
			// re-requests as the view at the same index, now showing new data.
			if (this.curSelectItem == null && i == 0)
			{
				this.curSelectItem = roomGuardItem;
			}
			if (i < this.guardItemsData.ItemList.Count)
			{
				roomGuardItem.gameObject.SetActive(true);
				roomGuardItem.RefreshItem(this.guardItemsData.ItemList[i]);
				roomGuardItem.SetSelect(this.curSelectItem == roomGuardItem);
			}
			else
			{
				roomGuardItem.gameObject.SetActive(false);
			}
		}
	}

	private void OnGuardItemClick(RoomGuardItem selItem)
	{
		if (selItem == this.curSelectItem)
		{
			return;
		}
		this.curSelectItem.SetSelect(false);
		this.curSelectItem = selItem;
		this.curSelectItem.SetSelect(true);
		this.RefreshSendItems(true);
	}

	private void OnCloseButtonClick()
	{
		// Closing is ignored while the on-screen keyboard is visible.
		if (!TouchScreenKeyboard.visible)
		{
			this.Hide();
		}
	}

	private void OnGuardRankButtonClick()
	{
		UIGuardRank.OpenWith(this.curCharacterId, CharacterRankType.Week, UIRoom.AssetName, null);
		base.gameObject.SetActive(false);
	}

	private void OnSendOrBuyButtonClick()
	{
		if (this.buyItemCount > 0)
		{
			this.BuyGiftRequest();
		}
		else
		{
			this.SendGiftRequest();
		}
	}

	private void BuyGiftRequest()
	{
		RepeatedField<GuardCharacterStruct> itemsProto = this.GetItemsProto(this.buyItemCount);
		// Price of only the missing items; for example, buyItemCount 2 at a guard price of 100
		// costs 200 gold.
		int num = this.curSelectItem.itemInstance.Template.Guard.Price * this.buyItemCount;
		int itemCount = Singleton<GameDataMgr>.Instance.coinItemMgr.GetItemCount(ItemType.Gold);
		// When gold is short, the purchase popup opens for item 211 with the exact shortfall, and
		// closing it reloads the items without resetting the chosen count.
		if (itemCount < num)
		{
			ItemInstance itemInstance = Singleton<GameDataMgr>.Instance.coinItemMgr.GetItemInstance(211);
			UIShopProBuyConfirmPopup.OpenWith(itemInstance, num - itemCount, null, null, new Callback(this.OnShopClosed), UIRoom.AssetName);
		}
		else
		{
            String message = UnitySingleton<StaticDataMgr>.Instance.GetTextWithLanguageKey("home_shouhu_001", new object[] { num });
			UIPromp.OpenWith(UIPromp.PrompType.ConfirmAndCandel, "提示", message, new Callback<bool>(delegate(bool result)
			{
				if (result)
				{
					// The loading overlay stays up: BuyGiftResponse closes it on a null reply,
					// otherwise SendGiftRequest opens it again and SendGiftResponse closes it.
					UINetLoading.Open("RoomGuard");
					Singleton<BusinessMgr>.Instance.rankBusiness.RequestBuyGuardItem(itemsProto, false, new Callback<BuyGuardItemRet>(this.BuyGiftResponse));
				}
			}), "NULL", true);
		}
	}
    private void OnShopClosed()
    {
        RequestGuardItems(curCharacterId, beginSendGiftCallback, sendFinishCallback, false);
    }

	private void BuyGiftResponse(BuyGuardItemRet _data)
	{
		if (_data == null)
		{
			UINetLoading.Close();
		}
		else
		{
			// A successful buy chains straight into the send of the full sendItemCount, which now
			// includes the bought items.
			this.SendGiftRequest();
		}
	}

	private void SendGiftRequest()
	{
		if (this.beginSendGiftCallback != null)
		{
			this.beginSendGiftCallback();
		}
		UINetLoading.Open("RoomGuard");
		RepeatedField<GuardCharacterStruct> itemsProto = this.GetItemsProto(this.sendItemCount);
		Singleton<BusinessMgr>.Instance.rankBusiness.RequestGuardCharacter(this.curCharacterId, itemsProto, false, new Callback<GuardCharacterRet>(this.SendGiftResponse));
	}

	private void SendGiftResponse(GuardCharacterRet _data)
	{
		UINetLoading.Close();
		if (_data == null)
		{
			// RefreshAfterBuyOrSend(false) still adds any bought items to the local count.
			this.RefreshAfterBuyOrSend(false);
			return;
		}
		this.RefreshAfterBuyOrSend(true);
		if (this.sendFinishCallback != null)
		{
			this.sendFinishCallback(_data);
		}
		UIPromptMessage.AddMessage(UnitySingleton<StaticDataMgr>.Instance.GetTextWithLanguageKey("record_protect_04"), "RoomReqResp");
	}

	private void RefreshAfterBuyOrSend(bool isSucc)
	{
		if (isSucc)
		{
			// Subtracts what was sent from the local count, clamped at 0, so the view matches
			// without another request.
			this.curSelectItem.itemInstance.Count -= this.sendItemCount;
			if (this.curSelectItem.itemInstance.Count < 0)
			{
				this.curSelectItem.itemInstance.Count = 0;
			}
			this.sendItemCount = 1;
			this.curSelectItem.RefreshItem(this.curSelectItem.itemInstance);
			this.RefreshSendItems(true);
		}
		else
		{
			// With no purchase, buyItemCount is 0 and the count is unchanged.
			this.curSelectItem.itemInstance.Count += this.buyItemCount;
			this.curSelectItem.RefreshItem(this.curSelectItem.itemInstance);
			this.RefreshSendItems(true);
		}
	}

	private RepeatedField<GuardCharacterStruct> GetItemsProto(int itemCount)
	{
		// Builds a single-entry list holding the selected item's template id and the given count.
		RepeatedField<GuardCharacterStruct> repeatedField = new RepeatedField<GuardCharacterStruct>();
		GuardCharacterStruct item = new GuardCharacterStruct
		{
			ItemId = this.curSelectItem.itemInstance.Template.Id,
			Count = itemCount
		};
		repeatedField.Add(item);
		return repeatedField;
	}

	private void OnInputItemCountValueChged(string strValue)
	{
		int num = 0;
		// Unparsable text leaves 0, which the clamp turns into 1; values above 9999 become 9999.
		int.TryParse(strValue, out num);
		if (num < 1)
		{
			num = 1;
		}
		if (num > 9999)
		{
			num = 9999;
		}
		this.sendItemCount = num;
		this.RefreshItemCountPrice();
	}

	private void OnItemAddClick()
	{
		if (++this.sendItemCount > 9999)
		{
			this.sendItemCount = 9999;
		}
		this.RefreshItemCountPrice();
	}

	private void OnItemReduceClick()
	{
		if (--this.sendItemCount < 1)
		{
			this.sendItemCount = 1;
		}
		this.RefreshItemCountPrice();
	}

	private void OnSelectItemValueChanged(int newValue)
	{
		this.sendItemCount = newValue;
		this.RefreshItemCountPrice();
	}

	private void RefreshSendItems(bool isResetSendItems = true)
	{
		// Does nothing until an item is selected, because the price needs the selected item's
		// owned count.
		if (null == this.curSelectItem)
		{
			return;
		}
		if (isResetSendItems)
		{
			this.sendItemCount = 1;
		}
		this.RefreshItemCountPrice();
	}

	private void RefreshItemCountPrice()
	{
		this.inputItemCountText.text = this.sendItemCount.ToString();
		// Recomputed on every count, selection or owned-count change; OnSendOrBuyButtonClick
		// branches on this value.
		this.buyItemCount = this.sendItemCount - this.curSelectItem.itemInstance.Count;
		if (this.buyItemCount < 0)
		{
			this.buyItemCount = 0;
		}
		this.priceText.transform.parent.gameObject.SetActive(this.buyItemCount > 0);
		if (this.buyItemCount > 0)
		{
			UIUtil.SetButtonTitle(this.sendOrBuyButton.transform, "购买并赠送");
			int num = this.buyItemCount * this.curSelectItem.itemInstance.Template.Guard.Price;
			this.priceText.text = UIUtil.Convert_intger(num);
			// The price color shows whether current gold covers the cost; OnGameDataChangeForGold
			// repeats this check whenever event 80001 fires.
			if (Singleton<GameDataMgr>.Instance.coinItemMgr.GetItemCount(ItemType.Gold) >= num)
			{
				this.priceText.color = this.coinEnoughColor;
			}
			else
			{
				this.priceText.color = this.coinNotEnoughColor;
			}
		}
		else
		{
			UIUtil.SetButtonTitle(this.sendOrBuyButton.transform, "赠 送");
			this.priceText.text = string.Empty;
		}
	}

	private void OnGameDataChangeForGold(int gold)
	{
		if (null == this.curSelectItem)
		{
			return;
		}
		this.RefreshItemCountPrice();
	}

	public string ClickButtonInfo()
	{
		// Reports 1 when sendItemCount is positive, and 0 before the first refresh has set it.
		return string.Format("guardAct:{0}", (this.sendItemCount > 0) ? 1 : 0);
	}
}
