/*
 * Minimal MiniGameBase subclass whose overrides only call the base implementations, adding no game
 * logic of its own.
 */
using MiniGame;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class MiniGame_4001 : MiniGameBase
{
    public MiniGame_4001()
    {

    }

    public override void Init()
    {
        base.Init();
    }

    public override void Logic()
    {
        base.Logic();
    }

    public override void ResetData()
    {
        base.ResetData();
    }

    /// <summary>
    /// Hands back the base enumerator directly, so the base start sequence runs as this coroutine.
    /// </summary>
    public override IEnumerator StartAnim()
    {
        return base.StartAnim();
    }

    public override IEnumerator StopAnim()
    {
        return base.StopAnim();
    }


}
