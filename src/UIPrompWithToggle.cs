/*
 * A dialog with a message, a labelled toggle, and confirm and cancel buttons, opened by window
 * name through the window manager. The caller chooses the toggle's starting state. The callback
 * receives whether confirm was pressed together with the toggle's state at click time, and the
 * window closes afterwards in either case.
 */
using UnityEngine;
using UnityEngine.UI;

public class UIPrompWithToggle : WindowAnimator
{
	public Text content;

	public Text tglTips;

	public Toggle toggle;

	public Button confirm;

	public Button cancel;

	private Callback<bool, bool> callback;

	public static void OpenWith(string msg, string toggle, bool isOn, Callback<bool, bool> callback, string fromUI = "NULL")
	{
		WindowMgr.Instance.ShowWindow("UIPrompWithToggle", delegate(UIPrompWithToggle wnd)
		{
			wnd.InitWith(msg, toggle, isOn, callback);
		}, fromUI);
	}

	private void Start()
	{
		confirm.onClick.AddListener(OnClickConfirmBtn);
		cancel.onClick.AddListener(OnClickCancelBtn);
	}

	private void InitWith(string msg, string tglMsg, bool isOn, Callback<bool, bool> callback)
	{
		content.text = msg;
		tglTips.text = tglMsg;
		toggle.isOn = isOn;
		this.callback = callback;
	}

	private void OnClickConfirmBtn()
	{
		if (callback != null)
		{
			callback(arg1: true, toggle.isOn);
		}
		CloseUI();
	}

	private void OnClickCancelBtn()
	{
		if (callback != null)
		{
			callback(arg1: false, toggle.isOn);
		}
		CloseUI();
	}
}
