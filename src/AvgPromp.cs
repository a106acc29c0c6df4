/*
 * Two-button prompt window. OpenWith shows it through WindowMgr and fills in the title, content
 * and callback, and either button reports its PrompResult to the callback and then hides the
 * window.
 */
using UnityEngine;
using UnityEngine.UI;
using PB;

public class AvgPromp : WindowBase
{
	public Button conformButton;
	public Button cancelButton;
	public Text titleText;
	public Text contentText;

	private Callback<PrompResult> resultCallback;

	public static string AssetName = "AvgPromp";

	/// <summary>
	/// The field is static, so GetWindowValue returns the title and content of the latest OpenWith
	/// call across all instances.
	/// </summary>
	private static string sUIValue;

	public static void OpenWith(string title, string content, Callback<PrompResult> callback, string fromUI = "NULL")
	{
		sUIValue = string.Format("title:{0},content:{1}", title, content);
		WindowMgr.Instance.ShowWindow<AvgPromp>(AssetName, (AvgPromp wnd) =>
		 {
			//刷新
			wnd.Refresh(title, content, callback);
		 }, fromUI);
	}

	// Use this for initialization
	void Start()
	{
		conformButton.onClick.AddListener(OnConformButtonClick);
		cancelButton.onClick.AddListener(OnCancelButtonClick);
	}

	public void Refresh(string title, string content, Callback<PrompResult> callback)
	{
		this.resultCallback = callback;
		this.titleText.text = title;
		this.contentText.text = content;
	}

	#region 事件
	private void OnConformButtonClick()
	{
		// A null callback is allowed, and the window still hides.
		if (resultCallback != null)
		{
			resultCallback(PrompResult.Conform);
		}
		WindowMgr.Instance.HideWindow(AssetName, "NULL");
	}

	private void OnCancelButtonClick()
	{
		if (resultCallback != null)
		{
			resultCallback(PrompResult.Cancel);
		}
		WindowMgr.Instance.HideWindow(AssetName, "NULL");
	}
	#endregion

	public override string GetWindowValue()
	{
		return sUIValue;
	}
}
