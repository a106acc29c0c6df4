/*
 * Repeating timer that must be polled: each OnTimer call fires the callback once m_time seconds of
 * scaled Time.time have passed, then starts counting again.
 */
using UnityEngine;

public class TimerData
{
    public TimerData(float time, System.Action evt, bool started = true)
    {
        m_time = time;
        m_updateEvent = evt;
        m_started = started;
        m_startTime = Time.time;
    }

    private float m_time;
    private System.Action m_updateEvent;
    private float m_startTime;
    private bool m_started;

    public void StartTimer()
    {
        m_startTime = Time.time;
        m_started = true;
    }

    public void OnTimer()
    {
        if (!m_started)
            return;

        if (Time.time - m_startTime < m_time)
            return;

        if (m_updateEvent != null)
        {
            m_updateEvent();
        }

          // The next period counts from this call: with m_time 2, a start at 10.0 and a poll at
          // 12.03, the next firing is due at 14.03.
          m_startTime = Time.time;
    }

    public void EndTimer()
    {
        m_started = false;
    }
}
