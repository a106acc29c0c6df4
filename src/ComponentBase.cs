using System;
using UnityEngine;

/// <summary>
/// Base of the mini-game UI components (tips, dialogs, start and result animations, bars...).
/// MiniGameBase makes each configured component and calls Init with its config, the game's sprite
/// cache and the game's resource lookup, which the component keeps for loading its images.
/// </summary>
public abstract class ComponentBase : MonoBehaviour
{
    protected BookObjectMgr spriteCache;
    protected Func<string, MiniGameResVO> loadAssetFun;

    public virtual void Init(MiniGame.ComponentVO componentVO, BookObjectMgr spriteCache, Func<string, MiniGameResVO> loadAssetFun)
    {
        this.spriteCache = spriteCache;
        this.loadAssetFun = loadAssetFun;
    }
}
