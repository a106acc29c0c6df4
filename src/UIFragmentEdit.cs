/*
 * A window that edits a plot fragment on a private copy. InitWith copies the given fragment field
 * by field into editFragment and pushes it into the controls. The sliders, dropdowns and
 * sub-pickers then change only the copy. Confirm reads the text field, hands the copy to the
 * callback and closes, while Back closes and leaves the original untouched. The actor and colour
 * buttons open UICharacterSelect and UIColorSelect, whose callbacks write into the same copy.
 */
using UnityEngine;
using UnityEngine.UI;

public class UIFragmentEdit : WindowBase {

	public static string AssetName = "UIFragmentEdit";

    [SerializeField]
    public Text titleText;
    [SerializeField]
    public Button backButton;

	[SerializeField]
	public Dropdown actorDropDown;
	[SerializeField]
	public Button addLeftActorButton;
	[SerializeField]
	public Button addRightActorButton;
	[SerializeField]
	public Dropdown actorLayerDropDown;
	[SerializeField]
	public InputField showTextInputFiled;
	[SerializeField]
	public Text showTextCountText;
	[SerializeField]
	public Button colorButton;
	[SerializeField]
	public Image colorImage;
	[SerializeField]
	public Text powerText;
	[SerializeField]
	public Slider powerSlider;
	[SerializeField]
	public Text timeText;
	[SerializeField]
	public Slider timeSlider;
	[SerializeField]
	public Button txtDelayButton;
	[SerializeField]
	public Button conformButton;
	[SerializeField]
	public GameObject leftActorObj;
	[SerializeField]
	public GameObject rightActorObj;
	[SerializeField]
	public GameObject actorLayerObj;

	private Callback<PlotFragmentNode> editCallback;

	private PlotFragmentNode editFragment;

	public static void OpenWith(PlotFragmentNode oldFragment, Callback<PlotFragmentNode> editCallback, string fromUi)
	{
		WindowMgr.Instance.ShowWindow<UIFragmentEdit>(UIFragmentEdit.AssetName, (UIFragmentEdit fragmentEdit) =>
		{
			// 传入被修改片段和回调
			fragmentEdit.InitWith(oldFragment, editCallback);
		}, fromUi);
	}

	void Start ()
	{
		backButton.onClick.AddListener(OnBackButtonClick);
		addLeftActorButton.onClick.AddListener(OnChgLeftActorButtonClick);
		addRightActorButton.onClick.AddListener(OnChgRightActorButtonClick);
		colorButton.onClick.AddListener(OnColorButtonClick);
		actorDropDown.onValueChanged.AddListener(OnActorCountValueChg);
		actorLayerDropDown.onValueChanged.AddListener(OnActorLayerValueChg);
		powerSlider.onValueChanged.AddListener(OnPowerValueChg);
		timeSlider.onValueChanged.AddListener(OnTimeValueChg);
		txtDelayButton.onClick.AddListener(OnTxtDelayButtonClick);
		conformButton.onClick.AddListener(OnConformButtonClick);
	}

	public void InitWith(PlotFragmentNode oldFragment, Callback<PlotFragmentNode> editCallback)
	{
		this.editCallback = editCallback;

		// 从fragment copy一份数据出来
		this.editFragment = PlotFragmentNode.CreateNewFragment();
		// The fields are copied one by one so that edits never reach oldFragment until the
		// callback applies them.
		this.editFragment.fragmentId = oldFragment.fragmentId;
		this.editFragment.standImgCount = oldFragment.standImgCount;
		this.editFragment.leftIsTop = oldFragment.leftIsTop;
		this.editFragment.isParallelActor = oldFragment.isParallelActor;
		// Only the first standImgCount slots are copied, and a null old slot keeps whatever
		// CreateNewFragment put there.
		for (int i = 0; i < this.editFragment.standImgCount; i++)
		{
			PB.StandImgData oldStand = oldFragment.standImgArray[i];
			if (oldStand != null)
			{
				PB.StandImgData newStand = new PB.StandImgData();
				newStand.Index = oldStand.Index;
				newStand.CharacterId = oldStand.CharacterId;
				newStand.PlayerId = oldStand.PlayerId;
				this.editFragment.standImgArray[i] = newStand;
			}
		}
		this.editFragment.showText = oldFragment.showText.Clone() as string;
		this.editFragment.ugcShowTextColorId = oldFragment.ugcShowTextColorId;
		this.editFragment.ugcShowTextPower = oldFragment.ugcShowTextPower;
		this.editFragment.ugcShowTextTime = oldFragment.ugcShowTextTime;

		RefreshUi();
	}

	private void RefreshUi()
	{
		// The dropdown's option index is the stand image count itself, so 0, 1 and 2 map straight
		// to the count.
		this.actorDropDown.value = this.editFragment.standImgCount;
		RefreshActorUi();
		RefreshCurColor();
		RefreshOther();
	}

