/*
 * Presents a story's choice buttons, runs an optional countdown, and turns a pick or a timeout
 * into a server request and then an OptionSelect story event. IInAnim reveals the buttons one at a
 * time while a raycast mask blocks input. It may then open a cost guide, enable clicks and start
 * the countdown timer. The flags isTrigger and isTriggerByCounDown make a selection and a timeout
 * exclusive: whichever sets them first wins, and a null server reply clears them again. After a
 * successful reply, OptionUnitOutAnim hides the buttons. The event is then queued and the object
 * hidden.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;
using PB;
using UnityEngine.UI;
using Newtonsoft.Json;

public class StoryOptionUnit : AvgModuleBase, IUIClickInfo {
    public GameObject objRoot;
    public Text textTips;
    public Image imgTime;

    public List<UIOptionButton> btnOptions;
    public UITopCurrencyInAvg m_currency;

    private AvgStoryData curData;
    /// <summary>
    /// Timer handle from TimeEventMgr. It is deleted on a click, so the countdown cannot fire after
    /// the player has chosen.
    /// </summary>
    private TimeEventWrap mTimeEventWrap;
    /// <summary>
    /// Set while a selection or timeout request is pending or done. Cleared again when a request
    /// fails or when the player lacks enough coins.
    /// </summary>
    private bool isTrigger;
    /// <summary>
    /// Set by the countdown path, and also after a successful selection reply, so that a late
    /// countdown finish is ignored.
    /// </summary>
    private bool isTriggerByCounDown;
    /// <summary>
    /// Stays false through the entry animation and the guide wait, so early clicks are dropped.
    /// </summary>
    private bool isButtonCanClick = false;
    /// <summary>
    /// The buy-effect transform of the last costed button shown, handed to guide code by
    /// GetDiamondRtForGuide.
    /// </summary>
    private RectTransform diamonRtForGuide;

    /// <summary>
    /// Remembered at click time because the server reply handler needs the chosen button and index
    /// for logging and animation.
    /// </summary>
    private UIOptionButton selOption;
    private int selIndex;

    public override void InitModule () {
        objRoot.SetActive (false);
        m_currency.gameObject.SetActive (false);
        for (int i = 0; i < btnOptions.Count; i++) {
            btnOptions[i].gameObject.SetActive (false);
        }
    }

    public void InAnim(AvgStoryData data) {
        curData = data;
        gameObject.SetActive (true);
        StartCoroutine (IInAnim ());
        // These resets run before any of IInAnim's logic, because the coroutine's first step is a
        // one-frame yield.
        isTrigger = false;
        isTriggerByCounDown = false;
    }

    IEnumerator IInAnim() {
        yield return null;
        isButtonCanClick = false;
        objRoot.SetActive (true);
        m_currency.gameObject.SetActive (false);
        yield return new WaitForSeconds(0.1f);
        UIStoryView.Instance.raycastMaskObject.SetActive(true);
        yield return StartCoroutine(OptionUnitInAnim(curData,OnSelectOption));

        UIOptionButton findCostButton = CheckGuide();

        if(findCostButton != null)
        {
            // The guide opens 1.5 seconds after the buttons appear. The mask stays on during this
            // time, so clicks are still blocked.
            yield return new WaitForSeconds(1.5f);
            UICostOptionGuide.OpenWith(findCostButton);
        }

        UIStoryView.Instance.raycastMaskObject.SetActive(false);

        isButtonCanClick = true;
        // A countdown of zero or less means no timer at all and no countdown display.
        if (curData.OptionList.Countdown > 0f) {
            GameEventMgr.Instance.FireEvent(GameEventList.ShowOptionCountDown, true);
            mTimeEventWrap = Singleton<TimeEventMgr>.Instance.SetTimeWrap (TimeTventType.Normal, curData.OptionList.Countdown, OnTimeWrapUpdate, OnCountDownFinish);
        }
    }

    private UIOptionButton CheckGuide()
    {
        // Returns null when the guide is forbidden or already finished. Otherwise it returns the
        // first active button whose option has a condition and a positive cost. Slot i is paired
        // with show option i, the same pairing that OptionUnitInAnim uses.
        if(UnitySingleton<GlobalConfigMgr>.Instance.HasForbid("guide"))
            return null;

        if(Singleton<GuideMgr>.Instance.IsGuideFinish("avgOptionCost"))
            return null;

        UIOptionButton findCostButton = null;
        List<SubShowOption>  showOptions = curData.GetShowOptions();

        for(int i=0;i<btnOptions.Count;i++)
        {
            UIOptionButton btn =  btnOptions[i];

            if(!btn.gameObject.activeSelf)
                continue;

            if (i >= showOptions.Count)
                continue;


            SubOptionData optionData = showOptions[i].singleOption;

            if (optionData.ConditionData != null && optionData.ConditionValue > 0)
            {
                findCostButton = btn;
                break;
            }
        }

        return findCostButton;
    }


    /// <summary>
    /// Fills one button per show option and hides any extra slots. Each shown button animates in
    /// over 0.5/EffectRate seconds, with the next one starting 0.2/EffectRate later. With three
    /// options and EffectRate 1, buttons start at 0, 0.2 and 0.4 seconds, and the routine ends at
    /// 0.6 seconds.
    /// </summary>
    public IEnumerator OptionUnitInAnim(AvgStoryData data, Callback<UIOptionButton, int> selectOption) {
        this.curData = data;
        List<SubShowOption>   listShowOptions = data.GetShowOptions();
        for (int i = 0; i < btnOptions.Count; i++) {
            if (i < listShowOptions.Count) {
                SubOptionData optionData = listShowOptions[i].singleOption;

                if (optionData.ConditionData != null && optionData.ConditionValue > 0) {
                    // The currency bar appears if any shown option has a cost.
                    m_currency.gameObject.SetActive(true);
                    diamonRtForGuide = (btnOptions[i].hasBuyEffect.transform as RectTransform); 
                }

                btnOptions[i].gameObject.SetActive(true);
                btnOptions[i].SetOption(curData.StoryId,optionData,listShowOptions[i].optionId, selectOption);
                btnOptions[i].Show(0.5f / Singleton<GameDataMgr>.Instance.EffectRate);
                yield return new WaitForSeconds(0.2f / Singleton<GameDataMgr>.Instance.EffectRate);
            } else {
                btnOptions[i].gameObject.SetActive(false);
            }
        }
    }

    /// <summary>
    /// With index -1, as on timeout, every active button hides in reverse order. Otherwise the
    /// chosen button hides last. For example, with three buttons, index 0 and EffectRate 1, the
    /// order is 2, 1, 0 at 0.2 second steps, followed by a 0.3 second pause before all buttons and
    /// the root are deactivated.
    /// </summary>
    public IEnumerator OptionUnitOutAnim(int index) {
        yield return null;
        if (curData.OptionList.Countdown > 0f) {
            GameEventMgr.Instance.FireEvent(GameEventList.ShowOptionCountDown, false);
        }
        for (int i = btnOptions.Count - 1; i >= 0; i--) {
            if (i != index && btnOptions[i].gameObject.activeSelf) {
                btnOptions[i].Hide(0.5f / Singleton<GameDataMgr>.Instance.EffectRate);
                yield return new WaitForSeconds(0.2f / Singleton<GameDataMgr>.Instance.EffectRate);
            }
        }
        if (index >= 0 && index < btnOptions.Count && btnOptions[index].gameObject.activeSelf) {
            btnOptions[index].Hide(0.5f / Singleton<GameDataMgr>.Instance.EffectRate);
            yield return new WaitForSeconds(0.2f / Singleton<GameDataMgr>.Instance.EffectRate);
        }
        yield return new WaitForSeconds(0.3f / Singleton<GameDataMgr>.Instance.EffectRate);
        for (int i = btnOptions.Count - 1; i >= 0; i--) {
            if (btnOptions[i].gameObject.activeSelf) {
                btnOptions[i].gameObject.SetActive(false);
            }
        }
        objRoot.SetActive(false);
    }
        
    private void OnTimeWrapUpdate(float restTime, float totalTime) {
        // Progress is the fraction of time that has elapsed. The shown seconds round up: restTime
        // 2.4 of a total of 10 displays 3, with progress 0.76.
        float tempTime = (totalTime - restTime) / totalTime;
        GameEventMgr.Instance.FireEvent(GameEventList.ShowOptionCountDownTime, (int)restTime + 1, tempTime);
    }
        
    public void OnCountDownFinish() {
        // The view's index is reset even when a selection has already claimed the flags.
        UIStoryView.Instance.selectIndex = -1;
        if (isTrigger || isTriggerByCounDown) return;
        isTrigger = true;
        isTriggerByCounDown = true;
        // A timeout request carries no choice (SelectIndex -1) and sets IsCountdownTimeOut.
        PB.AvgPlayBusiness request = new PB.AvgPlayBusiness() {
            StoryId = curData.StoryId,
            InputContent = string.Empty,
            SelectIndex = -1,
            IsCountdownTimeOut = true,
            UseFriendUnlock = false
        };
        // A null result clears both flags, so the player can still choose an option.
        Singleton<BusinessMgr>.Instance.avgPlayBusiness.RequestAvgPlay(curData,request, delegate(AvgPlayBusinessRet result) {
            if (result != null) {
                StartCoroutine(ICountDownFinish(result.StoryPlay.NextStoryId));
            } else {
                isTrigger = false;
                isTriggerByCounDown = false;
            }
        });
    }

    IEnumerator ICountDownFinish(int nextStoryId) {
        // Index -1 means no button is singled out; all of them hide together.
        yield return StartCoroutine (OptionUnitOutAnim (-1));
        story.play.PlayEvent eventObj = Singleton<story.play.StoryEventMgr>.Instance.GetEvent ();
        eventObj.curStoryId = curData.StoryId;
        eventObj.nextStoryId = nextStoryId;
        eventObj.mType = story.play.PlayEventType.OptionSelect;
        Singleton<story.play.StoryEventMgr>.Instance.AddEvent(eventObj);
        gameObject.SetActive (false);
    }

    public void OnSelectOption(UIOptionButton option, int index)
    {
        if (isButtonCanClick == false)
        {
            return;
        }

        // The chosen button and index are stored after the guard; the server reply reads them to
        // log the choice and animate it.
        if (isTrigger || isTriggerByCounDown) return;
        selOption = option;
        selIndex = index;
        isTrigger = true;
        if (mTimeEventWrap != null) {
            Singleton<TimeEventMgr>.Instance.DeleteWrap (mTimeEventWrap);
            mTimeEventWrap = null;
        }


        // Costed options compare the player's ChoiceCoin count with the option's ConditionValue
        // before sending.
        if (Singleton<AvgStoryCtrl>.Instance.NeedPurchasedOption(curData,index))
        {


            SubOptionData option2 = curData.OptionList.Options[index];

            int ownDiamond = option2.ConditionValue;
            int chooseCoinCount = Singleton<GameDataMgr>.Instance.coinItemMgr.GetItemCount(ItemType.ChoiceCoin);

            if(chooseCoinCount>=ownDiamond)
            {
                SelectOptionRequset(index,false);
            }
            else
            {
                // For example, a cost of 5 with 3 coins gives needCount 2. The buttons are
                // deselected and isTrigger is cleared so another option can be picked. The
                // countdown timer is not restarted.
                for (int i = 0; i < btnOptions.Count; i++) {

                    btnOptions[i].stateButton.SetSelect(false);

                }

                isTrigger = false;

                int needCount =  ownDiamond-chooseCoinCount;
                ItemInstance instance = Singleton<GameDataMgr>.Instance.coinItemMgr.GetItemInstance(201);

                // The shortage message names the missing count and the item's template name.
                string mssageTips = string.Format("缺少{0}个{1}，是否前往商城购买？",needCount,instance.Template.Name);

                AvgPromp.OpenWith("确认",mssageTips,(PrompResult result)=>{

                    if(result == PrompResult.Conform)
                    {
                        // Confirming only opens the shop on the ChoiceCoin page. The option is not
                        // chosen, so the player must click it again after buying.
                        UIShopPro.OpenWith((int)PB.ItemType.ChoiceCoin,UIStoryView.AssetName,null);   
                    }

                },UIStoryView.AssetName);
            }


        }
        else
        {
            SelectOptionRequset(index,false);
        }

    }

    void SelectOptionRequset(int selectIndex,bool UseFriendUnlock)
    {
        // The view records the chosen index before the request goes out.
        UIStoryView.Instance.selectIndex = selectIndex;

        PB.AvgPlayBusiness request = new PB.AvgPlayBusiness()
        {
            StoryId = curData.StoryId,
            InputContent = string.Empty,
            SelectIndex = selectIndex,
            IsCountdownTimeOut = false,
            UseFriendUnlock = UseFriendUnlock
        };

        Singleton<BusinessMgr>.Instance.avgPlayBusiness.RequestAvgPlay(curData,request, OnSelectionOptionReturn);
    }

    void OnSelectionOptionReturn(AvgPlayBusinessRet result)
    {
        if (result != null) {

            // The purchase is logged only for costed options; the selection log is always written.
            if(selOption.costDiamond>0)
            {
                Singleton<BIService>.Instance.BuyOptionByDiamond(Singleton<AvgStoryCtrl>.Instance.bookId, Singleton<AvgStoryCtrl>.Instance.chapterId, curData.StoryId, selIndex, selOption.costDiamond);
            }
            Singleton<BIService>.Instance.OptionSelect(Singleton<AvgStoryCtrl>.Instance.bookId, Singleton<AvgStoryCtrl>.Instance.chapterId, curData.StoryId, selIndex, selOption.costDiamond);
            // Blocks the countdown path, because the timer wrap was already deleted at click time.
            isTriggerByCounDown = true;
            StartCoroutine(ISelectOption(selOption,result.StoryPlay.NextStoryId));
        } else {
            // After a failed reply, clicks are possible again, but the countdown stays stopped.
            isTrigger = false;
        }
    }

    IEnumerator ISelectOption(UIOptionButton option, int nextStoryId) {
        // The index comes from the button's position in btnOptions and is also used for
        // OptionList.Options below.
        int index = btnOptions.IndexOf(option);
        yield return StartCoroutine(OptionUnitOutAnim(index));

        SubOptionData optionData = curData.OptionList.Options[index];
        // Hides the currency bar once the options are gone.
        m_currency.gameObject.SetActive (false);

        yield return new WaitForSeconds(0.1f);
        story.play.PlayEvent eventObj = Singleton<story.play.StoryEventMgr>.Instance.GetEvent ();
        eventObj.curStoryId = curData.StoryId;
        eventObj.nextStoryId = nextStoryId;
        eventObj.mType =story.play.PlayEventType.OptionSelect;
        Singleton<story.play.StoryEventMgr>.Instance.AddEvent(eventObj);
        gameObject.SetActive (false);
    }

    /// <summary>
    /// Read by guide code; null until a costed option has been shown.
    /// </summary>
    public RectTransform GetDiamondRtForGuide()
    {
        return diamonRtForGuide;
    }

    public string ClickButtonInfo()
    {
        return null;
    }
}
