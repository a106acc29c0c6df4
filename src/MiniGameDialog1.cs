/*
 * Character dialog box for a minigame. InitComponent loads the background, title and pointer
 * sprites, places them and stores a trigger callback, and the trigger image forwards clicks to
 * that callback. The in and out coroutines fade and scale the background's CanvasGroup with
 * durations divided by the effect rate, then type out or clear the text, while the sub pair change
 * the text without the fade. The trigger is hidden while text animates and shown only after typing
 * ends, so clicks cannot fire mid-animation.
 */
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;
using MiniGame;

/// <summary>
/// 人物对话界面初期版本
/// </summary>
public class MiniGameDialogVO {
    public string background = string.Empty;
    public string title;
    public string point;
    public MiniGameTransform rootTransform;
    public MiniGameTransform titleTransform;
    public MiniGameTransform pointTransform;
    public string actor;
    public int charactor;
    public string content;
}

public class MiniGameDialog_1 : ComponentBase
{
    public Image background;
    public Image title;
    public Image point;
    public Text actor;
    public ShowTextCtrl content;
    [Space(20)]
    public Image imageTrigger;

    MiniGameDialogVO componentVO;
    Callback triggerEvent;

    public void InitComponent(MiniGameDialogVO dialogVO, Callback callback)
    {
        componentVO = dialogVO;
        triggerEvent = callback;

        MiniGameResVO asideBG = loadAssetFun(componentVO.background);
        spriteCache.GetSprite(asideBG.resSeries, asideBG.resName, (go, sprite) =>
        {
            background.sprite = sprite as Sprite;
        });

        asideBG = loadAssetFun(componentVO.title);
        spriteCache.GetSprite(asideBG.resSeries, asideBG.resName, (go, sprite) =>
        {
            title.sprite = sprite as Sprite;
        });

        asideBG = loadAssetFun(componentVO.point);
        spriteCache.GetSprite(asideBG.resSeries, asideBG.resName, (go, sprite) =>
        {
            point.sprite = sprite as Sprite;
        });

        background.transform.SetPosition(componentVO.rootTransform);
        title.transform.SetPosition(componentVO.titleTransform);
        point.transform.SetPosition(componentVO.pointTransform);
    }

    void Start()
    {
        // Clicks that arrive before InitComponent are ignored, because triggerEvent is still null.
        ScrollViewEventListener.Get(imageTrigger.gameObject).onClick = OnTriggerClick;
    }

    void OnTriggerClick(GameObject go)
    {
        if (triggerEvent != null) {
            triggerEvent();
        }
    }
    
    public IEnumerator IInAnim()
    {
        imageTrigger.gameObject.SetActive(false);
        background.rectTransform.anchoredPosition = componentVO.rootTransform.anchoredPosition.Vector2();
        actor.text = GetActorName();
        // The background must carry a CanvasGroup, since both the fade and the scale act on it.
        CanvasGroup canvasGroup = background.GetComponent<CanvasGroup>();
        canvasGroup.transform.localScale = Vector3.one * 0.8f;
        canvasGroup.alpha = 0;
        canvasGroup.DOFade(1, 0.6f/GameDataMgr.Instance.EffectRate).SetEase(Ease.InCubic);
        canvasGroup.transform.DOScale(Vector3.one, 0.6f / GameDataMgr.Instance.EffectRate);
        // The wait is longer than the 0.6s tween; with EffectRate 2 the tween takes 0.3s and the
        // wait 0.4s before typing starts.
        yield return new WaitForSeconds(0.8f/ GameDataMgr.Instance.EffectRate);
        // SetText returns how long the typing takes, and the trigger is re-enabled only after that
        // time.
        float time = content.SetText(componentVO.content);
        yield return new WaitForSeconds(time);
        imageTrigger.gameObject.SetActive(true);
    }

    public IEnumerator IOutAnim()
    {
        imageTrigger.gameObject.SetActive(false);
        content.ClearText();
        CanvasGroup canvasGroup = background.GetComponent<CanvasGroup>();
        canvasGroup.DOFade(0, 0.6f / GameDataMgr.Instance.EffectRate).SetEase(Ease.InCubic);
        canvasGroup.transform.DOScale(Vector3.one * 0.8f, 0.6f / GameDataMgr.Instance.EffectRate);
        yield return new WaitForSeconds(0.8f / GameDataMgr.Instance.EffectRate);
        // The actor name is cleared only after the fade, so it stays visible while the box fades
        // out.
        actor.text = string.Empty;
    }

    public IEnumerator ISubInAnim()
    {
        imageTrigger.gameObject.SetActive(false);
        actor.text = GetActorName();
        float time = content.SetText(componentVO.content);
        yield return new WaitForSeconds(time);
        imageTrigger.gameObject.SetActive(true);
    }

    public IEnumerator ISubOutAnim()
    {
        imageTrigger.gameObject.SetActive(false);
        content.ClearText();
        yield return new WaitForSeconds(0.1f);
    }

    public string GetActorName()
    {
        // Fallback order is the explicit actor text, then the name of the character with id
        // charactor, then "???" when no such character exists.
        if (string.IsNullOrEmpty(componentVO.actor))
        {
            var character = Singleton<EditorStatic>.Instance.GetCharacterWithId(componentVO.charactor);
            if (character != null) {
                return character.characterName;
            }
            return "???";
        }
        return componentVO.actor;
    }
}
