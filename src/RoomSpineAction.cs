/*
 * Plays one character voice line at a time and keeps the character's spine talking animation on
 * for the clip's length. ShowTalkDialog starts ShowAniCo only from Play_End and only with a
 * non-empty voice name. OnRoomHide stops it early and turns talking off.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class RoomSpineAction : MonoBehaviour
{
	public class ActionParam
	{
		public RoomCharacter roomCharacter;

		public string spineSeries;

		public string voiceName;
	}

	public enum ActionPlayState
	{
		PLay_Begin,
		Play_End
	}

	private RoomSpineAction.ActionParam actionParam;

	private RoomSpineAction.ActionPlayState playState = RoomSpineAction.ActionPlayState.Play_End;

	public bool IsTalkDialogShowing()
	{
		return this.playState == RoomSpineAction.ActionPlayState.PLay_Begin;
	}

	public void ShowTalkDialog(RoomSpineAction.ActionParam param)
	{
		if (this.playState != RoomSpineAction.ActionPlayState.Play_End)
		{
			return;
		}
		if (string.IsNullOrEmpty(param.voiceName))
		{
			return;
		}
		this.playState = RoomSpineAction.ActionPlayState.PLay_Begin;
		this.actionParam = param;
		// Started by name, so renaming ShowAniCo breaks this call without a compile error.
		base.StartCoroutine("ShowAniCo");
	}

	public void OnRoomHide()
	{
		if (this.playState != RoomSpineAction.ActionPlayState.Play_End)
		{
			this.playState = RoomSpineAction.ActionPlayState.Play_End;
			base.StopAllCoroutines();
			if (this.actionParam != null)
			{
				this.actionParam.roomCharacter.SetSpineAsTalking(false);
			}
		}
	}

	private IEnumerator ShowAniCo()
	{
		if (!string.IsNullOrEmpty(this.actionParam.voiceName))
		{
			float len = AudioSystemMgr.Instance.PlaySpeechByName(this.actionParam.voiceName, this.actionParam.spineSeries, 1f);
			this.actionParam.roomCharacter.SetSpineAsTalking(true);
			// Waits the clip length returned by PlaySpeechByName plus 0.1 seconds before ending
			// the talk.
			yield return new WaitForSeconds(len + 0.1f);
			this.actionParam.roomCharacter.SetSpineAsTalking(false);
			this.playState = RoomSpineAction.ActionPlayState.Play_End;
		}
		yield break;
	}
}
