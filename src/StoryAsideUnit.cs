/*
 * Shows narration text on a background panel whose height follows the line count. InAnim and
 * SubInAnim store the data, compute that height, and run coroutines on UIStoryView that size the
 * panel, type out the text, wait for its typing time, show the next arrow when the talk continues,
 * and fire the in-complete event. OutAnim and SubOutAnim clear the text and fire the out-complete
 * event, and OutAnim also fades and hides the unit. SubInAnim changes the text within an open
 * panel by tweening its height instead of fading.
 */
using System.Collections;
using DG.Tweening;
using PB;
using story.play;
using UnityEngine;
using UnityEngine.UI;

public class StoryAsideUnit : AvgModuleBase, IStoryUnitTranslate
{
	//旁白
	public Image imgBackGround;
	public CanvasGroup canvasGroup;

	//下一句箭头图标
	public Image nextTipEffect;

	//旁白文本
	public ShowTextCtrl textContent;

	//预存上一段数据
	private AvgStoryData preData;

	//当前段数据
	private AvgStoryData curData;

	/// <summary>
	/// Target panel height computed by ResetAsideBgHeight; imageBgSize keeps the original width
	/// captured in Start and carries the changing height.
	/// </summary>
	private float asideBgHeight;
	private Vector2 imageBgSize = Vector2.zero;

	// Use this for initialization
	void Start()
	{
		imageBgSize = imgBackGround.rectTransform.sizeDelta;
		textContent.ClearText();
		imgBackGround.gameObject.SetActive(false);
	}

	#region override

	public override void InitModule()
	{
		imgBackGround.gameObject.SetActive(false);
		gameObject.SetActive(false);
		textContent.ClearText();
	}

	#endregion

	#region 出入动画

	public void InAnim(AvgStoryData data)
	{
		curData = data;
		ResetAsideBgHeight();
		nextTipEffect.gameObject.SetActive(false);

		gameObject.SetActive(true);

		// Run on UIStoryView so the coroutine is not stopped when this object is deactivated, as
		// IOutAnim does at its end.
		UIStoryView.Instance.StartCoroutine(IInAnim());
	}

	private IEnumerator IInAnim()
	{
		yield return null;
		canvasGroup.alpha = 0;
		imageBgSize.y = asideBgHeight;
		imgBackGround.rectTransform.sizeDelta = imageBgSize;
		imgBackGround.gameObject.SetActive(true);
		canvasGroup.DOFade(1, 0.5f / GameDataMgr.Instance.EffectRate);
		yield return new WaitForSeconds(0.5f / GameDataMgr.Instance.EffectRate);
		
		// SetTextContent returns the typing duration, so the event below fires only after the text
		// is fully shown.
		yield return new WaitForSeconds(SetTextContent());

		if (AvgPlayHelp.IsTalkContentContinue(curData))
		{
			nextTipEffect.gameObject.SetActive(true);
			SetNextArrowPos();
		}

		preData = curData;
		GameEventMgr.Instance.FireEvent((int)GameEventList.StoryActionLayoutAnimInComplete);
	}

	private void SetNextArrowPos()
	{
		Vector2 orginPos = nextTipEffect.rectTransform.anchoredPosition;
		nextTipEffect.rectTransform.anchoredPosition = Vector2.zero;
		nextTipEffect.rectTransform.anchoredPosition = orginPos;
	}

	public void OutAnim(AvgStoryData data)
	{
		UIStoryView.Instance.StartCoroutine(IOutAnim());
	}

	private IEnumerator IOutAnim()
	{
		textContent.ClearText();
		yield return new WaitForSeconds(0.1f);
		nextTipEffect.gameObject.SetActive(false);
		canvasGroup.DOFade(0, 0.5f / GameDataMgr.Instance.EffectRate);
		yield return new WaitForSeconds(0.5f /GameDataMgr.Instance.EffectRate);
		imgBackGround.gameObject.SetActive(false);
		GameEventMgr.Instance.FireEvent((int)GameEventList.StoryActionLayoutAnimOutComplete);
		 gameObject.SetActive(false);
	}

	#endregion

	#region 层次的上面语句播放动画

	//将当前高度过渡到【新段高度】，然后显示文本
	public void SubInAnim(AvgStoryData data)
	{
		curData = data;
		ResetAsideBgHeight();

		nextTipEffect.gameObject.SetActive(false);
		UIStoryView.Instance.StartCoroutine(ISubInAnim());
	}

	private IEnumerator ISubInAnim()
	{
		yield return null;

		// The height tweens only when it differs from the target by more than 2; these times are
		// not scaled by EffectRate, and the wait runs 0.1 s past the 0.5 s tween.
		if (Mathf.Abs(imgBackGround.rectTransform.sizeDelta.y - asideBgHeight) > 2)
		{
			float preHeight = imgBackGround.rectTransform.sizeDelta.y;
			DOTween.To(()=> preHeight, OnAsideHeightChange, asideBgHeight, 0.5f);	
			yield return new WaitForSeconds(0.6f);
		}
		
		yield return new WaitForSeconds(SetTextContent());

		if (AvgPlayHelp.IsTalkContentContinue(curData))
		{
			nextTipEffect.gameObject.SetActive(true);
			SetNextArrowPos();
		}

		preData = curData;
		GameEventMgr.Instance.FireEvent((int)GameEventList.StoryActionLayoutAnimInComplete);
	}

	//清空文本并隐藏下一句箭头
	public void SubOutAnim(AvgStoryData data)
	{
		UIStoryView.Instance.StartCoroutine(ISubOutAnim());
	}

	private IEnumerator ISubOutAnim()
	{
		textContent.ClearText();
		yield return new WaitForSeconds(0.1f);
		nextTipEffect.gameObject.SetActive(false);
		GameEventMgr.Instance.FireEvent((int)GameEventList.StoryActionLayoutAnimOutComplete);
	}

	private void OnAsideHeightChange(float curValue)
	{
		// Guards the tween setter in case the image is gone before the tween ends.
		if (null != imgBackGround && null != imgBackGround.rectTransform)
		{
			imageBgSize.y = curValue;
			imgBackGround.rectTransform.sizeDelta = imageBgSize;
		}
	}

	#endregion
        

	//播放声音，并且设置文本框内容和位置
	private float SetTextContent()
	{
		if (curData.SoundEffectPlaytime == SoundEffectPlayTime.TextComing)
		{
			AudioSystemMgr.Instance.PlaySoundByName(curData.SoundEffectName, AvgStoryCtrl.Instance.bookSeriesName);
		}

		string curContent = AvgStoryCtrl.Instance.GetShowTalkContent(curData);
		float timeLength = textContent.SetText(curContent,
			curData.IsShowTextCenter ? TextAnchor.MiddleCenter : TextAnchor.UpperLeft);

		return timeLength;
	}

	//重新设置Aside背景高度（由字符串的长度决定）
	private void ResetAsideBgHeight()
	{
		// Up to two lines gives a height of 300; each further line adds 40 on a base of 310, so 3
		// lines give 350 and 4 lines give 390.
		int lineNumber = Util.GetLineNumber(curData.ShowText);
		if (lineNumber <= 2)
		{
			asideBgHeight = 300;
		}
		else
		{
			asideBgHeight = 310 + (lineNumber - 2) * 40;
		}
	}
}
