/*
 * Shows a short tip: after 1 second it moves up 300 units and fades out over 2 seconds, then
 * destroys its own window about 3 seconds after InitWith.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class UIPropTips : WindowBase
{
    public Text tipsText;

    public RectTransform rootRt;

    public static void OpenWith(string tips, string fromUi)
    {
        WindowMgr.Instance.ShowWindow<UIPropTips>("UIPropTips", (window) =>
        {
            window.InitWith(tips);
        }, fromUi);
    }

    public void InitWith(string tips)
    {
        this.tipsText.text = tips;

        StartCoroutine(this.outAniCo());
    }

    IEnumerator outAniCo()
    {
        yield return new WaitForSeconds(1f);

        //位移
        var curPosition = this.rootRt.localPosition;
        // The rise starts from the current local position; there is no entry animation.
        this.rootRt.DOLocalMoveY(curPosition.y + 300, 2f);

        //淡出
        var canvasGroup = this.GetComponent<CanvasGroup>();
        if (null != canvasGroup)
        {
            // Fading needs a CanvasGroup; without one the tip only moves.
            canvasGroup.DOFade(0, 2f).Play();
        }


        yield return new WaitForSeconds(2f);

        WindowMgr.Instance.DestroyWindow(this);
    }

}
