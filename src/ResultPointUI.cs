/*
 * Shows value/sumValue as text and tweens the fill bar from 0 to that ratio over one second; for
 * example, 3/4 fills it to 0.75.
 */
using PB;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class ResultPointUI : MonoBehaviour
{
    public Text textProg;
    public Image imgProg;

    public void InitWith(BookGlobalData globalData)
    {
        textProg.text = string.Format("{0}/{1}", globalData.value, globalData.sumValue);
        imgProg.fillAmount = 0f;
        float value = (float)globalData.value / globalData.sumValue;
        imgProg.DOFillAmount(value, 1f);
    }

}
