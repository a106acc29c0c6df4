/*
 * Plays the highlight on one chip: a particle burst, or a DOTween fade of the effect image up to
 * full and back down.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class ChipsUnitEffect : MonoBehaviour
{
    public Image imgEffect;
    public ParticleContrller particle;

    public void PlayParticleAnim()
    {
        particle.Play();
    }

    public void PlayImageAnim(float time)
    {
        // Two frames' deltaTime is taken off the time, and each fade gets half of what remains.
        float effectTime = time - Time.deltaTime*2;

        if(imgEffect != null)
        {
            Sequence imgSqc = DOTween.Sequence();
            imgSqc.Append(imgEffect.DOFade(1f, effectTime / 2f));
            imgSqc.Append(imgEffect.DOFade(0f, effectTime / 2f));
        }
    }

}
