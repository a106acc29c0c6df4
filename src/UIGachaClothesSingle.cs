/*
 * Runs the pull screen for one clothes set whose pieces are chips. OpenWith records the clothes
 * id, opens the window and requests the set's data; InitWith stores that data and draws the chip
 * view, progress text and ticket count. A single or ten pull is sent when the coin manager reports
 * enough tickets; otherwise the shop confirm popup opens. GetGachaInfo splits pull results into
 * chip ids and normal awards. HandleGachaResult then updates the owned chips, plays the unlock
 * animation with a looping tip, and afterwards fires the chip-change event and opens the reward
 * window. Guide hooks point at the first three chips of the template.
 */
using System;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using guide;
using Google.Protobuf.Collections;

public class UIGachaClothesSingle: WindowBase, GuideBase, GuideTouchPosition, IShare4BI
{
    public Text textProg;

    public GachaClothesItem curItem;
    public Text textTicket1;
    public Text textTips;
    public Button btnReward;
    public Button btnBuyTicket;
    public Button btnGachaOne;
    public Button btnGachaTen;
    public GameObject tipsGoto;
    public Button effectSkip;

    public static string AssetName = "UIGachaClothesSingle";
    /// <summary>
    /// Set from OpenWith's show callback before the data request returns, and exposed through
    /// Instance.
    /// </summary>
    private static UIGachaClothesSingle mInstance;
    /// <summary>
    /// Last id passed to OpenWith, reported by GetWindowValue and GetShareBIInfo. It is static, so
    /// it is set before the window exists.
    /// </summary>
    private static int sClothesId = -1;

    private PB.ItemInstance curData;
    private RepeatedField<PB.ItemInstance> awardList;
    private BookObjectMgr clothesCatch;
    private BookObjectMgr assetCatch;

    private Callback<int,int> jumpCallback;

    /// <summary>
    /// True from PlayChipsAnim until a skip or StopChipsAnim. It gates both the skip button and the
    /// Esc handling.
    /// </summary>
    private bool isPlayingAnim = false;
    private Sequence loopSequence;
    public static UIGachaClothesSingle Instance
    {
        get
        {
            return mInstance;
        }
    }

    public static void OpenWith(int clothesId, Callback<int,int> jumpCallback, string fromUi)
    {
        sClothesId = clothesId;
        WindowMgr.Instance.ShowWindow<UIGachaClothesSingle>(AssetName, (wnd) =>
            {
                mInstance = wnd;
                Singleton<BusinessMgr>.Instance.gachaBusiness.RequestGachaClothes(clothesId, (result)=>
                    {
                        if (result != null)
                        {
                            wnd.InitWith(result, jumpCallback);
                        }
                        else
                        {
                            WindowMgr.Instance.DestroyWindow(AssetName, "NULL");    
                        }
                    });
            }, fromUi);
    }

    private void Awake()
    {
        // Single-slot caches for the clothes image and the clothes asset, both destroyed in
        // OnDestroy.
        clothesCatch = BookObjectMgr.CreateWith(BookObjectMgr.BookObjectType.Image, 1);
        assetCatch = BookObjectMgr.CreateWith(BookObjectMgr.BookObjectType.GameObject, 1);
        UITopHeader.CreateWith(transform, OnClickBackHandler);
        // The ticket label is filled right away from the coin manager. After that it follows the
        // Ticket change event, which the coin manager fires on every refresh or set of a Ticket
        // item.
        RefreshTicketCount(Singleton<GameDataMgr>.Instance.coinItemMgr.GetItemCount(PB.ItemType.Ticket));
        GameEventMgr.Instance.AddListener<int>(GameEvent.GACHA_TicketType_DataChg, RefreshTicketCount);
    }

    private void OnDestroy()
    {
        GameEventMgr.Instance.RemoveListener<int>(GameEvent.GACHA_TicketType_DataChg, RefreshTicketCount);
        clothesCatch.Destroy();
        assetCatch.Destroy();
    }

    private void Start()
    {
        btnReward.onClick.AddListener(OnClickRewardBtn);
        btnBuyTicket.onClick.AddListener(OnClickBuyTicket);
        btnGachaOne.onClick.AddListener(OnClickGachaOneBtn);
        btnGachaTen.onClick.AddListener(OnClickGachaTenBtn);
        effectSkip.onClick.AddListener(OnClickSkipAnim);
        // Hides the skip button at start; loopSequence is still null here, so only the flag and
        // the button change.
        StopChipsAnim();
    }

