/*
 * Shows the daily quest window: opening it requests the task list, and the reply fills the
 * activity count and both quest lists. Clicking a finished, unclaimed daily task requests its
 * reward, and that reply refreshes the lists and coins and shows a reward popup. CheckHasReward is
 * static and sets the game's red-task flag from any task list reply.
 */
using UnityEngine;
using UnityEngine.UI;
using DG;
using DG.Tweening;

/// <summary>
/// 每日任务界面
/// </summary>
public class UIDailyQuest : WindowAnimator
{
    public ActivityQuestList m_activityQuestList;
    public DailyQuestList m_dailyQuestList;

    public Text m_txtActivityCnt;
    public Button m_btnBg;

    public static void OpenWith(string fromUi = "NULL")
    {
        // The list request is sent only once the window exists, and its reply goes to that
        // window's InitWith.
        WindowMgr.Instance.ShowWindow<UIDailyQuest>("UIDailyQuest", (wnd) =>
        {
            Singleton<BusinessMgr>.Instance.dailyQuestBusiness.RequestDailyQuestList(wnd.InitWith);
        }
        , fromUi);
    }

    public void InitWith(PB.GetTaskListRet getTaskListRet)
    {
        // The reply may arrive after the window was closed, and then nothing is touched.
        if (IsDestroy)
        {
            return;
        }

        // A null or empty daily list shows a prompt and closes the window.
        if(getTaskListRet.DailyTaskList == null || getTaskListRet.DailyTaskList.Count == 0)
        {
            UIPromptMessage.AddMessage("功能暂未开启", mAssetName);
            CloseUI();
            return;
        }

        m_txtActivityCnt.text = getTaskListRet.DailyActivityCount.ToString();
        m_activityQuestList.InitWith(getTaskListRet);
        m_dailyQuestList.InitWith(getTaskListRet, OnClickDailyQuestItem);
    }

    // Use this for initialization
    void Start()
    {
        m_btnBg.onClick.AddListener(OnClickBg);
    }

    void OnClickBg()
    {
        CloseUI();
    }

    void OnClickDailyQuestItem(PB.TaskInstance taskInstance)
    {
        //已领取，不响应点击
        if (taskInstance.Status == PB.TaskAwardGetStatus.Already)
        {
            return;
        }
        //未完成
        if (taskInstance.CurrCount < taskInstance.Template.TotalCount)
        {
            return;
        }

        // This line is reached only for an unclaimed task whose count has reached its total, for
        // example CurrCount 3 of TotalCount 3; 2 of 3 returns above.
        Singleton<BusinessMgr>.Instance.dailyQuestBusiness.RequestDailyQuestReward(taskInstance.Template.TaskId, GetDailyQuestRewardSuc);
    }

    void GetDailyQuestRewardSuc(PB.GetTaskAwardRet getTaskAwardRet)
    {
        // The reply can come back after the window has closed, and then only the coins and the
        // red flag are refreshed.
        if (IsDestroy)
        {
            Singleton<GameDataMgr>.Instance.coinItemMgr.RefreshItemCoins(getTaskAwardRet.CoinList);
            CheckHasReward(getTaskAwardRet.TaskList);
            return;
        }

        m_txtActivityCnt.text = getTaskAwardRet.TaskList.DailyActivityCount.ToString();
        m_dailyQuestList.UpdateUI(getTaskAwardRet.TaskList);
        m_activityQuestList.UpdateUI(getTaskAwardRet.TaskList);

        Singleton<GameDataMgr>.Instance.coinItemMgr.RefreshItemCoins(getTaskAwardRet.CoinList);

        UIGetRewards.OpenWith(getTaskAwardRet.AwardList, mAssetName, "恭喜获得");

        CheckHasReward(getTaskAwardRet.TaskList);
    }

    public static void CheckHasReward(PB.GetTaskListRet taskListRet)
    {
        bool hasReward = false;
        if (hasReward == false)
        {
            for (int i = 0; i < taskListRet.ActivityList.Count; i++)
            {
                PB.TaskInstance item = taskListRet.ActivityList[i];
                // An activity reward is claimable once the day's activity meets its threshold, for
                // example DailyActivityCount 60 against TotalCount 50 with Status None.
                if ((item.Status == PB.TaskAwardGetStatus.None && item.Template.TotalCount <= taskListRet.DailyActivityCount))
                {
                    hasReward = true;
                    break;
                }
            }
        }
        if (hasReward == false)
        {
            // Daily tasks are checked only if no activity reward was found.
            for (int i = 0; i < taskListRet.DailyTaskList.Count; i++)
            {
                PB.TaskInstance item = taskListRet.DailyTaskList[i];
                if ((item.Status == PB.TaskAwardGetStatus.None && item.Template.TotalCount <= item.CurrCount))
                {
                    hasReward = true;
                    break;
                }
            }
        }
        Singleton<GameDataMgr>.Instance.HasRedTask = hasReward;
    }
}
