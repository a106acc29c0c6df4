using UnityEngine;
using System.Collections;
using MiniGame;

/// <summary>
/// 开场动画组件,基类
/// </summary>
public class StartAnimBase : ComponentBase
{
    //protected
    protected StartAnimVO startAnimVO; //动画组件数据
    protected BookObjectMgr particleCache; //粒子缓存器

    private void Awake()
    {
        // Each animation owns its own particle cache of 5 game objects, created before Init can
        // run.
        particleCache = BookObjectMgr.CreateWith(BookObjectMgr.BookObjectType.GameObject, 5);
    }

    private void OnDestroy()
    {
        // The cache is released with the component.
        particleCache.Destroy();
    }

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
        startAnimVO = componentVO.startAnimVO;
    }

    /// <summary>
    /// 播放动画
    /// </summary>
    /// <returns></returns>
    public virtual IEnumerator PlayAnim()
    {
        // The default sequence waits one frame and does nothing else.
        yield return null;
    }
}
