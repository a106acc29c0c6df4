/*
 * Builds a horizontal activity progress bar with one ActivityQuestItem per milestone, each placed
 * along the background in proportion to its target over the largest target. InitWith rebuilds the
 * markers from scratch. UpdateUI moves the slider and re-initializes the existing markers by
 * index, so it expects a task list with the same count and order. Clicking a marker either
 * previews its rewards or requests the claim. A successful claim refreshes coins, the bar and the
 * reward flag.
 */
using System.Collections.Generic;
using PB;
using UnityEngine;
using UnityEngine.UI;

public class ActivityQuestList : MonoBehaviour
{
	public Slider m_sliderProgress;

	public RectTransform m_rtProgressBg;

	public ActivityQuestItem m_prefab;

	private GetTaskListRet m_dailyQuest;

	private string AssetName = "ActivityQuestList";

	private List<ActivityQuestItem> m_listActItem = new List<ActivityQuestItem>();

	public void InitWith(GetTaskListRet dailyQuest)
	{
		m_dailyQuest = dailyQuest;
		// num ends as the largest milestone target, and both the marker positions and the slider
		// value are divided by it.
		int num = 0;
		for (int i = 0; i < dailyQuest.ActivityList.Count; i++)
		{
			if (dailyQuest.ActivityList[i].Template.TotalCount > num)
			{
				num = dailyQuest.ActivityList[i].Template.TotalCount;
			}
		}
		// Destroy is deferred to the end of the frame, so childCount stays unchanged while this
		// loop runs.
		for (int j = 0; j < m_rtProgressBg.childCount; j++)
		{
			Object.Destroy(m_rtProgressBg.GetChild(j).gameObject);
		}
		m_listActItem.Clear();
		Vector2 anchoredPosition = m_rtProgressBg.anchoredPosition;
		Vector2 sizeDelta = m_rtProgressBg.sizeDelta;
		for (int k = 0; k < dailyQuest.ActivityList.Count; k++)
		{
			ActivityQuestItem activityQuestItem = Object.Instantiate(m_prefab);
			activityQuestItem.transform.SetParent(m_rtProgressBg);
			activityQuestItem.gameObject.SetActive(true);
			// For example, targets 20, 50 and 100 on a 400-wide background give fractions 0.2, 0.5
			// and 1, which puts the markers at x = 80, 200 and 400.
			float num2 = (float)dailyQuest.ActivityList[k].Template.TotalCount / (float)num;
			Vector2 vector = anchoredPosition;
			vector.x = sizeDelta.x * num2;
			RectTransform rectTransform = activityQuestItem.transform as RectTransform;
			rectTransform.anchoredPosition = vector;
			rectTransform.localScale = Vector3.one;
			rectTransform.localEulerAngles = Vector3.zero;
			// The marker counts as reached when its target is no more than the current daily
			// activity count.
			activityQuestItem.InitWith(dailyQuest.ActivityList[k], dailyQuest.ActivityList[k].Template.TotalCount <= dailyQuest.DailyActivityCount, OnClickActItem);
			m_listActItem.Add(activityQuestItem);
		}
		m_sliderProgress.value = (float)m_dailyQuest.DailyActivityCount / (float)num;
	}

	private void OnClickActItem(TaskInstance taskInstance)
	{
		// Below target, the rewards are only previewed; reached and unclaimed, a claim is
		// requested; reached and already claimed, nothing happens.
		if (m_dailyQuest.DailyActivityCount < taskInstance.Template.TotalCount)
		{
			UIGetRewards.OpenWith(taskInstance.Template.AwardList, AssetName, "奖励预览", null);
		}
		else if (taskInstance.Status != TaskAwardGetStatus.Already)
		{
			Singleton<BusinessMgr>.Instance.dailyQuestBusiness.RequestDailyQuestReward(taskInstance.Template.TaskId, GetRewardSuccess);
		}
	}

	private void GetRewardSuccess(GetTaskAwardRet getTaskAwardRet)
	{
		Singleton<GameDataMgr>.Instance.coinItemMgr.RefreshItemCoins(getTaskAwardRet.CoinList);
		// The reply can come back after the window has closed, and then only the red flag is refreshed.
		if (this == null)
		{
			UIDailyQuest.CheckHasReward(getTaskAwardRet.TaskList);
			return;
		}
		UIGetRewards.OpenWith(getTaskAwardRet.AwardList, AssetName, "恭喜获得", null, string.Empty, isChange: true);
		UpdateUI(getTaskAwardRet.TaskList);
		UIDailyQuest.CheckHasReward(getTaskAwardRet.TaskList);
	}

	public void UpdateUI(GetTaskListRet dailyQuest)
	{
		m_dailyQuest = dailyQuest;
		int num = 0;
		for (int i = 0; i < dailyQuest.ActivityList.Count; i++)
		{
			if (dailyQuest.ActivityList[i].Template.TotalCount > num)
			{
				num = dailyQuest.ActivityList[i].Template.TotalCount;
			}
		}
		// For example, 35 activity against a largest target of 100 sets the slider to 0.35.
		m_sliderProgress.value = (float)m_dailyQuest.DailyActivityCount / (float)num;
		UpdateItems();
	}

	private void UpdateItems()
	{
		for (int i = 0; i < m_listActItem.Count; i++)
		{
			m_listActItem[i].InitWith(m_dailyQuest.ActivityList[i], m_dailyQuest.ActivityList[i].Template.TotalCount <= m_dailyQuest.DailyActivityCount, OnClickActItem);
		}
	}
}
