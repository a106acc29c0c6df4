/*
 * Drives one row with a bind button and an unbind button. InitWith stores the two callbacks, shows
 * the name in parentheses only when bound (an unbound row gets empty text), and shows just one of
 * the two buttons. Each click forwards to its callback and does nothing if that callback is null.
 */
using UnityEngine;
using UnityEngine.UI;

public class BindPlatformItem : MonoBehaviour
{
	public Text		textInfo = null;
	public Text		textName = null;
	public Button   btnBind = null;
	public Button   btnUnbind = null;

	Callback		bindEvent = null;
	Callback		unbindEvent = null;

	void Start()
	{
		btnBind.onClick.AddListener(OnClickBindBtn);
		btnUnbind.onClick.AddListener(OnClickUnbindBtn);
	}

	public void InitWith(bool isBind, string name, Callback bind, Callback unbind)
	{
		bindEvent = bind;
		unbindEvent = unbind;
		textName.text = isBind ? string.Format("({0})", name) : string.Empty;
		btnBind.gameObject.SetActive(!isBind);
		btnUnbind.gameObject.SetActive(isBind);
	}

	void OnClickBindBtn()
	{
		if (bindEvent != null)
		{
			bindEvent();
		}
	}

	void OnClickUnbindBtn()
	{
		if (unbindEvent != null)
		{
			unbindEvent();
		}
	}
}
