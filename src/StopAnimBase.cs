/*
 * Builds a text result panel. Init looks up child UI by fixed paths, places it from the
 * component's StopAnimVO, wires both buttons and hides everything. PlayAnim stores the continue
 * and restart callbacks, fills in the diamond counts and starts a stretch-then-fade reveal. A
 * click runs the stored callback and hides the panel again, so a later PlayAnim can reveal it
 * anew. Within this class, the restart button is shown only when retryFlag is 1.
 */
using DG.Tweening;
using PB;
using System.Collections;
using UnityEngine;
using UnityEngine.UI;
using MiniGame;

/// <summary>
/// 文本结算基类
/// </summary>
public class StopAnimBase : ComponentBase
{
    protected Text titleTxt;
    protected Text resultTxt;
    protected Text ruleTipsTxt;
    protected Transform resultContent;
    protected Button btnContinue;
    protected Button btnRestart;
    protected Image dimondIcon;
    protected Text bottomBtnDiamondTxt;
    protected RectTransform topDiamond;
    protected Text topDiamondTxt;
    /// <summary>
    /// Set by PlayAnim. While null, a click on the matching button does nothing.
    /// </summary>
    private Callback continueFun;
    private Callback restartFun;
    /// <summary>
    /// True only when retryFlag is 1. EffectHandler reads it again so the reveal never turns on a
    /// disabled restart button.
    /// </summary>
    private bool retryEnabled;

    public override void Init(MiniGame.ComponentVO componentVO, BookObjectMgr spriteCache, System.Func<string, MiniGameResVO> loadAssetFun)
    {
        base.Init(componentVO, spriteCache, loadAssetFun);
        // data
        StopAnimVO stopAnimVO = componentVO.stopAnimVO;

        resultContent = transform.Find("ResultContent");

        topDiamond = transform.Find("Diamond") as RectTransform;
        topDiamondTxt = transform.Find("Diamond/Count").gameObject.GetComponent<Text>();
        topDiamond.anchoredPosition = stopAnimVO.topDiamondPos.Vector2();

        titleTxt = transform.Find("ResultContent/TextTitle").GetComponent<Text>();
        titleTxt.rectTransform.anchoredPosition = stopAnimVO.titlePos.Vector2();
        resultTxt = transform.Find("ResultContent/TextResult").GetComponent<Text>();
        resultTxt.rectTransform.anchoredPosition = stopAnimVO.resultPos.Vector2();
        // TextRuleTips is optional in the prefab. When it is absent, ruleTipsTxt stays null and
        // every later use checks for that.
        if (transform.Find("ResultContent/TextRuleTips") != null)
        {
            ruleTipsTxt = transform.Find("ResultContent/TextRuleTips").GetComponent<Text>();
            ruleTipsTxt.rectTransform.anchoredPosition = stopAnimVO.ruleTipsPos.Vector2();
        }

        // button
        btnContinue = transform.Find("ResultContent/BottomBtnList/ButtonContinue").GetComponent<Button>();
        btnRestart = transform.Find("ResultContent/BottomBtnList/ButtonRestart").GetComponent<Button>();
        dimondIcon = btnRestart.transform.Find("BtnChild/Icon").GetComponent<Image>();
        bottomBtnDiamondTxt = btnRestart.transform.Find("BtnChild/DiamondCount").GetComponent<Text>();

        // restart button
        retryEnabled = stopAnimVO.retryFlag == 1;
        // ResetEffect at the end of Init hides the button again; EffectHandler later restores it
        // from retryEnabled.
        btnRestart.gameObject.SetActive(retryEnabled);

        btnContinue.onClick.AddListener(OnClickContinue);
        btnRestart.onClick.AddListener(OnClickRestart);

        // Leaves the panel hidden and at alpha 0, so PlayAnim's reveal fades in from nothing.
        ResetEffect();
    }

    public virtual IEnumerator PlayAnim(int _score, int _retryPrice, Callback _continueFun, Callback _restartFun)
    {
        // The reveal tweens run on their own, so this coroutine ends after one frame without
        // waiting for them.
        EffectHandler();

        continueFun = _continueFun;
        restartFun = _restartFun;

        // diamond
        dimondIcon.gameObject.SetActive(_retryPrice > 0);
        bottomBtnDiamondTxt.gameObject.SetActive(_retryPrice > 0);
        bottomBtnDiamondTxt.text = _retryPrice.ToString();
        // Shows the diamond total as it is at call time; this class never refreshes it afterwards.
        topDiamondTxt.text = XMonoSingleton<AvgGameService>.Instance.GetDiamond().ToString();

        yield return null;
    }

    private void ResetEffect()
    {
        resultTxt.gameObject.SetActive(false);
        // Zero-duration fades set alpha to 0 without visible animation.
        resultTxt.DOFade(0f, 0f);

        if (ruleTipsTxt != null)
        {
            ruleTipsTxt.gameObject.SetActive(false);
            ruleTipsTxt.DOFade(0f, 0f);
        }

        btnContinue.gameObject.SetActive(false);
        btnContinue.GetComponent<Image>().DOFade(0f, 0f);
        btnRestart.gameObject.SetActive(false);
        btnRestart.GetComponent<Image>().DOFade(0f, 0f);
    }

    /// <summary>
    /// Squashes the content to 20% height, grows it to 1.2 over 0.2 s, then settles it to 1 over
    /// 0.1 s. Only then does it show the parts and fade them in one after another at 0.3 s each, so
    /// with rule tips present the fade lasts 1.2 s. The callbacks are nested so each step starts
    /// only when the previous one completes.
    /// </summary>
    private void EffectHandler()
    {
        // 缩放
        resultContent.localScale = new Vector3(1f, 0.2f, 1f);
        resultContent.DOScale(1.2f, 0.2f)
            .OnComplete(() =>
            {
                resultContent.DOScale(Vector3.one, 0.1f)
                    .OnComplete(() =>
                    {
                        resultTxt.gameObject.SetActive(true);
                        if (ruleTipsTxt != null) ruleTipsTxt.gameObject.SetActive(true);
                        btnContinue.gameObject.SetActive(true);
                        btnRestart.gameObject.SetActive(retryEnabled);
                        // 渐变
                        Sequence seq = DOTween.Sequence();
                        seq.Append(resultTxt.DOFade(1f, 0.3f));
                        if (ruleTipsTxt != null) seq.Append(ruleTipsTxt.DOFade(1f, 0.3f));
                        seq.Append(btnContinue.GetComponent<Image>().DOFade(1f, 0.3f));
                        // Appended even when restart is inactive, so it still adds 0.3 s to the
                        // sequence.
                        seq.Append(btnRestart.GetComponent<Image>().DOFade(1f, 0.3f));
                    });
            });
    }

    private void OnClickContinue()
    {
        if (null != continueFun)
        {
            continueFun();
            // Hides the panel only after the callback returns, and only if a callback was set.
            ResetEffect();
        }
    }

    private void OnClickRestart()
    {
        if (null != restartFun)
        {
            restartFun();
            ResetEffect();
        }
    }
}
