using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// A UI element that can animate itself away: EaseOut shrinks it to nothing and fades its graphic
/// over m_animTime seconds. Callers wait m_animTime before destroying it.
/// </summary>
public class UIAnimation : MonoBehaviour
{
    public float m_animTime = 0.3f;

    public void EaseOut()
    {
        transform.DOScale(Vector3.zero, m_animTime);
        Graphic graphic = GetComponent<Graphic>();
        if (graphic != null)
        {
            graphic.DOFade(0f, m_animTime);
        }
    }
}
