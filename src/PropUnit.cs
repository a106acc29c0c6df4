using System.Collections;
using DG.Tweening;
using PB;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Story step of type Prop: shows the prop picture (PropName, from the book's bundles) with the
/// step's text and, when the step asks for it, the speaker's name.
/// </summary>
public class PropUnit : AvgModuleBase, IStoryUnitTranslate
{
	public CanvasGroup canvasGroup;

	//道具图片
	public Image propImage;

	//说话人名称
	public GameObject nameRoot;
	public Text nameText;

	//文本
	public ShowTextCtrl textContent;

	private AvgStoryData curData;

	private BookObjectMgr imageSetting;

	void Awake()
	{
		// Own pooled image loader, released in OnDestroy.
		imageSetting = BookObjectMgr.CreateWith(BookObjectMgr.BookObjectType.Image, 1);
	}

	void OnDestroy()
	{
		imageSetting.Destroy();
	}

	public override void InitModule()
	{
		textContent.ClearText();
		gameObject.SetActive(false);
	}

	public void InAnim(AvgStoryData data)
	{
		curData = data;
		gameObject.SetActive(true);
		canvasGroup.alpha = 0;
		RefreshProp();
		UIStoryView.Instance.StartCoroutine(IInAnim(true));
	}

	/// <summary>
	/// The next prop step on the same unit swaps picture and text without fading the unit.
	/// </summary>
	public void SubInAnim(AvgStoryData data)
	{
		curData = data;
		gameObject.SetActive(true);
		RefreshProp();
		UIStoryView.Instance.StartCoroutine(IInAnim(false));
	}

	private IEnumerator IInAnim(bool fadeIn)
	{
		// Waiting one frame lets the newly activated layout settle.
		yield return null;
		if (fadeIn)
		{
			canvasGroup.DOFade(1, 0.5f / GameDataMgr.Instance.EffectRate);
			yield return new WaitForSeconds(0.5f / GameDataMgr.Instance.EffectRate);
		}

		// Waits as long as the typewriter text takes; immediate text gives 0.
		yield return new WaitForSeconds(SetTextContent());

		GameEventMgr.Instance.FireEvent(GameEventList.AvgInUnitComplete);
	}

	public void OutAnim(AvgStoryData data)
	{
		UIStoryView.Instance.StartCoroutine(IOutAnim(true));
	}

	public void SubOutAnim(AvgStoryData data)
	{
		UIStoryView.Instance.StartCoroutine(IOutAnim(false));
	}

	private IEnumerator IOutAnim(bool fadeOut)
	{
		textContent.ClearText();
		if (fadeOut)
		{
			canvasGroup.DOFade(0, 0.5f / GameDataMgr.Instance.EffectRate);
			yield return new WaitForSeconds(0.5f / GameDataMgr.Instance.EffectRate);
		}
		else
		{
			yield return new WaitForSeconds(0.1f);
		}
		GameEventMgr.Instance.FireEvent(GameEventList.AvgOutUnitComplete);
		// Turned off after the event, so listeners run while it is still active.
		if (fadeOut)
		{
			gameObject.SetActive(false);
		}
	}

	private void RefreshProp()
	{
		textContent.ClearText();
		if (!string.IsNullOrEmpty(curData.PropName))
		{
			imageSetting.SetImageValue(propImage, Singleton<AvgStoryCtrl>.Instance.bookSeriesName, curData.PropName, null);
		}

		bool showName = curData.ShowTalkCharacterName;
		nameRoot.SetActive(showName);
		if (showName)
		{
			nameText.text = Singleton<AvgStoryCtrl>.Instance.GetShowNpcName(curData);
		}
	}

	//播放声音，并且设置文本内容
	private float SetTextContent()
	{
		if (curData.SoundEffectPlaytime == SoundEffectPlayTime.TextComing)
		{
			AudioSystemMgr.Instance.PlaySoundByName(curData.SoundEffectName, AvgStoryCtrl.Instance.bookSeriesName);
		}

		string curContent = AvgStoryCtrl.Instance.GetShowTalkContent(curData);
		return textContent.SetText(curContent,
			curData.IsShowTextCenter ? TextAnchor.MiddleCenter : TextAnchor.UpperLeft);
	}
}
