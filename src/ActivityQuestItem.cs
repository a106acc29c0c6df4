/*
 * Shows one activity milestone marker. The marker's reward icon swaps sprite by claim state and is
 * grayed out until the milestone is reached. When the milestone is reached but not yet claimed, a
 * claim animation replaces the icon. A click forwards the task stored by InitWith to the stored
 * callback.
 */
using DG.Tweening;
using PB;
using UnityEngine;
using UnityEngine.UI;

public class ActivityQuestItem : MonoBehaviour
{
	public Image m_imgRewardGot;

	public Image m_imgQuestFinished;

	public Text m_txtActVal;

	public Button m_btnItem;

	public Sprite m_spGot;

	public Sprite m_spNotGot;

	public Material m_matGray;

	public GameObject m_getRewardAnim;

	private TaskInstance m_taskData;

	private Callback<TaskInstance> m_callback;

	public void InitWith(TaskInstance taskInstance, bool finish, Callback<TaskInstance> callback)
	{
		m_taskData = taskInstance;
		m_callback = callback;
		if (taskInstance.Status == TaskAwardGetStatus.Already)
		{
			m_imgRewardGot.sprite = m_spGot;
		}
		else
		{
			m_imgRewardGot.sprite = m_spNotGot;
		}
		if (finish)
		{
			m_imgQuestFinished.material = null;
			m_imgRewardGot.material = null;
		}
		else
		{
			m_imgQuestFinished.material = m_matGray;
			m_imgRewardGot.material = m_matGray;
		}
		// The milestone is claimable when it is reached but not yet claimed, and then the
		// animation is shown in place of the static icon.
		bool flag = taskInstance.Status == TaskAwardGetStatus.Not && finish;
		m_getRewardAnim.SetActive(flag);
		m_imgRewardGot.enabled = !flag;
		m_txtActVal.text = taskInstance.Template.TotalCount.ToString();
	}

	private void Start()
	{
		m_btnItem.onClick.AddListener(OnClickItem);
	}

	private void OnClickItem()
	{
		if (m_callback != null)
		{
			m_callback(m_taskData);
		}
	}
}
