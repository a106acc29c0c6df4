/*
 * Shows one room gift slot in one of three visible states and, while it is Obtained, counts down
 * to endStamp using NTP network time. SetState sets the visuals and stamps. LateUpdate draws the
 * countdown and, when it expires, switches the slot to CanReceiv and calls back into the UIRoom
 * that SetState stored.
 */
using System;
using System.Runtime.CompilerServices;
using UnityEngine;
using UnityEngine.UI;

public class RoomGift : MonoBehaviour
{
	public enum State
	{
		NotObtained,
		Obtained,
		CanReceiv,
		Unknow
	}

	public Image giftImage;

	public Material matGift;

	public Text countdownText;

	public Button itemButton;

	public GameObject lockObject;

	public Animator lockObjAnimator;

	public GameObject canReceivObjct;

	private RoomGift.State curState = RoomGift.State.Unknow;

	private int endStamp;

	private UIRoom uIRoom;

	private int unlockStamp;

	private int curTimeStamp;

	private int hour;

	private int minute;

	private int second;

	public void SetState(UIRoom room, RoomGift.State state, int endTime = 0)
	{
		// The lock animation runs only on the NotObtained to Obtained transition; the time of that
		// transition is stored so LateUpdate can hide the animation once more than 2 has passed.
		this.lockObjAnimator.gameObject.SetActive(this.curState == RoomGift.State.NotObtained && state == RoomGift.State.Obtained);
		if (this.curState == RoomGift.State.NotObtained && state == RoomGift.State.Obtained)
		{
			DateTime networkTime = GuerrillaNtp.NtpService.GetNetworkTime();
			this.unlockStamp = (int)TimeUtil.ConvertDateTimeInt(networkTime);
		}
		this.curState = state;
		this.endStamp = endTime;
		this.uIRoom = room;
		this.lockObject.gameObject.SetActive(state == RoomGift.State.NotObtained);
		this.canReceivObjct.gameObject.SetActive(state == RoomGift.State.CanReceiv);
		this.countdownText.transform.parent.gameObject.SetActive(state == RoomGift.State.Obtained);
		if (state == RoomGift.State.NotObtained)
		{
			this.giftImage.material = this.matGift;
		}
		else
		{
			this.giftImage.material = null;
		}
		if (state == RoomGift.State.CanReceiv)
		{
			this.giftImage.transform.localScale = Vector3.one * 1.2f;
		}
		else
		{
			this.giftImage.transform.localScale = Vector3.one;
		}
	}

	private void LateUpdate()
	{
		if (this.curState != RoomGift.State.Obtained)
		{
			return;
		}
		DateTime networkTime = GuerrillaNtp.NtpService.GetNetworkTime();
		this.curTimeStamp = (int)TimeUtil.ConvertDateTimeInt(networkTime);
		if (this.curTimeStamp - this.unlockStamp > 2)
		{
			this.lockObjAnimator.gameObject.SetActive(false);
		}
		// Switching to CanReceiv makes later LateUpdate calls return early, so OnCountDownFinish
		// runs once per countdown.
		if (this.curTimeStamp >= this.endStamp)
		{
			this.SetState(this.uIRoom, RoomGift.State.CanReceiv, 0);
			this.uIRoom.OnCountDownFinish();
			return;
		}
		// Splits the remaining time into h:m:s; for example, 3725 remaining gives 1, 2 and 5,
		// shown as 01:02:05.
		this.hour = (this.endStamp - this.curTimeStamp) / 3600;
		this.minute = (this.endStamp - this.curTimeStamp - 3600 * this.hour) / 60;
		this.second = this.endStamp - this.curTimeStamp - 3600 * this.hour - 60 * this.minute;
		this.countdownText.text = $"{this.hour:D2}:{this.minute:D2}:{this.second:D2}";
	}
}
