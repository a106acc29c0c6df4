/*
 * Shows a transient tip. OpenWith opens the window and passes the text on, and InitWith applies
 * the story theme, fills in the talk parameters and starts the animation. The tip drops 400 units
 * into place over 0.5s while fading in over 1s. After a further 2s it rises 300 units and fades
 * out over 2s, then destroys its own window about 5s after InitWith.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;
using PB;
using DG.Tweening;

public class UIProgressTips : WindowBase
{
    public Text tipsText;

    private Vector2 orignPosition = Vector3.zero;

    public RectTransform rootRt;
    CanvasGroup canvasGroup;

    public static void OpenWith(string tips, PB.TalkParamList paramList, string fromUi)
    {
        WindowMgr.Instance.ShowWindow<UIProgressTips>("UIProgressTips", (window) =>
        {
            window.InitWith(tips, paramList);
        }, fromUi);
    }

    private void Awake()
    {
        // Captures the laid-out position before any animation, so the tween always lands on it.
        this.orignPosition = this.rootRt.anchoredPosition;
    }

    public void InitWith(string tips, PB.TalkParamList paramList)
    {
        ThemeConfig themeConfig=this.GetComponent<ThemeConfig>();
        themeConfig.SetTheme(AvgStoryCtrl.Instance.themePrefix);

        // The CanvasGroup is optional; without it only the position animates.
        canvasGroup = this.GetComponent<CanvasGroup>();
        if (null != paramList)
        {
            // Text is formatted only when parameters are given; otherwise it is shown as passed.
            tips = paramList.GetFormatedString(tips);
        }
        this.tipsText.text = tips;

        StartCoroutine(this.inAniCo());
    }

    IEnumerator inAniCo()
    {
        Vector3 curPosition = orignPosition;
        this.rootRt.anchoredPosition = new Vector2(orignPosition.x, orignPosition.y + 400);
        this.rootRt.DOAnchorPosY(orignPosition.y, 0.5f);
        if (null != canvasGroup)
        {
            this.canvasGroup.alpha = 0;
            canvasGroup.DOFade(1, 1f); ;
        }

        yield return new WaitForSeconds(1f);
        // The exit runs as its own coroutine started 1 second in, after the fade-in has finished.
        this.StartCoroutine(outAniCo());
    }

    IEnumerator outAniCo()
    {
        yield return new WaitForSeconds(2f);

        this.rootRt.DOAnchorPosY(orignPosition.y + 300, 2f);
        if (null != canvasGroup)
        {
            canvasGroup.DOFade(0, 2f);
        }

        yield return new WaitForSeconds(2f);

        WindowMgr.Instance.DestroyWindow(this);
    }
}
