/*
 * Body-tap option: each configured body part is found on the stage actor and cloned into this UI
 * as a tap target named by its option index. Each target gets a touch effect and a hint showing
 * cost, purchase and CG state, and a currency bar appears if any option has a cost. A tap records
 * the index and finishes the option. The exception is an option that needs buying when the player
 * lacks enough ChoiceCoin; then a shop prompt is offered instead.
 */
using System.Collections.Generic;
using UnityEngine;
using PB;
using UnityEngine.EventSystems;
using MoreMountains.NiceVibrations;

public class UICharacterBodyOption : CharactorBodyBase
{
    public static string AssetName = "UICharacterBodyOption";
    public GameObject m_effTouch;

    private List<GameObject> m_listBodyOptions = new List<GameObject>();

    protected override void ShowDescription()
    {
        string description = null;
        if (advanceOptionData.BodyOption != null)
        {
            description = advanceOptionData.BodyOption.Description;
        }

        if (!string.IsNullOrEmpty(description))
        {
            // The description's parent container is hidden when there is no text, including when
            // BodyOption is null.
            descriptionText.transform.parent.gameObject.SetActive(true);
            descriptionText.text = description;
        }
        else
        {
            descriptionText.transform.parent.gameObject.SetActive(false);
        }
    }

    protected override void ShowBodyOption()
    {
        m_listBodyOptions.Clear();
        var bodySelectList = advanceOptionData.BodyOption.BodyOptionList;
        bool hasCost = false;

        for (int i = 0; i < bodySelectList.Count; i++)
        {
            var data = bodySelectList[i];
            Camera cameraOfBody;
            var body = AvgStageMgr.Instance.actorCtrl.GetBody(data.BodyName, out cameraOfBody);
            if (body == null)
            {
                LoveLog.Error(LoveLogTag.Avg, "can not find body " + data.BodyName);
                // A missing body is skipped, so list positions can differ from option indexes; the
                // index travels in the object name instead.
                continue;
            }

            var bodyItem = CreateItemByBody(body, transform, cameraOfBody);
            bodyItem.name = i.ToString();
            m_listBodyOptions.Add(bodyItem.gameObject);
            ShowBodyEffect(bodyItem, m_effTouch);

            int cost = GetOptionCost(i);
            bool hasCost2buy = false;
            if (cost > 0)
            {
                // hasCost2buy holds whether the option was already purchased and is passed on as
                // hasbuy.
                hasCost2buy = AvgStoryCtrl.Instance.IsOptionPurchased(advanceOptionParam.storyData.StoryId, i);
            }

            if (cost > 0)
            {
                hasCost = true;
            }

            ShowBodyDescription(bodyItem, data, cost, hasCost2buy, IsOptionHasCg(i));
        }

        // 是否有花费
        if (hasCost)
        {
            UITopCurrencyInAvg.CreateWith(transform);
        }
    }

    protected override void InitBodyEvent()
    {
        for (int i = 0; i < m_listBodyOptions.Count; i++)
        {
            var clickItem = CreatePointClickItem(m_listBodyOptions[i]);
            clickItem.Init(OnPointerClick);
        }
    }

    public void OnPointerClick(GameObject obj, PointerEventData eventData)
    {
        // Taps after the timeout are ignored.
        if (isTimeOut)
        {
            return;
        }

        //选择碰触的震动
        MMVibrationManager.Haptic(HapticTypes.LightImpact);

        // Parses the option index stored as the name in ShowBodyOption.
        int index = int.Parse(obj.name);
        m_resultVal = index;

        var stroyData = advanceOptionParam.storyData;
        if (AvgStoryCtrl.Instance.NeedPurchasedOption(stroyData, index))
        {
            var subOption = stroyData.OptionList.Options[index];
            int cost = subOption.ConditionValue;

            int curStoneCnt = GameDataMgr.Instance.coinItemMgr.GetItemCount(ItemType.ChoiceCoin);
            // With enough coins the option finishes; no coins are deducted in this method.
            if (curStoneCnt >= cost)
            {
                FinishAdvanceOption();
            }
            else
            {
                var btn = obj.GetComponent<UIOptionStateButton>();
                if (btn != null)
                {
                    btn.SetSelect(false);
                }
                // For a cost of 30 with 12 coins, need is 18.
                int need = cost - curStoneCnt;
                var pur = GameDataMgr.Instance.coinItemMgr.GetItemInstance(201);
                string title = string.Format("缺少{0}个{1}，是否前往商城购买？", need, pur.Template.Name);
                AvgPromp.OpenWith("确认", title, (result) =>
                {
                    if (result == PrompResult.Conform)
                    {
                        // The option is not finished here, so the player can tap again after
                        // returning.
                        UIShopPro.OpenWith(20, UIStoryView.AssetName);
                    }
                }, UIStoryView.AssetName);
            }
        }
        else
        {
            FinishAdvanceOption();
        }
    }
}
