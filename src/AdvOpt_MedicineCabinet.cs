/*
 * Lets the player open one of several cabinet boxes. The clicked button's object name, read as a
 * number, picks both the animator trigger and the zero-based result. The buttons are then removed
 * and a sound plays, and the option finishes two seconds later.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using MoreMountains.NiceVibrations;

/// <summary>
/// 特殊选择（药柜）
/// </summary>
public class AdvOpt_MedicineCabinet : AdvanceOptionBase
{
    public Animator m_aniMedicine;
    public Transform m_btnRoot;
    public string m_sound;

    public override void InitWith(AdvanceOptionParam param, Callback<AdvanceOptionInterface> callback)
    {
        base.InitWith(param, callback);

        ThemeConfig themeCfg = this.GetComponent<ThemeConfig>();
        if (themeCfg!=null)
        {
            themeCfg.SetTheme(AvgStoryCtrl.Instance.themePrefix);
        }
    }

    public void OnClickCabinet(GameObject obj)
    {
        MoreMountains.NiceVibrations.MMVibrationManager.Haptic(HapticTypes.LightImpact);

        // Button names must be plain integers starting at 1. For example, "3" gives result 2 and
        // trigger "box3". A non-numeric name makes int.Parse throw.
        int index = int.Parse(obj.name);
        this.m_resultVal = index - 1;

        m_aniMedicine.SetTrigger("box" + index);
        GameObject.Destroy(m_btnRoot.gameObject);

        StartCoroutine("_OpenCabinet");

        if (!string.IsNullOrEmpty(m_sound))
        {
            AudioSystemMgr.Instance.PlaySoundByName(m_sound, "Public");
        }
    }
    
    IEnumerator _OpenCabinet()
    {
        yield return new WaitForSeconds(2);

        FinishAdvanceOption();        
    }
}
