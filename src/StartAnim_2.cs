/*
 * Opening animation that plays one optional particle effect and a list of timed sounds for a fixed
 * duration. Init loads the particle through particleCache into this transform and resolves each
 * sound entry into audioList, in the same order as startAnimVO.audioList. PlayAnim schedules every
 * sound by its delay, shows the particle, waits duration seconds and hides it again.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using MiniGame;

/// <summary>
/// 开场动画_2
/// </summary>
public class StartAnim_2 : StartAnimBase
{
    //public
    public ParticleContrller particleContrller;
    public List<MiniGameResVO> audioList = new List<MiniGameResVO>();

    //========Component Fun===========

    /// <summary>
    /// 初始化组件
    /// </summary>
    /// <param name="componentVO"></param>
    /// <param name="spriteCache"></param>
    /// <param name="loadAssetFun"></param>
    public override void Init(ComponentVO componentVO, BookObjectMgr spriteCache, System.Func<string, MiniGameResVO> loadAssetFun)
    {
        base.Init(componentVO, spriteCache, loadAssetFun);
        // Particles are optional; PlayAnim skips particleContrller when it is not assigned.
        if (startAnimVO.particle != null)
        {
            MiniGameResVO resVO = loadAssetFun(startAnimVO.particle);
            particleCache.SetGameObjectValue(resVO.resSeries, resVO.resName, null, (go, obj) =>
            {
                GameObject _target = obj as GameObject;
                // A RectTransform is added so the loaded object can be placed by the VO's
                // transform data; if the object has no ParticleContrller, one is added and
                // initialised with 10.
                RectTransform rectTransform = _target.AddComponent<RectTransform>();
                rectTransform.SetParent(transform, Vector3.zero, Vector3.one);
                rectTransform.SetPosition(startAnimVO.transform);
                particleContrller = _target.GetComponent<ParticleContrller>();
                if (particleContrller == null)
                {
                    particleContrller = _target.AddComponent<ParticleContrller>();
                    particleContrller.InitWith(10);
                }
            });
        }
        for(int i=0;i< startAnimVO.audioList.Count; i++)
        {
            audioList.Add(loadAssetFun(startAnimVO.audioList[i].audio));
        }
    }

    /// <summary>
    /// 播放动画
    /// </summary>
    /// <returns></returns>
    public override IEnumerator PlayAnim()
    {
        float startTime = Time.time;
        float playTime = Time.time;
        for (int i=0; i< startAnimVO.audioList.Count; i++)
        {
            // Each sound receives its resolved MiniGameResVO as the timer argument, which
            // PlaySound casts back from arg[0]. The coroutine does not wait on the sounds, so a
            // delay longer than duration fires after PlayAnim ends.
            XTime.Instance.AddTimer(startAnimVO.audioList[i].delay, 1, PlaySound, audioList[i]);
        }

        if (particleContrller != null)
        {
            particleContrller.gameObject.SetActive(true);
            particleContrller.Play();
        }

        yield return new WaitForSeconds(startAnimVO.duration);

        if (particleContrller != null)
        {
            particleContrller.gameObject.SetActive(false);
        }
    }

    private void PlaySound(params object[] arg)
    {
        MiniGameResVO resVO = arg[0] as MiniGameResVO;
        MiniGameUtils.PlaySound(resVO);
    }
}
