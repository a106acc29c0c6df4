using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The countdown shown on a timed advance option: the seconds left and a fill that drains from
/// full to empty. When the time is up it stops and calls the time-out callback once.
/// </summary>
public class UIGameTimer : MonoBehaviour
{
    public Text timeText;
    public Image progressImage;

    private float duration;
    private float leftTime;
    private bool isRunning;
    private Callback<float> onTick;
    private Callback onTimeOut;

    /// <summary>
    /// onTick, when given, gets the seconds left every frame.
    /// </summary>
    public void InitTimer(float duration, Callback<float> onTick, Callback onTimeOut)
    {
        this.duration = duration;
        this.leftTime = duration;
        this.onTick = onTick;
        this.onTimeOut = onTimeOut;
        isRunning = duration > 0;
        Refresh();
    }

    public void StopTimer()
    {
        isRunning = false;
    }

    void Update()
    {
        if (!isRunning)
        {
            return;
        }

        leftTime -= Time.deltaTime;
        if (leftTime < 0)
        {
            leftTime = 0;
        }
        Refresh();
        if (onTick != null)
        {
            onTick(leftTime);
        }

        if (leftTime <= 0)
        {
            isRunning = false;
            if (onTimeOut != null)
            {
                onTimeOut();
            }
        }
    }

    /// <summary>
    /// Seconds are rounded up and shown as two digits, e.g. 4.2 s left shows "05".
    /// </summary>
    private void Refresh()
    {
        if (timeText != null)
        {
            timeText.text = string.Format("{0:D2}", Mathf.CeilToInt(leftTime));
        }
        if (progressImage != null)
        {
            progressImage.fillAmount = duration > 0 ? leftTime / duration : 0;
        }
    }
}
