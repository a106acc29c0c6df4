/*
 * Renders one achievement row. A finished entry shows its completion month and day in the finish
 * colour and plays the first-see effect once. An unfinished entry shows a fixed not-finished label
 * in the other colour.
 */
using PB;
using System;
using UnityEngine;
using UnityEngine.UI;

public class LoveSingleRecord : MonoBehaviour
{
    public Text recordNameText;
    public Text recordDescText;
    public GameObject bottomLine;
    public Color unFinishTextColor;
    public Color finishTextColor;
    public GameObject firstSeeEffect;

    public void Refresh(HouseAchievement achievement)
    { 
        recordNameText.text = achievement.Message;
        if (achievement.IsFinish)
        {
            // The format pads month and day to two digits, so March 5 shows as 03月05日.
            DateTime date = TimeUtil.ConvertIntDateTime(achievement.Time);
            recordDescText.text = string.Format("{0:D2}月{1:D2}日", date.Month, date.Day);
            recordNameText.color = finishTextColor;
            recordDescText.color = finishTextColor;
            firstSeeEffect.SetActive(achievement.FirstSee);
            // flag to turn off first see
            achievement.FirstSee = false;
        }
        else
        {
            recordDescText.text = "尚未完成";
            recordNameText.color = unFinishTextColor;
            recordDescText.color = unFinishTextColor;
            firstSeeEffect.SetActive(false);
        }
    }

    public void SetBottomLineShow(bool isShow)
    { 
        bottomLine.SetActive(isShow);
    }
}
