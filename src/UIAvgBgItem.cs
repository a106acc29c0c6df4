using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 背景图的Item
/// </summary>
public class UIAvgBgItem : MonoBehaviour
{
	public static string AssetName = "UIAvgBgItem";

	/// <summary>
	/// 图片背景
	/// </summary>
	public Image bgImage;

	/// <summary>
	/// 背景名称标题
	/// </summary>
	public Text bgNameText;

	/// <summary>
	/// 选中效果
	/// </summary>
	public GameObject selectEffectGo;

	/// <summary>
	/// 点击按钮
	/// </summary>
	public Button itemButton;

	/// <summary>
	/// 当前标记的数据
	/// </summary>
	public SAAvgBg bgData;

	/// <summary>
	/// 是不是选中状态
	/// </summary>
	private bool isSelected;

	/// <summary>
	/// 选择回调
	/// </summary>
	private Callback<UIAvgBgItem> selectCallback;

	/// <summary>
	/// 记录的资源管理器
	/// </summary>
	private Object avgBgSpriteCreator;

	// Use this for initialization
	void Start()
	{
		itemButton.onClick.AddListener(OnItemClick);
	}

	/// <summary>
	/// 初始化Item
	/// </summary>
	/// <param name="selCallback"></param>
	public void InitWith(Object bgThumCreator, Callback<UIAvgBgItem> selCallback)
	{
		avgBgSpriteCreator = bgThumCreator;
		selectCallback = selCallback;
	}

	/// <summary>
	///  设置是否选中状态
	/// </summary>
	/// <param name="select"></param>
	public void SetSelect(bool select)
	{
		isSelected = select;
		selectEffectGo.SetActive(select);
	}

	public void RefreshWith(SAAvgBg bgData)
	{
		this.bgData = bgData;
		bgNameText.text = bgData.name;
		// Reapplies the stored selection state after new data comes in; the owner then sets the
		// real state.
		SetSelect(isSelected);
	}

	void OnItemClick()
	{
		// Clicking an item that is already selected does nothing; only the first click on a new
		// item calls back.
		if (isSelected)
		{
			return;
		}

		if (selectCallback != null)
		{
			selectCallback(this);
		}
	}
}
