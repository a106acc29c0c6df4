/*
 * A confirmation dialog, opened by window name, with either a single confirm button or a confirm
 * and cancel pair. OpenWith stores a title and content summary for GetWindowValue, then the window
 * manager's setup delegate calls InitWith. InitWith sets the texts, the button labels, which
 * buttons are visible, and the callback. Each button reports true for confirm or false for cancel,
 * then closes the window unless closeWhenClick was false.
 */
using UnityEngine;
using UnityEngine.UI;

public class UIPromp : WindowAnimator
{
	public enum PrompType
	{
		Confirm,
		ConfirmAndCandel
	}

	public Text titleText;

	public Text tipsText;

	public Button confirm1Button;

	public Button confirm2Button;

	public Button cancel2Button;

	protected Callback<bool> callBack;

	/// <summary>
	/// This field is static, so it holds the summary of the most recently opened prompt of this
	/// class rather than of this instance.
	/// </summary>
	private static string sUiValue;

	private bool closeWhenClick = true;

	public static void OpenWith(PrompType promType, string title, string msg, Callback<bool> callBack, string fromUi = "NULL", bool closeWhenClick = true)
	{
		// This overload supplies default confirm and cancel button labels.
		OpenWith(promType, title, msg, "确 定", "取 消", callBack, fromUi, closeWhenClick);
	}

	public static void OpenWith(PrompType promType, string title, string msg, string conformButtonTxt, string cancelButtonTxt, Callback<bool> callBack, string fromUi = "NULL", bool closeWhenClick = true)
	{
		sUiValue = $"title:{title},content:{msg}";
		WindowMgr.Instance.ShowWindow("UIPromp", delegate(UIPromp wnd)
		{
			wnd.InitWith(promType, title, msg, conformButtonTxt, cancelButtonTxt, callBack, closeWhenClick);
		}, fromUi);
	}

	private void Start()
	{
		confirm1Button.onClick.AddListener(OnConfirm1ButtonClick);
		confirm2Button.onClick.AddListener(OnConfirm2ButtonClick);
		cancel2Button.onClick.AddListener(OnCancel2ButtonClick);
	}

	public void InitWith(PrompType promType, string title, string msg, string confirmButtonTxt, string cancelButtonTxt, Callback<bool> callBack, bool closeWhenClick)
	{
		this.closeWhenClick = closeWhenClick;
		this.callBack = callBack;
		confirm1Button.gameObject.SetActive(promType == PrompType.Confirm);
		confirm2Button.gameObject.SetActive(promType == PrompType.ConfirmAndCandel);
		cancel2Button.gameObject.SetActive(promType == PrompType.ConfirmAndCandel);
		// Only the visible buttons get labels, so the hidden set keeps whatever text it had.
		if (promType == PrompType.Confirm)
		{
			UIUtil.SetButtonTitle(confirm1Button.transform, confirmButtonTxt);
		}
		else
		{
			UIUtil.SetButtonTitle(confirm2Button.transform, confirmButtonTxt);
			UIUtil.SetButtonTitle(cancel2Button.transform, cancelButtonTxt);
		}
		titleText.text = title;
		tipsText.text = msg;
	}

	public override string GetWindowValue()
	{
		return sUiValue;
	}

	private void OnConfirm1ButtonClick()
	{
		if (callBack != null)
		{
			callBack(obj: true);
		}
		CheckAndClose();
	}

	private void OnConfirm2ButtonClick()
	{
		if (callBack != null)
		{
			callBack(obj: true);
		}
		CheckAndClose();
	}

	private void OnCancel2ButtonClick()
	{
		if (callBack != null)
		{
			callBack(obj: false);
		}
		CheckAndClose();
	}

	private void CheckAndClose()
	{
		// When closeWhenClick is false, the window stays open after the callback has run.
		if (closeWhenClick)
		{
			CloseUI();
		}
	}
}
