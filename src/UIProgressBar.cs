/*
 * Sets a filled image's fill amount, and does nothing when no image is assigned.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class UIProgressBar : MonoBehaviour
{
	public Image imgProg;

	public void SetProgress(float value)
	{
		if (imgProg != null)
		{
			imgProg.fillAmount = value;
		}
	}
}