    private void InitWith(PB.GachaClothesRet clothesRet, Callback<int,int> jumpCallback)
    {
        curData = clothesRet.ClothesInfo;
        // Kept for the preview popup that the reward button opens.
        awardList = clothesRet.NormalAwardList;
        Debug.Log(awardList.Count);
        this.jumpCallback = jumpCallback;
        curItem.InitWith(curData, clothesCatch, assetCatch);
        RefreshClothesOption();
        RefreshTicketCount(Singleton<GameDataMgr>.Instance.coinItemMgr.GetItemCount(PB.ItemType.Ticket));
        GuideHelp.PrepareGachaResult(false);
        GuideManager.Instance.RequestGuide(this, 0.5f);
    }

    public override void ReloadWnd()
    {
        GuideHelp.PrepareGachaResult(false);
        GuideManager.Instance.RequestGuide(this, 0.5f);
    }

    private void RefreshClothesOption()
    {
        // Shows owned over total chips, where the total comes from the chip view: 3 owned of 8
        // gives "3/8".
        textProg.text = string.Format("{0}/{1}", curData.Clothes.OwnList.Count, curItem.Count);
        bool isGotAll = curData.Clothes.IsComplete == PB.CollectionStatus.Obtain;
        textTips.text = isGotAll ? UnitySingleton<StaticDataMgr>.Instance.GetTextWithLanguageKey("gacha_getClothes_01") : UnitySingleton<StaticDataMgr>.Instance.GetTextWithLanguageKey("gacha_getClothes_02");
        // Once the set is complete, both pull buttons hide and the goto tip shows instead.
        btnGachaOne.gameObject.SetActive(!isGotAll);
        btnGachaTen.gameObject.SetActive(!isGotAll);
        tipsGoto.gameObject.SetActive(isGotAll);
    }

    private void RefreshTicketCount(int ticket)
    {
        textTicket1.text = ticket.ToString();
    }

    private void OnClickRewardBtn()
    {
        PopupGachaPreview.OpenWith(awardList, UIGachaClothesSingle.AssetName);
    }

    private void OnClickBuyTicket()
    {
    }

    private void OnClickGachaOneBtn()
    {
        int ticketCount = Singleton<GameDataMgr>.Instance.coinItemMgr.GetItemCount(PB.ItemType.Ticket);
        // Checks the locally held count; with no ticket, opens the shop confirm popup for one.
        if (ticketCount >= 1)
        {
            SendRequestGachaOne();
        }
        else
        {
            JumpToShop(1);
        }
    }

    private void SendRequestGachaOne()
    {
        Singleton<BusinessMgr>.Instance.gachaBusiness.RequestGachaOne(curData.Template.Id, (result)=>{
            List<int> chipList = new List<int>();
            List<PB.ItemInstance> normalList = new List<PB.ItemInstance>();
            GetGachaInfo(ref chipList, ref normalList, result.Chip);
            // Wraps the single chip so HandleGachaResult gets the same collection shape as a ten
            // pull.
            RepeatedField<PB.ChipStruct> chipStructList = new RepeatedField<PB.ChipStruct>(){result.Chip};
            HandleGachaResult(chipList, normalList, chipStructList);
        });
    }

    private void JumpToShop(int count)
    {
        // Looks up a fixed template id in the coin manager, which returns null if that template
        // has not been refreshed. The requested count goes to the confirm popup.
        PB.ItemInstance itemInstance = Singleton<GameDataMgr>.Instance.coinItemMgr.GetItemInstance(121);
        UIShopProBuyConfirmPopup.OpenWith(itemInstance, count, null, null, null, AssetName);
    }

    private void OnClickGachaTenBtn()
    {
        int ticketCount = Singleton<GameDataMgr>.Instance.coinItemMgr.GetItemCount(PB.ItemType.Ticket);
        if (ticketCount >= 10)
        {
            SendRequestGachaTen();
        }
        else
        {
            // Asks to buy only the shortfall: holding 7 tickets asks for 3.
            JumpToShop(10 - ticketCount);
        }
    }

