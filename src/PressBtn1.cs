/*
 * Press-and-hold button: a short tap reports clickStep through the callback, and holding past
 * intoPress seconds makes Update report autoStep once per interval. Run and Stop switch input and
 * the particle effect on and off, and input is ignored until Run is called.
 */
using UnityEngine;
using UnityEngine.UI;
using MiniGame;

public class PressBtnVO {
    public string background = string.Empty;
    public string text;
    public double interval;
    public int autoStep;
    public double clickStep = 10f;
    public double intoPress = 0.2;
}

/// <summary>
/// 长按按钮2
/// </summary>
public class PressBtn_1 : ComponentBase
{
    public Image background;
    public Text content;
    public ParticleContrller particleContrller;

    bool isPlay;
    bool isDown;
    float downTime;
    float chgeTime;
    PressBtnVO componentVO;
    Callback<float> triggerEvent;

    public void InitComponent(PressBtnVO pressBtnVO, Callback<float> callback)
    {
        componentVO = pressBtnVO;
        triggerEvent = callback;

        MiniGameResVO bg = loadAssetFun(componentVO.background);
        spriteCache.GetSprite(bg.resSeries, bg.resName, (go, sprite) =>
        {
            background.sprite = sprite as Sprite;
        });

        content.text = componentVO.text;
        isPlay = false;
    }

    void Start()
    {
        ScrollViewEventListener.Get(gameObject).onDown = OnButtonDown;
        ScrollViewEventListener.Get(gameObject).onUp = OnButtonUp;
        ScrollViewEventListener.Get(gameObject).onExit = OnButtonExit;
    }

    void Update()
    {
        if (componentVO != null && isDown)
        {
            // downTime is checked before this frame's delta is added. With intoPress 0.2 and
            // interval 0.5 the first autoStep fires at about 0.7s held and the next at 1.2s; at
            // most one step fires per frame, and an interval of 0 fires every frame.
            if (downTime >= componentVO.intoPress && chgeTime + componentVO.interval <= downTime - componentVO.intoPress)
            {
                chgeTime += (float)componentVO.interval;
                if (triggerEvent != null) {
                    triggerEvent(componentVO.autoStep);
                }
            }
            downTime += Time.deltaTime;
        }
    }

    public void Run()
    {
        isPlay = true;
        gameObject.GetComponent<Button>().interactable = true;
        particleContrller.Play();
    }

    public void Stop()
    {
        isPlay = false;
        // Clears isDown too, so Update stops auto-stepping at once.
        isDown = false;
        gameObject.GetComponent<Button>().interactable = false;
        particleContrller.Stop();
    }

    void OnButtonDown(GameObject go)
    {
        if (isPlay)
        {
            isDown = true;
            downTime = 0;
            chgeTime = 0;
        }
    }

    void OnButtonUp(GameObject go)
    {
        if (isPlay)
        {
            // Only a release before intoPress counts as a tap; longer holds send nothing on
            // release.
            if (componentVO != null && downTime < componentVO.intoPress)
            {
                triggerEvent ((float)componentVO.clickStep);
            }
            isDown = false;
        }
    }

    void OnButtonExit(GameObject go)
    {
        if (isPlay)
        {
            // Leaving the button ends a hold without sending a tap step.
            isDown = false;
        }
    }
}
