using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 分类按钮上的脚本
/// </summary>
public class UgcBgTypeButton : MonoBehaviour
{
	/// <summary>
	/// 对应的配置文件
	/// </summary>
	public static string AssetForFirstType = "ugcBgFirstType";

	/// <summary>
	/// 对应的配置文件
	/// </summary>
	public static string AssetForSecondType = "ugcBgSecondType";

	/// <summary>
	/// 实际点击按键
	/// </summary>
	public Button itemButton;
	/// <summary>
	/// 未选中情况下的背景图
	/// </summary>
	public Image normalImage;

	/// <summary>
	/// 选中情况下的背景图
	/// </summary>
	public Image selectedImage;

	/// <summary>
	/// 按钮标题
	/// </summary>
	public Text buttonTitleText;

	/// <summary>
	/// 当前是否是选中状态
	/// </summary>
	private bool isSelect;

	/// <summary>
	///  切换按键状态的回调
	/// </summary>
	private Callback<UgcBgTypeButton> selectCallback;

	/// <summary>
	/// 该按钮数据
	/// </summary>
	public SAUgcBgType ugcBgTypeData;

	private void Start()
	{
		itemButton.onClick.AddListener(OnItemButtonClick);
	}

	public void Refresh(SAUgcBgType bgType)
	{
		ugcBgTypeData = bgType;
		buttonTitleText.text = ugcBgTypeData.name;
	}

	#region 对按钮选中事件的回调

	private void OnItemButtonClick()
	{
		// A button that is already selected ignores clicks, so the callback fires only when the
		// selection changes.
		if (isSelect)
		{
			return;
		}

		// 当前回调
		if (selectCallback != null)
		{
			selectCallback(this);
		}
	}

	public void SetSelect(bool isSelect)
	{
		this.isSelect = isSelect;

		// 设置状态显示
		normalImage.gameObject.SetActive(!isSelect);
		selectedImage.gameObject.SetActive(isSelect);

		// The button's target graphic follows whichever image is visible, so its transition tint
		// shows on the visible image.
		if (isSelect)
		{
			itemButton.targetGraphic = selectedImage;
		}
		else
		{
			itemButton.targetGraphic = normalImage;
		}
	}

	public void SetSelectCallback(Callback<UgcBgTypeButton> callBack)
	{
		selectCallback = callBack;
	}
	#endregion
}
