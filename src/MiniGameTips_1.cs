/*
 * Top-left tip with two labels placed from the component data on Init. SetTips shows the fixed tip
 * string and puts the given data in the second label, an empty string by default.
 */
using UnityEngine;
using UnityEngine.UI;
using MiniGame;

/// <summary>
/// 游戏左上角提示界面2
/// </summary>
public class MiniGameTips_1 : ComponentBase
{
    public Image imgBg;
    public Text textTips;
    public Text textData;
    private MiniGameTipsVO miniGameTipsVO;

    public override void Init(ComponentVO componentVO, BookObjectMgr spriteCache, System.Func<string, MiniGameResVO> loadAssetFun)
    {
        base.Init(componentVO, spriteCache, loadAssetFun);
        miniGameTipsVO = componentVO.gameTipsVO;
        textTips.rectTransform.anchoredPosition = miniGameTipsVO.tipsPos.Vector2();
        textData.rectTransform.anchoredPosition = miniGameTipsVO.tipsDataPos.Vector2();
    }

    public void SetTips(string _data= "")
    {
        textTips.text = miniGameTipsVO.tips;
        textData.text = _data;
    }
}
