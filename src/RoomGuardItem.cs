/*
 * Displays one guard item (icon, name, owned count and guard value) plus a selection marker that
 * the owning panel toggles. A click reports this view through the callback given to InitWith.
 * InitWith must run before the first click and before RefreshItem, which uses the shared sprite
 * manager it stores.
 */
using Google.Protobuf;
using System.Collections;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using PB;

public class RoomGuardItem : MonoBehaviour
{
	public Image itemImage;

	public Text itemNmaeText;

	public Text guardValueText;

	public Text leftNumberText;

	public Button itemButton;

	public GameObject selectObject;

	private BookObjectMgr spriteObjMgr;

	private Callback<RoomGuardItem> selectCallback;

	public ItemInstance itemInstance;

	private void Start()
	{
		this.itemButton.onClick.AddListener(new UnityAction(this.OnItemButtonClick));
	}

	public void InitWith(Callback<RoomGuardItem> selCallback, BookObjectMgr objectMgr)
	{
		this.selectCallback = selCallback;
		this.spriteObjMgr = objectMgr;
	}

	private void OnItemButtonClick()
	{
		this.selectCallback(this);
	}

	public void RefreshItem(ItemInstance itemData)
	{
		this.itemInstance = itemData;
		this.spriteObjMgr.SetImageValue(this.itemImage, itemData.Template.Series, itemData.Template.Icon, null);
		this.itemNmaeText.text = itemData.Template.Name;
		this.leftNumberText.text = itemData.Count.ToString();
		this.guardValueText.text = string.Format("守护+{0}", itemData.Template.Guard.EffectCount);
		base.StartCoroutine(this.RefreshNumText());
	}

	private IEnumerator RefreshNumText()
	{
		// Waits one frame for the new count text, then toggles the parent ContentSizeFitter and
		// forces a layout rebuild so the container fits the text.
		yield return null;
		ContentSizeFitter parentItem = leftNumberText.GetComponentInParent<ContentSizeFitter>();
		if (null != parentItem)
		{
			parentItem.enabled = false;
			parentItem.enabled = true;
			UnityEngine.UI.LayoutRebuilder.ForceRebuildLayoutImmediate(parentItem.transform as RectTransform);
		}
		yield break;
	}

	public void SetSelect(bool isSelect)
	{
		this.selectObject.SetActive(isSelect);
	}
}
