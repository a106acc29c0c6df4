/*
 * Counts frames and, once at least 0.01 seconds of real time have passed, divides the count by the
 * elapsed time to show a frames-per-second value in the text field.
 */
using UnityEngine;
using UnityEngine.UI;

public class FPS : MonoBehaviour
{
    public Text fpsText;
    private float m_UpdateShowDeltaTime = 0.01f;
    private float m_LastUpdateShowTime = 0f;
    private int m_FrameUpdate = 0;
    private float m_FPS = 0;

    private void Start()
    {
        m_LastUpdateShowTime = Time.realtimeSinceStartup;
    }

    private void Update()
    {
        m_FrameUpdate++;
        if (Time.realtimeSinceStartup - m_LastUpdateShowTime >= m_UpdateShowDeltaTime)
        {
            // For example, 2 frames over 0.0125 seconds gives 2 / 0.0125 = 160.
            m_FPS = m_FrameUpdate / (Time.realtimeSinceStartup - m_LastUpdateShowTime);
            m_FrameUpdate = 0;
            m_LastUpdateShowTime = Time.realtimeSinceStartup;
        }

        fpsText.text = "Fps : " + m_FPS;
    }
}
