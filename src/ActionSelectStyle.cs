/*
 * Builds a row of selectable item views for either a list of NPC nodes or a list of prop nodes,
 * one item per slot in itemsRtParent, and passes the player's pick to a callback the caller
 * supplies. Each refresh first calls ClearData, which destroys the items spawned earlier and drops
 * both callbacks, so only the latest list and callback stay live. Items are instantiated from an
 * asset bundle prefab and placed under the matching slot. They are wired to OnNpcNodeClick or
 * OnPropNodeClick, which keep curSelectUiItem as the one selected item and toggle SetSelect on the
 * old and new choice.
 */
using UnityEngine;
using System.Collections.Generic;
using DG.Tweening;

public class ActionSelectStyle : MonoBehaviour
{
	public enum StyleType
	{
		HasItem1 = 1,
		HasItem2 = 2,
		HasItem3 = 3,
		HasItem4 = 4,
		HasItem5 = 5,
	}
	public Animator animator;
	public StyleType styleType;//面板类型
	public RectTransform[] itemsRtParent;//预制体父级数组

	//--------------------
	Callback<PB.ActionNpcNode,int> npcClickCallBack;//主角选择回调
	Callback<PB.ActionPropNode,int> propClickCallBack;//道具选择回调
	ActionSelectUiItem curSelectUiItem;//当前选中的item
	List<ActionSelectUiItem> actionUiItems = new List<ActionSelectUiItem>();//Items缓存池
	//--------------------
	private float normalScale = 1f;

	//刷新选择项目
	public void RefreshWithNpcList(List<PB.ActionNpcNode> npcList,Callback<PB.ActionNpcNode,int> callBack)
	{
		ClearData ();
		npcClickCallBack = callBack;

		// The list is drawn only when its count equals the numeric StyleType: HasItem3 needs
		// exactly three nodes, otherwise no items are made and the panel stays empty, though the
		// callback is still stored. itemsRtParent must hold at least that many slots.
		if (npcList.Count != (int)styleType)
		{
			return;
		}

		for (int i = 0; i < npcList.Count; i++) {
			var npcNode = npcList [i];
			var itemRect = itemsRtParent [i];
			var item = CreateNewActionUiItem (itemRect);
			item.RefreshItemWith (npcNode,i, OnNpcNodeClick);
		}
	}

	public void RefrshWithPropList(List<PB.ActionPropNode> propList,Callback<PB.ActionPropNode,int> callBack)
	{
		ClearData ();
		propClickCallBack = callBack;
		// Same count rule as the NPC path: a mismatch leaves the panel empty but keeps the
		// callback.
		if (propList.Count != (int)styleType)
		{
			return;
		}
		for (int i = 0; i < propList.Count; i++) {
			var propNode = propList [i];
			var itemRect = itemsRtParent [i];
			var item = CreateNewActionUiItem (itemRect);
			item.RefreshItemWith (propNode, i, OnPropNodeClick);
		}
	}

	public void ClearData()
	{
		ClearActionItems ();
		npcClickCallBack = null;
		propClickCallBack = null;
		normalScale = 1f;
	}

	ActionSelectUiItem CreateNewActionUiItem(RectTransform parent)
	{
		var load = AssetBundles.Manager.AssetBundleManager.Instance.LoadAsset("ActionSelectUiItem", typeof(GameObject), true, "System");
		var objPrefab = load.GetAsset<GameObject> ();
		AssetBundles.Manager.AssetBundleManager.Instance.UnloadAssetBundleWithAssetName ("ActionSelectUiItem", "System");
		var obj = Instantiate (objPrefab);
		ActionSelectUiItem item = obj.GetComponent<ActionSelectUiItem> ();
		// The item is parented at zero position and unit scale inside its slot and recorded in
		// actionUiItems, so the next ClearData can destroy it.
		item.transform.SetParent (parent,Vector3.zero,Vector3.one);
		actionUiItems.Add (item);


		//动态修改样式
		RectTransform rt = item.transform as RectTransform;
		// The item takes its slot's size, so each slot in the scene decides how large its item is.
		rt.sizeDelta = parent.sizeDelta;
		parent.localScale = Vector3.one;
		return item;
	}

	//主角节点按下
	void OnNpcNodeClick(ActionSelectUiItem npcNode,int index)
	{
		// The previous item is deselected first (shrunk and masked) so only one item looks
		// selected at a time.
		if (curSelectUiItem != null) {
			curSelectUiItem.SetSelect (false);
		}
		curSelectUiItem = npcNode;
		curSelectUiItem.SetSelect (true);
		if (npcClickCallBack != null) {
			npcClickCallBack (npcNode.npcData,index);
		}
	}
	//道具节点按下
	void OnPropNodeClick(ActionSelectUiItem propNode,int index)
	{
		if (curSelectUiItem != null) {
			curSelectUiItem.SetSelect (false);
		}
		curSelectUiItem = propNode;
		curSelectUiItem.SetSelect (true);
		if (propClickCallBack != null) {
			propClickCallBack (propNode.propData,index);
		}
	}

	//清除缓存数据
	void ClearActionItems()
	{
		// DestroyImmediate removes the old items at once, so a refresh does not leave them under
		// the slots next to the new ones made in the same call.
		for (int i = 0; i < actionUiItems.Count; i++) {
			var item = actionUiItems [i];
			DestroyImmediate (item.gameObject);
		}
		actionUiItems.Clear ();
	}

}
