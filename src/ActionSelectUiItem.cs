/*
 * One selectable card that holds either an NPC node or a prop node, shows its image both as the
 * main picture and as a mask overlay, and reports clicks with its slot index. Awake wires the
 * button and creates the image loader that OnDestroy releases. Each RefreshItemWith overload nulls
 * the other kind's data and callback, so OnButtonClick fires at most one of them.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class ActionSelectUiItem : MonoBehaviour
{
	public PB.ActionNpcNode npcData;
	public PB.ActionPropNode propData;
	private Callback<ActionSelectUiItem,int> npcSelCallback;
	private Callback<ActionSelectUiItem,int> propSelCallback;
	private int index;
	public Button button;
	public Image maskImg;
	public Image actionImage;
	private BookObjectMgr imageSetting;
	

	void Awake()
	{
		button.onClick.AddListener (OnButtonClick);

		imageSetting = BookObjectMgr.CreateWith (BookObjectMgr.BookObjectType.Image, 3);
	}

	void OnDestroy()
	{
		imageSetting.Destroy ();
	}

	public void RefreshItemWith(PB.ActionNpcNode npcNode,int index, Callback<ActionSelectUiItem,int> callBack)
	{
		this.npcData = npcNode;
		this.npcSelCallback = callBack;
		this.propData = null;
		this.propSelCallback = null;
		this.index = index;
		// The NPC's thumbnail is found through its PlayerId; when no player matches, an error is
		// logged and both images keep whatever they showed before.
		var player = Singleton<EditorStatic>.Instance.GetPlayerWithId (npcData.PlayerId);
		if (player != null)
		{
			imageSetting.SetImageValue (actionImage, Singleton<AvgStoryCtrl>.Instance.bookSeriesName, player.thum, null);
			imageSetting.SetImageValue (maskImg, Singleton<AvgStoryCtrl>.Instance.bookSeriesName, player.thum, null);
		}
		else
		{
			LoveLog.Error (LoveLogTag.Avg, "can't find  saplayer with player id =  " + npcData.PlayerId.ToString());
		}

	}
	public void RefreshItemWith(PB.ActionPropNode propNode,int index, Callback<ActionSelectUiItem,int> callBack)
	{
		this.npcData = null;
		this.npcSelCallback = null;
		this.propData = propNode;
		this.propSelCallback = callBack;
		this.index = index;
		// For props the PropName itself is used as the image path.
		string facePath = propNode.PropName;
		imageSetting.SetImageValue (actionImage, Singleton<AvgStoryCtrl>.Instance.bookSeriesName, facePath, null);
		imageSetting.SetImageValue (maskImg, Singleton<AvgStoryCtrl>.Instance.bookSeriesName, facePath, null);
	}

	/// <summary>
	/// Selected: full size with the mask hidden. Unselected: scaled to 0.8 with the mask shown.
	/// </summary>
	public void SetSelect(bool isSelect)
	{
		maskImg.gameObject.SetActive (!isSelect);
		if (isSelect) {
			transform.localScale = Vector3.one;
		} else {
			transform.localScale = new Vector3 (0.8f, 0.8f, 0.8f);
		}
	}

	private void OnButtonClick()
	{
		// Both refresh paths null the other kind's pair, so only one branch can match.
		if (npcData != null && npcSelCallback != null) {
			npcSelCallback.Invoke (this,index);
		} else if (propData != null && propSelCallback != null) {
			propSelCallback (this,index);
		}
	}


}
