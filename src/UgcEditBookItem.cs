/*
 * Shows one book in the editing list: RefreshWithData sets its data and name, the edit button
 * opens the book manager layer for this entry, and the content button requests the book's contents
 * before opening UIStoryMake.
 */
using BestHTTP;
using PB;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Ugc书籍编辑中显示的某一本书
/// </summary>
public class UgcEditBookItem : MonoBehaviour
{
	public static string AssetName = "UgcEditBookItem";

	/// <summary>
	/// UGC书的名字
	/// </summary>
	public Text bookName;

	/// <summary>
	/// 编辑按钮
	/// </summary>
	public Button editButton;

	/// <summary>
	/// 进入故事编辑的编辑按钮
	/// </summary>
	public Button contentEditButton;

	/// <summary>
	/// 这个条目中针对的书
	/// </summary>
	public PbUgcBookData bookData;


	private void Start()
	{
		editButton.onClick.AddListener(OnEditButtonClick);
		contentEditButton.onClick.AddListener(OnContentEditButtonClick);
	}

	public void RefreshWithData(PbUgcBookData bookData)
	{
		this.bookData = bookData;
		bookName.text = bookData.BookName;
	}

	#region 按键点击的方法

	void OnEditButtonClick()
	{
		// 弹出一个对应的书的修改界面
		UIUgcMaker.Instance.ShowBookManagerLayer(this);
	}

	/// <summary>
	/// 当当前这个书要编辑内容的时候
	/// </summary>
	void OnContentEditButtonClick()
	{
		// 尝试获取远端的数据
		Singleton<BusinessMgr>.Instance.ugcMakerBusiness.RequestEditBook(bookData, OnRequestEditBookFinish);
	}

	/// <summary>
	/// 当获取书籍相关内容拉取完成的时候
	/// </summary>
	void OnRequestEditBookFinish(BusinessResult result)
	{
		// Only a successful request goes on: the book becomes the current made book in GameDataMgr
		// and is loaded before the story window opens.
		if (!result.isSuccess)
		{
			return;
		}

		// 进入到当前页面
		UgcBookNode ugcBookNode = UgcBookNode.CreateWith(bookData);
		Singleton<GameDataMgr>.Instance.ugcMakerDataMgr.curMakeBook = ugcBookNode;
		ugcBookNode.TestLoadBook();
		UIStoryMake.OpenWith(ugcBookNode, AssetName);
	}
	#endregion
}
