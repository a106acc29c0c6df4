using UnityEngine;

/// <summary>
/// 每日任务奖励
/// </summary>
public class DailyQuestRewardItem : MonoBehaviour
{

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }
}
