/*
 * Edits a book's name, cover and theme, either for a new book or for an existing one, depending on
 * operateType. OpenWith passes the data in through SetData, which fills the form only in
 * ModifyAttribute mode. Cover and theme come back from picker windows into OnCoverChanged and
 * OnThemeChanged, which store the chosen values in fields. Saving sends a fresh PbUgcBookData
 * request; on success the window closes and the caller receives the data from the result.
 */
using PB;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 书籍制作的界面
/// </summary>
public class UIBookAttributeEdit : WindowBase
{
	public static string AssetName = "UIBookAttributeEdit";

	/// <summary>
	/// 返回按键
	/// </summary>
	public Button backButton;

	/// <summary>
	/// 选择封面按键
	/// </summary>
	public Button coverButton;

	/// <summary>
	/// 选择主题按键
	/// </summary>
	public Button themeButton;

	/// <summary>
	/// 保存按键
	/// </summary>
	public Button saveButton;

	/// <summary>
	/// 封面
	/// </summary>
	public Image imgCover;

	/// <summary>
	/// 主题
	/// </summary>
	public Image imgTheme;

	/// <summary>
	/// 书籍类型下拉
	/// </summary>
	public Dropdown bookTypeDropDown;

	/// <summary>
	/// 书名
	/// </summary>
	public InputField bookNameInputField;

	/// <summary>
	/// 简介
	/// </summary>
	public InputField introdutionInputField;

	/// <summary>
	/// 操作类型
	/// </summary>
	private BookOperateType operateType;

	/// <summary>
	/// 保存的数据
	/// </summary>
	private PbUgcBookData bookData;

	/// <summary>
	/// 返回的方法
	/// </summary>
	private Callback<PbUgcBookData> callBack;

	/// <summary>
	/// 选择的封面Base64
	/// </summary>
	private string selectCover;

	/// <summary>
	/// 选择的主题Id
	/// </summary>
	private int selectTheme;

	#region 窗口的生命周期中的方法

	public static void OpenWith(BookOperateType operateType, PbUgcBookData bookData, Callback<PbUgcBookData> callback, string fromUi)
	{
		WindowMgr.Instance.ShowWindow<UIBookAttributeEdit>(AssetName, (wnd) =>
		{
			wnd.SetData(operateType, bookData, callback);
		}, fromUi);
	}
	#endregion

	// Use this for initialization
	void Start()
	{
		backButton.onClick.AddListener(OnBackButtonClick);
		coverButton.onClick.AddListener(OnCoverButtonClick);
		themeButton.onClick.AddListener(OnThemeButtonClick);
		saveButton.onClick.AddListener(OnSaveButtonClick);

		bookTypeDropDown.onValueChanged.AddListener(OnBookTypeDrowDownValueChanged);
	}


	public void SetData(BookOperateType operateType, PbUgcBookData bookData, Callback<PbUgcBookData> callback)
	{
		this.operateType = operateType;
		this.bookData = bookData;
		callBack = callback;

		// Only ModifyAttribute reads bookData here, so in other modes the form keeps whatever its
		// fields already show.
		if (operateType == BookOperateType.ModifyAttribute)
		{
			bookNameInputField.text = bookData.BookName;
			OnCoverChanged(bookData.Cover);
			OnThemeChanged(bookData.Theme);
		}
	}



	#region 按键的事件

	void OnBackButtonClick()
	{
		WindowMgr.Instance.DestroyWindow(AssetName);
	}

	void OnCoverButtonClick()
	{
		UICoverSelect.OpenWith((strCover) =>
		{
			OnCoverChanged(strCover);
		}, AssetName);
	}

	void OnCoverChanged(string strCover)
	{
		this.selectCover = strCover;

		// The cover is a Base64 string decoded to a texture; the sprite spans the whole texture
		// with a centred pivot, and a null cover hides the image.
		if (this.selectCover != null) {
			Texture2D texture2D = UIUtil.Base64StringToTexture2D(selectCover);
			imgCover.sprite = Sprite.Create(texture2D, new Rect(0, 0, texture2D.width, texture2D.height), new Vector2(0.5f, 0.5f));
			imgCover.gameObject.SetActive(true);
		}
		else
		{
			imgCover.gameObject.SetActive(false);
		}

	}

	void OnThemeButtonClick()
	{
		// With no book data, as when adding a book, the picker opens with theme 0.
		int theme = 0;
		if (bookData != null) {
			theme = bookData.Theme;
		}
		UIThemeSelect.OpenWith(theme, OnThemeChanged, AssetName);
	}

	void OnThemeChanged(int theme)
	{
		// The ID is stored even when static data has no such theme; in that case the theme image
		// is hidden.
		selectTheme = theme;

		SATheme saTheme = UnitySingleton<StaticDataMgr>.Instance.GetThemeWithId(selectTheme);
		if (saTheme != null)
		{
			Sprite tmp = null;
			if (null != tmp)
			{
				imgTheme.sprite = tmp;
			}
			imgTheme.gameObject.SetActive(true);
		}
		else
		{
			imgTheme.gameObject.SetActive(false);
		}
	}

	void OnBookTypeDrowDownValueChanged(int index)
	{
	}

	void OnSaveButtonClick()
	{
		// An empty name cancels saving without any message.
		if (string.IsNullOrEmpty(bookNameInputField.text))
		{
			return;
		}

		// 从状态栏上选择数据
		PbUgcBookData bookData = new PbUgcBookData();
		// A new book sends only its name, while a modification also copies BookId from the book
		// passed to SetData; both then take the current theme and cover.
		if (operateType == BookOperateType.AddBook)
		{
			bookData.BookName = bookNameInputField.text;
		}
		else
		{
			bookData.BookId = this.bookData.BookId;
			bookData.BookName = bookNameInputField.text;
		}

		bookData.Theme = selectTheme;
		// A missing cover is sent as an empty string rather than null.
		bookData.Cover = selectCover ?? string.Empty;
		
		Singleton<BusinessMgr>.Instance.ugcMakerBusiness.RequestBookOperate(bookData, operateType, OnBookOperateResult);
	}

	/// <summary>
	/// 当修改UzcBook时
	/// </summary>
	/// <param name="result"></param>
	void OnBookOperateResult(BusinessResult result)
	{
		// On failure the window stays open and the callback is not called; on success result.data
		// is cast to PbUgcBookData for the caller.
		if (result.isSuccess)
		{
			WindowMgr.Instance.DestroyWindow(AssetName);
			PbUgcBookData data = (PbUgcBookData) result.data;
			callBack(data);
		}
	}
	#endregion
}
