/*
 * Runs a three-phase component animation with sound. Start and stop each play their clip once and
 * run an overridable coroutine. The loop phase repeats without end: it replays its clip before
 * every pass of the overridable loop coroutine until StopLoopAnim halts it. Subclasses supply the
 * motion by overriding StartAnim, StopAnim and LoopAnim.
 */
using System.Collections;
using UnityEngine;

/// <summary>
/// 通用三段组件动画
/// </summary>
public class ComponentAnimBase : MonoBehaviour
{
    public AudioClip startClip;
    public AudioClip stopClip;
    public AudioClip loopClip;

    /// <summary>
    /// 播放开始动画
    /// </summary>
    public void PlayStartAnim()
    {
        AudioSystemMgr.Instance.PlaySoundByClip(startClip);
        StartCoroutine(StartAnim());
    }

    /// <summary>
    /// 播放停止动画
    /// </summary>
    public void PlayStopAnim()
    {
        AudioSystemMgr.Instance.PlaySoundByClip(stopClip);
        StartCoroutine(StopAnim());
    }

    /// <summary>
    /// 播放循环动画
    /// </summary>
    public void PlayLoopAnim()
    {
        // Started by string name so that StopLoopAnim can stop it with StopCoroutine and the same
        // name.
        StartCoroutine("_PlayLoopAnim");
    }

    /// <summary>
    /// 停止循环动画
    /// </summary>
    public void StopLoopAnim()
    {
        StopCoroutine("_PlayLoopAnim");
    }

    private IEnumerator _PlayLoopAnim()
    {
        for (; ; )
        {
            AudioSystemMgr.Instance.PlaySoundByClip(loopClip);
            // Waits for one whole LoopAnim pass before the next clip plays. With the default
            // LoopAnim, the clip replays every 5 seconds.
            yield return StartCoroutine("LoopAnim");
        }
    }

    /// <summary>
    /// 重写开始动画
    /// </summary>
    /// <returns></returns>
    protected virtual IEnumerator StartAnim()
    {
        yield return null;
    }

    /// <summary>
    /// 重写停止动画
    /// </summary>
    /// <returns></returns>
    protected virtual IEnumerator StopAnim()
    {
        yield return null;
    }

    /// <summary>
    /// 重写循环动画
    /// </summary>
    /// <returns></returns>
    protected virtual IEnumerator LoopAnim()
    {
        yield return new WaitForSeconds(5f);
    }
}
