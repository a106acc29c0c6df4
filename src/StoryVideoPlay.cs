using System.Collections;
using PB;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Video;

/// <summary>
/// Story step of type Video: plays the step's video full screen through a render texture (see
/// VideoPlayHelp). The loading window, kept open by UIStoryView for a video step, is closed when
/// the video starts. When the video ends or is skipped the step completes and the story moves on
/// as after a tap.
/// </summary>
public class StoryVideoPlay : AvgModuleBase, IStoryUnitTranslate
{
	public RawImage videoImage;
	public VideoPlayer videoPlayer;
	public Button skipButton;

	private Coroutine playCoroutine;

	void Awake()
	{
		if (skipButton != null)
		{
			skipButton.onClick.AddListener(OnSkipButtonClick);
		}
	}

	public override void InitModule()
	{
		StopVideo();
		gameObject.SetActive(false);
	}

	public void InAnim(AvgStoryData data)
	{
		gameObject.SetActive(true);
		if (playCoroutine != null)
		{
			StopCoroutine(playCoroutine);
		}
		playCoroutine = StartCoroutine(IPlayVideo());
	}

	public void SubInAnim(AvgStoryData data)
	{
		InAnim(data);
	}

	private IEnumerator IPlayVideo()
	{
		RectTransform imageRt = videoImage.rectTransform;
		VideoPlayHelp.Init(new Vector2(imageRt.rect.width, imageRt.rect.height), videoPlayer);
		videoPlayer.targetTexture = VideoPlayHelp.VideoTexture;
		videoImage.texture = VideoPlayHelp.VideoTexture;

		videoPlayer.Play();
		WindowMgr.Instance.DestroyWindow(UiAvgLoading.AssetName, "NULL");

		// Waits one frame so the player has started before its state is read.
		yield return null;
		while (videoPlayer.isPlaying)
		{
			yield return null;
		}
		playCoroutine = null;

		GameEventMgr.Instance.FireEvent(GameEventList.AvgInUnitComplete);
		UIStoryView.Instance.OnTriggerBtnClick();
	}

	private void OnSkipButtonClick()
	{
		StopVideo();
	}

	private void StopVideo()
	{
		if (videoPlayer != null && videoPlayer.isPlaying)
		{
			videoPlayer.Stop();
		}
	}

	public void OutAnim(AvgStoryData data)
	{
		StartCoroutine(IOutAnim());
	}

	public void SubOutAnim(AvgStoryData data)
	{
		StartCoroutine(IOutAnim());
	}

	private IEnumerator IOutAnim()
	{
		StopVideo();
		yield return null;
		GameEventMgr.Instance.FireEvent(GameEventList.AvgOutUnitComplete);
		// Turned off after the event, because the coroutine runs on this object.
		gameObject.SetActive(false);
	}
}