	private void RefreshActorUi()
	{
		// A count of 0 hides both actors, 1 shows only the left one, and 2 also shows the right
		// actor and the layer choice.
		this.leftActorObj.SetActive(this.editFragment.standImgCount > 0);
		this.rightActorObj.SetActive(this.editFragment.standImgCount > 1);
		this.actorLayerObj.SetActive(this.editFragment.standImgCount > 1);
		// Layer option 0 means the left actor is on top and 1 means the right one is, the same
		// mapping that OnActorLayerValueChg uses.
		if(this.editFragment.leftIsTop)
		{
			this.actorLayerDropDown.value = 0;
		}
		else
		{
			this.actorLayerDropDown.value = 1;
		}
	}

	private void RefreshCurColor()
	{
		// An unknown colour id leaves the swatch unchanged.
		SAColor color = UnitySingleton<StaticDataMgr>.Instance.GetColorWithId(this.editFragment.ugcShowTextColorId);
		if (color != null)
		{
			this.colorImage.color = ColorUtil.HexString2Color(color.color);
		}
	}

	private void RefreshOther()
	{
		this.powerText.text = this.editFragment.ugcShowTextPower.ToString();
		this.timeText.text = this.editFragment.ugcShowTextTime.ToString();
		this.powerSlider.value = this.editFragment.ugcShowTextPower;
		this.timeSlider.value = this.editFragment.ugcShowTextTime;
		this.showTextInputFiled.text = this.editFragment.showText;
		// The counter shows the text length against 100, for example "12/100". It is set only
		// here, not while the user types.
		this.showTextCountText.text = string.Format("{0}/100", this.editFragment.showText.Length);
	}


	private void OnBackButtonClick()
	{
		WindowMgr.Instance.DestroyWindow(UIFragmentEdit.AssetName);
	}

	private void OnChgLeftActorButtonClick()
	{
		// The chosen player replaces slot 0 with a new StandImgData that carries only the
		// character and player ids. The window labels are not refreshed.
		UICharacterSelect.OpenWith( (SAPlayer selectPlayer) =>
		{
			this.editFragment.standImgArray[0] = new PB.StandImgData()
			{
				CharacterId = selectPlayer.characterId,
				PlayerId = selectPlayer.id,
			};
		}, UIFragmentEdit.AssetName);
	}

	private void OnChgRightActorButtonClick()
	{
		UICharacterSelect.OpenWith((SAPlayer selectPlayer) => 
		{
			// Same as the left button but writes slot 1.
			this.editFragment.standImgArray[1] = new PB.StandImgData()
			{
				CharacterId = selectPlayer.characterId,
				PlayerId = selectPlayer.id,
			};
		}, UIFragmentEdit.AssetName);
	}

	private void OnColorButtonClick()
	{
		SAColor oldAColor = UnitySingleton<StaticDataMgr>.Instance.GetColorWithId(this.editFragment.ugcShowTextColorId);
			// The picker starts at the fragment's current colour, and a null result is ignored.
			UIColorSelect.OpenWith(oldAColor, 
			(SAColor selColor) => { 
			{
				if(selColor != null)
				{
					this.editFragment.ugcShowTextColorId = selColor.ID;
					this.RefreshCurColor();
				}
			}
		}, UIFragmentEdit.AssetName);
	}

	private void OnActorCountValueChg(int index)
	{
		if (index != this.editFragment.standImgCount)
		{
			// Lowering the count hides slots but does not clear them, so the entries in
			// standImgArray stay in the copy.
			this.editFragment.standImgCount = index;
			this.RefreshActorUi();
		}
	}

	private void OnActorLayerValueChg(int index)
	{
		this.editFragment.leftIsTop = (index == 0);
	}

	private void OnPowerValueChg(float value)
	{
		// The slider value is truncated, so 3.7 is stored as 3.
		this.editFragment.ugcShowTextPower = (int)value;
		this.powerText.text = this.editFragment.ugcShowTextPower.ToString();
	}

	private void OnTimeValueChg(float value)
	{
		this.editFragment.ugcShowTextTime = (int)value;
		this.timeText.text = this.editFragment.ugcShowTextTime.ToString();
	}

	private void OnTxtDelayButtonClick()
	{

	}

	private void OnConformButtonClick()
	{
		// The text is read from the input field only at confirm time, so typing alone changes
		// nothing in the copy.
		this.editFragment.showText = this.showTextInputFiled.text;
		// editCallback is called without a null check, so OpenWith must be given one.
		editCallback(this.editFragment);
		WindowMgr.Instance.DestroyWindow(UIFragmentEdit.AssetName);
	}
}
