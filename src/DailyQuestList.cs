/*
 * Fills a grid with one item per daily task, adding them one at a time through a coroutine, and
 * later refreshes those items in place with new task data. Every item shares the list's reward
 * callback and its image cache, which is released when this object is destroyed.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// 每日任务列表
/// </summary>
public class DailyQuestList : MonoBehaviour
{
    #region UI引用
    public DailyQuestItem m_prefabl;
    public Transform m_grid;
    #endregion

    private PB.GetTaskListRet m_dailyQuestData;
    private Callback<PB.TaskInstance> m_getDailyQuestRewardCallback;

    public float m_animTime = 0.1f;

    private BookObjectMgr m_objCache = BookObjectMgr.CreateWith(BookObjectMgr.BookObjectType.Image, 20);

    private List<DailyQuestItem> m_listDailyQuests = new List<DailyQuestItem>();

    public void InitWith(PB.GetTaskListRet getTaskListRet, Callback<PB.TaskInstance> callback)
    {
        m_dailyQuestData = getTaskListRet;
        m_getDailyQuestRewardCallback = callback;

        //清空之前的节点
        for (int i = 0; i < m_grid.childCount; i++)
        {
            // Destroy is deferred to the end of the frame, so childCount stays fixed while this
            // loop runs.
            Destroy(m_grid.GetChild(i).gameObject);
        }
        m_listDailyQuests.Clear();

        StartCoroutine("_CreateItems");
    }

    private IEnumerator _CreateItems()
    {
        for (int i = 0; i < m_dailyQuestData.DailyTaskList.Count; i++)
        {
            // Each item waits m_animTime first: with 0.1 and five tasks, the last item appears
            // after 0.5 seconds.
            yield return new WaitForSeconds(m_animTime);

            DailyQuestItem item = Instantiate(m_prefabl);
            item.gameObject.SetActive(true);

            item.transform.SetParent(m_grid);
            item.transform.localScale = Vector3.one;
            item.transform.localEulerAngles = Vector3.zero;

            // m_dailyQuestData is read on every step, so an UpdateUI call mid-run makes the later
            // items use the newer data.
            item.InitWith(m_dailyQuestData.DailyTaskList[i], m_getDailyQuestRewardCallback, m_objCache);

            m_listDailyQuests.Add(item);
        }
    }

    public void UpdateUI(PB.GetTaskListRet getTaskListRet)
    {
        m_dailyQuestData = getTaskListRet;

        for (int i = 0; i < m_listDailyQuests.Count; i++)
        {
            m_listDailyQuests[i].InitWith(m_dailyQuestData.DailyTaskList[i], m_getDailyQuestRewardCallback, m_objCache);
        }
    }

    void OnDestroy()
    {
        m_objCache.Destroy();
    }
}