    private void SendRequestGachaTen()
    {
        Singleton<BusinessMgr>.Instance.gachaBusiness.RequestGachaTen(curData.Template.Id, (result)=>{
            List<int> chipList = new List<int>();
            List<PB.ItemInstance> normalList = new List<PB.ItemInstance>();
            // Collects every chip id, duplicates included, plus each non-null normal award.
            for (int i = 0; i < result.ChipList.Count; i++)
            {
                GetGachaInfo(ref chipList, ref normalList, result.ChipList[i]);
            }
            HandleGachaResult(chipList, normalList, result.ChipList);
        });
    }

    private void GotoGatherCharacter(PB.ItemInstance itemData)
    {
        int characterId = 0;
        int classifyId = 0;
        switch (itemData.Template.Type)
        {
            case PB.ItemType.CharacterGraph:
                characterId = itemData.Template.CharacterGraph.CharacterId;
                classifyId = 0;
                break;
            case PB.ItemType.CharacterVoice:
                characterId = itemData.Template.CharacterVoice.CharacterId;
                classifyId = 3;
                break;
            case PB.ItemType.StoryItem:
                characterId = itemData.Template.StoryItem.CharacterId;
                classifyId = 4;
                break;
            case PB.ItemType.Goods:
                characterId = itemData.Template.GoodsItem.CharacterId;
                classifyId = 2;
                break;
            case PB.ItemType.Clothes:
                characterId = itemData.Template.Clothes.CharacterId;
            classifyId = 1;
                break;
            case PB.ItemType.HeadFrame:
                characterId = itemData.Template.HeadFrame.CharacterId;
                classifyId = 2;
                break;
        }

        if (jumpCallback != null)
        {
            WindowMgr.Instance.DestroyWindow(AssetName);
            jumpCallback(characterId, classifyId);
        }
        else
        {
            UIGatherCharacter.OpenWith(0, characterId, classifyId, mAssetName, JumpCallBack);
        }
    }

    private void JumpCallBack(int clothesId)
    {
        Singleton<BusinessMgr>.Instance.gachaBusiness.RequestGachaClothes(clothesId, (result)=>{
            if (result != null)
            {
                InitWith(result, null);
            }
        });
    }

    private void HandleGachaResult(List<int> chipList, List<PB.ItemInstance> normalList, RepeatedField<PB.ChipStruct> chipStructList)
    {
        //先加上拼图列表
        List<int> newChips = SetClothesInfo(chipList);
        // Owned chips and completion are updated before the animation starts, so newChips holds
        // only chips not owned before this pull.
        PlayChipsAnim();
        // The rest runs when the unlock animation reports completion: stop the tip loop, fire the
        // change event only if something was newly unlocked, redraw progress and buttons, then
        // open the reward window with the normal awards and the new-chip count.
        curItem.UnlockChips(chipStructList, ()=>{
            StopChipsAnim();

            if (newChips.Count > 0)
            {
                // Sends the template id and the new owned count; the clothes list window matches
                // entries by ClothesId against this id.
                GameEventMgr.Instance.FireEvent(GameEvent.GACHA_Clothes_DataChanged, curData.Template.Id, curData.Clothes.OwnList.Count);
            }
            RefreshClothesOption();

            UIGachaReward.OpenWith(normalList, newChips.Count, OnCloseRewardWindow, AssetName);
        });
    }

    private void OnCloseRewardWindow()
    {
        // The result guide step is prepared and requested only once the set is complete.
        if (curData.Clothes.IsComplete == PB.CollectionStatus.Obtain)
        {
            GuideHelp.PrepareGachaResult(true);
            GuideManager.Instance.RequestGuide(this, 0.5f);
        }
    }
        
    //跳过动画
    private void OnClickSkipAnim()
    {
        // The flag is cleared first, so repeated clicks do nothing; the tip loop keeps running and
        // the button stays visible until StopChipsAnim runs.
        if (isPlayingAnim)
        {
            isPlayingAnim = false;
            curItem.SkipUnlockAnim();
        }
    }

    //拼图动画循环播放
    private void PlayChipsAnim()
    {
        isPlayingAnim = true;
        effectSkip.gameObject.SetActive(true);
        textTips.text = UnitySingleton<StaticDataMgr>.Instance.GetTextWithLanguageKey("gacha_getClothes_03");
        // One cycle lasts half a second: the tip fades out over 0.25 s and back in over 0.25 s.
        // SetLoops(-1) repeats it until killed.
        loopSequence = DOTween.Sequence();
        loopSequence.Append(textTips.DOFade(0, 0.25f));
        loopSequence.Append(textTips.DOFade(1, 0.25f));
        loopSequence.SetLoops(-1);
    }

