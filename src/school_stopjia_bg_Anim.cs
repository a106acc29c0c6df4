/*
 * Background animation for a door: the frame scales in on start, and the door pulses during the
 * loop.
 */
using System.Collections;
using DG.Tweening;
using UnityEngine;

/// <summary>
/// 学校停驾20动效02底
/// </summary>
public class school_stopjia_bg_Anim : ComponentAnimBase
{

    public Transform door_frame;//门框
    public Transform door;

    protected override IEnumerator StartAnim()
    {
        door_frame.localScale=Vector3.zero;
        door_frame.DOScale(Vector3.one, 0.5f);
        
        yield return new WaitForSeconds(0.5f);
    }

    /// <summary>
    /// One pass pulses the door to 1.05 and then to 1.02 before settling at normal size. Its waits
    /// total 0.84 s, with the final 0.5 s as a pause before the next pass.
    /// </summary>
    protected override IEnumerator LoopAnim()
    {
        
        yield return new WaitForSeconds(0.1f);
        door.DOScale(Vector3.one* 1.05f, 0.07f);
        yield return new WaitForSeconds(0.07f);
        door.DOScale(Vector3.one, 0.08f);
        yield return new WaitForSeconds(0.1f);
        door.DOScale(Vector3.one * 1.02f, 0.07f);
        yield return new WaitForSeconds(0.07f);
        door.DOScale(Vector3.one, 0.1f);
        
        
        yield return new WaitForSeconds(0.5f);
    }

}
