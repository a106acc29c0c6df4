/*
 * Window with one template button that writes a debug line when clicked; OnClickEnterBtn destroys
 * the window by AssetName.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class UIMsdk : WindowBase
{
	public static string AssetName = "UIMsdk";

	public Button BtnTemplate;

	void Awake ()
	{

	}

	void Start ()
	{
		Debug.Log ("UIMsdk Start");
		BtnTemplate.onClick.AddListener (() => {
			Debug.Log ("UIButton Start Clicked.");
		});
	}

	void OnClickQuickBtn ()
	{
	}

	void OnClickWechatBtn ()
	{
	}

	void OnClickQqBtn ()
	{
	}

	void OnClickToggleBtn ()
	{
    }

	void OnClickServiceBtn ()
	{
	}

    void OnClickEnterBtn()
    {
        WindowMgr.Instance.DestroyWindow(AssetName);
	}

	void AnimEnterGame ()
	{
	}
}