    //关闭动画循环
    private void StopChipsAnim()
    {
        isPlayingAnim = false;
        effectSkip.gameObject.SetActive(false);
        if (loopSequence != null)
        {
            // Kill can stop mid-fade, so alpha is forced back to 1 to leave the tip fully visible.
            loopSequence.Kill();
            Color tempColor = textTips.color;
            tempColor.a = 1;
            textTips.color = tempColor;
        }
    }


    private void GetGachaInfo(ref List<int> chipList, ref List<PB.ItemInstance> normalList,PB.ChipStruct gachaInfo)
    {
        // The chip id is added even if already owned; SetClothesInfo filters out chips already
        // owned.
        chipList.Add(gachaInfo.ChipId);
        if (gachaInfo.NormalAward != null)
        {
            normalList.Add(gachaInfo.NormalAward);
        }
    }

    //设置拼图列表
    private List<int> SetClothesInfo(List<int> chipList)
    {
        List<int> newChips = new List<int>();
        int curChip = -1;
        // Filters against the owned list, which grows inside the loop, so repeats within one batch
        // count once. With owned {1,2} and pulled [2,3,3], newChips is [3] and owned becomes
        // {1,2,3}.
        for (int i = 0;i < chipList.Count; i++)
        {
            curChip = chipList[i];
            if(!curData.Clothes.OwnList.Contains(curChip))
            {
                newChips.Add(curChip);
                curData.Clothes.OwnList.Add(curChip);
            }
        }

        // When the owned count reaches the chip view's total, marks the set complete, new and not
        // worn. These local flags drive RefreshClothesOption and the guide check when the reward
        // window closes.
        if (curData.Clothes.OwnList.Count == curItem.Count)
        {
            curData.Clothes.IsComplete = PB.CollectionStatus.Obtain;
            curData.Clothes.NewStatus = PB.NewStatus.NewOn;
            curData.Clothes.WearStatus = PB.WearStatus.WearOff;
        }
        return newChips;
    }

    public void OnClickBackHandler()
    {
        WindowMgr.Instance.DestroyWindow(AssetName);
    }


    void GuideBase.HandleGuideTouchAction(string actionCmd)
    {
        if (actionCmd == "gachaclothessingle_buttonjump")
        {
        }
    }

    void GuideBase.PrepareGuide(string actionCmd)
    {
    }

    RectTransform GuideTouchPosition.GetObjectRectTransform(string actionCmd)
    {
        // Guide commands tipeffect1 to tipeffect3 map to template chip indices 0 to 2; any other
        // command yields null.
        if (actionCmd == "tipeffect1")
        {
            return GetSpecialChipRt(0);
        }
        else if (actionCmd == "tipeffect2")
        {
            return GetSpecialChipRt(1);
        }
        else if (actionCmd == "tipeffect3")
        {
            return GetSpecialChipRt(2);
        }

        return null;
    }

    private RectTransform GetSpecialChipRt(int index)
    {
        int chipId = GetSpecialChipId(index);
        if (chipId < 0)
        {
            return null;
        }

        if (null == curItem.chipsPrefab || null == curItem.chipsPrefab.chipsList)
        {
            return null;
        }

        // The chip id itself is the index into the view's chip objects; an id outside that range
        // gives null.
        if (chipId < curItem.chipsPrefab.chipsList.Count)
        {
            return curItem.chipsPrefab.chipsList[chipId].transform as RectTransform;
        }

        return null;
    }

    private int GetSpecialChipId(int index)
    {
        // An index beyond the template's chip list returns -1, which GetSpecialChipRt treats as no
        // target.
        if (index < curData.Template.Clothes.ChipList.Count)
        {
            return curData.Template.Clothes.ChipList[index].ChipId;
        }
        return -1;
    }
        
    public void OnPressEscKey()
    {
        // Esc skips a running unlock animation first; otherwise it closes the window.
        if (effectSkip.gameObject.activeSelf && isPlayingAnim)
        {
            OnClickSkipAnim();
        }
        else
        {
            OnClickBackHandler();
        }
    }

    public override string GetWindowValue()
    {
        return string.Format("clothesId:{0}", sClothesId);
    }

    public string GetShareBIInfo()
    {
        return string.Format("clothesId:{0}", sClothesId);
    }
}
