/*
 * Keeps a bool IsOn in step with a Slider: dragging past 0.5 flips IsOn, and setting IsOn moves
 * the slider to 0 or 1 and raises onValueChanged.
 */
using System;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

public class SwitchToggle : MonoBehaviour
{
    [Serializable]
    //实现SwitchEvent类对UnityEvent类进行继承，UnityEvent类的泛型参数为bool    
    public class SwitchEvent : UnityEvent<bool>
    {
    }
    //以OnValueChanged为参照，定义一个SwitchEvent对象    
    public SwitchEvent onValueChanged = new SwitchEvent();
    //声明一个私有的bool变量，用来标记开关状态    
    private bool m_IsOn;
    public Slider slider;
    public bool IsOn
    {
        get
        {
            return m_IsOn;
        }
        set
        {
            // The change check ends the round trip: moving the slider here calls
            // OnSliderValueChange, which sets the same value and returns.
            if (m_IsOn != value)
            {
                m_IsOn = value;
                onValueChanged.Invoke(value);
                slider.value = value ? 1 : 0;
            }

        }
    }
    void Awake()
    {
        if (slider == null) { return; }
        slider.value = IsOn ? 1 : 0;
        //slider的值改变的监听事件，注意slider的MaxValue  
        slider.onValueChanged.AddListener(OnSliderValueChange);
    }

    void OnSliderValueChange(float value)
    {
        if (value > 0.5f)
        {
            IsOn = true;
        }
        else
        {
            IsOn = false;
        }
    }
}
