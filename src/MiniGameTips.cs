/*
 * Top-left tip label placed from the component data on Init; SetTips fills the stored format
 * string with its arguments.
 */
using UnityEngine;
using UnityEngine.UI;
using MiniGame;

/// <summary>
/// 游戏左上角提示界面初期版本
/// </summary>
public class MiniGameTips : ComponentBase
{
    public Image imgBg;
    public Text textTips;
    private MiniGameTipsVO miniGameTipsVO;

    public override void Init(ComponentVO componentVO, BookObjectMgr spriteCache, System.Func<string, MiniGameResVO> loadAssetFun)
    {
        base.Init(componentVO, spriteCache, loadAssetFun);
        miniGameTipsVO = componentVO.gameTipsVO;
        textTips.rectTransform.anchoredPosition = miniGameTipsVO.tipsPos.Vector2();

    }

    public void SetTips(params object[] param)
    {
        // For example, tips "{0}/{1}" with 3 and 10 gives "3/10".
        textTips.text = string.Format(miniGameTipsVO.tips, param);
    }
}
