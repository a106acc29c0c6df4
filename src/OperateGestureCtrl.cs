/*
 * Reports through a callback whether the player pressed the left mouse button before a time limit
 * ran out. Every press calls the callback with true. If no press comes within m_operateTime
 * seconds of Start, it is called once with false. InitWith re-arms the timeout but does not
 * restart the clock.
 */
using UnityEngine;

public class OperateGestureCtrl : MonoBehaviour
{
    Callback<bool> m_operateCallback;
    float m_startTime;

    public float m_operateTime = 5.0f;

    bool m_checkTime = true;

    public void InitWith(Callback<bool> callback)
    {
        m_operateCallback = callback;
        m_checkTime = true;
    }

    private void Start()
    {
        m_startTime = Time.time;
    }

    private void Update()
    {
        if(Input.GetMouseButtonDown(0))
        {
            if ( m_operateCallback != null)
                m_operateCallback(true);
            m_checkTime = false;
        }
        else if(m_checkTime && (Time.time - m_startTime >= m_operateTime))
        {
            if (m_operateCallback != null)
                m_operateCallback(false);
            m_checkTime = false;
        }
    }
}
