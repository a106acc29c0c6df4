/*
 * Intro animation for a background: grass fades in while houses pop up one after another.
 */
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 学校打狗20动效01
/// </summary>
public class school_dog_bg_Anim : ComponentAnimBase
{
    public Image grass;
    public List<Transform> houseList = new List<Transform>();

    protected override IEnumerator StartAnim()
    {
        // Zero-duration tweens hide the grass and houses at once; the yield then lets one frame
        // pass before the visible tweens begin.
        grass.DOFade(0, 0);
        for (int i = 0; i < houseList.Count; i++)
        {
            houseList[i].DOScale(Vector3.zero, 0);

        }
        yield return null;

        grass.DOFade(1, 0.5f);
        yield return new WaitForSeconds(0.4f);
        
        // Houses start 0.1 s apart and each scales over 0.3 s; with three houses, the last starts
        // 0.2 s after the first.
        for (int i = 0; i < houseList.Count; i++)
        {
            houseList[i].DOScale(Vector3.one, 0.3f);
            yield return new WaitForSeconds(0.1f);
        }

    }



}
