using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// A count picker: minus and plus buttons around the current count, kept between a minimum and a
/// maximum. Every change is reported to the callback with the new count.
/// </summary>
public class ContController : MonoBehaviour
{
    public Button btnReduce;
    public Button btnAdd;
    public Text textCount;

    private int curValue;
    private int minValue;
    private int maxValue;
    private Callback<int> valueChgCallback;

    void Start()
    {
        btnReduce.onClick.AddListener(OnClickReduce);
        btnAdd.onClick.AddListener(OnClickAdd);
    }

    /// <summary>
    /// Sets the count without reporting it; a value outside the range is clamped into it.
    /// </summary>
    public void InitWith(int value, Callback<int> valueChg, int min, int max)
    {
        valueChgCallback = valueChg;
        minValue = min;
        maxValue = Mathf.Max(min, max);
        curValue = Mathf.Clamp(value, minValue, maxValue);
        RefreshUI();
    }

    void OnClickReduce()
    {
        SetValue(curValue - 1);
    }

    void OnClickAdd()
    {
        SetValue(curValue + 1);
    }

    void SetValue(int value)
    {
        value = Mathf.Clamp(value, minValue, maxValue);
        if (value == curValue)
        {
            return;
        }
        curValue = value;
        RefreshUI();
        if (valueChgCallback != null)
        {
            valueChgCallback(curValue);
        }
    }

    void RefreshUI()
    {
        textCount.text = curValue.ToString();
        btnReduce.interactable = curValue > minValue;
        btnAdd.interactable = curValue < maxValue;
    }
}
