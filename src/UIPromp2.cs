/*
 * A prompt variant opened under the window name UIPromp2, with its own static summary that its
 * GetWindowValue returns. It reuses the base InitWith, always passing true for closeWhenClick. Its
 * own click handlers call CloseUI directly after the callback, so the window closes after every
 * button.
 */
using UnityEngine;
using UnityEngine.UI;

public class UIPromp2 : UIPromp
{
	/// <summary>
	/// This field hides the base field of the same name, so the two prompt classes do not overwrite
	/// each other's summary.
	/// </summary>
	private static string sUiValue;

	public static void OpenWith(PrompType promType, string title, string msg, string conformButtonTxt, string cancelButtonTxt, Callback<bool> callBack, string fromUi = "NULL")
	{
		sUiValue = $"title:{title},content:{msg}";
		WindowMgr.Instance.ShowWindow("UIPromp2", delegate(UIPromp wnd)
		{
			wnd.InitWith(promType, title, msg, conformButtonTxt, cancelButtonTxt, callBack, closeWhenClick: true);
		}, fromUi);
	}

	private new void Start()
	{
		confirm1Button.onClick.AddListener(OnConfirm1ButtonClick);
		confirm2Button.onClick.AddListener(OnConfirm2ButtonClick);
		cancel2Button.onClick.AddListener(OnCancel2ButtonClick);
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
		CloseUI();
	}

	private void OnConfirm2ButtonClick()
	{
		if (callBack != null)
		{
			callBack(obj: true);
		}
		CloseUI();
	}

	private void OnCancel2ButtonClick()
	{
		if (callBack != null)
		{
			callBack(obj: false);
		}
		CloseUI();
	}
}
