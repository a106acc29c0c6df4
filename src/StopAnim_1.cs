/*
 * End-of-game popup that, after the base animation, records the score and fills the title, result
 * and rule texts from the VO, then waits one second. Only a score of exactly 100 shows the success
 * texts.
 */
using DG.Tweening;
using System.Collections;
using MiniGame;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 关闭动画【普通类型结束弹框】.
/// </summary>
public class StopAnim_1 : StopAnimBase
{
    MiniGame.StopAnimVO stopAnimVO;
    public int score;

    public override void Init(ComponentVO componentVO, BookObjectMgr spriteCache, System.Func<string, MiniGameResVO> loadAssetFun)
    {
        base.Init(componentVO, spriteCache, loadAssetFun);
        stopAnimVO = componentVO.stopAnimVO;
    }

    public override IEnumerator PlayAnim(int _score, int _retryPrice, Callback _continueFun, Callback _restartFun)
    {
        yield return base.PlayAnim(_score, _retryPrice, _continueFun, _restartFun);

        // The score is stored only after the base animation has finished.
        score = _score;
        UpdateResultUI();

        yield return new WaitForSeconds(1);
    }

    private void UpdateResultUI()
    {
        titleTxt.text = stopAnimVO.title;
        // Any score other than 100, including 0 and partial scores such as 80, shows the fail
        // texts.
        switch (score)
        {
            case 100:
                UpdateSucessUI();
                break;
            case 0:
                UpdateFailUI();
                break;
            default:
                UpdateFailUI();
                break;
        }
    }

    private void UpdateSucessUI()
    {
        resultTxt.text = stopAnimVO.resultSuccess;
        ruleTipsTxt.text = stopAnimVO.ruleTipsSuccess;
    }

    private void UpdateFailUI()
    {
        resultTxt.text = stopAnimVO.resultFail;
        ruleTipsTxt.text = stopAnimVO.ruleTipsFail;
    }
}
