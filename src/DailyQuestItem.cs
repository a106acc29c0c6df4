/*
 * Renders one daily task row with its description, progress bar and count, a state-dependent
 * action button, and as many reward slots as the prefab holds. InitWith stores the task, the
 * callback and the object cache, then redraws the row. The claim button forwards the task to the
 * callback. The go-to button opens a target page and then closes the daily quest window.
 */
using System.Collections.Generic;
using PB;
using UnityEngine;
using UnityEngine.UI;

public class DailyQuestItem : MonoBehaviour, IUIClickInfo
{
	public Text m_txtDesc;

	public Slider m_progress;

	public Text m_txtProgress;

	public Button m_btnGet;

	public Button m_btnGoto;

	public GameObject m_got;

	public List<RewardItem> m_listRewards;

	private TaskInstance m_taskData;

	private Callback<TaskInstance> m_callback;

	private BookObjectMgr m_objCache;

	public void InitWith(TaskInstance taskInstance, Callback<TaskInstance> callback, BookObjectMgr objCache)
	{
		m_taskData = taskInstance;
		m_callback = callback;
		m_objCache = objCache;
		UpdateUI();
	}

	private void Start()
	{
		m_btnGet.onClick.AddListener(OnBtnGet);
		m_btnGoto.onClick.AddListener(OnBtnGoto);
	}

	private void UpdateUI()
	{
		m_txtDesc.text = m_taskData.Template.Name;
		m_progress.value = (float)m_taskData.CurrCount / (float)m_taskData.Template.TotalCount;
		m_txtProgress.text = m_taskData.CurrCount + "/" + m_taskData.Template.TotalCount;
		// A completed and claimed task shows the got mark. A completed but unclaimed task shows
		// the claim button. An unfinished task shows the go-to button unless its JumpTo is Hide.
		if (m_taskData.CurrCount >= m_taskData.Template.TotalCount)
		{
			if (m_taskData.Status == TaskAwardGetStatus.Already)
			{
				m_got.SetActive(value: true);
				m_btnGet.gameObject.SetActive(value: false);
				m_btnGoto.gameObject.SetActive(value: false);
			}
			else
			{
				m_got.SetActive(value: false);
				m_btnGet.gameObject.SetActive(value: true);
				m_btnGoto.gameObject.SetActive(value: false);
			}
		}
		else
		{
			m_got.SetActive(value: false);
			m_btnGet.gameObject.SetActive(value: false);
			m_btnGoto.gameObject.SetActive(m_taskData.Template.JumpTo != JumpTo.Hide);
		}
		// Slots beyond the award count are hidden, and awards beyond the slot count are not shown.
		for (int i = 0; i < m_listRewards.Count; i++)
		{
			if (i < m_taskData.Template.AwardList.Count)
			{
				m_listRewards[i].gameObject.SetActive(value: true);
				m_listRewards[i].InitWith(m_taskData.Template.AwardList[i], m_objCache);
			}
			else
			{
				m_listRewards[i].gameObject.SetActive(value: false);
			}
		}
	}

	private void OnBtnGet()
	{
		if (m_callback != null)
		{
			m_callback(m_taskData);
		}
	}

	private void OnBtnGoto()
	{
		switch (m_taskData.Template.JumpTo)
		{
		case JumpTo.Friend:
			UIFriend.OpenWith(FriendListType.Game);
			break;
		case JumpTo.Home:
			UIManagePage.OpenWith(PageType.PageHome);
			break;
		case JumpTo.Rank:
			UIRank.Open("UIDailyQuest");
			break;
		case JumpTo.Room:
			UIManagePage.OpenWith(PageType.PageRoom);
			break;
		}
		// The daily quest window is destroyed after every click, including JumpTo values that have
		// no case above.
		WindowMgr.Instance.DestroyWindow("UIDailyQuest");
	}

	public string ClickButtonInfo()
	{
		return $"taskId:{m_taskData.Template.TaskId}";
	}
}
