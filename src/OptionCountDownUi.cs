/*
 * Shows an option countdown as two-digit seconds and a fill image that drains as ratio rises.
 * Reset blanks both.
 */
using UnityEngine;
using UnityEngine.UI;

public class OptionCountDownUi : MonoBehaviour
{
    public Image countDownImage;
    public Text countDownText;

    public void Reset()
    {
        this.countDownText.text = string.Empty;
        this.countDownImage.fillAmount = 0;
    }

    public void Refresh(int leftSecond, float ratio)
    {
        // For example, 5 seconds shows "05", and a ratio of 0.25 leaves the image 0.75 full.
        this.countDownText.text = string.Format("{0:D2}", leftSecond);
        this.countDownImage.fillAmount = 1 - ratio;
    }
}
