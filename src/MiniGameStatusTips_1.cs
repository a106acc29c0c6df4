/*
 * Shows a status tip: InitComponent stores the given StatusTipsVO and sets the text right away. It
 * also resolves the background key through loadAssetFun into a series and name and asks
 * spriteCache for that sprite. The background sprite is assigned later, inside the loader
 * callback.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class StatusTipsVO
{
    public string text;
    public string background = string.Empty;
}

public class StatusTips_1 : ComponentBase
{
    public Image background;
    public Text content;

    //private

    private StatusTipsVO componentVO;

    //========Component Fun===========

    /// <summary>
    /// 初始化组件
    /// </summary>
    /// <param name="statusTipsVO"></param>
    public void InitComponent(StatusTipsVO statusTipsVO)
    {
        componentVO = statusTipsVO;
        //初始化背景
        MiniGameResVO resVO = loadAssetFun(componentVO.background);
        Debug.Log(componentVO.background);
        spriteCache.GetSprite(resVO.resSeries, resVO.resName, (go, sprite) =>
        {
            background.sprite = sprite as Sprite;
        });

        content.text = componentVO.text;
    }
}
