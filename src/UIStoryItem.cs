/*
 * A row in the story list that shows either a scene header or one plot fragment, chosen by
 * RefreshWith. Scene rows show the background name, and fragment rows show the stand images and
 * the text on one line. Edit opens a background picker or UIFragmentEdit. The results are written
 * into the curScene and curFragment objects themselves, so the book model changes in place. Select
 * and delete only report back to the callbacks given to InitWith.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// UGC剧情工程里的剧情节点 
/// </summary>
public class UIStoryItem : MonoBehaviour {

	public static string AssetName = "UIStoryItem";

	[SerializeField]
	public GameObject sceneBgObj;
	[SerializeField]
	public GameObject fragmentBgObj;
	[SerializeField]
	public Text sceneText;
	[SerializeField]
	public Text fragmentText;

	[SerializeField]
	public Button selectButton;
	[SerializeField]
	public Button editButton;
	[SerializeField]
	public Button deleteButton;
	[SerializeField]
	public GameObject selectEffectObj;

	public enum ItemType
	{
		Scene,
		Fragment,
	}

	ItemType curItemType;

	public UgcBookScene curScene;

	public PlotFragmentNode curFragment;

	private Callback<UIStoryItem> selectCallback;

	private Callback<UgcBookScene, PlotFragmentNode> deleteCallback;

	/// <summary>
	/// SetSelect sets this flag, and it blocks repeat selection of an already selected row.
	/// </summary>
	private bool isSelect = false;

	void Start ()
	{
		selectButton.onClick.AddListener(OnSelectButtonClick);
        editButton.onClick.AddListener(OnEditButtonClick);
        deleteButton.onClick.AddListener(OnDeleteButtonClick);
	}


	public void InitWith(Callback<UIStoryItem> selCallback, Callback<UgcBookScene, PlotFragmentNode> delCallback)
	{
		this.selectCallback = selCallback;
		this.deleteCallback = delCallback;
	}

	public void RefreshWith(ItemType itemType, UgcBookScene bookScene, PlotFragmentNode fragment)
	{
		this.curItemType = itemType;
		this.curScene = bookScene;
		this.curFragment = fragment;
		InitContorls();
		if (this.curItemType == ItemType.Scene)
		{
			SetSceneUi();
		}
		else if (this.curItemType == ItemType.Fragment)
		{
			SetFragmentUi();
		}
	}

	private void InitContorls()
	{
		// Exactly one of the two backgrounds is active, and both labels are cleared before one is
		// filled.
		this.sceneBgObj.SetActive(this.curItemType == ItemType.Scene);
		this.fragmentBgObj.SetActive(this.curItemType == ItemType.Fragment);
		this.sceneText.text = string.Empty;
		this.fragmentText.text = string.Empty;
	}

	private void SetSceneUi()
	{
		// An unknown bgId leaves the scene label empty.
		SAAvgBg avgBg = UnitySingleton<StaticDataMgr>.Instance.GetAvgBgWithId(curScene.bgId);
		if (avgBg != null)
		{
			sceneText.text = "场景:" + avgBg.name;
		}
	}

	private void SetFragmentUi()
	{
		System.Text.StringBuilder sb = new System.Text.StringBuilder();
        // A count other than 0, 1 or 2 adds no stand image line.
        if (this.curFragment.standImgCount == 0)
        {
            sb.Append("立绘:无\n");
        }
        else if(curFragment.standImgCount == 1)
        {
            sb.Append("立绘:");
            sb.Append(GetStandImageInfo(curFragment.standImgArray[0]));
            sb.Append("\n");
        }
        else if (this.curFragment.standImgCount == 2)
        {
            sb.Append("左立绘:");
            sb.Append(GetStandImageInfo(curFragment.standImgArray[0]));
            sb.Append("\n");
            sb.Append("右立绘:");
            sb.Append(GetStandImageInfo(curFragment.standImgArray[1]));
            sb.Append("\n");
        }
		// Newlines become spaces so the text stays on one line, for example "a\nb" becomes "a b".
		string text = this.curFragment.showText.Replace("\n", " ");
        sb.Append("文本内容:");
        sb.Append(text);
        this.fragmentText.text = sb.ToString();
	}

    private string GetStandImageInfo(PB.StandImgData stand)
    {
        // Returns an empty string when the slot is null or either lookup fails.
        string info = string.Empty;
        if (stand != null)
        {
            SACharacter chararcter = UnitySingleton<StaticDataMgr>.Instance.GetCharacterWithId(stand.CharacterId);
            SAPlayer player = UnitySingleton<StaticDataMgr>.Instance.GetPlayerWithId(stand.PlayerId);
            if (chararcter != null && player != null)
            {
                info = string.Format("{0} 表情:{1}", chararcter.characterName, player.name);
            }
        }
        return info;
    }

	public void SetSelect(bool isSelect)
	{
		this.isSelect = isSelect;
		this.selectEffectObj.SetActive(isSelect);
	}

	private void OnSelectButtonClick()
	{
		// Scene rows are never selectable, and a row that is already selected ignores further
		// clicks.
		if (this.curItemType == UIStoryItem.ItemType.Scene || isSelect)
		{
			return;
		}
		if (this.selectCallback != null)
		{
			this.selectCallback(this);
		}
	}

	private void OnEditButtonClick()
	{
		if (curItemType == ItemType.Scene)
		{
			this.EditScene();
		}
		else if (this.curItemType == ItemType.Fragment)
		{
			EditPlotFragment();
		}

	}

	void EditScene()
	{
		// 打开背景
		UIAvgBgSelect.OpenWith(this.OnAvgBgEditCallback, "UIStoryItem");
	}

	private void OnAvgBgEditCallback(SAAvgBg avgBg)
	{
		// The picked background id is written into the shared scene before the label is redrawn.
		this.curScene.bgId = avgBg.ID;
		SetSceneUi();
	}


	private void EditPlotFragment()
	{
		// The editor works on a copy, and this callback copies its fields back into curFragment.
		// fragmentId is not copied, and standImgArray is replaced by the copy's array.
		UIFragmentEdit.OpenWith(this.curFragment, (PlotFragmentNode newFragment) =>
		{
			// 回调 更新片段数据
			this.curFragment.standImgCount = newFragment.standImgCount;
			this.curFragment.leftIsTop = newFragment.leftIsTop;
			this.curFragment.standImgArray = newFragment.standImgArray;
			this.curFragment.showText = newFragment.showText;
			this.curFragment.ugcShowTextColorId = newFragment.ugcShowTextColorId;
			this.curFragment.ugcShowTextPower = newFragment.ugcShowTextPower;
			this.curFragment.ugcShowTextTime = newFragment.ugcShowTextTime;
			// 比较fix字段
			if(this.curFragment.standImgCount == 0)
			{
				// A fragment with no stand images becomes narration.
				this.curFragment.fragmentType = PB.AvgStoryType.Aside;
			}
			else
			{
				// With one or two stand images the fragment becomes actor dialogue that shows the
				// speaker's name.
				this.curFragment.fragmentType = PB.AvgStoryType.Actor;
				this.curFragment.showTalkNpcName = true;
				// The speaker is the left slot unless there are two images and the right one is on
				// top. For example, a count of 2 with leftIsTop false picks slot 1.
				PB.StandImgData fixedStand = this.curFragment.standImgArray[0];
				if (this.curFragment.standImgCount == 2 && !this.curFragment.leftIsTop)
				{
					fixedStand = this.curFragment.standImgArray[1];
				}
				// talkNpcIndex stores the speaker's CharacterId, or -1 when that slot is empty.
				if (fixedStand != null)
				{
					this.curFragment.talkNpcIndex = fixedStand.CharacterId;
				}
				else
				{
					this.curFragment.talkNpcIndex = -1;
				}
			}
			SetFragmentUi();
			
		}, UIStoryItem.AssetName);
	}

	private void OnDeleteButtonClick()
	{
		if (this.curItemType == ItemType.Scene)
		{
			// A scene row reports a null fragment, which lets the owner tell a scene delete from a
			// fragment delete.
			this.deleteCallback(curScene, null);
		}
		else if (this.curItemType == ItemType.Fragment)
		{
			this.deleteCallback(curScene, this.curFragment);
		}
	}
}
