/*
 * End-of-game popup listing result levels. Init finds the title and result texts by child path,
 * then clones the hidden ResultItem template once per resultList entry, filling in its level,
 * description and icon. PlayAnim runs the base animation, sets the title and formats the score
 * into the result text before waiting one second.
 */
using UnityEngine;
using System.Collections;
using DG.Tweening;
using MiniGame;
using UnityEngine.UI;

public class StopAnim_2 : StopAnimBase
{
    MiniGame.StopAnimVO stopAnimVO;

    public override void Init(ComponentVO componentVO, BookObjectMgr spriteCache, System.Func<string, MiniGameResVO> loadAssetFun)
    {
        base.Init(componentVO, spriteCache, loadAssetFun);
        stopAnimVO = componentVO.stopAnimVO;

        titleTxt = transform.Find("ResultContent/TextTitle").GetComponent<Text>();
        resultTxt = transform.Find("ResultContent/TextResult").GetComponent<Text>();

        Transform resultItemTempalte = transform.Find("ResultContent/ResultList/ResultItem");
        // The template stays hidden as the clone source; clones go under the same parent, keep the
        // template's name and receive their icon sprite at native size when the loader callback
        // runs.
        resultItemTempalte.gameObject.SetActive(false);
        for (int i = 0; i < stopAnimVO.resultList.Count; i++)
        {
            MiniGame.ResultItemVO vo = stopAnimVO.resultList[i];
            Transform resultItemTrans = Instantiate(resultItemTempalte.transform, resultItemTempalte.transform.parent);
            resultItemTrans.gameObject.SetActive(true);
            resultItemTrans.name = resultItemTempalte.name;
            Text textTitle = resultItemTrans.Find("TextTitle").GetComponent<Text>();
            textTitle.text = vo.level;
            Text textDesc = resultItemTrans.Find("TextDesc").GetComponent<Text>();
            textDesc.text = vo.desc;
            Image imageIcon = resultItemTrans.Find("ImageIcon").GetComponent<Image>();
            var _resVO = loadAssetFun(vo.iconRes);
            spriteCache.GetSprite(_resVO.resSeries, _resVO.resName, (go, sprite) =>
            {
                imageIcon.sprite = sprite as Sprite;
                imageIcon.SetNativeSize();
            });

        }
    }

    public override IEnumerator PlayAnim(int _score, int _retryPrice, Callback _continueFun, Callback _restartFun)
    {
        yield return base.PlayAnim(_score, _retryPrice, _continueFun, _restartFun);


        titleTxt.text = stopAnimVO.title;
        // resultSuccess is used as a format string with the score as argument 0, so a text of {0}
        // points with a score of 80 becomes 80 points.
        resultTxt.text = string.Format(stopAnimVO.resultSuccess, _score);

        yield return new WaitForSeconds(1);
    }
}
