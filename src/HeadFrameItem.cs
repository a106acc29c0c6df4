/*
 * Renders one head-frame cell in a recycled scroll list and reports clicks back to its owner.
 * InitWith must run before RefreshWith, because RefreshWith uses the sprite cache that InitWith
 * stores. The owner calls RefreshWith each time the cell is reused for a data item, and a click
 * passes back whichever item was shown last.
 */
using UnityEngine;
using UnityEngine.UI;
using PB;

public class HeadFrameItem : MonoBehaviour
{
	public static string AssetName = "HeadFrameItem";

	//组件绑定
	public Button button = null;
	public Image  imgFrame = null;
	public GameObject objUsed = null;
	public GameObject objLocked = null;
	public GameObject objSelect = null;

	ItemInstance					curData = null;
	Callback<ItemInstance>			clickCallBack = null;
	BookObjectMgr					spriteCache = null;

	void Start()
	{
		button.onClick.AddListener(OnClickButton);
	}

	public void InitWith(BookObjectMgr spriteCache, Callback<ItemInstance> onclick = null)
	{
		this.spriteCache = spriteCache;
		clickCallBack = onclick;
	}

	public void RefreshWith(ItemInstance data, bool isSelect)
	{
		// The sprite reloads only when the template Id changes, so reusing a cell for the same
		// frame keeps its image. The first refresh always loads, because curData starts null.
		if (curData == null || curData.Template.Id != data.Template.Id)
		{
			spriteCache.SetImageValue(imgFrame, data.Template.Series, data.Template.Icon);
		}
		curData = data;
		objUsed.SetActive(curData.HeadFrame.WearStatus == WearStatus.WearOn);
		objLocked.SetActive(curData.HeadFrame.Status != CollectionStatus.Obtain);
        bool hasNew = curData.HeadFrame.NewStatus == NewStatus.NewOn;
        RemindEventListener.Get(gameObject).SetStatus(RemindType.New, hasNew, new Vector3(45,45));
		RefreshSelectionState(isSelect);
	}

	public void RefreshSelectionState(bool select)
	{
		objSelect.SetActive(select);
	}

	void OnClickButton()
	{
		if (clickCallBack != null)
		{
			// curData stays null until the first RefreshWith, so a click before then passes null
			// to the callback.
			clickCallBack(curData);
		}
	}
}
