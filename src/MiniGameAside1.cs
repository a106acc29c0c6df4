/*
 * Narration box for a minigame: InitComponent loads the background sprite and places the root, and
 * four coroutines show or hide the text. The main in and out pair fade the whole group over 0.5
 * seconds, while the sub pair swap the text without fading and add a brief scale pulse on entry.
 */
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;
using MiniGame;

public class MiniGameAsideVO {
    public string background = string.Empty;
    public MiniGameTransform rootTransform;
    public string content;
}

public class MiniGameAside_1 : ComponentBase
{
    public Image background;
    public ShowTextCtrl content;
    [Space(20)]
    public CanvasGroup canvasGroup;

    MiniGameAsideVO componentVO;

    public void InitComponent(MiniGameAsideVO asideVO)
    {
        componentVO = asideVO;

        MiniGameResVO asideBG = loadAssetFun(componentVO.background);
        spriteCache.GetSprite(asideBG.resSeries, asideBG.resName, (go, sprite) =>
        {
            background.sprite = sprite as Sprite;
        });

        this.transform.SetPosition(componentVO.rootTransform);
    }
    
    public IEnumerator IInAnim()
    {
        canvasGroup.alpha = 0;
        content.SetTextImmediately(componentVO.content, TextAnchor.MiddleCenter, null);
        canvasGroup.DOFade(1, 0.5f);
        // Each wait matches its tween length, so a caller yielding on the coroutine resumes when
        // the tween ends.
        yield return new WaitForSeconds(0.5f);
    }

    public IEnumerator IOutAnim()
    {
        content.ClearText();
        canvasGroup.DOFade(0, 0.5f);
        yield return new WaitForSeconds(0.5f);
    }
    
    public IEnumerator ISubInAnim()
    {
        content.SetTextImmediately(componentVO.content, TextAnchor.MiddleCenter, null);
        // Scale pulse goes up to 1.2 over 0.2s and back to 1 over 0.2s, 0.4s in total.
        content.transform.DOScale(1.2f, 0.2f);
        yield return new WaitForSeconds(0.2f);
        content.transform.DOScale(1f, 0.2f);
        yield return new WaitForSeconds(0.2f);
    }

    public IEnumerator ISubOutAnim()
    {
        content.ClearText();
        yield return new WaitForSeconds(0.1f);
    }
}
