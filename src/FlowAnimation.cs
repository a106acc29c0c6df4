/*
 * Loops a sweep effect by scrolling the horizontal texture offset of the attached Image's material
 * from -1 to 1 over m_animTime seconds, then starting again.
 */
using UnityEngine;
using UnityEngine.UI;
public class FlowAnimation : MonoBehaviour
{
    private Image m_imgFlow;
    private float m_startTime;
    public float m_animTime = 2.0f;

    void Start()
    {
        m_imgFlow = GetComponent<Image>();
    }

    void Update()
    {
        // Lerp clamps t to 0..1; m_startTime starts at 0, so the first sweep is timed from game
        // start.
        float progress = Mathf.Lerp(-1, 1f, (Time.time - m_startTime) / m_animTime);
        Material mat = m_imgFlow.material;
        Vector4 vTexScale_Offset = mat.GetVector("_MainTex_ST");
        vTexScale_Offset.z = progress;
        mat.SetVector("_MainTex_ST", vTexScale_Offset);

        if (progress >= 1f)
        {
            progress = -1f;
            m_startTime = Time.time;
        }
    }
}
