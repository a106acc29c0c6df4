/*
 * Shows a tip panel that LateUpdate hides once more than 3.0 has passed on
 * TimeUtil.ConvertDateTimeInt since it was last shown.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class RoomTips : MonoBehaviour
{
	public Transform root;

	public Text msgText;

	private double startShowTime;

	private void Start()
	{
	}

	public void ShowMsg(string msg)
	{
		this.msgText.text = msg;
		this.root.gameObject.SetActive(true);
		this.startShowTime = TimeUtil.ConvertDateTimeInt(DateTime.Now);
	}

	public void HideMsg()
	{
		this.root.gameObject.SetActive(false);
	}

	public void ShowTouchMsg()
	{
		// Shows the panel with whatever text it already holds and restarts the hide timer.
		this.root.gameObject.SetActive(true);
		this.startShowTime = TimeUtil.ConvertDateTimeInt(DateTime.Now);
	}

	private void LateUpdate()
	{
		if (!this.root.gameObject.activeSelf)
		{
			return;
		}
		if (TimeUtil.ConvertDateTimeInt(DateTime.Now) - this.startShowTime > 3.0)
		{
			this.root.gameObject.SetActive(false);
		}
	}
}
