/*
 * Press visual and click filter for an option: pointer down plays a light haptic and shows the
 * selected image, and pointer up fires the registered callback only when the pointer is still over
 * this object and 50 ms have passed since the last accepted release. DisableClick turns both
 * handlers off.
 */
using System;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class UIOptionStateButton : MonoBehaviour, IPointerDownHandler, IPointerUpHandler
{
    public Image normalBgImage;
    public Image selectBgImage;
    
    private Callback clickCallback;
    private bool isDisableClick = false;
    private double triggerButtonClickTime = 0;

    private void Awake()
    {
        SetSelect(false);
    }

    public void DisableClick()
    {
        isDisableClick = true;
    }

    public void InitWithCallback(Callback callback)
    {
        clickCallback = callback;
    }

    public void OnPointerDown(PointerEventData eventData)
    {
        if (isDisableClick) return;
        MoreMountains.NiceVibrations.MMVibrationManager.Haptic(MoreMountains.NiceVibrations.HapticTypes.LightImpact);
        SetSelect(true);
    }

    public void OnPointerUp(PointerEventData eventData)
    {
        if (isDisableClick) return;
        
        double curTime = TimeUtil.ConvertDateTime2MillSeconds(DateTime.Now);
        // Releases within 50 ms of the last accepted one are dropped; the time is stored only for
        // releases that pass.
        if (curTime - triggerButtonClickTime < 50)
        {
            return;
        }
        triggerButtonClickTime = curTime;
        
        // Releasing off the button clears the selection; a release on it keeps the selected look
        // and calls back.
        if (!eventData.hovered.Contains(gameObject))
        {
            SetSelect(false);
        }
        else
        {
            if (null != clickCallback)
            {
                clickCallback();
            }
        }
    }

    public void SetSelect(bool isSelect)
    {
        normalBgImage.gameObject.SetActive(!isSelect);
        selectBgImage.gameObject.SetActive(isSelect);
    }
}
