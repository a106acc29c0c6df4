/*
 * One option button in a story choice. SetOption fills the text, the CG marker and the cost or
 * purchased state from the option data, and stores the callback that the inner UIOptionStateButton
 * triggers on a tap, passing this button and its index. Init puts the background offscreen at x =
 * 950, Show slides it in to x = 0, and Hide dims the alpha.
 */
using System;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class UIOptionButton : MonoBehaviour
{
    [Serializable]
    public class UIOptionCondition
    {
        public GameObject conditionRoot; //选项是否开启，根节点
        public Image imgIcon;
        public Text textCount;
    }

    /// <summary>
    /// Both are used as x offsets of bgPosition.
    /// </summary>
    private float defaultPosY = 950.0f, targetPosY = 0.0f;
    
    private int index;
    private int curStoryId;

    public Transform bgPosition;
    public Text textContent;
    public UIOptionCondition optionCondition;
    private CanvasGroup canvas;
    public GameObject hasBuyEffect;
    public UIOptionStateButton stateButton;
    public Image costImageBg;
    public Image hasCgImage;

    /// <summary>
    /// Diamond price of the option; it is 0 when there is no condition or the option is already
    /// purchased.
    /// </summary>
    [HideInInspector] //当前选项花费钻石数
    public int costDiamond;
    
    //选项消息注册
    private Callback<UIOptionButton, int> callback;
    //当前选项数据
    private PB.SubOptionData optionData;
    //当前条件是否满足
    private bool conditionResult;

    public CanvasGroup curCanvas
    {
        get
        {
            if (null == canvas)
            {
                canvas = gameObject.GetComponent<CanvasGroup>();
            }
            return canvas;
        } 
    }

    private void Awake()
    {
        costImageBg.gameObject.SetActive(false);
        // Registered before Init, which runs in Awake so the button starts offscreen.
        stateButton.InitWithCallback(OnClickButton);
        Init();
    }

    public void SetOption(int storyId, PB.SubOptionData optionData, int index, Callback<UIOptionButton, int> callback)
    {
        stateButton.SetSelect(false);
        
        this.optionData = optionData;
        this.callback = callback;
        this.index = index;
        this.curStoryId = storyId;
        
        textContent.text = optionData.Content;
        if (null != hasCgImage)
        {
            hasCgImage.gameObject.SetActive(optionData.HasCg);
        }

        if (null == optionData.ConditionData) //没有条件
        {
            optionCondition.conditionRoot.SetActive(false);
            conditionResult = true;
            hasBuyEffect.gameObject.SetActive(false);
            costDiamond = 0;
            costImageBg.gameObject.SetActive(false);
        }
        else
        {
            costImageBg.gameObject.SetActive(true);
            // For a purchased option the condition row is hidden and the price is 0.
            if (AvgStoryCtrl.Instance.IsOptionPurchased(curStoryId, index)) //已经购买
            {
                optionCondition.conditionRoot.SetActive(false);
                hasBuyEffect.gameObject.SetActive(true);
                costDiamond = 0;
            }
            else
            {
                hasBuyEffect.gameObject.SetActive(false);
                optionCondition.conditionRoot.SetActive(true);
                // conditionResult is true when the value from GetRealData reaches the option's
                // condition value; with a condition of 50, a value of 49 fails and 50 passes.
                int myDiamondCount = optionData.ConditionData.GetRealData();
                conditionResult = (myDiamondCount >= optionData.ConditionValue);
                costDiamond = optionData.ConditionValue;
                optionCondition.textCount.text = optionData.ConditionValue.ToString();
            }
        }
    }

    private void OnClickButton()
    {
        if (null != callback)
        {
            callback(this, index);
        }
    }
    
    //瞬间向右平移（出页面）
    public void Init()
    {
        bgPosition.transform.localPosition = new Vector3(defaultPosY, 0, 0);
        curCanvas.alpha = 1f;
    }
    
    //平滑左移动
    public void Show(float time = 0.3f)
    {
        // Init runs first, so each Show restarts from offscreen at full alpha.
        Init();
        bgPosition.DOLocalMove(new Vector3(targetPosY,0,0), time);
    }
    
    //渐隐
    public void Hide(float time = 0.3f)
    {
        // Tweens alpha from 1 down to 0.5, not to zero, so the option stays half visible.
        DOTween.To(()=> 1.0f, value => { curCanvas.alpha = value; }, 0.5f, time);
    }
}
