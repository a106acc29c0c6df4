/*
 * Drives the room's particle effects: a full-screen effect that fades out, a level-up burst, and
 * click bursts spawned at the pointer. ShowFullScreenEffect and HideFullscreenEffect only set the
 * state and alpha. Update then moves the exit through StartExit, where alpha drops each frame, and
 * AlphaZero, where the root stays active until more than 3.0 has passed on
 * TimeUtil.ConvertDateTimeInt. Only after that does it reach ExitFinish and hide the root. Click
 * bursts stay under clickEffectRoot until ClearClickEffect destroys them.
 */
using DG.Tweening;
using System;
using UnityEngine;

public class RoomGameEffect : MonoBehaviour
{
	public enum FullScreenEffectExit
	{
		StartExit,
		AlphaZero,
		ExitFinish
	}

	public Transform fullScreenEffectRoot;

	public Transform levelUpEffect;

	public Transform clickEffectTemplate;

	public Transform clickEffectRoot;

	private RoomGameEffect.FullScreenEffectExit effectExit = RoomGameEffect.FullScreenEffectExit.ExitFinish;

	private ParticleSystem[] fullScreenParticles;

	private ParticleSystem[] levelUpParticles;

	private float lastFullScreenAlpha;

	/// <summary>
	/// Stamp taken when the fade reaches zero; Update hides the root once the current stamp is more
	/// than 3.0 past it.
	/// </summary>
	private double timeAlphaZero;

	private double tempNow;

	private void Awake()
	{
		this.InitParticles();
	}

	private void InitParticles()
	{
		// Passing true also collects particle systems on inactive children.
		this.fullScreenParticles = this.fullScreenEffectRoot.GetComponentsInChildren<ParticleSystem>(true);
		this.levelUpParticles = this.levelUpEffect.GetComponentsInChildren<ParticleSystem>(true);
		if (this.levelUpParticles != null)
		{
			for (int i = 0; i < this.levelUpParticles.Length; i++)
			{
				ParticleSystem.MainModule main = this.levelUpParticles[i].main;
				// MainModule writes through to its particle system, so this copy takes effect;
				// level-up particles then play only when SetLevelUpEffectVisible(true) calls Play.
				main.playOnAwake = false;
			}
		}
	}

	public void ShowFullScreenEffect()
	{
		// Restores alpha 1 when a fade is running (StartExit or AlphaZero) or alpha is at or below
		// zero, so a show during a fade cancels it; with the initial alpha of 0 the first show
		// also resets to 1.
		if (this.effectExit != RoomGameEffect.FullScreenEffectExit.ExitFinish || this.lastFullScreenAlpha <= 0f)
		{
			this.SetFullScreenEffectAlpha(1f);
		}
		this.effectExit = RoomGameEffect.FullScreenEffectExit.ExitFinish;
		this.SetFullScreenEffectVisible(true);
	}

	public void HideFullscreenEffect()
	{
		this.effectExit = RoomGameEffect.FullScreenEffectExit.StartExit;
	}

	private void SetFullScreenEffectVisible(bool isVisible)
	{
		this.fullScreenEffectRoot.gameObject.SetActive(isVisible);
	}

	public void SetFullScreenEffectAlpha(float alpha)
	{
		this.lastFullScreenAlpha = alpha;
		if (this.fullScreenParticles == null)
		{
			this.fullScreenParticles = this.fullScreenEffectRoot.GetComponentsInChildren<ParticleSystem>(true);
		}
		if (this.fullScreenParticles != null)
		{
			for (int i = 0; i < this.fullScreenParticles.Length; i++)
			{
				ParticleSystem particleSystem = this.fullScreenParticles[i];
				ParticleSystem.MainModule main = particleSystem.main;
				// MinMaxGradient is a struct, so the edits below change only this copy until it is
				// assigned back to main.startColor.
				ParticleSystem.MinMaxGradient startColor = main.startColor;
				if (startColor.mode == ParticleSystemGradientMode.Color)
				{
					Color color = startColor.color;
					color.a = alpha;
					startColor.color = color;
				}
				else if (main.startColor.mode == ParticleSystemGradientMode.TwoColors)
				{
					Color colorMin = startColor.colorMin;
					colorMin.a = alpha;
					Color colorMax = startColor.colorMax;
					colorMax.a = alpha;
					startColor.colorMin = colorMin;
					startColor.colorMax = colorMax;
				}
				// Gradient modes other than Color and TwoColors are written back unchanged, so
				// their alpha does not fade.
				main.startColor = startColor;
			}
		}
	}

