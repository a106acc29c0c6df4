/*
 * Builds the limited-purchase item list under this object from server data and handles clicks on
 * it. Init hides the object on null or empty data. Otherwise it copies the entries and sorts them
 * by ShowIndex, destroys the old children, and instantiates one item per entry, named by its
 * ShopActivityId. A click compares server time with the item's end time and refetches the page if
 * the item has expired. It rejects items already bought, and otherwise opens the buy window, whose
 * success callback updates the matching item in place.
 */
using System.Collections.Generic;
using Google.Protobuf.Collections;
using UnityEngine;

public class UILimitPurchase : MonoBehaviour {
	public static string AssetName = "UILimitPurchase";

	public LimitPurchaseItem m_prefabItem;
	
	private List<PB.LimitPurchaseStruct> m_limitPurchaseData = new List<PB.LimitPurchaseStruct>();
	/// <summary>
	/// A single sprite cache is shared by every item built below and released in OnDestroy.
	/// </summary>
	private BookObjectMgr m_spriteCache = BookObjectMgr.CreateWith(BookObjectMgr.BookObjectType.Image,10);

	public void Init(RepeatedField<PB.LimitPurchaseStruct> data) {
		if (data == null || data.Count == 0) {
			gameObject.SetActive(false);
			return;
		}
		gameObject.SetActive(true);
		m_limitPurchaseData.Clear();
		for (int i = 0; i < data.Count; i++) {
			m_limitPurchaseData.Add(data[i]);
		}

		m_limitPurchaseData.Sort((a, b) => {
			return a.ShowIndex - b.ShowIndex;
		});

		// destroy all last items
		for (int j = 0; j < transform.childCount; j++) {
			// Destroy takes effect at the end of the frame, so childCount stays the same during
			// this loop and each old child is visited.
			Destroy(transform.GetChild(j).gameObject);
		}
		
		for (int i = 0; i < m_limitPurchaseData.Count; i++) {
			GameObject obj = Instantiate(m_prefabItem.gameObject);
			LimitPurchaseItem item = obj.GetComponent<LimitPurchaseItem>();
			item.transform.SetParent(transform);
			item.transform.localPosition = Vector3.zero;
			item.transform.localScale = Vector3.one;
			item.transform.localEulerAngles = Vector3.zero;
			item.gameObject.SetActive(true);
			// BuySuc later looks this item up with transform.Find using the same ShopActivityId
			// string.
			obj.name = m_limitPurchaseData[i].ShopActivityId.ToString();
			item.Init(m_limitPurchaseData[i], OnClickLimitPurchaseItem, m_spriteCache);
		}
	}

	private void OnClickLimitPurchaseItem(LimitPurchaseItem item) {
		var timeSpan = (GameTimeMgr.ConvertStampToDateTime(Singleton<GameTimeMgr>.Instance.ServerTimeStamp()) -
		               GameTimeMgr.ConvertStampToDateTime(item.itemData.EndTimestamp));
		// A positive span means the server time is already past the item's end time.
		if (timeSpan.TotalSeconds > 0) {
			UIPromptMessage.AddMessage(UnitySingleton<StaticDataMgr>.Instance.GetTextWithLanguageKey("record_activity_002"), AssetName);
			Singleton<BusinessMgr>.Instance.operateActivityBusiness.RequestOperateActivityPage(ret => 
			{
				// Rebuilds the whole list from the refreshed page's goods.
				Init(ret.GoodsList);
			});
			return;
		}

		if (item.itemData.IsBuy) {
			UIPromptMessage.AddMessage(UnitySingleton<StaticDataMgr>.Instance.GetTextWithLanguageKey("record_activity_003"), AssetName);
			return;
		}

		UIBuyLimitPurchase.OpenWith(item.itemData, BuySuc, AssetName);
	}

	private void BuySuc(PB.LimitPurchaseSucRet data) {
		bool allBuy = false;
		for (int i = 0; i < m_limitPurchaseData.Count; i++) {
			// Copies the reply's IsBuy into the stored entry and redraws the child named by that
			// id.
			if (m_limitPurchaseData[i].ShopActivityId == data.ShopActivityId) {
				m_limitPurchaseData[i].IsBuy = data.IsBuy;
				Transform oriItem = transform.Find(data.ShopActivityId.ToString());
				LimitPurchaseItem item = oriItem.GetComponent<LimitPurchaseItem>();
				item.UpdateItem(m_limitPurchaseData[i]);
			}

			if (!m_limitPurchaseData[i].IsBuy) {
				allBuy = true;
			}
		}
	}

	private void OnDestroy() {
		m_spriteCache.Destroy();
	}
}
