/*
 * Fetches the daily task list and claims a task's reward through network requests. Each request
 * saves its callback in its own field, replacing the previous one, and the matching reply handler
 * parses the body and passes it on. Network failures are only logged and never reach the callback.
 */
using PB;
using Google.Protobuf;
using Google.Protobuf.Collections;

public class DailyQuestBusiness
{
    /// <summary>
    /// 获取任务列表回调
    /// </summary>
    private Callback<PB.GetTaskListRet> m_getTaskListCallback = null;
    /// <summary>
    /// 领取奖励回调
    /// </summary>
    private Callback<PB.GetTaskAwardRet> m_getRewardCallback = null;

    public DailyQuestBusiness()
    {

    }

    /// <summary>
    /// 获取每日任务列表(408201)
    /// </summary>
    /// <param name="callback"></param>
    public void RequestDailyQuestList(Callback<PB.GetTaskListRet> callback)
    {
        m_getTaskListCallback = callback;

        PB.GetTaskList request = new PB.GetTaskList();
        UnitySingleton<NetworkMgr>.Instance.Request(
            (int)AvgBusiness.DailyTaskListC,
            request, OnRequestDailyQuestListFinish);
    }

    private void OnRequestDailyQuestListFinish(MsgResponse result)
    {
        if (result.isNetError)
        {
            UnityEngine.Debug.LogError("网络错误!");
            return;
        }

        // The callback runs only when parsing yields a reply and a callback is set.
        PB.GetTaskListRet retData = PB.GetTaskListRet.Parser.ParseFrom(result.bodyData);
        if (retData != null && m_getTaskListCallback != null)
        {
            m_getTaskListCallback(retData);
        }
    }

    /// <summary>
    /// 领取每日任务奖励(408203)
    /// </summary>
    /// <param name="taskID"></param>
    /// <param name="callback"></param>
    public void RequestDailyQuestReward(int taskID, Callback<PB.GetTaskAwardRet> callback)
    {
        m_getRewardCallback = callback;
        PB.GetTaskAward request = new PB.GetTaskAward();
        request.TaskId = taskID;
        UnitySingleton<NetworkMgr>.Instance.Request(
            (int)AvgBusiness.DailyTaskAwardC,
            request, OnRequestDailyQuestRewardFinish);
    }

    private void OnRequestDailyQuestRewardFinish(MsgResponse result)
    {
        if (result.isNetError)
        {
            UnityEngine.Debug.LogError("网络错误!");
            return;
        }

        // Three reward errors get fixed messages. Any other error code leaves error empty, and the
        // message is still passed to UIPromptMessage; in every error case the callback is skipped.
        if (result.CheckErrorCode()) 
        {
            string error = string.Empty;
            switch (result.errorCode)
            {
                case (int)PB.ErrorCode.DailyTaskNotFound:
                    error = "每日任务不存在";
                    break;
                case (int)PB.ErrorCode.DailyTaskNotComplete:
                    error = "每日任务未完成";
                    break;
                case (int)PB.ErrorCode.DailyTaskRewarded:
                    error = "每日任务已领取";
                    break;
            }
            UIPromptMessage.AddMessage(error, "UIDailyQuest");
        }
        else
        {
            PB.GetTaskAwardRet retData = PB.GetTaskAwardRet.Parser.ParseFrom(result.bodyData);
            if (retData != null && m_getRewardCallback != null)
            {
                m_getRewardCallback(retData);
            }
        }
    }
}