	public void SetLevelUpEffectVisible(bool isVisible)
	{
		this.levelUpEffect.gameObject.SetActive(isVisible);
		if (isVisible)
		{
			if (this.levelUpParticles == null)
			{
				this.InitParticles();
			}
			if (this.levelUpParticles != null)
			{
				for (int i = 0; i < this.levelUpParticles.Length; i++)
				{
					this.levelUpParticles[i].Play();
				}
			}
		}
	}

	public void AddCllickEffect()
	{
		Vector2 vector = Input.mousePosition;
		Transform transform = UnityEngine.Object.Instantiate<Transform>(this.clickEffectTemplate);
		transform.transform.SetParent(this.clickEffectRoot);
		transform.transform.localScale = Vector3.one;
		transform.transform.localPosition = Vector3.zero;
		transform.transform.localEulerAngles = Vector3.zero;
		RectTransform rectTransform = transform.transform as RectTransform;
		RectTransform rectTransform2 = base.transform as RectTransform;
		Vector2 curRealResolution = WindowMgr.Instance.curRealResolution;
		// Dividing by the canvas scaleFactor turns pixels into canvas units, and the x shift
		// removes half the width difference between curRealResolution and this panel. Example:
		// scaleFactor 2 and pointer (800, 400) give (400, 200); with curRealResolution.x 1000 and
		// a panel width of 800, x becomes 400 - 100 = 300.
		Vector2 canvasSizeDelta = vector / WindowMgr.Instance.canvas.scaleFactor;
		canvasSizeDelta.x -= (curRealResolution.x - rectTransform2.rect.width) / 2f;
		rectTransform.anchoredPosition = canvasSizeDelta;
		transform.gameObject.SetActive(true);
		ParticleSystem componentInChildren = transform.GetComponentInChildren<ParticleSystem>();
		if (null != componentInChildren)
		{
			componentInChildren.Play();
		}
	}

	public void ClearClickEffect()
	{
		// Object.Destroy takes effect at the end of the frame, so childCount and the child indices
		// stay stable while this loop runs.
		for (int i = 0; i < this.clickEffectRoot.childCount; i++)
		{
			UnityEngine.Object.Destroy(this.clickEffectRoot.GetChild(i).gameObject);
		}
	}

	private void Update()
	{
		if (this.effectExit == RoomGameEffect.FullScreenEffectExit.StartExit)
		{
			// A fixed step per Update call, so a fade from 1 takes 250 frames, however long those
			// frames last.
			this.lastFullScreenAlpha -= 0.004f;
			if (this.lastFullScreenAlpha <= 0f)
			{
				this.timeAlphaZero = TimeUtil.ConvertDateTimeInt(DateTime.Now);
				this.effectExit = RoomGameEffect.FullScreenEffectExit.AlphaZero;
				this.SetFullScreenEffectAlpha(0f);
			}
			else
			{
				this.SetFullScreenEffectAlpha(this.lastFullScreenAlpha);
			}
		}
		else if (this.effectExit == RoomGameEffect.FullScreenEffectExit.AlphaZero)
		{
			this.tempNow = TimeUtil.ConvertDateTimeInt(DateTime.Now);
			if (this.tempNow - this.timeAlphaZero > 3.0)
			{
				this.SetFullScreenEffectVisible(false);
				this.effectExit = RoomGameEffect.FullScreenEffectExit.ExitFinish;
			}
		}
	}
}
